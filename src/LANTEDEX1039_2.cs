/*
 * Reads and writes a Modbus meter over a serial link through FCommon1.CommonRes and shows the
 * results on a Sunny.UI page. The "Obtain data" button reads the measurements, scales each raw
 * value and writes it both to a row of DeceiveList and to the current row of CacheData. Ticking
 * checkTiming makes timer2 repeat that read at the interval set in numericUpDown1. A second button
 * reads device information, and the Modify button sends a new address and baud code. All requests
 * and replies pass through the shared buffer MODBUS.ucRxData, so each handler reads its bytes
 * right after its own request.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Sunny.UI.Demo
{
    public class LANTEDEX1039_2 : UIPage
    {
        public class Data
        {
            public string Column1 { get; set; }
            public string Column2 { get; set; }
            public string Column3 { get; set; }
            public string Column4 { get; set; }
            public string Column5 { get; set; }
            public string Column6 { get; set; }
            public string Column7 { get; set; }
            public string Column8 { get; set; }
            public override string ToString() => Column1;
        }

        private System.Collections.Generic.List<Data> datas = new System.Collections.Generic.List<Data>();
        private bool bDataUpdataFlag;
        /// <summary>
        /// Each row holds one sample. Columns 0 to 6 hold the seven scaled readings in the same
        /// order as the DeceiveList rows.
        /// </summary>
        private float[,] CacheData = new float[10000, 8];
        private int index = 0;
        private ushort ChartStep = 0;
        private int TxCount = 0;
        byte[] EventBuff = new byte[600];

        private Label label11;
        private NumericUpDown numericUpDown1;
        private CheckBox checkTiming;
        private ListView DeceiveList;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader2;
        private UISymbolButton uiSymbolButton1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer3;
        private UIGroupBox uiGroupBox1;
        private UISymbolButton uiSymbolButton8;
        private UIGroupBox uiGroupBox3;
        private UIComboBox uiComboBox1;
        private UIIntegerUpDown uiIntegerUpDown1;
        private Label label36;
        private Label label35;
        private UISymbolButton uiSymbolButton10;
        private UISymbolButton uiSymbolButton30;
        private UISymbolButton uiSymbolButton31;
        private UIMillisecondTimer uiMillisecondTimer1;
        private UIToolTip uiToolTip1;
        private UIToolTip uiToolTip2;
        private ListView DeceiveMessageList;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private System.ComponentModel.IContainer components = null;

        public LANTEDEX1039_2()
        {
            InitializeComponent();
            // The timer is started after InitializeComponent because that method creates it.
            timer1.Start();
        }

        private void uiSymbolButton1_Click_1(object sender, EventArgs e)
        {
            // If the request cannot be sent, the method returns and the list keeps its previous
            // values.
            if (!FCommon1.CommonRes.Read_03(Sunny.UI.ClassA.MODBUS.Deceice, 3, 72, 9))
            {
                return;
            }
            // By Modbus RTU framing, a 23-byte reply is 3 header bytes, 18 data bytes (nine
            // registers) and a 2-byte CRC. The data starts at offset 3, which is why the first
            // field is read there.
            if (FCommon1.CommonRes.UART_ModbbusReceive(Sunny.UI.ClassA.MODBUS.ucRxData, 23, 1000) > 0)
            {
                bDataUpdataFlag = true;
                // A raw value of 22050 becomes 220.50 V.
                CacheData[index, 0] = (float)(Sunny.UI.ClassA.MODBUS.ArrayToUInt16(Sunny.UI.ClassA.MODBUS.ucRxData, 3) / 100d);
                DeceiveList.Items[0].SubItems[1].Text = CacheData[index, 0].ToString("0.00");
                ushort rawCurrent = Sunny.UI.ClassA.MODBUS.ArrayToUInt16(Sunny.UI.ClassA.MODBUS.ucRxData, 5);
                // Current is signed, so the register is reinterpreted as a short. For example, raw
                // 0xFF38 (65336) becomes -200, which is shown as -2.00 A.
                short signedCurrent = (short)rawCurrent;
                float current = (float)(signedCurrent / 100d);
                CacheData[index, 1] = current;
                DeceiveList.Items[1].SubItems[1].Text = CacheData[index, 1].ToString("0.00");
                CacheData[index, 2] = (float)(Sunny.UI.ClassA.MODBUS.ArrayToUInt16(Sunny.UI.ClassA.MODBUS.ucRxData, 7) / 100d);
                DeceiveList.Items[2].SubItems[1].Text = CacheData[index, 2].ToString("0.00");
                // This 32-bit value covers bytes 9 to 12, which is why the next field starts at
                // 13. A raw value of 123456 is shown as 1234.56 kWh.
                CacheData[index, 3] = (float)(Sunny.UI.ClassA.MODBUS.ArrayToUIn32(Sunny.UI.ClassA.MODBUS.ucRxData, 9) / 100d);
                DeceiveList.Items[3].SubItems[1].Text = CacheData[index, 3].ToString("0.00");
                CacheData[index, 4] = (float)(Sunny.UI.ClassA.MODBUS.ArrayToUIn32(Sunny.UI.ClassA.MODBUS.ucRxData, 13) / 100d);
                DeceiveList.Items[4].SubItems[1].Text = CacheData[index, 4].ToString("0.00");
                // The power factor is scaled by 1000 rather than 100, so a raw value of 985 is
                // shown with three decimals as 0.985.
                CacheData[index, 5] = (float)(Sunny.UI.ClassA.MODBUS.ArrayToUInt16(Sunny.UI.ClassA.MODBUS.ucRxData, 17) / 1000d);
                DeceiveList.Items[5].SubItems[1].Text = CacheData[index, 5].ToString("0.000");
                CacheData[index, 6] = (float)(Sunny.UI.ClassA.MODBUS.ArrayToUInt16(Sunny.UI.ClassA.MODBUS.ucRxData, 19) / 100d);
                DeceiveList.Items[6].SubItems[1].Text = CacheData[index, 6].ToString("0.00");
            }
        }

        private void uiSymbolButton30_Click(object sender, EventArgs e)
        {
            // The string is sent 20 times with 20 ms pauses on the UI thread, so the page does not
            // respond for about 400 ms.
            for (int i = 0; i < 20; i++)
            {
                FCommon1.CommonRes.WrtieStr("ChangeSlave");
                Thread.Sleep(20);
            }
        }

        private void uiSymbolButton31_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 20; i++)
            {
                FCommon1.CommonRes.WrtieStr("ChangeMaster");
                Thread.Sleep(20);
            }
        }

        public void WriteCVS(string fileName, int id, double data)
        {
            // The header line "电压,," is written only when the file is new. An existing file is
            // left untouched.
            if (!File.Exists(fileName))
            {
                FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs);
                StringBuilder sb = new StringBuilder();
                sb.Append("电压").Append(",").Append("").Append(",");
                sw.WriteLine(sb);
                sw.Flush();
                sw.Close();
                fs.Close();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
        }

        private void uiToolTip2_Popup(object sender, PopupEventArgs e)
        {
        }

        private void checkTiming_CheckedChanged(object sender, EventArgs e)
        {
            // The interval field is disabled while polling runs, so the running interval always
            // matches the value on screen. The value is in milliseconds, from 1 to 1000000
            // (default 1000).
            if (checkTiming.Checked)
            {
                numericUpDown1.Enabled = false;
                timer2.Interval = (int)numericUpDown1.Value;
                timer2.Start();
            }
            else
            {
                numericUpDown1.Enabled = true;
                timer2.Stop();
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // A Forms timer ticks on the UI thread, so each poll blocks the page until
            // UART_ModbbusReceive returns.
            uiSymbolButton1_Click_1(uiSymbolButton1, new EventArgs());
        }

        private void uiSymbolButton8_Click(object sender, EventArgs e)
        {
            // When ControlFlag_RS485 is false, the button does nothing.
            if (Sunny.UI.ClassA.GlobalData.ControlFlag_RS485)
            {
                if (!FCommon1.CommonRes.Read_03(Sunny.UI.ClassA.MODBUS.Deceice, 3, 0, 5))
                {
                    return;
                }
                // A 15-byte reply is 3 header bytes, 10 data bytes (five registers) and a 2-byte
                // CRC.
                if (FCommon1.CommonRes.UART_ModbbusReceive(Sunny.UI.ClassA.MODBUS.ucRxData, 15, 500) > 0)
                {
                    // Each pair of bytes is shown as four hex digits. For example, bytes 0x10 and
                    // 0x39 become "1039".
                    DeceiveMessageList.Items[0].SubItems[1].Text = Sunny.UI.ClassA.MODBUS.ucRxData[3].ToString("X2") + Sunny.UI.ClassA.MODBUS.ucRxData[4].ToString("X2");
                    DeceiveMessageList.Items[1].SubItems[1].Text = "V" + Sunny.UI.ClassA.MODBUS.ucRxData[5].ToString("X2") + Sunny.UI.ClassA.MODBUS.ucRxData[6].ToString("X2");
                    DeceiveMessageList.Items[2].SubItems[1].Text = "V" + Sunny.UI.ClassA.MODBUS.ucRxData[7].ToString("X2") + Sunny.UI.ClassA.MODBUS.ucRxData[8].ToString("X2");
                    DeceiveMessageList.Items[3].SubItems[1].Text = "V" + Sunny.UI.ClassA.MODBUS.ucRxData[9].ToString("X2") + Sunny.UI.ClassA.MODBUS.ucRxData[10].ToString("X2");
                    DeceiveMessageList.Items[4].SubItems[1].Text = Sunny.UI.ClassA.MODBUS.ucRxData[11].ToString();
                    ushort baudRate = 0;
                    // Byte 12 holds a baud code, using the same codes the Modify button writes.
                    // Codes 3 to 7 map to 1200 to 19200 bps, and any other code is shown as 9600.
                    switch (Sunny.UI.ClassA.MODBUS.ucRxData[12])
                    {
                        case 3:
                            baudRate = 1200;
                            break;
                        case 4:
                            baudRate = 2400;
                            break;
                        case 5:
                            baudRate = 4800;
                            break;
                        case 6:
                            baudRate = 9600;
                            break;
                        case 7:
                            baudRate = 19200;
                            break;
                        default:
                            baudRate = 9600;
                            break;
                    }
                    DeceiveMessageList.Items[5].SubItems[1].Text = baudRate.ToString() + "bps";
                }
            }
        }

        public static bool IsNum(string str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                // char.IsNumber also accepts Unicode numerals other than 0-9. An empty string
                // returns true, and a null string throws a NullReferenceException.
                if (!char.IsNumber(str, i)) return false;
            }
            return true;
        }

        private void uiSymbolButton10_Click(object sender, EventArgs e)
        {
            // The reply buffer is reused as the write payload: byte 0 holds the address and byte 1
            // holds the baud code. The up-down control is limited to 1 to 255, so the byte cast
            // keeps its value.
            Sunny.UI.ClassA.MODBUS.ucRxData[0] = (byte)uiIntegerUpDown1.Value;
            if (Sunny.UI.ClassA.MODBUS.ucRxData[0] < 1 || Sunny.UI.ClassA.MODBUS.ucRxData[0] > 255)
            {
                ShowErrorTip("请检查地址", 1000, true);
                return;
            }
            int baudRate;
            // If the text does not parse, baudRate stays 0 and falls to the default case, which
            // shows the error tip.
            int.TryParse(uiComboBox1.Text, out baudRate);
            switch (baudRate)
            {
                case 4800:
                    Sunny.UI.ClassA.MODBUS.ucRxData[1] = 5;
                    break;
                case 9600:
                    Sunny.UI.ClassA.MODBUS.ucRxData[1] = 6;
                    break;
                case 19200:
                    Sunny.UI.ClassA.MODBUS.ucRxData[1] = 7;
                    break;
                default:
                    ShowErrorTip("请检查波特率", 1000, true);
                    return;
            }
            // The success or failure tip depends only on the boolean result of Wrtie_10.
            if (!FCommon1.CommonRes.Wrtie_10(Sunny.UI.ClassA.MODBUS.Deceice, 16, 4, 1, Sunny.UI.ClassA.MODBUS.ucRxData, 1000))
            {
                ShowErrorTip("修改失败", 1000, true);
            }
            else
            {
                ShowSuccessTip("修改成功", 1000, true);
            }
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
        /// The handlers write by fixed item index: DeceiveList rows 0 to 6 and DeceiveMessageList
        /// rows 0 to 5. Reordering or inserting items here would put values in the wrong rows.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ListViewItem listViewItem1 = new ListViewItem(new string[] { "U：", "", "V" }, -1);
            ListViewItem listViewItem2 = new ListViewItem(new string[] { "I：", "", "A" }, -1);
            ListViewItem listViewItem3 = new ListViewItem(new string[] { "P：", "", "kW" }, -1);
            ListViewItem listViewItem4 = new ListViewItem(new string[] { "E+:", "", "kWh" }, -1);
            ListViewItem listViewItem5 = new ListViewItem(new string[] { "E-:", "", "kWh" }, -1);
            ListViewItem listViewItem6 = new ListViewItem(new string[] { "PF:", "", "" }, -1);
            ListViewItem listViewItem7 = new ListViewItem(new string[] { "F：", "", "Hz" }, -1);
            ListViewItem listViewItem8 = new ListViewItem(new string[] { "Equipment Model", "", "" }, -1);
            ListViewItem listViewItem9 = new ListViewItem(new string[] { "Hardware Version", "", "" }, -1);
            ListViewItem listViewItem10 = new ListViewItem(new string[] { "Software Version", "", "" }, -1);
            ListViewItem listViewItem11 = new ListViewItem(new string[] { "Protocol Version", "", "" }, -1);
            ListViewItem listViewItem12 = new ListViewItem(new string[] { "Device Address", "", "" }, -1);
            ListViewItem listViewItem13 = new ListViewItem(new string[] { "Baud Rate", "", "" }, -1);
            label11 = new Label();
            numericUpDown1 = new NumericUpDown();
            checkTiming = new CheckBox();
            DeceiveList = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            uiSymbolButton1 = new UISymbolButton();
            uiGroupBox1 = new UIGroupBox();
            DeceiveMessageList = new ListView();
            columnHeader6 = new ColumnHeader();
            columnHeader7 = new ColumnHeader();
            uiSymbolButton8 = new UISymbolButton();
            uiGroupBox3 = new UIGroupBox();
            uiComboBox1 = new UIComboBox();
            uiIntegerUpDown1 = new UIIntegerUpDown();
            label36 = new Label();
            label35 = new Label();
            uiSymbolButton10 = new UISymbolButton();
            timer2 = new System.Windows.Forms.Timer(components);
            timer1 = new System.Windows.Forms.Timer(components);
            timer3 = new System.Windows.Forms.Timer(components);
            uiMillisecondTimer1 = new UIMillisecondTimer(components);
            uiToolTip1 = new UIToolTip(components);
            uiToolTip2 = new UIToolTip(components);
            ((System.ComponentModel.ISupportInitialize)numericUpDown1).BeginInit();
            uiGroupBox1.SuspendLayout();
            uiGroupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // label11
            // 
            label11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label11.AutoSize = true;
            label11.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label11.Location = new Point(239, 328);
            label11.Margin = new Padding(4, 0, 4, 0);
            label11.Name = "label11";
            label11.Size = new Size(39, 15);
            label11.TabIndex = 194;
            label11.Text = "ms/T";
            // 
            // numericUpDown1
            // 
            numericUpDown1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            numericUpDown1.Font = new Font("微软雅黑", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 134);
            numericUpDown1.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            numericUpDown1.Location = new Point(167, 318);
            numericUpDown1.Margin = new Padding(4);
            numericUpDown1.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            numericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.Size = new Size(64, 25);
            numericUpDown1.TabIndex = 195;
            numericUpDown1.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // checkTiming
            // 
            checkTiming.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            checkTiming.AutoSize = true;
            checkTiming.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            checkTiming.Location = new Point(28, 321);
            checkTiming.Margin = new Padding(4);
            checkTiming.Name = "checkTiming";
            checkTiming.Size = new Size(117, 19);
            checkTiming.TabIndex = 193;
            checkTiming.Text = "checkTiming";
            checkTiming.UseVisualStyleBackColor = true;
            checkTiming.CheckedChanged += checkTiming_CheckedChanged;
            // 
            // DeceiveList
            // 
            DeceiveList.BackColor = SystemColors.Window;
            DeceiveList.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader5, columnHeader2 });
            DeceiveList.Font = new Font("宋体", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 134);
            DeceiveList.FullRowSelect = true;
            DeceiveList.GridLines = true;
            DeceiveList.HideSelection = false;
            DeceiveList.Items.AddRange(new ListViewItem[] { listViewItem1, listViewItem2, listViewItem3, listViewItem4, listViewItem5, listViewItem6, listViewItem7 });
            DeceiveList.Location = new Point(4, 39);
            DeceiveList.Margin = new Padding(4);
            DeceiveList.Name = "DeceiveList";
            DeceiveList.Size = new Size(303, 260);
            DeceiveList.TabIndex = 191;
            DeceiveList.UseCompatibleStateImageBehavior = false;
            DeceiveList.View = View.Details;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Name";
            columnHeader1.Width = 86;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "Data";
            columnHeader5.TextAlign = HorizontalAlignment.Center;
            columnHeader5.Width = 135;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Unit";
            // 
            // uiSymbolButton1
            // 
            uiSymbolButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            uiSymbolButton1.Cursor = Cursors.Hand;
            uiSymbolButton1.Font = new Font("微软雅黑", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton1.IsScaled = false;
            uiSymbolButton1.Location = new Point(52, 366);
            uiSymbolButton1.MinimumSize = new Size(1, 1);
            uiSymbolButton1.Name = "uiSymbolButton1";
            uiSymbolButton1.Radius = 35;
            uiSymbolButton1.Size = new Size(159, 35);
            uiSymbolButton1.Style = UIStyle.Custom;
            uiSymbolButton1.Symbol = 61473;
            uiSymbolButton1.TabIndex = 190;
            uiSymbolButton1.Text = "Obtain data";
            uiSymbolButton1.Click += uiSymbolButton1_Click_1;
            // 
            // uiGroupBox1
            // 
            uiGroupBox1.Controls.Add(DeceiveMessageList);
            uiGroupBox1.Controls.Add(uiSymbolButton8);
            uiGroupBox1.Font = new Font("微软雅黑", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiGroupBox1.IsScaled = false;
            uiGroupBox1.Location = new Point(330, 203);
            uiGroupBox1.Margin = new Padding(4, 5, 4, 5);
            uiGroupBox1.MinimumSize = new Size(1, 1);
            uiGroupBox1.Name = "uiGroupBox1";
            uiGroupBox1.Padding = new Padding(0, 32, 0, 0);
            uiGroupBox1.Size = new Size(419, 338);
            uiGroupBox1.Style = UIStyle.Custom;
            uiGroupBox1.TabIndex = 147;
            uiGroupBox1.Text = "Basic Information";
            uiGroupBox1.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // DeceiveMessageList
            // 
            DeceiveMessageList.BackColor = SystemColors.Window;
            DeceiveMessageList.Columns.AddRange(new ColumnHeader[] { columnHeader6, columnHeader7 });
            DeceiveMessageList.Font = new Font("宋体", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 134);
            DeceiveMessageList.FullRowSelect = true;
            DeceiveMessageList.GridLines = true;
            DeceiveMessageList.HideSelection = false;
            DeceiveMessageList.Items.AddRange(new ListViewItem[] { listViewItem8, listViewItem9, listViewItem10, listViewItem11, listViewItem12, listViewItem13 });
            DeceiveMessageList.Location = new Point(10, 36);
            DeceiveMessageList.Margin = new Padding(4);
            DeceiveMessageList.Name = "DeceiveMessageList";
            DeceiveMessageList.Size = new Size(405, 211);
            DeceiveMessageList.TabIndex = 148;
            DeceiveMessageList.UseCompatibleStateImageBehavior = false;
            DeceiveMessageList.View = View.Details;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "Title";
            columnHeader6.Width = 200;
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "Information";
            columnHeader7.TextAlign = HorizontalAlignment.Center;
            columnHeader7.Width = 180;
            // 
            // uiSymbolButton8
            // 
            uiSymbolButton8.Cursor = Cursors.Hand;
            uiSymbolButton8.Font = new Font("微软雅黑", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton8.IsScaled = false;
            uiSymbolButton8.Location = new Point(10, 270);
            uiSymbolButton8.MinimumSize = new Size(1, 1);
            uiSymbolButton8.Name = "uiSymbolButton8";
            uiSymbolButton8.Radius = 35;
            uiSymbolButton8.Size = new Size(354, 35);
            uiSymbolButton8.Style = UIStyle.Custom;
            uiSymbolButton8.Symbol = 98;
            uiSymbolButton8.TabIndex = 1;
            uiSymbolButton8.Text = "Obtaining Device Information";
            uiSymbolButton8.Click += uiSymbolButton8_Click;
            // 
            // uiGroupBox3
            // 
            uiGroupBox3.Controls.Add(uiComboBox1);
            uiGroupBox3.Controls.Add(uiIntegerUpDown1);
            uiGroupBox3.Controls.Add(label36);
            uiGroupBox3.Controls.Add(label35);
            uiGroupBox3.Controls.Add(uiSymbolButton10);
            uiGroupBox3.Font = new Font("微软雅黑", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiGroupBox3.IsScaled = false;
            uiGroupBox3.Location = new Point(330, 40);
            uiGroupBox3.Margin = new Padding(4, 5, 4, 5);
            uiGroupBox3.MinimumSize = new Size(1, 1);
            uiGroupBox3.Name = "uiGroupBox3";
            uiGroupBox3.Padding = new Padding(0, 32, 0, 0);
            uiGroupBox3.Size = new Size(419, 153);
            uiGroupBox3.Style = UIStyle.Custom;
            uiGroupBox3.TabIndex = 151;
            uiGroupBox3.Text = "Baud rate &Address  SET";
            uiGroupBox3.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiComboBox1
            // 
            uiComboBox1.DataSource = null;
            uiComboBox1.FillColor = Color.White;
            uiComboBox1.Font = new Font("微软雅黑", 10.8f);
            uiComboBox1.IsScaled = false;
            uiComboBox1.Items.AddRange(new object[] { "4800", "9600", "19200" });
            uiComboBox1.Location = new Point(71, 37);
            uiComboBox1.Margin = new Padding(4, 5, 4, 5);
            uiComboBox1.MinimumSize = new Size(63, 0);
            uiComboBox1.Name = "uiComboBox1";
            uiComboBox1.Padding = new Padding(0, 0, 30, 2);
            uiComboBox1.RadiusSides = UICornerRadiusSides.None;
            uiComboBox1.RectSides = ToolStripStatusLabelBorderSides.Bottom;
            uiComboBox1.Size = new Size(170, 29);
            uiComboBox1.Style = UIStyle.Custom;
            uiComboBox1.TabIndex = 188;
            uiComboBox1.TextAlignment = ContentAlignment.MiddleLeft;
            uiComboBox1.Watermark = "";
            // 
            // uiIntegerUpDown1
            // 
            uiIntegerUpDown1.Font = new Font("微软雅黑", 10.8f);
            uiIntegerUpDown1.HasMaximum = true;
            uiIntegerUpDown1.HasMinimum = true;
            uiIntegerUpDown1.IsScaled = false;
            uiIntegerUpDown1.Location = new Point(87, 91);
            uiIntegerUpDown1.Margin = new Padding(4, 5, 4, 5);
            uiIntegerUpDown1.Maximum = 255;
            uiIntegerUpDown1.MaximumEnabled = true;
            uiIntegerUpDown1.Minimum = 1;
            uiIntegerUpDown1.MinimumEnabled = true;
            uiIntegerUpDown1.MinimumSize = new Size(100, 0);
            uiIntegerUpDown1.Name = "uiIntegerUpDown1";
            uiIntegerUpDown1.Radius = 1;
            uiIntegerUpDown1.Size = new Size(127, 29);
            uiIntegerUpDown1.Style = UIStyle.Custom;
            uiIntegerUpDown1.TabIndex = 187;
            uiIntegerUpDown1.Text = "_uiIntegerUpDown1";
            uiIntegerUpDown1.TextAlignment = ContentAlignment.MiddleCenter;
            uiIntegerUpDown1.Value = 1;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label36.Location = new Point(4, 80);
            label36.Margin = new Padding(4, 0, 4, 0);
            label36.Name = "label36";
            label36.Size = new Size(80, 34);
            label36.TabIndex = 186;
            label36.Text = "Decice \r\nAddress:";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Font = new Font("宋体", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            label35.Location = new Point(4, 32);
            label35.Margin = new Padding(4, 0, 4, 0);
            label35.Name = "label35";
            label35.Size = new Size(53, 34);
            label35.TabIndex = 185;
            label35.Text = "Baud\r\nRate:";
            // 
            // uiSymbolButton10
            // 
            uiSymbolButton10.BackgroundImageLayout = ImageLayout.Center;
            uiSymbolButton10.Cursor = Cursors.WaitCursor;
            uiSymbolButton10.Font = new Font("微软雅黑", 10.8f, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton10.IsScaled = false;
            uiSymbolButton10.Location = new Point(267, 91);
            uiSymbolButton10.MinimumSize = new Size(1, 1);
            uiSymbolButton10.Name = "uiSymbolButton10";
            uiSymbolButton10.Radius = 35;
            uiSymbolButton10.Size = new Size(136, 37);
            uiSymbolButton10.Style = UIStyle.Custom;
            uiSymbolButton10.Symbol = 61573;
            uiSymbolButton10.TabIndex = 3;
            uiSymbolButton10.Text = "Modify";
            uiSymbolButton10.UseWaitCursor = true;
            uiSymbolButton10.Click += uiSymbolButton10_Click;
            // 
            // uiSymbolButton30 / uiSymbolButton31
            // 
            uiSymbolButton30 = new UISymbolButton { Location = new Point(52, 420), Size = new Size(130, 35), Name = "uiSymbolButton30", Text = "ChangeSlave" };
            uiSymbolButton30.Click += uiSymbolButton30_Click;
            uiSymbolButton31 = new UISymbolButton { Location = new Point(190, 420), Size = new Size(130, 35), Name = "uiSymbolButton31", Text = "ChangeMaster" };
            uiSymbolButton31.Click += uiSymbolButton31_Click;
            // 
            // timer2
            // 
            timer2.Tick += timer2_Tick;
            // 
            // timer1
            // 
            timer1.Tick += timer1_Tick;
            // 
            // timer3
            // 
            timer3.Tick += timer3_Tick;
            // 
            // uiMillisecondTimer1
            // 
            uiMillisecondTimer1.TagString = null;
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
            uiToolTip2.Popup += uiToolTip2_Popup;
            // 
            // LANTEDEX1039_2
            // 
            AllowShowTitle = true;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(235, 243, 255);
            ClientSize = new Size(820, 590);
            Controls.Add(uiGroupBox1);
            Controls.Add(uiSymbolButton1);
            Controls.Add(uiGroupBox3);
            Controls.Add(uiSymbolButton30);
            Controls.Add(uiSymbolButton31);
            Controls.Add(DeceiveList);
            Controls.Add(numericUpDown1);
            Controls.Add(label11);
            Controls.Add(checkTiming);
            Name = "LANTEDEX1039_2";
            Padding = new Padding(0, 35, 0, 0);
            ShowTitle = true;
            Style = UIStyle.Custom;
            Symbol = 61716;
            Text = "LANTEDEX_1039";
            ((System.ComponentModel.ISupportInitialize)numericUpDown1).EndInit();
            uiGroupBox1.ResumeLayout(false);
            uiGroupBox3.ResumeLayout(false);
            uiGroupBox3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
