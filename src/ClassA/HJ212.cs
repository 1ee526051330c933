using System;
using System.Collections.Generic;
using System.Text;
using FCommon1;

namespace Sunny.UI.ClassA
{
    /// <summary>
    /// HJ 212-2017 text frames: "##", the data segment length as 4 digits, the data segment
    /// (QN=..;ST=..;CN=..;PW=..;MN=..;Flag=..;CP=&amp;&amp;..&amp;&amp;), its CRC as 4 hex digits, CR LF.
    /// </summary>
    public static class HJ212
    {
        /// <summary>Frames of the last reply whose CRC passed, "##" included; bReceiveFlag tells the page.</summary>
        public static string ucReceiveData = "";
        public static bool bReceiveFlag;
        public static string sCN = "";
        public static Dictionary<string, string> DATA_HEAD = new Dictionary<string, string>();
        public static Fields CP = new Fields();

        /// <summary>CP fields by name; a field that the frame lacks reads as empty.</summary>
        public class Fields : Dictionary<string, string>
        {
            public new string this[string key] { get => TryGetValue(key, out string v) ? v : ""; set => base[key] = value; }
        }

        /// <summary>
        /// Builds the frame and sends it over RS-485 as the page's HJ212SendData does (nothing is
        /// sent over 4G), then waits for the reply. qn null takes the current time.
        /// </summary>
        public static bool SetPackages(string st, string cn, string pw, string mn, string flag, string cp, string qn)
        {
            string data = "QN=" + (qn ?? DateTime.Now.ToString("yyyyMMddHHmmssfff")) + ";ST=" + st + ";CN=" + cn + ";PW=" + pw + ";MN=" + mn + ";Flag=" + flag + ";CP=&&" + cp + "&&";
            string frame = "##" + data.Length.ToString("D4") + data + GetCrc(data).ToString("X4") + "\r\n";
            GlobalData.HJ212SetlogStr("发送：" + frame);
            if (!GlobalData.ControlFlag_RS485)
            {
                return true;
            }
            if (!CommonRes.WrtieStr(frame))
            {
                return false;
            }
            byte[] buf = new byte[2048];
            int len = CommonRes.UART_JustReceive(buf, buf.Length, 1000);
            if (len <= 0)
            {
                GlobalData.HJ212SetlogStr("无应答\r\n");
                return false;
            }
            string good = "";
            foreach (string s in Encoding.ASCII.GetString(buf, 0, len).Split(new string[] { "##" }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (Crc16("##" + s))
                {
                    good += "##" + s;
                    GlobalData.HJ212SetlogStr("接收：##" + s);
                }
                else
                {
                    GlobalData.HJ212SetlogStr("校验错误：##" + s + "\r\n");
                }
            }
            if (good.Length == 0)
            {
                return false;
            }
            ucReceiveData = good;
            bReceiveFlag = true;
            return true;
        }

        /// <summary>True when the frame has "##", a length equal to its data segment and the right CRC.</summary>
        public static bool Crc16(string frame)
        {
            string s = frame.TrimEnd('\r', '\n');
            int len;
            if (s.Length < 10 || !s.StartsWith("##") || !int.TryParse(s.Substring(2, 4), out len) || len != s.Length - 10)
            {
                return false;
            }
            return GetCrc(s.Substring(6, len)).ToString("X4") == s.Substring(s.Length - 4).ToUpper();
        }

        /// <summary>
        /// Fills DATA_HEAD (QN, ST, CN, PW, MN, Flag; empty when absent) and CP (every key=value
        /// of the CP segment, split at ';' and ','; empty when absent). False when the frame has no "##" or CP=&amp;&amp;..&amp;&amp;.
        /// </summary>
        public static bool DecodeData(string frame)
        {
            DATA_HEAD.Clear();
            CP.Clear();
            foreach (string k in new string[] { "QN", "ST", "CN", "PW", "MN", "Flag" })
            {
                DATA_HEAD[k] = "";
            }
            int cp = frame.IndexOf("CP=&&");
            int end = frame.LastIndexOf("&&");
            if (!frame.StartsWith("##") || cp < 6 || end < cp + 5)
            {
                return false;
            }
            Fill(DATA_HEAD, frame.Substring(6, cp - 6).Split(';'));
            Fill(CP, frame.Substring(cp + 5, end - cp - 5).Split(';', ','));
            return true;
        }

        private static void Fill(Dictionary<string, string> d, string[] pairs)
        {
            foreach (string p in pairs)
            {
                int i = p.IndexOf('=');
                if (i > 0)
                {
                    d[p.Substring(0, i)] = p.Substring(i + 1);
                }
            }
        }

        /// <summary>HJ 212 CRC: register 0xFFFF, each byte XORed into the high byte shifted down, then 8 shifts with 0xA001.</summary>
        private static ushort GetCrc(string data)
        {
            int crc = 0xFFFF;
            foreach (byte b in Encoding.ASCII.GetBytes(data))
            {
                crc = (crc >> 8) ^ b;
                for (int i = 0; i < 8; i++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            return (ushort)crc;
        }
    }

    public static partial class GlobalData
    {
        /// <summary>True while HJ 212 log text waits for the page.</summary>
        public static bool HJ212flag;
        private static string HJ212log = "";

        public static void HJ212SetlogStr(string s)
        {
            HJ212log += DateTime.Now.ToString("HH:mm:ss ") + s;
            HJ212flag = true;
        }

        /// <summary>Hands the waiting log text to the page and clears it.</summary>
        public static string HJ212GetlogStr()
        {
            string s = HJ212log;
            HJ212log = "";
            HJ212flag = false;
            return s;
        }
    }
}
