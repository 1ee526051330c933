// Stand-in for the LANTEDEX1039 terminal (serial and 4G) with a meter on its meter bus that answers frames forwarded by SeriaNet16 / 0x3000.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Stubs.Devices
{
    public class Model_LANTEDEX1039_1 : DeviceModel
    {
        public Meter_LANTEDEX1039_1 Meter = new Meter_LANTEDEX1039_1();   // the meter behind the terminal (address 2)
        public List<ushort[]> List = new List<ushort[]>();    // device list 288: address, start register, register count
        public TimeSpan ClockOffset;                          // clock 208-210 = now + offset

        public override void Seed()
        {
            Meter.Seed();
            ushort[] info = { 0x1039, 0x0102, 0x0105, 0x0100, 0x0106 };   // model, hardware, software, protocol, address<<8 | baud code 6
            info.CopyTo(Memory.Holding, 0);
            Memory.Holding[0x48] = 22050;          // U 220.50 V
            Memory.Holding[0x49] = 125;            // I 1.25 A
            Memory.Holding[0x4A] = 275;            // P 275 W (bit 15 sign)
            Memory.SetU32(12, 123456);             // energy counter 12-13, shown as E+ 1234.56 kWh
            Memory.SetU32(0x4D, 0);                // E-
            Memory.Holding[0x4F] = 998;            // Pf 0.998
            Memory.Holding[0x50] = 5000;           // F 50.00 Hz
            Memory.SetText(256, 10, "89860012345678901234");   // 4G module: ICCID, IMEI, model, report period, status
            Memory.SetText(266, 8, Id);
            Memory.SetText(274, 7, "EC20CEHCLG");
            Memory.Holding[281] = 300;
            Memory.Holding[282] = 0;
            Memory.Holding[286] = 60;              // global parameter
            string[] texts = { "example.com:5000", "192.168.1.10:6000", "", "", "" };
            for (int i = 0; i < 5; i++) Memory.SetText(1000 + i * 25, 25, texts[i]);
            List.Add(new ushort[] { Meter.Memory.Address, 0x48, 7 });
            List.Add(new ushort[] { 3, 0x48, 7 });   // no meter answers at 3: reported offline
            WriteList();
        }

        public override byte[] AnswerModbus(byte[] frame)
        {
            Refresh();
            return base.AnswerModbus(frame);
        }

        // SeriaNet16 wrapper: address, 0x64, length (2), meter frame, CRC; the reply wraps the meter's answer the same way.
        public override byte[] AnswerOther(byte[] frame)
        {
            int n = frame.Length;
            if (n < 6 || frame[1] != 0x64 || frame[0] != Memory.Address || !Crc.Check(frame, n)) return null;
            int len = frame[2] << 8 | frame[3];
            if (len != n - 6) return null;
            byte[] reply = Meter.AnswerModbus(frame.Skip(4).Take(len).ToArray()) ?? new byte[0];
            var r = new List<byte> { frame[0], 0x64, (byte)(reply.Length >> 8), (byte)reply.Length };
            r.AddRange(reply);
            return Crc.Append(r);
        }

        public override void OnWrite(int start, int count)
        {
            bool has(int reg) => start <= reg && start + count > reg;
            if (has(4) && Memory.Holding[4] >> 8 != 0) Memory.Address = (byte)(Memory.Holding[4] >> 8);   // new address after the echo
            if (has(208)) ClockOffset = ReadClock(Memory.Holding.Skip(208).Take(3).SelectMany(w => new[] { (byte)(w >> 8), (byte)w }).ToArray(), 0) - DateTime.Now;
            if (has(288)) ApplyList(Memory.Holding[288], Enumerable.Range(289, count - 1).Select(i => Memory.Holding[i]).ToArray());
        }

        // On connecting the terminal reports its data as it answers a poll.
        public override KeyValuePair<ushort, byte[]>? Login() => AnswerTerminal(0x2000, new byte[] { 0 }).First();

        // 0x1002 clock, 0x1004 server texts, 0x1005 global parameter, 0x2000 poll, 0x2001 device list, 0x3000 meter frame; replies carry code | 0x8000.
        public override IEnumerable<KeyValuePair<ushort, byte[]>> AnswerTerminal(ushort code, byte[] data)
        {
            var r = new List<KeyValuePair<ushort, byte[]>>();
            byte sub = data.Length > 0 ? data[0] : (byte)0;
            var d = new List<byte> { sub };
            Refresh();
            switch (code)
            {
                case 0x1002:
                    if (sub == 0x02) d.AddRange(Regs(208, 3));
                    if (sub == 0x01 && data.Length >= 7) ClockOffset = ReadClock(data, 1) - DateTime.Now;
                    break;
                case 0x1004:
                    if (sub == 0x01)
                        for (int i = 0; i < 5; i++)
                        {
                            d.Add((byte)(i + 1));
                            d.AddRange(ModbusMemory.Gbk.GetBytes(Memory.GetText(1000 + i * 25, 25)));
                            d.Add((byte)';');
                        }
                    if ((sub == 0x02 || sub == 0x03) && data.Length >= 2 && data[1] >= 1 && data[1] <= 5)
                    {
                        int end = Array.IndexOf(data, (byte)';', 2);
                        string text = sub == 0x03 ? "" : ModbusMemory.Gbk.GetString(data, 2, (end < 0 ? data.Length : end) - 2);
                        Memory.SetText(1000 + (data[1] - 1) * 25, 25, text);
                    }
                    break;
                case 0x1005:
                    if (sub == 0x01) d.AddRange(Regs(286, 1));
                    if (sub == 0x02 && data.Length >= 3) Memory.Holding[286] = (ushort)(data[1] << 8 | data[2]);
                    break;
                case 0x2000:   // records: status, address, model, start, count (registers), data; the terminal itself first
                    d.Clear();
                    d.AddRange(new byte[] { 1, Memory.Address, 0x10, 0x39, 0x00, 0x48, 0x00, 0x09 });
                    d.AddRange(Regs(0x48, 9));
                    for (int k = 0; k < List.Count; k++) d.AddRange(Regs(0x200 + k * 25, 4 + Memory.Holding[0x200 + k * 25 + 3]));
                    break;
                case 0x2001:
                    if (sub == 0x01) d.AddRange(Regs(289, 48));
                    if (sub == 0x02 || sub == 0x03)
                        ApplyList(sub, Enumerable.Range(0, (data.Length - 1) / 2).Select(i => (ushort)(data[1 + i * 2] << 8 | data[2 + i * 2])).ToArray());
                    break;
                case 0x3000:
                    byte[] reply = Meter.AnswerModbus(data);
                    if (reply == null) return r;
                    d = reply.ToList();
                    break;
                default:
                    return r;
            }
            r.Add(new KeyValuePair<ushort, byte[]>((ushort)(code | 0x8000), d.ToArray()));
            return r;
        }

        byte[] Regs(int reg, int count) => Enumerable.Range(reg, count).SelectMany(i => new[] { (byte)(Memory.Holding[i] >> 8), (byte)Memory.Holding[i] }).ToArray();

        // Bytes second, minute, hour, day, month, year-2000 from index i.
        static DateTime ReadClock(byte[] b, int i)
        {
            try { return new DateTime(2000 + b[i + 5], b[i + 4], b[i + 3], b[i + 2], b[i + 1], b[i]); }
            catch (ArgumentException) { return DateTime.Now; }
        }

        // Command 2 adds (or replaces by address) the entries, 3 deletes the entries' addresses; 3 words per entry.
        void ApplyList(int cmd, ushort[] words)
        {
            for (int i = 0; i + 3 <= words.Length; i += 3)
            {
                ushort[] e = words.Skip(i).Take(3).ToArray();
                if (e[0] == 0 || e[0] == 0xFFFF) continue;
                int at = List.FindIndex(x => x[0] == e[0]);
                if (cmd == 3 && at >= 0) List.RemoveAt(at);
                if (cmd == 2 && at >= 0) List[at] = e;
                if (cmd == 2 && at < 0 && List.Count < 16) List.Add(e);
            }
            WriteList();
        }

        void WriteList()
        {
            Memory.Holding[288] = (ushort)List.Count;
            for (int k = 0; k < 16; k++)
                for (int j = 0; j < 3; j++) Memory.Holding[289 + k * 3 + j] = k < List.Count ? List[k][j] : (ushort)0;
        }

        // Clock, E+ (from 12-13) and the sub-device blocks (25 registers each from 0x200) as the terminal holds them now.
        void Refresh()
        {
            DateTime t = DateTime.Now + ClockOffset;
            Memory.Holding[208] = (ushort)(t.Second << 8 | t.Minute);
            Memory.Holding[209] = (ushort)(t.Hour << 8 | t.Day);
            Memory.Holding[210] = (ushort)(t.Month << 8 | t.Year % 100);
            Memory.SetU32(0x4B, Memory.GetU32(12));
            Array.Clear(Memory.Holding, 0x200, 16 * 25);
            for (int k = 0; k < List.Count; k++)
            {
                int b = 0x200 + k * 25, n = Math.Min((int)List[k][2], 21);
                bool online = List[k][0] == Meter.Memory.Address;
                Memory.Holding[b] = (ushort)((online ? 1 : 0) << 8 | List[k][0] & 0xFF);
                Memory.Holding[b + 1] = online ? Meter.Memory.Holding[0] : (ushort)0xFFFF;
                Memory.Holding[b + 2] = List[k][1];
                Memory.Holding[b + 3] = (ushort)n;
                if (online) Array.Copy(Meter.Memory.Holding, List[k][1], Memory.Holding, b + 4, n);
            }
        }
    }

    // Single-phase meter: info 0-4, U I P E(2) Pf F at 0x48-0x4E, 0x4F write clears energy, 0x50 relay (1 closed, 0 open), settings 0x100-0x106.
    public class Meter_LANTEDEX1039_1 : DeviceModel
    {
        public ushort LoadI = 520, LoadP = 1140;   // current and power while the relay is closed

        public override void Seed()
        {
            Memory.Address = 2;
            ushort[] info = { 0x1064, 0x0100, 0x0101, 0x0100, 0x0206 };
            info.CopyTo(Memory.Holding, 0);
            Memory.Holding[0x48] = 22010;          // U 220.10 V
            Memory.SetU32(0x4B, 56789);            // E 567.89 kWh
            Memory.Holding[0x4D] = 990;            // Pf 0.990
            Memory.Holding[0x4E] = 5001;           // F 50.01 Hz
            Memory.Holding[0x50] = 1;
            ushort[] set = { 26400, 5, 17600, 5, 6000, 3, 800 };   // 264.00 V 5 s, 176.00 V 5 s, 60.00 A 3 s, 8.00 kW
            set.CopyTo(Memory.Holding, 0x100);
            OnWrite(0x50, 1);
        }

        public override void OnWrite(int start, int count)
        {
            bool has(int reg) => start <= reg && start + count > reg;
            if (has(0x4F)) Memory.SetU32(0x4B, 0);
            if (has(0x50))
            {
                Memory.Holding[0x49] = Memory.Holding[0x50] == 1 ? LoadI : (ushort)0;
                Memory.Holding[0x4A] = Memory.Holding[0x50] == 1 ? LoadP : (ushort)0;
            }
        }
    }
}
