using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Sunny.UI.ClassA
{
    /// <summary>
    /// Mailbox of the 4G / Wi-Fi terminals. The terminals connect to this program (one TCP listener on
    /// setting ServerPort); each good frame waits in turn, then leaves its ID, data and code here.
    /// Frame: head(2) total length(2) 01 01 ID(16) code(2) data length(2) data CRC(lo, hi);
    /// the head is 06 01 from a terminal and 01 06 to it.
    /// </summary>
    public static class s4G
    {
        public static byte[] ucReceiveData = new byte[1100];
        public static byte[] BUFF = new byte[1024];
        public static int iReceiveLen;
        public static string IMEI;

        /// <summary>
        /// Code of the frame the page is to take; the page takes it by setting this back to 0. Frames that
        /// come in meanwhile wait in the order they came, and the next is handed on when the page looks
        /// again after that (not while it still reads the one it took). A frame that the page leaves for
        /// PassOverMs (it has no case for it) gives way to the next, so one such frame cannot hold up the rest.
        /// </summary>
        public static ushort ReceiveFunc
        {
            get
            {
                lock (sync)
                {
                    if (waiting.Count > 0 && (receiveFunc == 0 || shownFor.ElapsedMilliseconds > PassOverMs)) HandOn();
                    return receiveFunc;
                }
            }
            set
            {
                receiveFunc = value;
                shownFor.Restart();
            }
        }

        public const int PassOverMs = 1000;
        private static volatile ushort receiveFunc;
        private static readonly Stopwatch shownFor = new Stopwatch();
        internal static readonly Queue<(string id, ushort code, byte[] data)> waiting = new Queue<(string id, ushort code, byte[] data)>();

        internal static readonly object sync = new object();
        internal static readonly Dictionary<string, NetworkStream> links = new Dictionary<string, NetworkStream>();
        private static string lastEndpoint, lastId;
        private static TcpListener listener;

        /// <summary>Starts listening for terminals on the port; false when the port cannot be had.</summary>
        public static bool Listen(int port)
        {
            try
            {
                listener = new TcpListener(IPAddress.Any, port);
                listener.Start();
            }
            catch (SocketException ex)
            {
                Trace.WriteLine("terminal listener on " + port + ": " + ex.Message);
                return false;
            }
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = listener.AcceptTcpClient(); }
                    catch (Exception) { return; }
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
            return true;
        }

        private static void Serve(TcpClient client)
        {
            string endpoint = client.Client.RemoteEndPoint.ToString();
            NetworkStream stream = client.GetStream();
            lock (sync)
            {
                links[endpoint] = stream;
                lastEndpoint = endpoint;
                lastId = null;
            }
            var pending = new List<byte>();
            byte[] chunk = new byte[2048];
            try
            {
                int n;
                while ((n = stream.Read(chunk, 0, chunk.Length)) > 0)
                {
                    for (int i = 0; i < n; i++) pending.Add(chunk[i]);
                    while (TakeFrame(pending, out byte[] frame))
                        Receive(frame, frame.Length, endpoint);
                }
            }
            catch (Exception) { }
            lock (sync) links.Remove(endpoint);
            client.Close();
        }

        /// <summary>Takes one whole frame off the front of the bytes received, skipping bytes that cannot start one.</summary>
        internal static bool TakeFrame(List<byte> pending, out byte[] frame)
        {
            frame = null;
            while (true)
            {
                while (pending.Count >= 2 && !(pending[0] == 0x06 && pending[1] == 0x01)) pending.RemoveAt(0);
                if (pending.Count < 4) return false;
                int len = (pending[2] << 8) | pending[3];
                if (len < 28 || len > 28 + ucReceiveData.Length) { pending.RemoveAt(0); continue; }
                if (pending.Count < len) return false;
                frame = pending.GetRange(0, len).ToArray();
                pending.RemoveRange(0, len);
                return true;
            }
        }

        /// <summary>Checks a frame from a terminal and hands it on; false when it is not a good frame.</summary>
        public static bool Receive(byte[] frame, int len, string endpoint)
        {
            if (len < 28 || frame[0] != 0x06 || frame[1] != 0x01) return false;
            byte[] crc = MODBUS.CRC16(frame, 0, len - 2);
            if (crc[1] != frame[len - 2] || crc[0] != frame[len - 1]) return false;
            int dataLen = (frame[24] << 8) | frame[25];
            if (dataLen > len - 28 || dataLen > ucReceiveData.Length) return false;
            string id = Encoding.GetEncoding("GBK").GetString(frame, 6, 16).TrimEnd('\0');
            ushort code = (ushort)((frame[22] << 8) | frame[23]);
            lock (sync)
            {
                lastEndpoint = endpoint;
                lastId = id;
                LANTEDEX1014_W.Seen(id, endpoint);
                if (code == 0x1000)
                    FCommon1.CommonRes.LANTEDEX1014_WriteIMEI_IP(id, frame, len, endpoint, true);
                byte[] data = new byte[dataLen];
                Array.Copy(frame, 26, data, 0, dataLen);
                waiting.Enqueue((id, code, data));
            }
            return true;
        }

        /// <summary>Leaves the next waiting frame's ID, data and code in the mailbox, the code last.</summary>
        private static void HandOn()
        {
            var next = waiting.Dequeue();
            IMEI = next.id;
            LANTEDEX1014_W.ID = next.id;
            Array.Clear(ucReceiveData, 0, ucReceiveData.Length);
            Array.Copy(next.data, ucReceiveData, next.data.Length);
            iReceiveLen = next.data.Length;
            ReceiveFunc = next.code;
        }

        /// <summary>Builds the frame of a request to the terminal with that ID.</summary>
        public static byte[] Packet(string id, ushort code, byte[] data, int len)
        {
            byte[] packet = new byte[len + 28];
            packet[0] = 0x01;
            packet[1] = 0x06;
            MODBUS.U16T0Array((ushort)(len + 28), packet, 2);
            packet[4] = 0x01;
            packet[5] = 0x01;
            byte[] idBytes = Encoding.GetEncoding("GBK").GetBytes(id ?? "");
            Array.Copy(idBytes, 0, packet, 6, Math.Min(16, idBytes.Length));
            MODBUS.U16T0Array(code, packet, 22);
            MODBUS.U16T0Array((ushort)len, packet, 24);
            Array.Copy(data, 0, packet, 26, len);
            byte[] crc = MODBUS.CRC16(packet, 0, len + 26);
            packet[len + 26] = crc[1];
            packet[len + 27] = crc[0];
            return packet;
        }

        internal static void SendTo(string endpoint, string id, ushort code, byte[] data, int len)
        {
            byte[] packet = Packet(id, code, data, len);
            lock (sync)
            {
                if (endpoint == null || !links.TryGetValue(endpoint, out NetworkStream stream)) return;
                try { stream.Write(packet, 0, packet.Length); }
                catch (Exception ex) { Trace.WriteLine("terminal " + endpoint + ": " + ex.Message); }
            }
        }

        /// <summary>Sends a request to the terminal that spoke last.</summary>
        public static void SendData(ushort code, byte[] data, int len)
        {
            SendTo(lastEndpoint, lastId, code, data, len);
        }
    }

    /// <summary>Table of the Wi-Fi sockets connected to this program (LANTEDEX1014).</summary>
    public static class LANTEDEX1014_W
    {
        public const int Max = 100;
        public static string[] DeviceIMEI = new string[Max];
        public static string[] DeviceIP = new string[Max];
        /// <summary>Each device's last info frame (0x1000) as received; byte 0 is 06 while it is online.</summary>
        public static byte[,] DeviceDATA = new byte[Max, 1100];
        public static DateTime[] DATA_Time = new DateTime[Max];
        public static float[] DATA_Current = new float[10000];
        public static int DATA_Cnt;
        /// <summary>ID of the device that spoke last, and of the one chosen on the page.</summary>
        public static string ID, SendID, IapSendIP;
        /// <summary>Set when the table changed, so the page rebuilds its device tree.</summary>
        public static bool Login;

        /// <summary>Index of the device, added to the table when new; -1 when the table is full.</summary>
        internal static int IndexOf(string id)
        {
            int free = -1;
            for (int i = 0; i < Max; i++)
            {
                if (DeviceIMEI[i] == id) return i;
                if (DeviceIMEI[i] == null && free < 0) free = i;
            }
            if (free >= 0) DeviceIMEI[free] = id;
            return free;
        }

        internal static void Seen(string id, string endpoint)
        {
            int i = IndexOf(id);
            if (i < 0) return;
            DeviceIP[i] = endpoint;
            DATA_Time[i] = DateTime.Now;
        }

        /// <summary>Sends a request to the device at that endpoint.</summary>
        public static void SendData(ushort code, byte[] data, int len, string ip)
        {
            int i = Array.IndexOf(DeviceIP, ip);
            s4G.SendTo(ip, i < 0 ? SendID : DeviceIMEI[i], code, data, len);
        }
    }

    /// <summary>Frames LANTEDEX1014 receives on its own UDP socket.</summary>
    public static class UDP_Receivce
    {
        public static int Num;
        public static string[] DeviceIP = new string[1000];
        public static byte[,] DeviceDATA = new byte[1000, 1100];
    }
}

namespace FCommon1
{
    public static partial class CommonRes
    {
        /// <summary>Records a device's info frame and its online state in the Wi-Fi socket table; the page's device tree follows it.</summary>
        public static void LANTEDEX1014_WriteIMEI_IP(string imei, byte[] buf, int len, string ip, bool online)
        {
            lock (Sunny.UI.ClassA.s4G.sync)
            {
                int i = Sunny.UI.ClassA.LANTEDEX1014_W.IndexOf(imei);
                if (i < 0) return;
                for (int j = 0; j < Math.Min(len, 1100); j++) Sunny.UI.ClassA.LANTEDEX1014_W.DeviceDATA[i, j] = buf[j];
                if (!online) Sunny.UI.ClassA.LANTEDEX1014_W.DeviceDATA[i, 0] = 0;
                Sunny.UI.ClassA.LANTEDEX1014_W.Login = true;
            }
        }
    }
}
