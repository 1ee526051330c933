// Stand-in runner for the devices: starts one device model on a pty, a terminal link, a UDP or a TCP port until killed.
using System;
using System.Threading;

namespace Stubs.Devices
{
    public static class Program
    {
        public static int Main(string[] a)
        {
            int m = a.Length > 0 && a[0] == "terminal" ? 3 : 2;
            Type t = a.Length > m ? Type.GetType("Stubs.Devices.Model_" + a[m]) : null;
            if (t == null)
            {
                Console.WriteLine("usage: Devices.exe serial <port> <Model> | terminal <host> <port> <Model> | udp <port> <Model> | tcp <port> <Model>, then register=value ... (decimal or 0x hex) to set holding registers");
                return 1;
            }
            var model = (DeviceModel)Activator.CreateInstance(t);
            IDisposable dev;
            switch (a[0])
            {
                case "serial": dev = new SerialDevice(a[1], model); break;
                case "terminal": dev = new TerminalDevice(a[1], int.Parse(a[2]), model); break;
                case "udp": dev = new UdpDevice(int.Parse(a[1]), model); break;
                case "tcp": dev = new TcpDevice(int.Parse(a[1]), model); break;
                default: Console.WriteLine("unknown link " + a[0]); return 1;
            }
            // Holding registers given on the command line replace the model's initial values.
            for (int i = m + 1; i < a.Length; i++)
            {
                string[] rv = a[i].Split('=');
                model.Memory.Holding[Number(rv[0])] = (ushort)Number(rv[1]);
            }
            Console.WriteLine(a[0] + " " + t.Name + " running (ID " + model.Id + ", address " + model.Memory.Address + ")");
            // The Wi-Fi socket pushes its current samples (0x2000) once a second.
            if (dev is TerminalDevice td && model is Model_LANTEDEX1014 w)
                try { while (true) { Thread.Sleep(1000); td.Send(0x2000, w.Samples()); } }
                catch (Exception) { Console.WriteLine("terminal: link lost"); return 1; }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private static int Number(string s) => s.StartsWith("0x") ? Convert.ToInt32(s.Substring(2), 16) : int.Parse(s);
    }
}
