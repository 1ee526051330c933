// Stand-in for the LANTEDEX342 two-way power meter with relays, inputs, LEDs, virtual outputs and setup registers 0x100..0x198.
namespace Stubs.Devices
{
    public class Model_LANTEDEX342 : DeviceModel
    {
        // Way1 voltages 72..81, Way1 block 82..148, Way2 voltages 0x3E..0x47, Way2 block 0x95..0xD7, zero sequence 0xD8..0xDA.
        public const int Way1Volt = 72, Way1Block = 82, Way2Volt = 0x3E, Way2Block = 0x95, ZeroSeq = 0xD8;

        private void Set(int reg, params int[] v)
        {
            for (int i = 0; i < v.Length; i++) Memory.Holding[reg + i] = (ushort)v[i];
        }

        // Sign-magnitude: bit 15 is the sign, the low 15 bits the magnitude.
        public static int Sm(int v) => v < 0 ? 0x8000 | -v : v;

        private void SeedWay(int volt, int block, int k)
        {
            Set(volt, 23012 + k, 22987 + k, 23045 + k, 39856, 39812, 39901, 12000, 12000, 12000, 5000);
            Set(block, 1500 + k, Sm(-1200), 1350, 12000, 12000, 12000, 3000, 3100, 2950, 250, Sm(-150),
                330, Sm(-276), 310, 364, 60, 50, Sm(-40), 70, 345, 290, 320, 955, 956, 951, 968, 958);
            for (int i = 0; i < 20; i++) Memory.SetU32(block + 27 + 2 * i, (uint)(123456 + 1000 * i + k));
        }

        public override void Seed()
        {
            SeedWay(Way1Volt, Way1Block, 0);
            SeedWay(Way2Volt, Way2Block, 100);
            Set(ZeroSeq, 120, 30, 45);
            Set(0, 0x0342, 0x0101, 0x0200, 0x0103, Memory.Address << 8 | 6);
            Set(0x20, 0x0501, 0x0080, 0, 0, 0, 0x0100);
            Memory.Coils[1] = true;
            Memory.Inputs[0] = Memory.Inputs[3] = Memory.Inputs[9] = true;
            Memory.Inputs[0x10] = Memory.Inputs[0x12] = Memory.Inputs[0x19] = true;
            Set(0x100, 3, 1500, 10, 2000, 20, 1200, 5, 1500, 6, 250, 7, 1100, 3, 1300, 4, 150, 5);
            Set(0x111, 1, 0x5, 10, 20, 30, 40, 50, 0, 0x3, 2, 60, 15, 16, 100, 0);
            Set(0x120, 1, 0, 11, 12, 13, 14, 3, 0, 1, 21, 22, 23, 24, 4, 1, 1, 31, 32, 33, 34, 5, 1, 30);
            Set(0x137, 1500, 10, 1600, 11, 170, 12, 1400, 13, 1700, 14, 180, 15);
            Set(0x143, 1, 0x9, 5, 6, 7, 8, 9, 0, 0x6, 1, 40, 41, 42, 43, 0);
            Set(0x152, 0, 1, 51, 52, 53, 54, 6, 1, 0, 61, 62, 63, 64, 7, 0, 0, 71, 72, 73, 74, 8);
            Set(0x167, 1, 45, 1, 81, 82, 83, 84, 0, 91, 92, 93, 94, 1, 1, 2, 3, 4, 0, 5, 6, 7, 8);
            // 0x17D..0x194: the page shows 17 of the 24 registers and writes 0 to the others.
            Set(0x17D, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 0, 115, 0, 0, 118, 0, 0, 121, 0, 0);
            Set(0x195, 1, 2, 300, 400);
        }

        private static bool Covers(int start, int count, int reg) => start <= reg && reg < start + count;

        public override void OnWrite(int start, int count)
        {
            // Register 4: high byte address, low byte baud code.
            if (Covers(start, count, 4)) Memory.Address = (byte)(Memory.Holding[4] >> 8);
            // 0x0C / 0x0E: clear the energy counters of Way1 / Way2.
            if (Covers(start, count, 0x0C)) Set(Way1Block + 27, new int[40]);
            if (Covers(start, count, 0x0E)) Set(Way2Block + 27, new int[40]);
            // 0x26 = 1: alarm reset clears the virtual outputs 0x20..0x25.
            if (Covers(start, count, 0x26) && Memory.Holding[0x26] == 1) Set(0x20, 0, 0, 0, 0, 0, 0, 0);
        }
    }
}
