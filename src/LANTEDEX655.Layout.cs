using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Sunny.UI.ClassA;

namespace Sunny.UI.Demo
{
    partial class LANTEDEX655
    {
        private System.ComponentModel.IContainer components = null;
        private Thread RThread;
        private Thread ADThread;
        private UdpClient UDPsend;

        private UIGroupBox uiGroupBox1;
        private UIGroupBox uiGroupBox2;
        private UIGroupBox uiGroupBox3;
        private UIGroupBox uiGroupBox4;
        private ListView listView1;
        private UITextBox uiTextBox1;
        private UITextBox uiTextBox2;
        private UITextBox uiTextBox3;
        private UITextBox uiTextBox4;
        private UITextBox uiTextBox5;
        private UITextBox uiTextBox6;
        private UITextBox uiTextBox9;
        private UITextBox uiTextBox10;
        private UIComboBox uiComboBox1;
        private UIComboBox uiComboBox2;
        private UIComboBox uiComboBox3;
        private UIComboBox uiComboBox4;
        private UIComboBox uiComboBox5;
        private UIIntegerUpDown uiIntegerUpDown2;
        private UIIntegerUpDown uiIntegerUpDown3;
        private UISymbolButton uiSymbolButton1;
        private UISymbolButton uiSymbolButton4;
        private UISymbolButton uiSymbolButton5;
        private UISymbolButton uiSymbolButton9;
        private UIDataGridView uiDataGridView1;
        private UIDataGridView uiDataGridView3;
        private UIDataGridView uiDataGridView4;
        private UINavMenu uiNavMenu1;
        private UIScrollingText uiScrollingText2;
        private CheckBox checkBox1;
        private NumericUpDown numericUpDown2;
        private System.Windows.Forms.Timer timer2;

        public LANTEDEX655()
        {
            InitializeComponent();
            ShowUiDataGridView1();
            ShowUiDataGridView4();
            TCP_Client.Received = TCP_Received;
            if (GlobalData.ControlWay == (int)GlobalData.Type.UDP_Client) UDP_Start();
            Disposed += (s, e) => UDPsend?.Close();
        }

        private void ShowUiDataGridView1()
        {
            uiDataGridView1.Rows.Clear();
            for (int i = 0; i < 24; i++) uiDataGridView1.Rows.Add((i + 1).ToString("00"), "", "", "");
        }

        private void WriteUiDataGridView1(int Rows, int Cells, string Text)
        {
            uiDataGridView1.Rows[Rows].Cells[Cells].Value = Text;
        }

        // UDP client link: bound to the local address chosen in uiComboBox1; the device is at setting TcpServer.
        // Replies land as TCP_Client's do: MODBUS.ucRxData, then DLT645.RxLen, then TCP_Received.
        private void UDP_Start()
        {
            UDPsend?.Close();
            UDPsend = new UdpClient(new IPEndPoint(IPAddress.Parse(uiComboBox1.Text), 0));
            Thread th = new Thread(UDP_Receive);
            th.IsBackground = true;
            th.Start(UDPsend);
        }

        private void UDP_Receive(object obj)
        {
            UdpClient udp = (UdpClient)obj;
            IPEndPoint ep = new IPEndPoint(IPAddress.Any, 0);
            try
            {
                while (true)
                {
                    int n = 0;
                    do
                    {
                        byte[] b = udp.Receive(ref ep);
                        Array.Copy(b, 0, MODBUS.ucRxData, n, Math.Min(b.Length, MODBUS.ucRxData.Length - n));
                        n = Math.Min(n + b.Length, MODBUS.ucRxData.Length);
                    } while (udp.Client.Poll(50000, SelectMode.SelectRead));   // a reply ends after 50 ms of silence
                    DLT645.RxLen = n;
                    TCP_Received(TCP_Client.Button_Name);
                }
            }
            catch (Exception) { }
        }

        private void UDP_Send(byte[] data)
        {
            string[] hp = TCP_Client.Server.Split(':');
            UDPsend.Send(data, data.Length, hp[0], int.Parse(hp[1]));
        }

        // Replies over TCP or UDP to the buttons that set TCP_Client.Button_Name, shown as the RS485 branches show them.
        private void TCP_Received(string name)
        {
            if (IsDisposed || !IsHandleCreated) return;
            BeginInvoke(new Action(() =>
            {
                if (name == uiSymbolButton4.Text && ReplyOk(125)) ShowNetParams();
                else if (name == uiSymbolButton9.Text && ReplyOk(201)) ShowChannels();
            }));
        }

        private static bool ReplyOk(int len)
        {
            byte[] crc = MODBUS.CRC16(MODBUS.ucRxData, 0, len - 2);
            return DLT645.RxLen == len && crc[1] == MODBUS.ucRxData[len - 2] && crc[0] == MODBUS.ucRxData[len - 1];
        }

        private void ShowNetParams()
        {
            byte[] r = MODBUS.ucRxData;
            Encoding gbk = Encoding.GetEncoding("GBK");
            listView1.Items[0].SubItems[1].Text = r[3].ToString("X2") + r[4].ToString("X2");
            for (int i = 1; i < 4; i++) listView1.Items[i].SubItems[1].Text = "V" + r[3 + 2 * i].ToString("X2") + r[4 + 2 * i].ToString("X2");
            listView1.Items[5].SubItems[1].Text = r[11].ToString();
            listView1.Items[4].SubItems[1].Text = gbk.GetString(r, 13, 16);
            uiTextBox6.Text = gbk.GetString(r, 31, 16);
            int baud = r[30] & 0x0F, parity = r[30] >> 4;
            uiComboBox2.Text = baud >= 4 && baud <= 7 ? uiComboBox2.Items[baud - 4].ToString() : "19200";
            if (parity > 3)
            {
                ShowErrorTip("数据有误");
                return;
            }
            uiComboBox5.Text = uiComboBox5.Items[parity].ToString();
            ushort dt = MODBUS.ArrayToUInt16(r, 47);
            uiComboBox3.Text = (dt < 2) ? uiComboBox3.Items[dt].ToString() : "错误";
            uiTextBox1.Text = r[49] + "." + r[50] + "." + r[51] + "." + r[52];
            uiTextBox2.Text = r[53] + "." + r[54] + "." + r[55] + "." + r[56];
            uiTextBox3.Text = r[57] + "." + r[58] + "." + r[59] + "." + r[60];
            uiTextBox4.Text = BitConverter.ToString(r, 61, 6).Replace("-", " ");
            uiTextBox10.Text = MODBUS.ArrayToUInt16(r, 67).ToString();
            uiTextBox5.Text = gbk.GetString(r, 69, 32);
            uiTextBox9.Text = MODBUS.ArrayToUInt16(r, 101).ToString();
            uiIntegerUpDown2.Value = MODBUS.ArrayToUInt16(r, 103);
            uiIntegerUpDown3.Value = MODBUS.ArrayToUInt16(r, 105);
            ShowSuccessTip("OK");
        }

        private void ShowChannels()
        {
            uint temp = MODBUS.ArrayToUIn32(MODBUS.ucRxData, 3);
            for (int i = 0; i < 24; i++)
            {
                HISTORY.DATA[HISTORY.Count, i] = (float)(MODBUS.ArrayToUIn32(MODBUS.ucRxData, 7 + i * 8) / 100.00);
                HISTORY.DATA[HISTORY.Count, i + 24] = (float)(MODBUS.ArrayToUIn32(MODBUS.ucRxData, 11 + i * 8) / 1000.00);
                WriteUiDataGridView1(i, 1, ((temp >> i) & 1) == 1 ? "在线" : "掉线");
                WriteUiDataGridView1(i, 2, HISTORY.DATA[HISTORY.Count, i].ToString("0.00") + " kWh");
                WriteUiDataGridView1(i, 3, HISTORY.DATA[HISTORY.Count, i + 24].ToString("0.000") + " kW");
            }
            HISTORY.Count = (HISTORY.Count + 1) % HISTORY.DATA.GetLength(0);
            uiScrollingText2.Text = GlobalData.ControlWay == (int)GlobalData.Type.UDP_Client ? "当前数据来源是UDP" : "当前数据来源是TCP";
        }

        // A label before each control, one row every 32 px.
        private static void AddRow(Control parent, string text, Control c, int y)
        {
            parent.Controls.Add(new Label { Text = text, Location = new Point(8, y + 4), Size = new Size(82, 20) });
            c.Location = new Point(90, y);
            c.Size = new Size(200, 28);
            parent.Controls.Add(c);
        }

        private static void AddColumns(DataGridView g, int firstButton, params string[] headers)
        {
            for (int i = 0; i < headers.Length; i++)
            {
                DataGridViewColumn c = i < firstButton ? (DataGridViewColumn)new DataGridViewTextBoxColumn() : new DataGridViewButtonColumn();
                c.HeaderText = headers[i];
                c.ReadOnly = true;
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                g.Columns.Add(c);
            }
            g.AllowUserToAddRows = false;
            g.AllowUserToDeleteRows = false;
            g.RowHeadersVisible = false;
            g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            uiGroupBox1 = new UIGroupBox();
            uiGroupBox2 = new UIGroupBox();
            uiGroupBox3 = new UIGroupBox();
            uiGroupBox4 = new UIGroupBox();
            listView1 = new ListView();
            uiTextBox1 = new UITextBox();
            uiTextBox2 = new UITextBox();
            uiTextBox3 = new UITextBox();
            uiTextBox4 = new UITextBox();
            uiTextBox5 = new UITextBox();
            uiTextBox6 = new UITextBox();
            uiTextBox9 = new UITextBox();
            uiTextBox10 = new UITextBox();
            uiComboBox1 = new UIComboBox();
            uiComboBox2 = new UIComboBox();
            uiComboBox3 = new UIComboBox();
            uiComboBox4 = new UIComboBox();
            uiComboBox5 = new UIComboBox();
            uiIntegerUpDown2 = new UIIntegerUpDown();
            uiIntegerUpDown3 = new UIIntegerUpDown();
            uiSymbolButton4 = new UISymbolButton();
            uiSymbolButton5 = new UISymbolButton();
            uiSymbolButton9 = new UISymbolButton();
            uiDataGridView1 = new UIDataGridView();
            uiDataGridView3 = new UIDataGridView();
            uiDataGridView4 = new UIDataGridView();
            uiNavMenu1 = new UINavMenu();
            uiScrollingText2 = new UIScrollingText();
            checkBox1 = new CheckBox();
            numericUpDown2 = new NumericUpDown();
            timer2 = new System.Windows.Forms.Timer(components);
            SuspendLayout();
            // 
            // uiGroupBox1: network parameters (60 registers at 0, written 39 at 13)
            // 
            uiGroupBox1.Location = new Point(5, 10);
            uiGroupBox1.Size = new Size(300, 720);
            uiGroupBox1.Text = "网络参数";
            listView1.Columns.Add("名称", 90);
            listView1.Columns.Add("值", 180);
            foreach (string s in new[] { "设备型号", "硬件版本", "软件版本", "协议版本", "设备名称", "设备地址" })
                listView1.Items.Add(new ListViewItem(new[] { s, "" }));
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.Location = new Point(10, 30);
            listView1.Size = new Size(280, 150);
            listView1.View = View.Details;
            uiGroupBox1.Controls.Add(listView1);
            uiComboBox2.Items.AddRange(new object[] { "2400", "4800", "9600", "19200" });
            uiComboBox5.Items.AddRange(new object[] { "无校验,8,N,1", "偶校验,8,E,1", "奇校验,8,O,1", "无校验,8,N,2" });
            uiComboBox3.Items.AddRange(new object[] { "静态IP", "DHCP" });
            Control[] rows = { uiTextBox6, uiComboBox2, uiComboBox5, uiComboBox3, uiTextBox1, uiTextBox2, uiTextBox3, uiTextBox4, uiTextBox10, uiTextBox5, uiTextBox9, uiIntegerUpDown2, uiIntegerUpDown3 };
            string[] names = { "设备ID", "波特率", "校验方式", "IP方式", "IP地址", "子网掩码", "网关", "MAC地址", "本地端口", "服务器地址", "服务器端口", "心跳间隔(s)", "上报间隔(s)" };
            for (int i = 0; i < rows.Length; i++) AddRow(uiGroupBox1, names[i], rows[i], 190 + 36 * i);
            uiSymbolButton4.Location = new Point(10, 670);
            uiSymbolButton4.Size = new Size(130, 35);
            uiSymbolButton4.Text = "读取参数";
            uiSymbolButton4.Click += new EventHandler(uiSymbolButton4_Click);
            uiSymbolButton5.Location = new Point(155, 670);
            uiSymbolButton5.Size = new Size(130, 35);
            uiSymbolButton5.Text = "写入参数";
            uiSymbolButton5.Click += new EventHandler(uiSymbolButton5_Click);
            uiGroupBox1.Controls.Add(uiSymbolButton4);
            uiGroupBox1.Controls.Add(uiSymbolButton5);
            // 
            // uiGroupBox2: 24 channels (98 registers at 256)
            // 
            uiGroupBox2.Location = new Point(310, 10);
            uiGroupBox2.Size = new Size(300, 720);
            uiGroupBox2.Text = "24路电能/功率";
            AddColumns(uiDataGridView1, 4, "通道", "状态", "电能", "功率");
            uiDataGridView1.Columns[0].FillWeight = 50;
            uiDataGridView1.Columns[2].FillWeight = 150;
            uiDataGridView1.Location = new Point(10, 30);
            uiDataGridView1.Size = new Size(280, 560);
            uiDataGridView1.CellContentClick += new DataGridViewCellEventHandler(uiDataGridView1_CellContentClick);
            uiSymbolButton9.Location = new Point(10, 600);
            uiSymbolButton9.Size = new Size(100, 35);
            uiSymbolButton9.Text = "读取数据";
            uiSymbolButton9.Click += new EventHandler(uiSymbolButton9_Click);
            checkBox1.Location = new Point(115, 607);
            checkBox1.Size = new Size(80, 24);
            checkBox1.Text = "定时读取";
            checkBox1.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            numericUpDown2.Location = new Point(195, 605);
            numericUpDown2.Size = new Size(70, 25);
            numericUpDown2.Minimum = 100;
            numericUpDown2.Maximum = 600000;
            numericUpDown2.Increment = 100;
            numericUpDown2.Value = 1000;
            uiScrollingText2.Location = new Point(10, 645);
            uiScrollingText2.Size = new Size(280, 25);
            uiScrollingText2.Text = "当前数据来源";
            uiComboBox1.Items.AddRange(new object[] { "127.0.0.1", "0.0.0.0" });
            uiComboBox1.SelectedIndex = 0;
            uiComboBox1.SelectedIndexChanged += new EventHandler(uiComboBox1_SelectedIndexChanged);
            uiGroupBox2.Controls.Add(uiDataGridView1);
            uiGroupBox2.Controls.Add(uiSymbolButton9);
            uiGroupBox2.Controls.Add(checkBox1);
            uiGroupBox2.Controls.Add(new Label { Text = "ms", Location = new Point(267, 608), Size = new Size(28, 20) });
            uiGroupBox2.Controls.Add(numericUpDown2);
            uiGroupBox2.Controls.Add(uiScrollingText2);
            AddRow(uiGroupBox2, "本机IP(UDP)", uiComboBox1, 680);
            timer2.Tick += new EventHandler(timer2_Tick);
            // 
            // uiGroupBox3: DL/T 645 meter IDs of the channels (3 registers each at 72)
            // 
            uiGroupBox3.Location = new Point(615, 10);
            uiGroupBox3.Size = new Size(450, 300);
            uiGroupBox3.Text = "电表通讯地址";
            AddColumns(uiDataGridView4, 2, "通道", "通讯地址", "读", "写");
            uiDataGridView4.Columns[1].ReadOnly = false;
            uiDataGridView4.Location = new Point(10, 30);
            uiDataGridView4.Size = new Size(430, 260);
            uiDataGridView4.CellContentClick += new DataGridViewCellEventHandler(uiDataGridView4_CellContentClick);
            uiGroupBox3.Controls.Add(uiDataGridView4);
            // 
            // uiGroupBox4: DL/T 645 data items
            // 
            uiGroupBox4.Location = new Point(615, 320);
            uiGroupBox4.Size = new Size(450, 410);
            uiGroupBox4.Text = "DL/T645 抄表";
            uiComboBox4.Items.AddRange(new object[] { "000000000001", "AAAAAAAAAAAA" });
            uiComboBox4.Text = "000000000001";
            uiComboBox4.SelectedIndexChanged += new EventHandler(uiComboBox4_SelectedIndexChanged);
            AddRow(uiGroupBox4, "通讯地址", uiComboBox4, 30);
            foreach (string s in new[] { "电能量", "电压", "电流", "有功功率", "无功功率", "视在功率", "功率因数", "电网频率" })
                uiNavMenu1.Nodes.Add(s);
            uiNavMenu1.Location = new Point(10, 70);
            uiNavMenu1.Size = new Size(85, 330);
            uiNavMenu1.MenuItemClick += new UINavMenu.OnMenuItemClick(uiNavMenu1_MenuItemClick);
            AddColumns(uiDataGridView3, 7, "数据标识", "名称", "数值", "单位", "格式", "长度", "小数位");
            int[] weights = { 110, 140, 100, 55, 90, 50, 60 };
            for (int i = 0; i < weights.Length; i++) uiDataGridView3.Columns[i].FillWeight = weights[i];
            uiDataGridView3.Location = new Point(100, 70);
            uiDataGridView3.Size = new Size(340, 330);
            uiDataGridView3.CellContentClick += new DataGridViewCellEventHandler(uiDataGridView3_CellContentClick);
            uiGroupBox4.Controls.Add(uiNavMenu1);
            uiGroupBox4.Controls.Add(uiDataGridView3);
            // 
            // LANTEDEX655
            // 
            ClientSize = new Size(1070, 740);
            Font = new Font("微软雅黑", 9f);
            Controls.Add(uiGroupBox1);
            Controls.Add(uiGroupBox2);
            Controls.Add(uiGroupBox3);
            Controls.Add(uiGroupBox4);
            Name = "LANTEDEX655";
            Text = "LANTEDEX655";
            ResumeLayout(false);
        }
    }
}
