// Stand-in for the LANTEDEX339_2 4G meter terminal: the LANTEDEX339_5 meter plus device info, 4G module info, clock, breaker and HJ 212 text commands.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Stubs.Devices
{
    public class Model_LANTEDEX339_2 : Model_LANTEDEX339_5
    {
        public TimeSpan ClockOffset;                 // device clock = now + offset (registers 0x180-0x182, HJ 212 1011/1012)
        public int OverTime = 10, ReCount = 3, RtdInterval = 60, MinInterval = 10;
        public string Password = "123456", LacCi = "5A3C-0B2D1E07";
        public string[] ServerIp = { "", "120.0.0.2", "", "", "" };      // servers 2-5; server 1 is the IP/port at 0x21A
        public int[] ServerPort = { 0, 9002, 0, 0, 0 };
        public bool Realtime;                        // 2011 started, 2012 stopped

        public override void Seed()
        {
            base.Seed();
            ushort[] info = { 0x0339, 0x0100, 0x0102, 0x0100, 220, 60, 0x0106 };   // model, hardware, software, protocol, rated V, rated A, address<<8 | baud code
            info.CopyTo(Memory.Holding, 0);
            Memory.SetText(0x200, 10, "866123456789012");   // IMEI
            Memory.SetText(0x20A, 8, "460011234567890");    // USIM
            Memory.SetText(0x212, 7, "89860112345678");     // ICCID
            Memory.Holding[0x219] = 25;                      // signal
            ushort[] server = { 0x7F00, 0x0001, 8899 };      // 127.0.0.1:8899
            server.CopyTo(Memory.Holding, 0x21A);
            Memory.Holding[0x21D] = 0;                       // module state: working
            Memory.Holding[0xFF] = 1;                        // breaker closed
        }

        public override byte[] AnswerModbus(byte[] frame)
        {
            DateTime t = DateTime.Now + ClockOffset;
            Memory.Holding[0x180] = (ushort)(t.Second << 8 | t.Minute);
            Memory.Holding[0x181] = (ushort)(t.Hour << 8 | t.Day);
            Memory.Holding[0x182] = (ushort)(t.Month << 8 | t.Year % 100);
            Memory.Holding[6] = (ushort)(Memory.Address << 8 | Memory.Holding[6] & 0xFF);
            return base.AnswerModbus(frame);
        }

        // Register 6: new address (high byte, taken after the echo) and baud code; 0x0C-0x0D: clear energies;
        // 0x180-0x182: set the clock.
        public override void OnWrite(int start, int count)
        {
            if (start <= 6 && start + count > 6 && Memory.Holding[6] >> 8 != 0) Memory.Address = (byte)(Memory.Holding[6] >> 8);
            if (start <= 0x0D && start + count > 0x0C)
            {
                for (int i = 23; i <= 34; i++) Values[i] = 0;
                Store();
            }
            if (start <= 0x182 && start + count > 0x180)
            {
                var h = Memory.Holding;
                ClockOffset = new DateTime(2000 + (h[0x182] & 0xFF), h[0x182] >> 8, h[0x181] & 0xFF, h[0x181] >> 8, h[0x180] & 0xFF, h[0x180] >> 8) - DateTime.Now;
            }
        }

        public override IEnumerable<KeyValuePair<ushort, byte[]>> AnswerTerminal(ushort code, byte[] data)
        {
            if (code != 0x1010) return base.AnswerTerminal(code, data);
            Memory.Holding[0xFF] = (ushort)(data.Length > 0 && data[0] == 1 ? 1 : 0);   // breaker: 1 close, 0 open
            return new[] { new KeyValuePair<ushort, byte[]>(0x1010, new[] { (byte)Memory.Holding[0xFF] }) };
        }

        // HJ 212 text frames ("##" ...): answered with 9011 (request taken), the data frame of a query, and 9012
        // (done) except for 2011; frames with a wrong length or CRC are dropped.
        public override byte[] AnswerOther(byte[] frame)
        {
            string s = Encoding.ASCII.GetString(frame).TrimEnd('\r', '\n');
            if (!s.StartsWith("##")) return null;
            int len;
            if (s.Length < 10 || !int.TryParse(s.Substring(2, 4), out len) || len != s.Length - 10
                || Crc212(s.Substring(6, len)).ToString("X4") != s.Substring(s.Length - 4).ToUpper()) return new byte[0];
            string body = s.Substring(6, len);
            int cpAt = body.IndexOf("CP=&&");
            var head = Pairs(body.Substring(0, Math.Max(cpAt, 0)));
            var cp = Pairs(cpAt < 0 ? "" : body.Substring(cpAt + 5, body.Length - cpAt - 7));
            string cn = Get(head, "CN"), data = null;
            bool known = true;
            switch (cn)
            {
                case "1000": OverTime = int.Parse(Get(cp, "OverTime")); ReCount = int.Parse(Get(cp, "ReCount")); break;
                case "1072": Password = Get(cp, "NewPW"); break;
                case "1011": data = "DataTime=" + (DateTime.Now + ClockOffset).ToString("yyyyMMddHHmmss"); break;
                case "1012": ClockOffset = DateTime.ParseExact(Get(cp, "SystemTime"), "yyyyMMddHHmmss", null) - DateTime.Now; break;
                case "1061": data = "RtdInterval=" + RtdInterval; break;
                case "1062": RtdInterval = int.Parse(Get(cp, "RtdInterval")); break;
                case "1063": data = "MinInterval=" + MinInterval; break;
                case "1064": MinInterval = int.Parse(Get(cp, "MinInterval")); break;
                case "1065":
                    var h = Memory.Holding;
                    data = "IP1=" + (h[0x21A] >> 8) + "." + (h[0x21A] & 0xFF) + "." + (h[0x21B] >> 8) + "." + (h[0x21B] & 0xFF) + ";Port1=" + h[0x21C];
                    for (int i = 1; i < 5; i++) data += ";IP" + (i + 1) + "=" + ServerIp[i] + ";Port" + (i + 1) + "=" + ServerPort[i];
                    break;
                case "1066":
                    string[] ip = Get(cp, "IP1").Split('.');
                    if (ip.Length == 4 && ip.All(x => byte.TryParse(x, out _)))
                    {
                        Memory.Holding[0x21A] = (ushort)(byte.Parse(ip[0]) << 8 | byte.Parse(ip[1]));
                        Memory.Holding[0x21B] = (ushort)(byte.Parse(ip[2]) << 8 | byte.Parse(ip[3]));
                    }
                    int port;
                    if (int.TryParse(Get(cp, "Port1"), out port)) Memory.Holding[0x21C] = (ushort)port;
                    for (int i = 1; i < 5; i++)
                    {
                        ServerIp[i] = Get(cp, "IP" + (i + 1));
                        int.TryParse(Get(cp, "Port" + (i + 1)), out ServerPort[i]);
                    }
                    break;
                case "1073": data = "IccId=" + Memory.GetText(0x212, 7); break;
                case "1074": data = "LacCi=" + LacCi; break;
                // This stub sets Realtime and answers 2011 with one real-time data frame only.
                // Under HJ 212, a device that receives 2011 keeps uploading real-time data every
                // RtdInterval until 2012 stops it.
                case "2011": Realtime = true; data = Realtime212(); break;
                case "2012": Realtime = false; break;
                default: known = false; break;
            }
            string qn = Get(head, "QN"), tail = ";PW=" + Get(head, "PW") + ";MN=" + Get(head, "MN") + ";Flag=4;CP=&&";
            string reply = Frame212("QN=" + qn + ";ST=91;CN=9011" + tail + "QnRtn=" + (known ? 1 : 2) + "&&");
            if (data != null) reply += Frame212("QN=" + qn + ";ST=" + Get(head, "ST") + ";CN=" + cn + tail + data + "&&");
            if (known && cn != "2011") reply += Frame212("QN=" + qn + ";ST=91;CN=9012" + tail + "ExeRtn=1&&");
            return Encoding.ASCII.GetBytes(reply);
        }

        // Real-time values: codes 01-03 I a,b,c, 04 leakage, 05/06 total P/Q, 07/08 total active/reactive energy,
        // 09 total PF, 10-12 U a,b,c, 17-19 P, 20-22 Q, 23-25 PF, 26-28 active, 29-31 reactive energy a,b,c, 32 F.
        string Realtime212()
        {
            int[] at = { 3, 4, 5, 6, 10, 14, 26, 30, 22, 0, 1, 2, 7, 8, 9, 11, 12, 13, 19, 20, 21, 23, 24, 25, 27, 28, 29, 35 };
            int[] code = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32 };
            string s = "DataTime=" + (DateTime.Now + ClockOffset).ToString("yyyyMMddHHmmss");
            for (int i = 0; i < at.Length; i++) s += ";e" + code[i].ToString("00") + "-Rtd=" + Values[at[i]].ToString("0.###");
            return s;
        }

        static Dictionary<string, string> Pairs(string s) =>
            s.Split(';', ',').Where(p => p.IndexOf('=') > 0).GroupBy(p => p.Substring(0, p.IndexOf('=')))
             .ToDictionary(g => g.Key, g => g.Last().Substring(g.Key.Length + 1));

        static string Get(Dictionary<string, string> d, string k) => d.TryGetValue(k, out string v) ? v : "";

        static string Frame212(string data) => "##" + data.Length.ToString("D4") + data + Crc212(data).ToString("X4") + "\r\n";

        // HJ 212 CRC: register 0xFFFF; per byte: register = (register >> 8) ^ byte, then 8 shifts XORing 0xA001 on a 1 bit.
        static int Crc212(string data)
        {
            int crc = 0xFFFF;
            foreach (byte b in Encoding.ASCII.GetBytes(data))
            {
                crc = (crc >> 8) ^ b;
                for (int i = 0; i < 8; i++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return crc;
        }
    }
}
