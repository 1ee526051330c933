// Stand-in for the LANTEDEX1064_SP21 meter with a relay board: the 1064 Modbus registers, and relay board frames 52 addr cmd 00 d0..d4 4C from the same relay/IO state.
namespace Stubs.Devices
{
    public class Model_LANTEDEX1064_SP21 : Model_LANTEDEX1064
    {
        // Relay n is register 0x100+n-1 (1 on, 2 off), the output mask of input n register 0x130+n-1, the two times 0x10D / 0x10E.
        public override byte[] AnswerOther(byte[] f)
        {
            if (f.Length != 10 || f[0] != 0x52 || f[9] != 0x4C) return null;
            if (f[1] != Memory.Address) return new byte[0];
            byte ch = f[4];
            switch (f[2])
            {
                case 0x01:   // set relay d0 (0 = all) on (d1 = 1) or off
                    for (int i = 1; i <= 12; i++)
                        if (ch == 0 || ch == i) Memory.Holding[0x100 + i - 1] = (ushort)(f[5] == 1 ? 1 : 2);
                    break;
                case 0x02:   // time d1 for relay timing d0 (1: first, 0: second)
                    if (ch <= 1) Memory.Holding[ch == 1 ? 0x10D : 0x10E] = f[5];
                    break;
                case 0x08:   // read all: 24 bytes, states of relays 1-12 at 2-13
                    byte[] r = new byte[24];
                    r[0] = 0x52; r[1] = Memory.Address; r[23] = 0x4C;
                    for (int i = 0; i < 12; i++) r[2 + i] = (byte)(Relay(i + 1) ? 1 : 0);
                    return r;
                case 0x09:   // write the output mask of input d0, little-endian in d1 d2
                    if (ch >= 1 && ch <= 12) Memory.Holding[0x130 + ch - 1] = (ushort)(f[5] | f[6] << 8);
                    break;
                case 0x0A:   // read the output mask of input d0: 52 addr 0A 00 d0 mask(4, little-endian) 4C
                    if (ch < 1 || ch > 12) break;
                    ushort m = Memory.Holding[0x130 + ch - 1];
                    return new byte[] { 0x52, Memory.Address, 0x0A, 0x00, ch, (byte)m, (byte)(m >> 8), 0, 0, 0x4C };
            }
            return new byte[0];   // taken, no reply
        }
    }
}
