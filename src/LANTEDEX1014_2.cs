/*
 * Configures one device over UDP from a WinForms page: button handlers build request frames, and a
 * background thread plus a UI timer receive and decode the replies. Every request goes through
 * UDPSendPacketToWifi, which adds a header with the typed device ID, a function code, the payload
 * length and a two-byte CRC, then broadcasts the frame to port 4002. ReceiveMsg blocks on the
 * socket and hands each datagram to UDP_Check, which copies it into the single shared buffer
 * revData under rxLock. timer1_Tick polls that buffer every 10 ms on the UI thread, checks and
 * decodes one frame, fills the matching controls, and marks the buffer empty. GetLocalIp must run
 * before UDP_Start, because the socket binds to the address that GetLocalIp puts into uiComboBox1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Sunny.UI;
using Sunny.UI.ClassA;

namespace Sunny.UI.Demo
{
  /// <summary>
  /// A page with a fixed control layout; all network traffic runs through its shared receive buffer
  /// and its frame builder.
  /// </summary>
  public class LANTEDEX1014_2 : UIPage
{
    /// <summary>
    /// A row item whose ToString returns Index, so a list control displays the index text.
    /// </summary>
    public class Data
    {
        public string Index { get; set; }
        public string Time { get; set; }
        public string Channel1 { get; set; }

        public override string ToString()
        {
            return Index;
        }
    }

        private static Socket server_client;
        private List<Data> datas = new List<Data>();
        private UdpClient UDPsend;
        private DateTime current_time = new DateTime();

        /// <summary>
        /// Holds a hex dump of the last frame that timer1_Tick handled, rebuilt from scratch for
        /// each frame.
        /// </summary>
        public static StringBuilder LogData = new StringBuilder();

        /// <summary>
        /// The one slot between the receive thread and the UI timer; a newer datagram overwrites a
        /// frame the timer has not read yet.
        /// </summary>
        byte[] revData = new byte[1024];
        /// <summary>
        /// Number of valid bytes in revData; 0 means nothing is pending, and timer1_Tick sets it
        /// back to 0 once it has used a frame.
        /// </summary>
        int usRxLen = 0;
        /// <summary>
        /// Guards revData and usRxLen together, so the timer never reads a frame that is only half
        /// copied.
        /// </summary>
        private readonly object rxLock = new object();
        private Thread RThread = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer3;
        private UIToolTip uiToolTip1;
        private UIToolTip uiToolTip2;
        private ImageList imageList1;
        private UIMillisecondTimer uiMillisecondTimer3;
        private UITextBox uiTextBox7;
        private UIPanel uiPanel7;
        private System.Windows.Forms.Timer timer4;
        private UIComboBox uiComboBox3;
        private UITextBox uiTextBox1;
        private UITextBox uiTextBox2;
        private UITextBox uiTextBox3;
        private UITextBox uiTextBox4;
        private UITextBox uiTextBox9;
        private UITextBox uiTextBox10;
        private UITextBox uiTextBox5;
        private UIGroupBox uiGroupBox5;
        private UISymbolButton uiSymbolButton2;
        private UITextBox uiTextBox13;
        private UISymbolButton uiSymbolButton14;
        private UIGroupBox uiGroupBox3;
        private UISymbolButton uiSymbolButton5;
        private UITextBox uiTextBox6;
        private UIGroupBox uiGroupBox8;
        private UISymbolButton uiSymbolButton4;
        private UISymbolButton uiSymbolButton3;
        private System.Windows.Forms.Label label2;
        private UIIntegerUpDown uiIntegerUpDown4;
        private UIGroupBox uiGroupBox4;
        private UISymbolButton uiSymbolButton11;
        private UISymbolButton uiSymbolButton9;
        private UISymbolButton uiSymbolButton8;
        private UISymbolButton uiSymbolButton7;
        private UISymbolButton uiSymbolButton6;
        private UITextBox uiTextBox8;
        private UILabel uiLabel5;
        private UITextBox uiTextBox11;
        private UILabel uiLabel4;
        private UITextBox uiTextBox12;
        private UILabel uiLabel3;
        private UITextBox uiTextBox14;
        private UILabel uiLabel2;
        private UITextBox uiTextBox15;
        private UILabel uiLabel6;
        private UISymbolButton uiSymbolButton12;
        private UIGroupBox uiGroupBox6;
        private UISymbolButton uiSymbolButton15;
        private UITextBox uiTextBox16;
        private UISymbolButton uiSymbolButton16;
        private UIComboBox uiComboBox1;
        private UIScrollingText uiScrollingText1;
        private UITextBox uiTextBox17;
        private UISymbolButton uiSymbolButton17;
        private UISymbolButton uiSymbolButton1;


        /// <summary>
        /// Controls must exist before the timers start and before GetLocalIp fills uiComboBox1;
        /// UDP_Start then binds to the address shown in that combo box.
        /// </summary>
        public LANTEDEX1014_2()
        {
            InitializeComponent();
            timer1.Start();
            GetLocalIp();
            UDP_Start();
            timer3.Start();
        }


        /// <summary>
        /// Builds a 13-row table: column 0 holds the two-digit row number (row 5 gives "05"),
        /// column 1 the field caption, column 2 starts empty; the 0x9001 branch of timer1_Tick
        /// fills column 2 by the same row numbers.
        /// </summary>
        private void ShowUiDataGridView1()
        {
            int i;
            string[,] strText = new string[,]
            {
                {"","设备ID","" },
                {"","产品型号","" },
                {"","设备别名","" },
                {"","连接WIFI名称","" },
                {"","连接WIFI密码","" },
                {"","设备本地IP","" },
                {"","设备本地子网掩码","" },
                {"","设备本地网关","" },
                {"","设备本地DNS","" },
                {"","设备MAC地址","" },
                {"","硬件版本","" },
                {"","软件版本","" },
                {"","协议版本","" },
            };
            
            
            for(i=0;i<strText.GetLength(0);i++)
            {
                for(int j=0;j<3;j++)
                {
                    Write_uiDataGridView1_Data(i, j, strText[i, j]);
                    Write_uiDataGridView1_Data(i, 0, i.ToString("00"));
                }
            }
        }

        private delegate void PrintRecvMssgDelegate(string s);

        private void Write_uiDataGridView1_Data(int Rows, int Cells, string Text)
        {
        }

        /// <summary>
        /// Runs every 10 ms on the UI thread and handles at most one frame per tick, while holding
        /// rxLock for the whole decode.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lock (rxLock)
            {
            // Nothing pending, so the tick ends without touching any control.
            if (usRxLen == 0) return;
            byte[] s_id = new byte[16];
            byte[] s_p_id = new byte[100];
            byte[] s_modbusData = new byte[1100];
            int i=0;

            // A frame shorter than 28 bytes, the header plus CRC with no payload, returns early
            // and leaves usRxLen set, so the same bytes are checked again on the next tick until a
            // new datagram replaces them.
            if (usRxLen < 28) return;
            if ((revData[0] != 0x06) && (revData[1] != 0x01)) return;
            // The CRC covers every byte except the last two; the frame must carry crc16[1] then
            // crc16[0], the same order UDPSendPacketToWifi writes.
            byte[] crc16 = MODBUS.CRC16(revData, 0, usRxLen - 2);
            if ((crc16[1] != revData[usRxLen - 2]) || (crc16[0] != revData[usRxLen - 1])) return;

            // Payload length, big-endian from bytes 24 and 25; bytes 0x00 0x05 give 5, and a
            // 33-byte frame can carry up to 33 - 28 = 5 payload bytes.
            ushort rxLen = (ushort)((ushort)(revData[24] << 8 & 0xff00) + (revData[25]));
            // A declared length larger than the frame or than s4G.ucReceiveData throws the frame
            // away, so the copy below never runs past either buffer.
            if (rxLen > usRxLen - 28 || rxLen > s4G.ucReceiveData.Length)
            {
                usRxLen = 0;
                return;
            }

            // Bytes 6 to 21 carry the 16-byte device ID; zero padding decodes as trailing NUL
            // characters.
            System.Array.Copy(revData, 6, s_id, 0, 16);
            string s_ID = Encoding.GetEncoding("GBK").GetString((s_id.Skip(0).Take(16).ToArray()));
            s4G.ReceiveFunc = (ushort)((ushort)(revData[22 ] << 8 & 0xff00) + (revData[23]));
            s4G.iReceiveLen = rxLen;
            // Clearing first means that bytes past the new payload never keep data from an
            // earlier, longer frame.
            System.Array.Clear(s4G.ucReceiveData,0,s4G.ucReceiveData.Length);
            System.Array.Copy(revData, 26, s4G.ucReceiveData, 0, s4G.iReceiveLen);

            current_time = DateTime.Now;

            switch (s4G.ReceiveFunc )
            {
                case 0x9001:

                    // The whole frame, header included, goes into MODBUS.ucRxData, so the offsets
                    // below count from the start of the frame and the payload begins at 26.
                    System.Array.Copy(revData, MODBUS.ucRxData, Math.Min(usRxLen, MODBUS.ucRxData.Length));
                    
                    string s_productsn = Encoding.GetEncoding("GBK").GetString((MODBUS.ucRxData.Skip(28).Take(16).ToArray()));

                    Write_uiDataGridView1_Data(0, 2, s_ID);
                    // Two model bytes are shown as hex, so 0x12 0x34 becomes "1234".
                    Write_uiDataGridView1_Data(1, 2, MODBUS.ucRxData[26].ToString("X2")+ MODBUS.ucRxData[27].ToString("X2"));
                    Write_uiDataGridView1_Data(2, 2, s_productsn);
                    s_productsn = Encoding.GetEncoding("GBK").GetString((MODBUS.ucRxData.Skip(44).Take(50).ToArray()));

                    // Bytes 44 to 93 hold "name,password"; a text with no comma leaves everything
                    // in a[0], and the password falls back to an empty string.
                    string[] a = s_productsn.Split(',');
                    
                    Write_uiDataGridView1_Data(3, 2, a[0]);
                    // The password ends at its first NUL, which cuts off the zero padding of the
                    // fixed 50-byte field.
                    a = (a.Length > 1 ? a[1] : "").Split('\0');
                    Write_uiDataGridView1_Data(4, 2, a[0]);

                    // Bytes 94 to 163 hold four comma-separated values for rows 5 to 8; any value
                    // that is missing shows as empty.
                    s_productsn = Encoding.GetEncoding("GBK").GetString((MODBUS.ucRxData.Skip(94).Take(70).ToArray()));
                    string[] b = s_productsn.Split(',');
                    Write_uiDataGridView1_Data(5, 2, b[0] );
                    Write_uiDataGridView1_Data(6, 2, b.Length > 1 ? b[1] : "");
                    Write_uiDataGridView1_Data(7, 2, b.Length > 2 ? b[2] : "");
                    b = (b.Length > 3 ? b[3] : "").Split('\0');
                    Write_uiDataGridView1_Data(8, 2, b[0]);

                    s_productsn = Encoding.GetEncoding("GBK").GetString((MODBUS.ucRxData.Skip(164).Take(12).ToArray()));
                    Write_uiDataGridView1_Data(9, 2, s_productsn );

                    // Each version is "V" followed by two hex bytes, so 0x01 0x02 shows as
                    // "V0102".
                    Write_uiDataGridView1_Data(10, 2, "V" + MODBUS.ucRxData[176].ToString("X2") + MODBUS.ucRxData[177].ToString("X2"));
                    Write_uiDataGridView1_Data(11, 2, "V" + MODBUS.ucRxData[178].ToString("X2") + MODBUS.ucRxData[179].ToString("X2"));
                    Write_uiDataGridView1_Data(12, 2, "V" + MODBUS.ucRxData[180].ToString("X2") + MODBUS.ucRxData[181].ToString("X2"));
                    break;
                case 0x9002:
                    // The first payload byte tells the replies apart: 1 is a read reply whose
                    // remaining bytes are GBK text, 2 is a write acknowledgement.
                    switch (s4G.ucReceiveData[0]){
                    case 1://读
                        uiTextBox13.Text = Encoding.GetEncoding("GBK").GetString((s4G.ucReceiveData.Skip(1).Take(s4G.iReceiveLen - 1).ToArray()));
                        break;
                    case 2://写
                        break;
                    default:
                        break;
                    }
                    break;
                case 0x9003:
                    switch (s4G.ucReceiveData[0]){
                    case 1://读
                        // The value is read from payload offset 1 and shown in the up-down control
                        // that uiSymbolButton4_Click later sends back.
                        uiIntegerUpDown4.Value = (int)MODBUS.ArrayToUInt16(s4G.ucReceiveData, 1);
                        break;
                    case 2://写
                        
                        break;
                    default:
                        break;
                    }
                    break;
                case 0x9005:
                    s4G.ReceiveFunc = 0;
                    switch (s4G.ucReceiveData[0])
                    {
                        case 1://读
                            uiTextBox15.Clear();
                            uiTextBox14.Clear();
                            uiTextBox12.Clear();
                            uiTextBox11.Clear();
                            uiTextBox8.Clear();
                            int index = 0;
                            int len = 0;
                            
                            ShowSuccessTip(s4G.ucReceiveData[0]==1?"读取WIFI密码":"未知错误" ,1000, true);
                            // Reads up to five password entries. Each entry starts with a slot
                            // byte 1 to 5, and the text up to ';' goes to the box of that slot,
                            // the same boxes the five write buttons send.
                            for (i=1; i<6; i++)
                            {
                                // The copy length is capped by the payload length, by the bytes
                                // left after the current entry and by the target buffer; nothing
                                // left to copy ends the loop.
                                int copyLen = Math.Min(Math.Min((int)s4G.iReceiveLen, s4G.ucReceiveData.Length - (index + 1)), MODBUS.ucRxData.Length);
                                if (copyLen <= 0) break;
                                System.Array.Copy(s4G.ucReceiveData, index + 1, MODBUS.ucRxData, 0, copyLen);
                                string str = MODBUS.HexToString(MODBUS.ucRxData, 1, s4G.iReceiveLen);
                                
                                // An entry with no ';' ends the loop, so any boxes it did not
                                // reach stay cleared.
                                len = str.IndexOf(";");
                                if (len < 0) break;
                                // Moves past the slot byte, the text and the ';': an entry at
                                // offset 1 with 3 characters of text puts the next entry at 1 + 3
                                // + 2 = 6.
                                index += len + 2;
                                switch (MODBUS.ucRxData[0])
                                {
                                    case 1:
                                        uiTextBox15.Text = str.Substring(0,len);
                                        break;
                                    case 2:
                                        uiTextBox14.Text = str.Substring(0, len);
                                        break;
                                    case 3:
                                        uiTextBox12.Text = str.Substring(0, len);
                                        break;
                                    case 4:
                                        uiTextBox11.Text = str.Substring(0, len);
                                        break;
                                    case 5:
                                        uiTextBox8.Text = str.Substring(0, len);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            break;
                        case 2://写

                            break;
                        case 3://默认

                            break;
                        default:
                            break;
                    }
                    
                    break;
                case 0x9006:
                    switch (s4G.ucReceiveData[0])
                    {
                        case 1://读
                            uiTextBox16.Text = Encoding.GetEncoding("GBK").GetString((s4G.ucReceiveData.Skip(1).Take(s4G.iReceiveLen - 1).ToArray()));
                            break;
                        case 2://写
                            break;
                    }
                    break;
                case 0x2000:
                    break;
                case 0xA000:
                    break;
                case 0x2001:
                    break;
                case 0xA001:
                    break;
                case 0x1008:
                    break;
                case 0x2006:
                    s4G.ReceiveFunc = 0;
                    ShowSuccessTip("删除成功" ,1000, true);
                    break;
                case 0x2004:
                    s4G.ReceiveFunc = 0;
                    ShowSuccessTip("新建成功" ,1000, true);
                    break;

                default:   
                    break;
            }
            // Cleared after every frame, so no function code carries over to the next frame.
            s4G.ReceiveFunc = 0;
            LogData.Clear();
            // Dumps all 1024 bytes of revData as space-separated hex pairs, not only the usRxLen
            // bytes of this frame.
            foreach (byte bData in revData)
            {
                LogData.Append(bData.ToString("X2") + " ");
            }

            // Marks the slot as used, so the next datagram from UDP_Check is the next one decoded.
            usRxLen = 0;
            }

        }

        private void timer3_Tick(object sender, EventArgs e)
        {
        }

        private void uiToolTip2_Popup(object sender, PopupEventArgs e)
        {
        }

        /// <summary>
        /// Sends function 0x1008 through s4G.SendData with one zero byte and length 0, not through
        /// UDPSendPacketToWifi.
        /// </summary>
        private void uiSymbolButton7_Click(object sender, EventArgs e)
        {
            byte[] b = new byte[2];
            b[0] = 0;
            s4G.SendData((ushort)0x1008, b, 0);
        }

        /// <summary>
        /// Returns true for an empty string; Char.IsNumber also accepts Unicode numerals other than
        /// ASCII digits.
        /// </summary>
        public static bool IsNum(string str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                if (!Char.IsNumber(str, i))
                    return false;

            }
            return true;
        }

        /// <summary>
        /// Lists every IPv4 address of this host in uiComboBox1 and selects the first one; the
        /// return value is the last address found, or an empty string if there is none.
        /// </summary>
        public string GetLocalIp()
        {

            string localIP =String .Empty ;
            uiComboBox1.Items.Clear();
            foreach (IPAddress _IPAddress in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
            {
                // Compares the enum name, so only InterNetwork (IPv4) addresses are listed and
                // IPv6 addresses are skipped.
                if (_IPAddress.AddressFamily.ToString() == "InterNetwork")
                {
                    localIP = _IPAddress.ToString();
                    uiComboBox1.Items.Add(localIP); 
                    uiComboBox1.Text = uiComboBox1.Items[0].ToString();
                }
            }
            return localIP;
            
        }

        /// <summary>
        /// Reloads the address list and binds a new UdpClient with its own receive thread to the
        /// selected address, replacing UDPsend.
        /// </summary>
        private void uiSymbolButton17_Click(object sender, EventArgs e)
        {
            GetLocalIp();
            UDP_Start();
        }

        /// <summary>
        /// Writes the sender endpoint text and a CRLF to the shared log through
        /// GlobalData.FillLogStr.
        /// </summary>
        private void PrintRecMsg(string Msg)
        {
            GlobalData.FillLogStr(string.Format("{0}\r\n", Msg));
        }

        /// <summary>
        /// Runs on the receive thread and only stores the frame; all decoding waits for timer1_Tick
        /// on the UI thread.
        /// </summary>
        private void UDP_Check(string endpoint, byte[] revData1, int len)
        {
            // A datagram longer than 1024 bytes is dropped without a trace and never enters
            // revData.
            if (len > revData.Length) return;
            lock (rxLock)
            {
                System.Array.Copy(revData1, 0, revData, 0, len);
                usRxLen = len;
            }
        }

        /// <summary>
        /// Loops for the life of the process on a background thread; any exception is printed and
        /// the loop receives again.
        /// </summary>
        private void ReceiveMsg(object obj)
        {
            UdpClient pUdpReceive = obj as UdpClient;
            IPEndPoint localEP = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                try
                {
                    // Blocks until a datagram arrives and sets localEP to the sender, which is
                    // then logged.
                    Byte[] ReceiveBytes = pUdpReceive.Receive(ref localEP);  //关联LocalEP
                    PrintRecMsg(localEP?.ToString() ?? "");
                    UDP_Check(localEP?.ToString() ?? "", ReceiveBytes, ReceiveBytes.Length);

                }
                catch (Exception ex)
                {
                    // Printing instead of rethrowing keeps the loop alive after a receive error.
                    Console.WriteLine(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Picks the first local UDP port from 865 up that no active listener uses, binds UDPsend
        /// there and starts the receive thread.
        /// </summary>
        private void UDP_Start()
        {
            int my_port=865;
            bool isportuse = true;

            // Each pass checks the current port and then increments, so the loop ends one past the
            // first free port.
            while (isportuse)
            {
                // 获取本地所有活动的UDP监听终端点
                var activeUDPListners = IPGlobalProperties.GetIPGlobalProperties().GetActiveUdpListeners();
                // 检查端口是否已被使用
                isportuse = activeUDPListners.Any(p => p.Port == my_port);
                my_port++ ;
            }
            // Undoes the last increment: with 865 and 866 busy, the loop ends at 868 and the
            // socket binds to 867.
            my_port = my_port -1;
                // IPAddress.Parse throws if uiComboBox1.Text is empty or not an address, so
                // GetLocalIp must have filled it first.
                UDPsend = new UdpClient(new IPEndPoint(IPAddress.Parse(uiComboBox1.Text) , my_port));    //创建UdpClient对象，绑定到设备的IP及port
                IPEndPoint remoteIpPoint = new IPEndPoint(GlobalData.ApBroadcast, 4002);  //创建一个终结点指向对方的IP及port，作为远端主机
                Thread th = new Thread(ReceiveMsg);      //创建接受数据线程
                // A background thread does not keep the process alive after the page closes.
                th.IsBackground = true;
                th.Start(UDPsend);

        }

        /// <summary>
        /// Every request goes to GlobalData.ApBroadcast on port 4002 from the port UDP_Start bound.
        /// </summary>
        private void UDP_Send(byte[] Data, ushort len)
        {
            IPEndPoint remoteIpPoint = new IPEndPoint(GlobalData.ApBroadcast, 4002);
            UDPsend.Send(Data, len, remoteIpPoint);

        }


        /// <summary>
        /// Ends the whole process, which also stops the receive thread and its blocking socket.
        /// </summary>
        void CloseForm(object sender, FormClosingEventArgs e)
        {
            Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Encodes s with the given charset and returns the bytes as lowercase hex; when the
        /// separator flag is set, one space goes between bytes, but none after the last.
        /// </summary>
        public static string ToHex(string s, string charset, bool fenge)
        {
            // An odd character count gets a trailing space, so "abc" is encoded as "abc ".
            if ((s.Length % 2) != 0)
            {
                s += " ";//空格
            }
            Encoding chs = Encoding.GetEncoding(charset);
            byte[] bytes = chs.GetBytes(s);
            string str = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                str += string.Format("{0:X}", bytes[i]);
                if (fenge && (i != (bytes.Length - 1)))
                {
                    str += string.Format("{0}", " ");//分隔
                }
            }
            return str.ToLower();
        }

        /// <summary>
        /// Wraps a payload in the frame that timer1_Tick expects back: header, 16-byte ID, function
        /// code, payload length, payload and CRC. It reads the ID from uiTextBox17.
        /// </summary>
        private void UDPSendPacketToWifi(ushort Func, byte[] Data, int len)
           {
            byte[] s_id = new byte[16];
            System.Array.Clear(s_id, 0, 16);
            // An ID shorter than 5 bytes shows an error tip and sends nothing.
            if (Encoding.Default.GetBytes(uiTextBox17.Text).Length < 5)
            {
                ShowErrorTip("ID错误", 1000, true);
                return;
            }
            // The ID is cut to 16 bytes; shorter IDs keep the zero bytes of s_id as padding.
            System.Array.Copy(Encoding.Default.GetBytes(uiTextBox17.Text), s_id, Math.Min(16, Encoding.Default.GetBytes( uiTextBox17.Text).Length));
            // 26 header bytes plus 2 CRC bytes; a 1-byte payload gives a 29-byte frame.
            byte[] packet = new byte[len + 28];
            packet[0] = 0x01;
            packet[1] = 0x06;
            // The total length goes into bytes 2 and 3 big-endian, so 29 is written as 0x00 0x1D.
            ushort length = (ushort)(len + 28);
            packet[2] = (byte)(length >> 8 & 0xff);
            packet[3] = (byte)(length & 0xff);
            packet[4] = 0x01;
            packet[5] = 0x01;
            System.Array.Copy(s_id, 0, packet, 6, 16);
            // Function code in bytes 22 and 23 and payload length in bytes 24 and 25, both
            // big-endian, at the offsets timer1_Tick reads.
            packet[22] = (byte)(Func >> 8 & 0xff);
            packet[23] = (byte)(Func & 0xff);
            packet[24] = (byte)(len >> 8 & 0xff);
            packet[25] = (byte)(len & 0xff);
            System.Array.Copy(Data, 0, packet, 26, len);
            // CRC over everything before it, stored high index first (crc16[1] then crc16[0]),
            // matching the check in timer1_Tick.
            byte[] crc16 = MODBUS.CRC16(packet, 0, len + 26);
            packet[len + 26] = crc16[1];
            packet[len + 27] = crc16[0];
            UDP_Send(packet, (ushort)packet.Length);
        }

        private void uiSymbolButton9_Click(object sender, EventArgs e)
        {
            int chanel = 0;
            ushort time =0;
            double money = 0.0;
            switch (GlobalData.ControlWay){
            case 0:
                break;
            case 1:
                break;
            case 2:
            break;
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            
        }

        private void uiPanel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Read request 0x1002 with payload byte 1; the box is cleared so that it shows only the
        /// text from the 0x9002 reply.
        /// </summary>
        private void uiSymbolButton14_Click(object sender, EventArgs e)
        {
            MODBUS.ucTxData[0] = 0x01;
            UDPSendPacketToWifi(0x1002, MODBUS.ucTxData,1);
            uiTextBox13.Clear();
        }

        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            string str =  uiTextBox13.Text.Trim();
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(str);
            MODBUS.ucTxData[0] = 0x02;
            System.Array.Copy(bytes, 0, MODBUS.ucTxData, 1, bytes.Length);
            UDPSendPacketToWifi(0x1002, MODBUS.ucTxData, 1 + bytes.Length);
        }

        /// <summary>
        /// Reads the value with function 0x1003; the 0x9003 branch of timer1_Tick fills
        /// uiIntegerUpDown4 from the reply.
        /// </summary>
        private void uiSymbolButton3_Click(object sender, EventArgs e)
        {
            MODBUS.ucTxData[0] = 0x01;
            UDPSendPacketToWifi(0x1003, MODBUS.ucTxData, 1);
            uiIntegerUpDown4.Value  = 0;
        }

        private void uiSymbolButton4_Click(object sender, EventArgs e)
        {
            MODBUS.ucTxData[0] = 0x02;
            // The control is limited to 1 to 65535, so the cast to ushort keeps the value; the
            // payload is 0x02 plus two bytes, 3 bytes in all.
            MODBUS.U16T0Array((ushort)uiIntegerUpDown4.Value, MODBUS.ucTxData, 1);
            UDPSendPacketToWifi(0x1003, MODBUS.ucTxData, 3);
        }

        /// <summary>
        /// Sends the alias as raw GBK bytes under 0x1004, with no read or write prefix byte.
        /// </summary>
        private void uiSymbolButton5_Click(object sender, EventArgs e)
        {
            //输入设备别名
            string s = uiTextBox6.Text;
            byte[] b = Encoding.GetEncoding("gbk").GetBytes(s);
            UDPSendPacketToWifi(0x1004, b, b.Length);
        }

        /// <summary>
        /// Password slot 1: an empty field sends [0x03, 1]; otherwise it sends [0x02, 1, text
        /// bytes, ';']. The other four write buttons do the same for slots 2 to 5.
        /// </summary>
        private void uiSymbolButton6_Click(object sender, EventArgs e)
        {
            byte[] b = MODBUS.StringToByte(uiTextBox15.Text);
            // c is the byte count halved and rounded up; it is zero only when b is empty, which
            // picks the two-byte 0x03 request.
            ushort c = (ushort)((b.Length / 2) + ((b.Length % 2) == 0 ? 0 : 1));
            if(c == 0)
            {
                MODBUS.ucTxData[0] = 0x03;
                MODBUS.ucTxData[1] = 0x01;
                UDPSendPacketToWifi(0x1005, MODBUS.ucTxData, 2);
            }
            else
            {
                MODBUS.ucTxData[0] = 0x02;
                MODBUS.ucTxData[1] = 0x01;
                System.Array.Copy(b, 0, MODBUS.ucTxData, 2, b.Length);
                // 0x3B is ASCII ';', the same terminator the 0x9005 branch of timer1_Tick looks
                // for; a 3-byte text gives a payload of 3 + 3 = 6 bytes.
                MODBUS.ucTxData[b.Length + 2] = 0x3B;
                UDPSendPacketToWifi(0x1005, MODBUS.ucTxData , b.Length + 3);
            }
            
        }

        /// <summary>
        /// Same layout as uiSymbolButton6_Click, for slot 2 and uiTextBox14.
        /// </summary>
        private void uiSymbolButton7_Click_1(object sender, EventArgs e)
        {
            byte[] b = MODBUS.StringToByte(uiTextBox14.Text);
            ushort c = (ushort)((b.Length / 2) + ((b.Length % 2) == 0 ? 0 : 1));
            if (c == 0)
            {
                MODBUS.ucTxData[0] = 0x03;
                MODBUS.ucTxData[1] = 0x02;
                UDPSendPacketToWifi(0x1005, MODBUS.ucTxData , 2);
            }
            else
            {
                MODBUS.ucTxData[0] = 0x02;
                MODBUS.ucTxData[1] = 0x02;
                System.Array.Copy(b, 0, MODBUS.ucTxData, 2, b.Length);
                MODBUS.ucTxData[b.Length + 2] = 0x3B;
                UDPSendPacketToWifi(0x1005, MODBUS.ucTxData , b.Length + 3);
            }
        }

        private void uiSymbolButton8_Click(object sender, EventArgs e)
        {
            byte[] b = MODBUS.StringToByte(uiTextBox12.Text);
            ushort c = (ushort)((b.Length / 2) + ((b.Length % 2) == 0 ? 0 : 1));
            if (c == 0)
            {
                MODBUS.ucTxData[0] = 0x03;
                MODBUS.ucTxData[1] = 0x03;
                UDPSendPacketToWifi(0x1005, MODBUS.ucTxData , 2);
            }
            else
            {
                MODBUS.ucTxData[0] = 0x02;
                MODBUS.ucTxData[1] = 0x03;
                System.Array.Copy(b, 0, MODBUS.ucTxData, 2, b.Length);
                MODBUS.ucTxData[b.Length + 2] = 0x3B;
                UDPSendPacketToWifi(0x1005, MODBUS.ucTxData , b.Length + 3);
            }
        }

        private void uiSymbolButton9_Click_1(object sender, EventArgs e)
        {
            byte[] b = MODBUS.StringToByte(uiTextBox11.Text);
            ushort c = (ushort)((b.Length / 2) + ((b.Length % 2) == 0 ? 0 : 1));
            if (c == 0)
            {
                MODBUS.ucTxData[0] = 0x03;
                MODBUS.ucTxData[1] = 0x04;
                UDPSendPacketToWifi(0x1005, MODBUS.ucTxData , 2);
            }
            else
            {
                MODBUS.ucTxData[0] = 0x02;
                MODBUS.ucTxData[1] = 0x04;
                System.Array.Copy(b, 0, MODBUS.ucTxData, 2, b.Length);
                MODBUS.ucTxData[b.Length + 2] = 0x3B;
                UDPSendPacketToWifi(0x1005, MODBUS.ucTxData , b.Length + 3);
            }
        }

        private void uiSymbolButton11_Click(object sender, EventArgs e)
        {
            byte[] b = MODBUS.StringToByte(uiTextBox8.Text);
            ushort c = (ushort)((b.Length / 2) + ((b.Length % 2) == 0 ? 0 : 1));
            if (c == 0)
            {
                MODBUS.ucTxData[0] = 0x03;
                MODBUS.ucTxData[1] = 0x05;
                UDPSendPacketToWifi(0x1005, MODBUS.ucTxData, 2);
            }
            else
            {
                MODBUS.ucTxData[0] = 0x02;
                MODBUS.ucTxData[1] = 0x05;
                System.Array.Copy(b, 0, MODBUS.ucTxData, 2, b.Length);
                MODBUS.ucTxData[b.Length + 2] = 0x3B;
                UDPSendPacketToWifi(0x1005, MODBUS.ucTxData, b.Length + 3);
            }
        }

        /// <summary>
        /// Asks for all five passwords at once with function 0x1005 and payload byte 1; the 0x9005
        /// branch of timer1_Tick fills the boxes.
        /// </summary>
        private void uiSymbolButton12_Click(object sender, EventArgs e)
        {
            MODBUS.ucTxData[0] = 0x01;
            UDPSendPacketToWifi(0x1005, MODBUS.ucTxData, 1);
 
        }

        /// <summary>
        /// Read request 0x1006; the 0x9006 branch of timer1_Tick writes the GBK text of the reply
        /// into uiTextBox16.
        /// </summary>
        private void uiSymbolButton16_Click(object sender, EventArgs e)
        {
            uiTextBox16.Clear();
            MODBUS.ucTxData[0] = 0x01;
            UDPSendPacketToWifi(0x1006, MODBUS.ucTxData, 1);
        }

        /// <summary>
        /// Write request 0x1006: 0x02 followed by the bytes of uiTextBox16, as MODBUS.StringToByte
        /// returns them.
        /// </summary>
        private void uiSymbolButton15_Click(object sender, EventArgs e)
        {
            byte[] b = MODBUS.StringToByte(uiTextBox16.Text);
            MODBUS.ucTxData[0] = 0x02;
            System.Array.Copy(b, 0, MODBUS.ucTxData, 1, b.Length);
            UDPSendPacketToWifi(0x1006, MODBUS.ucTxData, b.Length+1);
        }

        private void uiPanel7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends function 0x1007 with payload byte 1; this page has no branch that handles a reply
        /// to it.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            MODBUS.ucTxData[0] = 0x01;
            UDPSendPacketToWifi(0x1007   , MODBUS.ucTxData, 1);
        }

        /// <summary>
        /// Frees the timers, tooltips and image list that were created with the components
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. timer1 ticks every 10 ms to
        /// drive frame decoding, timer3 ticks every second, and FormClosing is wired to CloseForm.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LANTEDEX1014_2));
            timer2 = new System.Windows.Forms.Timer(components);
            timer1 = new System.Windows.Forms.Timer(components);
            timer3 = new System.Windows.Forms.Timer(components);
            uiToolTip1 = new UIToolTip(components);
            uiToolTip2 = new UIToolTip(components);
            imageList1 = new ImageList(components);
            uiMillisecondTimer3 = new UIMillisecondTimer(components);
            uiTextBox7 = new UITextBox();
            uiPanel7 = new UIPanel();
            uiSymbolButton1 = new UISymbolButton();
            uiGroupBox6 = new UIGroupBox();
            uiSymbolButton15 = new UISymbolButton();
            uiTextBox16 = new UITextBox();
            uiSymbolButton16 = new UISymbolButton();
            uiGroupBox4 = new UIGroupBox();
            uiSymbolButton11 = new UISymbolButton();
            uiSymbolButton9 = new UISymbolButton();
            uiSymbolButton8 = new UISymbolButton();
            uiSymbolButton7 = new UISymbolButton();
            uiSymbolButton6 = new UISymbolButton();
            uiTextBox8 = new UITextBox();
            uiLabel5 = new UILabel();
            uiTextBox11 = new UITextBox();
            uiLabel4 = new UILabel();
            uiTextBox12 = new UITextBox();
            uiLabel3 = new UILabel();
            uiTextBox14 = new UITextBox();
            uiLabel2 = new UILabel();
            uiTextBox15 = new UITextBox();
            uiLabel6 = new UILabel();
            uiSymbolButton12 = new UISymbolButton();
            uiTextBox17 = new UITextBox();
            uiGroupBox3 = new UIGroupBox();
            uiSymbolButton5 = new UISymbolButton();
            uiTextBox6 = new UITextBox();
            uiGroupBox8 = new UIGroupBox();
            uiSymbolButton4 = new UISymbolButton();
            uiSymbolButton3 = new UISymbolButton();
            label2 = new System.Windows.Forms.Label();
            uiIntegerUpDown4 = new UIIntegerUpDown();
            uiSymbolButton17 = new UISymbolButton();
            uiGroupBox5 = new UIGroupBox();
            uiSymbolButton2 = new UISymbolButton();
            uiTextBox13 = new UITextBox();
            uiSymbolButton14 = new UISymbolButton();
            uiScrollingText1 = new UIScrollingText();
            uiComboBox1 = new UIComboBox();
            timer4 = new System.Windows.Forms.Timer(components);
            uiComboBox3 = new UIComboBox();
            uiTextBox1 = new UITextBox();
            uiTextBox2 = new UITextBox();
            uiTextBox3 = new UITextBox();
            uiTextBox4 = new UITextBox();
            uiTextBox9 = new UITextBox();
            uiTextBox10 = new UITextBox();
            uiTextBox5 = new UITextBox();
            uiPanel7.SuspendLayout();
            uiGroupBox6.SuspendLayout();
            uiGroupBox4.SuspendLayout();
            uiGroupBox3.SuspendLayout();
            uiGroupBox8.SuspendLayout();
            uiGroupBox5.SuspendLayout();
            SuspendLayout();
            // 
            // timer2
            // 
            timer2.Tick += new EventHandler(timer2_Tick);
            // 
            // timer1
            // 
            timer1.Interval = 10;
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // timer3
            // 
            timer3.Interval = 1000;
            timer3.Tick += new EventHandler(timer3_Tick);
            // 
            // uiToolTip1
            // 
            uiToolTip1.BackColor = Color.FromArgb(54, 54, 54);
            uiToolTip1.ForeColor = Color.FromArgb(239, 239, 239);
            uiToolTip1.OwnerDraw = true;
            // 
            // uiToolTip2
            // 
            uiToolTip2.BackColor = Color.FromArgb(54, 54, 54);
            uiToolTip2.ForeColor = Color.FromArgb(239, 239, 239);
            uiToolTip2.OwnerDraw = true;
            uiToolTip2.Popup += new PopupEventHandler(uiToolTip2_Popup);
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "Add_16x16.png");
            imageList1.Images.SetKeyName(1, "AddFooter_16x16.png");
            imageList1.Images.SetKeyName(2, "AddGroupFooter_16x16.png");
            imageList1.Images.SetKeyName(3, "AddGroupHeader_16x16.png");
            // 
            // uiMillisecondTimer3
            // 
            uiMillisecondTimer3.TagString = null;
            // 
            // uiTextBox7
            // 
            uiTextBox7.ButtonSymbol = 261508;
            uiTextBox7.ButtonWidth = 100;
            uiTextBox7.Cursor = Cursors.IBeam;
            uiTextBox7.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiTextBox7.IsScaled = false;
            uiTextBox7.Location = new Point(99, 17);
            uiTextBox7.Margin = new Padding(4, 5, 4, 5);
            uiTextBox7.Maximum = 2147483647D;
            uiTextBox7.Minimum = -2147483648D;
            uiTextBox7.MinimumSize = new Size(1, 1);
            uiTextBox7.Name = "uiTextBox7";
            uiTextBox7.Padding = new Padding(5);
            uiTextBox7.Size = new Size(227, 40);
            uiTextBox7.Style = UIStyle.Custom;
            uiTextBox7.Symbol = 261508;
            uiTextBox7.TabIndex = 19;
            uiTextBox7.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox7.Watermark = "0.0.0.0";
            // 
            // uiPanel7
            // 
            uiPanel7.Controls.Add(uiSymbolButton1);
            uiPanel7.Controls.Add(uiGroupBox6);
            uiPanel7.Controls.Add(uiGroupBox4);
            uiPanel7.Controls.Add(uiTextBox17);
            uiPanel7.Controls.Add(uiGroupBox3);
            uiPanel7.Controls.Add(uiGroupBox8);
            uiPanel7.Controls.Add(uiSymbolButton17);
            uiPanel7.Controls.Add(uiGroupBox5);
            uiPanel7.Controls.Add(uiScrollingText1);
            uiPanel7.Controls.Add(uiComboBox1);
            uiPanel7.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiPanel7.IsScaled = false;
            uiPanel7.Location = new Point(0, 35);
            uiPanel7.Margin = new Padding(4, 5, 4, 5);
            uiPanel7.MinimumSize = new Size(1, 1);
            uiPanel7.Name = "uiPanel7";
            uiPanel7.Size = new Size(989, 613);
            uiPanel7.Style = UIStyle.Custom;
            uiPanel7.TabIndex = 0;
            uiPanel7.Text = null;
            uiPanel7.TextAlignment = ContentAlignment.MiddleCenter;
            uiPanel7.Click += new EventHandler(uiPanel7_Click);
            // 
            // uiSymbolButton1
            // 
            uiSymbolButton1.Cursor = Cursors.Hand;
            uiSymbolButton1.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiSymbolButton1.IsScaled = false;
            uiSymbolButton1.Location = new Point(82, 285);
            uiSymbolButton1.MinimumSize = new Size(1, 1);
            uiSymbolButton1.Name = "uiSymbolButton1";
            uiSymbolButton1.Radius = 0;
            uiSymbolButton1.Size = new Size(151, 35);
            uiSymbolButton1.Style = UIStyle.Custom;
            uiSymbolButton1.Symbol = 61579;
            uiSymbolButton1.TabIndex = 213;
            uiSymbolButton1.Text = "设备复位";
            uiSymbolButton1.Click += new EventHandler(uiSymbolButton1_Click);
            // 
            // uiGroupBox6
            // 
            uiGroupBox6.Controls.Add(uiSymbolButton15);
            uiGroupBox6.Controls.Add(uiTextBox16);
            uiGroupBox6.Controls.Add(uiSymbolButton16);
            uiGroupBox6.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiGroupBox6.IsScaled = false;
            uiGroupBox6.Location = new Point(466, 520);
            uiGroupBox6.Margin = new Padding(4, 5, 4, 5);
            uiGroupBox6.MinimumSize = new Size(1, 1);
            uiGroupBox6.Name = "uiGroupBox6";
            uiGroupBox6.Padding = new Padding(0, 26, 0, 0);
            uiGroupBox6.Size = new Size(420, 77);
            uiGroupBox6.Style = UIStyle.Custom;
            uiGroupBox6.TabIndex = 151;
            uiGroupBox6.Text = "指定连接WIFI名和密码";
            uiGroupBox6.TextAlignment = ContentAlignment.MiddleCenter;
            uiGroupBox6.TitleTop = 10;
            // 
            // uiSymbolButton15
            // 
            uiSymbolButton15.Cursor = Cursors.Hand;
            uiSymbolButton15.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiSymbolButton15.IsScaled = false;
            uiSymbolButton15.Location = new Point(349, 29);
            uiSymbolButton15.MinimumSize = new Size(1, 1);
            uiSymbolButton15.Name = "uiSymbolButton15";
            uiSymbolButton15.Radius = 0;
            uiSymbolButton15.Size = new Size(63, 35);
            uiSymbolButton15.Style = UIStyle.Custom;
            uiSymbolButton15.Symbol = 61579;
            uiSymbolButton15.TabIndex = 8;
            uiSymbolButton15.Text = "写";
            uiSymbolButton15.Click += new EventHandler(uiSymbolButton15_Click);
            // 
            // uiTextBox16
            // 
            uiTextBox16.ButtonSymbol = 261508;
            uiTextBox16.ButtonWidth = 100;
            uiTextBox16.Cursor = Cursors.IBeam;
            uiTextBox16.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiTextBox16.IsScaled = false;
            uiTextBox16.Location = new Point(8, 27);
            uiTextBox16.Margin = new Padding(4, 5, 4, 5);
            uiTextBox16.Maximum = 2147483647D;
            uiTextBox16.Minimum = -2147483648D;
            uiTextBox16.MinimumSize = new Size(1, 1);
            uiTextBox16.Name = "uiTextBox16";
            uiTextBox16.Padding = new Padding(5);
            uiTextBox16.Size = new Size(257, 39);
            uiTextBox16.Style = UIStyle.Custom;
            uiTextBox16.Symbol = 261508;
            uiTextBox16.TabIndex = 5;
            uiTextBox16.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox16.Watermark = "WIFI,MiMa";
            // 
            // uiSymbolButton16
            // 
            uiSymbolButton16.Cursor = Cursors.Hand;
            uiSymbolButton16.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiSymbolButton16.IsScaled = false;
            uiSymbolButton16.Location = new Point(276, 29);
            uiSymbolButton16.MinimumSize = new Size(1, 1);
            uiSymbolButton16.Name = "uiSymbolButton16";
            uiSymbolButton16.Radius = 0;
            uiSymbolButton16.Size = new Size(63, 35);
            uiSymbolButton16.Style = UIStyle.Custom;
            uiSymbolButton16.Symbol = 61584;
            uiSymbolButton16.TabIndex = 1;
            uiSymbolButton16.Text = "读";
            uiSymbolButton16.Click += new EventHandler(uiSymbolButton16_Click);
            // 
            // uiGroupBox4
            // 
            uiGroupBox4.Controls.Add(uiSymbolButton11);
            uiGroupBox4.Controls.Add(uiSymbolButton9);
            uiGroupBox4.Controls.Add(uiSymbolButton8);
            uiGroupBox4.Controls.Add(uiSymbolButton7);
            uiGroupBox4.Controls.Add(uiSymbolButton6);
            uiGroupBox4.Controls.Add(uiTextBox8);
            uiGroupBox4.Controls.Add(uiLabel5);
            uiGroupBox4.Controls.Add(uiTextBox11);
            uiGroupBox4.Controls.Add(uiLabel4);
            uiGroupBox4.Controls.Add(uiTextBox12);
            uiGroupBox4.Controls.Add(uiLabel3);
            uiGroupBox4.Controls.Add(uiTextBox14);
            uiGroupBox4.Controls.Add(uiLabel2);
            uiGroupBox4.Controls.Add(uiTextBox15);
            uiGroupBox4.Controls.Add(uiLabel6);
            uiGroupBox4.Controls.Add(uiSymbolButton12);
            uiGroupBox4.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiGroupBox4.IsScaled = false;
            uiGroupBox4.Location = new Point(466, 216);
            uiGroupBox4.Margin = new Padding(4, 5, 4, 5);
            uiGroupBox4.MinimumSize = new Size(1, 1);
            uiGroupBox4.Name = "uiGroupBox4";
            uiGroupBox4.Padding = new Padding(0, 26, 0, 0);
            uiGroupBox4.Size = new Size(421, 304);
            uiGroupBox4.Style = UIStyle.Custom;
            uiGroupBox4.TabIndex = 191;
            uiGroupBox4.Text = "默认WIFI密码";
            uiGroupBox4.TextAlignment = ContentAlignment.MiddleCenter;
            uiGroupBox4.TitleTop = 10;
            // 
            // uiSymbolButton11
            // 
            uiSymbolButton11.Cursor = Cursors.Hand;
            uiSymbolButton11.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiSymbolButton11.IsScaled = false;
            uiSymbolButton11.Location = new Point(351, 214);
            uiSymbolButton11.MinimumSize = new Size(1, 1);
            uiSymbolButton11.Name = "uiSymbolButton11";
            uiSymbolButton11.Radius = 0;
            uiSymbolButton11.Size = new Size(61, 34);
            uiSymbolButton11.Style = UIStyle.Custom;
            uiSymbolButton11.Symbol = 61579;
            uiSymbolButton11.TabIndex = 18;
            uiSymbolButton11.Text = "写";
            uiSymbolButton11.Click += new EventHandler(uiSymbolButton11_Click);
            // 
            // uiSymbolButton9
            // 
            uiSymbolButton9.Cursor = Cursors.Hand;
            uiSymbolButton9.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiSymbolButton9.IsScaled = false;
            uiSymbolButton9.Location = new Point(351, 166);
            uiSymbolButton9.MinimumSize = new Size(1, 1);
            uiSymbolButton9.Name = "uiSymbolButton9";
            uiSymbolButton9.Radius = 0;
            uiSymbolButton9.Size = new Size(61, 34);
            uiSymbolButton9.Style = UIStyle.Custom;
            uiSymbolButton9.Symbol = 61579;
            uiSymbolButton9.TabIndex = 17;
            uiSymbolButton9.Text = "写";
            uiSymbolButton9.Click += new EventHandler(uiSymbolButton9_Click_1);
            // 
            // uiSymbolButton8
            // 
            uiSymbolButton8.Cursor = Cursors.Hand;
            uiSymbolButton8.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiSymbolButton8.IsScaled = false;
            uiSymbolButton8.Location = new Point(351, 118);
            uiSymbolButton8.MinimumSize = new Size(1, 1);
            uiSymbolButton8.Name = "uiSymbolButton8";
            uiSymbolButton8.Radius = 0;
            uiSymbolButton8.Size = new Size(61, 34);
            uiSymbolButton8.Style = UIStyle.Custom;
            uiSymbolButton8.Symbol = 61579;
            uiSymbolButton8.TabIndex = 16;
            uiSymbolButton8.Text = "写";
            uiSymbolButton8.Click += new EventHandler(uiSymbolButton8_Click);
            // 
            // uiSymbolButton7
            // 
            uiSymbolButton7.Cursor = Cursors.Hand;
            uiSymbolButton7.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiSymbolButton7.IsScaled = false;
            uiSymbolButton7.Location = new Point(351, 70);
            uiSymbolButton7.MinimumSize = new Size(1, 1);
            uiSymbolButton7.Name = "uiSymbolButton7";
            uiSymbolButton7.Radius = 0;
            uiSymbolButton7.Size = new Size(61, 34);
            uiSymbolButton7.Style = UIStyle.Custom;
            uiSymbolButton7.Symbol = 61579;
            uiSymbolButton7.TabIndex = 15;
            uiSymbolButton7.Text = "写";
            uiSymbolButton7.Click += new EventHandler(uiSymbolButton7_Click_1);
            // 
            // uiSymbolButton6
            // 
            uiSymbolButton6.Cursor = Cursors.Hand;
            uiSymbolButton6.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiSymbolButton6.IsScaled = false;
            uiSymbolButton6.Location = new Point(351, 22);
            uiSymbolButton6.MinimumSize = new Size(1, 1);
            uiSymbolButton6.Name = "uiSymbolButton6";
            uiSymbolButton6.Radius = 0;
            uiSymbolButton6.Size = new Size(61, 34);
            uiSymbolButton6.Style = UIStyle.Custom;
            uiSymbolButton6.Symbol = 61579;
            uiSymbolButton6.TabIndex = 14;
            uiSymbolButton6.Text = "写";
            uiSymbolButton6.Click += new EventHandler(uiSymbolButton6_Click);
            // 
            // uiTextBox8
            // 
            uiTextBox8.ButtonSymbol = 261508;
            uiTextBox8.ButtonWidth = 100;
            uiTextBox8.Cursor = Cursors.IBeam;
            uiTextBox8.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiTextBox8.IsScaled = false;
            uiTextBox8.Location = new Point(69, 214);
            uiTextBox8.Margin = new Padding(4, 5, 4, 5);
            uiTextBox8.Maximum = 2147483647D;
            uiTextBox8.Minimum = -2147483648D;
            uiTextBox8.MinimumSize = new Size(1, 1);
            uiTextBox8.Name = "uiTextBox8";
            uiTextBox8.Padding = new Padding(5);
            uiTextBox8.Size = new Size(262, 39);
            uiTextBox8.Style = UIStyle.Custom;
            uiTextBox8.Symbol = 261508;
            uiTextBox8.TabIndex = 9;
            uiTextBox8.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox8.Watermark = "mima12345678";
            // 
            // uiLabel5
            // 
            uiLabel5.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiLabel5.IsScaled = false;
            uiLabel5.Location = new Point(4, 219);
            uiLabel5.Name = "uiLabel5";
            uiLabel5.Size = new Size(73, 38);
            uiLabel5.Style = UIStyle.Custom;
            uiLabel5.TabIndex = 10;
            uiLabel5.Text = "密码5";
            uiLabel5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox11
            // 
            uiTextBox11.ButtonSymbol = 261508;
            uiTextBox11.ButtonWidth = 100;
            uiTextBox11.Cursor = Cursors.IBeam;
            uiTextBox11.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiTextBox11.IsScaled = false;
            uiTextBox11.Location = new Point(69, 166);
            uiTextBox11.Margin = new Padding(4, 5, 4, 5);
            uiTextBox11.Maximum = 2147483647D;
            uiTextBox11.Minimum = -2147483648D;
            uiTextBox11.MinimumSize = new Size(1, 1);
            uiTextBox11.Name = "uiTextBox11";
            uiTextBox11.Padding = new Padding(5);
            uiTextBox11.Size = new Size(262, 39);
            uiTextBox11.Style = UIStyle.Custom;
            uiTextBox11.Symbol = 261508;
            uiTextBox11.TabIndex = 9;
            uiTextBox11.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox11.Watermark = "mima12345678";
            // 
            // uiLabel4
            // 
            uiLabel4.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiLabel4.IsScaled = false;
            uiLabel4.Location = new Point(4, 174);
            uiLabel4.Name = "uiLabel4";
            uiLabel4.Size = new Size(73, 38);
            uiLabel4.Style = UIStyle.Custom;
            uiLabel4.TabIndex = 10;
            uiLabel4.Text = "密码4";
            uiLabel4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox12
            // 
            uiTextBox12.ButtonSymbol = 261508;
            uiTextBox12.ButtonWidth = 100;
            uiTextBox12.Cursor = Cursors.IBeam;
            uiTextBox12.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiTextBox12.IsScaled = false;
            uiTextBox12.Location = new Point(69, 118);
            uiTextBox12.Margin = new Padding(4, 5, 4, 5);
            uiTextBox12.Maximum = 2147483647D;
            uiTextBox12.Minimum = -2147483648D;
            uiTextBox12.MinimumSize = new Size(1, 1);
            uiTextBox12.Name = "uiTextBox12";
            uiTextBox12.Padding = new Padding(5);
            uiTextBox12.Size = new Size(262, 39);
            uiTextBox12.Style = UIStyle.Custom;
            uiTextBox12.Symbol = 261508;
            uiTextBox12.TabIndex = 12;
            uiTextBox12.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox12.Watermark = "mima12345678";
            // 
            // uiLabel3
            // 
            uiLabel3.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiLabel3.IsScaled = false;
            uiLabel3.Location = new Point(4, 125);
            uiLabel3.Name = "uiLabel3";
            uiLabel3.Size = new Size(73, 38);
            uiLabel3.Style = UIStyle.Custom;
            uiLabel3.TabIndex = 13;
            uiLabel3.Text = "密码3";
            uiLabel3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox14
            // 
            uiTextBox14.ButtonSymbol = 261508;
            uiTextBox14.ButtonWidth = 100;
            uiTextBox14.Cursor = Cursors.IBeam;
            uiTextBox14.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiTextBox14.IsScaled = false;
            uiTextBox14.Location = new Point(69, 70);
            uiTextBox14.Margin = new Padding(4, 5, 4, 5);
            uiTextBox14.Maximum = 2147483647D;
            uiTextBox14.Minimum = -2147483648D;
            uiTextBox14.MinimumSize = new Size(1, 1);
            uiTextBox14.Name = "uiTextBox14";
            uiTextBox14.Padding = new Padding(5);
            uiTextBox14.Size = new Size(262, 39);
            uiTextBox14.Style = UIStyle.Custom;
            uiTextBox14.Symbol = 261508;
            uiTextBox14.TabIndex = 9;
            uiTextBox14.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox14.Watermark = "mima12345678";
            // 
            // uiLabel2
            // 
            uiLabel2.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiLabel2.IsScaled = false;
            uiLabel2.Location = new Point(4, 76);
            uiLabel2.Name = "uiLabel2";
            uiLabel2.Size = new Size(73, 38);
            uiLabel2.Style = UIStyle.Custom;
            uiLabel2.TabIndex = 10;
            uiLabel2.Text = "密码2";
            uiLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox15
            // 
            uiTextBox15.ButtonSymbol = 261508;
            uiTextBox15.ButtonWidth = 100;
            uiTextBox15.Cursor = Cursors.IBeam;
            uiTextBox15.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiTextBox15.IsScaled = false;
            uiTextBox15.Location = new Point(69, 22);
            uiTextBox15.Margin = new Padding(4, 5, 4, 5);
            uiTextBox15.Maximum = 2147483647D;
            uiTextBox15.Minimum = -2147483648D;
            uiTextBox15.MinimumSize = new Size(1, 1);
            uiTextBox15.Name = "uiTextBox15";
            uiTextBox15.Padding = new Padding(5);
            uiTextBox15.Size = new Size(262, 39);
            uiTextBox15.Style = UIStyle.Custom;
            uiTextBox15.Symbol = 261508;
            uiTextBox15.TabIndex = 5;
            uiTextBox15.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox15.Watermark = "mima12345678";
            // 
            // uiLabel6
            // 
            uiLabel6.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiLabel6.IsScaled = false;
            uiLabel6.Location = new Point(4, 27);
            uiLabel6.Name = "uiLabel6";
            uiLabel6.Size = new Size(58, 38);
            uiLabel6.Style = UIStyle.Custom;
            uiLabel6.TabIndex = 7;
            uiLabel6.Text = "密码1";
            uiLabel6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiSymbolButton12
            // 
            uiSymbolButton12.Cursor = Cursors.Hand;
            uiSymbolButton12.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiSymbolButton12.IsScaled = false;
            uiSymbolButton12.Location = new Point(89, 261);
            uiSymbolButton12.MinimumSize = new Size(1, 1);
            uiSymbolButton12.Name = "uiSymbolButton12";
            uiSymbolButton12.Radius = 0;
            uiSymbolButton12.Size = new Size(224, 35);
            uiSymbolButton12.Style = UIStyle.Custom;
            uiSymbolButton12.Symbol = 61473;
            uiSymbolButton12.TabIndex = 1;
            uiSymbolButton12.Text = "获取所有密码";
            uiSymbolButton12.Click += new EventHandler(uiSymbolButton12_Click);
            // 
            // uiTextBox17
            // 
            uiTextBox17.ButtonSymbol = 261508;
            uiTextBox17.ButtonWidth = 100;
            uiTextBox17.Cursor = Cursors.IBeam;
            uiTextBox17.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiTextBox17.IsScaled = false;
            uiTextBox17.Location = new Point(82, 192);
            uiTextBox17.Margin = new Padding(4, 5, 4, 5);
            uiTextBox17.Maximum = 2147483647D;
            uiTextBox17.Minimum = -2147483648D;
            uiTextBox17.MinimumSize = new Size(1, 1);
            uiTextBox17.Name = "uiTextBox17";
            uiTextBox17.Padding = new Padding(5);
            uiTextBox17.Size = new Size(256, 39);
            uiTextBox17.Style = UIStyle.Custom;
            uiTextBox17.Symbol = 261508;
            uiTextBox17.TabIndex = 212;
            uiTextBox17.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox17.Watermark = "请输入设备ID";
            // 
            // uiGroupBox3
            // 
            uiGroupBox3.Controls.Add(uiSymbolButton5);
            uiGroupBox3.Controls.Add(uiTextBox6);
            uiGroupBox3.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiGroupBox3.IsScaled = false;
            uiGroupBox3.Location = new Point(465, 145);
            uiGroupBox3.Margin = new Padding(4, 5, 4, 5);
            uiGroupBox3.MinimumSize = new Size(1, 1);
            uiGroupBox3.Name = "uiGroupBox3";
            uiGroupBox3.Padding = new Padding(0, 26, 0, 0);
            uiGroupBox3.Size = new Size(421, 71);
            uiGroupBox3.Style = UIStyle.Custom;
            uiGroupBox3.TabIndex = 151;
            uiGroupBox3.Text = "设备别名";
            uiGroupBox3.TextAlignment = ContentAlignment.MiddleCenter;
            uiGroupBox3.TitleTop = 10;
            // 
            // uiSymbolButton5
            // 
            uiSymbolButton5.Cursor = Cursors.Hand;
            uiSymbolButton5.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiSymbolButton5.IsScaled = false;
            uiSymbolButton5.Location = new Point(351, 29);
            uiSymbolButton5.MinimumSize = new Size(1, 1);
            uiSymbolButton5.Name = "uiSymbolButton5";
            uiSymbolButton5.Radius = 0;
            uiSymbolButton5.Size = new Size(61, 34);
            uiSymbolButton5.Style = UIStyle.Custom;
            uiSymbolButton5.Symbol = 61579;
            uiSymbolButton5.TabIndex = 8;
            uiSymbolButton5.Text = "写";
            uiSymbolButton5.Click += new EventHandler(uiSymbolButton5_Click);
            // 
            // uiTextBox6
            // 
            uiTextBox6.ButtonSymbol = 261508;
            uiTextBox6.ButtonWidth = 100;
            uiTextBox6.Cursor = Cursors.IBeam;
            uiTextBox6.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiTextBox6.IsScaled = false;
            uiTextBox6.Location = new Point(21, 27);
            uiTextBox6.Margin = new Padding(4, 5, 4, 5);
            uiTextBox6.Maximum = 2147483647D;
            uiTextBox6.Minimum = -2147483648D;
            uiTextBox6.MinimumSize = new Size(1, 1);
            uiTextBox6.Name = "uiTextBox6";
            uiTextBox6.Padding = new Padding(5);
            uiTextBox6.Size = new Size(262, 39);
            uiTextBox6.Style = UIStyle.Custom;
            uiTextBox6.Symbol = 261508;
            uiTextBox6.TabIndex = 5;
            uiTextBox6.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox6.Watermark = "我是1#WIFI";
            // 
            // uiGroupBox8
            // 
            uiGroupBox8.Controls.Add(uiSymbolButton4);
            uiGroupBox8.Controls.Add(uiSymbolButton3);
            uiGroupBox8.Controls.Add(label2);
            uiGroupBox8.Controls.Add(uiIntegerUpDown4);
            uiGroupBox8.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiGroupBox8.IsScaled = false;
            uiGroupBox8.Location = new Point(465, 79);
            uiGroupBox8.Margin = new Padding(4, 5, 4, 5);
            uiGroupBox8.MinimumSize = new Size(1, 1);
            uiGroupBox8.Name = "uiGroupBox8";
            uiGroupBox8.Padding = new Padding(0, 26, 0, 0);
            uiGroupBox8.Size = new Size(421, 64);
            uiGroupBox8.Style = UIStyle.Custom;
            uiGroupBox8.TabIndex = 190;
            uiGroupBox8.Text = "心跳时间设置";
            uiGroupBox8.TextAlignment = ContentAlignment.MiddleCenter;
            uiGroupBox8.TitleTop = 10;
            // 
            // uiSymbolButton4
            // 
            uiSymbolButton4.Cursor = Cursors.Hand;
            uiSymbolButton4.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiSymbolButton4.IsScaled = false;
            uiSymbolButton4.Location = new Point(351, 24);
            uiSymbolButton4.MinimumSize = new Size(1, 1);
            uiSymbolButton4.Name = "uiSymbolButton4";
            uiSymbolButton4.Radius = 0;
            uiSymbolButton4.Size = new Size(61, 34);
            uiSymbolButton4.Style = UIStyle.Custom;
            uiSymbolButton4.Symbol = 61579;
            uiSymbolButton4.TabIndex = 9;
            uiSymbolButton4.Text = "写";
            uiSymbolButton4.Click += new EventHandler(uiSymbolButton4_Click);
            // 
            // uiSymbolButton3
            // 
            uiSymbolButton3.Cursor = Cursors.Hand;
            uiSymbolButton3.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiSymbolButton3.IsScaled = false;
            uiSymbolButton3.Location = new Point(277, 24);
            uiSymbolButton3.MinimumSize = new Size(1, 1);
            uiSymbolButton3.Name = "uiSymbolButton3";
            uiSymbolButton3.Radius = 0;
            uiSymbolButton3.Size = new Size(63, 35);
            uiSymbolButton3.Style = UIStyle.Custom;
            uiSymbolButton3.Symbol = 61584;
            uiSymbolButton3.TabIndex = 9;
            uiSymbolButton3.Text = "读";
            uiSymbolButton3.Click += new EventHandler(uiSymbolButton3_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label2.Location = new Point(197, 39);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new Size(29, 20);
            label2.TabIndex = 188;
            label2.Text = "秒";
            // 
            // uiIntegerUpDown4
            // 
            uiIntegerUpDown4.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiIntegerUpDown4.HasMaximum = true;
            uiIntegerUpDown4.HasMinimum = true;
            uiIntegerUpDown4.IsScaled = false;
            uiIntegerUpDown4.Location = new Point(21, 28);
            uiIntegerUpDown4.Margin = new Padding(4, 5, 4, 5);
            uiIntegerUpDown4.Maximum = 65535;
            uiIntegerUpDown4.MaximumEnabled = true;
            uiIntegerUpDown4.Minimum = 1;
            uiIntegerUpDown4.MinimumEnabled = true;
            uiIntegerUpDown4.MinimumSize = new Size(100, 0);
            uiIntegerUpDown4.Name = "uiIntegerUpDown4";
            uiIntegerUpDown4.Radius = 1;
            uiIntegerUpDown4.Size = new Size(168, 31);
            uiIntegerUpDown4.Style = UIStyle.Custom;
            uiIntegerUpDown4.TabIndex = 187;
            uiIntegerUpDown4.Text = "_uiIntegerUpDown1";
            uiIntegerUpDown4.TextAlignment = ContentAlignment.MiddleCenter;
            uiIntegerUpDown4.Value = 1;
            // 
            // uiSymbolButton17
            // 
            uiSymbolButton17.Cursor = Cursors.Hand;
            uiSymbolButton17.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiSymbolButton17.IsScaled = false;
            uiSymbolButton17.Location = new Point(261, 75);
            uiSymbolButton17.MinimumSize = new Size(1, 1);
            uiSymbolButton17.Name = "uiSymbolButton17";
            uiSymbolButton17.Radius = 0;
            uiSymbolButton17.Size = new Size(74, 35);
            uiSymbolButton17.Style = UIStyle.Custom;
            uiSymbolButton17.Symbol = 61473;
            uiSymbolButton17.TabIndex = 9;
            uiSymbolButton17.Text = "刷新";
            uiSymbolButton17.Click += new EventHandler(uiSymbolButton17_Click);
            // 
            // uiGroupBox5
            // 
            uiGroupBox5.Controls.Add(uiSymbolButton2);
            uiGroupBox5.Controls.Add(uiTextBox13);
            uiGroupBox5.Controls.Add(uiSymbolButton14);
            uiGroupBox5.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiGroupBox5.IsScaled = false;
            uiGroupBox5.Location = new Point(465, 3);
            uiGroupBox5.Margin = new Padding(4, 5, 4, 5);
            uiGroupBox5.MinimumSize = new Size(1, 1);
            uiGroupBox5.Name = "uiGroupBox5";
            uiGroupBox5.Padding = new Padding(0, 26, 0, 0);
            uiGroupBox5.Size = new Size(421, 72);
            uiGroupBox5.Style = UIStyle.Custom;
            uiGroupBox5.TabIndex = 150;
            uiGroupBox5.Text = "Sever IP &端口设置";
            uiGroupBox5.TextAlignment = ContentAlignment.MiddleCenter;
            uiGroupBox5.TitleTop = 10;
            // 
            // uiSymbolButton2
            // 
            uiSymbolButton2.Cursor = Cursors.Hand;
            uiSymbolButton2.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiSymbolButton2.IsScaled = false;
            uiSymbolButton2.Location = new Point(351, 30);
            uiSymbolButton2.MinimumSize = new Size(1, 1);
            uiSymbolButton2.Name = "uiSymbolButton2";
            uiSymbolButton2.Radius = 0;
            uiSymbolButton2.Size = new Size(61, 34);
            uiSymbolButton2.Style = UIStyle.Custom;
            uiSymbolButton2.Symbol = 61579;
            uiSymbolButton2.TabIndex = 8;
            uiSymbolButton2.Text = "写";
            uiSymbolButton2.Click += new EventHandler(uiSymbolButton2_Click);
            // 
            // uiTextBox13
            // 
            uiTextBox13.ButtonSymbol = 261508;
            uiTextBox13.ButtonWidth = 100;
            uiTextBox13.Cursor = Cursors.IBeam;
            uiTextBox13.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiTextBox13.IsScaled = false;
            uiTextBox13.Location = new Point(8, 27);
            uiTextBox13.Margin = new Padding(4, 5, 4, 5);
            uiTextBox13.Maximum = 2147483647D;
            uiTextBox13.Minimum = -2147483648D;
            uiTextBox13.MinimumSize = new Size(1, 1);
            uiTextBox13.Name = "uiTextBox13";
            uiTextBox13.Padding = new Padding(5);
            uiTextBox13.Size = new Size(262, 39);
            uiTextBox13.Style = UIStyle.Custom;
            uiTextBox13.Symbol = 261508;
            uiTextBox13.TabIndex = 5;
            uiTextBox13.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox13.Watermark = "0.0.0.0,0";
            // 
            // uiSymbolButton14
            // 
            uiSymbolButton14.Cursor = Cursors.Hand;
            uiSymbolButton14.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiSymbolButton14.IsScaled = false;
            uiSymbolButton14.Location = new Point(277, 29);
            uiSymbolButton14.MinimumSize = new Size(1, 1);
            uiSymbolButton14.Name = "uiSymbolButton14";
            uiSymbolButton14.Radius = 0;
            uiSymbolButton14.Size = new Size(63, 35);
            uiSymbolButton14.Style = UIStyle.Custom;
            uiSymbolButton14.Symbol = 61584;
            uiSymbolButton14.TabIndex = 1;
            uiSymbolButton14.Text = "读";
            uiSymbolButton14.Click += new EventHandler(uiSymbolButton14_Click);
            // 
            // uiScrollingText1
            // 
            uiScrollingText1.FillColor = Color.FromArgb(235, 243, 255);
            uiScrollingText1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiScrollingText1.ForeColor = Color.FromArgb(80, 160, 255);
            uiScrollingText1.IsScaled = false;
            uiScrollingText1.Location = new Point(82, 75);
            uiScrollingText1.MinimumSize = new Size(1, 1);
            uiScrollingText1.Name = "uiScrollingText1";
            uiScrollingText1.Size = new Size(151, 35);
            uiScrollingText1.Style = UIStyle.Custom;
            uiScrollingText1.TabIndex = 211;
            uiScrollingText1.Text = "请选择本地IP";
            // 
            // uiComboBox1
            // 
            uiComboBox1.DataSource = null;
            uiComboBox1.FillColor = Color.White;
            uiComboBox1.Font = new Font("微软雅黑", 10.8F);
            uiComboBox1.IsScaled = false;
            uiComboBox1.Location = new Point(82, 118);
            uiComboBox1.Margin = new Padding(4, 5, 4, 5);
            uiComboBox1.MinimumSize = new Size(63, 0);
            uiComboBox1.Name = "uiComboBox1";
            uiComboBox1.Padding = new Padding(0, 0, 30, 2);
            uiComboBox1.RadiusSides = UICornerRadiusSides.None;
            uiComboBox1.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiComboBox1.Size = new Size(253, 36);
            uiComboBox1.Style = UIStyle.Custom;
            uiComboBox1.TabIndex = 190;
            uiComboBox1.TextAlignment = ContentAlignment.MiddleLeft;
            uiComboBox1.Watermark = "请手动选择";
            // 
            // uiComboBox3
            // 
            uiComboBox3.DataSource = null;
            uiComboBox3.FillColor = Color.White;
            uiComboBox3.Font = new Font("微软雅黑", 10.8F);
            uiComboBox3.IsScaled = false;
            uiComboBox3.Items.AddRange(new object[] {
            "静态IP",
            "动态IP/DHCP"});
            uiComboBox3.Location = new Point(109, 22);
            uiComboBox3.Margin = new Padding(4, 5, 4, 5);
            uiComboBox3.MinimumSize = new Size(63, 0);
            uiComboBox3.Name = "uiComboBox3";
            uiComboBox3.Padding = new Padding(0, 0, 30, 2);
            uiComboBox3.RadiusSides = UICornerRadiusSides.None;
            uiComboBox3.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiComboBox3.Size = new Size(201, 29);
            uiComboBox3.Style = UIStyle.Custom;
            uiComboBox3.TabIndex = 189;
            uiComboBox3.TextAlignment = ContentAlignment.MiddleLeft;
            uiComboBox3.Watermark = "请手动选择";
            // 
            // uiTextBox1
            // 
            uiTextBox1.ButtonSymbol = 261508;
            uiTextBox1.ButtonWidth = 100;
            uiTextBox1.Cursor = Cursors.IBeam;
            uiTextBox1.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiTextBox1.IsScaled = false;
            uiTextBox1.Location = new Point(109, 61);
            uiTextBox1.Margin = new Padding(4, 5, 4, 5);
            uiTextBox1.Maximum = 2147483647D;
            uiTextBox1.Minimum = -2147483648D;
            uiTextBox1.MinimumSize = new Size(1, 1);
            uiTextBox1.Name = "uiTextBox1";
            uiTextBox1.Padding = new Padding(5);
            uiTextBox1.Size = new Size(201, 40);
            uiTextBox1.Style = UIStyle.Custom;
            uiTextBox1.Symbol = 261508;
            uiTextBox1.TabIndex = 9;
            uiTextBox1.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox1.Watermark = "0.0.0.0";
            // 
            // uiTextBox2
            // 
            uiTextBox2.ButtonSymbol = 261508;
            uiTextBox2.ButtonWidth = 100;
            uiTextBox2.Cursor = Cursors.IBeam;
            uiTextBox2.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiTextBox2.IsScaled = false;
            uiTextBox2.Location = new Point(107, 113);
            uiTextBox2.Margin = new Padding(4, 5, 4, 5);
            uiTextBox2.Maximum = 2147483647D;
            uiTextBox2.Minimum = -2147483648D;
            uiTextBox2.MinimumSize = new Size(1, 1);
            uiTextBox2.Name = "uiTextBox2";
            uiTextBox2.Padding = new Padding(5);
            uiTextBox2.Size = new Size(203, 40);
            uiTextBox2.Style = UIStyle.Custom;
            uiTextBox2.Symbol = 261508;
            uiTextBox2.TabIndex = 10;
            uiTextBox2.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox2.Watermark = "0.0.0.0";
            // 
            // uiTextBox3
            // 
            uiTextBox3.ButtonSymbol = 261508;
            uiTextBox3.ButtonWidth = 100;
            uiTextBox3.Cursor = Cursors.IBeam;
            uiTextBox3.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiTextBox3.IsScaled = false;
            uiTextBox3.Location = new Point(107, 163);
            uiTextBox3.Margin = new Padding(4, 5, 4, 5);
            uiTextBox3.Maximum = 2147483647D;
            uiTextBox3.Minimum = -2147483648D;
            uiTextBox3.MinimumSize = new Size(1, 1);
            uiTextBox3.Name = "uiTextBox3";
            uiTextBox3.Padding = new Padding(5);
            uiTextBox3.Size = new Size(202, 40);
            uiTextBox3.Style = UIStyle.Custom;
            uiTextBox3.Symbol = 261508;
            uiTextBox3.TabIndex = 10;
            uiTextBox3.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox3.Watermark = "0.0.0.0";
            // 
            // uiTextBox4
            // 
            uiTextBox4.ButtonSymbol = 261508;
            uiTextBox4.ButtonWidth = 100;
            uiTextBox4.Cursor = Cursors.IBeam;
            uiTextBox4.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiTextBox4.IsScaled = false;
            uiTextBox4.Location = new Point(107, 213);
            uiTextBox4.Margin = new Padding(4, 5, 4, 5);
            uiTextBox4.Maximum = 2147483647D;
            uiTextBox4.Minimum = -2147483648D;
            uiTextBox4.MinimumSize = new Size(1, 1);
            uiTextBox4.Name = "uiTextBox4";
            uiTextBox4.Padding = new Padding(5);
            uiTextBox4.Size = new Size(202, 40);
            uiTextBox4.Style = UIStyle.Custom;
            uiTextBox4.Symbol = 261508;
            uiTextBox4.TabIndex = 193;
            uiTextBox4.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox4.Watermark = "0.0.0.0";
            // 
            // uiTextBox9
            // 
            uiTextBox9.ButtonSymbol = 261508;
            uiTextBox9.ButtonWidth = 100;
            uiTextBox9.Cursor = Cursors.IBeam;
            uiTextBox9.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiTextBox9.IsScaled = false;
            uiTextBox9.Location = new Point(90, 115);
            uiTextBox9.Margin = new Padding(4, 5, 4, 5);
            uiTextBox9.Maximum = 2147483647D;
            uiTextBox9.Minimum = -2147483648D;
            uiTextBox9.MinimumSize = new Size(1, 1);
            uiTextBox9.Name = "uiTextBox9";
            uiTextBox9.Padding = new Padding(5);
            uiTextBox9.Size = new Size(142, 40);
            uiTextBox9.Style = UIStyle.Custom;
            uiTextBox9.Symbol = 261508;
            uiTextBox9.TabIndex = 9;
            uiTextBox9.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox9.Watermark = "0";
            // 
            // uiTextBox10
            // 
            uiTextBox10.ButtonSymbol = 261508;
            uiTextBox10.ButtonWidth = 100;
            uiTextBox10.Cursor = Cursors.IBeam;
            uiTextBox10.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiTextBox10.IsScaled = false;
            uiTextBox10.Location = new Point(90, 205);
            uiTextBox10.Margin = new Padding(4, 5, 4, 5);
            uiTextBox10.Maximum = 2147483647D;
            uiTextBox10.Minimum = -2147483648D;
            uiTextBox10.MinimumSize = new Size(1, 1);
            uiTextBox10.Name = "uiTextBox10";
            uiTextBox10.Padding = new Padding(5);
            uiTextBox10.Size = new Size(142, 40);
            uiTextBox10.Style = UIStyle.Custom;
            uiTextBox10.Symbol = 261508;
            uiTextBox10.TabIndex = 13;
            uiTextBox10.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox10.Watermark = "0";
            // 
            // uiTextBox5
            // 
            uiTextBox5.ButtonSymbol = 261508;
            uiTextBox5.ButtonWidth = 100;
            uiTextBox5.Cursor = Cursors.IBeam;
            uiTextBox5.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            uiTextBox5.IsScaled = false;
            uiTextBox5.Location = new Point(90, 65);
            uiTextBox5.Margin = new Padding(4, 5, 4, 5);
            uiTextBox5.Maximum = 2147483647D;
            uiTextBox5.Minimum = -2147483648D;
            uiTextBox5.MinimumSize = new Size(1, 1);
            uiTextBox5.Name = "uiTextBox5";
            uiTextBox5.Padding = new Padding(5);
            uiTextBox5.Size = new Size(265, 40);
            uiTextBox5.Style = UIStyle.Custom;
            uiTextBox5.Symbol = 261508;
            uiTextBox5.TabIndex = 8;
            uiTextBox5.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox5.Watermark = "0.0.0.0";
            // 
            // LANTEDEX1014_2
            // 
            AllowShowTitle = true;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(235, 243, 255);
            ClientSize = new Size(980, 636);
            Controls.Add(uiPanel7);
            Name = "LANTEDEX1014_2";
            Padding = new Padding(0, 35, 0, 0);
            ShowTitle = true;
            Style = UIStyle.Custom;
            Symbol = 61716;
            Text = "WIFI插座AP模式";
            FormClosing += new FormClosingEventHandler(CloseForm);
            uiPanel7.ResumeLayout(false);
            uiGroupBox6.ResumeLayout(false);
            uiGroupBox4.ResumeLayout(false);
            uiGroupBox3.ResumeLayout(false);
            uiGroupBox8.ResumeLayout(false);
            uiGroupBox8.PerformLayout();
            uiGroupBox5.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
