using System;
using Sunny.UI.ClassA;

namespace FCommon1
{
    public static partial class CommonRes
    {
        /// <summary>
        /// IC-card reader request: addr D6 code rw(0 read, 1 write) password(6) data(16) CRC(lo, hi), CRC the Modbus CRC16.
        /// Reply, 27 bytes: addr D6 code rw status card-UID(4) block data(16) CRC; a refused request gets
        /// addr D6 code rw status CRC only (7 bytes).
        /// </summary>
        public static bool Read_D6(byte addr, byte code, byte rw, byte[] password, byte[] data)
        {
            byte[] frame = new byte[28];
            frame[0] = addr;
            frame[1] = 0xD6;
            frame[2] = code;
            frame[3] = rw;
            Array.Copy(password, 0, frame, 4, Math.Min(6, password.Length));
            Array.Copy(data, 0, frame, 10, 16);
            byte[] crc = MODBUS.CRC16(frame, 0, 26);
            frame[26] = crc[1];
            frame[27] = crc[0];
            return UART_Send(frame, frame.Length);
        }
    }
}
