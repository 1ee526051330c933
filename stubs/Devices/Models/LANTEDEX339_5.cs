// Stand-in for the LANTEDEX339_5 4G meter terminal: 3-phase readings at 768 (floats) and 72 (scaled integers), its sub-meter record table and dynamic list.
using System;
using System.Collections.Generic;

namespace Stubs.Devices
{
    public class Model_LANTEDEX339_5 : DeviceModel
    {
        // Readings in the order both register maps hold them: U a,b,c | I a,b,c | leakage I | P, Q, S a,b,c,total |
        // PF a,b,c,total | active, reactive, apparent energy a,b,c,total | F.
        public float[] Values = new float[36];
        // Integer map scale of each reading (the energies, 23-34, are 32-bit).
        static readonly int[] Scale = { 100, 100, 100, 100, 100, 100, 10000, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100,
            1000, 1000, 1000, 1000, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100 };

        public class SubMeter { public byte Address; public bool Online; public ushort Model; public ushort Tag; public ushort[] Regs; }
        // Sub-meters behind the terminal; Regs is the record payload the page decodes for Model.
        public List<SubMeter> Meters = new List<SubMeter>();
        // Dynamic list: three words per entry.
        public List<ushort[]> List = new List<ushort[]>();

        public override void Seed()
        {
            Values = new float[] { 220.5f, 221.1f, 219.8f, 5.12f, 4.98f, 5.05f, 0.0123f,
                1.10f, 1.08f, 1.09f, 3.27f, 0.21f, 0.20f, 0.22f, 0.63f, 1.12f, 1.10f, 1.11f, 3.33f,
                0.982f, 0.981f, 0.983f, 0.982f, 1234.56f, 1200.10f, 1188.25f, 3622.91f, 120.50f, 118.20f, 119.70f, 358.40f,
                1240.30f, 1206.00f, 1194.10f, 3640.40f, 50.00f };
            Store();
            Meters.Add(new SubMeter { Address = 1, Online = true, Model = 0x1039, Tag = 0x0001,
                Regs = new ushort[] { 22010, 0x8096, 330, 0, 12345, 0, 789, 985, 5000, 123 } });      // current -1.50 A (sign bit)
            Meters.Add(new SubMeter { Address = 2, Online = true, Model = 0x0211, Tag = 0x0002,
                Regs = new ushort[] { 22050, 512, 1120, 0, 32000, 990, 0, 15000, 5001 } });
            Meters.Add(new SubMeter { Address = 3, Online = false, Model = 0x1030, Tag = 0x0003,
                Regs = new ushort[] { 22100, 230, 500, 980, 0, 45678, 5000, 0, 1 } });               // no alarm, closed
            List.Add(new ushort[] { 0x0001, 0x0010, 0x0100 });
            List.Add(new ushort[] { 0x0002, 0x0010, 0x0101 });
        }

        // Writes Values into the float map at 768 (each float low byte first, as the page reads it with BitConverter)
        // and the integer map at 72 (big-endian words, energies 32-bit).
        public void Store()
        {
            int reg = 72;
            for (int i = 0; i < Values.Length; i++)
            {
                byte[] b = BitConverter.GetBytes(Values[i]);
                Memory.Holding[768 + 2 * i] = (ushort)(b[0] << 8 | b[1]);
                Memory.Holding[769 + 2 * i] = (ushort)(b[2] << 8 | b[3]);
                uint v = (uint)Math.Round(Values[i] * Scale[i]);
                if (i >= 23 && i <= 34) { Memory.SetU32(reg, v); reg += 2; }
                else Memory.Holding[reg++] = (ushort)v;
            }
        }

        // 4G data frame: the integer map, 96 bytes.
        public byte[] DataFrame()
        {
            byte[] d = new byte[96];
            for (int i = 0; i < 48; i++) { d[2 * i] = (byte)(Memory.Holding[72 + i] >> 8); d[2 * i + 1] = (byte)Memory.Holding[72 + i]; }
            return d;
        }

        // Records: address | online | model(2) | tag(2) | payload words(2) | payload.
        public byte[] RecordTable()
        {
            var d = new List<byte>();
            foreach (SubMeter m in Meters)
            {
                d.AddRange(new byte[] { m.Address, (byte)(m.Online ? 1 : 0), (byte)(m.Model >> 8), (byte)m.Model,
                    (byte)(m.Tag >> 8), (byte)m.Tag, (byte)(m.Regs.Length >> 8), (byte)m.Regs.Length });
                foreach (ushort r in m.Regs) { d.Add((byte)(r >> 8)); d.Add((byte)r); }
            }
            return d.ToArray();
        }

        // On connecting the terminal reports its data frame, which tells the program its ID.
        public override KeyValuePair<ushort, byte[]>? Login() => new KeyValuePair<ushort, byte[]>(0x1002, DataFrame());

        public override IEnumerable<KeyValuePair<ushort, byte[]>> AnswerTerminal(ushort code, byte[] data)
        {
            switch (code)
            {
                case 0x1002:
                    yield return new KeyValuePair<ushort, byte[]>(0x1002, DataFrame());
                    break;
                case 0x1008:
                    yield return new KeyValuePair<ushort, byte[]>(0x1008, RecordTable());
                    break;
                case 0x1007:
                    // 1: read the list; 2: replace it (entries after byte 0), answered by a notice: 0x2006 when entries were
                    // removed, else 0x2004.
                    if (data.Length > 0 && data[0] == 2)
                    {
                        int old = List.Count;
                        List.Clear();
                        for (int i = 1; i + 6 <= data.Length; i += 6)
                            List.Add(new ushort[] { (ushort)(data[i] << 8 | data[i + 1]), (ushort)(data[i + 2] << 8 | data[i + 3]), (ushort)(data[i + 4] << 8 | data[i + 5]) });
                        yield return new KeyValuePair<ushort, byte[]>((ushort)(List.Count < old ? 0x2006 : 0x2004), new byte[0]);
                        break;
                    }
                    var l = new List<byte> { (byte)(List.Count > 0 ? 1 : 0) };
                    foreach (ushort[] e in List)
                        foreach (ushort w in e) { l.Add((byte)(w >> 8)); l.Add((byte)w); }
                    yield return new KeyValuePair<ushort, byte[]>(0x1007, l.ToArray());
                    break;
            }
        }
    }
}
