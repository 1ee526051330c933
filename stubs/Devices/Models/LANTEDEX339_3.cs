// Stand-in for the LANTEDEX339_3 three-phase meter with 4G terminal: info 0-7, meter 0x48 (integers) and 512 (floats), 4G info 0x150, clock 0x16B, timeout 0x16E, server texts 0x16F, breaker 255.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Stubs.Devices
{
    public class Model_LANTEDEX339_3 : DeviceModel
    {
        public const int Int = 0x48, Flt = 512, Info4G = 0x150, Clock = 0x16B, Timeout = 0x16E, Texts = 0x16F, Breaker = 255;
        public ushort Model = 0x0339;
        // Meter: U a,b,c | I a,b,c | In | P a,b,c,t | Q a,b,c,t | S a,b,c,t | PF a,b,c,t | EP a,b,c,t | EQ a,b,c,t | ES a,b,c,t | F
        public float[] Meter =
        {
            220.12f, 221.05f, 219.87f, 5.23f, 4.98f, 5.10f, 0.0123f,
            1.13f, 1.08f, 1.10f, 3.31f, 0.21f, 0.19f, 0.20f, 0.60f, 1.15f, 1.10f, 1.12f, 3.37f,
            0.985f, 0.981f, 0.983f, 0.983f,
            1234.56f, 1180.20f, 1201.75f, 3616.51f, 210.30f, 198.40f, 205.10f, 613.80f, 1250.00f, 1195.60f, 1218.30f, 3663.90f,
            50.00f,
        };
        public List<byte[]> List = new List<byte[]>();   // 4G dynamic list: address, type, start register (2 bytes each)
        DateTime clockSet = DateTime.Now, clockAt = DateTime.Now;

        public DateTime Now => clockSet + (DateTime.Now - clockAt);

        public override void Seed()
        {
            ushort[] info = { Model, 0x0100, 0x0102, 0x0100, 220, 60, 0x0106, 100 };   // model, hw, sw, protocol, rated V, rated A, address<<8 | baud code 6 (9600), reg 7
            info.CopyTo(Memory.Holding, 0);
            Memory.Holding[Breaker] = 1;                        // 1 closed, 0 open
            Memory.SetText(Info4G, 10, "89860012345678901234");  // ICCID
            Memory.SetText(Info4G + 10, 8, Id);                  // IMEI
            Memory.SetText(Info4G + 18, 7, "EC200N V1.02");      // module version
            Memory.Holding[Info4G + 25] = 25;                    // signal
            Memory.Holding[Info4G + 26] = 127 << 8;              // server IP, first two octets; regs 0x16B.. are the clock
            Memory.Holding[Timeout] = 300;
            Memory.SetText(Texts, 25, "127.0.0.1,9000");
            Memory.SetText(Texts + 25, 25, "192.168.1.10,502");
            List.Add(new byte[] { 0x00, 0x02, 0x10, 0x39, 0x00, 0x48 });
            List.Add(new byte[] { 0x00, 0x03, 0x10, 0x30, 0x00, 0x48 });
            Publish();
        }

        // Writes the meter into both register maps: integers at 0x48 (scaled, energies 32-bit) and floats at 512
        // in the byte order the page decodes them (BitConverter, low byte first on the wire).
        public void Publish()
        {
            for (int k = 0; k < 23; k++)
                Memory.Holding[Int + k] = (ushort)Math.Round(Meter[k] * (k == 6 ? 10000 : k >= 19 ? 1000 : 100));
            for (int i = 0; i < 12; i++) Memory.SetU32(Int + 23 + 2 * i, (uint)Math.Round(Meter[23 + i] * 100));
            Memory.Holding[Int + 47] = (ushort)Math.Round(Meter[35] * 100);
            for (int i = 0; i < Meter.Length; i++)
            {
                byte[] b = BitConverter.GetBytes(Meter[i]);
                Memory.Holding[Flt + 2 * i] = (ushort)(b[0] << 8 | b[1]);
                Memory.Holding[Flt + 2 * i + 1] = (ushort)(b[2] << 8 | b[3]);
            }
        }

        byte[] Regs(int reg, int count) => Enumerable.Range(reg, count).SelectMany(r => new[] { (byte)(Memory.Holding[r] >> 8), (byte)Memory.Holding[r] }).ToArray();

        byte[] ClockBytes() { DateTime t = Now; return new[] { (byte)t.Second, (byte)t.Minute, (byte)t.Hour, (byte)t.Day, (byte)t.Month, (byte)(t.Year % 2000) }; }

        void SetClock(byte[] b, int i)
        {
            try { clockSet = new DateTime(2000 + b[i + 5], b[i + 4], b[i + 3], b[i + 2], b[i + 1], b[i]); clockAt = DateTime.Now; }
            catch (ArgumentException) { }   // an impossible date is ignored
        }

        public override byte[] AnswerModbus(byte[] frame)
        {
            Memory.Holding[6] = (ushort)(Memory.Address << 8 | Memory.Holding[6] & 0xFF);
            byte[] c = ClockBytes();
            for (int i = 0; i < 3; i++) Memory.Holding[Clock + i] = (ushort)(c[2 * i] << 8 | c[2 * i + 1]);
            return base.AnswerModbus(frame);
        }

        public override void OnWrite(int start, int count)
        {
            bool has(int reg) => start <= reg && start + count > reg;
            if (has(6) && Memory.Holding[6] >> 8 != 0) Memory.Address = (byte)(Memory.Holding[6] >> 8);   // new address after the echo
            if (has(12))                                                                                 // clear energies
            {
                for (int i = 23; i < 35; i++) Meter[i] = 0;
                Memory.Holding[12] = Memory.Holding[13] = 0;
                Publish();
            }
            if (has(Clock)) SetClock(Regs(Clock, 3), 0);
            for (int f = 0; f < 5; f++)                                                                  // a text written at a field start replaces it
                if (start == Texts + 25 * f)
                    for (int r = start + count; r < start + 25; r++) Memory.Holding[r] = 0;
        }

        public string Text(int field) => Memory.GetText(Texts + 25 * (field - 1), 25);

        // The terminal reports its record table when it connects.
        public override KeyValuePair<ushort, byte[]>? Login() => Reply(0x1008, Records());

        static KeyValuePair<ushort, byte[]> Reply(ushort code, IEnumerable<byte> data) => new KeyValuePair<ushort, byte[]>(code, data.ToArray());

        // Record table: per list entry address, online, type(2), start(2), register count(2), readings of that type.
        byte[] Records()
        {
            var d = new List<byte>();
            foreach (byte[] e in List)
            {
                int type = e[2] << 8 | e[3];
                var r = new List<ushort>();
                uint ep = (uint)Math.Round(Meter[23] * 100), eq = (uint)Math.Round(Meter[27] * 100);
                ushort w(int i, int scale) => (ushort)Math.Round(Meter[i] * scale);
                if (type == 0x1039)   // U, I, P(W), E+, E-, PF, F, leakage
                    r.AddRange(new[] { w(0, 100), w(3, 100), w(7, 1000), (ushort)(ep >> 16), (ushort)ep, (ushort)(eq >> 16), (ushort)eq, w(19, 1000), w(35, 100), w(6, 10000) });
                else if (type == 0x1030)   // U, I, P(W), PF, E, F, alarms, breaker
                    r.AddRange(new[] { w(0, 100), w(3, 100), w(7, 1000), w(19, 1000), (ushort)(ep >> 16), (ushort)ep, w(35, 100), (ushort)0, Memory.Holding[Breaker] });
                d.AddRange(new byte[] { e[1], 1, e[2], e[3], e[4], e[5], 0, (byte)r.Count });
                foreach (ushort v in r) d.AddRange(new[] { (byte)(v >> 8), (byte)v });
            }
            return d.ToArray();
        }

        // 0x2000 data, 0x1002 clock, 0x1004 server texts, 0x1005 timeout (replies 0x9xxx), 0x1010 breaker, 0x1008 records, 0x1007 list.
        public override IEnumerable<KeyValuePair<ushort, byte[]>> AnswerTerminal(ushort code, byte[] data)
        {
            byte sub = data.Length > 0 ? data[0] : (byte)0;
            switch (code)
            {
                case 0x2000:
                    yield return Reply(0x2000, new byte[] { Memory.Address, 1, (byte)(Model >> 8), (byte)Model, 0, Int, 0, 48 }.Concat(Regs(Int, 48)));
                    break;
                case 0x1002:
                    if (sub == 1 && data.Length >= 7) SetClock(data, 1);
                    yield return Reply(0x9002, sub == 2 ? new byte[] { 2 }.Concat(ClockBytes()) : new byte[] { sub });
                    break;
                case 0x1004:   // 01 read all | 02 n text ';' write field n | 03 n clear field n
                    if (sub == 1)
                    {
                        var d = new List<byte> { 1 };
                        for (int f = 1; f <= 5; f++) { d.Add((byte)f); d.AddRange(ModbusMemory.Gbk.GetBytes(Text(f))); d.Add((byte)';'); }
                        yield return Reply(0x9004, d);
                    }
                    else if ((sub == 2 || sub == 3) && data.Length >= 2 && data[1] >= 1 && data[1] <= 5)
                    {
                        int end = Array.IndexOf(data, (byte)';', 2);
                        string s = sub == 2 ? ModbusMemory.Gbk.GetString(data, 2, (end < 0 ? data.Length : end) - 2) : "";
                        Memory.SetText(Texts + 25 * (data[1] - 1), 25, s);
                        yield return Reply(0x9004, new[] { sub });
                    }
                    break;
                case 0x1005:   // 01 read | 02 hi lo write
                    if (sub == 2 && data.Length >= 3) Memory.Holding[Timeout] = (ushort)(data[1] << 8 | data[2]);
                    yield return Reply(0x9005, sub == 1 ? new byte[] { 1, (byte)(Memory.Holding[Timeout] >> 8), (byte)Memory.Holding[Timeout] } : new[] { sub });
                    break;
                case 0x1010:
                    Memory.Holding[Breaker] = sub;
                    yield return Reply(0x1010, new[] { sub });
                    break;
                case 0x1008:
                    yield return Reply(0x1008, Records());
                    break;
                case 0x1007:   // 01 read the list | 02 + 6 bytes per entry replace it
                    if (sub == 2)
                    {
                        List.Clear();
                        for (int i = 1; i + 6 <= data.Length; i += 6) List.Add(data.Skip(i).Take(6).ToArray());
                    }
                    yield return Reply(0x1007, sub == 1 ? new byte[] { 1 }.Concat(List.SelectMany(e => e)) : new[] { sub });
                    break;
            }
        }
    }
}
