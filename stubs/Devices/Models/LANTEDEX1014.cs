// Stand-in for the LANTEDEX1014 Wi-Fi socket: logs in to the program's listener with its info frame and answers 0x1001-0x1008, 0x2001.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace Stubs.Devices
{
    public class Model_LANTEDEX1014 : DeviceModel
    {
        public ushort Model = 0x1014, Hardware = 0x0100, Software = 0x0102, Protocol = 0x0100;
        public string Alias, WifiName, WifiPassword, Network, Mac, Server;
        public ushort Heartbeat;
        public string[] FactoryPasswords = { "mima12345678", "88888888", "12345678", "66666666", "lantedex" };
        public string[] Passwords;
        public double Voltage, Current, PowerFactor, Frequency, EnergyWh;
        public int Resets;
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private double lastHours, phase;

        protected virtual ushort InfoCode => 0x1000;   // code of the info frame (login of the connected socket)

        public override void Seed()
        {
            Alias = "1#插座";
            WifiName = "LTD-Office";
            WifiPassword = "12345678";
            Network = "192.168.1.23,255.255.255.0,192.168.1.1,192.168.1.1";
            Mac = "A0B1C2D3E4F5";
            Server = "127.0.0.1,9000";
            Heartbeat = 60;
            Passwords = (string[])FactoryPasswords.Clone();
            Voltage = 220.5; Current = 1.234; PowerFactor = 0.98; Frequency = 50.0; EnergyWh = 12345;
        }

        public override KeyValuePair<ushort, byte[]>? Login() => Reply(InfoCode, Info());

        // Info layout (data bytes): model(2) | alias(16) | "wifi,password"(50) | "ip,mask,gateway,dns"(70) | MAC(12) | hardware, software, protocol version(2 each).
        public byte[] Info()
        {
            var d = new List<byte> { (byte)(Model >> 8), (byte)Model };
            Field(d, Alias, 16);
            Field(d, WifiName + "," + WifiPassword, 50);
            Field(d, Network, 70);
            Field(d, Mac, 12);
            foreach (ushort v in new[] { Hardware, Software, Protocol }) { d.Add((byte)(v >> 8)); d.Add((byte)v); }
            return d.ToArray();
        }

        // 0x2001 reply layout: U/100 (2) | I/1000 (2) | P/10 W (2) | E/1000 kWh (4) | PF/1000 (2) | F/100 (2).
        public byte[] Measurements()
        {
            Accumulate();
            uint e = (uint)EnergyWh;
            return U16(Voltage * 100).Concat(U16(Current * 1000)).Concat(U16(Power * 10))
                .Concat(new[] { (byte)(e >> 24), (byte)(e >> 16), (byte)(e >> 8), (byte)e })
                .Concat(U16(PowerFactor * 1000)).Concat(U16(Frequency * 100)).ToArray();
        }

        // 0x2000 data: five current samples, mA each (the load drifts a little around Current).
        public byte[] Samples()
        {
            var d = new List<byte>();
            for (int i = 0; i < 5; i++, phase += 0.3) d.AddRange(U16((Current + 0.05 * Math.Sin(phase)) * 1000));
            return d.ToArray();
        }

        public double Power => Voltage * Current * PowerFactor;

        public override IEnumerable<KeyValuePair<ushort, byte[]>> AnswerTerminal(ushort code, byte[] data)
        {
            byte op = data.Length > 0 ? data[0] : (byte)0;
            string text = ModbusMemory.Gbk.GetString(data, Math.Min(1, data.Length), Math.Max(0, data.Length - 1));
            switch (code)
            {
                case 0x1001:
                    yield return Reply(0x9001, Info());
                    break;
                case 0x1002:   // server "ip,port": 01 read, 02 write
                    if (op == 2) Server = text;
                    yield return Reply(0x9002, op == 1 ? Op(1, Server) : new byte[] { op });
                    break;
                case 0x1003:   // heartbeat seconds: 01 read, 02 write U16
                    if (op == 2 && data.Length >= 3) Heartbeat = (ushort)(data[1] << 8 | data[2]);
                    yield return Reply(0x9003, op == 1 ? new byte[] { 1, (byte)(Heartbeat >> 8), (byte)Heartbeat } : new byte[] { op });
                    break;
                case 0x1004:   // alias (the whole data); the socket reports its new info
                    Alias = ModbusMemory.Gbk.GetString(data.Take(16).ToArray()).TrimEnd('\0');
                    yield return Reply(InfoCode, Info());
                    break;
                case 0x1005:   // default Wi-Fi passwords: 01 read all "n pwd;" x5, 02 n pwd; write, 03 n back to factory
                    if (op == 1)
                    {
                        var d = new List<byte> { 1 };
                        for (int i = 0; i < 5; i++) { d.Add((byte)(i + 1)); d.AddRange(ModbusMemory.Gbk.GetBytes(Passwords[i])); d.Add((byte)';'); }
                        yield return Reply(0x9005, d.ToArray());
                    }
                    else if ((op == 2 || op == 3) && data.Length >= 2 && data[1] >= 1 && data[1] <= 5)
                    {
                        int n = data[1] - 1;
                        Passwords[n] = op == 3 ? FactoryPasswords[n] : ModbusMemory.Gbk.GetString(data.Skip(2).TakeWhile(b => b != ';').ToArray());
                        yield return Reply(0x9005, new[] { op, data[1] });
                    }
                    break;
                case 0x1006:   // Wi-Fi to join "name,password": 01 read, 02 write
                    if (op == 2)
                    {
                        int c = text.IndexOf(',');
                        WifiName = c < 0 ? text : text.Substring(0, c);
                        WifiPassword = c < 0 ? "" : text.Substring(c + 1);
                    }
                    yield return Reply(0x9006, op == 1 ? Op(1, WifiName + "," + WifiPassword) : new byte[] { op });
                    break;
                case 0x1007:   // reset: the socket restarts and reports its info again
                    Resets++;
                    yield return Reply(InfoCode, Info());
                    break;
                case 0x1008:   // energy clear
                    Accumulate();
                    EnergyWh = 0;
                    yield return Reply(0x1008, new byte[] { 1 });
                    break;
                case 0x2001:   // measurements refresh
                    yield return Reply(0xA001, Measurements());
                    break;
            }
        }

        private void Accumulate()
        {
            double h = clock.Elapsed.TotalHours;
            EnergyWh += Power * (h - lastHours);
            lastHours = h;
        }

        private static KeyValuePair<ushort, byte[]> Reply(ushort code, byte[] data) => new KeyValuePair<ushort, byte[]>(code, data);

        private static byte[] Op(byte op, string s) => new[] { op }.Concat(ModbusMemory.Gbk.GetBytes(s)).ToArray();

        private static byte[] U16(double v) { ushort u = (ushort)Math.Round(v); return new[] { (byte)(u >> 8), (byte)u }; }

        private static void Field(List<byte> d, string s, int len)
        {
            byte[] b = ModbusMemory.Gbk.GetBytes(s ?? "");
            for (int i = 0; i < len; i++) d.Add(i < b.Length ? b[i] : (byte)0);
        }
    }
}
