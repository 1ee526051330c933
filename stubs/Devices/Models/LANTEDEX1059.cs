// Stand-in for the LANTEDEX1059 24-channel monitor: info 0-4, fault count 11, energy 12-13, live block 0x48-0x66, thresholds 0x100-0x10B, fault log 0x200, RTC 288, 4G record table 0x1008.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Stubs.Devices
{
    public class Model_LANTEDEX1059 : DeviceModel
    {
        public List<byte[]> Faults = new List<byte[]>();   // 12-byte records: s, min, h, day, month, year-2000, channel 1-27, 1 over / 2 under, float (little-endian)
        public TimeSpan ClockOffset;                        // RTC 288-290 = now + offset

        public override void Seed()
        {
            ushort[] info = { 0x1059, 0x0100, 0x0103, 0x0100, 0x0106 };   // model, hardware, software, protocol, address<<8 | baud code 6
            info.CopyTo(Memory.Holding, 0);
            Memory.SetU32(12, 345678);             // energy 3456.78 kWh
            Memory.Holding[0x48] = 22030;          // U 220.30 V
            Memory.Holding[0x49] = 1250;           // I 12.50 A
            Memory.Holding[0x4A] = 2750;           // P 2750 W
            Memory.Holding[0x4D] = 985;            // Pf 0.985
            Memory.Holding[0x4E] = 5000;           // F 50.00 Hz
            for (int i = 0; i < 24; i++) Memory.Holding[0x4F + i] = (ushort)(50 + i * 25);   // channel i+1: 0.50 A + 0.25 A * i
            Memory.SetFloat(0x100, 264.5f); Memory.Holding[0x102] = 5;    // voltage upper limit, seconds
            Memory.SetFloat(0x103, 176.5f); Memory.Holding[0x105] = 5;    // voltage lower limit
            Memory.SetFloat(0x106, 32.5f); Memory.Holding[0x108] = 3;     // current upper limit
            Memory.SetFloat(0x109, 0.5f); Memory.Holding[0x10B] = 10;     // current lower limit
            DateTime t = new DateTime(2024, 3, 7, 9, 0, 0);
            for (int j = 0; j < 25; j++)
            {
                int ch = j * 7 % 27 + 1, type = j % 3 == 0 ? 2 : 1;
                float v = ch < 25 ? (type == 1 ? 35.5f + j : 0.25f) : (type == 1 ? 265.5f + j : 172.25f);
                DateTime at = t.AddMinutes(j * 17);
                Faults.Add(new byte[] { (byte)at.Second, (byte)at.Minute, (byte)at.Hour, (byte)at.Day, (byte)at.Month, (byte)(at.Year - 2000), (byte)ch, (byte)type }
                    .Concat(BitConverter.GetBytes(v)).ToArray());
            }
            WriteLog();
        }

        public override byte[] AnswerModbus(byte[] frame)
        {
            DateTime t = DateTime.Now + ClockOffset;
            Memory.Holding[288] = (ushort)(t.Second << 8 | t.Minute);
            Memory.Holding[289] = (ushort)(t.Hour << 8 | t.Day);
            Memory.Holding[290] = (ushort)(t.Month << 8 | t.Year % 100);
            Memory.Holding[4] = (ushort)(Memory.Address << 8 | Memory.Holding[4] & 0xFF);
            Memory.SetU32(0x4B, Memory.GetU32(12));
            return base.AnswerModbus(frame);
        }

        public override void OnWrite(int start, int count)
        {
            bool has(int reg) => start <= reg && start + count > reg;
            if (has(4) && Memory.Holding[4] >> 8 != 0) Memory.Address = (byte)(Memory.Holding[4] >> 8);   // new address after the echo
            if (has(11) && Memory.Holding[11] == 0) { Faults.Clear(); WriteLog(); }                        // 0 clears the fault log
            if (has(288))
            {
                ushort[] h = Memory.Holding;
                try { ClockOffset = new DateTime(2000 + (h[290] & 0xFF), h[290] >> 8, h[289] & 0xFF, h[289] >> 8, h[288] & 0xFF, h[288] >> 8) - DateTime.Now; }
                catch (ArgumentException) { }
            }
        }

        // On connecting the terminal reports its record table.
        public override KeyValuePair<ushort, byte[]>? Login() => AnswerTerminal(0x1008, new byte[0]).First();

        // 0x1008: record table, one record (address, online, model, start, register count, registers) of the live block.
        public override IEnumerable<KeyValuePair<ushort, byte[]>> AnswerTerminal(ushort code, byte[] data)
        {
            var r = new List<KeyValuePair<ushort, byte[]>>();
            if (code != 0x1008) return r;
            Memory.SetU32(0x4B, Memory.GetU32(12));
            var d = new List<byte> { Memory.Address, 1, 0x10, 0x59, 0x00, 0x48, 0x00, 0x07 };
            for (int i = 0x48; i < 0x4F; i++) { d.Add((byte)(Memory.Holding[i] >> 8)); d.Add((byte)Memory.Holding[i]); }
            r.Add(new KeyValuePair<ushort, byte[]>(0x1008, d.ToArray()));
            return r;
        }

        // Records from 0x200, 6 registers each (10 blocks of 20); count in register 11.
        void WriteLog()
        {
            Array.Clear(Memory.Holding, 0x200, 1200);
            for (int j = 0; j < Faults.Count && j < 200; j++)
                for (int i = 0; i < 6; i++) Memory.Holding[0x200 + j * 6 + i] = (ushort)(Faults[j][2 * i] << 8 | Faults[j][2 * i + 1]);
            Memory.Holding[11] = (ushort)Faults.Count;
        }
    }
}
