/*
 * Four-tab page: live meter and channel data with a chart, threshold settings, fault log, and
 * device info with clock and clear. A live read sends one function 03 request for 31 registers
 * from 0x48 and waits for a 67-byte reply. The meter values go to CacheData row Ebuffindex and the
 * 24 channel currents to HISTORY row HISTORY.Count. Both feed the grid and the chart, and both
 * indexes then advance. The indexes stop at their last row, so later reads keep overwriting that
 * row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FCommon1;
using Sunny.UI.ClassA;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX1059
    {
        /// <summary>Rows of CacheData; also the year base of the RTC and a write timeout (ms).</summary>
        const int CacheIndex = 2000;
        /// <summary>Columns of CacheData; also the fault records per block of 120 registers.</summary>
        const int CacheNum = 20;
        /// <summary>Row n = sample n: 0 voltage, 1 current, 2 power, 3 energy, 4 power factor, 5 frequency.</summary>
        float[,] CacheData = new float[CacheIndex, CacheNum];
        /// <summary>
        /// Next CacheData row to fill, never above CacheIndex - 1.
        /// </summary>
        int Ebuffindex = 0;
        /// <summary>
        /// CacheData column drawn as Line1. Only columns 0-5 are ever written.
        /// </summary>
        ushort ChartStep = 0;
        /// <summary>
        /// Counts read attempts, including those whose reply fails.
        /// </summary>
        int TxCount = 0;    //发送计数
        System.Threading.Thread FailureLoggingThread;

        private System.ComponentModel.IContainer components = null;
        private UITabControl uiTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private UIDataGridView uiDataGridView2;
        private UILineChart LineChart;
        private UICheckBoxGroup uiCheckBoxGroup2;
        private UIButton uiButton1;
        private UIButton uiButton2;
        private UIPanel uiPanel1;
        private UISymbolButton uiSymbolButton1;
        private CheckBox checkTiming;
        private NumericUpDown numericUpDown1;
        private Label label1;
        private Label label2;
        private UITextBox uiTextBox1;
        private UISymbolButton uiSymbolButton21;
        private UISymbolButton uiSymbolButton5;
        private UISymbolButton uiSymbolButton3;
        private UISymbolButton uiSymbolButton6;
        private CheckBox checkBox1;
        private NumericUpDown numericUpDown2;
        private Label label3;
        private UIDataGridView uiDataGridView1;
        private UISymbolButton uiSymbolButton29;
        private UISymbolButton uiSymbolButton27;
        private UIDataGridView uiDataGridView3;
        private UISymbolButton uiSymbolButton4;
        private UISymbolButton uiSymbolButton2;
        private UIGroupBox uiGroupBox1;
        private ListView DeceiveMessageList;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private UISymbolButton uiSymbolButton8;
        private UISymbolButton uiSymbolButton7;
        private UIGroupBox uiGroupBox2;
        private UIDatetimePicker uiDatetimePicker1;
        private UISymbolButton uiSymbolButton12;
        private UISymbolButton uiSymbolButton11;
        private UISymbolButton uiSymbolButton13;
        private UIGroupBox uiGroupBox3;
        private UISymbolButton uiSymbolButton9;
        private Timer timer2;
        private Timer timer3;

        public LANTEDEX1059()
        {
            // Creates the grid columns that the two Show methods fill.
            InitializeComponent();
            ShowUiDataGridView1();
            ShowUiDataGridView2();
            // Copies the current time to whole seconds, with milliseconds set to 0.
            uiDatetimePicker1.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, 0);
            uiCheckBoxGroup2.SelectAll();
            // Runs the 通道曲线 button's handler once, after all 24 channels are selected.
            uiSymbolButton3_Click_1(uiSymbolButton3, new EventArgs());
        }

        /// <summary>
        /// 读取实时数据. Serial: the meter block at 0x48 as the sibling pages read it (U, I, P, E, Pf, F; 7 registers)
        /// and the currents of channels 1-24 after it (0x4F-0x66, 0.01 A) in one read of 31 registers; the values go to
        /// CacheData, uiDataGridView2, HISTORY (channels) and the chart. Serial only, as the page's other reads: nothing is sent
        /// when RS485 is false.
        /// </summary>
        private void uiSymbolButton1_Click_1(object sender, EventArgs e)
        {
            if (!GlobalData.ControlFlag_RS485)
                return;
            // Incremented before sending, so failed reads are counted too.
            TxCount++;
            uiTextBox1.Text = TxCount.ToString();
            // Rebuilding the rows blanks every value, so a failed read leaves the grid empty
            // rather than stale.
            ShowUiDataGridView2();
            if (!CommonRes.Read_03(MODBUS.Deceice, 3, 0x48, 31))
                return;
            // 3 + 31 * 2 + 2 = 67 bytes.
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 67, 1000) > 0)
            {
                // Formats follow the grid's rows 0-5 in order.
                string[] format = { "0.00", "0.00", "0", "0.00", "0.000", "0.00" };
                // Byte 3 follows address, function and byte count, so register 0x48+k sits at 3 +
                // 2k. Energy takes two registers (9 to 12), which puts Pf at 13 and frequency at
                // 15. For example, a raw 22050 gives 220.50 V.
                CacheData[Ebuffindex, 0] = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3) / 100f;
                CacheData[Ebuffindex, 1] = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5) / 100f;
                CacheData[Ebuffindex, 2] = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7);
                CacheData[Ebuffindex, 3] = MODBUS.ArrayToUIn32(MODBUS.ucRxData, 9) / 100f;
                CacheData[Ebuffindex, 4] = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 13) / 1000f;
                CacheData[Ebuffindex, 5] = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 15) / 100f;
                for (int i = 0; i < 6; i++)
                    uiDataGridView2.Rows[i].Cells[1].Value = CacheData[Ebuffindex, i].ToString(format[i]);
                for (int i = 0; i < 24; i++)
                {
                    // Channel i+1 is at byte 17 + 2i. Channel 24 ends at byte 64, just before the
                    // two CRC bytes. A raw 150 gives 1.50 A.
                    HISTORY.DATA[HISTORY.Count, i] = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 17 + i * 2) / 100f;
                    uiDataGridView2.Rows[6 + i].Cells[1].Value = HISTORY.DATA[HISTORY.Count, i].ToString("0.00");
                }
                // x is the sample index and y is the column chosen by ChartStep.
                LineChart.Option.AddData("Line1", Ebuffindex, CacheData[Ebuffindex, ChartStep]);
                foreach (object item in uiCheckBoxGroup2.SelectedItems)
                    LineChart.Option.AddData(item.ToString(), HISTORY.Count, HISTORY.DATA[HISTORY.Count, uiCheckBoxGroup2.Items.IndexOf(item)]);
                LineChart.Refresh();
                // Once the last row is reached the index stays there, and that row is rewritten on
                // every later read.
                if (Ebuffindex < CacheIndex - 1)
                    Ebuffindex++;
                if (HISTORY.Count < HISTORY.DATA.GetLength(0) - 1)
                    HISTORY.Count++;
            }
        }

        /// <summary>Thresholds grid: number, name (selects the register), value, read and write buttons.</summary>
        private void ShowUiDataGridView1()
        {
            // Eight rows, alternating limit and judging time for voltage and current, upper then
            // lower.
            string[] names = { "电压阈值上限", "电压上限判断时间", "电压阈值下限", "电压下限判断时间", "电流阈值上限", "电流上限判断时间", "电流阈值下限", "电流下限判断时间" };
            // Clearing first keeps repeated calls from adding duplicate rows.
            uiDataGridView1.Rows.Clear();
            for (int i = 0; i < names.Length; i++)
            {
                uiDataGridView1.Rows.Add();
                Write_uiDataGridView1_Data(i, 0, (i + 1).ToString());
                Write_uiDataGridView1_Data(i, 1, names[i]);
                Write_uiDataGridView1_Data(i, 2, "");
                Write_uiDataGridView1_Data(i, 3, "读");
                Write_uiDataGridView1_Data(i, 4, "写");
            }
        }

        private void Write_uiDataGridView1_Data(int Rows, int Cells, string Text)
        {
            uiDataGridView1.Rows[Rows].Cells[Cells].Value = Text;
        }

        /// <summary>Live data grid: the meter block rows, then channels 1-24; the value column starts empty.</summary>
        private void ShowUiDataGridView2()
        {
            string[,] rows = { { "电压", "V" }, { "电流", "A" }, { "有功功率", "W" }, { "有功电能", "kWh" }, { "功率因数", "" }, { "频率", "Hz" } };
            uiDataGridView2.Rows.Clear();
            // 30 rows: six meter values, then 24 channels. Row i ≥ 6 is channel i - 5, so row 6 is
            // channel 1.
            for (int i = 0; i < 30; i++)
            {
                uiDataGridView2.Rows.Add();
                uiDataGridView2.Rows[i].Cells[0].Value = i < 6 ? rows[i, 0] : (i - 5) + "通道电流";
                uiDataGridView2.Rows[i].Cells[1].Value = "";
                uiDataGridView2.Rows[i].Cells[2].Value = i < 6 ? rows[i, 1] : "A";
            }
        }

        /// <summary>A float as two registers, high word first (as the device holds it).</summary>
        private static byte[] F32T0Array(float value)
        {
            // Reads the float's IEEE bits, then shifts them out high byte first whatever the host
            // byte order. For example, 1.0f (0x3F800000) gives 3F 80 00 00.
            uint u = BitConverter.ToUInt32(BitConverter.GetBytes(value), 0);
            return new byte[] { (byte)(u >> 24), (byte)(u >> 16), (byte)(u >> 8), (byte)u };
        }

        /// <summary>
        /// checkTiming pairs with numericUpDown1 (100 to 1,000,000 ms in steps of 100, default
        /// 2000). checkBox1 pairs with numericUpDown2 (same range, default 1000). uiCheckBoxGroup2
        /// lists the channels in order, which the live read's column lookup needs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiTabControl1 = new Sunny.UI.UITabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.uiDataGridView2 = new Sunny.UI.UIDataGridView();
            this.LineChart = new Sunny.UI.UILineChart();
            this.uiCheckBoxGroup2 = new Sunny.UI.UICheckBoxGroup();
            this.uiButton1 = new Sunny.UI.UIButton();
            this.uiButton2 = new Sunny.UI.UIButton();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiSymbolButton1 = new Sunny.UI.UISymbolButton();
            this.checkTiming = new System.Windows.Forms.CheckBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.uiTextBox1 = new Sunny.UI.UITextBox();
            this.uiSymbolButton21 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton5 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton3 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton6 = new Sunny.UI.UISymbolButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.uiDataGridView1 = new Sunny.UI.UIDataGridView();
            this.uiSymbolButton29 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton27 = new Sunny.UI.UISymbolButton();
            this.uiDataGridView3 = new Sunny.UI.UIDataGridView();
            this.uiSymbolButton4 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton2 = new Sunny.UI.UISymbolButton();
            this.uiGroupBox1 = new Sunny.UI.UIGroupBox();
            this.DeceiveMessageList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.uiSymbolButton8 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton7 = new Sunny.UI.UISymbolButton();
            this.uiGroupBox2 = new Sunny.UI.UIGroupBox();
            this.uiDatetimePicker1 = new Sunny.UI.UIDatetimePicker();
            this.uiSymbolButton12 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton11 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton13 = new Sunny.UI.UISymbolButton();
            this.uiGroupBox3 = new Sunny.UI.UIGroupBox();
            this.uiSymbolButton9 = new Sunny.UI.UISymbolButton();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // uiTabControl1
            // 
            this.uiTabControl1.Controls.Add(this.tabPage1);
            this.uiTabControl1.Controls.Add(this.tabPage2);
            this.uiTabControl1.Controls.Add(this.tabPage3);
            this.uiTabControl1.Controls.Add(this.tabPage4);
            this.uiTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiTabControl1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.uiTabControl1.Name = "uiTabControl1";
            // 
            // tabPage1: live data, chart, channels
            // 
            this.tabPage1.Controls.Add(this.LineChart);
            this.tabPage1.Controls.Add(this.uiDataGridView2);
            this.tabPage1.Controls.Add(this.uiCheckBoxGroup2);
            this.tabPage1.Controls.Add(this.uiPanel1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "实时数据";
            this.uiDataGridView2.AllowUserToAddRows = false;
            this.uiDataGridView2.Columns.Add("Column1", "名称");
            this.uiDataGridView2.Columns.Add("Column2", "数值");
            this.uiDataGridView2.Columns.Add("Column3", "单位");
            this.uiDataGridView2.Dock = System.Windows.Forms.DockStyle.Left;
            this.uiDataGridView2.Name = "uiDataGridView2";
            this.uiDataGridView2.ReadOnly = true;
            this.uiDataGridView2.RowHeadersVisible = false;
            this.uiDataGridView2.Size = new System.Drawing.Size(330, 400);
            this.uiDataGridView2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.uiDataGridView2_CellContentClick);
            this.LineChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LineChart.Name = "LineChart";
            this.LineChart.Text = "LineChart";
            this.uiCheckBoxGroup2.ColumnCount = 8;
            this.uiCheckBoxGroup2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiCheckBoxGroup2.ItemSize = new System.Drawing.Size(85, 26);
            this.uiCheckBoxGroup2.Items.AddRange(new object[] {
                "1通道", "2通道", "3通道", "4通道", "5通道", "6通道", "7通道", "8通道", "9通道", "10通道", "11通道", "12通道",
                "13通道", "14通道", "15通道", "16通道", "17通道", "18通道", "19通道", "20通道", "21通道", "22通道", "23通道", "24通道" });
            this.uiCheckBoxGroup2.Controls.Add(this.uiButton1);
            this.uiCheckBoxGroup2.Controls.Add(this.uiButton2);
            this.uiCheckBoxGroup2.Name = "uiCheckBoxGroup2";
            this.uiCheckBoxGroup2.Size = new System.Drawing.Size(1000, 120);
            this.uiCheckBoxGroup2.Text = "通道选择";
            this.uiButton1.Location = new System.Drawing.Point(720, 40);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(80, 30);
            this.uiButton1.Text = "全选";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            this.uiButton2.Location = new System.Drawing.Point(720, 78);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(80, 30);
            this.uiButton2.Text = "全不选";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            this.uiPanel1.Controls.Add(this.uiSymbolButton1);
            this.uiPanel1.Controls.Add(this.checkTiming);
            this.uiPanel1.Controls.Add(this.numericUpDown1);
            this.uiPanel1.Controls.Add(this.label1);
            this.uiPanel1.Controls.Add(this.label2);
            this.uiPanel1.Controls.Add(this.uiTextBox1);
            this.uiPanel1.Controls.Add(this.uiSymbolButton21);
            this.uiPanel1.Controls.Add(this.uiSymbolButton5);
            this.uiPanel1.Controls.Add(this.uiSymbolButton3);
            this.uiPanel1.Controls.Add(this.uiSymbolButton6);
            this.uiPanel1.Controls.Add(this.checkBox1);
            this.uiPanel1.Controls.Add(this.numericUpDown2);
            this.uiPanel1.Controls.Add(this.label3);
            this.uiPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(1000, 90);
            this.uiSymbolButton1.Location = new System.Drawing.Point(10, 5);
            this.uiSymbolButton1.Name = "uiSymbolButton1";
            this.uiSymbolButton1.Size = new System.Drawing.Size(120, 35);
            this.uiSymbolButton1.Symbol = 61473;
            this.uiSymbolButton1.Text = "读取数据";
            this.uiSymbolButton1.Click += new System.EventHandler(this.uiSymbolButton1_Click_1);
            this.checkTiming.Location = new System.Drawing.Point(140, 12);
            this.checkTiming.Name = "checkTiming";
            this.checkTiming.Size = new System.Drawing.Size(60, 24);
            this.checkTiming.Text = "定时";
            this.checkTiming.CheckedChanged += new System.EventHandler(this.checkTiming_CheckedChanged);
            this.numericUpDown1.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown1.Location = new System.Drawing.Point(200, 10);
            this.numericUpDown1.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numericUpDown1.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(75, 25);
            this.numericUpDown1.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            this.label1.Location = new System.Drawing.Point(280, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 20);
            this.label1.Text = "ms/T";
            this.label2.Location = new System.Drawing.Point(330, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Text = "发送次数";
            this.uiTextBox1.Location = new System.Drawing.Point(400, 10);
            this.uiTextBox1.Name = "uiTextBox1";
            this.uiTextBox1.ReadOnly = true;
            this.uiTextBox1.Size = new System.Drawing.Size(70, 25);
            this.uiTextBox1.Text = "0";
            this.uiSymbolButton21.Location = new System.Drawing.Point(490, 5);
            this.uiSymbolButton21.Name = "uiSymbolButton21";
            this.uiSymbolButton21.Size = new System.Drawing.Size(120, 35);
            this.uiSymbolButton21.Text = "电能清零";
            this.uiSymbolButton21.Click += new System.EventHandler(this.uiSymbolButton21_Click);
            this.uiSymbolButton5.Location = new System.Drawing.Point(10, 48);
            this.uiSymbolButton5.Name = "uiSymbolButton5";
            this.uiSymbolButton5.Size = new System.Drawing.Size(120, 35);
            this.uiSymbolButton5.Text = "电能曲线";
            this.uiSymbolButton5.Click += new System.EventHandler(this.uiSymbolButton5_Click);
            this.uiSymbolButton3.Location = new System.Drawing.Point(140, 48);
            this.uiSymbolButton3.Name = "uiSymbolButton3";
            this.uiSymbolButton3.Size = new System.Drawing.Size(120, 35);
            this.uiSymbolButton3.Text = "通道曲线";
            this.uiSymbolButton3.Click += new System.EventHandler(this.uiSymbolButton3_Click_1);
            this.uiSymbolButton6.Location = new System.Drawing.Point(270, 48);
            this.uiSymbolButton6.Name = "uiSymbolButton6";
            this.uiSymbolButton6.Size = new System.Drawing.Size(120, 35);
            this.uiSymbolButton6.Text = "清除历史";
            this.uiSymbolButton6.Click += new System.EventHandler(this.uiSymbolButton6_Click_1);
            this.checkBox1.Location = new System.Drawing.Point(410, 54);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(60, 24);
            this.checkBox1.Text = "定时";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.numericUpDown2.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown2.Location = new System.Drawing.Point(470, 52);
            this.numericUpDown2.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numericUpDown2.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(75, 25);
            this.numericUpDown2.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            this.label3.Location = new System.Drawing.Point(550, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 20);
            this.label3.Text = "ms/T";
            // 
            // tabPage2: thresholds
            // 
            this.tabPage2.Controls.Add(this.uiDataGridView1);
            this.tabPage2.Controls.Add(this.uiSymbolButton29);
            this.tabPage2.Controls.Add(this.uiSymbolButton27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "阈值设置";
            this.uiDataGridView1.AllowUserToAddRows = false;
            this.uiDataGridView1.Columns.Add("Column1", "序号");
            this.uiDataGridView1.Columns.Add("Column2", "名称");
            this.uiDataGridView1.Columns.Add("Column3", "数值");
            this.uiDataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewButtonColumn { Name = "Column4", HeaderText = "读" });
            this.uiDataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewButtonColumn { Name = "Column5", HeaderText = "写" });
            this.uiDataGridView1.Columns[0].ReadOnly = true;
            this.uiDataGridView1.Columns[1].ReadOnly = true;
            this.uiDataGridView1.Location = new System.Drawing.Point(10, 10);
            this.uiDataGridView1.Name = "uiDataGridView1";
            this.uiDataGridView1.RowHeadersVisible = false;
            this.uiDataGridView1.Size = new System.Drawing.Size(620, 300);
            this.uiDataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.uiDataGridView1_CellContentClick);
            this.uiSymbolButton29.Location = new System.Drawing.Point(10, 320);
            this.uiSymbolButton29.Name = "uiSymbolButton29";
            this.uiSymbolButton29.Size = new System.Drawing.Size(150, 35);
            this.uiSymbolButton29.Text = "读取全部";
            this.uiSymbolButton29.Click += new System.EventHandler(this.uiSymbolButton29_Click);
            this.uiSymbolButton27.Location = new System.Drawing.Point(170, 320);
            this.uiSymbolButton27.Name = "uiSymbolButton27";
            this.uiSymbolButton27.Size = new System.Drawing.Size(150, 35);
            this.uiSymbolButton27.Text = "设置全部";
            this.uiSymbolButton27.Click += new System.EventHandler(this.uiSymbolButton27_Click);
            // 
            // tabPage3: fault log
            // 
            this.tabPage3.Controls.Add(this.uiDataGridView3);
            this.tabPage3.Controls.Add(this.uiSymbolButton4);
            this.tabPage3.Controls.Add(this.uiSymbolButton2);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "故障记录";
            this.uiDataGridView3.AllowUserToAddRows = false;
            this.uiDataGridView3.Columns.Add("Column1", "序号");
            this.uiDataGridView3.Columns.Add("Column2", "时间");
            this.uiDataGridView3.Columns.Add("Column3", "通道");
            this.uiDataGridView3.Columns.Add("Column4", "类型");
            this.uiDataGridView3.Columns.Add("Column5", "数值");
            this.uiDataGridView3.Columns.Add("Column6", "单位");
            this.uiDataGridView3.Location = new System.Drawing.Point(10, 10);
            this.uiDataGridView3.Name = "uiDataGridView3";
            this.uiDataGridView3.ReadOnly = true;
            this.uiDataGridView3.RowHeadersVisible = false;
            this.uiDataGridView3.Size = new System.Drawing.Size(700, 400);
            this.uiSymbolButton4.Location = new System.Drawing.Point(10, 420);
            this.uiSymbolButton4.Name = "uiSymbolButton4";
            this.uiSymbolButton4.Size = new System.Drawing.Size(150, 35);
            this.uiSymbolButton4.Text = "读取故障记录";
            this.uiSymbolButton4.Click += new System.EventHandler(this.uiSymbolButton4_Click_1);
            this.uiSymbolButton2.Location = new System.Drawing.Point(170, 420);
            this.uiSymbolButton2.Name = "uiSymbolButton2";
            this.uiSymbolButton2.Size = new System.Drawing.Size(150, 35);
            this.uiSymbolButton2.Text = "清除故障记录";
            this.uiSymbolButton2.Click += new System.EventHandler(this.uiSymbolButton2_Click_1);
            // 
            // tabPage4: device info, RTC, clear
            // 
            this.tabPage4.Controls.Add(this.uiGroupBox1);
            this.tabPage4.Controls.Add(this.uiGroupBox2);
            this.tabPage4.Controls.Add(this.uiGroupBox3);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "设备信息";
            this.uiGroupBox1.Controls.Add(this.DeceiveMessageList);
            this.uiGroupBox1.Controls.Add(this.uiSymbolButton8);
            this.uiGroupBox1.Controls.Add(this.uiSymbolButton7);
            this.uiGroupBox1.Location = new System.Drawing.Point(10, 10);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(400, 310);
            this.uiGroupBox1.Text = "设备信息";
            this.DeceiveMessageList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
            this.DeceiveMessageList.FullRowSelect = true;
            this.DeceiveMessageList.GridLines = true;
            this.DeceiveMessageList.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                new System.Windows.Forms.ListViewItem(new string[] { "设备型号", "" }),
                new System.Windows.Forms.ListViewItem(new string[] { "硬件版本", "" }),
                new System.Windows.Forms.ListViewItem(new string[] { "软件版本", "" }),
                new System.Windows.Forms.ListViewItem(new string[] { "协议版本", "" }),
                new System.Windows.Forms.ListViewItem(new string[] { "设备地址", "" }),
                new System.Windows.Forms.ListViewItem(new string[] { "波特率", "" }) });
            this.DeceiveMessageList.Location = new System.Drawing.Point(10, 35);
            this.DeceiveMessageList.Name = "DeceiveMessageList";
            this.DeceiveMessageList.Size = new System.Drawing.Size(380, 180);
            this.DeceiveMessageList.View = System.Windows.Forms.View.Details;
            this.DeceiveMessageList.SelectedIndexChanged += new System.EventHandler(this.DeceiveMessageList_SelectedIndexChanged);
            this.columnHeader1.Text = "名称";
            this.columnHeader1.Width = 160;
            this.columnHeader2.Text = "信息";
            this.columnHeader2.Width = 200;
            this.uiSymbolButton8.Location = new System.Drawing.Point(10, 225);
            this.uiSymbolButton8.Name = "uiSymbolButton8";
            this.uiSymbolButton8.Size = new System.Drawing.Size(380, 35);
            this.uiSymbolButton8.Text = "获取设备信息";
            this.uiSymbolButton8.Click += new System.EventHandler(this.uiSymbolButton8_Click);
            this.uiSymbolButton7.Location = new System.Drawing.Point(10, 265);
            this.uiSymbolButton7.Name = "uiSymbolButton7";
            this.uiSymbolButton7.Size = new System.Drawing.Size(380, 35);
            this.uiSymbolButton7.Text = "读取记录表(4G)";
            this.uiSymbolButton7.Click += new System.EventHandler(this.uiSymbolButton7_Click);
            this.uiGroupBox2.Controls.Add(this.uiDatetimePicker1);
            this.uiGroupBox2.Controls.Add(this.uiSymbolButton12);
            this.uiGroupBox2.Controls.Add(this.uiSymbolButton11);
            this.uiGroupBox2.Controls.Add(this.uiSymbolButton13);
            this.uiGroupBox2.Location = new System.Drawing.Point(420, 10);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(430, 150);
            this.uiGroupBox2.Text = "时钟";
            this.uiDatetimePicker1.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.uiDatetimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uiDatetimePicker1.Location = new System.Drawing.Point(15, 45);
            this.uiDatetimePicker1.Name = "uiDatetimePicker1";
            this.uiDatetimePicker1.Size = new System.Drawing.Size(250, 29);
            this.uiSymbolButton12.Location = new System.Drawing.Point(10, 100);
            this.uiSymbolButton12.Name = "uiSymbolButton12";
            this.uiSymbolButton12.Size = new System.Drawing.Size(130, 35);
            this.uiSymbolButton12.Text = "读取时间";
            this.uiSymbolButton12.Click += new System.EventHandler(this.uiSymbolButton12_Click_1);
            this.uiSymbolButton11.Location = new System.Drawing.Point(150, 100);
            this.uiSymbolButton11.Name = "uiSymbolButton11";
            this.uiSymbolButton11.Size = new System.Drawing.Size(130, 35);
            this.uiSymbolButton11.Text = "修改时间";
            this.uiSymbolButton11.Click += new System.EventHandler(this.uiSymbolButton11_Click_1);
            this.uiSymbolButton13.Location = new System.Drawing.Point(290, 100);
            this.uiSymbolButton13.Name = "uiSymbolButton13";
            this.uiSymbolButton13.Size = new System.Drawing.Size(130, 35);
            this.uiSymbolButton13.Text = "当前时间";
            this.uiSymbolButton13.Click += new System.EventHandler(this.uiSymbolButton13_Click_1);
            this.uiGroupBox3.Controls.Add(this.uiSymbolButton9);
            this.uiGroupBox3.Location = new System.Drawing.Point(420, 170);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(430, 90);
            this.uiGroupBox3.Text = "清除";
            this.uiGroupBox3.Click += new System.EventHandler(this.uiGroupBox3_Click);
            this.uiSymbolButton9.Location = new System.Drawing.Point(10, 40);
            this.uiSymbolButton9.Name = "uiSymbolButton9";
            this.uiSymbolButton9.Size = new System.Drawing.Size(200, 35);
            this.uiSymbolButton9.Text = "清除电能(12-13)";
            this.uiSymbolButton9.Click += new System.EventHandler(this.uiSymbolButton9_Click);
            // 
            // timers
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // LANTEDEX1059
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.uiTabControl1);
            this.Name = "LANTEDEX1059";
            this.Text = "LANTEDEX1059";
            this.ResumeLayout(false);
        }
    }
}
