// Stand-in for the LANTEDEX_Youdian IC-card reader: config blocks 0x25, 0x28-0x2A behind the device password, a card with sectors 0x30-0x32 behind the card password (D6 frames).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Stubs.Devices
{
    public class Model_LANTEDEX_Youdian : DeviceModel
    {
        public byte[] DevicePassword = Enumerable.Repeat((byte)0xFF, 6).ToArray();
        public byte[] CardPassword = Enumerable.Repeat((byte)0xFF, 6).ToArray();
        public byte[] CardUid = { 0x5A, 0x3C, 0x91, 0x07 };
        public Dictionary<byte, byte[]> Blocks = new Dictionary<byte, byte[]>();

        public override void Seed()
        {
            foreach (byte b in new byte[] { 0x25, 0x28, 0x29, 0x2A, 0x30, 0x31, 0x32 }) Blocks[b] = new byte[16];
            // config: no timing (FFFFFFFF), key FF..FF, 3 and 10, device No. 7, option 1
            byte[] c = Blocks[0x25];
            for (int i = 1; i <= 10; i++) c[i] = 0xFF;
            c[11] = 3; c[12] = 10; c[13] = 7; c[15] = 0x01;
            c[0] = Sum(c, 1, 15);
            // an issued card: No. 10001, balance 25.00
            byte[] k = Blocks[0x30];
            k[0] = 0xDA;
            Put(k, 2, 10001);
            Put(k, 6, 2500);
            ushort crc = Crc.Modbus(k, 2, 12);
            k[14] = (byte)crc; k[15] = (byte)(crc >> 8);
            k[1] = Sum(k, 2, 14);
            ModbusMemory.Gbk.GetBytes("张三").CopyTo(Blocks[0x31], 0);
            ModbusMemory.Gbk.GetBytes("A-101").CopyTo(Blocks[0x32], 0);
        }

        private static byte Sum(byte[] b, int start, int count) { byte s = 0; for (int i = start; i < start + count; i++) s += b[i]; return s; }
        private static void Put(byte[] b, int at, uint v) { for (int i = 0; i < 4; i++) b[at + i] = (byte)(v >> 8 * i); }
        public uint Balance => BitConverter.ToUInt32(Blocks[0x30], 6);

        // Request: addr D6 code rw password(6) data(16) CRC. Reply: addr D6 code rw status UID(4) block(16) CRC;
        // refused (status 1 wrong password, 2 unknown block): addr D6 code rw status CRC.
        public override byte[] AnswerOther(byte[] f)
        {
            if (f.Length != 28 || f[1] != 0xD6) return null;
            if (!Crc.Check(f, 28) || f[0] != 0) return new byte[0];
            byte code = f[2];
            byte[] pwd = code >= 0x30 ? CardPassword : DevicePassword;
            byte status = (byte)(!Blocks.ContainsKey(code) ? 2 : !f.Skip(4).Take(6).SequenceEqual(pwd) ? 1 : 0);
            var r = new List<byte> { f[0], 0xD6, code, f[3], status };
            if (status != 0) return Crc.Append(r);
            if (f[3] == 1) Array.Copy(f, 10, Blocks[code], 0, 16);
            r.AddRange(CardUid);
            r.AddRange(Blocks[code]);
            return Crc.Append(r);
        }
    }
}
