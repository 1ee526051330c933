/*
 * Runs a WinForms page that talks to networked devices, shows their stored records and plots the
 * current readings they send. Replies are not read here: they arrive in the shared s4G fields
 * (ReceiveFunc, ucReceiveData, iReceiveLen). The 10 ms timer1 polls those fields, dispatches on
 * the function code and then resets the code so a reply is handled once. Buttons build payloads in
 * the shared MODBUS.ucTxData buffer and send them through LANTEDEX1014_W.SendData to sSendIP,
 * which timer1 copies from the selected-device list on every tick. Clicking a tree node loads that
 * device's 200-byte record into the info grid and makes it the chart source through SendID. The 1
 * s timer3 treats a device as offline after 190 s without a message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Drawing.Text;
using System.Linq;
using Sunny.UI.ClassA;
using System.Net.Sockets;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
namespace Sunny.UI.Demo
{
    public class LANTEDEX1014 : UIPage
    {
        /// <summary>
        /// Target address for every send handler. timer1_Tick copies it from row 0, column 1 of
        /// DeceiveMessageList on each tick, so clearing that row empties it on the next tick.
        /// </summary>
        private String sSendIP;
        private IContainer components = null;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer1;//运行定时器
        private System.Windows.Forms.Timer timer3;//设备计时器
        private static Socket server_client;
        /// <summary>
        /// UDP_Send broadcasts on this client, and UDP_Start passes the same client to the receive
        /// thread.
        /// </summary>
        private UdpClient UDPsend;
        private UIToolTip uiToolTip1;
        private UIToolTip uiToolTip2;
        private ImageList imageList1;
        private UIPanel uiPanel3;
        private UIPanel uiPanel4;
        private UIMillisecondTimer uiMillisecondTimer3;
        private UITreeView uiTreeView1;
        private UIGroupBox uiGroupBox1;
        private ListView DeceiveMessageList;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private UITextBox uiTextBox7;
        private UIPanel uiPanel7;
        private System.Windows.Forms.Timer timer4;
        private UILineChart LineChart;
        private UIComboBox uiComboBox3;
        private UITextBox uiTextBox1;
        private UITextBox uiTextBox2;
        private UITextBox uiTextBox3;
        private UITextBox uiTextBox4;
        private UITextBox uiTextBox9;
        private UITextBox uiTextBox10;
        private UITextBox uiTextBox5;
        private UITabControl uiTabControl1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private UIGroupBox uiGroupBox2;
        private UIDataGridView uiDataGridView1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private UISymbolButton uiSymbolButton1;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private UISymbolButton uiSymbolButton13;
        private UISymbolButton uiSymbolButton10;
        private UIPanel uiPanel1;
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
        private UISymbolButton uiSymbolButton17;
        private UISymbolButton uiSymbolButton18;
        private DateTime current_time = default(DateTime);
        private float[,] CacheData = new float[1000, 50];
        private Thread RThread = null;
        /// <summary>
        /// InitializeComponent must run first because the timers, grid and chart are created there.
        /// The WinForms timers only tick from the message loop, so nothing fires before the 13 grid
        /// rows exist. The final call builds the chart series "电流" before timer1 adds points to it.
        /// </summary>
        public LANTEDEX1014()
        {
            InitializeComponent();
            timer1.Start();
            timer3.Start();
            ShowUiDataGridView1();
            GetLocalIp();
            uiSymbolButton10_Click(uiSymbolButton10, new EventArgs()); //刷新曲线
        }
        System.Collections.Generic.List<Data> datas = new System.Collections.Generic.List<Data>();
        public static StringBuilder LogData = new StringBuilder();
        /// <summary>
        /// Builds the fixed 13-row info grid: a two-digit number, a label and an empty data cell.
        /// uiTreeView1_NodeMouseClick writes to these rows by index (0 ID, 1 model, 2 alias … 12
        /// protocol version), so reordering the labels breaks that mapping.
        /// </summary>
        private void ShowUiDataGridView1()
        {
            string[,] strings = new string[,] { { "", "设备ID", "" }, { "", "产品型号", "" }, { "", "设备别名", "" }, { "", "连接WIFI名称" , "" },
                { "", "连接WIFI密码", "" }, { "", "设备本地IP" , "" }, { "", "设备本地子网掩码" , "" }, { "", "设备本地网关" , "" }, { "", "设备本地DNS" , "" }, 
                { "", "设备MAC地址" , "" }, { "", "硬件版本" , "" }, { "", "软件版本" , "" }, { "", "协议版本" , "" } };

            uiDataGridView1.Rows.Clear();
            for (int i = 0; i < strings.GetLength(0); i++)
            {
                uiDataGridView1.Rows.Add();
                for (int j = 0; j < 3; j++)
                {
                    Write_uiDataGridView1_Data(i, j, strings[i, j]);
                    // This write follows the blank from the array, so column 0 ends up as the row
                    // number: row 5 shows "05".
                    Write_uiDataGridView1_Data(i, 0, i.ToString("00"));
                }
            }
        }
        /// <summary>
        /// Indexes Rows and Cells directly, so it only works after ShowUiDataGridView1 has created
        /// the rows and for column indexes 0–2.
        /// </summary>
        private void Write_uiDataGridView1_Data(int Rows, int Cells, string Text)
        {
            uiDataGridView1.Rows[Rows].Cells[Cells].Value = Text;
        }

        /// <summary>
        /// Normalises baseDir to a full path that ends in exactly one separator. This stops a
        /// sibling such as "data2" from matching a base of "data" by prefix. The test is a
        /// case-insensitive prefix match on the resolved path. An ID containing ".." that resolves
        /// outside the folder returns false, and any exception from GetFullPath, such as invalid
        /// characters, also returns false.
        /// </summary>
        private static bool IsPathInFolder(string baseDir, string path)
        {
            try
            {
                string root = System.IO.Path.GetFullPath(baseDir).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
                return System.IO.Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        //运行定时器
        private void timer1_Tick(object sender, EventArgs e)
        {
            // DeceiveMessageList always has the four designer rows, so index 0 exists. Its text is
            // empty or null when no device is selected.
            sSendIP = DeceiveMessageList.Items[0].SubItems[1].Text;

            LANTEDEX1014_W.IapSendIP = sSendIP;
            // Login acts as a one-shot signal: it is reset before the rebuild, so the device tree
            // is rebuilt once per signal.
            if (LANTEDEX1014_W.Login == true)
            {
                LANTEDEX1014_W.Login = false;

                foreach (TreeNode item in uiTreeView1.Nodes)
                {
                    if (item.Text == "设备")
                    {
                        item.Nodes.Clear();
                    }
                }
                foreach (TreeNode item in uiTreeView1.Nodes)
                {
                    if (item.Text == "设备")
                    {
                        for (int i = 0; i < LANTEDEX1014_W.DeviceIMEI.Length; i++)
                        {
                            if (LANTEDEX1014_W.DeviceDATA[i,0] == 06) //只在线上显示
                            {
                                item.Nodes.Add(new TreeNode(LANTEDEX1014_W.DeviceIMEI[i]));
                            }
                        }
                        item.Expand();  //设备根节点下全展开
                    }
                }
            }
            //设备已掉线  检测是否上线
            if (s4G.ReceiveFunc != 0)
            {
                for (int n = 0; n < LANTEDEX1014_W.DeviceIMEI.Length; n++)
                {
                    if (LANTEDEX1014_W.ID == LANTEDEX1014_W.DeviceIMEI[n])
                    {
                        LANTEDEX1014_W.DATA_Time[n] = System.DateTime.Now;   //记录当前通讯时间
                    }
                }
            }

            // Every known case sets ReceiveFunc back to 0. The default case leaves an unknown code
            // in place, so the timestamp refresh above repeats on each tick until another reply
            // replaces the code.
            switch (s4G.ReceiveFunc)
            {
                case 0x1000:
                    s4G.ReceiveFunc = 0;
                    break;

                case 0x9002:

                    s4G.ReceiveFunc = 0;
                    // Byte 0 of the reply is a status; 1 means success. The remaining iReceiveLen
                    // - 1 bytes are decoded as GBK text.
                    if (s4G.ucReceiveData[0] == 1)//获取服务器IP和端口
                    {
                        uiTextBox13.Text = System.Text.Encoding.GetEncoding("GBK").GetString(s4G.ucReceiveData.Skip(1).Take(s4G.iReceiveLen - 1).ToArray());
                    }
                    break;
                case 0x9003:

                    s4G.ReceiveFunc = 0;
                    if (s4G.ucReceiveData[0] == 1)
                    {
                        uiIntegerUpDown4.Value = (int)MODBUS.ArrayToUInt16(s4G.ucReceiveData, 1);
                    }
                    break;
                case 0x9005:

                    s4G.ReceiveFunc = 0;
                    // Parses up to five password groups. Each segment is a group-number byte
                    // followed by text that ends in ';'.
                    if (s4G.ucReceiveData[0] == 1)
                    {
                        uiTextBox15.Clear();
                        uiTextBox14.Clear();
                        uiTextBox12.Clear();
                        uiTextBox11.Clear();
                        uiTextBox8.Clear();
                        int buf_n = 0;
                        int index_n = 0;
                        // This line is inside the status == 1 branch, so the tip always shows
                        // "读取WIFI密码".
                        ShowSuccessTip($"{(s4G.ucReceiveData[0] == 1 ? "读取WIFI密码" : "未知错误")}");
                        for (int i = 1; i < 6; i++)
                        {
                            // Segments start at buf_n + 1 because byte 0 of ucReceiveData is the
                            // status. The segment is copied into the shared MODBUS.ucRxData, and
                            // its byte 0 becomes the group number.
                            Array.Copy(s4G.ucReceiveData, buf_n + 1, MODBUS.ucRxData, 0, s4G.iReceiveLen);
                            string sStr = MODBUS.HexToString(MODBUS.ucRxData, 1, s4G.iReceiveLen);
                            index_n = sStr.IndexOf(";");
                            // A segment without ';' ends the parse early, so boxes after it stay
                            // cleared.
                            if (index_n < 0)
                            {
                                break;
                            }
                            // Advances past the group byte, index_n bytes of text and the ';'.
                            // Example: bytes [01,'a','b',';',02,…] after the status give index_n
                            // 2, box 1 gets "ab", buf_n becomes 4, and the next copy starts at
                            // index 5, which is the byte 02.
                            buf_n = buf_n + index_n + 2;
                            // The group number picks the box, using the same mapping as the write
                            // handlers: 1→uiTextBox15, 2→14, 3→12, 4→11, 5→8. Unknown numbers are
                            // skipped, but the offset still advances.
                            switch (MODBUS.ucRxData[0])
                            {
                                case 0x01:
                                    uiTextBox15.Text = sStr.Substring(0, index_n);//第一组
                                    break;
                                case 0x02:
                                    uiTextBox14.Text = sStr.Substring(0, index_n);
                                    break;
                                case 0x03:
                                    uiTextBox12.Text = sStr.Substring(0, index_n);
                                    break;
                                case 0x04:
                                    uiTextBox11.Text = sStr.Substring(0, index_n);
                                    break;
                                case 0x05:
                                    uiTextBox8.Text = sStr.Substring(0, index_n);
                                    break;
                            }
                        }
                    }


                    break;
                case 0x9006:

                    s4G.ReceiveFunc = 0;
                    if (s4G.ucReceiveData[0] == 1)
                    {
                        uiTextBox16.Text = System.Text.Encoding.GetEncoding("GBK").GetString(s4G.ucReceiveData.Skip(1).Take(s4G.iReceiveLen - 1).ToArray());
                    }

                    break;

                // Each 2-byte word is one current sample scaled by 1/1000, so word 1234 becomes
                // 1.234.
                case 0x2000:   //PCK协议所有数据 0X2000
                    s4G.ReceiveFunc = 0;
                    for (int i = 0; i < s4G.iReceiveLen / 2; i++)
                    {
                        float data = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, i * 2) / 1000d);
                        string[] strList = new string[5];/////HTTP数据
                        string[] NamList = new string[] { "电流" };
                        strList[0] = data.ToString("0.000");
                        // The CSV file name is the device ID up to the first '\0'. Each sample is
                        // appended only if the resolved path stays inside dataDir.
                        string[] allstr = LANTEDEX1014_W.ID.Split('\0');
                        //文件存储路径
                        string dataDir = ".//数据记录//";
                        string ph = dataDir + allstr[0] + ".csv";
                        if (IsPathInFolder(dataDir, ph))
                        {
                            FMain.WriteCVS_339(ph, NamList, strList, NamList.Length);
                        }

                        // Only samples from the device chosen in the tree (SendID) go to the
                        // chart. Every device's samples are still logged to its CSV file.
                        if (Sunny.UI.ClassA.LANTEDEX1014_W.ID == Sunny.UI.ClassA.LANTEDEX1014_W.SendID)
                        {
                            LANTEDEX1014_W.DATA_Current[LANTEDEX1014_W.DATA_Cnt] = data;
                            LineChart.Option.AddData("电流", LANTEDEX1014_W.DATA_Cnt, LANTEDEX1014_W.DATA_Current[LANTEDEX1014_W.DATA_Cnt]);
                            LANTEDEX1014_W.DATA_Cnt++;
                            // When the count reaches 10000, the newest 9000 samples are shifted
                            // down 1000 places and the count is set to 9000. For example, indexes
                            // 1000..9999 move to 0..8999, and the next sample lands at 9000.
                            // DATA_Current must therefore hold at least 10000 entries. The chart
                            // is rebuilt because every x position has changed.
                            if (LANTEDEX1014_W.DATA_Cnt > 9999)
                            {
                                LANTEDEX1014_W.DATA_Cnt = 9000;
                                for (int m = 0; m < 9000; m++)//前1000个数据丢弃
                                {
                                    LANTEDEX1014_W.DATA_Current[m] = LANTEDEX1014_W.DATA_Current[m + 1000];
                                }
                                uiSymbolButton10_Click(uiSymbolButton10, new EventArgs()); //刷新曲线
                            }

                        }
                    }

                    // The chart is refreshed once after the whole batch, not once per sample.
                    LineChart.Refresh();
                    break;
                case 0xA000:
                    s4G.ReceiveFunc = 0;
                    break;

                // Fills the single row of listView1 from a 14-byte layout. Volts = word@0/100,
                // amps = word@2/1000, watts = word@4/10, kWh = 32-bit value@6/1000, power factor =
                // word@10/1000, Hz = word@12/100. For example, word 22050 at offset 0 shows
                // "220.50". Code 0xA001 is handled the same way.
                case 0x2001:   //PCK协议所有数据 0X2001

                    s4G.ReceiveFunc = 0;
                    listView1.Items[0].SubItems[0].Text = ((double)MODBUS.ArrayToUInt16(s4G.ucReceiveData, 0) / 100).ToString("0.00");
                    listView1.Items[0].SubItems[1].Text = ((double)MODBUS.ArrayToUInt16(s4G.ucReceiveData, 2) / 1000).ToString("0.000");
                    listView1.Items[0].SubItems[2].Text = ((double)MODBUS.ArrayToUInt16(s4G.ucReceiveData, 4) / 10).ToString("0.0");
                    listView1.Items[0].SubItems[3].Text = ((double)MODBUS.ArrayToUIn32(s4G.ucReceiveData, 6) / 1000).ToString("0.000");
                    listView1.Items[0].SubItems[4].Text = ((double)MODBUS.ArrayToUInt16(s4G.ucReceiveData, 10) / 1000).ToString("0.000");
                    listView1.Items[0].SubItems[5].Text = ((double)MODBUS.ArrayToUInt16(s4G.ucReceiveData, 12) / 100).ToString("0.00");

                    break;
                case 0xA001:

                    s4G.ReceiveFunc = 0;
                    listView1.Items[0].SubItems[0].Text = ((double)MODBUS.ArrayToUInt16(s4G.ucReceiveData, 0) / 100).ToString("0.00");
                    listView1.Items[0].SubItems[1].Text = ((double)MODBUS.ArrayToUInt16(s4G.ucReceiveData, 2) / 1000).ToString("0.000");
                    listView1.Items[0].SubItems[2].Text = ((double)MODBUS.ArrayToUInt16(s4G.ucReceiveData, 4) / 10).ToString("0.0");
                    listView1.Items[0].SubItems[3].Text = ((double)MODBUS.ArrayToUIn32(s4G.ucReceiveData, 6) / 1000).ToString("0.000");
                    listView1.Items[0].SubItems[4].Text = ((double)MODBUS.ArrayToUInt16(s4G.ucReceiveData, 10) / 1000).ToString("0.000");
                    listView1.Items[0].SubItems[5].Text = ((double)MODBUS.ArrayToUInt16(s4G.ucReceiveData, 12) / 100).ToString("0.00");

                    break;

                case 0x1008:

                    s4G.ReceiveFunc = 0;
                    break;
                case 0x2006:    //删除
                    s4G.ReceiveFunc = 0;
                    ShowSuccessTip("删除成功");

                    break;

                case 0x2004:   //保存
                    s4G.ReceiveFunc = 0;

                    ShowSuccessTip("新建成功");
                    break;
                default:
                    break;
            }
        }

        //设备计时器
        private void timer3_Tick(object sender, EventArgs e)
        {
            // Once a second, each non-empty IMEI whose last contact is more than 190 s old is
            // logged as offline and passed to LANTEDEX1014_WriteIMEI_IP with false. Nothing here
            // updates DATA_Time, so this repeats every second until a new message arrives from
            // that device.
            DateTime CurrentTime = new DateTime();
            int s = 0;

            CurrentTime = System.DateTime.Now;
            for (s = 0; s < LANTEDEX1014_W.DeviceIMEI.Length; s++)
            {
                TimeSpan ts_SUB = CurrentTime.Subtract(LANTEDEX1014_W.DATA_Time[s]);
                double dis_second = ts_SUB.TotalSeconds;   //时间间隔  单位（秒）
                if (dis_second > 190 && LANTEDEX1014_W.DeviceIMEI[s] != null)
                {
                    if (LANTEDEX1014_W.DeviceIMEI[s] != "")
                    {
                        GlobalData.FillLogStr("设备掉线：" + LANTEDEX1014_W.DeviceIMEI[s]);
                        if (LANTEDEX1014_W.DeviceIMEI[s] == LANTEDEX1014_W.ID)
                        {
                            // Clearing the selected device's rows also empties sSendIP on the next
                            // timer1 tick, and setting ID to null stops the timestamp refresh for
                            // it.
                            DeceiveMessageList.Items[0].SubItems[1].Text = null;  //清空IP
                            DeceiveMessageList.Items[1].SubItems[1].Text = null;
                            DeceiveMessageList.Items[2].SubItems[1].Text = null;
                            DeceiveMessageList.Items[3].SubItems[1].Text = null;
                            LANTEDEX1014_W.ID = null;
                        }
                        FCommon1.CommonRes.LANTEDEX1014_WriteIMEI_IP(LANTEDEX1014_W.DeviceIMEI[s], MODBUS.ucRxData, 0, "123", false);
                    }
                }
            }
        }

        private void uiToolTip2_Popup(object sender, PopupEventArgs e)
        {
        }

        /// <summary>
        /// Sends code 0x1008 through s4G, not LANTEDEX1014_W, with a length of 0.
        /// </summary>
        private void uiSymbolButton7_Click(object sender, EventArgs e)
        {
            byte[] ucTxData = new byte[2];
            ucTxData[0] = 0x00;
            s4G.SendData(0x1008, ucTxData, 0);
        }

        private void uiTreeView1_Click(object sender, EventArgs e)
        {
        }

        //区分ID
        private void uiTreeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            string s = e.Node.Text.ToString();
            int i = 0;
            int n = 0;

            for (int k = 0; k < LANTEDEX1014_W.DeviceIMEI.Length; k++)
            {
                if (LANTEDEX1014_W.DeviceIMEI[k] != null)
                {
                    n++;
                }
            }
            for (i = 0; i < n; i++)
            {
                if (s == LANTEDEX1014_W.DeviceIMEI[i])
                {
                    for (int j = 0; j < 200; j++)
                    {
                        // Copies the device's stored record into the shared MODBUS.ucRxData. The
                        // offsets below assume this layout: 26–27 model, 28–43 alias, 44–93 Wi-Fi
                        // name and password, 94–163 network settings, 164–175 MAC, 176–181 three
                        // versions.
                        MODBUS.ucRxData[j] = LANTEDEX1014_W.DeviceDATA[i, j];
                    }
                    DeceiveMessageList.Items[0].SubItems[1].Text = LANTEDEX1014_W.DeviceIP[i];
                    // Makes this device the chart source: the 0x2000 case in timer1_Tick plots
                    // only samples whose ID equals SendID.
                    Sunny.UI.ClassA.LANTEDEX1014_W.SendID = s;
                    DeceiveMessageList.Items[1].SubItems[1].Text = MODBUS.ucRxData[26].ToString("X2") + MODBUS.ucRxData[27].ToString("X2");

                    DeceiveMessageList.Items[2].SubItems[1].Text = LANTEDEX1014_W.DeviceIMEI[i];
                    // All 16 bytes are decoded, so any NUL padding stays in the alias text. The
                    // MAC decoding below keeps padding the same way.
                    string deviceName = System.Text.Encoding.GetEncoding("GBK").GetString(MODBUS.ucRxData.Skip(28).Take(16).ToArray());
                    DeceiveMessageList.Items[3].SubItems[1].Text = deviceName;

                    Write_uiDataGridView1_Data(0, 2, DeceiveMessageList.Items[2].SubItems[1].Text);
                    Write_uiDataGridView1_Data(1, 2, DeceiveMessageList.Items[1].SubItems[1].Text);
                    Write_uiDataGridView1_Data(2, 2, DeceiveMessageList.Items[3].SubItems[1].Text);
                    string Temp = System.Text.Encoding.GetEncoding("GBK").GetString(MODBUS.ucRxData.Skip(44).Take(50).ToArray());
                    // The appended "," guarantees that wifi[1] exists. "home,pw\0\0" gives name
                    // "home" and, after the NUL split, password "pw". Text without a comma gives
                    // an empty password.
                    string[] wifi = (Temp + ",").Split(',');
                    Write_uiDataGridView1_Data(3, 2, wifi[0]);
                    wifi = wifi[1].Split('\0');
                    Write_uiDataGridView1_Data(4, 2, wifi[0]);
                    string internet_str = System.Text.Encoding.GetEncoding("GBK").GetString(MODBUS.ucRxData.Skip(94).Take(70).ToArray());
                    // Appending ",,," guarantees four fields: IP, mask, gateway and DNS. The last
                    // field is cut at the first NUL.
                    string[] internet_strs = (internet_str + ",,,").Split(',');
                    Write_uiDataGridView1_Data(5, 2, internet_strs[0]);
                    Write_uiDataGridView1_Data(6, 2, internet_strs[1]);
                    Write_uiDataGridView1_Data(7, 2, internet_strs[2]);
                    internet_strs = internet_strs[3].Split('\0');
                    Write_uiDataGridView1_Data(8, 2, internet_strs[0]);
                    string mac = System.Text.Encoding.GetEncoding("GBK").GetString(MODBUS.ucRxData.Skip(164).Take(12).ToArray());
                    Write_uiDataGridView1_Data(9, 2, mac);
                    // Each version is two bytes printed as hex, so 0x01, 0x23 becomes "V0123".
                    Write_uiDataGridView1_Data(10, 2, "V" + MODBUS.ucRxData[176].ToString("X2") + MODBUS.ucRxData[177].ToString("X2"));
                    Write_uiDataGridView1_Data(11, 2, "V" + MODBUS.ucRxData[178].ToString("X2") + MODBUS.ucRxData[179].ToString("X2"));
                    Write_uiDataGridView1_Data(12, 2, "V" + MODBUS.ucRxData[180].ToString("X2") + MODBUS.ucRxData[181].ToString("X2"));
                    break;

                }
            }
        }

        private delegate void PrintRecvMssgDelegate(string s);
        /// <summary>
        /// Writes a receive event to GlobalData's log, with CRLF appended. This runs on the UDP
        /// thread, not the UI thread.
        /// </summary>
        private void PrintRecMsg(string Msg)
        {
            GlobalData.FillLogStr(string.Format("{0}\r\n", Msg));

        }

        private void UDP_Check(string endpoint,byte[] Data,int len)
        {
            int i = 0;
            if(len < 50)
            {
                return;
            }
            byte[] crc = MODBUS.CRC16(Data, 0, len - 2);
            if (crc[0] == Data[len - 1] && crc[1] == Data[len - 2])
            {
                for (i = 0; i < len; i++)
                {
                    UDP_Receivce.DeviceDATA[UDP_Receivce.Num, i] = Data[i];
                }
                UDP_Receivce.DeviceIP[UDP_Receivce.Num] = (UDP_Receivce.Num + 1).ToString() + '-' + endpoint;
                UDP_Receivce.Num++;

            }
            else
            {
                return;
            }

        }
        /// <summary>
        /// 接收数据
        /// </summary>
        /// <param name="obj"></param>
        private void ReceiveMsg(object obj)
        {
            UdpClient client = obj as UdpClient;
            IPEndPoint endpoint = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                try
                {
                    //关闭udpClient时此句会产生异常
                    byte[] buf = client.Receive(ref endpoint);
                    PrintRecMsg(endpoint?.ToString() ?? "");   //在UI上显示数据
                    UDP_Check(endpoint?.ToString() ?? "", buf, buf.Length);

                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }

            }
        }
        /// <summary>
        /// 监听数据
        /// </summary>
        private void UDP_Start()
        {
            int my_port = 865;
            var portUsed = true;
            while (portUsed)
            {
                var ipEndPoints = IPGlobalProperties.GetIPGlobalProperties().GetActiveUdpListeners();
                portUsed = ipEndPoints.Any(p => p.Port == my_port);
                my_port++;
            }
            my_port--;
            IPEndPoint recend = new IPEndPoint(IPAddress.Broadcast, 864);
            Thread thread = new Thread(new ParameterizedThreadStart(ReceiveMsg));

            thread.IsBackground = true;
            thread.Start(UDPsend);
        }
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
        }

        private void UDP_Send(byte[] Data, ushort len)
        {
            IPEndPoint recend = new IPEndPoint(IPAddress.Broadcast, 864);
            UDPsend.Send(Data, len, recend);
        }
        private void uiSymbolButton3_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Kill ends the whole process immediately, including the UDP thread and timers, so no
        /// later closing handlers or Dispose calls run.
        /// </summary>
        private void CloseForm(object sender, FormClosingEventArgs e)
        {
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Takes the text from row 1 (model) of the selected-device list and copies its ASCII bytes
        /// into a 100-byte payload. Bytes 16–17 are then set to 0x00, 0x01, so text longer than 16
        /// bytes has those two positions replaced.
        /// </summary>
        private void uiSymbolButton3_Click_2(object sender, EventArgs e)//DHCP
        {
            string SendID = DeceiveMessageList.Items[1].SubItems[1].Text;
            if (SendID == "")
            {
                ShowErrorTip("请选择设备");
            }
            else
            {
                byte[] ucTxData = new byte[100];
                byte[] strtoArry = System.Text.Encoding.ASCII.GetBytes(SendID);
                Array.Copy(strtoArry, 0, ucTxData, 0, strtoArry.Length);
                ucTxData[16] = 0x00;
                ucTxData[17] = 0x01;
                byte[] bTxBuffer = MODBUS.Wrtie_10(MODBUS.Deceice, 0x07, 0x0000,(ushort)(0x0009), ucTxData);
                UDP_Send(bTxBuffer, (ushort)(bTxBuffer.Length));
                ShowSuccessTip("已下发DHCP命令");
            }
        }
        /// <summary>
        /// The length check counts characters, not bytes: an odd-length string gets a trailing
        /// space before encoding. Each byte is formatted with {0:X} and no zero padding, so 0x0A
        /// gives "a". With fenge set, "ab" in ASCII gives "61 62".
        /// </summary>
        public static string ToHex(string s, string charset, bool fenge)
        {
            if ((s.Length % 2) != 0)
            {
                s += " ";//空格
            }
            System.Text.Encoding chs = System.Text.Encoding.GetEncoding(charset);
            byte[] bytes = chs.GetBytes(s);
            string str = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                str += string.Format("{0:X}", bytes[i]);
                if (fenge && (i != bytes.Length - 1))
                {
                    str += string.Format("{0}", " ");//目的是为了把汉字或字符分开
                }
            }
            return str.ToLower();
        }

        private void uiSymbolButton9_Click(object sender, EventArgs e)
        {
            int num = 0;
            ushort i = 0;
            double j = 0.0;
            switch (GlobalData.ControlWay)
            {
                case 0: //开环

                    break;
                case 1: //d轴

                    break;
                case 2: // d & q 轴 解耦
                   
                    break;
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Replaces the whole chart option with a new series named "电流" and then replays every
        /// stored sample. The timer1_Tick AddData calls must use the same series name. Color is set
        /// to red after the series is constructed with yellow, and the later value is the one used.
        /// Three Y decimals match the 1/1000 scaling.
        /// </summary>
        private void uiSymbolButton10_Click(object sender, EventArgs e)  //刷新曲线
        {
            Sunny.UI.UILineOption options = new Sunny.UI.UILineOption();
            options.ToolTip.Visible = true;
            options.Title = new Sunny.UI.UITitle();
            options.Title.Text = "电流";
            options.Title.SubText = "单位:A";
            // X轴
            options.XAxis.Name = "次数";
            // Y轴
            options.YAxis.Name = "数值";
            options.XAxis.AxisLabel.DecimalCount = 0;
            options.XAxis.AxisLabel.AutoFormat = false;
            options.YAxis.AxisLabel.DecimalCount = 3;
            options.YAxis.AxisLabel.AutoFormat = false;
            Sunny.UI.UILineSeries uiLineSeries1_result = (Sunny.UI.UILineSeries)options.AddSeries(new Sunny.UI.UILineSeries("电流", System.Drawing.Color.Yellow));
            uiLineSeries1_result.Smooth = true;
            uiLineSeries1_result.Color = System.Drawing.Color.Red;
            uiLineSeries1_result.SymbolColor = System.Drawing.Color.Green;
            uiLineSeries1_result.Symbol = Sunny.UI.UILinePointSymbol.Square;

            LineChart.SetOption(options);

            for (int i = 0; i < LANTEDEX1014_W.DATA_Cnt; i++)
            {
                LineChart.Option.AddData("电流", i, LANTEDEX1014_W.DATA_Current[i]);
            }

            LineChart.Refresh();
        }

        /// <summary>
        /// Zeroes the whole sample buffer and the count, then rebuilds the chart with no points.
        /// </summary>
        private void uiSymbolButton13_Click(object sender, EventArgs e) //清除记录
        {
            Array.Clear(LANTEDEX1014_W.DATA_Current, 0,LANTEDEX1014_W.DATA_Current.Length);
            LANTEDEX1014_W.DATA_Cnt = 0;
            uiSymbolButton10_Click(uiSymbolButton10, new EventArgs()); //刷新曲线
        }
        /// <summary>
        /// Returns true for an empty string. Char.IsNumber also accepts Unicode numerals outside
        /// 0–9, such as full-width digits.
        /// </summary>
        public static bool IsNum(string str)
        {
            for (int i = 0; i < str.Length; i++)
                if (!Char.IsNumber(str, i))
                    return false;
            return true;
        }
        private void uiPanel1_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Returns the last IPv4 address in the host entry's order, or an empty string if there is
        /// none.
        /// </summary>
        public string GetLocalIp()
        {
            string address = string.Empty;
            IPAddress[] ips = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
            //让他显示关于本机的所有IP信息
            foreach (var ip in ips)
            {
                if (ip.AddressFamily.ToString() == "InterNetwork")
                {//IPV4
                    address = ip.ToString();
                }
            }
            return address;
        }

        /// <summary>
        /// In these payloads, byte 0 = 0x01 requests a read and 0x02 a write. The box is cleared
        /// here and refilled by the 0x9002 case of timer1_Tick when a reply arrives.
        /// </summary>
        private void uiSymbolButton14_Click(object sender, EventArgs e)  //读取服务器IP和端口
        {
            MODBUS.ucTxData[0] = 0x01;
            LANTEDEX1014_W.SendData(0x1002, MODBUS.ucTxData, 0x01,sSendIP);
            uiTextBox13.Clear();
        }
        /// <summary>
        /// Sends 0x02 followed by the trimmed text, so the length is 1 + n. Characters outside
        /// ASCII are encoded as '?'.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)  //写服务器IP和端口
        {
            string txData = uiTextBox13.Text.Trim();
            byte[] bTempBuf = System.Text.Encoding.ASCII.GetBytes(txData);

            MODBUS.ucTxData[0] = 0x02;
            Array.Copy(bTempBuf, 0, MODBUS.ucTxData, 1, bTempBuf.Length);
            LANTEDEX1014_W.SendData(0x1002, MODBUS.ucTxData, 1+bTempBuf.Length, sSendIP);
        }

        /// <summary>
        /// The reply is shown by the 0x9003 case of timer1_Tick, which overwrites the 0 set here.
        /// </summary>
        private void uiSymbolButton3_Click(object sender, EventArgs e)  //读取心跳时间
        {
            MODBUS.ucTxData[0] = 0x01;
            LANTEDEX1014_W.SendData(0x1003, MODBUS.ucTxData, 0x01, sSendIP);
            uiIntegerUpDown4.Value = 0;
        }

        /// <summary>
        /// The up-down control is limited to 1–65535 in the designer, so the cast to ushort keeps
        /// the value. The payload is 0x02 plus two bytes, 3 in total.
        /// </summary>
        private void uiSymbolButton4_Click(object sender, EventArgs e)    //写心跳时间
        {
            MODBUS.ucTxData[0] = 0x02;
            MODBUS.U16T0Array((ushort)uiIntegerUpDown4.Value, MODBUS.ucTxData, 1);
            LANTEDEX1014_W.SendData(0x1003, MODBUS.ucTxData, 0x03, sSendIP);;
        }

        /// <summary>
        /// Unlike the other commands, the alias goes out as raw GBK bytes with no leading operation
        /// byte.
        /// </summary>
        private void uiSymbolButton5_Click(object sender, EventArgs e)   //写设备别名
        {
            string txData = uiTextBox6.Text;
            byte[] bTempBuf = System.Text.Encoding.GetEncoding("gbk").GetBytes(txData);
            LANTEDEX1014_W.SendData(0x1004, bTempBuf, bTempBuf.Length, sSendIP);
        }
      
        /// <summary>
        /// l is the byte count rounded up to whole words (5 bytes → 3) and is only tested for zero.
        /// An empty box sends [0x03, group] to clear. Otherwise the payload is [0x02, group,
        /// bytes…, ';']: "abc" gives 6 bytes. The ';' terminator matches the parsing in the 0x9005
        /// case. Groups 2–5 below differ only in the group byte and the source box.
        /// </summary>
        private void uiSymbolButton6_Click(object sender, EventArgs e)      //写WIFI密码 组1
        {
            byte[] ubyte = Sunny.UI.ClassA.MODBUS.StringToByte(uiTextBox15.Text);
            ushort l = (ushort)((ubyte.Length / 2) + (ubyte.Length % 2 == 0 ? 0 : 1));
            if (l == 0)
            {
                MODBUS.ucTxData[0] = 0x03;
                MODBUS.ucTxData[1] = 0x01;
                LANTEDEX1014_W.SendData(0x1005, MODBUS.ucTxData, 0x02, sSendIP);
            }
            else
            {
                MODBUS.ucTxData[0] = 0x02;
                MODBUS.ucTxData[1] = 0x01;
                Array.Copy(ubyte, 0, MODBUS.ucTxData, 2, ubyte.Length);
                MODBUS.ucTxData[ubyte.Length + 0x02] = 0x3B;  //添加';'
                LANTEDEX1014_W.SendData(0x1005, MODBUS.ucTxData, (ubyte.Length + 0x03), sSendIP);
            }
        }

        private void uiSymbolButton7_Click_1(object sender, EventArgs e)   //写WIFI密码 组2
        {
            byte[] ubyte = Sunny.UI.ClassA.MODBUS.StringToByte(uiTextBox14.Text);
            ushort l = (ushort)((ubyte.Length / 2) + (ubyte.Length % 2 == 0 ? 0 : 1));
            if (l == 0)
            {
                MODBUS.ucTxData[0] = 0x03;
                MODBUS.ucTxData[1] = 0x02;
                LANTEDEX1014_W.SendData(0x1005, MODBUS.ucTxData, 0x02, sSendIP);
            }
            else
            {
                MODBUS.ucTxData[0] = 0x02;
                MODBUS.ucTxData[1] = 0x02;
                Array.Copy(ubyte, 0, MODBUS.ucTxData, 2, ubyte.Length);
                MODBUS.ucTxData[ubyte.Length + 0x02] = 0x3B;  //添加';'
                LANTEDEX1014_W.SendData(0x1005, MODBUS.ucTxData, (ubyte.Length + 0x03), sSendIP);
            }
        }

        private void uiSymbolButton8_Click(object sender, EventArgs e)  //写WIFI密码 组3
        {
            byte[] ubyte = Sunny.UI.ClassA.MODBUS.StringToByte(uiTextBox12.Text);
            ushort l = (ushort)((ubyte.Length / 2) + (ubyte.Length % 2 == 0 ? 0 : 1));
            if (l == 0)
            {
                MODBUS.ucTxData[0] = 0x03;
                MODBUS.ucTxData[1] = 0x03;
                LANTEDEX1014_W.SendData(0x1005, MODBUS.ucTxData, 0x02, sSendIP);
            }
            else
            {
                MODBUS.ucTxData[0] = 0x02;
                MODBUS.ucTxData[1] = 0x03;
                Array.Copy(ubyte, 0, MODBUS.ucTxData, 2, ubyte.Length);
                MODBUS.ucTxData[ubyte.Length + 0x02] = 0x3B;  //添加';'
                LANTEDEX1014_W.SendData(0x1005, MODBUS.ucTxData, (ubyte.Length + 0x03), sSendIP);
            }
        }

        private void uiSymbolButton9_Click_1(object sender, EventArgs e) //写WIFI密码 组4
        {
            byte[] ubyte = Sunny.UI.ClassA.MODBUS.StringToByte(uiTextBox11.Text);
            ushort l = (ushort)((ubyte.Length / 2) + (ubyte.Length % 2 == 0 ? 0 : 1));
            if (l == 0)
            {
                MODBUS.ucTxData[0] = 0x03;
                MODBUS.ucTxData[1] = 0x04;
                LANTEDEX1014_W.SendData(0x1005, MODBUS.ucTxData, 0x02, sSendIP);
            }
            else
            {
                MODBUS.ucTxData[0] = 0x02;
                MODBUS.ucTxData[1] = 0x04;
                Array.Copy(ubyte, 0, MODBUS.ucTxData, 2, ubyte.Length);
                MODBUS.ucTxData[ubyte.Length + 0x02] = 0x3B;  //添加';'
                LANTEDEX1014_W.SendData(0x1005, MODBUS.ucTxData, (ubyte.Length + 0x03), sSendIP);
            }
        }

        private void uiSymbolButton11_Click(object sender, EventArgs e) //写WIFI密码 组5
        {
            byte[] ubyte = Sunny.UI.ClassA.MODBUS.StringToByte(uiTextBox8.Text);
            ushort l = (ushort)((ubyte.Length / 2) + (ubyte.Length % 2 == 0 ? 0 : 1));
            if (l == 0)
            {
                MODBUS.ucTxData[0] = 0x03;
                MODBUS.ucTxData[1] = 0x05;
                LANTEDEX1014_W.SendData(0x1005, MODBUS.ucTxData, 0x02, sSendIP);
            }
            else
            {
                MODBUS.ucTxData[0] = 0x02;
                MODBUS.ucTxData[1] = 0x05;
                Array.Copy(ubyte, 0, MODBUS.ucTxData, 2, ubyte.Length);
                MODBUS.ucTxData[ubyte.Length + 0x02] = 0x3B;  //添加';'
                LANTEDEX1014_W.SendData(0x1005, MODBUS.ucTxData, (ubyte.Length + 0x03), sSendIP);
            }
        }

        /// <summary>
        /// The reply lists all groups and is split into the five boxes by the 0x9005 case of
        /// timer1_Tick.
        /// </summary>
        private void uiSymbolButton12_Click(object sender, EventArgs e)   //读WIFI密码所有组
        {
            MODBUS.ucTxData[0] = 0x01;
            LANTEDEX1014_W.SendData(0x1005, MODBUS.ucTxData, 0x01, sSendIP);
        }

        /// <summary>
        /// The box is cleared here and refilled by the 0x9006 case.
        /// </summary>
        private void uiSymbolButton16_Click(object sender, EventArgs e)  //读连接WIFI名称和密码
        {
            uiTextBox16.Clear();
            MODBUS.ucTxData[0] = 0x01;
            LANTEDEX1014_W.SendData(0x1006, MODBUS.ucTxData, 0x01, sSendIP);
        }

        /// <summary>
        /// Sends 0x02 followed by the bytes from StringToByte, so the length is n + 1.
        /// </summary>
        private void uiSymbolButton15_Click(object sender, EventArgs e)   //写连接WIFI名称和密码
        {
            byte[] ubyte = Sunny.UI.ClassA.MODBUS.StringToByte(uiTextBox16.Text);
            MODBUS.ucTxData[0] = 0x02;
            Array.Copy(ubyte, 0, MODBUS.ucTxData, 1, ubyte.Length);
            LANTEDEX1014_W.SendData(0x1006, MODBUS.ucTxData, ubyte.Length + 0x01, sSendIP);
        }

        /// <summary>
        /// Clearing the selection rows after the reset request empties sSendIP on the next timer1
        /// tick, so later commands need a new tree selection.
        /// </summary>
        private void uiSymbolButton17_Click(object sender, EventArgs e)  //设备复位
        {
            MODBUS.ucTxData[0] = 0x01;
            LANTEDEX1014_W.SendData(0x1007, MODBUS.ucTxData, 0x01, sSendIP);
            DeceiveMessageList.Items[0].SubItems[1].Text = "";  //清空IP
            DeceiveMessageList.Items[1].SubItems[1].Text = "";
            DeceiveMessageList.Items[2].SubItems[1].Text = "";
            DeceiveMessageList.Items[3].SubItems[1].Text = "";
        }

        /// <summary>
        /// The reply fills listView1 through the 0x2001 case of timer1_Tick.
        /// </summary>
        private void uiSymbolButton1_Click_1(object sender, EventArgs e)  //刷新数据
        {
            MODBUS.ucTxData[0] = 0x01;
            LANTEDEX1014_W.SendData(0x2001, MODBUS.ucTxData, 0x01, sSendIP); //刷新数据
        }

        private void uiSymbolButton18_Click(object sender, EventArgs e)  //电能清零
        {
            MODBUS.ucTxData[0] = 0x01;
            LANTEDEX1014_W.SendData(0x1008, MODBUS.ucTxData, 0x01, sSendIP);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. timer1 ticks every 10 ms and timer3 every 1000 ms. The tree has one
        /// root "设备" that timer1 repopulates. DeceiveMessageList gets four fixed rows (IP, 型号, ID,
        /// 别名) whose column 1 the code uses as the selection state. listView1 gets one row of seven
        /// blanks for the measurement readout, and FormClosing is routed to CloseForm.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LANTEDEX1014));
            TreeNode treeNode1 = new TreeNode("设备");
            ListViewItem listViewItem1 = new ListViewItem(new string[] { "IP", "", "" }, -1);
            ListViewItem listViewItem2 = new ListViewItem(new string[] { "型号", "", "" }, -1);
            ListViewItem listViewItem3 = new ListViewItem(new string[] { "ID", "", "" }, -1);
            ListViewItem listViewItem4 = new ListViewItem(new string[] { "别名", "", "" }, -1);
            ListViewItem listViewItem5 = new ListViewItem(new string[] { "", "", "", "", "", "", "" }, -1);
            timer2 = new System.Windows.Forms.Timer(components);
            timer1 = new System.Windows.Forms.Timer(components);
            timer3 = new System.Windows.Forms.Timer(components);
            uiToolTip1 = new UIToolTip(components);
            uiToolTip2 = new UIToolTip(components);
            uiPanel3 = new UIPanel();
            uiPanel4 = new UIPanel();
            uiGroupBox2 = new UIGroupBox();
            uiDataGridView1 = new UIDataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            LineChart = new UILineChart();
            imageList1 = new ImageList(components);
            uiMillisecondTimer3 = new UIMillisecondTimer(components);
            uiTreeView1 = new UITreeView();
            uiGroupBox1 = new UIGroupBox();
            DeceiveMessageList = new ListView();
            columnHeader3 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            uiTextBox7 = new UITextBox();
            uiPanel7 = new UIPanel();
            uiTabControl1 = new UITabControl();
            tabPage3 = new TabPage();
            tabPage2 = new TabPage();
            uiPanel1 = new UIPanel();
            uiSymbolButton18 = new UISymbolButton();
            uiSymbolButton17 = new UISymbolButton();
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
            uiGroupBox3 = new UIGroupBox();
            uiSymbolButton5 = new UISymbolButton();
            uiTextBox6 = new UITextBox();
            uiGroupBox8 = new UIGroupBox();
            uiSymbolButton4 = new UISymbolButton();
            uiSymbolButton3 = new UISymbolButton();
            label2 = new System.Windows.Forms.Label();
            uiIntegerUpDown4 = new UIIntegerUpDown();
            uiGroupBox5 = new UIGroupBox();
            uiSymbolButton2 = new UISymbolButton();
            uiTextBox13 = new UITextBox();
            uiSymbolButton14 = new UISymbolButton();
            tabPage4 = new TabPage();
            uiSymbolButton13 = new UISymbolButton();
            uiSymbolButton1 = new UISymbolButton();
            listView1 = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();
            columnHeader6 = new ColumnHeader();
            columnHeader7 = new ColumnHeader();
            columnHeader8 = new ColumnHeader();
            uiSymbolButton10 = new UISymbolButton();
            timer4 = new System.Windows.Forms.Timer(components);
            uiComboBox3 = new UIComboBox();
            uiTextBox1 = new UITextBox();
            uiTextBox2 = new UITextBox();
            uiTextBox3 = new UITextBox();
            uiTextBox4 = new UITextBox();
            uiTextBox9 = new UITextBox();
            uiTextBox10 = new UITextBox();
            uiTextBox5 = new UITextBox();
            uiPanel4.SuspendLayout();
            uiGroupBox2.SuspendLayout();
            ((ISupportInitialize)uiDataGridView1).BeginInit();
            uiTreeView1.SuspendLayout();
            uiGroupBox1.SuspendLayout();
            uiPanel7.SuspendLayout();
            uiTabControl1.SuspendLayout();
            tabPage3.SuspendLayout();
            tabPage2.SuspendLayout();
            uiPanel1.SuspendLayout();
            uiGroupBox6.SuspendLayout();
            uiGroupBox4.SuspendLayout();
            uiGroupBox3.SuspendLayout();
            uiGroupBox8.SuspendLayout();
            uiGroupBox5.SuspendLayout();
            tabPage4.SuspendLayout();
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
            // uiPanel3
            // 
            uiPanel3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiPanel3.IsScaled = false;
            uiPanel3.Location = new Point(256, 38);
            uiPanel3.Margin = new Padding(4, 5, 4, 5);
            uiPanel3.MinimumSize = new Size(1, 1);
            uiPanel3.Name = "uiPanel3";
            uiPanel3.Size = new Size(716, 555);
            uiPanel3.Style = UIStyle.Custom;
            uiPanel3.TabIndex = 0;
            uiPanel3.Text = null;
            uiPanel3.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPanel4
            // 
            uiPanel4.Controls.Add(uiGroupBox2);
            uiPanel4.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiPanel4.IsScaled = false;
            uiPanel4.Location = new Point(0, 1);
            uiPanel4.Margin = new Padding(4, 5, 4, 5);
            uiPanel4.MinimumSize = new Size(1, 1);
            uiPanel4.Name = "uiPanel4";
            uiPanel4.Size = new Size(715, 555);
            uiPanel4.Style = UIStyle.Custom;
            uiPanel4.TabIndex = 1;
            uiPanel4.Text = null;
            uiPanel4.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiGroupBox2
            // 
            uiGroupBox2.Controls.Add(uiDataGridView1);
            uiGroupBox2.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiGroupBox2.IsScaled = false;
            uiGroupBox2.Location = new Point(114, 32);
            uiGroupBox2.Margin = new Padding(4, 5, 4, 5);
            uiGroupBox2.MinimumSize = new Size(1, 1);
            uiGroupBox2.Name = "uiGroupBox2";
            uiGroupBox2.Padding = new Padding(0, 26, 0, 0);
            uiGroupBox2.Size = new Size(488, 485);
            uiGroupBox2.Style = UIStyle.Custom;
            uiGroupBox2.TabIndex = 148;
            uiGroupBox2.Text = "设备信息";
            uiGroupBox2.TextAlignment = ContentAlignment.MiddleCenter;
            uiGroupBox2.TitleTop = 10;
            // 
            // uiDataGridView1
            // 
            dataGridViewCellStyle1.BackColor = Color.FromArgb(235, 243, 255);
            uiDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            uiDataGridView1.BackgroundColor = Color.White;
            uiDataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 9.6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            uiDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            uiDataGridView1.ColumnHeadersHeight = 32;
            uiDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            uiDataGridView1.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3 });
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("微软雅黑", 9.6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(155, 200, 255);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            uiDataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            uiDataGridView1.EnableHeadersVisualStyles = false;
            uiDataGridView1.Font = new Font("微软雅黑", 9.6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiDataGridView1.GridColor = Color.FromArgb(80, 160, 255);
            uiDataGridView1.Location = new Point(17, 29);
            uiDataGridView1.Name = "uiDataGridView1";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(235, 243, 255);
            dataGridViewCellStyle4.Font = new Font("微软雅黑", 9.6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle4.SelectionForeColor = Color.White;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            uiDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            uiDataGridView1.RowHeadersWidth = 30;
            uiDataGridView1.RowHeight = 27;
            dataGridViewCellStyle5.BackColor = Color.White;
            uiDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            uiDataGridView1.RowTemplate.Height = 27;
            uiDataGridView1.SelectedIndex = -1;
            uiDataGridView1.ShowGridLine = true;
            uiDataGridView1.Size = new Size(452, 434);
            uiDataGridView1.Style = UIStyle.Custom;
            uiDataGridView1.TabIndex = 2;
            // 
            // Column1
            // 
            Column1.HeaderText = "编号";
            Column1.MinimumWidth = 6;
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.Width = 60;
            // 
            // Column2
            // 
            Column2.HeaderText = "项目";
            Column2.MinimumWidth = 6;
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            Column2.Width = 150;
            // 
            // Column3
            // 
            Column3.HeaderText = "数据";
            Column3.MinimumWidth = 6;
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.Width = 180;
            // 
            // LineChart
            // 
            LineChart.FillColor = Color.FromArgb(244, 244, 244);
            LineChart.Font = new Font("微软雅黑", 10.8F);
            LineChart.ForeColor = Color.FromArgb(54, 54, 54);
            LineChart.IsScaled = false;
            LineChart.LegendFont = null;
            LineChart.LegendFontSize = 9F;
            LineChart.Location = new Point(3, 72);
            LineChart.MinimumSize = new Size(1, 1);
            LineChart.Name = "LineChart";
            LineChart.Size = new Size(700, 451);
            LineChart.Style = UIStyle.Custom;
            LineChart.SubFont = null;
            LineChart.SubTextFontSize = 9F;
            LineChart.TabIndex = 232;
            LineChart.Text = "数据";
            LineChart.TipsFontSize = 9F;
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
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
            // uiTreeView1
            // 
            uiTreeView1.BackColor = Color.FromArgb(255, 192, 192);
            uiTreeView1.CheckBoxes = true;
            uiTreeView1.Controls.Add(uiPanel3);
            uiTreeView1.FillColor = Color.White;
            uiTreeView1.Font = new Font("微软雅黑", 10.8F);
            uiTreeView1.ImageIndex = 0;
            uiTreeView1.ImageList = imageList1;
            uiTreeView1.IsScaled = false;
            uiTreeView1.Location = new Point(4, 40);
            uiTreeView1.Margin = new Padding(4, 5, 4, 5);
            uiTreeView1.MinimumSize = new Size(1, 1);
            uiTreeView1.Name = "uiTreeView1";
            treeNode1.ImageIndex = 0;
            treeNode1.Name = "节点0";
            treeNode1.Text = "设备";
            uiTreeView1.Nodes.AddRange(new TreeNode[] { treeNode1 });
            uiTreeView1.SelectedImageIndex = 0;
            uiTreeView1.SelectedNode = null;
            uiTreeView1.ShowLines = true;
            uiTreeView1.Size = new Size(256, 441);
            uiTreeView1.Style = UIStyle.Custom;
            uiTreeView1.TabIndex = 25;
            uiTreeView1.Text = null;
            uiTreeView1.TextAlignment = ContentAlignment.MiddleCenter;
            uiTreeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler(uiTreeView1_NodeMouseClick);
            uiTreeView1.Click += new EventHandler(uiTreeView1_Click);
            // 
            // uiGroupBox1
            // 
            uiGroupBox1.Controls.Add(DeceiveMessageList);
            uiGroupBox1.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiGroupBox1.IsScaled = false;
            uiGroupBox1.Location = new Point(4, 456);
            uiGroupBox1.Margin = new Padding(4, 5, 4, 5);
            uiGroupBox1.MinimumSize = new Size(1, 1);
            uiGroupBox1.Name = "uiGroupBox1";
            uiGroupBox1.Padding = new Padding(0, 26, 0, 0);
            uiGroupBox1.Size = new Size(260, 146);
            uiGroupBox1.Style = UIStyle.Custom;
            uiGroupBox1.TabIndex = 191;
            uiGroupBox1.Text = "所选设备";
            uiGroupBox1.TextAlignment = ContentAlignment.MiddleCenter;
            uiGroupBox1.TitleTop = 10;
            // 
            // DeceiveMessageList
            // 
            DeceiveMessageList.BackColor = SystemColors.Window;
            DeceiveMessageList.Columns.AddRange(new ColumnHeader[] { columnHeader3, columnHeader4 });
            DeceiveMessageList.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            DeceiveMessageList.FullRowSelect = true;
            DeceiveMessageList.GridLines = true;
            DeceiveMessageList.HideSelection = false;
            DeceiveMessageList.Items.AddRange(new ListViewItem[] { listViewItem1, listViewItem2, listViewItem3, listViewItem4 });
            DeceiveMessageList.Location = new Point(0, 22);
            DeceiveMessageList.Margin = new Padding(4);
            DeceiveMessageList.Name = "DeceiveMessageList";
            DeceiveMessageList.Size = new Size(255, 118);
            DeceiveMessageList.TabIndex = 144;
            DeceiveMessageList.UseCompatibleStateImageBehavior = false;
            DeceiveMessageList.View = View.Details;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "名称";
            columnHeader3.Width = 50;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "信息";
            columnHeader4.TextAlign = HorizontalAlignment.Center;
            columnHeader4.Width = 190;
            // 
            // uiTextBox7
            // 
            uiTextBox7.ButtonSymbol = 261508;
            uiTextBox7.ButtonWidth = 100;
            uiTextBox7.Cursor = Cursors.IBeam;
            uiTextBox7.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiPanel7.Controls.Add(uiGroupBox1);
            uiPanel7.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            // 
            // uiTabControl1
            // 
            uiTabControl1.Controls.Add(tabPage3);
            uiTabControl1.Controls.Add(tabPage2);
            uiTabControl1.Controls.Add(tabPage4);
            uiTabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            uiTabControl1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiTabControl1.ItemSize = new Size(150, 40);
            uiTabControl1.Location = new Point(271, 35);
            uiTabControl1.MainPage = "";
            uiTabControl1.Name = "uiTabControl1";
            uiTabControl1.SelectedIndex = 0;
            uiTabControl1.Size = new Size(1260, 610);
            uiTabControl1.SizeMode = TabSizeMode.Fixed;
            uiTabControl1.Style = UIStyle.Custom;
            uiTabControl1.TabIndex = 23;
            // 
            // tabPage3
            // 
            tabPage3.BackColor = Color.FromArgb(235, 245, 255);
            tabPage3.Controls.Add(uiPanel4);
            tabPage3.Location = new Point(0, 40);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new Size(1260, 570);
            tabPage3.TabIndex = 1;
            tabPage3.Text = "设备信息";
            // 
            // tabPage2
            // 
            tabPage2.BackColor = Color.FromArgb(235, 245, 255);
            tabPage2.Controls.Add(uiPanel1);
            tabPage2.ForeColor = Color.FromArgb(235, 245, 255);
            tabPage2.Location = new Point(0, 40);
            tabPage2.Name = "tabPage2";
            tabPage2.Size = new Size(1260, 570);
            tabPage2.TabIndex = 0;
            tabPage2.Text = "配置界面";
            // 
            // uiPanel1
            // 
            uiPanel1.Controls.Add(uiSymbolButton18);
            uiPanel1.Controls.Add(uiSymbolButton17);
            uiPanel1.Controls.Add(uiGroupBox6);
            uiPanel1.Controls.Add(uiGroupBox4);
            uiPanel1.Controls.Add(uiGroupBox3);
            uiPanel1.Controls.Add(uiGroupBox8);
            uiPanel1.Controls.Add(uiGroupBox5);
            uiPanel1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiPanel1.IsScaled = false;
            uiPanel1.Location = new Point(3, 3);
            uiPanel1.Margin = new Padding(4, 5, 4, 5);
            uiPanel1.MinimumSize = new Size(1, 1);
            uiPanel1.Name = "uiPanel1";
            uiPanel1.Size = new Size(715, 555);
            uiPanel1.Style = UIStyle.Custom;
            uiPanel1.TabIndex = 2;
            uiPanel1.Text = null;
            uiPanel1.TextAlignment = ContentAlignment.MiddleCenter;
            uiPanel1.Click += new EventHandler(uiPanel1_Click);
            // 
            // uiSymbolButton18
            // 
            uiSymbolButton18.Cursor = Cursors.Hand;
            uiSymbolButton18.FillColor = Color.FromArgb(230, 80, 80);
            uiSymbolButton18.FillHoverColor = Color.FromArgb(232, 127, 128);
            uiSymbolButton18.FillPressColor = Color.FromArgb(202, 87, 89);
            uiSymbolButton18.FillSelectedColor = Color.FromArgb(202, 87, 89);
            uiSymbolButton18.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiSymbolButton18.IsScaled = false;
            uiSymbolButton18.Location = new Point(547, 510);
            uiSymbolButton18.MinimumSize = new Size(1, 1);
            uiSymbolButton18.Name = "uiSymbolButton18";
            uiSymbolButton18.Radius = 0;
            uiSymbolButton18.RectColor = Color.FromArgb(230, 80, 80);
            uiSymbolButton18.RectHoverColor = Color.FromArgb(232, 127, 128);
            uiSymbolButton18.RectPressColor = Color.FromArgb(202, 87, 89);
            uiSymbolButton18.RectSelectedColor = Color.FromArgb(202, 87, 89);
            uiSymbolButton18.Size = new Size(151, 35);
            uiSymbolButton18.Style = UIStyle.Red;
            uiSymbolButton18.Symbol = 61553;
            uiSymbolButton18.TabIndex = 215;
            uiSymbolButton18.Text = "电能清零";
            uiSymbolButton18.Click += new EventHandler(uiSymbolButton18_Click);
            // 
            // uiSymbolButton17
            // 
            uiSymbolButton17.Cursor = Cursors.Hand;
            uiSymbolButton17.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiSymbolButton17.IsScaled = false;
            uiSymbolButton17.Location = new Point(547, 462);
            uiSymbolButton17.MinimumSize = new Size(1, 1);
            uiSymbolButton17.Name = "uiSymbolButton17";
            uiSymbolButton17.Radius = 0;
            uiSymbolButton17.Size = new Size(151, 35);
            uiSymbolButton17.Style = UIStyle.Custom;
            uiSymbolButton17.Symbol = 61579;
            uiSymbolButton17.TabIndex = 214;
            uiSymbolButton17.Text = "设备复位";
            uiSymbolButton17.Click += new EventHandler(uiSymbolButton17_Click);
            // 
            // uiGroupBox6
            // 
            uiGroupBox6.Controls.Add(uiSymbolButton15);
            uiGroupBox6.Controls.Add(uiTextBox16);
            uiGroupBox6.Controls.Add(uiSymbolButton16);
            uiGroupBox6.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiGroupBox6.IsScaled = false;
            uiGroupBox6.Location = new Point(433, 5);
            uiGroupBox6.Margin = new Padding(4, 5, 4, 5);
            uiGroupBox6.MinimumSize = new Size(1, 1);
            uiGroupBox6.Name = "uiGroupBox6";
            uiGroupBox6.Padding = new Padding(0, 26, 0, 0);
            uiGroupBox6.Size = new Size(269, 115);
            uiGroupBox6.Style = UIStyle.Custom;
            uiGroupBox6.TabIndex = 151;
            uiGroupBox6.Text = "指定连接WIFI名和密码";
            uiGroupBox6.TextAlignment = ContentAlignment.MiddleCenter;
            uiGroupBox6.TitleTop = 10;
            // 
            // uiSymbolButton15
            // 
            uiSymbolButton15.Cursor = Cursors.Hand;
            uiSymbolButton15.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiSymbolButton15.IsScaled = false;
            uiSymbolButton15.Location = new Point(184, 75);
            uiSymbolButton15.MinimumSize = new Size(1, 1);
            uiSymbolButton15.Name = "uiSymbolButton15";
            uiSymbolButton15.Radius = 0;
            uiSymbolButton15.Size = new Size(61, 34);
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
            uiTextBox16.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiSymbolButton16.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiSymbolButton16.IsScaled = false;
            uiSymbolButton16.Location = new Point(26, 74);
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
            uiGroupBox4.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiGroupBox4.IsScaled = false;
            uiGroupBox4.Location = new Point(4, 249);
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
            uiSymbolButton11.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiSymbolButton9.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiSymbolButton8.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiSymbolButton7.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiSymbolButton6.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiTextBox8.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiLabel5.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiTextBox11.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiLabel4.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiTextBox12.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiLabel3.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiTextBox14.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiLabel2.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiTextBox15.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiLabel6.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiSymbolButton12.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            // uiGroupBox3
            // 
            uiGroupBox3.Controls.Add(uiSymbolButton5);
            uiGroupBox3.Controls.Add(uiTextBox6);
            uiGroupBox3.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiGroupBox3.IsScaled = false;
            uiGroupBox3.Location = new Point(4, 167);
            uiGroupBox3.Margin = new Padding(4, 5, 4, 5);
            uiGroupBox3.MinimumSize = new Size(1, 1);
            uiGroupBox3.Name = "uiGroupBox3";
            uiGroupBox3.Padding = new Padding(0, 26, 0, 0);
            uiGroupBox3.Size = new Size(421, 77);
            uiGroupBox3.Style = UIStyle.Custom;
            uiGroupBox3.TabIndex = 151;
            uiGroupBox3.Text = "设备别名";
            uiGroupBox3.TextAlignment = ContentAlignment.MiddleCenter;
            uiGroupBox3.TitleTop = 10;
            // 
            // uiSymbolButton5
            // 
            uiSymbolButton5.Cursor = Cursors.Hand;
            uiSymbolButton5.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiSymbolButton5.IsScaled = false;
            uiSymbolButton5.Location = new Point(351, 32);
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
            uiTextBox6.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiGroupBox8.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiGroupBox8.IsScaled = false;
            uiGroupBox8.Location = new Point(4, 88);
            uiGroupBox8.Margin = new Padding(4, 5, 4, 5);
            uiGroupBox8.MinimumSize = new Size(1, 1);
            uiGroupBox8.Name = "uiGroupBox8";
            uiGroupBox8.Padding = new Padding(0, 26, 0, 0);
            uiGroupBox8.Size = new Size(421, 76);
            uiGroupBox8.Style = UIStyle.Custom;
            uiGroupBox8.TabIndex = 190;
            uiGroupBox8.Text = "心跳时间设置";
            uiGroupBox8.TextAlignment = ContentAlignment.MiddleCenter;
            uiGroupBox8.TitleTop = 10;
            // 
            // uiSymbolButton4
            // 
            uiSymbolButton4.Cursor = Cursors.Hand;
            uiSymbolButton4.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiSymbolButton4.IsScaled = false;
            uiSymbolButton4.Location = new Point(351, 29);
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
            uiSymbolButton3.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiSymbolButton3.IsScaled = false;
            uiSymbolButton3.Location = new Point(277, 28);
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
            label2.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label2.Location = new Point(197, 42);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new Size(29, 20);
            label2.TabIndex = 188;
            label2.Text = "秒";
            // 
            // uiIntegerUpDown4
            // 
            uiIntegerUpDown4.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiIntegerUpDown4.HasMaximum = true;
            uiIntegerUpDown4.HasMinimum = true;
            uiIntegerUpDown4.IsScaled = false;
            uiIntegerUpDown4.Location = new Point(21, 31);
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
            // uiGroupBox5
            // 
            uiGroupBox5.Controls.Add(uiSymbolButton2);
            uiGroupBox5.Controls.Add(uiTextBox13);
            uiGroupBox5.Controls.Add(uiSymbolButton14);
            uiGroupBox5.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiGroupBox5.IsScaled = false;
            uiGroupBox5.Location = new Point(4, 5);
            uiGroupBox5.Margin = new Padding(4, 5, 4, 5);
            uiGroupBox5.MinimumSize = new Size(1, 1);
            uiGroupBox5.Name = "uiGroupBox5";
            uiGroupBox5.Padding = new Padding(0, 26, 0, 0);
            uiGroupBox5.Size = new Size(421, 77);
            uiGroupBox5.Style = UIStyle.Custom;
            uiGroupBox5.TabIndex = 150;
            uiGroupBox5.Text = "Sever IP &端口设置";
            uiGroupBox5.TextAlignment = ContentAlignment.MiddleCenter;
            uiGroupBox5.TitleTop = 10;
            // 
            // uiSymbolButton2
            // 
            uiSymbolButton2.Cursor = Cursors.Hand;
            uiSymbolButton2.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiTextBox13.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiSymbolButton14.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            // tabPage4
            // 
            tabPage4.BackColor = Color.FromArgb(235, 245, 255);
            tabPage4.Controls.Add(uiSymbolButton13);
            tabPage4.Controls.Add(uiSymbolButton1);
            tabPage4.Controls.Add(listView1);
            tabPage4.Controls.Add(uiSymbolButton10);
            tabPage4.Controls.Add(LineChart);
            tabPage4.Location = new Point(0, 40);
            tabPage4.Name = "tabPage4";
            tabPage4.Size = new Size(200, 60);
            tabPage4.TabIndex = 2;
            tabPage4.Text = "数据曲线";
            // 
            // uiSymbolButton13
            // 
            uiSymbolButton13.Cursor = Cursors.Hand;
            uiSymbolButton13.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiSymbolButton13.IsScaled = false;
            uiSymbolButton13.Location = new Point(540, 529);
            uiSymbolButton13.MinimumSize = new Size(1, 1);
            uiSymbolButton13.Name = "uiSymbolButton13";
            uiSymbolButton13.Radius = 30;
            uiSymbolButton13.Size = new Size(134, 29);
            uiSymbolButton13.Style = UIStyle.Custom;
            uiSymbolButton13.Symbol = 61553;
            uiSymbolButton13.TabIndex = 223;
            uiSymbolButton13.Text = "清除记录";
            uiSymbolButton13.Click += new EventHandler(uiSymbolButton13_Click);
            // 
            // uiSymbolButton1
            // 
            uiSymbolButton1.Cursor = Cursors.Hand;
            uiSymbolButton1.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiSymbolButton1.IsScaled = false;
            uiSymbolButton1.Location = new Point(629, 30);
            uiSymbolButton1.MinimumSize = new Size(1, 1);
            uiSymbolButton1.Name = "uiSymbolButton1";
            uiSymbolButton1.Size = new Size(73, 35);
            uiSymbolButton1.Style = UIStyle.Custom;
            uiSymbolButton1.Symbol = 61473;
            uiSymbolButton1.TabIndex = 146;
            uiSymbolButton1.Text = "刷新";
            uiSymbolButton1.Click += new EventHandler(uiSymbolButton1_Click_1);
            // 
            // listView1
            // 
            listView1.BackColor = SystemColors.Window;
            listView1.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2, columnHeader5, columnHeader6, columnHeader7, columnHeader8 });
            listView1.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.HideSelection = false;
            listView1.Items.AddRange(new ListViewItem[] { listViewItem5 });
            listView1.Location = new Point(4, 4);
            listView1.Margin = new Padding(4);
            listView1.Name = "listView1";
            listView1.Size = new Size(602, 61);
            listView1.TabIndex = 145;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = View.Details;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "电压(V)";
            columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "电流(A)";
            columnHeader2.TextAlign = HorizontalAlignment.Center;
            columnHeader2.Width = 100;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "功率(W)";
            columnHeader5.Width = 100;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "电能(kWh)";
            columnHeader6.Width = 100;
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "功率因素";
            columnHeader7.Width = 100;
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "频率(Hz)";
            columnHeader8.Width = 100;
            // 
            // uiSymbolButton10
            // 
            uiSymbolButton10.Cursor = Cursors.Hand;
            uiSymbolButton10.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            uiSymbolButton10.IsScaled = false;
            uiSymbolButton10.Location = new Point(75, 529);
            uiSymbolButton10.MinimumSize = new Size(1, 1);
            uiSymbolButton10.Name = "uiSymbolButton10";
            uiSymbolButton10.Radius = 30;
            uiSymbolButton10.Size = new Size(134, 29);
            uiSymbolButton10.Style = UIStyle.Custom;
            uiSymbolButton10.Symbol = 61953;
            uiSymbolButton10.TabIndex = 202;
            uiSymbolButton10.Text = "刷新曲线";
            uiSymbolButton10.Click += new EventHandler(uiSymbolButton10_Click);
            // 
            // uiComboBox3
            // 
            uiComboBox3.DataSource = null;
            uiComboBox3.FillColor = Color.White;
            uiComboBox3.Font = new Font("微软雅黑", 10.8F);
            uiComboBox3.IsScaled = false;
            uiComboBox3.Items.AddRange(new object[] { "静态IP", "动态IP/DHCP" });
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
            uiTextBox1.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiTextBox2.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiTextBox3.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiTextBox4.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiTextBox9.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiTextBox10.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            uiTextBox5.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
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
            // LANTEDEX1014
            // 
            AllowShowTitle = true;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(235, 243, 255);
            ClientSize = new Size(980, 636);
            Controls.Add(uiTreeView1);
            Controls.Add(uiTabControl1);
            Controls.Add(uiPanel7);
            Name = "LANTEDEX1014";
            Padding = new Padding(0, 35, 0, 0);
            ShowTitle = true;
            Style = UIStyle.Custom;
            Symbol = 61716;
            Text = "WIFI插座模拟服务器";
            FormClosing += new FormClosingEventHandler(CloseForm);
            uiPanel4.ResumeLayout(false);
            uiGroupBox2.ResumeLayout(false);
            ((ISupportInitialize)uiDataGridView1).EndInit();
            uiTreeView1.ResumeLayout(false);
            uiGroupBox1.ResumeLayout(false);
            uiPanel7.ResumeLayout(false);
            uiTabControl1.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            uiPanel1.ResumeLayout(false);
            uiGroupBox6.ResumeLayout(false);
            uiGroupBox4.ResumeLayout(false);
            uiGroupBox3.ResumeLayout(false);
            uiGroupBox8.ResumeLayout(false);
            uiGroupBox8.PerformLayout();
            uiGroupBox5.ResumeLayout(false);
            tabPage4.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Holds string fields for a data row. ToString returns Index, so list controls display the
        /// index, and a null Index shows as null.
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
    }
}
