// Stand-in for the LANTEDEX1064 meter with 12 relays: meter 0x48-0x4E, info 0-4, relays 0x100-0x10C, timing 0x10D-0x10E, IO masks 0x130-0x13B, 4G dynamic list 0x1007.
using System.Collections.Generic;
using System.Linq;

namespace Stubs.Devices
{
    public class Model_LANTEDEX1064 : DeviceModel
    {
        public List<byte[]> List = new List<byte[]>();   // 4G dynamic list, 6-byte entries

        public override void Seed()
        {
            ushort[] info = { 0x1064, 0x0100, 0x0102, 0x0100, 0x0106 };   // model, hardware, software, protocol, address<<8 | baud code 6 (9600 N81)
            info.CopyTo(Memory.Holding, 0);
            Memory.Holding[0x48] = 22050;          // 220.50 V
            Memory.Holding[0x49] = 512;            // 5.12 A
            Memory.Holding[0x4A] = 1129;           // 1129 W
            Memory.SetU32(0x4B, 123456);           // 1234.56 kWh
            Memory.Holding[0x4D] = 985;            // PF 0.985
            Memory.Holding[0x4E] = 5000;           // 50.00 Hz
            for (int i = 0; i < 12; i++)
            {
                Memory.Holding[0x100 + i] = 2;                 // relay i+1: 1 on, 2 off
                Memory.Holding[0x130 + i] = (ushort)(1 << i);  // input i+1 drives output i+1
            }
            Memory.Holding[0x100] = 1;
            Memory.Holding[0x10D] = 5;
            Memory.Holding[0x10E] = 10;
            List.Add(new byte[] { 0x00, 0x01, 0x00, 0x03, 0x00, 0x48 });
        }

        public bool Relay(int n) => Memory.Holding[0x100 + n - 1] == 1;

        public override byte[] AnswerModbus(byte[] frame)
        {
            Memory.Holding[4] = (ushort)(Memory.Address << 8 | Memory.Holding[4] & 0xFF);
            return base.AnswerModbus(frame);
        }

        public override void OnWrite(int start, int count)
        {
            bool has(int reg) => start <= reg && start + count > reg;
            if (has(4) && Memory.Holding[4] >> 8 != 0) Memory.Address = (byte)(Memory.Holding[4] >> 8);   // new address after the echo
            if (has(0x0C)) Memory.SetU32(0x4B, Memory.GetU32(0x0C));                                      // energy preset, 0 clears
            if (has(0x10C))                                                                                  // all relays: 1 on, 2 off
                for (int i = 0; i < 12; i++) Memory.Holding[0x100 + i] = Memory.Holding[0x10C];
        }

        // The terminal reports its dynamic list when it connects.
        public override KeyValuePair<ushort, byte[]>? Login() => new KeyValuePair<ushort, byte[]>(0x1007, ListData());

        byte[] ListData()
        {
            var d = new List<byte> { 0x01 };
            foreach (byte[] e in List) d.AddRange(e);
            return d.ToArray();
        }

        // 0x1007: 01 = read the list (reply 01 + 6 bytes per entry), 02 + 6 bytes per entry = replace the list (no reply).
        public override IEnumerable<KeyValuePair<ushort, byte[]>> AnswerTerminal(ushort code, byte[] data)
        {
            var r = new List<KeyValuePair<ushort, byte[]>>();
            if (code != 0x1007 || data.Length == 0) return r;
            if (data[0] == 0x01) r.Add(new KeyValuePair<ushort, byte[]>(0x1007, ListData()));
            if (data[0] == 0x02)
            {
                List.Clear();
                for (int i = 1; i + 6 <= data.Length; i += 6) List.Add(data.Skip(i).Take(6).ToArray());
            }
            return r;
        }
    }
}
