using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace Sunny.UI.Demo
{
    public partial class LANTEDEX342 : UIPage
    {
		/// <summary>
		/// Run this last, since it resumes layout and ends initialisation page-wide.
		/// </summary>
		private void InitializeComponentPart14()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LANTEDEX342));
			System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
  "Equipment Model",
  "",
  ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
  "Hardware Version",
  "",
  ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] {
  "Software Version",
  "",
  ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem(new string[] {
  "Protocol Version",
  "",
  ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem(new string[] {
  "Device Address",
  "",
  ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem(new string[] {
  "Baud Rate",
  "",
  ""}, -1);
			this.uiComboBox1.DataSource = null;
			this.uiComboBox1.FillColor = System.Drawing.Color.White;
			this.uiComboBox1.Font = new System.Drawing.Font("微软雅黑", 10.8F);
			this.uiComboBox1.IsScaled = false;
			this.uiComboBox1.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "115200"});
			this.uiComboBox1.Location = new System.Drawing.Point(179, 36);
			this.uiComboBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiComboBox1.MinimumSize = new System.Drawing.Size(63, 0);
			this.uiComboBox1.Name = "uiComboBox1";
			this.uiComboBox1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
			this.uiComboBox1.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
			this.uiComboBox1.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom;
			this.uiComboBox1.Size = new System.Drawing.Size(149, 29);
			this.uiComboBox1.Style = Sunny.UI.UIStyle.Custom;
			this.uiComboBox1.TabIndex = 188;
			this.uiComboBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.uiComboBox1.Watermark = "Please select ";
			// 
			// uiIntegerUpDown1
			// 
			this.uiIntegerUpDown1.Font = new System.Drawing.Font("微软雅黑", 10.8F);
			this.uiIntegerUpDown1.HasMaximum = true;
			this.uiIntegerUpDown1.HasMinimum = true;
			this.uiIntegerUpDown1.IsScaled = false;
			this.uiIntegerUpDown1.Location = new System.Drawing.Point(179, 84);
			this.uiIntegerUpDown1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiIntegerUpDown1.Maximum = 255;
			this.uiIntegerUpDown1.MaximumEnabled = true;
			this.uiIntegerUpDown1.Minimum = 1;
			this.uiIntegerUpDown1.MinimumEnabled = true;
			this.uiIntegerUpDown1.MinimumSize = new System.Drawing.Size(100, 0);
			this.uiIntegerUpDown1.Name = "uiIntegerUpDown1";
			this.uiIntegerUpDown1.Radius = 1;
			this.uiIntegerUpDown1.Size = new System.Drawing.Size(127, 29);
			this.uiIntegerUpDown1.Style = Sunny.UI.UIStyle.Custom;
			this.uiIntegerUpDown1.TabIndex = 187;
			this.uiIntegerUpDown1.Text = "_uiIntegerUpDown1";
			this.uiIntegerUpDown1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiIntegerUpDown1.Value = 1;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label36.Location = new System.Drawing.Point(8, 95);
			this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(143, 18);
			this.label36.TabIndex = 186;
			this.label36.Text = "Decice Address:";
			// 
			// uiSymbolButton10
			// 
			this.uiSymbolButton10.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiSymbolButton10.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.uiSymbolButton10.IsScaled = false;
			this.uiSymbolButton10.Location = new System.Drawing.Point(11, 138);
			this.uiSymbolButton10.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiSymbolButton10.Name = "uiSymbolButton10";
			this.uiSymbolButton10.Radius = 35;
			this.uiSymbolButton10.Size = new System.Drawing.Size(317, 35);
			this.uiSymbolButton10.Style = Sunny.UI.UIStyle.Custom;
			this.uiSymbolButton10.Symbol = 61573;
			this.uiSymbolButton10.TabIndex = 3;
			this.uiSymbolButton10.Text = "Modify  address and baud rate";
			this.uiSymbolButton10.Click += new System.EventHandler(this.uiSymbolButton10_Click);
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label35.Location = new System.Drawing.Point(53, 47);
			this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(98, 18);
			this.label35.TabIndex = 185;
			this.label35.Text = "Baud Rate:";
			// 
			// uiGroupBox1
			// 
			this.uiGroupBox1.Controls.Add(this.DeceiveMessageList);
			this.uiGroupBox1.Controls.Add(this.uiSymbolButton8);
			this.uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.uiGroupBox1.IsScaled = false;
			this.uiGroupBox1.Location = new System.Drawing.Point(10, 5);
			this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiGroupBox1.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiGroupBox1.Name = "uiGroupBox1";
			this.uiGroupBox1.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
			this.uiGroupBox1.Size = new System.Drawing.Size(381, 338);
			this.uiGroupBox1.Style = Sunny.UI.UIStyle.Custom;
			this.uiGroupBox1.TabIndex = 147;
			this.uiGroupBox1.Text = "Basic Information";
			this.uiGroupBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DeceiveMessageList
			// 
			this.DeceiveMessageList.BackColor = System.Drawing.SystemColors.Window;
			this.DeceiveMessageList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
			this.DeceiveMessageList.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.DeceiveMessageList.FullRowSelect = true;
			this.DeceiveMessageList.GridLines = true;
			this.DeceiveMessageList.HideSelection = false;
			this.DeceiveMessageList.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13});
			this.DeceiveMessageList.Location = new System.Drawing.Point(13, 36);
			this.DeceiveMessageList.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.DeceiveMessageList.Name = "DeceiveMessageList";
			this.DeceiveMessageList.Size = new System.Drawing.Size(354, 234);
			this.DeceiveMessageList.TabIndex = 144;
			this.DeceiveMessageList.UseCompatibleStateImageBehavior = false;
			this.DeceiveMessageList.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Title";
			this.columnHeader3.Width = 158;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Information";
			this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader4.Width = 180;
			// 
			// uiSymbolButton8
			// 
			this.uiSymbolButton8.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiSymbolButton8.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.uiSymbolButton8.IsScaled = false;
			this.uiSymbolButton8.Location = new System.Drawing.Point(13, 289);
			this.uiSymbolButton8.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiSymbolButton8.Name = "uiSymbolButton8";
			this.uiSymbolButton8.Radius = 35;
			this.uiSymbolButton8.Size = new System.Drawing.Size(335, 35);
			this.uiSymbolButton8.Style = Sunny.UI.UIStyle.Custom;
			this.uiSymbolButton8.Symbol = 98;
			this.uiSymbolButton8.TabIndex = 1;
			this.uiSymbolButton8.Text = "Obtaining Device Information";
			this.uiSymbolButton8.Click += new System.EventHandler(this.uiSymbolButton8_Click);
			// 
			// tabPage10
			// 
			this.tabPage10.BackColor = System.Drawing.Color.FromArgb(235, 245, 255);
			this.tabPage10.Controls.Add(this.uiLabel124);
			this.tabPage10.Controls.Add(this.uiSymbolButton64);
			this.tabPage10.Controls.Add(this.uiCheckBoxGroup12);
			this.tabPage10.Controls.Add(this.uiSymbolButton63);
			this.tabPage10.Controls.Add(this.LineChart);
			this.tabPage10.Location = new System.Drawing.Point(0, 40);
			this.tabPage10.Name = "tabPage10";
			this.tabPage10.Size = new System.Drawing.Size(200, 60);
			this.tabPage10.TabIndex = 8;
			this.tabPage10.Text = "Data curves";
			// 
			// uiLabel124
			// 
			this.uiLabel124.AutoSize = true;
			this.uiLabel124.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.uiLabel124.IsScaled = false;
			this.uiLabel124.Location = new System.Drawing.Point(3, 3);
			this.uiLabel124.Name = "uiLabel124";
			this.uiLabel124.Size = new System.Drawing.Size(498, 60);
			this.uiLabel124.Style = Sunny.UI.UIStyle.Custom;
			this.uiLabel124.TabIndex = 216;
			this.uiLabel124.Text = "Channel 1-> Ua  Channel 2 ->Ub Channel 3->Uc\r\nChannel 4 ->I1a Channel 5->I1b  Chan" +
    "nel 6-> I1c Channel 7-> I1n\r\nChannel 8-> I2a Channel 9-> I2b  Channel 10 ->I2c Ch" +
    "annel 11-> I2n";
			this.uiLabel124.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// uiSymbolButton64
			// 
			this.uiSymbolButton64.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiSymbolButton64.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.uiSymbolButton64.IsScaled = false;
			this.uiSymbolButton64.Location = new System.Drawing.Point(771, 547);
			this.uiSymbolButton64.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiSymbolButton64.Name = "uiSymbolButton64";
			this.uiSymbolButton64.Radius = 35;
			this.uiSymbolButton64.Size = new System.Drawing.Size(157, 35);
			this.uiSymbolButton64.Style = Sunny.UI.UIStyle.Custom;
			this.uiSymbolButton64.Symbol = 61527;
			this.uiSymbolButton64.TabIndex = 215;
			this.uiSymbolButton64.Text = "Clear Data";
			this.uiSymbolButton64.Click += new System.EventHandler(this.uiSymbolButton64_Click);
			// 
			// uiCheckBoxGroup12
			// 
			this.uiCheckBoxGroup12.ColumnCount = 6;
			this.uiCheckBoxGroup12.Controls.Add(this.uiButton2);
			this.uiCheckBoxGroup12.Controls.Add(this.uiButton1);
			this.uiCheckBoxGroup12.Font = new System.Drawing.Font("微软雅黑", 10.8F);
			this.uiCheckBoxGroup12.IsScaled = false;
			this.uiCheckBoxGroup12.Items.AddRange(new object[] {
            "Channel 1",
            "Channel 2",
            "Channel 3",
            "Channel 4",
            "Channel 5",
            "Channel 6",
            "Channel 7",
            "Channel 8",
            "Channel 9",
            "Channel 10",
            "Channel 11"});
			this.uiCheckBoxGroup12.ItemSize = new System.Drawing.Size(125, 25);
			this.uiCheckBoxGroup12.Location = new System.Drawing.Point(3, 471);
			this.uiCheckBoxGroup12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiCheckBoxGroup12.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiCheckBoxGroup12.Name = "uiCheckBoxGroup12";
			this.uiCheckBoxGroup12.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
			this.uiCheckBoxGroup12.SelectedIndexes = ((System.Collections.Generic.List<int>)(resources.GetObject("uiCheckBoxGroup12.SelectedIndexes")));
			this.uiCheckBoxGroup12.Size = new System.Drawing.Size(761, 114);
			this.uiCheckBoxGroup12.Style = Sunny.UI.UIStyle.Custom;
			this.uiCheckBoxGroup12.TabIndex = 214;
			this.uiCheckBoxGroup12.Text = "Channel";
			this.uiCheckBoxGroup12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// uiButton2
			// 
			this.uiButton2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiButton2.Font = new System.Drawing.Font("微软雅黑", 10.8F);
			this.uiButton2.IsScaled = false;
			this.uiButton2.Location = new System.Drawing.Point(416, 82);
			this.uiButton2.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiButton2.Name = "uiButton2";
			this.uiButton2.Size = new System.Drawing.Size(100, 29);
			this.uiButton2.Style = Sunny.UI.UIStyle.Custom;
			this.uiButton2.TabIndex = 214;
			this.uiButton2.Text = "UnSelectAll";
			this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
			// 
			// uiButton1
			// 
			this.uiButton1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiButton1.Font = new System.Drawing.Font("微软雅黑", 10.8F);
			this.uiButton1.IsScaled = false;
			this.uiButton1.Location = new System.Drawing.Point(232, 82);
			this.uiButton1.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiButton1.Name = "uiButton1";
			this.uiButton1.Size = new System.Drawing.Size(100, 29);
			this.uiButton1.Style = Sunny.UI.UIStyle.Custom;
			this.uiButton1.TabIndex = 213;
			this.uiButton1.Text = "SelectAll";
			this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
			// 
			// uiSymbolButton63
			// 
			this.uiSymbolButton63.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiSymbolButton63.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.uiSymbolButton63.IsScaled = false;
			this.uiSymbolButton63.Location = new System.Drawing.Point(771, 492);
			this.uiSymbolButton63.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiSymbolButton63.Name = "uiSymbolButton63";
			this.uiSymbolButton63.Radius = 30;
			this.uiSymbolButton63.Size = new System.Drawing.Size(157, 38);
			this.uiSymbolButton63.Style = Sunny.UI.UIStyle.Custom;
			this.uiSymbolButton63.Symbol = 61953;
			this.uiSymbolButton63.TabIndex = 202;
			this.uiSymbolButton63.Text = "Refresh Curves";
			this.uiSymbolButton63.Click += new System.EventHandler(this.uiSymbolButton63_Click);
			// 
			// LineChart
			// 
			this.LineChart.FillColor = System.Drawing.Color.FromArgb(244, 244, 244);
			this.LineChart.Font = new System.Drawing.Font("微软雅黑", 10.8F);
			this.LineChart.ForeColor = System.Drawing.Color.FromArgb(54, 54, 54);
			this.LineChart.IsScaled = false;
			this.LineChart.LegendFont = null;
			this.LineChart.LegendFontSize = 9F;
			this.LineChart.Location = new System.Drawing.Point(3, 3);
			this.LineChart.MinimumSize = new System.Drawing.Size(1, 1);
			this.LineChart.Name = "LineChart";
			this.LineChart.Size = new System.Drawing.Size(925, 469);
			this.LineChart.Style = Sunny.UI.UIStyle.Custom;
			this.LineChart.SubFont = null;
			this.LineChart.SubTextFontSize = 9F;
			this.LineChart.TabIndex = 194;
			this.LineChart.Text = "数据";
			this.LineChart.TipsFontSize = 9F;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.uiCheckBoxGroup1);
			this.tabPage2.Controls.Add(this.uiCheckBoxGroup2);
			this.tabPage2.Location = new System.Drawing.Point(0, 40);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(833, 519);
			this.tabPage2.TabIndex = 6;
			this.tabPage2.Text = "IO Interface";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// uiCheckBoxGroup1
			// 
			this.uiCheckBoxGroup1.ColumnCount = 4;
			this.uiCheckBoxGroup1.ColumnInterval = 1;
			this.uiCheckBoxGroup1.Controls.Add(this.uiSymbolButton24);
			this.uiCheckBoxGroup1.Controls.Add(this.uiSymbolButton5);
			this.uiCheckBoxGroup1.Font = new System.Drawing.Font("微软雅黑", 10.8F);
			this.uiCheckBoxGroup1.IsScaled = false;
			this.uiCheckBoxGroup1.Items.AddRange(new object[] {
            "Relay No.1",
            "Relay No.2",
            "Relay No.3",
            "Relay No.4",
            "Relay No.5"});
			this.uiCheckBoxGroup1.ItemSize = new System.Drawing.Size(130, 50);
			this.uiCheckBoxGroup1.Location = new System.Drawing.Point(10, 186);
			this.uiCheckBoxGroup1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiCheckBoxGroup1.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiCheckBoxGroup1.Name = "uiCheckBoxGroup1";
			this.uiCheckBoxGroup1.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
			this.uiCheckBoxGroup1.Radius = 10;
			this.uiCheckBoxGroup1.SelectedIndexes = ((System.Collections.Generic.List<int>)(resources.GetObject("uiCheckBoxGroup1.SelectedIndexes")));
			this.uiCheckBoxGroup1.Size = new System.Drawing.Size(809, 124);
			this.uiCheckBoxGroup1.Style = Sunny.UI.UIStyle.Custom;
			this.uiCheckBoxGroup1.TabIndex = 215;
			this.uiCheckBoxGroup1.Text = "Control  Relay Output";
			this.uiCheckBoxGroup1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiCheckBoxGroup1.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// uiSymbolButton24
			// 
			this.uiSymbolButton24.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiSymbolButton24.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.uiSymbolButton24.IsScaled = false;
			this.uiSymbolButton24.Location = new System.Drawing.Point(564, 77);
			this.uiSymbolButton24.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiSymbolButton24.Name = "uiSymbolButton24";
			this.uiSymbolButton24.Radius = 35;
			this.uiSymbolButton24.Size = new System.Drawing.Size(229, 33);
			this.uiSymbolButton24.Style = Sunny.UI.UIStyle.Custom;
			this.uiSymbolButton24.Symbol = 61459;
			this.uiSymbolButton24.TabIndex = 197;
			this.uiSymbolButton24.Text = "Control  Relay Output";
			this.uiSymbolButton24.Click += new System.EventHandler(this.uiSymbolButton24_Click);
			// 
			// uiSymbolButton5
			// 
			this.uiSymbolButton5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiSymbolButton5.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.uiSymbolButton5.IsScaled = false;
			this.uiSymbolButton5.Location = new System.Drawing.Point(564, 25);
			this.uiSymbolButton5.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiSymbolButton5.Name = "uiSymbolButton5";
			this.uiSymbolButton5.Radius = 35;
			this.uiSymbolButton5.Size = new System.Drawing.Size(229, 33);
			this.uiSymbolButton5.Style = Sunny.UI.UIStyle.Custom;
			this.uiSymbolButton5.Symbol = 61473;
			this.uiSymbolButton5.TabIndex = 191;
			this.uiSymbolButton5.Text = "Read Relay State";
			this.uiSymbolButton5.Click += new System.EventHandler(this.uiSymbolButton5_Click_1);
			// 
			// uiCheckBoxGroup2
			// 
			this.uiCheckBoxGroup2.ColumnCount = 6;
			this.uiCheckBoxGroup2.ColumnInterval = 1;
			this.uiCheckBoxGroup2.Controls.Add(this.uiSymbolButton4);
			this.uiCheckBoxGroup2.Font = new System.Drawing.Font("微软雅黑", 10.8F);
			this.uiCheckBoxGroup2.IsScaled = false;
			this.uiCheckBoxGroup2.Items.AddRange(new object[] {
            "Channel 1",
            "Channel 2",
            "Channel 3",
            "Channel 4",
            "Channel 5",
            "Channel 6",
            "Channel 7",
            "Channel 8",
            "Channel 9",
            "Channel 10",
            "Channel 11",
            "Channel 12",
            "Channel 13",
            "Channel 14",
            "Channel 15",
            "Channel 16"});
			this.uiCheckBoxGroup2.ItemSize = new System.Drawing.Size(130, 50);
			this.uiCheckBoxGroup2.Location = new System.Drawing.Point(10, 0);
			this.uiCheckBoxGroup2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiCheckBoxGroup2.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiCheckBoxGroup2.Name = "uiCheckBoxGroup2";
			this.uiCheckBoxGroup2.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
			this.uiCheckBoxGroup2.Radius = 10;
			this.uiCheckBoxGroup2.SelectedIndexes = ((System.Collections.Generic.List<int>)(resources.GetObject("uiCheckBoxGroup2.SelectedIndexes")));
			this.uiCheckBoxGroup2.Size = new System.Drawing.Size(809, 176);
			this.uiCheckBoxGroup2.Style = Sunny.UI.UIStyle.Custom;
			this.uiCheckBoxGroup2.TabIndex = 214;
			this.uiCheckBoxGroup2.Text = "Input State";
			this.uiCheckBoxGroup2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.uiCheckBoxGroup2.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// uiSymbolButton4
			// 
			this.uiSymbolButton4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.uiSymbolButton4.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.uiSymbolButton4.IsScaled = false;
			this.uiSymbolButton4.Location = new System.Drawing.Point(564, 129);
			this.uiSymbolButton4.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiSymbolButton4.Name = "uiSymbolButton4";
			this.uiSymbolButton4.Radius = 35;
			this.uiSymbolButton4.Size = new System.Drawing.Size(220, 33);
			this.uiSymbolButton4.Style = Sunny.UI.UIStyle.Custom;
			this.uiSymbolButton4.Symbol = 61473;
			this.uiSymbolButton4.TabIndex = 191;
			this.uiSymbolButton4.Text = "Get State";
			this.uiSymbolButton4.Click += new System.EventHandler(this.uiSymbolButton4_Click_1);
			// 
			// timer2
			// 
			this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// timer3
			// 
			this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
			// 
			// uiMillisecondTimer1
			// 
			this.uiMillisecondTimer1.TagString = null;
			// 
			// uiToolTip1
			// 
			this.uiToolTip1.BackColor = System.Drawing.Color.FromArgb(54, 54, 54);
			this.uiToolTip1.ForeColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.uiToolTip1.OwnerDraw = true;
			// 
			// uiToolTip2
			// 
			this.uiToolTip2.BackColor = System.Drawing.Color.FromArgb(54, 54, 54);
			this.uiToolTip2.ForeColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.uiToolTip2.OwnerDraw = true;
			this.uiToolTip2.Popup += new System.Windows.Forms.PopupEventHandler(this.uiToolTip2_Popup);
			// 
			// uiPanel6
			// 
			this.uiPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.uiPanel6.Controls.Add(this.uiTabControl1);
			this.uiPanel6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.uiPanel6.IsScaled = false;
			this.uiPanel6.Location = new System.Drawing.Point(0, 35);
			this.uiPanel6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.uiPanel6.MinimumSize = new System.Drawing.Size(1, 1);
			this.uiPanel6.Name = "uiPanel6";
			this.uiPanel6.Size = new System.Drawing.Size(931, 640);
			this.uiPanel6.Style = Sunny.UI.UIStyle.Custom;
			this.uiPanel6.TabIndex = 23;
			this.uiPanel6.Text = null;
			this.uiPanel6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LANTEDEX342
			// 
			this.AllowShowTitle = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
			this.ClientSize = new System.Drawing.Size(931, 665);
			this.Controls.Add(this.uiPanel6);
			this.Name = "LANTEDEX342";
			this.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
			this.ShowTitle = true;
			this.Style = Sunny.UI.UIStyle.Custom;
			this.Symbol = 61716;
			this.Text = "Device Data";
			this.uiTabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.uiTabControl4.ResumeLayout(false);
			this.tabPage6.ResumeLayout(false);
			this.uiPanel4.ResumeLayout(false);
			this.uiPanel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiDataGridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiDataGridView4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.tabPage7.ResumeLayout(false);
			this.uiPanel5.ResumeLayout(false);
			this.uiPanel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiDataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiDataGridView3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
			this.tabPage9.ResumeLayout(false);
			this.uiTabControl2.ResumeLayout(false);
			this.tabPage14.ResumeLayout(false);
			this.uiGroupBox8.ResumeLayout(false);
			this.uiGroupBox8.PerformLayout();
			this.uiCheckBoxGroup11.ResumeLayout(false);
			this.uiGroupBox4.ResumeLayout(false);
			this.uiGroupBox4.PerformLayout();
			this.uiTabControlMenu1.ResumeLayout(false);
			this.tabPage11.ResumeLayout(false);
			this.uiPanel1.ResumeLayout(false);
			this.uiPanel1.PerformLayout();
			this.uiGroupBox9.ResumeLayout(false);
			this.uiGroupBox9.PerformLayout();
			this.uiIntegerUpDown13.ResumeLayout(false);
			this.tabPage13.ResumeLayout(false);
			this.uiPanel2.ResumeLayout(false);
			this.uiPanel3.ResumeLayout(false);
			this.uiPanel3.PerformLayout();
			this.uiGroupBox5.ResumeLayout(false);
			this.uiGroupBox5.PerformLayout();
			this.uiIntegerUpDown20.ResumeLayout(false);
			this.tabPage16.ResumeLayout(false);
			this.uiGroupBox14.ResumeLayout(false);
			this.uiGroupBox14.PerformLayout();
			this.uiGroupBox16.ResumeLayout(false);
			this.uiGroupBox16.PerformLayout();
			this.uiGroupBox15.ResumeLayout(false);
			this.uiGroupBox15.PerformLayout();
			this.tabPage15.ResumeLayout(false);
			this.uiGroupBox11.ResumeLayout(false);
			this.uiGroupBox11.PerformLayout();
			this.uiGroupBox12.ResumeLayout(false);
			this.uiGroupBox12.PerformLayout();
			this.uiGroupBox13.ResumeLayout(false);
			this.uiGroupBox13.PerformLayout();
			this.tabPage17.ResumeLayout(false);
			this.uiGroupBox17.ResumeLayout(false);
			this.uiGroupBox17.PerformLayout();
			this.uiGroupBox21.ResumeLayout(false);
			this.uiGroupBox21.PerformLayout();
			this.uiGroupBox20.ResumeLayout(false);
			this.uiGroupBox20.PerformLayout();
			this.uiGroupBox7.ResumeLayout(false);
			this.uiGroupBox7.PerformLayout();
			this.uiGroupBox18.ResumeLayout(false);
			this.uiGroupBox18.PerformLayout();
			this.uiGroupBox19.ResumeLayout(false);
			this.uiGroupBox19.PerformLayout();
			this.tabPage8.ResumeLayout(false);
			this.uiPanel7.ResumeLayout(false);
			this.uiGroupBox23.ResumeLayout(false);
			this.uiGroupBox23.PerformLayout();
			this.uiGroupBox22.ResumeLayout(false);
			this.uiGroupBox22.PerformLayout();
			this.uiGroupBox10.ResumeLayout(false);
			this.uiGroupBox6.ResumeLayout(false);
			this.uiGroupBox2.ResumeLayout(false);
			this.uiGroupBox2.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.uiTabControl3.ResumeLayout(false);
			this.tabPage12.ResumeLayout(false);
			this.uiCheckBoxGroup5.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.uiCheckBoxGroup6.ResumeLayout(false);
			this.uiCheckBoxGroup7.ResumeLayout(false);
			this.uiCheckBoxGroup4.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.uiGroupBox3.ResumeLayout(false);
			this.uiGroupBox3.PerformLayout();
			this.uiGroupBox1.ResumeLayout(false);
			this.tabPage10.ResumeLayout(false);
			this.tabPage10.PerformLayout();
			this.uiCheckBoxGroup12.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.uiCheckBoxGroup1.ResumeLayout(false);
			this.uiCheckBoxGroup2.ResumeLayout(false);
			this.uiPanel6.ResumeLayout(false);
			this.ResumeLayout(false);

		}
    }
}
