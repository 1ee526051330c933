// Stand-in for a device in TCP server mode (LANTEDEX655's TCP client side): Modbus RTU frames over TCP on 127.0.0.1:<port>.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Stubs.Devices
{
    public class TcpDevice : IDisposable
    {
        private readonly DeviceModel model;
        private readonly TcpListener listener;
        private readonly List<TcpClient> clients = new List<TcpClient>();

        public TcpDevice(int port, DeviceModel model)
        {
            this.model = model;
            model.Seed();
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    lock (clients) clients.Add(c);
                    new Thread(() => Serve(c)) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }
        }

        private void Serve(TcpClient c)
        {
            var frame = new List<byte>();
            byte[] b = new byte[1024];
            try
            {
                using (c)
                    while (true)
                    {
                        if (c.Client.Poll(20000, SelectMode.SelectRead))   // a frame ends after ~20 ms of silence
                        {
                            int n = c.GetStream().Read(b, 0, b.Length);
                            if (n <= 0) return;
                            frame.AddRange(b.Take(n));
                            continue;
                        }
                        if (frame.Count == 0) continue;
                        byte[] rx = frame.ToArray();
                        frame.Clear();
                        byte[] tx = model.AnswerOther(rx) ?? model.AnswerModbus(rx);
                        if (tx != null && tx.Length > 0) c.GetStream().Write(tx, 0, tx.Length);
                        Console.WriteLine("tcp rx " + Crc.Hex(rx) + " -> tx " + Crc.Hex(tx));
                    }
            }
            catch (Exception) { }
        }

        public void Dispose()
        {
            listener.Stop();
            lock (clients) clients.ForEach(c => c.Close());
        }
    }
}
