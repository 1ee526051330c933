using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Text;
using Sunny.UI.ClassA;

namespace FCommon1
{
    /// <summary>
    /// The serial RS-485 line the pages share: Modbus RTU requests and replies, raw frames and text.
    /// Each call holds the port alone; with the port closed or a wrong reply it returns false / 0.
    /// </summary>
    public static partial class CommonRes
    {
        public static SerialPort Port = new SerialPort();
        private static readonly object sync = new object();

        /// <summary>Opens the port with the given name and baud rate (8N1); false when it cannot be opened.</summary>
        public static bool Open(string portName, int baudRate)
        {
            lock (sync)
            {
                try
                {
                    if (Port.IsOpen) Port.Close();
                    Port.PortName = portName;
                    Port.BaudRate = baudRate;
                    Port.Open();
                    return true;
                }
                catch (Exception ex)
                {
                    Trace.WriteLine("serial port " + portName + ": " + ex.Message);
                    return false;
                }
            }
        }

        public static bool UART_Send(byte[] buf, int len)
        {
            lock (sync)
            {
                if (!Port.IsOpen) return false;
                try
                {
                    Port.DiscardInBuffer();
                    Port.Write(buf, 0, len);
                    return true;
                }
                catch (Exception) { return false; }
            }
        }

        /// <summary>Sends a read request (function code 3/4 for registers, 1/2 for coils and inputs).</summary>
        public static bool Read_03(byte dev, byte fc, ushort start, ushort count)
        {
            byte[] frame = MODBUS.Read_03(dev, fc, start, count);
            return UART_Send(frame, frame.Length);
        }

        public static bool Read_02(byte dev, byte fc, ushort start, ushort count) => Read_03(dev, fc, start, count);

        /// <summary>Reads up to max bytes; stops when max have come, or when the line is quiet for 50 ms
        /// after the first byte, or after timeout ms. Returns the count read.</summary>
        public static int UART_JustReceive(byte[] buf, int max, int timeout)
        {
            lock (sync)
            {
                if (!Port.IsOpen) return 0;
                int got = 0;
                Stopwatch total = Stopwatch.StartNew(), quiet = Stopwatch.StartNew();
                try
                {
                    while (got < max && total.ElapsedMilliseconds < timeout && (got == 0 || quiet.ElapsedMilliseconds < 50))
                    {
                        if (Port.BytesToRead > 0)
                        {
                            got += Port.Read(buf, got, Math.Min(max - got, Port.BytesToRead));
                            quiet.Restart();
                        }
                        else System.Threading.Thread.Sleep(2);
                    }
                }
                catch (Exception) { }
                return got;
            }
        }

        /// <summary>Waits for a reply of exactly len bytes and checks its CRC; returns len, or 0.</summary>
        public static int UART_ModbbusReceive(byte[] buf, int len, int timeout = 1000)
        {
            int got = UART_JustReceive(buf, len, timeout);
            if (got != len || len < 4) return 0;
            byte[] crc = MODBUS.CRC16(buf, 0, len - 2);
            return crc[1] == buf[len - 2] && crc[0] == buf[len - 1] ? len : 0;
        }

        /// <summary>Sends a write-multiple-registers frame (count registers from data) and waits for its echo.</summary>
        public static bool Wrtie_10(byte dev, byte fc, ushort start, ushort count, byte[] data, int timeout = 1000)
        {
            return SendAndEcho(MODBUS.Wrtie_10(dev, fc, start, count, data), timeout);
        }

        /// <summary>Sends a write-multiple-coils frame (count coils, packed in data) and waits for its echo.</summary>
        public static bool Wrtie_0F(byte dev, byte fc, ushort start, ushort count, byte[] data, int timeout = 1000)
        {
            int n = (count + 7) / 8;
            byte[] frame = new byte[9 + n];
            byte[] head = MODBUS.Read_03(dev, fc, start, count);
            Array.Copy(head, frame, 6);
            frame[6] = (byte)n;
            Array.Copy(data, 0, frame, 7, n);
            byte[] crc = MODBUS.CRC16(frame, 0, frame.Length - 2);
            frame[frame.Length - 2] = crc[1];
            frame[frame.Length - 1] = crc[0];
            return SendAndEcho(frame, timeout);
        }

        private static bool SendAndEcho(byte[] frame, int timeout)
        {
            if (!UART_Send(frame, frame.Length)) return false;
            byte[] echo = new byte[8];
            if (UART_ModbbusReceive(echo, 8, timeout) == 0) return false;
            for (int i = 0; i < 6; i++)
                if (echo[i] != frame[i]) return false;
            return true;
        }

        /// <summary>Sends a text command (GBK) as it is.</summary>
        public static bool WrtieStr(string text)
        {
            byte[] bytes = Encoding.GetEncoding("GBK").GetBytes(text);
            return UART_Send(bytes, bytes.Length);
        }
    }
}
