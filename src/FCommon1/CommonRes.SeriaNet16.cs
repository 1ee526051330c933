using System;
using Sunny.UI.ClassA;

namespace FCommon1
{
    public static partial class CommonRes
    {
        /// <summary>
        /// Hands a whole meter frame to the terminal at dev, which forwards it on its meter bus:
        /// dev, 0x64, frame length (2, BE), the frame, CRC (lo, hi). The terminal answers
        /// dev, 0x64, reply length (2, BE), the meter's reply, CRC -- 6 bytes more than the meter's own reply.
        /// </summary>
        public static bool SeriaNet16(byte dev, byte[] frame, int len)
        {
            byte[] buf = new byte[len + 6];
            buf[0] = dev;
            buf[1] = 0x64;
            MODBUS.U16T0Array((ushort)len, buf, 2);
            Array.Copy(frame, 0, buf, 4, len);
            byte[] crc = MODBUS.CRC16(buf, 0, len + 4);
            buf[len + 4] = crc[1];
            buf[len + 5] = crc[0];
            return UART_Send(buf, buf.Length);
        }
    }
}
