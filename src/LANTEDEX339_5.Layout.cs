/*
 * Builds the LANTEDEX339_5 form's three tabs of grids, chart, buttons and timers, wires their
 * handlers, and disposes the shared component container with the form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI.Demo
{
    partial class LANTEDEX339_5
    {
        /// <summary>Record table (0x1008) bound to datas.</summary>
        private UIDataGridView uiDataGridView1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            uiTabControl1 = new UITabControl();
            tabPage1 = new TabPage();
            tabPage3 = new TabPage();
            tabPage9 = new TabPage();
            uiDataGridView2 = new UIDataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            uiScrollingText1 = new UIScrollingText();
            radioButton2 = new RadioButton();
            radioButton3 = new RadioButton();
            label1 = new Label();
            uiTextBox1 = new UITextBox();
            checkTiming = new CheckBox();
            numericUpDown1 = new NumericUpDown();
            label11 = new Label();
            uiSymbolButton1 = new UISymbolButton();
            uiGroupBox4 = new UIGroupBox();
            uiDatetimePicker1 = new UIDatetimePicker();
            LineChart = new UILineChart();
            uiSymbolButton2 = new UISymbolButton();
            uiSymbolButton3 = new UISymbolButton();
            uiSymbolButton4 = new UISymbolButton();
            uiSymbolButton5 = new UISymbolButton();
            uiSymbolButton6 = new UISymbolButton();
            uiDataGridView1 = new UIDataGridView();
            uiSymbolButton7 = new UISymbolButton();
            timer1 = new System.Windows.Forms.Timer(components);
            timer2 = new System.Windows.Forms.Timer(components);
            timer3 = new System.Windows.Forms.Timer(components);
            uiToolTip2 = new UIToolTip(components);
            ((System.ComponentModel.ISupportInitialize)uiDataGridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown1).BeginInit();
            uiTabControl1.SuspendLayout();
            SuspendLayout();
            // 
            // uiTabControl1
            // 
            uiTabControl1.Controls.Add(tabPage1);
            uiTabControl1.Controls.Add(tabPage3);
            uiTabControl1.Controls.Add(tabPage9);
            uiTabControl1.Dock = DockStyle.Fill;
            uiTabControl1.Name = "uiTabControl1";
            uiTabControl1.BeforeRemoveTabPage += uiTabControl1_BeforeRemoveTabPage;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(uiDataGridView2);
            tabPage1.Controls.Add(uiScrollingText1);
            tabPage1.Controls.Add(radioButton2);
            tabPage1.Controls.Add(radioButton3);
            tabPage1.Controls.Add(label1);
            tabPage1.Controls.Add(uiTextBox1);
            tabPage1.Controls.Add(checkTiming);
            tabPage1.Controls.Add(numericUpDown1);
            tabPage1.Controls.Add(label11);
            tabPage1.Controls.Add(uiSymbolButton1);
            tabPage1.Controls.Add(uiGroupBox4);
            tabPage1.Name = "tabPage1";
            tabPage1.Text = "实时数据";
            // 
            // uiDataGridView2: name, unit, then the A, B, C and total values of each row
            // 
            uiDataGridView2.AllowUserToAddRows = false;
            uiDataGridView2.Columns.AddRange(new DataGridViewColumn[] { Column1, Column6, Column2, Column3, Column4, Column5 });
            uiDataGridView2.Location = new Point(10, 10);
            uiDataGridView2.Name = "uiDataGridView2";
            uiDataGridView2.ReadOnly = true;
            uiDataGridView2.RowHeadersVisible = false;
            uiDataGridView2.Size = new Size(640, 340);
            Column1.HeaderText = "名称";
            Column1.Name = "Column1";
            Column6.HeaderText = "单位";
            Column6.Name = "Column6";
            Column6.Width = 70;
            Column2.HeaderText = "A相";
            Column2.Name = "Column2";
            Column3.HeaderText = "B相";
            Column3.Name = "Column3";
            Column4.HeaderText = "C相";
            Column4.Name = "Column4";
            Column5.HeaderText = "合相";
            Column5.Name = "Column5";
            // 
            // uiScrollingText1
            // 
            uiScrollingText1.Location = new Point(10, 360);
            uiScrollingText1.Name = "uiScrollingText1";
            uiScrollingText1.Size = new Size(640, 30);
            uiScrollingText1.Text = "LANTEDEX339_5";
            // 
            // radioButton2 / radioButton3: float registers at 768 or scaled integers at 72
            // 
            radioButton2.Checked = true;
            radioButton2.Location = new Point(670, 20);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new Size(200, 24);
            radioButton2.Text = "浮点数据 (768)";
            radioButton3.Location = new Point(670, 50);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new Size(200, 24);
            radioButton3.Text = "整数数据 (72)";
            // 
            // label1 / uiTextBox1: request count
            // 
            label1.Location = new Point(670, 92);
            label1.Name = "label1";
            label1.Size = new Size(60, 24);
            label1.Text = "次数：";
            uiTextBox1.Location = new Point(740, 90);
            uiTextBox1.Name = "uiTextBox1";
            uiTextBox1.ReadOnly = true;
            uiTextBox1.Size = new Size(120, 24);
            // 
            // checkTiming / numericUpDown1 / label11
            // 
            checkTiming.Location = new Point(670, 130);
            checkTiming.Name = "checkTiming";
            checkTiming.Size = new Size(70, 24);
            checkTiming.Text = "定时";
            checkTiming.CheckedChanged += checkTiming_CheckedChanged;
            numericUpDown1.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            numericUpDown1.Location = new Point(740, 130);
            numericUpDown1.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            numericUpDown1.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.Size = new Size(80, 24);
            numericUpDown1.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            label11.Location = new Point(825, 132);
            label11.Name = "label11";
            label11.Size = new Size(40, 24);
            label11.Text = "ms";
            // 
            // uiSymbolButton1
            // 
            uiSymbolButton1.Location = new Point(670, 170);
            uiSymbolButton1.Name = "uiSymbolButton1";
            uiSymbolButton1.Size = new Size(190, 35);
            uiSymbolButton1.Text = "读取数据";
            uiSymbolButton1.Click += uiSymbolButton1_Click_1;
            // 
            // uiGroupBox4 / uiDatetimePicker1
            // 
            uiGroupBox4.Controls.Add(uiDatetimePicker1);
            uiGroupBox4.Location = new Point(670, 230);
            uiGroupBox4.Name = "uiGroupBox4";
            uiGroupBox4.Size = new Size(230, 80);
            uiGroupBox4.Text = "时间";
            uiDatetimePicker1.DateFormat = "yyyy-MM-dd HH:mm:ss";
            uiDatetimePicker1.Location = new Point(10, 35);
            uiDatetimePicker1.Name = "uiDatetimePicker1";
            uiDatetimePicker1.Size = new Size(200, 24);
            // 
            // tabPage3: chart and its buttons
            // 
            tabPage3.Controls.Add(LineChart);
            tabPage3.Controls.Add(uiSymbolButton2);
            tabPage3.Controls.Add(uiSymbolButton3);
            tabPage3.Controls.Add(uiSymbolButton4);
            tabPage3.Controls.Add(uiSymbolButton5);
            tabPage3.Controls.Add(uiSymbolButton6);
            tabPage3.Name = "tabPage3";
            tabPage3.Text = "曲线";
            LineChart.Location = new Point(10, 10);
            LineChart.Name = "LineChart";
            LineChart.Size = new Size(760, 480);
            uiSymbolButton2.Location = new Point(790, 20);
            uiSymbolButton2.Name = "uiSymbolButton2";
            uiSymbolButton2.Size = new Size(120, 35);
            uiSymbolButton2.Text = "电压";
            uiSymbolButton2.Click += uiSymbolButton2_Click;
            uiSymbolButton3.Location = new Point(790, 70);
            uiSymbolButton3.Name = "uiSymbolButton3";
            uiSymbolButton3.Size = new Size(120, 35);
            uiSymbolButton3.Text = "电流";
            uiSymbolButton3.Click += uiSymbolButton3_Click;
            uiSymbolButton4.Location = new Point(790, 120);
            uiSymbolButton4.Name = "uiSymbolButton4";
            uiSymbolButton4.Size = new Size(120, 35);
            uiSymbolButton4.Text = "功率";
            uiSymbolButton4.Click += uiSymbolButton4_Click;
            uiSymbolButton5.Location = new Point(790, 170);
            uiSymbolButton5.Name = "uiSymbolButton5";
            uiSymbolButton5.Size = new Size(120, 35);
            uiSymbolButton5.Text = "正向电能";
            uiSymbolButton5.Click += uiSymbolButton5_Click;
            uiSymbolButton6.Location = new Point(790, 220);
            uiSymbolButton6.Name = "uiSymbolButton6";
            uiSymbolButton6.Size = new Size(120, 35);
            uiSymbolButton6.Text = "清除";
            uiSymbolButton6.Click += uiSymbolButton6_Click;
            // 
            // tabPage9: record table of the sub-meters (4G)
            // 
            tabPage9.Controls.Add(uiDataGridView1);
            tabPage9.Controls.Add(uiSymbolButton7);
            tabPage9.Name = "tabPage9";
            tabPage9.Text = "器表";
            uiDataGridView1.AllowUserToAddRows = false;
            uiDataGridView1.AutoGenerateColumns = false;
            uiDataGridView1.AddColumn("编号", "Column1", 30, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("IMEI", "Column2", 60, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("地址", "Column3", 30, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("状态", "Column4", 30, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("型号", "Column5", 30, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("首地址", "Column6", 40, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("长度", "Column7", 30, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("数据", "Column8", 300, DataGridViewContentAlignment.MiddleLeft, true);
            uiDataGridView1.Location = new Point(10, 10);
            uiDataGridView1.Name = "uiDataGridView1";
            uiDataGridView1.ReadOnly = true;
            uiDataGridView1.RowHeadersVisible = false;
            uiDataGridView1.Size = new Size(920, 440);
            uiSymbolButton7.Location = new Point(10, 460);
            uiSymbolButton7.Name = "uiSymbolButton7";
            uiSymbolButton7.Size = new Size(160, 35);
            uiSymbolButton7.Text = "读取器表";
            uiSymbolButton7.Click += uiSymbolButton7_Click;
            // 
            // timers
            // 
            timer1.Interval = 100;
            timer1.Tick += timer1_Tick;
            timer2.Tick += timer2_Tick;
            timer3.Tick += timer3_Tick;
            uiToolTip2.Popup += uiToolTip2_Popup;
            // 
            // LANTEDEX339_5
            // 
            ClientSize = new Size(960, 590);
            Controls.Add(uiTabControl1);
            Name = "LANTEDEX339_5";
            Padding = new Padding(0, 35, 0, 0);
            Text = "LANTEDEX339_5";
            ((System.ComponentModel.ISupportInitialize)uiDataGridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown1).EndInit();
            uiTabControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
