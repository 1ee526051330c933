/*
 * Turns a sub-device's register bytes into one line of text, chosen by the device's model code.
 * For the two known models, fixed byte offsets are read as 16-bit or 32-bit values through the
 * MODBUS helpers and then scaled. Any other model gets a hex dump of the bytes from index 3 on,
 * with trailing zero bytes dropped.
 */
using System;
using Sunny.UI.ClassA;

namespace Sunny.UI.Demo
{
    /// <summary>Text of a sub-device's registers as a terminal reports them, by the device's model code.</summary>
    public static class GDevice
    {
        /// <summary>data holds the registers from index 3, as in a Modbus reply.</summary>
        public static string FInterpreter(ushort model, byte[] data)
        {
            // Stays empty for an unknown model when data has three bytes or fewer, or when every
            // byte from index 3 on is zero.
            string str = "";
            switch (model)
            {
                case 0x1039:    //U I P(bit15 sign) E+ E- Pf F, as the terminal's own block 0x48x9
                    // P is read first because it is sign and magnitude, not two's complement: bit
                    // 15 is the sign and bits 0-14 the size. For example, 0x8064 gives " P=-100
                    // W;".
                    ushort p = MODBUS.ArrayToUInt16(data, 7);
                    str = " U=" + (MODBUS.ArrayToUInt16(data, 3) / 100.0).ToString("0.00") + " V;";
                    str += " I=" + (MODBUS.ArrayToUInt16(data, 5) / 100.0).ToString("0.00") + " A;";
                    str += " P=" + ((p & 0x8000) == 0x8000 ? "-" : "") + (p & 0x7fff).ToString() + " W;";
                    // E+ spans four bytes (9 to 12), so E- starts at 13 and Pf at 17.
                    str += " E+=" + (MODBUS.ArrayToUIn32(data, 9) / 100.0).ToString("0.00") + " kWh;";
                    str += " E-=" + (MODBUS.ArrayToUIn32(data, 13) / 100.0).ToString("0.00") + " kWh;";
                    // Pf is scaled by 1000, so a raw 950 shows as "0.950".
                    str += " Pf=" + (MODBUS.ArrayToUInt16(data, 17) / 1000.0).ToString("0.000") + ";";
                    str += " UFrq=" + (MODBUS.ArrayToUInt16(data, 19) / 100.0).ToString("0.00") + " Hz;";
                    break;
                case 0x1064:    //U I P E Pf F, the meter block 0x48x7
                    str = " U=" + (MODBUS.ArrayToUInt16(data, 3) / 100.0).ToString("0.00") + " V;";
                    str += " I=" + (MODBUS.ArrayToUInt16(data, 5) / 100.0).ToString("0.00") + " A;";
                    str += " P=" + MODBUS.ArrayToUInt16(data, 7).ToString() + " W;";
                    str += " E=" + (MODBUS.ArrayToUIn32(data, 9) / 100.0).ToString("0.00") + " kWh;";
                    str += " Pf=" + (MODBUS.ArrayToUInt16(data, 13) / 1000.0).ToString("0.000") + ";";
                    str += " UFrq=" + (MODBUS.ArrayToUInt16(data, 15) / 100.0).ToString("0.00") + " Hz;";
                    break;
                default:        //unknown model: the registers in hex, trailing zeros left out
                    int end = data.Length;
                    // The loop stops at index 3 so the reply header is never trimmed, and zeros in
                    // the middle are kept. For example, bytes 3 to 7 of 12 00 34 00 00 give end 6
                    // and the text "12 00 34". A null data throws here.
                    while (end > 3 && data[end - 1] == 0)
                        end--;
                    if (end > 3)
                        str = BitConverter.ToString(data, 3, end - 3).Replace("-", " ");
                    break;
            }
            return str;
        }
    }
}
