// Stand-in for a device's firmware: Modbus register memory and the Modbus RTU slave answering from it.
using System;
using System.Collections.Generic;
using System.Text;

namespace Stubs.Devices
{
    public static class Crc
    {
        // Standard Modbus CRC16 (poly 0xA001, init 0xFFFF); sent low byte first.
        public static ushort Modbus(byte[] b, int start, int len)
        {
            ushort crc = 0xFFFF;
            for (int i = start; i < start + len; i++)
            {
                crc ^= b[i];
                for (int k = 0; k < 8; k++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }

        public static bool Check(byte[] f, int len) =>
            len >= 4 && Modbus(f, 0, len - 2) == (f[len - 2] | f[len - 1] << 8);

        public static byte[] Append(List<byte> f)
        {
            ushort crc = Modbus(f.ToArray(), 0, f.Count);
            f.Add((byte)crc);
            f.Add((byte)(crc >> 8));
            return f.ToArray();
        }

        public static string Hex(byte[] b) => b == null || b.Length == 0 ? "-" : BitConverter.ToString(b).Replace("-", " ");
    }

    public class ModbusMemory
    {
        public static readonly Encoding Gbk = Encoding.GetEncoding("GBK");
        public byte Address = 1;
        public ushort[] Holding = new ushort[65536];
        public bool[] Coils = new bool[65536];
        public bool[] Inputs = new bool[65536];

        public void SetU32(int reg, uint v) { Holding[reg] = (ushort)(v >> 16); Holding[reg + 1] = (ushort)v; }
        public uint GetU32(int reg) => (uint)Holding[reg] << 16 | Holding[reg + 1];
        public void SetFloat(int reg, float v) => SetU32(reg, BitConverter.ToUInt32(BitConverter.GetBytes(v), 0));
        public float GetFloat(int reg) => BitConverter.ToSingle(BitConverter.GetBytes(GetU32(reg)), 0);

        public void SetText(int reg, int regs, string s)
        {
            byte[] b = Gbk.GetBytes(s ?? "");
            for (int i = 0; i < regs; i++)
            {
                int hi = 2 * i < b.Length ? b[2 * i] : 0, lo = 2 * i + 1 < b.Length ? b[2 * i + 1] : 0;
                Holding[reg + i] = (ushort)(hi << 8 | lo);
            }
        }

        public string GetText(int reg, int regs)
        {
            var b = new List<byte>();
            for (int i = 0; i < regs; i++) { b.Add((byte)(Holding[reg + i] >> 8)); b.Add((byte)Holding[reg + i]); }
            int n = b.IndexOf(0);
            return Gbk.GetString(b.ToArray(), 0, n < 0 ? b.Count : n);
        }
    }

    public class DeviceModel
    {
        public ModbusMemory Memory = new ModbusMemory();
        public string Id = "860000000000001";

        public virtual void Seed() { }

        public virtual void OnWrite(int start, int count) { }

        public virtual byte[] AnswerOther(byte[] frame) => null;

        public virtual IEnumerable<KeyValuePair<ushort, byte[]>> AnswerTerminal(ushort code, byte[] data) => new KeyValuePair<ushort, byte[]>[0];

        public virtual KeyValuePair<ushort, byte[]>? Login() => null;

        // Modbus RTU slave: FC 01,02,03,04,05,06,0F,10 from Memory; null = no answer (bad CRC, other address, short frame).
        public virtual byte[] AnswerModbus(byte[] frame)
        {
            int n = frame.Length;
            // A frame sent to the Modbus broadcast address 0 is dropped here while Address is not
            // 0. Under the Modbus RTU standard, a slave carries out broadcast writes and sends no
            // reply.
            if (n < 4 || !Crc.Check(frame, n) || frame[0] != Memory.Address) return null;
            byte fc = frame[1];
            int start = n >= 6 ? frame[2] << 8 | frame[3] : 0, count = n >= 8 ? frame[4] << 8 | frame[5] : 0;
            var r = new List<byte> { frame[0], fc };
            switch (fc)
            {
                case 1:
                case 2:
                    if (n != 8) return null;
                    if (count < 1 || count > 2000) return Error(fc, 3);
                    if (start + count > 65536) return Error(fc, 2);
                    bool[] bits = fc == 1 ? Memory.Coils : Memory.Inputs;
                    r.Add((byte)((count + 7) / 8));
                    for (int i = 0; i < (count + 7) / 8; i++)
                    {
                        int v = 0;
                        for (int k = 0; k < 8 && i * 8 + k < count; k++) if (bits[start + i * 8 + k]) v |= 1 << k;
                        r.Add((byte)v);
                    }
                    break;
                case 3:
                case 4:
                    if (n != 8) return null;
                    // Up to 127 registers pass this check. The Modbus standard caps functions 03
                    // and 04 at 125 and answers exception 3 above that.
                    if (count < 1 || count > 127) return Error(fc, 3);
                    if (start + count > 65536) return Error(fc, 2);
                    r.Add((byte)(count * 2));
                    for (int i = 0; i < count; i++) { r.Add((byte)(Memory.Holding[start + i] >> 8)); r.Add((byte)Memory.Holding[start + i]); }
                    break;
                case 5:
                    if (n != 8) return null;
                    if (count != 0xFF00 && count != 0) return Error(fc, 3);
                    Memory.Coils[start] = count == 0xFF00;
                    OnWrite(start, 1);
                    return (byte[])frame.Clone();
                case 6:
                    if (n != 8) return null;
                    Memory.Holding[start] = (ushort)count;
                    OnWrite(start, 1);
                    return (byte[])frame.Clone();
                case 0x0F:
                case 0x10:
                    if (n < 9 || n != 9 + frame[6]) return null;
                    // Only a count of zero or a byte count that disagrees is refused here. The
                    // Modbus standard also caps function 0F at 1968 coils and function 10 at 123
                    // registers, and answers exception 3 above those limits.
                    if (count < 1 || frame[6] != (fc == 0x0F ? (count + 7) / 8 : count * 2)) return Error(fc, 3);
                    if (start + count > 65536) return Error(fc, 2);
                    for (int i = 0; i < count; i++)
                    {
                        if (fc == 0x0F) Memory.Coils[start + i] = (frame[7 + i / 8] >> (i % 8) & 1) != 0;
                        else Memory.Holding[start + i] = (ushort)(frame[7 + 2 * i] << 8 | frame[8 + 2 * i]);
                    }
                    OnWrite(start, count);
                    for (int i = 2; i < 6; i++) r.Add(frame[i]);
                    break;
                default:
                    return Error(fc, 1);
            }
            return Crc.Append(r);
        }

        protected byte[] Error(byte fc, byte code) => Crc.Append(new List<byte> { Memory.Address, (byte)(fc | 0x80), code });
    }
}
