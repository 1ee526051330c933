// Stand-in for a 4G/Wi-Fi terminal: a TCP client to the program's terminal listener speaking the 01 06 / 06 01 frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading;

namespace Stubs.Devices
{
    // Frame: head(2) | total len(2, BE) | 01 01 | 16-byte ID | code(2, BE) | data len(2, BE) | data | CRC lo, CRC hi.
    public static class TerminalFrame
    {
        public static byte[] Build(byte h0, byte h1, string id, ushort code, byte[] data)
        {
            int total = data.Length + 28;
            var f = new List<byte> { h0, h1, (byte)(total >> 8), (byte)total, 1, 1 };
            byte[] ib = ModbusMemory.Gbk.GetBytes(id ?? "");
            for (int i = 0; i < 16; i++) f.Add(i < ib.Length ? ib[i] : (byte)0);
            f.AddRange(new[] { (byte)(code >> 8), (byte)code, (byte)(data.Length >> 8), (byte)data.Length });
            f.AddRange(data);
            return Crc.Append(f);
        }

        // Takes the first whole frame starting h0 h1 from buf (skipping garbage); false when none is complete yet.
        public static bool Take(List<byte> buf, byte h0, byte h1, out string id, out ushort code, out byte[] data)
        {
            id = null; code = 0; data = null;
            while (buf.Count >= 4)
            {
                int total = buf[2] << 8 | buf[3];
                if (buf[0] != h0 || buf[1] != h1 || total < 28) { buf.RemoveAt(0); continue; }
                if (buf.Count < total) return false;
                byte[] f = buf.GetRange(0, total).ToArray();
                if (!Crc.Check(f, total)) { Console.WriteLine("bad CRC: " + Crc.Hex(f)); buf.RemoveAt(0); continue; }
                buf.RemoveRange(0, total);
                id = ModbusMemory.Gbk.GetString(f, 6, 16).TrimEnd('\0');
                code = (ushort)(f[22] << 8 | f[23]);
                data = f.Skip(26).Take(Math.Min(f[24] << 8 | f[25], total - 28)).ToArray();
                return true;
            }
            return false;
        }

        // Replies of the model to one PC frame; none when the frame is for another ID.
        public static List<KeyValuePair<ushort, byte[]>> Answer(DeviceModel model, string link, string id, ushort code, byte[] data)
        {
            var replies = new List<KeyValuePair<ushort, byte[]>>();
            if (id != (model.Id ?? "").TrimEnd('\0'))
                Console.WriteLine(link + " ignored 0x" + code.ToString("X4") + " for ID '" + id + "' (mine '" + model.Id + "')");
            else
                replies.AddRange(model.AnswerTerminal(code, data));
            foreach (var r in replies)
                Console.WriteLine(link + " rx 0x" + code.ToString("X4") + " [" + Crc.Hex(data) + "] -> 0x" + r.Key.ToString("X4") + " [" + Crc.Hex(r.Value) + "]");
            return replies;
        }
    }

    public class TerminalDevice : IDisposable
    {
        private readonly DeviceModel model;
        private readonly TcpClient client;
        private readonly NetworkStream stream;
        private readonly Thread thread;

        public TerminalDevice(string host, int port, DeviceModel model)
        {
            this.model = model;
            model.Seed();
            client = new TcpClient();
            client.Connect(host, port);
            stream = client.GetStream();
            var login = model.Login();
            if (login != null) Send(login.Value.Key, login.Value.Value);
            thread = new Thread(Run) { IsBackground = true };
            thread.Start();
        }

        public void Send(ushort code, byte[] data)
        {
            byte[] f = TerminalFrame.Build(0x06, 0x01, model.Id, code, data);
            lock (stream) stream.Write(f, 0, f.Length);
        }

        private void Run()
        {
            var buf = new List<byte>();
            byte[] b = new byte[4096];
            try
            {
                int n;
                while ((n = stream.Read(b, 0, b.Length)) > 0)
                {
                    buf.AddRange(b.Take(n));
                    while (TerminalFrame.Take(buf, 0x01, 0x06, out string id, out ushort code, out byte[] data))
                        foreach (var r in TerminalFrame.Answer(model, "terminal", id, code, data)) Send(r.Key, r.Value);
                }
            }
            catch (Exception) { }
            Console.WriteLine("terminal: connection closed");
        }

        public void Dispose()
        {
            client.Close();
            thread.Join(1000);
        }
    }
}
