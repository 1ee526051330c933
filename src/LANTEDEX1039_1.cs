/*
 * Shows a device page that reads measurement, record, clock, server and alarm data over two paths
 * and displays the results. When GlobalData.ControlFlag_RS485 is set, the poll button reads Modbus
 * holding registers through CommonRes and waits for each reply before filling uiDataGridView4.
 * Otherwise it sends a request through s4G and returns at once. timer1 then checks s4G.ReceiveFunc
 * on every tick, decodes whichever response has arrived, and clears the code so each reply is
 * handled once. uiDataGridView4 always holds 20 pre-created rows that WriteUiDataGridView4 fills
 * cell by cell, so ShowUiDataGridView4 must run before any write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FCommon1;
using Sunny.UI.ClassA;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX1039_1 : UIPage
    {
        private UITabControl uiTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.CheckBox checkTiming;
        private UISymbolButton uiSymbolButton1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer1;
        private UISymbolButton uiSymbolButton7;
        private UIDataGridView uiDataGridView1;
        private UIDataGridViewFooter uiDataGridViewFooter1;
        private UIPagination uiPagination1;
        private System.Windows.Forms.Timer timer3;
        private UIGroupBox uiGroupBox1;
        private System.Windows.Forms.ListView DeceiveMessageList;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private UISymbolButton uiSymbolButton8;
        private UIGroupBox uiGroupBox2;
        private System.Windows.Forms.ListView listView_4G;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private UISymbolButton uiSymbolButton9;
        private System.Windows.Forms.TabPage tabPage4;
        private UIGroupBox uiGroupBox3;
        private UIComboBox uiComboBox1;
        private UIIntegerUpDown uiIntegerUpDown1;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private UISymbolButton uiSymbolButton10;
        private UIGroupBox uiGroupBox4;
        private UIDatetimePicker uiDatetimePicker1;
        private UISymbolButton uiSymbolButton11;
        private UISymbolButton uiSymbolButton12;
        private UIGroupBox uiGroupBox5;
        private UILabel uiLabel1;
        private UITextBox uiTextBox6;
        private UISymbolButton uiSymbolButton14;
        private UIMillisecondTimer uiMillisecondTimer1;
        private UIToolTip uiToolTip1;
        private UIGroupBox uiGroupBox6;
        private UISymbolButton uiSymbolButton15;
        private UISymbolButton uiSymbolButton16;
        private UIDataGridView uiDataGridView2;
        private UISymbolButton uiSymbolButton17;
        private UIGroupBox uiGroupBox7;
        private UISymbolButton uiSymbolButton27;
        private UIDoubleUpDown uiDoubleUpDown6;
        private UIDoubleUpDown uiDoubleUpDown3;
        private UIDoubleUpDown uiDoubleUpDown2;
        private UIIntegerUpDown uiIntegerUpDown3;
        private UIIntegerUpDown uiIntegerUpDown2;
        private UIIntegerUpDown uiIntegerUpDown5;
        private UIDoubleUpDown uiDoubleUpDown1;
        private UISymbolButton uiSymbolButton29;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private UIToolTip uiToolTip2;
        private UIGroupBox uiGroupBox10;
        private UIButton uiButton11;
        private UIButton uiButton5;
        private UIGroupBox uiGroupBox11;
        private UIIntegerUpDown uiIntegerUpDown6;
        private UIPanel uiPanel1;
        private UIDataGridView uiDataGridView4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private UISymbolButton uiSymbolButton18;
        private UISymbolButton uiSymbolButton13;
        private UISymbolButton uiSymbolButton6;
        private UISymbolButton uiSymbolButton5;
        private UITextBox uiTextBox4;
        private UILabel uiLabel5;
        private UISymbolButton uiSymbolButton4;
        private UITextBox uiTextBox3;
        private UILabel uiLabel4;
        private UITextBox uiTextBox2;
        private UILabel uiLabel3;
        private UISymbolButton uiSymbolButton3;
        private UITextBox uiTextBox1;
        private UILabel uiLabel2;
        private UISymbolButton uiSymbolButton2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private UIButton uiButton1;
        private UITabControl uiTabControl2;
        private System.Windows.Forms.TabPage tabPage5;
        private UIPanel uiPanel2;
        private UIScrollingText uiScrollingText1;
        private System.Windows.Forms.TextBox receiveBox;
        private UIGroupBox uiGroupBox8;
        private UISymbolButton uiSymbolButton20;
        private System.Windows.Forms.Label label2;
        private UIIntegerUpDown uiIntegerUpDown4;
        private System.Windows.Forms.Label label1;
        private UISymbolButton uiSymbolButton19;

        /// <summary>
        /// Rows shown by uiDataGridView1 through uiPagination1_PageChanged; nothing in this class
        /// adds to it, so the pager total set in the constructor is 0.
        /// </summary>
        List<Data> datas = new List<Data>(); //数据缓存

        /// <summary>
        /// Fixed buffer of 10,000 rows by 8 float columns, allocated with the page.
        /// </summary>
        float[,] CacheData = new float[10000, 8];
        Int32 index = 0;

        UInt16 ChartStep = 0;
        int TxCount = 0;    //发送计数

        byte[] EventBuff = new byte[600];

        private IContainer components = null;

        /// <summary>
        /// Builds the page, prepares the grids and starts timer1, which must run for any s4G
        /// response to be decoded.
        /// </summary>
        public LANTEDEX1039_1()
        {
            InitializeComponent();
            // Creates the 20 blank rows that every later WriteUiDataGridView4 call indexes into.
            ShowUiDataGridView4();

            // Sets the picker to the current local time with milliseconds dropped, so it shows
            // whole seconds until a clock reply replaces it.
            uiDatetimePicker1.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, 0);

            #region 波形
            // Builds a line-chart option with one smoothed series under the title 电压, with both
            // axes forced to one decimal place.
            var line = new UILineOption();
            ChartStep = 0;

            line.ToolTip.Visible = true;
            line.Title = new UITitle();
            line.Title.Text = "电压";

            var s = line.AddSeries(new UILineSeries("Line1"));
            s.Smooth = true;
            s.SymbolColor = Color.Red;


            line.XAxis.AxisLabel.DecimalCount = 1;
            line.XAxis.AxisLabel.AutoFormat = false;

            line.YAxis.AxisLabel.DecimalCount = 1;
            line.YAxis.AxisLabel.AutoFormat = false;
            #endregion






            // Eight read-only columns for the paged list; only the 数据 column is wide and top-left
            // aligned, for long text.
            uiDataGridView1.AddColumn("编号", "Column1", 30, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("IMEI", "Column2", 30, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("地址", "Column3", 30, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("状态", "Column4", 30, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("型号", "Column5", 30, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("首地址", "Column6", 40, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("长度", "Column7", 30, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("数据", "Column8", 200, DataGridViewContentAlignment.TopLeft, true);
            uiDataGridView1.ReadOnly = true;
            uiPagination1.TotalCount = datas.Count;
            // With 8 rows per page, page n shows datas entries (n-1)*8 through n*8-1.
            uiPagination1.PageSize = 8;
            // From here timer1_Tick polls s4G.ReceiveFunc for the life of the page.
            timer1.Start();

        }
        private bool uiTabControl1_BeforeRemoveTabPage(object sender, int index)
        {
            // The user's yes/no answer to the close prompt is returned as the handler result.
            return ShowAskDialog("Do you want to close the tab : " + uiTabControl1.TabPages[index].Text + "?");
        }

        /// <summary>
        /// 刷新uiDataGridView4
        /// </summary>
        private void ShowUiDataGridView4()
        {
            // Clears every row and re-adds exactly 20 empty ones, so row indexes 0–19 are valid
            // and any earlier results disappear.
            uiDataGridView4.Rows.Clear();
            for (int len = 0; len < 20; len++)
            {
                uiDataGridView4.Rows.Add();
            }
        }
        /// <summary>
        /// 往uiDataGridView4添加数据
        /// </summary>
        private void WriteUiDataGridView4(Int32 Rows, Int32 Cells, string Value)
        {
            // Rows must be below 20 and Cells must exist in uiDataGridView4, or the indexer
            // throws.
            uiDataGridView4.Rows[Rows].Cells[Cells].Value = Value;
        }
        /// <summary>
        /// 召唤实时数据
        /// </summary>
        private void uiSymbolButton1_Click_1(object sender, EventArgs e)
        {
            // The RS485 path blocks the UI thread through up to five request/reply rounds; the
            // other path only sends a request and leaves decoding to timer1_Tick.
            if (GlobalData.ControlFlag_RS485)
            {

                ShowUiDataGridView4();

                // Reads 9 registers from 0x0048; a Modbus reply is 3 header bytes + 18 data bytes
                // + 2 CRC bytes = 23, the length awaited next.
                if (!CommonRes.Read_03(MODBUS.Deceice, 0x03, 0x0048, 9))
                    return;
                // A reply of 0 bytes skips row 0 but still goes on to the record reads; only a
                // failed send returns early.
                if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 23, 1000) > 0)
                {
                    double value;
                    string str = "";
                    //0x0048=72
                    WriteUiDataGridView4(0, 0, "1");
                    // Column 1 shows reply byte 0, the slave address in a Modbus reply; columns 4
                    // and 5 show the start register and register count of this read.
                    WriteUiDataGridView4(0, 1, MODBUS.ucRxData[0].ToString());
                    WriteUiDataGridView4(0, 2, "1039");
                    WriteUiDataGridView4(0, 3, "在线");
                    WriteUiDataGridView4(0, 4, "0048");
                    WriteUiDataGridView4(0, 5, "0009");

                    // Data begins at byte 3, after the address, function and byte-count bytes; a
                    // raw 22050 here shows as " U=220.50 V;".
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3) / 100.0;
                    str = str + " U=" + value.ToString("0.00") + " V;";
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5) / 100.0;
                    str = str + " I=" + value.ToString("0.00") + " A;";

                    // Power is sign-and-magnitude: bit 15 is the sign and the low 15 bits the
                    // watts, so raw 0x8064 shows " P=-100 W;".
                    UInt16 value1 = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7);
                    value = value1 & 0x7fff;
                    str = str + " P=" + (((value1 & 0x8000) == 0x8000) ? "-" : "") + value.ToString("") + " W;";

                    // Energy values are 32-bit words at bytes 9 and 13 with two decimals; Pf uses
                    // three decimals and frequency two, ending at byte 20 before the CRC.
                    value = MODBUS.ArrayToUIn32(MODBUS.ucRxData, 9) / 100.0;
                    str = str + " E+=" + value.ToString("0.00") + " kWh;";
                    value = MODBUS.ArrayToUIn32(MODBUS.ucRxData, 13) / 100.0;
                    str = str + " E-=" + value.ToString("0.00") + " kWh;";
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 17) / 1000.0;
                    str = str + " Pf=" + value.ToString("0.000") + ";";
                    value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 19) / 100.0;
                    str = str + " UFrq=" + value.ToString("0.00") + " Hz;";
                    WriteUiDataGridView4(0, 6, str);
                }
                // Reads 100 registers (200 data bytes, 205-byte reply) from 0x200; this block and
                // the three after it start 0x64 = 100 registers apart, so together they cover 400
                // consecutive registers.
                if (!CommonRes.Read_03(MODBUS.Deceice, 0x03, 0x200, 100))
                    return;
                if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 205, 1000) > 0)
                {
                    // Each 200-byte block holds four 50-byte records; this one fills grid rows
                    // 1–4, leaving row 0 for the local measurement above.
                    for (int len = 1; len < 5; len++)
                    {
                        byte[] temp = new byte[60];
                        // Record len starts at byte (len-1)*50+3 of the reply, e.g. len 3 starts
                        // at 103, skipping the 3-byte Modbus header.
                        Array.Copy(MODBUS.ucRxData, (len - 1) * 50 + 3, temp, 0, 50);
                        UInt16 rxEvcode = 0;
                        // Record bytes 2–3 are both the nonzero test for an occupied slot and the
                        // code passed to GDevice.FInterpreter; column 2 shows the same two bytes
                        // in hex.
                        rxEvcode = MODBUS.ArrayToUInt16(temp, 2);
                        byte[] temp2 = new byte[60];
                        // Moves the payload after the 8-byte record header to index 3 of temp2,
                        // leaving indexes 0–2 zero, before FInterpreter reads it.
                        Array.Copy(temp, 8, temp2, 3, 50);
                        // Slots whose code is 0 are skipped, so their rows stay blank after the
                        // clear at the start.
                        if (rxEvcode != 0)
                        {
                            WriteUiDataGridView4(len, 0, (len + 1).ToString());
                            WriteUiDataGridView4(len, 1, temp[1].ToString());
                            WriteUiDataGridView4(len, 2, temp[2].ToString("X2") + temp[3].ToString("X2"));
                            WriteUiDataGridView4(len, 3, temp[0] == 0 ? "掉线" : "在线");
                            WriteUiDataGridView4(len, 4, temp[4].ToString("X2") + temp[5].ToString("X2"));
                            WriteUiDataGridView4(len, 5, temp[6].ToString("X2") + temp[7].ToString("X2"));
                            WriteUiDataGridView4(len, 6, GDevice.FInterpreter(rxEvcode, temp2));
                        }
                    }
                }
                // Second block: records for rows 5–8, offsets computed from len-5.
                if (!CommonRes.Read_03(MODBUS.Deceice, 0x03, 0x264, 100))
                    return;
                if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 205, 1000) > 0)
                {
                    for (int len = 5; len < 9; len++)
                    {
                        byte[] temp = new byte[60];
                        Array.Copy(MODBUS.ucRxData, (len - 5) * 50 + 3, temp, 0, 50);
                        UInt16 rxEvcode = 0;
                        rxEvcode = MODBUS.ArrayToUInt16(temp, 2);
                        byte[] temp2 = new byte[60];
                        Array.Copy(temp, 8, temp2, 3, 50);
                        if (rxEvcode != 0)
                        {
                            WriteUiDataGridView4(len, 0, (len + 1).ToString());
                            WriteUiDataGridView4(len, 1, temp[1].ToString());
                            WriteUiDataGridView4(len, 2, temp[2].ToString("X2") + temp[3].ToString("X2"));
                            WriteUiDataGridView4(len, 3, temp[0] == 0 ? "掉线" : "在线");
                            WriteUiDataGridView4(len, 4, temp[4].ToString("X2") + temp[5].ToString("X2"));
                            WriteUiDataGridView4(len, 5, temp[6].ToString("X2") + temp[7].ToString("X2"));
                            WriteUiDataGridView4(len, 6, GDevice.FInterpreter(rxEvcode, temp2));
                        }
                    }
                }
                // Third block: records for rows 9–12.
                if (!CommonRes.Read_03(MODBUS.Deceice, 0x03, 0x2C8, 100))
                    return;
                if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 205, 1000) > 0)
                {
                    for (int len = 9; len < 13; len++)
                    {
                        byte[] temp = new byte[60];
                        Array.Copy(MODBUS.ucRxData, (len - 9) * 50 + 3, temp, 0, 50);
                        UInt16 rxEvcode = 0;
                        rxEvcode = MODBUS.ArrayToUInt16(temp, 2);
                        byte[] temp2 = new byte[60];
                        Array.Copy(temp, 8, temp2, 3, 50);
                        if (rxEvcode != 0)
                        {
                            WriteUiDataGridView4(len, 0, (len + 1).ToString());
                            WriteUiDataGridView4(len, 1, temp[1].ToString());
                            WriteUiDataGridView4(len, 2, temp[2].ToString("X2") + temp[3].ToString("X2"));
                            WriteUiDataGridView4(len, 3, temp[0] == 0 ? "掉线" : "在线");
                            WriteUiDataGridView4(len, 4, temp[4].ToString("X2") + temp[5].ToString("X2"));
                            WriteUiDataGridView4(len, 5, temp[6].ToString("X2") + temp[7].ToString("X2"));
                            WriteUiDataGridView4(len, 6, GDevice.FInterpreter(rxEvcode, temp2));
                        }
                    }
                }
                // Fourth block: records for rows 13–16; rows 17–19 are never written on this path.
                if (!CommonRes.Read_03(MODBUS.Deceice, 0x03, 0x32C, 100))
                    return;
                if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 205, 1000) > 0)
                {
                    for (int len = 13; len < 17; len++)
                    {
                        byte[] temp = new byte[60];
                        Array.Copy(MODBUS.ucRxData, (len - 13) * 50 + 3, temp, 0, 50);
                        UInt16 rxEvcode = 0;
                        rxEvcode = MODBUS.ArrayToUInt16(temp, 2);
                        byte[] temp2 = new byte[60];
                        Array.Copy(temp, 8, temp2, 3, 50);
                        if (rxEvcode != 0)
                        {
                            WriteUiDataGridView4(len, 0, (len + 1).ToString());
                            WriteUiDataGridView4(len, 1, temp[1].ToString());
                            WriteUiDataGridView4(len, 2, temp[2].ToString("X2") + temp[3].ToString("X2"));
                            WriteUiDataGridView4(len, 3, temp[0] == 0 ? "掉线" : "在线");
                            WriteUiDataGridView4(len, 4, temp[4].ToString("X2") + temp[5].ToString("X2"));
                            WriteUiDataGridView4(len, 5, temp[6].ToString("X2") + temp[7].ToString("X2"));
                            WriteUiDataGridView4(len, 6, GDevice.FInterpreter(rxEvcode, temp2));
                        }
                    }
                }
                // Reached only when all five sends succeeded; a failed send returns before this.
                ShowDataList();
            }
            else
            {
                // One-byte payload of 0 sent with function 0x2000; the reply is decoded by the
                // 0x2000 case of timer1_Tick.
                byte[] danpin = new byte[2];
                danpin[0] = 0x00;
                s4G.SendData(0x2000, danpin, 1);//召唤
            }


        }
        /// <summary>
        /// Writes "ChangeSlave" 20 times, 20 ms apart, holding the UI thread for about 400 ms.
        /// </summary>
        private void uiSymbolButton30_Click(object sender, EventArgs e)
        {
            for (int len = 0; len < 20; len++)
            {
                CommonRes.WrtieStr("ChangeSlave");
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Writes "ChangeMaster" 20 times, 20 ms apart, holding the UI thread for about 400 ms.
        /// </summary>
        private void uiSymbolButton31_Click(object sender, EventArgs e)
        {
            for (int len = 0; len < 20; len++)
            {
                CommonRes.WrtieStr("ChangeMaster");
                Thread.Sleep(20);
            }
        }
        /// <summary>
        /// Creates fileName with the single header line "电压,," when it does not exist; when it
        /// exists, nothing is written.
        /// </summary>
        public void WriteCVS(string fileName, int id, double data)
        {
            if (false == File.Exists(fileName))
            {
                FileStream fs1 = new FileStream(fileName, FileMode.Create, FileAccess.Write);//创建写入文件 
                StreamWriter sw = new StreamWriter(fs1);
                StringBuilder sb_file = new StringBuilder();

                sb_file.Append("电压").Append(",")
                       .Append("").Append(",");

                sw.WriteLine(sb_file);
                sw.Flush();

                sw.Close();
                fs1.Close();
            }
        }

        /// <summary>
        /// Every branch resets s4G.ReceiveFunc to 0, including default, so a response is decoded on
        /// one tick only and later ticks fall through until s4G sets a new code.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int charIndex = 0;
            int i, len = 0, len2 = 0;
            switch (s4G.ReceiveFunc)
            {
                // 4098 is 0x1002. Byte 0 must be 0x02; bytes 1–6 hold second, minute, hour, day,
                // month and year minus 2000, used as plain binary numbers.
                case 4098:  //读时钟
                    s4G.ReceiveFunc = 0;
                    if (s4G.ucReceiveData[0] == 0x02) //成功
                    {
                        int year = 2000 + s4G.ucReceiveData[6];
                        int month = s4G.ucReceiveData[5];
                        int day = s4G.ucReceiveData[4];
                        // Invalid dates fall back to 1 January of the received year, e.g. month 2
                        // with day 30 fails DaysInMonth; this keeps the DateTime constructor from
                        // throwing.
                        if (month == 0 || month > 12 || day == 0 || day > DateTime.DaysInMonth(year, month))
                        {
                            month = 1;
                            day = 1;
                        }
                        int hour = s4G.ucReceiveData[3];
                        int minute = s4G.ucReceiveData[2];
                        int second = s4G.ucReceiveData[1];
                        // Any out-of-range time field resets all three to midnight instead of
                        // keeping the valid ones.
                        if (hour > 23 || minute > 59 || second > 59)
                        {
                            hour = 0;
                            minute = 0;
                            second = 0;
                        }
                        ShowSuccessTip("获取成功");
                        uiDatetimePicker1.Value = new DateTime(year, month, day, hour, minute, second);
                    }
                    break;
                // Same decoding as 4098, for replies arriving with code 0x9002.
                case 0x9002:
                    s4G.ReceiveFunc = 0;
                    if (s4G.ucReceiveData[0] == 0x02) //成功
                    {
                        int year = 2000 + s4G.ucReceiveData[6];
                        int month = s4G.ucReceiveData[5];
                        int day = s4G.ucReceiveData[4];
                        if (month == 0 || month > 12 || day == 0 || day > DateTime.DaysInMonth(year, month))
                        {
                            month = 1;
                            day = 1;
                        }
                        int hour = s4G.ucReceiveData[3];
                        int minute = s4G.ucReceiveData[2];
                        int second = s4G.ucReceiveData[1];
                        if (hour > 23 || minute > 59 || second > 59)
                        {
                            hour = 0;
                            minute = 0;
                            second = 0;
                        }
                        ShowSuccessTip("获取成功");
                        uiDatetimePicker1.Value = new DateTime(year, month, day, hour, minute, second);
                    }
                    break;
                // Byte 0 is a sub-code; only 0x01 carries data, and 0x02 and 0x03 are accepted
                // without action.
                case 0x9004:    //服务器参数
                    s4G.ReceiveFunc = 0;
                    switch (s4G.ucReceiveData[0])
                    {
                        case 0x01:    //读IP
                            // All five fields are cleared first, so a field missing from the reply
                            // shows empty rather than stale.
                            uiTextBox6.Clear();
                            uiTextBox1.Clear();
                            uiTextBox2.Clear();
                            uiTextBox3.Clear();
                            uiTextBox4.Clear();

                            ShowSuccessTip(s4G.ucReceiveData[0] == 0x01 ? "读取服务器IP" : "未知错误");
                            // Each pass decodes one field: a tag byte, its text, then ';'.
                            // charIndex is the offset of the next tag relative to byte 1.
                            for (i = 1; i < 6; i++)
                            {
                                // Copies from the current tag onward into MODBUS.ucRxData, so
                                // index 0 holds the tag and the text starts at index 1.
                                Array.Copy(s4G.ucReceiveData, charIndex + 1, MODBUS.ucRxData, 0, s4G.iReceiveLen);
                                String str;
                                str = MODBUS.HexToString(MODBUS.ucRxData, 1, s4G.iReceiveLen);
                                // The ';' position is the field length; the text has no
                                // terminating ';', the call throws.
                                len = str.IndexOf(';');

                                // Advances past the text plus 2 bytes for the tag and ';': with a
                                // 3-byte first field charIndex goes 0 → 5 and the next copy starts
                                // at byte 6.
                                charIndex = charIndex + MODBUS.StringToByte(str.Substring(0, len)).Length + 2;
                                // Tags 1–5 select the text box; other tags are consumed but not
                                // shown.
                                switch (MODBUS.ucRxData[0])
                                {
                                    case 0x01: uiTextBox6.Text = str.Substring(0, len); break;
                                    case 0x02: uiTextBox1.Text = str.Substring(0, len); break;
                                    case 0x03: uiTextBox2.Text = str.Substring(0, len); break;
                                    case 0x04: uiTextBox3.Text = str.Substring(0, len); break;
                                    case 0x05: uiTextBox4.Text = str.Substring(0, len); break;
                                    default: break;
                                }
                            }
                            break;
                        case 0x02:  //% 写IP入flash
                            break;
                        case 0x03:  //% 恢复默认IP
                            break;
                        default:
                            break;

                    }
                    break;
                // Sub-code 0x01 carries one 16-bit value at byte 1 for uiIntegerUpDown4; 0x02 and
                // 0x03 carry nothing to show.
                case 0x9005:    //全局参数
                    s4G.ReceiveFunc = 0;
                    switch (s4G.ucReceiveData[0])
                    {
                        case 0x01:    //读
                            uiIntegerUpDown4.Value = MODBUS.ArrayToUInt16(s4G.ucReceiveData, 1);
                            break;
                        case 0x02:  //  写
                            break;
                        case 0x03:
                            break;
                        default:
                            break;

                    }
                    break;
                // Unlike 0xa000, this case does not clear the grid first, so rows not overwritten
                // keep their earlier contents.
                case 0x2000:    //召唤响应
                    s4G.ReceiveFunc = 0;
                    len2 = 0;
                    // Up to 16 variable-length records, each an 8-byte header followed by payload;
                    // len2 sums the payload bytes of the records already read.
                    for (i = 0; i < 16; i++)
                    {
                        byte[] temp = new byte[60];
                        // Stops when the 2-byte length field at header offset 6 would lie past the
                        // buffer end.
                        if (6 + len2 + i * 8 + 2 > s4G.ucReceiveData.Length)
                            break;
                        // The header length counts 16-bit words, so 5 means 10 payload bytes.
                        len = MODBUS.ArrayToUInt16(s4G.ucReceiveData, 6 + len2 + i * 8) * 2;
                        // Stops on a zero length, a record that would not fit the 60-byte temp
                        // (payload over 52 bytes), or one running past the buffer.
                        if (len == 0 || 8 + len > temp.Length || i * 8 + len2 + 8 + len > s4G.ucReceiveData.Length)
                            break;
                        // Record i starts at i*8 + len2: if record 0 has 10 payload bytes, record
                        // 1 starts at 18 and its length field is at 24.
                        Array.Copy(s4G.ucReceiveData, i * 8 + len2, temp, 0, 8 + len);
                        len2 += len;
                        UInt16 rxEvcode = 0;
                        rxEvcode = MODBUS.ArrayToUInt16(temp, 2);
                        byte[] temp2 = new byte[60];
                        // Always copies 50 bytes; bytes beyond the record's own payload are zero,
                        // because temp is freshly allocated.
                        Array.Copy(temp, 8, temp2, 3, 50);
                        if (rxEvcode != 0)
                        {
                            WriteUiDataGridView4(i, 0, (i + 1).ToString());
                            WriteUiDataGridView4(i, 1, temp[1].ToString());
                            WriteUiDataGridView4(i, 2, temp[2].ToString("X2") + temp[3].ToString("X2"));
                            WriteUiDataGridView4(i, 3, temp[0] == 0 ? "掉线" : "在线");
                            WriteUiDataGridView4(i, 4, temp[4].ToString("X2") + temp[5].ToString("X2"));
                            WriteUiDataGridView4(i, 5, temp[6].ToString("X2") + temp[7].ToString("X2"));
                            WriteUiDataGridView4(i, 6, GDevice.FInterpreter(rxEvcode, temp2));
                        }
                    }
                    ShowDataList();
                    break;
                // Same record layout as 0x2000, but the grid is reset to 20 blank rows first, so
                // only this reply's records remain.
                case 0xa000:    //召唤响应
                    s4G.ReceiveFunc = 0;
                    ShowUiDataGridView4();
                    len2 = 0;
                    for (i = 0; i < 16; i++)
                    {
                        byte[] temp = new byte[60];
                        if (6 + len2 + i * 8 + 2 > s4G.ucReceiveData.Length)
                            break;
                        len = MODBUS.ArrayToUInt16(s4G.ucReceiveData, 6 + len2 + i * 8) * 2;
                        if (len == 0 || 8 + len > temp.Length || i * 8 + len2 + 8 + len > s4G.ucReceiveData.Length)
                            break;
                        Array.Copy(s4G.ucReceiveData, i * 8 + len2, temp, 0, 8 + len);
                        len2 += len;
                        UInt16 rxEvcode = 0;
                        rxEvcode = MODBUS.ArrayToUInt16(temp, 2);
                        byte[] temp2 = new byte[60];
                        Array.Copy(temp, 8, temp2, 3, 50);
                        if (rxEvcode != 0)
                        {
                            WriteUiDataGridView4(i, 0, (i + 1).ToString());
                            WriteUiDataGridView4(i, 1, temp[1].ToString());
                            WriteUiDataGridView4(i, 2, temp[2].ToString("X2") + temp[3].ToString("X2"));
                            WriteUiDataGridView4(i, 3, temp[0] == 0 ? "掉线" : "在线");
                            WriteUiDataGridView4(i, 4, temp[4].ToString("X2") + temp[5].ToString("X2"));
                            WriteUiDataGridView4(i, 5, temp[6].ToString("X2") + temp[7].ToString("X2"));
                            WriteUiDataGridView4(i, 6, GDevice.FInterpreter(rxEvcode, temp2));
                        }
                    }
                    ShowDataList();
                    break;
                // Alarm list: up to 16 entries of three 16-bit words, 6 bytes each, starting at
                // byte 1.
                case 0xa001://告警事件
                    s4G.ReceiveFunc = 0;
                    len = 0;


                    for (i = 0; i < 16; i++)
                    {
                        UInt16 rxEvcode = 0;

                        rxEvcode = MODBUS.ArrayToUInt16(s4G.ucReceiveData, 1 + i * 6);
                        // Entries whose first word is 0 or 0xFFFF are skipped without taking a
                        // row.
                        if (rxEvcode == 0 || rxEvcode == 0xffff)
                            continue;
                        // Rows are appended, and len counts the rows written in this pass.
                        uiDataGridView2.Rows.Add();
                        // Each word is shown as four hex digits, high byte first, so 0x1A2B shows
                        // as "1A2B".
                        uiDataGridView2.Rows[len].Cells[0].Value = ((rxEvcode >> 8) & 0xff).ToString("X2") + ((rxEvcode) & 0xff).ToString("X2");
                        rxEvcode = MODBUS.ArrayToUInt16(s4G.ucReceiveData, 3 + i * 6);
                        uiDataGridView2.Rows[len].Cells[1].Value = ((rxEvcode >> 8) & 0xff).ToString("X2") + ((rxEvcode) & 0xff).ToString("X2");
                        rxEvcode = MODBUS.ArrayToUInt16(s4G.ucReceiveData, 5 + i * 6);
                        uiDataGridView2.Rows[len].Cells[2].Value = ((rxEvcode >> 8) & 0xff).ToString("X2") + ((rxEvcode) & 0xff).ToString("X2");
                        len++;
                    }

                    break;
                // Shows the first iReceiveLen bytes as a hex dump, replacing the previous one.
                case 0xB000:    //调试字符串
                    s4G.ReceiveFunc = 0;
                    {
                        StringBuilder sbHex = new StringBuilder();
                        receiveBox.Clear(); sbHex.Clear();
                        byte[] rx2 = new byte[s4G.iReceiveLen];
                        Array.Copy(s4G.ucReceiveData, rx2, s4G.iReceiveLen);
                        foreach (byte b in rx2)
                        {
                            sbHex.Append(b.ToString("X2") + " ");
                        }


                        // e.g. bytes 01 A0 FF display as "Rx: 01 A0 FF " with a trailing space.
                        receiveBox.Text = "Rx: " + sbHex.ToString();
                    }
                    break;
                default:
                    s4G.ReceiveFunc = 0;
                    break;
            }
        }

        private void timer3_Tick(object sender, EventArgs e)
        {

        }

        private void uiToolTip2_Popup(object sender, PopupEventArgs e)
        {

        }

        /// <summary>
        /// While checked, the interval box is locked and timer2 repeats the poll every
        /// numericUpDown1 milliseconds; an interval change takes effect only after unchecking and
        /// checking again.
        /// </summary>
        private void checkTiming_CheckedChanged(object sender, EventArgs e)
        {
            if (checkTiming.Checked)
            {
                numericUpDown1.Enabled = false;
                // Windows Forms Timer requires an interval above 0, so the control's minimum must
                // keep this positive.
                timer2.Interval = (int)numericUpDown1.Value;
                timer2.Start();
            }
            else
            {
                numericUpDown1.Enabled = true;
                timer2.Stop();
            }
        }

        /// <summary>
        /// Runs on the UI thread, so on the RS485 path the next tick waits until the blocking reads
        /// of the previous poll finish.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            uiSymbolButton1_Click_1(uiSymbolButton1, new System.EventArgs());
        }

        private void uiSymbolButton7_Click(object sender, EventArgs e)
        {
            byte[] danpin = new byte[2];
            danpin[0] = 0x00;
            // Sends function 0x1000 | 0x8, that is 0x1008, with the same one-byte zero payload as
            // the poll but a length argument of 0.
            s4G.SendData(0x1000 | 0x8, danpin, 0);
        }
        /// <summary>
        /// pageIndex is 1-based: page 2 with count 8 takes entries 8–15, and a short last page
        /// stops at datas.Count.
        /// </summary>
        private void uiPagination1_PageChanged(object sender, object pagingSource, int pageIndex, int count)
        {
            List<Data> datasource = new List<Data>();
            for (int index = (pageIndex - 1) * count; index < (pageIndex - 1) * count + count; index++)
            {
                if (index >= datas.Count)
                    break;
                datasource.Add(datas[index]);
            }

            // A new list is bound on every page change, so the grid shows only the current slice.
            uiDataGridView1.DataSource = datasource;
        }

    }
}
