// Stand-in for the JSYQ179 device: factory registers 0xFFE0-0xFFE7 (written only with function 80) and register 64.
using System.Collections.Generic;

namespace Stubs.Devices
{
    public class Model_JSYQ179 : DeviceModel
    {
        public override void Seed()
        {
            // serial, year/week, batch, type (8 = DC PDU), vendor 0x31, reserved, hardware/software, year/month
            ushort[] factory = { 12345, 0x180F, 321, 0x0008, 0x0031, 0x0000, 0x0103, 0x1806 };
            factory.CopyTo(Memory.Holding, 0xFFE0);
            Memory.Holding[64] = 1;
        }

        // Function 80 is function 16 for the factory registers only; function 16 may not touch them.
        public override byte[] AnswerModbus(byte[] frame)
        {
            int n = frame.Length, start = n >= 4 ? frame[2] << 8 | frame[3] : 0;
            if (n < 4 || !Crc.Check(frame, n) || frame[0] != Memory.Address) return null;
            if (frame[1] == 0x10 && n >= 8 && start + (frame[4] << 8 | frame[5]) > 0xFFE0) return Error(0x10, 2);
            if (frame[1] != 80) return base.AnswerModbus(frame);
            if (start < 0xFFE0 || n < 8 || start + (frame[4] << 8 | frame[5]) > 0xFFE8) return Error(80, 2);
            var f = new List<byte>(frame);
            f[1] = 0x10;
            f.RemoveRange(n - 2, 2);
            byte[] r = base.AnswerModbus(Crc.Append(f));
            if (r == null) return null;
            var back = new List<byte>(r);
            back[1] = (byte)(r[1] & 0x80 | 80);
            back.RemoveRange(r.Length - 2, 2);
            return Crc.Append(back);
        }
    }
}
