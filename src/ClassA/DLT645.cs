using System;
using System.Collections.Generic;

namespace Sunny.UI.ClassA
{
    /// <summary>
    /// DL/T 645-2007 frames: FE FE FE FE 68 A0..A5 68 C L DATA(each +0x33) CS 16, the address and the data
    /// identifier low byte first, CS the 8-bit sum from the first 68 to the last data byte.
    /// Also the state of LANTEDEX655's reads: the reply length a link leaves (RxLen) and the row being read.
    /// </summary>
    public static class DLT645
    {
        public static volatile int RxLen;
        public static int SubNum;
        public static string SubFormat = "0.00";
        public static int index;
        public static bool BLOCK_READ;
        public static int RowIndex;

        /// <summary>Frame for the meter at addr (6 bytes, A0 first) with control code cmd and len data bytes;
        /// data is the data identifier as written (DI3 first) and goes out DI0 first.</summary>
        public static byte[] SendData(byte[] addr, byte cmd, int len, byte[] data)
        {
            List<byte> f = new List<byte> { 0xFE, 0xFE, 0xFE, 0xFE, 0x68 };
            f.AddRange(addr);
            f.Add(0x68);
            f.Add(cmd);
            f.Add((byte)len);
            for (int i = 0; i < len; i++) f.Add((byte)(data[len - 1 - i] + 0x33));
            byte cs = 0;
            for (int i = 4; i < f.Count; i++) cs += f[i];
            f.Add(cs);
            f.Add(0x16);
            return f.ToArray();
        }

        /// <summary>Checks a reply (start, length, CS, end) and leaves its parts in DLT645_Frame.</summary>
        public static bool CheckRcvData(byte[] buf, int len)
        {
            int s = 0;
            while (s < len && buf[s] != 0x68) s++;
            if (len - s < 12 || buf[s + 7] != 0x68) return false;
            int n = buf[s + 9];
            if (len - s < 12 + n || buf[s + 11 + n] != 0x16) return false;
            byte cs = 0;
            for (int i = s; i < s + 10 + n; i++) cs += buf[i];
            if (cs != buf[s + 10 + n]) return false;
            DLT645_Frame.Addr = new byte[6];
            Array.Copy(buf, s + 1, DLT645_Frame.Addr, 0, 6);
            DLT645_Frame.Cmd = buf[s + 8];
            DLT645_Frame.Len = n;
            DLT645_Frame.DATA = new byte[n];
            for (int i = 0; i < n; i++) DLT645_Frame.DATA[i] = (byte)(buf[s + 10 + i] - 0x33);
            return true;
        }

        /// <summary>Value of len BCD bytes from start, low byte first.</summary>
        public static long ConvertBCDToInt(byte[] buf, int start, int len)
        {
            long v = 0;
            for (int i = len - 1; i >= 0; i--)
                v = v * 100 + (buf[start + i] >> 4) * 10 + (buf[start + i] & 0x0F);
            return v;
        }
    }

    /// <summary>Parts of the last DL/T 645 reply: address, control code, data (0x33 taken off).</summary>
    public static class DLT645_Frame
    {
        public static byte[] Addr = new byte[6];
        public static byte Cmd;
        public static int Len;
        public static byte[] DATA = new byte[0];
    }
}
