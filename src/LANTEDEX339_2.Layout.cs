/*
 * Lays out the form's five tabs (measurement, device info, 4G, parameters, HJ212) and wires each
 * button to its click handler.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI.Demo
{
    partial class LANTEDEX339_2
    {
        /// <summary>Decodes the sample HJ 212 frame (uiButton1_Click).</summary>
        private UIButton uiButton1;
        /// <summary>Record table (0x1008) bound to datas.</summary>
        private UIDataGridView uiDataGridView3;

        /// <summary>
        /// Layout stays suspended and the grids and numericUpDown1 stay between BeginInit and
        /// EndInit until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            uiTabControl1 = new UITabControl();
            tabPage1 = new TabPage();
            tabPage3 = new TabPage();
            tabPage9 = new TabPage();
            tabPage4 = new TabPage();
            tabPage20 = new TabPage();
            uiTabControl2 = new UITabControl();
            tabPage2 = new TabPage();
            tabPage5 = new TabPage();
            uiPanel1 = new UIPanel();
            uiDataGridView2 = new UIDataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            uiPanel2 = new UIPanel();
            LineChart = new UILineChart();
            uiLabel3 = new UILabel();
            uiSymbolButton2 = new UISymbolButton();
            uiSymbolButton3 = new UISymbolButton();
            uiSymbolButton6 = new UISymbolButton();
            radioButton2 = new RadioButton();
            radioButton3 = new RadioButton();
            label1 = new Label();
            uiTextBox1 = new UITextBox();
            checkTiming = new CheckBox();
            numericUpDown1 = new NumericUpDown();
            label11 = new Label();
            uiSymbolButton1 = new UISymbolButton();
            uiScrollingText1 = new UIScrollingText();
            uiGroupBox1 = new UIGroupBox();
            DeceiveMessageList = new ListView();
            columnHeader3 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            uiSymbolButton8 = new UISymbolButton();
            uiGroupBox2 = new UIGroupBox();
            listView_4G = new ListView();
            columnHeader6 = new ColumnHeader();
            columnHeader7 = new ColumnHeader();
            uiSymbolButton9 = new UISymbolButton();
            uiGroupBox3 = new UIGroupBox();
            label35 = new Label();
            uiComboBox1 = new UIComboBox();
            label36 = new Label();
            uiIntegerUpDown1 = new UIIntegerUpDown();
            uiSymbolButton10 = new UISymbolButton();
            uiGroupBox4 = new UIGroupBox();
            uiDatetimePicker1 = new UIDatetimePicker();
            uiSymbolButton12 = new UISymbolButton();
            uiSymbolButton11 = new UISymbolButton();
            uiGroupBox5 = new UIGroupBox();
            uiLabel1 = new UILabel();
            uiTextBox6 = new UITextBox();
            uiLabel2 = new UILabel();
            uiTextBox2 = new UITextBox();
            uiSymbolButton14 = new UISymbolButton();
            uiSymbolButton13 = new UISymbolButton();
            uiGroupBox10 = new UIGroupBox();
            uiComboBox2 = new UIComboBox();
            uiSymbolButton22 = new UISymbolButton();
            uiSymbolButton23 = new UISymbolButton();
            uiSymbolButton21 = new UISymbolButton();
            uiRadioButtonGroup1 = new UIRadioButtonGroup();
            uiSymbolButton7 = new UISymbolButton();
            uiSymbolButton17 = new UISymbolButton();
            uiSymbolButton16 = new UISymbolButton();
            uiSymbolButton15 = new UISymbolButton();
            uiSymbolButton18 = new UISymbolButton();
            uiSymbolButton19 = new UISymbolButton();
            uiSymbolButton20 = new UISymbolButton();
            uiGroupBox7 = new UIGroupBox();
            label12 = new Label();
            uiDoubleUpDown1 = new UIDoubleUpDown();
            label15 = new Label();
            label14 = new Label();
            uiDoubleUpDown2 = new UIDoubleUpDown();
            label19 = new Label();
            label18 = new Label();
            uiDoubleUpDown3 = new UIDoubleUpDown();
            label21 = new Label();
            label20 = new Label();
            uiDoubleUpDown6 = new UIDoubleUpDown();
            label23 = new Label();
            label22 = new Label();
            uiIntegerUpDown2 = new UIIntegerUpDown();
            label27 = new Label();
            label26 = new Label();
            uiIntegerUpDown3 = new UIIntegerUpDown();
            label28 = new Label();
            label33 = new Label();
            uiIntegerUpDown5 = new UIIntegerUpDown();
            label34 = new Label();
            uiSymbolButton27 = new UISymbolButton();
            uiSymbolButton29 = new UISymbolButton();
            uiPanel16 = new UIPanel();
            uiNavBar1 = new UINavBar();
            uiLabel28 = new UILabel();
            uiTabControlMenu1 = new UITabControlMenu();
            tabPage6 = new TabPage();
            uiPanel3 = new UIPanel();
            tabPage7 = new TabPage();
            uiPanel4 = new UIPanel();
            tabPage8 = new TabPage();
            uiPanel5 = new UIPanel();
            tabPage10 = new TabPage();
            uiPanel6 = new UIPanel();
            tabPage11 = new TabPage();
            uiPanel7 = new UIPanel();
            tabPage12 = new TabPage();
            uiPanel8 = new UIPanel();
            tabPage13 = new TabPage();
            uiPanel9 = new UIPanel();
            tabPage14 = new TabPage();
            uiPanel10 = new UIPanel();
            tabPage15 = new TabPage();
            uiPanel11 = new UIPanel();
            tabPage16 = new TabPage();
            uiPanel12 = new UIPanel();
            tabPage17 = new TabPage();
            uiPanel13 = new UIPanel();
            tabPage18 = new TabPage();
            uiPanel14 = new UIPanel();
            tabPage19 = new TabPage();
            uiPanel15 = new UIPanel();
            uiGroupBox6 = new UIGroupBox();
            uiLabel4 = new UILabel();
            uiTextBox3 = new UITextBox();
            uiSymbolButton4 = new UISymbolButton();
            uiSymbolButton5 = new UISymbolButton();
            uiGroupBox8 = new UIGroupBox();
            uiLabel5 = new UILabel();
            uiIntegerUpDown4 = new UIIntegerUpDown();
            uiLabel6 = new UILabel();
            uiLabel7 = new UILabel();
            uiIntegerUpDown6 = new UIIntegerUpDown();
            uiLabel8 = new UILabel();
            uiSymbolButton24 = new UISymbolButton();
            uiSymbolButton25 = new UISymbolButton();
            uiGroupBox9 = new UIGroupBox();
            uiLabel11 = new UILabel();
            uiTextBox7 = new UITextBox();
            uiLabel12 = new UILabel();
            uiTextBox8 = new UITextBox();
            uiLabel10 = new UILabel();
            uiTextBox4 = new UITextBox();
            uiSymbolButton26 = new UISymbolButton();
            uiSymbolButton28 = new UISymbolButton();
            uiGroupBox11 = new UIGroupBox();
            uiDatetimePicker2 = new UIDatetimePicker();
            uiSymbolButton33 = new UISymbolButton();
            uiSymbolButton32 = new UISymbolButton();
            uiSymbolButton30 = new UISymbolButton();
            uiSymbolButton31 = new UISymbolButton();
            uiGroupBox12 = new UIGroupBox();
            uiLabel13 = new UILabel();
            uiIntegerUpDown8 = new UIIntegerUpDown();
            uiLabel15 = new UILabel();
            uiSymbolButton36 = new UISymbolButton();
            uiSymbolButton34 = new UISymbolButton();
            uiSymbolButton35 = new UISymbolButton();
            uiGroupBox13 = new UIGroupBox();
            uiLabel9 = new UILabel();
            uiIntegerUpDown7 = new UIIntegerUpDown();
            uiLabel14 = new UILabel();
            uiSymbolButton37 = new UISymbolButton();
            uiSymbolButton38 = new UISymbolButton();
            uiSymbolButton39 = new UISymbolButton();
            uiGroupBox14 = new UIGroupBox();
            uiLabel17 = new UILabel();
            uiTextBox5 = new UITextBox();
            uiLabel16 = new UILabel();
            uiTextBox9 = new UITextBox();
            uiLabel19 = new UILabel();
            uiTextBox11 = new UITextBox();
            uiLabel18 = new UILabel();
            uiTextBox10 = new UITextBox();
            uiLabel21 = new UILabel();
            uiTextBox13 = new UITextBox();
            uiLabel20 = new UILabel();
            uiTextBox12 = new UITextBox();
            uiLabel23 = new UILabel();
            uiTextBox15 = new UITextBox();
            uiLabel22 = new UILabel();
            uiTextBox14 = new UITextBox();
            uiLabel25 = new UILabel();
            uiTextBox17 = new UITextBox();
            uiLabel24 = new UILabel();
            uiTextBox16 = new UITextBox();
            uiSymbolButton40 = new UISymbolButton();
            uiSymbolButton41 = new UISymbolButton();
            uiSymbolButton42 = new UISymbolButton();
            uiGroupBox15 = new UIGroupBox();
            uiLabel26 = new UILabel();
            uiTextBox18 = new UITextBox();
            uiSymbolButton43 = new UISymbolButton();
            uiSymbolButton44 = new UISymbolButton();
            uiGroupBox16 = new UIGroupBox();
            uiLabel27 = new UILabel();
            uiTextBox19 = new UITextBox();
            uiSymbolButton45 = new UISymbolButton();
            uiSymbolButton46 = new UISymbolButton();
            uiGroupBox17 = new UIGroupBox();
            uiDataGridView1 = new UIDataGridView();
            Column7 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            Column8 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            uiDataGridView3 = new UIDataGridView();
            uiSymbolButton47 = new UISymbolButton();
            uiSymbolButton48 = new UISymbolButton();
            uiGroupBox18 = new UIGroupBox();
            receiveBox = new TextBox();
            uiGroupBox19 = new UIGroupBox();
            textBox1 = new TextBox();
            uiGroupBox20 = new UIGroupBox();
            textBox2 = new TextBox();
            uiButton1 = new UIButton();
            timer1 = new System.Windows.Forms.Timer(components);
            timer2 = new System.Windows.Forms.Timer(components);
            timer3 = new System.Windows.Forms.Timer(components);
            uiToolTip1 = new UIToolTip(components);
            uiToolTip2 = new UIToolTip(components);
            uiMillisecondTimer3 = new UIMillisecondTimer(components);
            imageList1 = new ImageList(components);
            ((System.ComponentModel.ISupportInitialize)uiDataGridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView3).BeginInit();
            SuspendLayout();
            // uiTabControl1
            uiTabControl1.Controls.AddRange(new Control[] { tabPage1, tabPage3, tabPage9, tabPage4, tabPage20 });
            uiTabControl1.Name = "uiTabControl1";
            uiTabControl1.Dock = DockStyle.Fill;
            uiTabControl1.BeforeRemoveTabPage += uiTabControl1_BeforeRemoveTabPage;
            // tabPage1
            tabPage1.Controls.AddRange(new Control[] { uiTabControl2, radioButton2, radioButton3, label1, uiTextBox1, checkTiming, numericUpDown1, label11, uiSymbolButton1, uiScrollingText1 });
            tabPage1.Name = "tabPage1";
            tabPage1.Text = "标准测量";
            // tabPage3
            tabPage3.Controls.AddRange(new Control[] { uiGroupBox1, uiGroupBox2, uiGroupBox3, uiGroupBox4, uiGroupBox5, uiGroupBox10 });
            tabPage3.Name = "tabPage3";
            tabPage3.Text = "设备信息";
            // tabPage9
            tabPage9.Controls.AddRange(new Control[] { uiRadioButtonGroup1, uiDataGridView3 });
            tabPage9.Name = "tabPage9";
            tabPage9.Text = "4G";
            // tabPage4
            tabPage4.Controls.AddRange(new Control[] { uiGroupBox7 });
            tabPage4.Name = "tabPage4";
            tabPage4.Text = "参数";
            // tabPage20
            tabPage20.Controls.AddRange(new Control[] { uiPanel16 });
            tabPage20.Name = "tabPage20";
            tabPage20.Text = "HJ212";
            // uiTabControl2
            uiTabControl2.Controls.AddRange(new Control[] { tabPage2, tabPage5 });
            uiTabControl2.Location = new Point(10, 10);
            uiTabControl2.Name = "uiTabControl2";
            uiTabControl2.Size = new Size(680, 470);
            // tabPage2
            tabPage2.Controls.AddRange(new Control[] { uiPanel1 });
            tabPage2.Name = "tabPage2";
            tabPage2.Text = "数据";
            // tabPage5
            tabPage5.Controls.AddRange(new Control[] { uiPanel2 });
            tabPage5.Name = "tabPage5";
            tabPage5.Text = "曲线";
            // uiPanel1
            uiPanel1.Controls.AddRange(new Control[] { uiDataGridView2 });
            uiPanel1.Name = "uiPanel1";
            uiPanel1.Dock = DockStyle.Fill;
            // uiDataGridView2
            uiDataGridView2.Name = "uiDataGridView2";
            uiDataGridView2.Dock = DockStyle.Fill;
            uiDataGridView2.RowHeadersVisible = false;
            uiDataGridView2.Columns.AddRange(new DataGridViewColumn[] { Column1, Column6, Column2, Column3, Column4, Column5 });
            // Column1
            Column1.HeaderText = "名称";
            // Column6
            Column6.HeaderText = "单位";
            // Column2
            Column2.HeaderText = "A相";
            // Column3
            Column3.HeaderText = "B相";
            // Column4
            Column4.HeaderText = "C相";
            // Column5
            Column5.HeaderText = "合相";
            // uiPanel2
            uiPanel2.Controls.AddRange(new Control[] { LineChart, uiLabel3, uiSymbolButton2, uiSymbolButton3, uiSymbolButton6 });
            uiPanel2.Name = "uiPanel2";
            uiPanel2.Dock = DockStyle.Fill;
            // LineChart
            LineChart.Location = new Point(5, 5);
            LineChart.Name = "LineChart";
            LineChart.Size = new Size(540, 420);
            // uiLabel3
            uiLabel3.Location = new Point(555, 10);
            uiLabel3.Name = "uiLabel3";
            uiLabel3.Size = new Size(90, 24);
            uiLabel3.Text = "曲线选择";
            // uiSymbolButton2
            uiSymbolButton2.Location = new Point(555, 45);
            uiSymbolButton2.Name = "uiSymbolButton2";
            uiSymbolButton2.Size = new Size(110, 35);
            uiSymbolButton2.Text = "电压";
            uiSymbolButton2.Click += uiSymbolButton2_Click_1;
            // uiSymbolButton3
            uiSymbolButton3.Location = new Point(555, 95);
            uiSymbolButton3.Name = "uiSymbolButton3";
            uiSymbolButton3.Size = new Size(110, 35);
            uiSymbolButton3.Text = "电流";
            uiSymbolButton3.Click += uiSymbolButton3_Click_1;
            // uiSymbolButton6
            uiSymbolButton6.Location = new Point(555, 145);
            uiSymbolButton6.Name = "uiSymbolButton6";
            uiSymbolButton6.Size = new Size(110, 35);
            uiSymbolButton6.Text = "清除";
            uiSymbolButton6.Click += uiSymbolButton6_Click_1;
            // radioButton2
            radioButton2.Location = new Point(710, 20);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new Size(200, 24);
            radioButton2.Text = "浮点数据 (0x300)";
            radioButton2.Checked = true;
            // radioButton3
            radioButton3.Location = new Point(710, 50);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new Size(200, 24);
            radioButton3.Text = "整数数据 (0x48)";
            // label1
            label1.Location = new Point(710, 92);
            label1.Name = "label1";
            label1.Size = new Size(60, 24);
            label1.Text = "次数：";
            // uiTextBox1
            uiTextBox1.Location = new Point(780, 90);
            uiTextBox1.Name = "uiTextBox1";
            uiTextBox1.Size = new Size(120, 24);
            // checkTiming
            checkTiming.Location = new Point(710, 130);
            checkTiming.Name = "checkTiming";
            checkTiming.Size = new Size(70, 24);
            checkTiming.Text = "定时";
            checkTiming.CheckedChanged += checkTiming_CheckedChanged;
            // numericUpDown1
            numericUpDown1.Location = new Point(780, 130);
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.Size = new Size(80, 24);
            numericUpDown1.Maximum = 1000000;
            numericUpDown1.Minimum = 100;
            numericUpDown1.Increment = 100;
            numericUpDown1.Value = 1000;
            // label11
            label11.Location = new Point(865, 132);
            label11.Name = "label11";
            label11.Size = new Size(40, 24);
            label11.Text = "ms";
            // uiSymbolButton1
            uiSymbolButton1.Location = new Point(710, 170);
            uiSymbolButton1.Name = "uiSymbolButton1";
            uiSymbolButton1.Size = new Size(190, 35);
            uiSymbolButton1.Text = "读取数据";
            uiSymbolButton1.Click += uiSymbolButton1_Click_1;
            // uiScrollingText1
            uiScrollingText1.Location = new Point(710, 220);
            uiScrollingText1.Name = "uiScrollingText1";
            uiScrollingText1.Size = new Size(240, 30);
            uiScrollingText1.Text = "LANTEDEX339_2";
            // uiGroupBox1
            uiGroupBox1.Controls.AddRange(new Control[] { DeceiveMessageList, uiSymbolButton8 });
            uiGroupBox1.Location = new Point(10, 10);
            uiGroupBox1.Name = "uiGroupBox1";
            uiGroupBox1.Size = new Size(300, 330);
            uiGroupBox1.Text = "设备信息";
            // DeceiveMessageList
            DeceiveMessageList.Location = new Point(10, 35);
            DeceiveMessageList.Name = "DeceiveMessageList";
            DeceiveMessageList.Size = new Size(280, 240);
            DeceiveMessageList.View = View.Details;
            DeceiveMessageList.FullRowSelect = true;
            DeceiveMessageList.GridLines = true;
            DeceiveMessageList.Columns.AddRange(new ColumnHeader[] { columnHeader3, columnHeader4 });
            DeceiveMessageList.Items.AddRange(new ListViewItem[] { new ListViewItem(new string[] { "设备型号", "" }), new ListViewItem(new string[] { "硬件版本", "" }), new ListViewItem(new string[] { "软件版本", "" }), new ListViewItem(new string[] { "协议版本", "" }), new ListViewItem(new string[] { "额定电压", "" }), new ListViewItem(new string[] { "额定电流", "" }), new ListViewItem(new string[] { "设备地址", "" }), new ListViewItem(new string[] { "波特率", "" }) });
            // columnHeader3
            columnHeader3.Text = "名称";
            columnHeader3.Width = 100;
            // columnHeader4
            columnHeader4.Text = "数值";
            columnHeader4.Width = 160;
            // uiSymbolButton8
            uiSymbolButton8.Location = new Point(95, 285);
            uiSymbolButton8.Name = "uiSymbolButton8";
            uiSymbolButton8.Size = new Size(110, 35);
            uiSymbolButton8.Text = "读取";
            uiSymbolButton8.Click += uiSymbolButton8_Click;
            // uiGroupBox2
            uiGroupBox2.Controls.AddRange(new Control[] { listView_4G, uiSymbolButton9 });
            uiGroupBox2.Location = new Point(320, 10);
            uiGroupBox2.Name = "uiGroupBox2";
            uiGroupBox2.Size = new Size(340, 330);
            uiGroupBox2.Text = "4G模块信息";
            // listView_4G
            listView_4G.Location = new Point(10, 35);
            listView_4G.Name = "listView_4G";
            listView_4G.Size = new Size(320, 240);
            listView_4G.View = View.Details;
            listView_4G.FullRowSelect = true;
            listView_4G.GridLines = true;
            listView_4G.Columns.AddRange(new ColumnHeader[] { columnHeader6, columnHeader7 });
            listView_4G.Items.AddRange(new ListViewItem[] { new ListViewItem(new string[] { "IMEI", "" }), new ListViewItem(new string[] { "USIM", "" }), new ListViewItem(new string[] { "ICCID", "" }), new ListViewItem(new string[] { "信号强度", "" }), new ListViewItem(new string[] { "服务器IP", "" }), new ListViewItem(new string[] { "服务器端口", "" }), new ListViewItem(new string[] { "模块状态", "" }) });
            // columnHeader6
            columnHeader6.Text = "名称";
            columnHeader6.Width = 100;
            // columnHeader7
            columnHeader7.Text = "数值";
            columnHeader7.Width = 200;
            // uiSymbolButton9
            uiSymbolButton9.Location = new Point(115, 285);
            uiSymbolButton9.Name = "uiSymbolButton9";
            uiSymbolButton9.Size = new Size(110, 35);
            uiSymbolButton9.Text = "读取";
            uiSymbolButton9.Click += uiSymbolButton9_Click;
            // uiGroupBox3
            uiGroupBox3.Controls.AddRange(new Control[] { label35, uiComboBox1, label36, uiIntegerUpDown1, uiSymbolButton10 });
            uiGroupBox3.Location = new Point(670, 10);
            uiGroupBox3.Name = "uiGroupBox3";
            uiGroupBox3.Size = new Size(280, 150);
            uiGroupBox3.Text = "通讯设置";
            // label35
            label35.Location = new Point(10, 40);
            label35.Name = "label35";
            label35.Size = new Size(70, 24);
            label35.Text = "波特率：";
            // uiComboBox1
            uiComboBox1.Location = new Point(85, 38);
            uiComboBox1.Name = "uiComboBox1";
            uiComboBox1.Size = new Size(120, 24);
            uiComboBox1.Text = "9600";
            uiComboBox1.Items.AddRange(new object[] { "4800", "9600", "19200" });
            // label36
            label36.Location = new Point(10, 75);
            label36.Name = "label36";
            label36.Size = new Size(70, 24);
            label36.Text = "地址：";
            // uiIntegerUpDown1
            uiIntegerUpDown1.Location = new Point(85, 73);
            uiIntegerUpDown1.Name = "uiIntegerUpDown1";
            uiIntegerUpDown1.Size = new Size(120, 24);
            uiIntegerUpDown1.Minimum = 1;
            uiIntegerUpDown1.Maximum = 247;
            uiIntegerUpDown1.Value = 1;
            // uiSymbolButton10
            uiSymbolButton10.Location = new Point(85, 105);
            uiSymbolButton10.Name = "uiSymbolButton10";
            uiSymbolButton10.Size = new Size(110, 35);
            uiSymbolButton10.Text = "修改";
            uiSymbolButton10.Click += uiSymbolButton10_Click;
            // uiGroupBox4
            uiGroupBox4.Controls.AddRange(new Control[] { uiDatetimePicker1, uiSymbolButton12, uiSymbolButton11 });
            uiGroupBox4.Location = new Point(670, 170);
            uiGroupBox4.Name = "uiGroupBox4";
            uiGroupBox4.Size = new Size(280, 120);
            uiGroupBox4.Text = "设备时间";
            // uiDatetimePicker1
            uiDatetimePicker1.Location = new Point(10, 38);
            uiDatetimePicker1.Name = "uiDatetimePicker1";
            uiDatetimePicker1.Size = new Size(260, 24);
            uiDatetimePicker1.DateFormat = "yyyy-MM-dd HH:mm:ss";
            // uiSymbolButton12
            uiSymbolButton12.Location = new Point(10, 75);
            uiSymbolButton12.Name = "uiSymbolButton12";
            uiSymbolButton12.Size = new Size(110, 35);
            uiSymbolButton12.Text = "读取";
            uiSymbolButton12.Click += uiSymbolButton12_Click;
            // uiSymbolButton11
            uiSymbolButton11.Location = new Point(150, 75);
            uiSymbolButton11.Name = "uiSymbolButton11";
            uiSymbolButton11.Size = new Size(110, 35);
            uiSymbolButton11.Text = "设置";
            uiSymbolButton11.Click += uiSymbolButton11_Click;
            // uiGroupBox5
            uiGroupBox5.Controls.AddRange(new Control[] { uiLabel1, uiTextBox6, uiLabel2, uiTextBox2, uiSymbolButton14, uiSymbolButton13 });
            uiGroupBox5.Location = new Point(10, 350);
            uiGroupBox5.Name = "uiGroupBox5";
            uiGroupBox5.Size = new Size(420, 130);
            uiGroupBox5.Text = "服务器";
            // uiLabel1
            uiLabel1.Location = new Point(10, 40);
            uiLabel1.Name = "uiLabel1";
            uiLabel1.Size = new Size(50, 24);
            uiLabel1.Text = "IP：";
            // uiTextBox6
            uiTextBox6.Location = new Point(60, 38);
            uiTextBox6.Name = "uiTextBox6";
            uiTextBox6.Size = new Size(160, 24);
            // uiLabel2
            uiLabel2.Location = new Point(230, 40);
            uiLabel2.Name = "uiLabel2";
            uiLabel2.Size = new Size(60, 24);
            uiLabel2.Text = "端口：";
            // uiTextBox2
            uiTextBox2.Location = new Point(290, 38);
            uiTextBox2.Name = "uiTextBox2";
            uiTextBox2.Size = new Size(110, 24);
            // uiSymbolButton14
            uiSymbolButton14.Location = new Point(60, 80);
            uiSymbolButton14.Name = "uiSymbolButton14";
            uiSymbolButton14.Size = new Size(110, 35);
            uiSymbolButton14.Text = "读取";
            uiSymbolButton14.Click += uiSymbolButton14_Click;
            // uiSymbolButton13
            uiSymbolButton13.Location = new Point(200, 80);
            uiSymbolButton13.Name = "uiSymbolButton13";
            uiSymbolButton13.Size = new Size(110, 35);
            uiSymbolButton13.Text = "设置";
            uiSymbolButton13.Click += uiSymbolButton13_Click;
            // uiGroupBox10
            uiGroupBox10.Controls.AddRange(new Control[] { uiComboBox2, uiSymbolButton22, uiSymbolButton23, uiSymbolButton21 });
            uiGroupBox10.Location = new Point(440, 350);
            uiGroupBox10.Name = "uiGroupBox10";
            uiGroupBox10.Size = new Size(510, 130);
            uiGroupBox10.Text = "断路器";
            // uiComboBox2
            uiComboBox2.Location = new Point(10, 40);
            uiComboBox2.Name = "uiComboBox2";
            uiComboBox2.Size = new Size(120, 24);
            uiComboBox2.Text = "合闸";
            uiComboBox2.Items.AddRange(new object[] { "合闸", "拉闸" });
            // uiSymbolButton22
            uiSymbolButton22.Location = new Point(140, 35);
            uiSymbolButton22.Name = "uiSymbolButton22";
            uiSymbolButton22.Size = new Size(110, 35);
            uiSymbolButton22.Text = "读取";
            uiSymbolButton22.Click += uiSymbolButton22_Click;
            // uiSymbolButton23
            uiSymbolButton23.Location = new Point(260, 35);
            uiSymbolButton23.Name = "uiSymbolButton23";
            uiSymbolButton23.Size = new Size(110, 35);
            uiSymbolButton23.Text = "设置";
            uiSymbolButton23.Click += uiSymbolButton23_Click;
            // uiSymbolButton21
            uiSymbolButton21.Location = new Point(380, 35);
            uiSymbolButton21.Name = "uiSymbolButton21";
            uiSymbolButton21.Size = new Size(110, 35);
            uiSymbolButton21.Text = "清零";
            uiSymbolButton21.Click += uiSymbolButton21_Click;
            // uiRadioButtonGroup1
            uiRadioButtonGroup1.Controls.AddRange(new Control[] { uiSymbolButton7, uiSymbolButton17, uiSymbolButton16, uiSymbolButton15, uiSymbolButton18, uiSymbolButton19, uiSymbolButton20 });
            uiRadioButtonGroup1.Location = new Point(10, 10);
            uiRadioButtonGroup1.Name = "uiRadioButtonGroup1";
            uiRadioButtonGroup1.Size = new Size(560, 200);
            uiRadioButtonGroup1.Text = "器表 (4G)";
            // uiDataGridView3: record table of the sub-meters (4G)
            uiDataGridView3.AllowUserToAddRows = false;
            uiDataGridView3.AutoGenerateColumns = false;
            uiDataGridView3.AddColumn("编号", "Column1", 30, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView3.AddColumn("IMEI", "Column2", 60, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView3.AddColumn("地址", "Column3", 30, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView3.AddColumn("状态", "Column4", 30, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView3.AddColumn("型号", "Column5", 30, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView3.AddColumn("首地址", "Column6", 40, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView3.AddColumn("长度", "Column7", 30, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView3.AddColumn("数据", "Column8", 300, DataGridViewContentAlignment.MiddleLeft, true);
            uiDataGridView3.Location = new Point(10, 220);
            uiDataGridView3.Name = "uiDataGridView3";
            uiDataGridView3.ReadOnly = true;
            uiDataGridView3.RowHeadersVisible = false;
            uiDataGridView3.Size = new Size(920, 300);
            // uiSymbolButton7
            uiSymbolButton7.Location = new Point(20, 40);
            uiSymbolButton7.Name = "uiSymbolButton7";
            uiSymbolButton7.Size = new Size(160, 35);
            uiSymbolButton7.Text = "读取器表";
            uiSymbolButton7.Click += uiSymbolButton7_Click;
            // uiSymbolButton17
            uiSymbolButton17.Location = new Point(200, 40);
            uiSymbolButton17.Name = "uiSymbolButton17";
            uiSymbolButton17.Size = new Size(160, 35);
            uiSymbolButton17.Text = "读取链表";
            uiSymbolButton17.Click += uiSymbolButton17_Click;
            // uiSymbolButton16
            uiSymbolButton16.Location = new Point(380, 40);
            uiSymbolButton16.Name = "uiSymbolButton16";
            uiSymbolButton16.Size = new Size(160, 35);
            uiSymbolButton16.Text = "写入链表";
            uiSymbolButton16.Click += uiSymbolButton16_Click;
            // uiSymbolButton15
            uiSymbolButton15.Location = new Point(20, 100);
            uiSymbolButton15.Name = "uiSymbolButton15";
            uiSymbolButton15.Size = new Size(120, 35);
            uiSymbolButton15.Text = "备用";
            uiSymbolButton15.Enabled = false;
            // uiSymbolButton18
            uiSymbolButton18.Location = new Point(150, 100);
            uiSymbolButton18.Name = "uiSymbolButton18";
            uiSymbolButton18.Size = new Size(120, 35);
            uiSymbolButton18.Text = "备用";
            uiSymbolButton18.Enabled = false;
            // uiSymbolButton19
            uiSymbolButton19.Location = new Point(280, 100);
            uiSymbolButton19.Name = "uiSymbolButton19";
            uiSymbolButton19.Size = new Size(120, 35);
            uiSymbolButton19.Text = "备用";
            uiSymbolButton19.Enabled = false;
            // uiSymbolButton20
            uiSymbolButton20.Location = new Point(410, 100);
            uiSymbolButton20.Name = "uiSymbolButton20";
            uiSymbolButton20.Size = new Size(120, 35);
            uiSymbolButton20.Text = "备用";
            uiSymbolButton20.Enabled = false;
            // uiGroupBox7
            uiGroupBox7.Controls.AddRange(new Control[] { label12, uiDoubleUpDown1, label15, label14, uiDoubleUpDown2, label19, label18, uiDoubleUpDown3, label21, label20, uiDoubleUpDown6, label23, label22, uiIntegerUpDown2, label27, label26, uiIntegerUpDown3, label28, label33, uiIntegerUpDown5, label34, uiSymbolButton27, uiSymbolButton29 });
            uiGroupBox7.Location = new Point(10, 10);
            uiGroupBox7.Name = "uiGroupBox7";
            uiGroupBox7.Size = new Size(560, 330);
            uiGroupBox7.Text = "参数";
            // label12
            label12.Location = new Point(20, 42);
            label12.Name = "label12";
            label12.Size = new Size(80, 24);
            label12.Text = "参数1：";
            // uiDoubleUpDown1
            uiDoubleUpDown1.Location = new Point(110, 40);
            uiDoubleUpDown1.Name = "uiDoubleUpDown1";
            uiDoubleUpDown1.Size = new Size(150, 24);
            // label15
            label15.Location = new Point(270, 42);
            label15.Name = "label15";
            label15.Size = new Size(60, 24);
            label15.Text = "";
            // label14
            label14.Location = new Point(20, 77);
            label14.Name = "label14";
            label14.Size = new Size(80, 24);
            label14.Text = "参数2：";
            // uiDoubleUpDown2
            uiDoubleUpDown2.Location = new Point(110, 75);
            uiDoubleUpDown2.Name = "uiDoubleUpDown2";
            uiDoubleUpDown2.Size = new Size(150, 24);
            // label19
            label19.Location = new Point(270, 77);
            label19.Name = "label19";
            label19.Size = new Size(60, 24);
            label19.Text = "";
            // label18
            label18.Location = new Point(20, 112);
            label18.Name = "label18";
            label18.Size = new Size(80, 24);
            label18.Text = "参数3：";
            // uiDoubleUpDown3
            uiDoubleUpDown3.Location = new Point(110, 110);
            uiDoubleUpDown3.Name = "uiDoubleUpDown3";
            uiDoubleUpDown3.Size = new Size(150, 24);
            // label21
            label21.Location = new Point(270, 112);
            label21.Name = "label21";
            label21.Size = new Size(60, 24);
            label21.Text = "";
            // label20
            label20.Location = new Point(20, 147);
            label20.Name = "label20";
            label20.Size = new Size(80, 24);
            label20.Text = "参数4：";
            // uiDoubleUpDown6
            uiDoubleUpDown6.Location = new Point(110, 145);
            uiDoubleUpDown6.Name = "uiDoubleUpDown6";
            uiDoubleUpDown6.Size = new Size(150, 24);
            // label23
            label23.Location = new Point(270, 147);
            label23.Name = "label23";
            label23.Size = new Size(60, 24);
            label23.Text = "";
            // label22
            label22.Location = new Point(20, 182);
            label22.Name = "label22";
            label22.Size = new Size(80, 24);
            label22.Text = "参数5：";
            // uiIntegerUpDown2
            uiIntegerUpDown2.Location = new Point(110, 180);
            uiIntegerUpDown2.Name = "uiIntegerUpDown2";
            uiIntegerUpDown2.Size = new Size(150, 24);
            // label27
            label27.Location = new Point(270, 182);
            label27.Name = "label27";
            label27.Size = new Size(60, 24);
            label27.Text = "";
            // label26
            label26.Location = new Point(20, 217);
            label26.Name = "label26";
            label26.Size = new Size(80, 24);
            label26.Text = "参数6：";
            // uiIntegerUpDown3
            uiIntegerUpDown3.Location = new Point(110, 215);
            uiIntegerUpDown3.Name = "uiIntegerUpDown3";
            uiIntegerUpDown3.Size = new Size(150, 24);
            // label28
            label28.Location = new Point(270, 217);
            label28.Name = "label28";
            label28.Size = new Size(60, 24);
            label28.Text = "";
            // label33
            label33.Location = new Point(20, 252);
            label33.Name = "label33";
            label33.Size = new Size(80, 24);
            label33.Text = "参数7：";
            // uiIntegerUpDown5
            uiIntegerUpDown5.Location = new Point(110, 250);
            uiIntegerUpDown5.Name = "uiIntegerUpDown5";
            uiIntegerUpDown5.Size = new Size(150, 24);
            // label34
            label34.Location = new Point(270, 252);
            label34.Name = "label34";
            label34.Size = new Size(60, 24);
            label34.Text = "";
            // uiSymbolButton27
            uiSymbolButton27.Location = new Point(400, 40);
            uiSymbolButton27.Name = "uiSymbolButton27";
            uiSymbolButton27.Size = new Size(110, 35);
            uiSymbolButton27.Text = "设置";
            uiSymbolButton27.Click += uiSymbolButton27_Click;
            // uiSymbolButton29
            uiSymbolButton29.Location = new Point(400, 90);
            uiSymbolButton29.Name = "uiSymbolButton29";
            uiSymbolButton29.Size = new Size(110, 35);
            uiSymbolButton29.Text = "备用";
            uiSymbolButton29.Enabled = false;
            // uiPanel16
            uiPanel16.Controls.AddRange(new Control[] { uiNavBar1, uiLabel28, uiTabControlMenu1 });
            uiPanel16.Name = "uiPanel16";
            uiPanel16.Dock = DockStyle.Fill;
            // uiNavBar1
            uiNavBar1.Location = new Point(0, 0);
            uiNavBar1.Name = "uiNavBar1";
            uiNavBar1.Size = new Size(760, 40);
            uiNavBar1.NodeSize = new Size(120, 40);
            uiNavBar1.Nodes.AddRange(new TreeNode[] { new TreeNode("参数设置", new TreeNode[] { new TreeNode("系统编码"), new TreeNode("超时参数"), new TreeNode("设置密码"), new TreeNode("设备时间") }), new TreeNode("数据间隔", new TreeNode[] { new TreeNode("实时数据间隔"), new TreeNode("分钟据间隔") }), new TreeNode("通讯", new TreeNode[] { new TreeNode("设置服务器地址"), new TreeNode("提取SIM卡号"), new TreeNode("设备定位地址") }), new TreeNode("数据", new TreeNode[] { new TreeNode("设备实时数据"), new TreeNode("上报应答") }), new TreeNode("报文", new TreeNode[] { new TreeNode("解析报文"), new TreeNode("原始报文"), new TreeNode("设备信息汇总") }) });
            uiNavBar1.MenuItemClick += uiNavBar1_MenuItemClick_1;
            // uiLabel28
            uiLabel28.Location = new Point(780, 8);
            uiLabel28.Name = "uiLabel28";
            uiLabel28.Size = new Size(150, 24);
            uiLabel28.Text = "ST=80";
            // uiTabControlMenu1
            uiTabControlMenu1.Controls.AddRange(new Control[] { tabPage6, tabPage7, tabPage8, tabPage10, tabPage11, tabPage12, tabPage13, tabPage14, tabPage15, tabPage16, tabPage17, tabPage18, tabPage19 });
            uiTabControlMenu1.Location = new Point(0, 45);
            uiTabControlMenu1.Name = "uiTabControlMenu1";
            uiTabControlMenu1.Size = new Size(950, 440);
            // tabPage6
            tabPage6.Controls.AddRange(new Control[] { uiPanel3 });
            tabPage6.Name = "tabPage6";
            tabPage6.Text = "系统编码";
            // uiPanel3
            uiPanel3.Controls.AddRange(new Control[] { uiGroupBox6 });
            uiPanel3.Name = "uiPanel3";
            uiPanel3.Dock = DockStyle.Fill;
            // tabPage7
            tabPage7.Controls.AddRange(new Control[] { uiPanel4 });
            tabPage7.Name = "tabPage7";
            tabPage7.Text = "超时参数";
            // uiPanel4
            uiPanel4.Controls.AddRange(new Control[] { uiGroupBox8 });
            uiPanel4.Name = "uiPanel4";
            uiPanel4.Dock = DockStyle.Fill;
            // tabPage8
            tabPage8.Controls.AddRange(new Control[] { uiPanel5 });
            tabPage8.Name = "tabPage8";
            tabPage8.Text = "设置密码";
            // uiPanel5
            uiPanel5.Controls.AddRange(new Control[] { uiGroupBox9 });
            uiPanel5.Name = "uiPanel5";
            uiPanel5.Dock = DockStyle.Fill;
            // tabPage10
            tabPage10.Controls.AddRange(new Control[] { uiPanel6 });
            tabPage10.Name = "tabPage10";
            tabPage10.Text = "设备时间";
            // uiPanel6
            uiPanel6.Controls.AddRange(new Control[] { uiGroupBox11 });
            uiPanel6.Name = "uiPanel6";
            uiPanel6.Dock = DockStyle.Fill;
            // tabPage11
            tabPage11.Controls.AddRange(new Control[] { uiPanel7 });
            tabPage11.Name = "tabPage11";
            tabPage11.Text = "实时数据间隔";
            // uiPanel7
            uiPanel7.Controls.AddRange(new Control[] { uiGroupBox12 });
            uiPanel7.Name = "uiPanel7";
            uiPanel7.Dock = DockStyle.Fill;
            // tabPage12
            tabPage12.Controls.AddRange(new Control[] { uiPanel8 });
            tabPage12.Name = "tabPage12";
            tabPage12.Text = "分钟数据间隔";
            // uiPanel8
            uiPanel8.Controls.AddRange(new Control[] { uiGroupBox13 });
            uiPanel8.Name = "uiPanel8";
            uiPanel8.Dock = DockStyle.Fill;
            // tabPage13
            tabPage13.Controls.AddRange(new Control[] { uiPanel9 });
            tabPage13.Name = "tabPage13";
            tabPage13.Text = "服务器地址";
            // uiPanel9
            uiPanel9.Controls.AddRange(new Control[] { uiGroupBox14 });
            uiPanel9.Name = "uiPanel9";
            uiPanel9.Dock = DockStyle.Fill;
            // tabPage14
            tabPage14.Controls.AddRange(new Control[] { uiPanel10 });
            tabPage14.Name = "tabPage14";
            tabPage14.Text = "SIM卡号";
            // uiPanel10
            uiPanel10.Controls.AddRange(new Control[] { uiGroupBox15 });
            uiPanel10.Name = "uiPanel10";
            uiPanel10.Dock = DockStyle.Fill;
            // tabPage15
            tabPage15.Controls.AddRange(new Control[] { uiPanel11 });
            tabPage15.Name = "tabPage15";
            tabPage15.Text = "定位地址";
            // uiPanel11
            uiPanel11.Controls.AddRange(new Control[] { uiGroupBox16 });
            uiPanel11.Name = "uiPanel11";
            uiPanel11.Dock = DockStyle.Fill;
            // tabPage16
            tabPage16.Controls.AddRange(new Control[] { uiPanel12 });
            tabPage16.Name = "tabPage16";
            tabPage16.Text = "实时数据";
            // uiPanel12
            uiPanel12.Controls.AddRange(new Control[] { uiGroupBox17 });
            uiPanel12.Name = "uiPanel12";
            uiPanel12.Dock = DockStyle.Fill;
            // tabPage17
            tabPage17.Controls.AddRange(new Control[] { uiPanel13 });
            tabPage17.Name = "tabPage17";
            tabPage17.Text = "上报应答";
            // uiPanel13
            uiPanel13.Controls.AddRange(new Control[] { uiGroupBox18 });
            uiPanel13.Name = "uiPanel13";
            uiPanel13.Dock = DockStyle.Fill;
            // tabPage18
            tabPage18.Controls.AddRange(new Control[] { uiPanel14 });
            tabPage18.Name = "tabPage18";
            tabPage18.Text = "解析报文";
            // uiPanel14
            uiPanel14.Controls.AddRange(new Control[] { uiGroupBox19 });
            uiPanel14.Name = "uiPanel14";
            uiPanel14.Dock = DockStyle.Fill;
            // tabPage19
            tabPage19.Controls.AddRange(new Control[] { uiPanel15 });
            tabPage19.Name = "tabPage19";
            tabPage19.Text = "信息汇总";
            // uiPanel15
            uiPanel15.Controls.AddRange(new Control[] { uiGroupBox20 });
            uiPanel15.Name = "uiPanel15";
            uiPanel15.Dock = DockStyle.Fill;
            // uiGroupBox6
            uiGroupBox6.Controls.AddRange(new Control[] { uiLabel4, uiTextBox3, uiSymbolButton4, uiSymbolButton5 });
            uiGroupBox6.Location = new Point(10, 10);
            uiGroupBox6.Name = "uiGroupBox6";
            uiGroupBox6.Size = new Size(420, 130);
            uiGroupBox6.Text = "系统编码 (ST)";
            // uiLabel4
            uiLabel4.Location = new Point(20, 42);
            uiLabel4.Name = "uiLabel4";
            uiLabel4.Size = new Size(50, 24);
            uiLabel4.Text = "ST：";
            // uiTextBox3
            uiTextBox3.Location = new Point(80, 40);
            uiTextBox3.Name = "uiTextBox3";
            uiTextBox3.Size = new Size(150, 24);
            uiTextBox3.Text = "80";
            // uiSymbolButton4
            uiSymbolButton4.Location = new Point(80, 80);
            uiSymbolButton4.Name = "uiSymbolButton4";
            uiSymbolButton4.Size = new Size(110, 35);
            uiSymbolButton4.Text = "保存";
            uiSymbolButton4.Click += uiSymbolButton4_Click_1;
            // uiSymbolButton5
            uiSymbolButton5.Location = new Point(200, 80);
            uiSymbolButton5.Name = "uiSymbolButton5";
            uiSymbolButton5.Size = new Size(110, 35);
            uiSymbolButton5.Text = "取消";
            uiSymbolButton5.Click += uiSymbolButton5_Click_1;
            // uiGroupBox8
            uiGroupBox8.Controls.AddRange(new Control[] { uiLabel5, uiIntegerUpDown4, uiLabel6, uiLabel7, uiIntegerUpDown6, uiLabel8, uiSymbolButton24, uiSymbolButton25 });
            uiGroupBox8.Location = new Point(10, 10);
            uiGroupBox8.Name = "uiGroupBox8";
            uiGroupBox8.Size = new Size(420, 170);
            uiGroupBox8.Text = "超时参数 (CN=1000)";
            // uiLabel5
            uiLabel5.Location = new Point(20, 42);
            uiLabel5.Name = "uiLabel5";
            uiLabel5.Size = new Size(90, 24);
            uiLabel5.Text = "超时时间：";
            // uiIntegerUpDown4
            uiIntegerUpDown4.Location = new Point(120, 40);
            uiIntegerUpDown4.Name = "uiIntegerUpDown4";
            uiIntegerUpDown4.Size = new Size(120, 24);
            uiIntegerUpDown4.Minimum = 1;
            uiIntegerUpDown4.Value = 10;
            // uiLabel6
            uiLabel6.Location = new Point(250, 42);
            uiLabel6.Name = "uiLabel6";
            uiLabel6.Size = new Size(40, 24);
            uiLabel6.Text = "秒";
            // uiLabel7
            uiLabel7.Location = new Point(20, 77);
            uiLabel7.Name = "uiLabel7";
            uiLabel7.Size = new Size(90, 24);
            uiLabel7.Text = "重发次数：";
            // uiIntegerUpDown6
            uiIntegerUpDown6.Location = new Point(120, 75);
            uiIntegerUpDown6.Name = "uiIntegerUpDown6";
            uiIntegerUpDown6.Size = new Size(120, 24);
            uiIntegerUpDown6.Minimum = 0;
            uiIntegerUpDown6.Value = 3;
            // uiLabel8
            uiLabel8.Location = new Point(250, 77);
            uiLabel8.Name = "uiLabel8";
            uiLabel8.Size = new Size(40, 24);
            uiLabel8.Text = "次";
            // uiSymbolButton24
            uiSymbolButton24.Location = new Point(120, 115);
            uiSymbolButton24.Name = "uiSymbolButton24";
            uiSymbolButton24.Size = new Size(110, 35);
            uiSymbolButton24.Text = "设置";
            uiSymbolButton24.Click += uiSymbolButton24_Click;
            // uiSymbolButton25
            uiSymbolButton25.Location = new Point(240, 115);
            uiSymbolButton25.Name = "uiSymbolButton25";
            uiSymbolButton25.Size = new Size(110, 35);
            uiSymbolButton25.Text = "备用";
            uiSymbolButton25.Enabled = false;
            // uiGroupBox9
            uiGroupBox9.Controls.AddRange(new Control[] { uiLabel11, uiTextBox7, uiLabel12, uiTextBox8, uiLabel10, uiTextBox4, uiSymbolButton26, uiSymbolButton28 });
            uiGroupBox9.Location = new Point(10, 10);
            uiGroupBox9.Name = "uiGroupBox9";
            uiGroupBox9.Size = new Size(480, 200);
            uiGroupBox9.Text = "访问密码 (CN=1072)";
            // uiLabel11
            uiLabel11.Location = new Point(20, 42);
            uiLabel11.Name = "uiLabel11";
            uiLabel11.Size = new Size(90, 24);
            uiLabel11.Text = "密码 PW：";
            // uiTextBox7
            uiTextBox7.Location = new Point(120, 40);
            uiTextBox7.Name = "uiTextBox7";
            uiTextBox7.Size = new Size(300, 24);
            uiTextBox7.Text = "123456";
            // uiLabel12
            uiLabel12.Location = new Point(20, 77);
            uiLabel12.Name = "uiLabel12";
            uiLabel12.Size = new Size(90, 24);
            uiLabel12.Text = "设备 MN：";
            // uiTextBox8
            uiTextBox8.Location = new Point(120, 75);
            uiTextBox8.Name = "uiTextBox8";
            uiTextBox8.Size = new Size(300, 24);
            uiTextBox8.Text = "000000000000000000000000";
            // uiLabel10
            uiLabel10.Location = new Point(20, 112);
            uiLabel10.Name = "uiLabel10";
            uiLabel10.Size = new Size(90, 24);
            uiLabel10.Text = "新密码：";
            // uiTextBox4
            uiTextBox4.Location = new Point(120, 110);
            uiTextBox4.Name = "uiTextBox4";
            uiTextBox4.Size = new Size(300, 24);
            // uiSymbolButton26
            uiSymbolButton26.Location = new Point(120, 150);
            uiSymbolButton26.Name = "uiSymbolButton26";
            uiSymbolButton26.Size = new Size(110, 35);
            uiSymbolButton26.Text = "设置";
            uiSymbolButton26.Click += uiSymbolButton26_Click;
            // uiSymbolButton28
            uiSymbolButton28.Location = new Point(240, 150);
            uiSymbolButton28.Name = "uiSymbolButton28";
            uiSymbolButton28.Size = new Size(110, 35);
            uiSymbolButton28.Text = "备用";
            uiSymbolButton28.Enabled = false;
            // uiGroupBox11
            uiGroupBox11.Controls.AddRange(new Control[] { uiDatetimePicker2, uiSymbolButton33, uiSymbolButton32, uiSymbolButton30, uiSymbolButton31 });
            uiGroupBox11.Location = new Point(10, 10);
            uiGroupBox11.Name = "uiGroupBox11";
            uiGroupBox11.Size = new Size(480, 130);
            uiGroupBox11.Text = "设备时间 (CN=1011/1012)";
            // uiDatetimePicker2
            uiDatetimePicker2.Location = new Point(20, 40);
            uiDatetimePicker2.Name = "uiDatetimePicker2";
            uiDatetimePicker2.Size = new Size(220, 24);
            uiDatetimePicker2.DateFormat = "yyyy-MM-dd HH:mm:ss";
            // uiSymbolButton33
            uiSymbolButton33.Location = new Point(260, 35);
            uiSymbolButton33.Name = "uiSymbolButton33";
            uiSymbolButton33.Size = new Size(110, 35);
            uiSymbolButton33.Text = "当前时间";
            uiSymbolButton33.Click += uiSymbolButton33_Click;
            // uiSymbolButton32
            uiSymbolButton32.Location = new Point(20, 80);
            uiSymbolButton32.Name = "uiSymbolButton32";
            uiSymbolButton32.Size = new Size(110, 35);
            uiSymbolButton32.Text = "读取";
            uiSymbolButton32.Click += uiSymbolButton32_Click;
            // uiSymbolButton30
            uiSymbolButton30.Location = new Point(140, 80);
            uiSymbolButton30.Name = "uiSymbolButton30";
            uiSymbolButton30.Size = new Size(110, 35);
            uiSymbolButton30.Text = "设置";
            uiSymbolButton30.Click += uiSymbolButton30_Click;
            // uiSymbolButton31
            uiSymbolButton31.Location = new Point(260, 80);
            uiSymbolButton31.Name = "uiSymbolButton31";
            uiSymbolButton31.Size = new Size(110, 35);
            uiSymbolButton31.Text = "备用";
            uiSymbolButton31.Enabled = false;
            // uiGroupBox12
            uiGroupBox12.Controls.AddRange(new Control[] { uiLabel13, uiIntegerUpDown8, uiLabel15, uiSymbolButton36, uiSymbolButton34, uiSymbolButton35 });
            uiGroupBox12.Location = new Point(10, 10);
            uiGroupBox12.Name = "uiGroupBox12";
            uiGroupBox12.Size = new Size(420, 130);
            uiGroupBox12.Text = "实时数据间隔 (CN=1061/1062)";
            // uiLabel13
            uiLabel13.Location = new Point(20, 42);
            uiLabel13.Name = "uiLabel13";
            uiLabel13.Size = new Size(60, 24);
            uiLabel13.Text = "间隔：";
            // uiIntegerUpDown8
            uiIntegerUpDown8.Location = new Point(90, 40);
            uiIntegerUpDown8.Name = "uiIntegerUpDown8";
            uiIntegerUpDown8.Size = new Size(120, 24);
            uiIntegerUpDown8.Minimum = 0;
            uiIntegerUpDown8.Value = 60;
            // uiLabel15
            uiLabel15.Location = new Point(220, 42);
            uiLabel15.Name = "uiLabel15";
            uiLabel15.Size = new Size(60, 24);
            uiLabel15.Text = "秒";
            // uiSymbolButton36
            uiSymbolButton36.Location = new Point(20, 80);
            uiSymbolButton36.Name = "uiSymbolButton36";
            uiSymbolButton36.Size = new Size(110, 35);
            uiSymbolButton36.Text = "读取";
            uiSymbolButton36.Click += uiSymbolButton36_Click;
            // uiSymbolButton34
            uiSymbolButton34.Location = new Point(140, 80);
            uiSymbolButton34.Name = "uiSymbolButton34";
            uiSymbolButton34.Size = new Size(110, 35);
            uiSymbolButton34.Text = "设置";
            uiSymbolButton34.Click += uiSymbolButton34_Click;
            // uiSymbolButton35
            uiSymbolButton35.Location = new Point(260, 80);
            uiSymbolButton35.Name = "uiSymbolButton35";
            uiSymbolButton35.Size = new Size(110, 35);
            uiSymbolButton35.Text = "备用";
            uiSymbolButton35.Enabled = false;
            // uiGroupBox13
            uiGroupBox13.Controls.AddRange(new Control[] { uiLabel9, uiIntegerUpDown7, uiLabel14, uiSymbolButton37, uiSymbolButton38, uiSymbolButton39 });
            uiGroupBox13.Location = new Point(10, 10);
            uiGroupBox13.Name = "uiGroupBox13";
            uiGroupBox13.Size = new Size(420, 130);
            uiGroupBox13.Text = "分钟数据间隔 (CN=1063/1064)";
            // uiLabel9
            uiLabel9.Location = new Point(20, 42);
            uiLabel9.Name = "uiLabel9";
            uiLabel9.Size = new Size(60, 24);
            uiLabel9.Text = "间隔：";
            // uiIntegerUpDown7
            uiIntegerUpDown7.Location = new Point(90, 40);
            uiIntegerUpDown7.Name = "uiIntegerUpDown7";
            uiIntegerUpDown7.Size = new Size(120, 24);
            uiIntegerUpDown7.Minimum = 0;
            uiIntegerUpDown7.Value = 10;
            // uiLabel14
            uiLabel14.Location = new Point(220, 42);
            uiLabel14.Name = "uiLabel14";
            uiLabel14.Size = new Size(60, 24);
            uiLabel14.Text = "分钟";
            // uiSymbolButton37
            uiSymbolButton37.Location = new Point(20, 80);
            uiSymbolButton37.Name = "uiSymbolButton37";
            uiSymbolButton37.Size = new Size(110, 35);
            uiSymbolButton37.Text = "读取";
            uiSymbolButton37.Click += uiSymbolButton37_Click;
            // uiSymbolButton38
            uiSymbolButton38.Location = new Point(140, 80);
            uiSymbolButton38.Name = "uiSymbolButton38";
            uiSymbolButton38.Size = new Size(110, 35);
            uiSymbolButton38.Text = "设置";
            uiSymbolButton38.Click += uiSymbolButton38_Click;
            // uiSymbolButton39
            uiSymbolButton39.Location = new Point(260, 80);
            uiSymbolButton39.Name = "uiSymbolButton39";
            uiSymbolButton39.Size = new Size(110, 35);
            uiSymbolButton39.Text = "备用";
            uiSymbolButton39.Enabled = false;
            // uiGroupBox14
            uiGroupBox14.Controls.AddRange(new Control[] { uiLabel17, uiTextBox5, uiLabel16, uiTextBox9, uiLabel19, uiTextBox11, uiLabel18, uiTextBox10, uiLabel21, uiTextBox13, uiLabel20, uiTextBox12, uiLabel23, uiTextBox15, uiLabel22, uiTextBox14, uiLabel25, uiTextBox17, uiLabel24, uiTextBox16, uiSymbolButton40, uiSymbolButton41, uiSymbolButton42 });
            uiGroupBox14.Location = new Point(10, 10);
            uiGroupBox14.Name = "uiGroupBox14";
            uiGroupBox14.Size = new Size(560, 280);
            uiGroupBox14.Text = "服务器地址 (CN=1065/1066)";
            // uiLabel17
            uiLabel17.Location = new Point(20, 42);
            uiLabel17.Name = "uiLabel17";
            uiLabel17.Size = new Size(50, 24);
            uiLabel17.Text = "IP1：";
            // uiTextBox5
            uiTextBox5.Location = new Point(75, 40);
            uiTextBox5.Name = "uiTextBox5";
            uiTextBox5.Size = new Size(200, 24);
            // uiLabel16
            uiLabel16.Location = new Point(290, 42);
            uiLabel16.Name = "uiLabel16";
            uiLabel16.Size = new Size(70, 24);
            uiLabel16.Text = "Port1：";
            // uiTextBox9
            uiTextBox9.Location = new Point(365, 40);
            uiTextBox9.Name = "uiTextBox9";
            uiTextBox9.Size = new Size(100, 24);
            // uiLabel19
            uiLabel19.Location = new Point(20, 77);
            uiLabel19.Name = "uiLabel19";
            uiLabel19.Size = new Size(50, 24);
            uiLabel19.Text = "IP2：";
            // uiTextBox11
            uiTextBox11.Location = new Point(75, 75);
            uiTextBox11.Name = "uiTextBox11";
            uiTextBox11.Size = new Size(200, 24);
            // uiLabel18
            uiLabel18.Location = new Point(290, 77);
            uiLabel18.Name = "uiLabel18";
            uiLabel18.Size = new Size(70, 24);
            uiLabel18.Text = "Port2：";
            // uiTextBox10
            uiTextBox10.Location = new Point(365, 75);
            uiTextBox10.Name = "uiTextBox10";
            uiTextBox10.Size = new Size(100, 24);
            // uiLabel21
            uiLabel21.Location = new Point(20, 112);
            uiLabel21.Name = "uiLabel21";
            uiLabel21.Size = new Size(50, 24);
            uiLabel21.Text = "IP3：";
            // uiTextBox13
            uiTextBox13.Location = new Point(75, 110);
            uiTextBox13.Name = "uiTextBox13";
            uiTextBox13.Size = new Size(200, 24);
            // uiLabel20
            uiLabel20.Location = new Point(290, 112);
            uiLabel20.Name = "uiLabel20";
            uiLabel20.Size = new Size(70, 24);
            uiLabel20.Text = "Port3：";
            // uiTextBox12
            uiTextBox12.Location = new Point(365, 110);
            uiTextBox12.Name = "uiTextBox12";
            uiTextBox12.Size = new Size(100, 24);
            // uiLabel23
            uiLabel23.Location = new Point(20, 147);
            uiLabel23.Name = "uiLabel23";
            uiLabel23.Size = new Size(50, 24);
            uiLabel23.Text = "IP4：";
            // uiTextBox15
            uiTextBox15.Location = new Point(75, 145);
            uiTextBox15.Name = "uiTextBox15";
            uiTextBox15.Size = new Size(200, 24);
            // uiLabel22
            uiLabel22.Location = new Point(290, 147);
            uiLabel22.Name = "uiLabel22";
            uiLabel22.Size = new Size(70, 24);
            uiLabel22.Text = "Port4：";
            // uiTextBox14
            uiTextBox14.Location = new Point(365, 145);
            uiTextBox14.Name = "uiTextBox14";
            uiTextBox14.Size = new Size(100, 24);
            // uiLabel25
            uiLabel25.Location = new Point(20, 182);
            uiLabel25.Name = "uiLabel25";
            uiLabel25.Size = new Size(50, 24);
            uiLabel25.Text = "IP5：";
            // uiTextBox17
            uiTextBox17.Location = new Point(75, 180);
            uiTextBox17.Name = "uiTextBox17";
            uiTextBox17.Size = new Size(200, 24);
            // uiLabel24
            uiLabel24.Location = new Point(290, 182);
            uiLabel24.Name = "uiLabel24";
            uiLabel24.Size = new Size(70, 24);
            uiLabel24.Text = "Port5：";
            // uiTextBox16
            uiTextBox16.Location = new Point(365, 180);
            uiTextBox16.Name = "uiTextBox16";
            uiTextBox16.Size = new Size(100, 24);
            // uiSymbolButton40
            uiSymbolButton40.Location = new Point(75, 220);
            uiSymbolButton40.Name = "uiSymbolButton40";
            uiSymbolButton40.Size = new Size(110, 35);
            uiSymbolButton40.Text = "读取";
            uiSymbolButton40.Click += uiSymbolButton40_Click;
            // uiSymbolButton41
            uiSymbolButton41.Location = new Point(195, 220);
            uiSymbolButton41.Name = "uiSymbolButton41";
            uiSymbolButton41.Size = new Size(110, 35);
            uiSymbolButton41.Text = "设置";
            uiSymbolButton41.Click += uiSymbolButton41_Click;
            // uiSymbolButton42
            uiSymbolButton42.Location = new Point(315, 220);
            uiSymbolButton42.Name = "uiSymbolButton42";
            uiSymbolButton42.Size = new Size(110, 35);
            uiSymbolButton42.Text = "备用";
            uiSymbolButton42.Enabled = false;
            // uiGroupBox15
            uiGroupBox15.Controls.AddRange(new Control[] { uiLabel26, uiTextBox18, uiSymbolButton43, uiSymbolButton44 });
            uiGroupBox15.Location = new Point(10, 10);
            uiGroupBox15.Name = "uiGroupBox15";
            uiGroupBox15.Size = new Size(480, 130);
            uiGroupBox15.Text = "SIM卡号 (CN=1073)";
            // uiLabel26
            uiLabel26.Location = new Point(20, 42);
            uiLabel26.Name = "uiLabel26";
            uiLabel26.Size = new Size(70, 24);
            uiLabel26.Text = "ICCID：";
            // uiTextBox18
            uiTextBox18.Location = new Point(95, 40);
            uiTextBox18.Name = "uiTextBox18";
            uiTextBox18.Size = new Size(300, 24);
            // uiSymbolButton43
            uiSymbolButton43.Location = new Point(95, 80);
            uiSymbolButton43.Name = "uiSymbolButton43";
            uiSymbolButton43.Size = new Size(110, 35);
            uiSymbolButton43.Text = "读取";
            uiSymbolButton43.Click += uiSymbolButton43_Click;
            // uiSymbolButton44
            uiSymbolButton44.Location = new Point(215, 80);
            uiSymbolButton44.Name = "uiSymbolButton44";
            uiSymbolButton44.Size = new Size(110, 35);
            uiSymbolButton44.Text = "备用";
            uiSymbolButton44.Enabled = false;
            // uiGroupBox16
            uiGroupBox16.Controls.AddRange(new Control[] { uiLabel27, uiTextBox19, uiSymbolButton45, uiSymbolButton46 });
            uiGroupBox16.Location = new Point(10, 10);
            uiGroupBox16.Name = "uiGroupBox16";
            uiGroupBox16.Size = new Size(480, 130);
            uiGroupBox16.Text = "定位地址 (CN=1074)";
            // uiLabel27
            uiLabel27.Location = new Point(20, 42);
            uiLabel27.Name = "uiLabel27";
            uiLabel27.Size = new Size(70, 24);
            uiLabel27.Text = "LacCi：";
            // uiTextBox19
            uiTextBox19.Location = new Point(95, 40);
            uiTextBox19.Name = "uiTextBox19";
            uiTextBox19.Size = new Size(300, 24);
            // uiSymbolButton45
            uiSymbolButton45.Location = new Point(95, 80);
            uiSymbolButton45.Name = "uiSymbolButton45";
            uiSymbolButton45.Size = new Size(110, 35);
            uiSymbolButton45.Text = "读取";
            uiSymbolButton45.Click += uiSymbolButton45_Click;
            // uiSymbolButton46
            uiSymbolButton46.Location = new Point(215, 80);
            uiSymbolButton46.Name = "uiSymbolButton46";
            uiSymbolButton46.Size = new Size(110, 35);
            uiSymbolButton46.Text = "备用";
            uiSymbolButton46.Enabled = false;
            // uiGroupBox17
            uiGroupBox17.Controls.AddRange(new Control[] { uiDataGridView1, uiSymbolButton47, uiSymbolButton48 });
            uiGroupBox17.Location = new Point(10, 10);
            uiGroupBox17.Name = "uiGroupBox17";
            uiGroupBox17.Size = new Size(700, 400);
            uiGroupBox17.Text = "实时数据 (CN=2011/2012)";
            // uiDataGridView1
            uiDataGridView1.Location = new Point(10, 35);
            uiDataGridView1.Name = "uiDataGridView1";
            uiDataGridView1.Size = new Size(560, 355);
            uiDataGridView1.AllowUserToAddRows = false;
            uiDataGridView1.ReadOnly = true;
            uiDataGridView1.RowHeadersVisible = false;
            uiDataGridView1.Columns.AddRange(new DataGridViewColumn[] { Column7, dataGridViewTextBoxColumn1, Column8, dataGridViewTextBoxColumn2 });
            // Column7
            Column7.HeaderText = "序号";
            // dataGridViewTextBoxColumn1
            dataGridViewTextBoxColumn1.HeaderText = "编码";
            // Column8
            Column8.HeaderText = "名称";
            // dataGridViewTextBoxColumn2
            dataGridViewTextBoxColumn2.HeaderText = "数值";
            // uiSymbolButton47
            uiSymbolButton47.Location = new Point(580, 35);
            uiSymbolButton47.Name = "uiSymbolButton47";
            uiSymbolButton47.Size = new Size(110, 35);
            uiSymbolButton47.Text = "开始";
            uiSymbolButton47.Click += uiSymbolButton47_Click;
            // uiSymbolButton48
            uiSymbolButton48.Location = new Point(580, 85);
            uiSymbolButton48.Name = "uiSymbolButton48";
            uiSymbolButton48.Size = new Size(110, 35);
            uiSymbolButton48.Text = "停止";
            uiSymbolButton48.Click += uiSymbolButton48_Click;
            // uiGroupBox18
            uiGroupBox18.Controls.AddRange(new Control[] { receiveBox });
            uiGroupBox18.Location = new Point(10, 10);
            uiGroupBox18.Name = "uiGroupBox18";
            uiGroupBox18.Size = new Size(900, 390);
            uiGroupBox18.Text = "上报应答";
            // receiveBox
            receiveBox.Location = new Point(10, 35);
            receiveBox.Name = "receiveBox";
            receiveBox.Size = new Size(750, 345);
            receiveBox.Multiline = true;
            receiveBox.ScrollBars = ScrollBars.Vertical;
            // uiGroupBox19
            uiGroupBox19.Controls.AddRange(new Control[] { textBox1, uiButton1 });
            uiGroupBox19.Location = new Point(10, 10);
            uiGroupBox19.Name = "uiGroupBox19";
            uiGroupBox19.Size = new Size(900, 390);
            uiGroupBox19.Text = "解析报文";
            // textBox1
            textBox1.Location = new Point(10, 35);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(750, 345);
            textBox1.Multiline = true;
            textBox1.ScrollBars = ScrollBars.Vertical;
            // uiGroupBox20
            uiGroupBox20.Controls.AddRange(new Control[] { textBox2 });
            uiGroupBox20.Location = new Point(10, 10);
            uiGroupBox20.Name = "uiGroupBox20";
            uiGroupBox20.Size = new Size(900, 390);
            uiGroupBox20.Text = "报文记录";
            // textBox2
            textBox2.Location = new Point(10, 35);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(750, 345);
            textBox2.Multiline = true;
            textBox2.ScrollBars = ScrollBars.Vertical;
            // uiButton1
            uiButton1.Location = new Point(770, 35);
            uiButton1.Name = "uiButton1";
            uiButton1.Size = new Size(120, 35);
            uiButton1.Text = "解析示例";
            uiButton1.Click += uiButton1_Click;
            // 
            // timers, tool tips
            // 
            timer1.Interval = 100;
            timer1.Tick += timer1_Tick;
            timer2.Tick += timer2_Tick;
            timer3.Tick += timer3_Tick;
            uiToolTip2.Popup += uiToolTip2_Popup;
            // 
            // LANTEDEX339_2
            // 
            ClientSize = new Size(960, 590);
            Font = new Font("微软雅黑", 9f);
            Controls.Add(uiTabControl1);
            Name = "LANTEDEX339_2";
            Padding = new Padding(0, 35, 0, 0);
            Text = "LANTEDEX339_2";
            ((System.ComponentModel.ISupportInitialize)uiDataGridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericUpDown1).EndInit();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView3).EndInit();
            ResumeLayout(false);
        }
    }
}
