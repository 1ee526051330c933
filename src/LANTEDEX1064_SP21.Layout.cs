/*
 * Builds the same four tabs in code through Put. The two comm-settings groups sit side by side,
 * and uiSymbolButton8 becomes the second 设置 button in the timing group, on uiIntegerUpDown8's row.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX1064_SP21
    {
        private UITabControl uiTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private UISymbolButton uiSymbolButton50;
        private UIIntegerUpDown uiIntegerUpDown6;

        /// <summary>
        /// Sets identity and bounds, attaches c to parent and returns it for chaining.
        /// </summary>
        private static T Put<T>(Control parent, T c, string name, string text, int x, int y, int w, int h) where T : Control
        {
            c.Name = name;
            c.Text = text;
            c.Location = new Point(x, y);
            c.Size = new Size(w, h);
            parent.Controls.Add(c);
            return c;
        }

        /// <summary>
        /// BeginInit and SuspendLayout bracket all placement, so layout runs once at ResumeLayout
        /// instead of after every Put.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            uiTabControl1 = new UITabControl();
            tabPage9 = new System.Windows.Forms.TabPage();
            tabPage4 = new System.Windows.Forms.TabPage();
            tabPage1 = new System.Windows.Forms.TabPage();
            tabPage2 = new System.Windows.Forms.TabPage();
            label11 = new System.Windows.Forms.Label();
            numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            checkTiming = new System.Windows.Forms.CheckBox();
            uiSymbolButton1 = new UISymbolButton();
            timer1 = new System.Windows.Forms.Timer(components);
            timer2 = new System.Windows.Forms.Timer(components);
            timer3 = new System.Windows.Forms.Timer(components);
            uiMillisecondTimer1 = new UIMillisecondTimer(components);
            uiToolTip1 = new UIToolTip(components);
            uiToolTip2 = new UIToolTip(components);
            uiSymbolButton8 = new UISymbolButton();
            uiGroupBox3 = new UIGroupBox();
            uiComboBox1 = new UIComboBox();
            uiComboBox2 = new UIComboBox();
            uiIntegerUpDown1 = new UIIntegerUpDown();
            label35 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            uiSymbolButton4 = new UISymbolButton();
            uiSymbolButton10 = new UISymbolButton();
            uiGroupBox5 = new UIGroupBox();
            uiComboBox4 = new UIComboBox();
            uiComboBox3 = new UIComboBox();
            uiIntegerUpDown4 = new UIIntegerUpDown();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            uiSymbolButton44 = new UISymbolButton();
            uiSymbolButton45 = new UISymbolButton();
            uiDataGridView2 = new UIDataGridView();
            Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            uiSymbolButton7 = new UISymbolButton();
            uiSymbolButton16 = new UISymbolButton();
            uiSymbolButton17 = new UISymbolButton();
            uiGroupBox4 = new UIGroupBox();
            uiSymbolButton5 = new UISymbolButton();
            uiSymbolButton9 = new UISymbolButton();
            uiSymbolButton11 = new UISymbolButton();
            uiSwitch1 = new UISwitch(); uiSwitch2 = new UISwitch(); uiSwitch3 = new UISwitch(); uiSwitch4 = new UISwitch();
            uiSwitch5 = new UISwitch(); uiSwitch6 = new UISwitch(); uiSwitch7 = new UISwitch(); uiSwitch8 = new UISwitch();
            uiSwitch9 = new UISwitch(); uiSwitch10 = new UISwitch(); uiSwitch11 = new UISwitch(); uiSwitch12 = new UISwitch();
            uiScrollingText1 = new UIScrollingText(); uiScrollingText2 = new UIScrollingText(); uiScrollingText3 = new UIScrollingText();
            uiScrollingText4 = new UIScrollingText(); uiScrollingText5 = new UIScrollingText(); uiScrollingText6 = new UIScrollingText();
            uiScrollingText7 = new UIScrollingText(); uiScrollingText8 = new UIScrollingText(); uiScrollingText9 = new UIScrollingText();
            uiScrollingText10 = new UIScrollingText(); uiScrollingText11 = new UIScrollingText(); uiScrollingText12 = new UIScrollingText();
            uiGroupBox6 = new UIGroupBox();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            uiIntegerUpDown7 = new UIIntegerUpDown();
            uiIntegerUpDown8 = new UIIntegerUpDown();
            uiSymbolButton48 = new UISymbolButton();
            uiIntegerUpDown6 = new UIIntegerUpDown();
            uiSymbolButton50 = new UISymbolButton();
            uiCheckBoxGroup3 = new UICheckBoxGroup();
            uiSymbolButton46 = new UISymbolButton();
            uiSymbolButton47 = new UISymbolButton();
            uiSymbolButton12 = new UISymbolButton(); uiSymbolButton13 = new UISymbolButton();
            uiSymbolButton21 = new UISymbolButton(); uiSymbolButton14 = new UISymbolButton();
            uiSymbolButton31 = new UISymbolButton(); uiSymbolButton30 = new UISymbolButton();
            uiSymbolButton23 = new UISymbolButton(); uiSymbolButton22 = new UISymbolButton();
            uiSymbolButton25 = new UISymbolButton(); uiSymbolButton24 = new UISymbolButton();
            uiSymbolButton28 = new UISymbolButton(); uiSymbolButton26 = new UISymbolButton();
            uiSymbolButton43 = new UISymbolButton(); uiSymbolButton42 = new UISymbolButton();
            uiSymbolButton41 = new UISymbolButton(); uiSymbolButton40 = new UISymbolButton();
            uiSymbolButton35 = new UISymbolButton(); uiSymbolButton34 = new UISymbolButton();
            uiSymbolButton39 = new UISymbolButton(); uiSymbolButton38 = new UISymbolButton();
            uiSymbolButton37 = new UISymbolButton(); uiSymbolButton36 = new UISymbolButton();
            uiSymbolButton33 = new UISymbolButton(); uiSymbolButton32 = new UISymbolButton();
            LineChart = new UILineChart();
            uiGroupBox2 = new UIGroupBox();
            uiCheckBoxGroup1 = new UICheckBoxGroup();
            uiCheckBoxGroup2 = new UICheckBoxGroup();
            uiButton1 = new UIButton();
            uiButton2 = new UIButton();
            uiSymbolButton2 = new UISymbolButton();
            uiSymbolButton3 = new UISymbolButton();
            // Controls no handler uses: kept in a hidden group.
            uiGroupBox7 = new UIGroupBox();
            uiSymbolButton27 = new UISymbolButton(); uiSymbolButton29 = new UISymbolButton(); uiSymbolButton6 = new UISymbolButton();
            uiSymbolButton15 = new UISymbolButton(); uiSymbolButton18 = new UISymbolButton(); uiSymbolButton19 = new UISymbolButton();
            uiSymbolButton20 = new UISymbolButton();
            uiDoubleUpDown1 = new UIDoubleUpDown(); uiDoubleUpDown2 = new UIDoubleUpDown(); uiDoubleUpDown3 = new UIDoubleUpDown();
            uiDoubleUpDown6 = new UIDoubleUpDown();
            uiIntegerUpDown2 = new UIIntegerUpDown(); uiIntegerUpDown3 = new UIIntegerUpDown(); uiIntegerUpDown5 = new UIIntegerUpDown();
            label12 = new System.Windows.Forms.Label(); label14 = new System.Windows.Forms.Label(); label15 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label(); label19 = new System.Windows.Forms.Label(); label20 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label(); label22 = new System.Windows.Forms.Label(); label23 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label(); label27 = new System.Windows.Forms.Label(); label28 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label(); label34 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)numericUpDown1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView2).BeginInit();
            SuspendLayout();
            // 
            // uiTabControl1
            // 
            Put(this, uiTabControl1, "uiTabControl1", "", 0, 35, 1060, 640);
            uiTabControl1.Controls.Add(tabPage9);
            uiTabControl1.Controls.Add(tabPage4);
            uiTabControl1.Controls.Add(tabPage1);
            uiTabControl1.Controls.Add(tabPage2);
            uiTabControl1.ItemSize = new Size(150, 40);
            uiTabControl1.SizeMode = TabSizeMode.Fixed;
            uiTabControl1.MainPage = "";
            tabPage9.Name = "tabPage9";
            tabPage9.Text = "电表数据";
            tabPage4.Name = "tabPage4";
            tabPage4.Text = "继电器";
            tabPage1.Name = "tabPage1";
            tabPage1.Text = "IO映射";
            tabPage2.Name = "tabPage2";
            tabPage2.Text = "数据曲线";
            // 
            // tabPage9: meter readings, the two comm-settings groups, 4G dynamic list
            // 
            Put(tabPage9, uiDataGridView2, "uiDataGridView2", "", 10, 10, 420, 260);
            uiDataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Column1, Column6, Column2 });
            uiDataGridView2.AllowUserToAddRows = true;
            uiDataGridView2.RowHeadersVisible = false;
            uiDataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Column1.HeaderText = "名称";
            Column1.Name = "Column1";
            Column6.HeaderText = "单位";
            Column6.Name = "Column6";
            Column2.HeaderText = "数值";
            Column2.Name = "Column2";
            Put(tabPage9, uiSymbolButton1, "uiSymbolButton1", "读取数据", 10, 280, 140, 35).Click += uiSymbolButton1_Click_1;
            Put(tabPage9, checkTiming, "checkTiming", "定时读取", 165, 287, 90, 22).CheckedChanged += checkTiming_CheckedChanged;
            Put(tabPage9, numericUpDown1, "numericUpDown1", "", 260, 285, 80, 25);
            numericUpDown1.Increment = 100;
            numericUpDown1.Minimum = 100;
            numericUpDown1.Maximum = 1000000;
            numericUpDown1.Value = 1000;
            Put(tabPage9, label11, "label11", "ms/T", 345, 290, 50, 20);
            Put(tabPage9, uiSymbolButton7, "uiSymbolButton7", "清除电能", 10, 325, 140, 35).Click += uiSymbolButton21_Click;
            Put(tabPage9, uiSymbolButton17, "uiSymbolButton17", "查询动态列表", 160, 325, 130, 35).Click += uiSymbolButton17_Click;
            Put(tabPage9, uiSymbolButton16, "uiSymbolButton16", "上传动态列表", 300, 325, 130, 35).Click += uiSymbolButton16_Click;
            Put(tabPage9, uiGroupBox3, "uiGroupBox3", "通讯参数一", 440, 10, 300, 175).Click += uiGroupBox3_Click;
            Put(uiGroupBox3, label35, "label35", "波特率:", 10, 42, 75, 20);
            Put(uiGroupBox3, uiComboBox1, "uiComboBox1", "", 85, 37, 125, 29).Items.AddRange(new object[] { "4800", "9600", "19200" });
            Put(uiGroupBox3, label2, "label2", "数据格式:", 10, 86, 75, 20);
            Put(uiGroupBox3, uiComboBox2, "uiComboBox2", "", 85, 81, 125, 29).Items.AddRange(new object[] { "无校验,8,N,1", "偶校验,8,E,1", "奇校验,8,O,1", "无校验,8,N,2" });
            Put(uiGroupBox3, label36, "label36", "地址:", 10, 130, 75, 20);
            Put(uiGroupBox3, uiIntegerUpDown1, "uiIntegerUpDown1", "", 85, 125, 125, 29);
            uiIntegerUpDown1.Minimum = 1;
            uiIntegerUpDown1.Maximum = 255;
            uiIntegerUpDown1.Value = 1;
            Put(uiGroupBox3, uiSymbolButton4, "uiSymbolButton4", "读取", 215, 37, 75, 35).Click += uiSymbolButton4_Click_1;
            Put(uiGroupBox3, uiSymbolButton10, "uiSymbolButton10", "修改", 215, 120, 75, 35).Click += uiSymbolButton10_Click;
            Put(tabPage9, uiGroupBox5, "uiGroupBox5", "通讯参数二", 750, 10, 300, 175);
            Put(uiGroupBox5, label1, "label1", "波特率:", 10, 42, 75, 20);
            Put(uiGroupBox5, uiComboBox4, "uiComboBox4", "", 85, 37, 125, 29).Items.AddRange(new object[] { "600", "1200", "2400", "4800", "9600", "19200" });
            Put(uiGroupBox5, label3, "label3", "数据格式:", 10, 86, 75, 20);
            Put(uiGroupBox5, uiComboBox3, "uiComboBox3", "", 85, 81, 125, 29).Items.AddRange(new object[] { "无校验,8,N,1", "偶校验,8,E,1", "奇校验,8,O,1", "无校验,8,N,2" });
            Put(uiGroupBox5, label4, "label4", "地址:", 10, 130, 75, 20);
            Put(uiGroupBox5, uiIntegerUpDown4, "uiIntegerUpDown4", "", 85, 125, 125, 29);
            uiIntegerUpDown4.Minimum = 1;
            uiIntegerUpDown4.Maximum = 255;
            uiIntegerUpDown4.Value = 1;
            Put(uiGroupBox5, uiSymbolButton44, "uiSymbolButton44", "读取", 215, 37, 75, 35).Click += uiSymbolButton44_Click;
            Put(uiGroupBox5, uiSymbolButton45, "uiSymbolButton45", "修改", 215, 120, 75, 35).Click += uiSymbolButton45_Click;
            // 
            // tabPage4: relays 1-12 on the relay board (uiSwitch3 is relay 1, uiSwitch1 relay 2, uiSwitch2 relay 3), timing, register 0x200
            // 
            Put(tabPage4, uiGroupBox4, "uiGroupBox4", "继电器", 10, 10, 700, 290);
            UISwitch[] switches = { uiSwitch3, uiSwitch1, uiSwitch2, uiSwitch4, uiSwitch5, uiSwitch6, uiSwitch7, uiSwitch8, uiSwitch9, uiSwitch10, uiSwitch11, uiSwitch12 };
            UIScrollingText[] names = { uiScrollingText1, uiScrollingText2, uiScrollingText3, uiScrollingText4, uiScrollingText5, uiScrollingText6,
                uiScrollingText7, uiScrollingText8, uiScrollingText9, uiScrollingText10, uiScrollingText11, uiScrollingText12 };
            for (int i = 0; i < 12; i++)
            {
                Put(uiGroupBox4, names[i], "uiScrollingText" + (i + 1), "继电器" + (i + 1), 20 + i % 3 * 230, 45 + i / 3 * 45, 90, 29);
                Put(uiGroupBox4, switches[i], "uiSwitch" + new[] { 3, 1, 2, 4, 5, 6, 7, 8, 9, 10, 11, 12 }[i], "", 115 + i % 3 * 230, 45 + i / 3 * 45, 100, 29);
                switches[i].InActiveText = "第" + (i + 1) + "路";
            }
            uiSwitch1.ValueChanged += uiSwitch1_ValueChanged;
            uiSwitch2.ValueChanged += uiSwitch2_ValueChanged;
            uiSwitch3.ValueChanged += uiSwitch3_ValueChanged;
            uiSwitch4.ValueChanged += uiSwitch4_ValueChanged;
            uiSwitch5.ValueChanged += uiSwitch5_ValueChanged;
            uiSwitch6.ValueChanged += uiSwitch6_ValueChanged;
            uiSwitch7.ValueChanged += uiSwitch7_ValueChanged;
            uiSwitch8.ValueChanged += uiSwitch8_ValueChanged;
            uiSwitch9.ValueChanged += uiSwitch9_ValueChanged;
            uiSwitch10.ValueChanged += uiSwitch10_ValueChanged;
            uiSwitch11.ValueChanged += uiSwitch11_ValueChanged;
            uiSwitch12.ValueChanged += uiSwitch12_ValueChanged;
            Put(uiGroupBox4, uiSymbolButton5, "uiSymbolButton5", "读取全部", 20, 235, 140, 35).Click += uiSymbolButton5_Click;
            Put(uiGroupBox4, uiSymbolButton9, "uiSymbolButton9", "全部打开", 180, 235, 140, 35).Click += uiSymbolButton9_Click;
            Put(uiGroupBox4, uiSymbolButton11, "uiSymbolButton11", "全部关闭", 340, 235, 140, 35).Click += uiSymbolButton11_Click;
            Put(tabPage4, uiGroupBox6, "uiGroupBox6", "定时", 720, 10, 330, 175);
            Put(uiGroupBox6, label5, "label5", "定时一:", 10, 42, 70, 20).Click += label5_Click;
            Put(uiGroupBox6, uiIntegerUpDown7, "uiIntegerUpDown7", "", 80, 37, 120, 29);
            Put(uiGroupBox6, label6, "label6", "定时二:", 10, 86, 70, 20);
            Put(uiGroupBox6, uiIntegerUpDown8, "uiIntegerUpDown8", "", 80, 81, 120, 29);
            uiIntegerUpDown7.Minimum = 0;
            uiIntegerUpDown7.Maximum = 65535;
            uiIntegerUpDown8.Minimum = 0;
            uiIntegerUpDown8.Maximum = 65535;
            Put(uiGroupBox6, uiSymbolButton48, "uiSymbolButton48", "设置", 210, 37, 110, 35).Click += uiSymbolButton48_Click_1;
            Put(uiGroupBox6, uiSymbolButton8, "uiSymbolButton8", "设置", 210, 81, 110, 35).Click += uiSymbolButton8_Click;
            Put(tabPage4, uiIntegerUpDown6, "uiIntegerUpDown6", "", 730, 200, 120, 29);
            uiIntegerUpDown6.Minimum = 0;
            uiIntegerUpDown6.Maximum = 65535;
            Put(tabPage4, uiSymbolButton50, "uiSymbolButton50", "写入0x200", 860, 197, 140, 35).Click += uiSymbolButton50_Click;
            // 
            // tabPage1: outputs driven by each of the inputs 1-12 (relay board commands 09 / 0A)
            // 
            Put(tabPage1, uiCheckBoxGroup3, "uiCheckBoxGroup3", "输出", 10, 10, 1030, 130);
            uiCheckBoxGroup3.ColumnCount = 6;
            uiCheckBoxGroup3.ItemSize = new Size(150, 35);
            uiCheckBoxGroup3.Items.AddRange(new object[] { "输出1", "输出2", "输出3", "输出4", "输出5", "输出6", "输出7", "输出8", "输出9", "输出10", "输出11", "输出12" });
            Put(tabPage1, uiSymbolButton46, "uiSymbolButton46", "全选", 10, 150, 120, 35).Click += uiSymbolButton46_Click;
            Put(tabPage1, uiSymbolButton47, "uiSymbolButton47", "全不选", 140, 150, 120, 35).Click += uiSymbolButton47_Click;
            UISymbolButton[] io = { uiSymbolButton12, uiSymbolButton13, uiSymbolButton21, uiSymbolButton14, uiSymbolButton31, uiSymbolButton30,
                uiSymbolButton23, uiSymbolButton22, uiSymbolButton25, uiSymbolButton24, uiSymbolButton28, uiSymbolButton26, uiSymbolButton43, uiSymbolButton42,
                uiSymbolButton41, uiSymbolButton40, uiSymbolButton35, uiSymbolButton34, uiSymbolButton39, uiSymbolButton38, uiSymbolButton37, uiSymbolButton36,
                uiSymbolButton33, uiSymbolButton32 };
            int[] ioNo = { 12, 13, 21, 14, 31, 30, 23, 22, 25, 24, 28, 26, 43, 42, 41, 40, 35, 34, 39, 38, 37, 36, 33, 32 };
            for (int i = 0; i < 24; i++)
                Put(tabPage1, io[i], "uiSymbolButton" + ioNo[i], "输入" + (i / 2 + 1) + (i % 2 == 0 ? "读取" : "写入"), 10 + i / 2 % 4 * 260 + i % 2 * 125, 200 + i / 8 * 50, 120, 35);
            uiSymbolButton12.Click += uiSymbolButton12_Click;
            uiSymbolButton13.Click += uiSymbolButton13_Click;
            uiSymbolButton21.Click += uiSymbolButton21_Click_1;
            uiSymbolButton14.Click += uiSymbolButton14_Click;
            uiSymbolButton31.Click += uiSymbolButton31_Click;
            uiSymbolButton30.Click += uiSymbolButton30_Click;
            uiSymbolButton23.Click += uiSymbolButton23_Click;
            uiSymbolButton22.Click += uiSymbolButton22_Click;
            uiSymbolButton25.Click += uiSymbolButton25_Click;
            uiSymbolButton24.Click += uiSymbolButton24_Click;
            uiSymbolButton28.Click += uiSymbolButton28_Click;
            uiSymbolButton26.Click += uiSymbolButton26_Click;
            uiSymbolButton43.Click += uiSymbolButton43_Click;
            uiSymbolButton42.Click += uiSymbolButton42_Click;
            uiSymbolButton41.Click += uiSymbolButton41_Click;
            uiSymbolButton40.Click += uiSymbolButton40_Click;
            uiSymbolButton35.Click += uiSymbolButton35_Click;
            uiSymbolButton34.Click += uiSymbolButton34_Click;
            uiSymbolButton39.Click += uiSymbolButton39_Click;
            uiSymbolButton38.Click += uiSymbolButton38_Click;
            uiSymbolButton37.Click += uiSymbolButton37_Click;
            uiSymbolButton36.Click += uiSymbolButton36_Click;
            uiSymbolButton33.Click += uiSymbolButton33_Click;
            uiSymbolButton32.Click += uiSymbolButton32_Click;
            // 
            // tabPage2: temperature and current charts
            // 
            Put(tabPage2, LineChart, "LineChart", "", 10, 10, 800, 540);
            Put(tabPage2, uiGroupBox2, "uiGroupBox2", "通道", 820, 10, 230, 540);
            Put(uiGroupBox2, uiCheckBoxGroup1, "uiCheckBoxGroup1", "温度", 10, 30, 210, 90);
            uiCheckBoxGroup1.ColumnCount = 2;
            uiCheckBoxGroup1.ItemSize = new Size(95, 30);
            uiCheckBoxGroup1.Items.AddRange(new object[] { "1通道", "2通道" });
            Put(uiGroupBox2, uiCheckBoxGroup2, "uiCheckBoxGroup2", "电流", 10, 125, 210, 220);
            uiCheckBoxGroup2.ColumnCount = 2;
            uiCheckBoxGroup2.ItemSize = new Size(95, 30);
            uiCheckBoxGroup2.Items.AddRange(new object[] { "1通道", "2通道", "3通道", "4通道", "5通道", "6通道", "7通道", "8通道", "9通道", "10通道" });
            Put(uiGroupBox2, uiButton1, "uiButton1", "全选", 10, 355, 100, 35).Click += uiButton1_Click;
            Put(uiGroupBox2, uiButton2, "uiButton2", "取消全选", 120, 355, 100, 35).Click += uiButton2_Click;
            Put(uiGroupBox2, uiSymbolButton2, "uiSymbolButton2", "温度", 10, 400, 100, 35).Click += uiSymbolButton2_Click_1;
            Put(uiGroupBox2, uiSymbolButton3, "uiSymbolButton3", "电流", 120, 400, 100, 35).Click += uiSymbolButton3_Click_1;
            // 
            // uiGroupBox7 (hidden)
            // 
            Put(tabPage2, uiGroupBox7, "uiGroupBox7", "电器柜开关控制", 10, 10, 300, 300).Visible = false;
            Put(uiGroupBox7, uiSymbolButton27, "uiSymbolButton27", "uiSymbolButton27", 10, 30, 120, 35).Click += uiSymbolButton27_Click;
            Control[] spare = { uiSymbolButton29, uiSymbolButton6, uiSymbolButton15, uiSymbolButton18, uiSymbolButton19, uiSymbolButton20,
                uiDoubleUpDown1, uiDoubleUpDown2, uiDoubleUpDown3, uiDoubleUpDown6, uiIntegerUpDown2, uiIntegerUpDown3, uiIntegerUpDown5,
                label12, label14, label15, label18, label19, label20, label21, label22, label23, label26, label27, label28, label33, label34 };
            foreach (Control c in spare) uiGroupBox7.Controls.Add(c);
            // 
            // timers, tips
            // 
            timer1.Tick += timer1_Tick;
            timer2.Tick += timer2_Tick;
            timer3.Tick += timer3_Tick;
            uiToolTip2.Popup += uiToolTip2_Popup;
            // 
            // LANTEDEX1064_SP21
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(235, 243, 255);
            ClientSize = new Size(1060, 680);
            Font = new Font("微软雅黑", 10.5f);
            Name = "LANTEDEX1064_SP21";
            Padding = new Padding(0, 35, 0, 0);
            Text = "LANTEDEX1064_SP21";
            ((System.ComponentModel.ISupportInitialize)numericUpDown1).EndInit();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView2).EndInit();
            ResumeLayout(false);
        }
    }
}
