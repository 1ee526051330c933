// Stand-in for the LANTEDEX655 24-channel meter gateway: network parameters, channel data and meter IDs in Modbus registers, DL/T 645 reads of its meters, over serial, TCP and UDP.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Stubs.Devices
{
    public class Model_LANTEDEX655 : DeviceModel
    {
        public class Meter
        {
            public double[] V = { 220.1, 221.3, 219.8 }, I = { 5.123, 4.5, 3.25 };
            public double PF = 0.95, F = 50.02, Forward, Reverse, Q1, Q2;
            public int Phases = 3;       // 1: a single-phase meter has no B/C items
        }

        public Meter[] Meters = new Meter[24];

        // UDP: the last seeded model also answers raw frames on 127.0.0.1:UdpPort (the TcpServer port).
        public static int UdpPort = 502;
        private static Model_LANTEDEX655 current;
        private static UdpClient udp;

        public override void Seed()
        {
            ushort[] info = { 0x0655, 0x0100, 0x0203, 0x0107, 0x0100 };   // model, hardware, software, protocol, address<<8
            info.CopyTo(Memory.Holding, 0);
            Memory.SetText(5, 8, "24路电表采集器");
            Memory.Holding[13] = 0x0006;                  // 9600, 8N1
            Memory.SetText(14, 8, "LT655-000001");
            Memory.Holding[22] = 1;                       // DHCP
            byte[] ip = { 192, 168, 1, 100, 255, 255, 255, 0, 192, 168, 1, 1, 0x02, 0x00, 0x06, 0x55, 0x00, 0x01 };
            for (int i = 0; i < ip.Length; i += 2) Memory.Holding[23 + i / 2] = (ushort)(ip[i] << 8 | ip[i + 1]);
            Memory.Holding[32] = 502;                     // local port
            Memory.SetText(33, 16, "127.0.0.1");          // server name
            Memory.Holding[49] = 8080;                    // server port
            Memory.Holding[50] = 60;
            Memory.Holding[51] = 10;
            for (int n = 0; n < 24; n++)
            {
                if (n >= 20) { Meters[n] = null; continue; }   // channels 21-24 have no meter
                Meters[n] = new Meter { Forward = 1000 + 12.34 * (n + 1), Reverse = 0.5 * n, Q1 = 20.5 + n, Q2 = 1.25 };
                for (int p = 0; p < 3; p++) Meters[n].I[p] += 0.1 * n;
                if (n == 1) Meters[n].Phases = 1;
                // address 0000000000nn (BCD), kept A0 first as the page writes it
                Memory.Holding[72 + 3 * n] = (ushort)(((n + 1) / 10 * 16 + (n + 1) % 10) << 8);
            }
            current = this;
            if (udp == null && UdpPort > 0)
            {
                try
                {
                    udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, UdpPort));
                    new Thread(UdpRun) { IsBackground = true }.Start();
                }
                catch (Exception ex) { Console.WriteLine("udp " + UdpPort + ": " + ex.Message); }
            }
        }

        private static void UdpRun()
        {
            IPEndPoint ep = new IPEndPoint(IPAddress.Any, 0);
            try
            {
                while (true)
                {
                    byte[] rx = udp.Receive(ref ep);
                    byte[] tx = current.AnswerOther(rx) ?? current.AnswerModbus(rx);
                    if (tx != null && tx.Length > 0 && IPAddress.IsLoopback(ep.Address)) udp.Send(tx, tx.Length, ep);
                    Console.WriteLine("udp rx " + Crc.Hex(rx) + " -> tx " + Crc.Hex(tx));
                }
            }
            catch (Exception) { }
        }

        private double P(Meter m, int p) => m.V[p] * m.I[p] * m.PF / 1000;
        private double S(Meter m, int p) => m.V[p] * m.I[p] / 1000;
        private double Q(Meter m, int p) => S(m, p) * Math.Sqrt(1 - m.PF * m.PF);

        public override byte[] AnswerModbus(byte[] frame)
        {
            // channel data at 256: online bits, then per channel energy (0.01 kWh) and total active power (W)
            uint online = 0;
            for (int n = 0; n < 24; n++)
            {
                Meter m = Meters[n];
                if (m != null) online |= 1u << n;
                Memory.SetU32(258 + 4 * n, m == null ? 0 : (uint)Math.Round(m.Forward * 100));
                Memory.SetU32(260 + 4 * n, m == null ? 0 : (uint)Math.Round((P(m, 0) + (m.Phases == 3 ? P(m, 1) + P(m, 2) : 0)) * 1000));
            }
            Memory.SetU32(256, online);
            return base.AnswerModbus(frame);
        }

        // Value of a data identifier: {value, bytes, decimals}, null when the meter has no such item.
        private double[] Item(Meter m, uint di)
        {
            int kind = (int)(di >> 16), ph = (int)(di >> 8 & 0xFF) - 1;
            if (di == 0x02800002) return new[] { m.F, 2, 2 };
            if (kind <= 4 && (di & 0xFFFF) == 0)
                return new[] { kind == 0 ? m.Forward + m.Reverse : kind == 1 ? m.Forward : kind == 2 ? m.Reverse : kind == 3 ? m.Q1 : m.Q2, 4, 2 };
            if ((di & 0xFF) != 0 || kind < 0x201 || kind > 0x206 || ph > 2 || ph >= m.Phases || (ph < 0 && kind < 0x203)) return null;
            double sum = 0;
            for (int p = 0; p < m.Phases; p++) sum += kind == 0x203 ? P(m, p) : kind == 0x204 ? Q(m, p) : S(m, p);
            switch (kind)
            {
                case 0x201: return new[] { m.V[ph], 2, 1 };
                case 0x202: return new[] { m.I[ph], 3, 3 };
                case 0x206: return new[] { m.PF, 2, 3 };
                default: return new[] { ph < 0 ? sum : kind == 0x203 ? P(m, ph) : kind == 0x204 ? Q(m, ph) : S(m, ph), 3, 4 };
            }
        }

        // DL/T 645-2007 read (control 0x11, data identifier): reply 0x91 with the BCD value(s), a block (DI1 = FF)
        // gives the items DI1 = 00..03 that exist; an item the meter lacks gets the abnormal reply 0xD1 (error 02).
        public override byte[] AnswerOther(byte[] frame)
        {
            int s = Array.IndexOf(frame, (byte)0x68);
            if (s < 0 || frame.Length < s + 12 || frame[s + 7] != 0x68 || frame.Length < s + 12 + frame[s + 9]) return null;
            int len = frame[s + 9];
            byte cs = 0;
            for (int i = s; i < s + 10 + len; i++) cs += frame[i];
            if (cs != frame[s + 10 + len] || frame[s + 11 + len] != 0x16) return null;
            byte[] addr = null;
            int ch = -1;
            for (int n = 0; n < 24 && addr == null; n++)
            {
                if (Meters[n] == null) continue;
                addr = new byte[6];
                for (int k = 0; k < 6; k++)
                {
                    addr[k] = (byte)(k % 2 == 0 ? Memory.Holding[72 + 3 * n + k / 2] >> 8 : Memory.Holding[72 + 3 * n + k / 2]);
                    if (frame[s + 1 + k] != addr[k] && frame[s + 1 + k] != 0xAA) { addr = null; break; }
                }
                if (addr != null) ch = n;
            }
            if (addr == null || frame[s + 8] != 0x11 || len != 4) return new byte[0];   // not one of its meters: silence
            uint di = 0;
            for (int k = 3; k >= 0; k--) di = di << 8 | (byte)(frame[s + 10 + k] - 0x33);
            var data = new List<byte>();
            for (int k = 0; k < 4; k++) data.Add((byte)(di >> 8 * k));
            var items = new List<uint> { di };
            if ((di >> 8 & 0xFF) == 0xFF) { items.Clear(); for (uint p = 0; p < 4; p++) items.Add(di & 0xFFFF00FF | p << 8); }
            foreach (uint d in items)
            {
                double[] v = Item(Meters[ch], d);
                if (v == null) continue;
                long bcd = (long)Math.Round(v[0] * Math.Pow(10, v[2]));
                for (int k = 0; k < v[1]; k++, bcd /= 100) data.Add((byte)(bcd % 10 | bcd / 10 % 10 << 4));
            }
            return data.Count > 4 ? Frame(addr, 0x91, data) : Frame(addr, 0xD1, new List<byte> { 0x02 });
        }

        private static byte[] Frame(byte[] addr, byte cmd, List<byte> data)
        {
            var f = new List<byte> { 0xFE, 0xFE, 0xFE, 0xFE, 0x68 };
            f.AddRange(addr);
            f.Add(0x68);
            f.Add(cmd);
            f.Add((byte)data.Count);
            foreach (byte b in data) f.Add((byte)(b + 0x33));
            byte cs = 0;
            for (int i = 4; i < f.Count; i++) cs += f[i];
            f.Add(cs);
            f.Add(0x16);
            return f.ToArray();
        }
    }
}
