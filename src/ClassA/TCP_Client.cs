using System;
using System.Configuration;
using System.Net.Sockets;
using System.Threading;

namespace Sunny.UI.ClassA
{
    /// <summary>
    /// LANTEDEX655's TCP client link to the device at setting TcpServer (host:port), connected on the first send.
    /// Each reply is left in MODBUS.ucRxData, then its length in DLT645.RxLen, then Received gets the
    /// Button_Name of the last request sent (a late reply to an earlier request is told apart by its length).
    /// </summary>
    public static class TCP_Client
    {
        public static string Server = ConfigurationManager.AppSettings["TcpServer"] ?? "127.0.0.1:502";
        public static string Button_Name = "";
        public static Action<string> Received;
        private static TcpClient client;

        public static bool SendData(byte[] buf, int len)
        {
            try
            {
                if (client == null || !client.Connected)
                {
                    string[] hp = Server.Split(':');
                    TcpClient c = new TcpClient();
                    c.Connect(hp[0], int.Parse(hp[1]));
                    client = c;
                    new Thread(() => Receive(c)) { IsBackground = true }.Start();
                }
                client.GetStream().Write(buf, 0, len);
                return true;
            }
            catch (Exception ex)
            {
                GlobalData.FillLogStr("TCP_Client " + Server + ": " + ex.Message);
                client = null;
                return false;
            }
        }

        private static void Receive(TcpClient c)
        {
            byte[] buf = new byte[1024];
            try
            {
                NetworkStream s = c.GetStream();
                int n;
                while ((n = s.Read(buf, 0, buf.Length)) > 0)
                {
                    // a reply ends after 50 ms of silence
                    while (n < buf.Length && c.Client.Poll(50000, SelectMode.SelectRead))
                    {
                        int k = s.Read(buf, n, buf.Length - n);
                        if (k <= 0) break;
                        n += k;
                    }
                    Array.Copy(buf, MODBUS.ucRxData, n);
                    DLT645.RxLen = n;
                    Received?.Invoke(Button_Name);
                }
            }
            catch (Exception) { }
            c.Close();
        }
    }
}
