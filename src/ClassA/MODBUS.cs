/*
 * Holds the shared Modbus RTU buffers, the big- and little-endian conversions between bytes and
 * numbers, and the Modbus CRC. Read_03 and Wrtie_10 fill in a request's header and leave the last
 * two bytes for AddCrc. AddCrc computes the CRC over the rest of the frame and writes it low byte
 * first. CRC16 itself returns the high byte first, so callers swap the two bytes, as AddCrc and
 * s4G.Packet do. The GBK helpers turn text into bytes, and zero-terminated bytes back into text.
 */
using System;
using System.Text;

namespace Sunny.UI.ClassA
{
    /// <summary>
    /// Modbus RTU buffers, frame builders and the byte/number/text conversions the pages share.
    /// </summary>
    public static class MODBUS
    {
        public static byte Deceice = 1;
        /// <summary>
        /// TCP_Client's receive thread copies each reply here, and its length goes into
        /// DLT645.RxLen.
        /// </summary>
        public static byte[] ucRxData = new byte[1024];
        public static byte[] ucTxData = new byte[256];

        /// <summary>Codes of the terminal replies, as the pages switch on them.</summary>
        public enum CMD
        {
            RdOutputData = 0x1002,
            RdReg_Multiple = 0x1007,
            eRegRikonFunPara = 0x1008,
            WrReg = 0x2002,
            WrNRegSet = 0x2004,
            WrNReg = 0x2005,
        }

        private static Encoding GBK => Encoding.GetEncoding("GBK");

        /// <summary>
        /// Big-endian: bytes 12 34 give 0x1234.
        /// </summary>
        public static ushort ArrayToUInt16(byte[] buf, int index) => (ushort)((buf[index] << 8) | buf[index + 1]);

        public static uint ArrayToUIn32(byte[] buf, int index) =>
            ((uint)buf[index] << 24) | ((uint)buf[index + 1] << 16) | ((uint)buf[index + 2] << 8) | buf[index + 3];

        public static void U16T0Array(ushort value, byte[] buf, int index)
        {
            buf[index] = (byte)(value >> 8);
            buf[index + 1] = (byte)value;
        }

        /// <summary>
        /// The four bytes are first joined big-endian into an integer. GetBytes and ToSingle both
        /// use the host byte order, so the bit pattern carries over unchanged: 41 20 00 00 gives
        /// 10.0f.
        /// </summary>
        public static float ArrayToFloat_IEEE754(byte[] buf, int index) =>
            BitConverter.ToSingle(BitConverter.GetBytes(ArrayToUIn32(buf, index)), 0);

        public static ushort LittleArrayToUInt16(byte[] buf, int index) => (ushort)(buf[index] | (buf[index + 1] << 8));

        public static uint LittleArrayToUIn32(byte[] buf, int index) =>
            buf[index] | ((uint)buf[index + 1] << 8) | ((uint)buf[index + 2] << 16) | ((uint)buf[index + 3] << 24);

        /// <summary>len bytes (at most 4) from index, little-endian.</summary>
        public static uint ArrayToUIntLittle(byte[] buf, int index, int len)
        {
            uint value = 0;
            // The loop starts from the highest byte, so with len 2 the bytes 34 12 give 0x1234.
            for (int i = len - 1; i >= 0; i--) value = (value << 8) | buf[index + i];
            return value;
        }

        public static void LittleU32T0Array(uint value, byte[] buf, int index)
        {
            for (int i = 0; i < 4; i++) buf[index + i] = (byte)(value >> (8 * i));
        }

        /// <summary>Standard Modbus CRC of len bytes from start, returned as {high, low}.</summary>
        public static byte[] CRC16(byte[] buf, int start, int len)
        {
            ushort crc = 0xFFFF;
            for (int i = start; i < start + len; i++)
            {
                // Modbus CRC: the reflected polynomial 0xA001, starting from 0xFFFF, with no final
                // XOR.
                crc ^= buf[i];
                for (int b = 0; b < 8; b++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return new byte[] { (byte)(crc >> 8), (byte)crc };
        }

        private static byte[] AddCrc(byte[] frame)
        {
            // The CRC covers every byte except the last two, which are still zero. It is stored
            // low byte then high, the order Modbus RTU sends it.
            byte[] crc = CRC16(frame, 0, frame.Length - 2);
            frame[frame.Length - 2] = crc[1];
            frame[frame.Length - 1] = crc[0];
            return frame;
        }

        /// <summary>Read request: address, function code, start, count, CRC.</summary>
        public static byte[] Read_03(byte dev, byte fc, ushort start, ushort count)
        {
            byte[] frame = new byte[8];
            frame[0] = dev;
            frame[1] = fc;
            U16T0Array(start, frame, 2);
            U16T0Array(count, frame, 4);
            return AddCrc(frame);
        }

        /// <summary>Write-multiple request: address, function code, start, count, byte count, count registers from data, CRC.</summary>
        public static byte[] Wrtie_10(byte dev, byte fc, ushort start, ushort count, byte[] data)
        {
            // The frame is 7 header bytes, plus 2 bytes per register, plus 2 CRC bytes. For count
            // 2 that is 13 bytes, with a byte count of 4. data must hold at least count*2 bytes,
            // or Array.Copy throws.
            byte[] frame = new byte[9 + count * 2];
            frame[0] = dev;
            frame[1] = fc;
            U16T0Array(start, frame, 2);
            U16T0Array(count, frame, 4);
            frame[6] = (byte)(count * 2);
            Array.Copy(data, 0, frame, 7, count * 2);
            return AddCrc(frame);
        }

        /// <summary>Text to GBK bytes.</summary>
        public static byte[] StringToByte(string text) => GBK.GetBytes(text ?? "");

        /// <summary>GBK text of len bytes from start, up to the first zero byte.</summary>
        public static string HexToString(byte[] buf, int start, int len)
        {
            // len is clamped so the read stays inside the buffer; a negative value becomes 0.
            len = Math.Max(0, Math.Min(len, buf.Length - start));
            int end = Array.IndexOf(buf, (byte)0, start, len);
            // When no zero byte is found (end -1), all len bytes are decoded.
            return GBK.GetString(buf, start, (end < 0 ? start + len : end) - start);
        }

        public static string HexToString(byte[] buf, int len) => HexToString(buf, 0, len);

        /// <summary>Hex text ("12 AB" or "12AB") to bytes.</summary>
        public static byte[] strToHexByte(string hex)
        {
            hex = (hex ?? "").Replace(" ", "");
            // An odd-length string gets a padding space, so the last digit stands alone after
            // Trim: "ABC" gives AB 0C.
            if (hex.Length % 2 != 0) hex += " ";
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2).Trim(), 16);
            return bytes;
        }
    }
}
