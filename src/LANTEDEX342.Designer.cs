using System;
using System.Windows.Forms;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX342
    {
        
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LANTEDEX342));
            // 
            // uiDataGridView4
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.uiDataGridView4.DefaultCellStyle = dataGridViewCellStyle4;
            this.uiDataGridView4.EnableHeadersVisualStyles = false;
            this.uiDataGridView4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDataGridView4.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiDataGridView4.Location = new System.Drawing.Point(17, 3);
            this.uiDataGridView4.Name = "uiDataGridView4";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uiDataGridView4.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.uiDataGridView4.RowHeadersWidth = CacheNum;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDataGridView4.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.uiDataGridView4.RowTemplate.Height = 23;
            this.uiDataGridView4.SelectedIndex = -1;
            this.uiDataGridView4.ShowGridLine = true;
            this.uiDataGridView4.Size = new System.Drawing.Size(746, 134);
            this.uiDataGridView4.Style = Sunny.UI.UIStyle.Custom;
            this.uiDataGridView4.TabIndex = 207;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = "Name";
            this.dataGridViewTextBoxColumn14.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.Width = 110;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.HeaderText = "Data";
            this.dataGridViewTextBoxColumn15.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.Width = 130;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "Name";
            this.dataGridViewTextBoxColumn16.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.Width = 110;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.HeaderText = "Data";
            this.dataGridViewTextBoxColumn17.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.Width = 130;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Name";
            this.Column8.MinimumWidth = 6;
            this.Column8.Name = "Column8";
            this.Column8.Width = 110;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Data";
            this.Column9.MinimumWidth = 6;
            this.Column9.Name = "Column9";
            this.Column9.Width = 130;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numericUpDown1.Font = new System.Drawing.Font("微软雅黑", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numericUpDown1.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown1.Location = new System.Drawing.Point(288, 518);
            this.numericUpDown1.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(64, 25);
            this.numericUpDown1.TabIndex = 195;
            this.numericUpDown1.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.uiPanel5);
            this.tabPage7.Location = new System.Drawing.Point(0, 40);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(931, 547);
            this.tabPage7.TabIndex = 1;
            this.tabPage7.Text = "Way2 Data";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // uiPanel5
            // 
            this.uiPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiPanel5.Controls.Add(this.checkBox1);
            this.uiPanel5.Controls.Add(this.uiSymbolButton18);
            this.uiPanel5.Controls.Add(this.uiDataGridView1);
            this.uiPanel5.Controls.Add(this.uiSymbolButton19);
            this.uiPanel5.Controls.Add(this.label1);
            this.uiPanel5.Controls.Add(this.uiDataGridView3);
            this.uiPanel5.Controls.Add(this.numericUpDown2);
            this.uiPanel5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel5.IsScaled = false;
            this.uiPanel5.Location = new System.Drawing.Point(2, -1);
            this.uiPanel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel5.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel5.Name = "uiPanel5";
            this.uiPanel5.Size = new System.Drawing.Size(927, 549);
            this.uiPanel5.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel5.TabIndex = 1;
            this.uiPanel5.Text = null;
            this.uiPanel5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox1.Location = new System.Drawing.Point(201, 524);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(85, 19);
            this.checkBox1.TabIndex = 209;
            this.checkBox1.Text = "timing ";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // uiSymbolButton18
            // 
            this.uiSymbolButton18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uiSymbolButton18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton18.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton18.IsScaled = false;
            this.uiSymbolButton18.Location = new System.Drawing.Point(792, 511);
            this.uiSymbolButton18.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton18.Name = "uiSymbolButton18";
            this.uiSymbolButton18.Radius = 35;
            this.uiSymbolButton18.Size = new System.Drawing.Size(134, 33);
            this.uiSymbolButton18.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton18.Symbol = 61484;
            this.uiSymbolButton18.TabIndex = 206;
            this.uiSymbolButton18.Text = "Remarks ";
            this.uiSymbolButton18.Click += new System.EventHandler(this.uiSymbolButton9_Click);
            // 
            // uiDataGridView1
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.uiDataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.uiDataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uiDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.uiDataGridView1.ColumnHeadersHeight = 32;
            this.uiDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.uiDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.uiDataGridView1.DefaultCellStyle = dataGridViewCellStyle9;
            this.uiDataGridView1.EnableHeadersVisualStyles = false;
            this.uiDataGridView1.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDataGridView1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiDataGridView1.Location = new System.Drawing.Point(15, 149);
            this.uiDataGridView1.Name = "uiDataGridView1";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uiDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.uiDataGridView1.RowHeadersWidth = CacheNum;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.uiDataGridView1.RowTemplate.Height = 23;
            this.uiDataGridView1.SelectedIndex = -1;
            this.uiDataGridView1.ShowGridLine = true;
            this.uiDataGridView1.Size = new System.Drawing.Size(911, 356);
            this.uiDataGridView1.Style = Sunny.UI.UIStyle.Custom;
            this.uiDataGridView1.TabIndex = 204;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Name";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 65;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Data";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 155;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Name";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 65;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Data";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 155;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Name";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 65;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Data";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 155;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Name";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 65;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "Data";
            this.dataGridViewTextBoxColumn8.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 155;
            // 
            // uiSymbolButton19
            // 
            this.uiSymbolButton19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uiSymbolButton19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton19.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton19.IsScaled = false;
            this.uiSymbolButton19.Location = new System.Drawing.Point(17, 513);
            this.uiSymbolButton19.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton19.Name = "uiSymbolButton19";
            this.uiSymbolButton19.Radius = 35;
            this.uiSymbolButton19.Size = new System.Drawing.Size(183, 33);
            this.uiSymbolButton19.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton19.Symbol = 61473;
            this.uiSymbolButton19.TabIndex = 190;
            this.uiSymbolButton19.Text = "Get Data";
            this.uiSymbolButton19.Click += new System.EventHandler(this.uiSymbolButton19_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(360, 528);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 15);
            this.label1.TabIndex = 194;
            this.label1.Text = "ms";
            // 
            // uiDataGridView3
            // 
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiDataGridView3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.uiDataGridView3.BackgroundColor = System.Drawing.Color.White;
            this.uiDataGridView3.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uiDataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.uiDataGridView3.ColumnHeadersHeight = 32;
            this.uiDataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.uiDataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn18});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.uiDataGridView3.DefaultCellStyle = dataGridViewCellStyle14;
            this.uiDataGridView3.EnableHeadersVisualStyles = false;
            this.uiDataGridView3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDataGridView3.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiDataGridView3.Location = new System.Drawing.Point(17, 3);
            this.uiDataGridView3.Name = "uiDataGridView3";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.uiDataGridView3.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.uiDataGridView3.RowHeadersWidth = CacheNum;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDataGridView3.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.uiDataGridView3.RowTemplate.Height = 23;
            this.uiDataGridView3.SelectedIndex = -1;
            this.uiDataGridView3.ShowGridLine = true;
            this.uiDataGridView3.Size = new System.Drawing.Size(746, 140);
            this.uiDataGridView3.Style = Sunny.UI.UIStyle.Custom;
            this.uiDataGridView3.TabIndex = 207;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "Name";
            this.dataGridViewTextBoxColumn9.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Width = 110;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "Data";
            this.dataGridViewTextBoxColumn10.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Width = 130;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "Name";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Width = 110;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "Data";
            this.dataGridViewTextBoxColumn12.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.Width = 130;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "Name";
            this.dataGridViewTextBoxColumn13.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.Width = 110;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.HeaderText = "Data";
            this.dataGridViewTextBoxColumn18.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.Width = 130;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numericUpDown2.Font = new System.Drawing.Font("微软雅黑", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numericUpDown2.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown2.Location = new System.Drawing.Point(288, 518);
            this.numericUpDown2.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(64, 25);
            this.numericUpDown2.TabIndex = 195;
            this.numericUpDown2.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.tabPage9.Controls.Add(this.uiTabControl2);
            this.tabPage9.Location = new System.Drawing.Point(0, 40);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(200, 60);
            this.tabPage9.TabIndex = 4;
            this.tabPage9.Text = "Data Setup";
            // 
            // uiTabControl2
            // 
            this.uiTabControl2.Controls.Add(this.tabPage14);
            this.uiTabControl2.Controls.Add(this.tabPage16);
            this.uiTabControl2.Controls.Add(this.tabPage15);
            this.uiTabControl2.Controls.Add(this.tabPage17);
            this.uiTabControl2.Controls.Add(this.tabPage8);
            this.uiTabControl2.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.uiTabControl2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTabControl2.ItemSize = new System.Drawing.Size(100, 30);
            this.uiTabControl2.Location = new System.Drawing.Point(0, 0);
            this.uiTabControl2.MainPage = "";
            this.uiTabControl2.Name = "uiTabControl2";
            this.uiTabControl2.SelectedIndex = 0;
            this.uiTabControl2.Size = new System.Drawing.Size(931, 587);
            this.uiTabControl2.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.uiTabControl2.Style = Sunny.UI.UIStyle.Custom;
            this.uiTabControl2.TabIndex = 153;
            this.uiTabControl2.SelectedIndexChanged += new System.EventHandler(this.uiTabControl2_SelectedIndexChanged);
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.uiGroupBox8);
            this.tabPage14.Location = new System.Drawing.Point(0, 30);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Size = new System.Drawing.Size(931, 557);
            this.tabPage14.TabIndex = 6;
            this.tabPage14.Text = "Page 1";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox8
            // 
            this.uiGroupBox8.Controls.Add(this.uiCheckBoxGroup11);
            this.uiGroupBox8.Controls.Add(this.uiGroupBox4);
            this.uiGroupBox8.Controls.Add(this.uiTabControlMenu1);
            this.uiGroupBox8.Controls.Add(this.label228);
            this.uiGroupBox8.Controls.Add(this.label229);
            this.uiGroupBox8.Controls.Add(this.uiIntegerUpDown108);
            this.uiGroupBox8.Controls.Add(this.uiSymbolButton127);
            this.uiGroupBox8.Controls.Add(this.label230);
            this.uiGroupBox8.Controls.Add(this.uiSymbolButton128);
            this.uiGroupBox8.Controls.Add(this.uiIntegerUpDown109);
            this.uiGroupBox8.Controls.Add(this.label231);
            this.uiGroupBox8.Controls.Add(this.label232);
            this.uiGroupBox8.Controls.Add(this.label233);
            this.uiGroupBox8.Controls.Add(this.uiIntegerUpDown110);
            this.uiGroupBox8.Controls.Add(this.uiSymbolButton130);
            this.uiGroupBox8.Controls.Add(this.label236);
            this.uiGroupBox8.Controls.Add(this.uiSymbolButton131);
            this.uiGroupBox8.Controls.Add(this.uiIntegerUpDown112);
            this.uiGroupBox8.Controls.Add(this.label237);
            this.uiGroupBox8.Controls.Add(this.label238);
            this.uiGroupBox8.Controls.Add(this.label239);
            this.uiGroupBox8.Controls.Add(this.uiIntegerUpDown113);
            this.uiGroupBox8.Controls.Add(this.uiSymbolButton132);
            this.uiGroupBox8.Controls.Add(this.label240);
            this.uiGroupBox8.Controls.Add(this.uiSymbolButton133);
            this.uiGroupBox8.Controls.Add(this.uiIntegerUpDown114);
            this.uiGroupBox8.Controls.Add(this.label241);
            this.uiGroupBox8.Controls.Add(this.label242);
            this.uiGroupBox8.Controls.Add(this.label243);
            this.uiGroupBox8.Controls.Add(this.uiIntegerUpDown115);
            this.uiGroupBox8.Controls.Add(this.uiSymbolButton134);
            this.uiGroupBox8.Controls.Add(this.label244);
            this.uiGroupBox8.Controls.Add(this.uiSymbolButton135);
            this.uiGroupBox8.Controls.Add(this.uiIntegerUpDown116);
            this.uiGroupBox8.Controls.Add(this.label245);
            this.uiGroupBox8.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox8.IsScaled = false;
            this.uiGroupBox8.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox8.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox8.Name = "uiGroupBox8";
            this.uiGroupBox8.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiGroupBox8.Size = new System.Drawing.Size(931, 562);
            this.uiGroupBox8.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox8.TabIndex = 233;
            this.uiGroupBox8.Text = null;
            this.uiGroupBox8.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.uiGroupBox8.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.uiGroupBox8.TitleInterval = 0;
            this.uiGroupBox8.TitleTop = 0;
            // 
            // uiCheckBoxGroup11
            // 
            this.uiCheckBoxGroup11.ColumnCount = 4;
            this.uiCheckBoxGroup11.Controls.Add(this.uiSymbolButton12);
            this.uiCheckBoxGroup11.Controls.Add(this.uiSymbolButton11);
            this.uiCheckBoxGroup11.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiCheckBoxGroup11.IsScaled = false;
            this.uiCheckBoxGroup11.Items.AddRange(new object[] {
            "Level 1",
            "Level 2"});
            this.uiCheckBoxGroup11.ItemSize = new System.Drawing.Size(120, 30);
            this.uiCheckBoxGroup11.Location = new System.Drawing.Point(4, 5);
            this.uiCheckBoxGroup11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiCheckBoxGroup11.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiCheckBoxGroup11.Name = "uiCheckBoxGroup11";
            this.uiCheckBoxGroup11.Padding = new System.Windows.Forms.Padding(0, 26, 0, 0);
            this.uiCheckBoxGroup11.SelectedIndexes = ((System.Collections.Generic.List<int>)(resources.GetObject("uiCheckBoxGroup11.SelectedIndexes")));
            this.uiCheckBoxGroup11.Size = new System.Drawing.Size(251, 121);
            this.uiCheckBoxGroup11.Style = Sunny.UI.UIStyle.Custom;
            this.uiCheckBoxGroup11.TabIndex = 502;
            this.uiCheckBoxGroup11.Text = "Level  option";
            this.uiCheckBoxGroup11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiCheckBoxGroup11.TitleTop = 10;
            // 
            // uiSymbolButton12
            // 
            this.uiSymbolButton12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton12.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton12.IsScaled = false;
            this.uiSymbolButton12.Location = new System.Drawing.Point(131, 81);
            this.uiSymbolButton12.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton12.Name = "uiSymbolButton12";
            this.uiSymbolButton12.Radius = CacheNum;
            this.uiSymbolButton12.Size = new System.Drawing.Size(96, 28);
            this.uiSymbolButton12.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton12.Symbol = 64;
            this.uiSymbolButton12.TabIndex = 457;
            this.uiSymbolButton12.Text = "Set";
            this.uiSymbolButton12.Click += new System.EventHandler(this.uiSymbolButton12_Click);
            // 
            // uiSymbolButton11
            // 
            this.uiSymbolButton11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton11.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton11.IsScaled = false;
            this.uiSymbolButton11.Location = new System.Drawing.Point(3, 81);
            this.uiSymbolButton11.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton11.Name = "uiSymbolButton11";
            this.uiSymbolButton11.Radius = CacheNum;
            this.uiSymbolButton11.Size = new System.Drawing.Size(96, 28);
            this.uiSymbolButton11.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton11.Symbol = 61473;
            this.uiSymbolButton11.TabIndex = 455;
            this.uiSymbolButton11.Text = "Get";
            this.uiSymbolButton11.Click += new System.EventHandler(this.uiSymbolButton11_Click);
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.uiSymbolButton39);
            this.uiGroupBox4.Controls.Add(this.uiSymbolButton38);
            this.uiGroupBox4.Controls.Add(this.uiIntegerUpDown2);
            this.uiGroupBox4.Controls.Add(this.uiLabel3);
            this.uiGroupBox4.Controls.Add(this.uiDoubleUpDown4);
            this.uiGroupBox4.Controls.Add(this.uiLabel4);
            this.uiGroupBox4.Controls.Add(this.uiScrollingText6);
            this.uiGroupBox4.Controls.Add(this.uiLabel15);
            this.uiGroupBox4.Controls.Add(this.uiIntegerUpDown4);
            this.uiGroupBox4.Controls.Add(this.uiLabel9);
            this.uiGroupBox4.Controls.Add(this.uiDoubleUpDown3);
            this.uiGroupBox4.Controls.Add(this.uiScrollingText7);
            this.uiGroupBox4.Controls.Add(this.uiLabel6);
            this.uiGroupBox4.Controls.Add(this.uiLabel19);
            this.uiGroupBox4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox4.IsScaled = false;
            this.uiGroupBox4.Location = new System.Drawing.Point(264, 5);
            this.uiGroupBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox4.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Padding = new System.Windows.Forms.Padding(0, 26, 0, 0);
            this.uiGroupBox4.Size = new System.Drawing.Size(663, 121);
            this.uiGroupBox4.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox4.TabIndex = 501;
            this.uiGroupBox4.Text = "Set Voltage";
            this.uiGroupBox4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiGroupBox4.TitleTop = 10;
            // 
            // uiSymbolButton39
            // 
            this.uiSymbolButton39.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton39.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton39.IsScaled = false;
            this.uiSymbolButton39.Location = new System.Drawing.Point(510, 88);
            this.uiSymbolButton39.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton39.Name = "uiSymbolButton39";
            this.uiSymbolButton39.Radius = CacheNum;
            this.uiSymbolButton39.Size = new System.Drawing.Size(96, 28);
            this.uiSymbolButton39.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton39.Symbol = 64;
            this.uiSymbolButton39.TabIndex = 499;
            this.uiSymbolButton39.Text = "Set";
            this.uiSymbolButton39.Click += new System.EventHandler(this.uiSymbolButton39_Click);
            // 
            // uiSymbolButton38
            // 
            this.uiSymbolButton38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton38.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton38.IsScaled = false;
            this.uiSymbolButton38.Location = new System.Drawing.Point(510, 41);
            this.uiSymbolButton38.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton38.Name = "uiSymbolButton38";
            this.uiSymbolButton38.Radius = CacheNum;
            this.uiSymbolButton38.Size = new System.Drawing.Size(96, 28);
            this.uiSymbolButton38.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton38.Symbol = 61473;
            this.uiSymbolButton38.TabIndex = 499;
            this.uiSymbolButton38.Text = "Get";
            this.uiSymbolButton38.Click += new System.EventHandler(this.uiSymbolButton38_Click);
            // 
            // uiIntegerUpDown2
            // 
            this.uiIntegerUpDown2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown2.IsScaled = false;
            this.uiIntegerUpDown2.Location = new System.Drawing.Point(338, 84);
            this.uiIntegerUpDown2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown2.Maximum = 65535;
            this.uiIntegerUpDown2.Minimum = 0;
            this.uiIntegerUpDown2.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown2.Name = "uiIntegerUpDown2";
            this.uiIntegerUpDown2.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown2.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown2.TabIndex = 438;
            this.uiIntegerUpDown2.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel3
            // 
            this.uiLabel3.AutoSize = true;
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiLabel3.IsScaled = false;
            this.uiLabel3.Location = new System.Drawing.Point(206, 17);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(58, 24);
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.TabIndex = 418;
            this.uiLabel3.Text = "Value\r\n";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiDoubleUpDown4
            // 
            this.uiDoubleUpDown4.Decimal = 2;
            this.uiDoubleUpDown4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDoubleUpDown4.IsScaled = false;
            this.uiDoubleUpDown4.Location = new System.Drawing.Point(183, 85);
            this.uiDoubleUpDown4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDoubleUpDown4.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiDoubleUpDown4.Name = "uiDoubleUpDown4";
            this.uiDoubleUpDown4.Size = new System.Drawing.Size(116, 29);
            this.uiDoubleUpDown4.Style = Sunny.UI.UIStyle.Custom;
            this.uiDoubleUpDown4.TabIndex = 444;
            this.uiDoubleUpDown4.Text = "uiDoubleUpDown4";
            this.uiDoubleUpDown4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiDoubleUpDown4.Value = 0D;
            // 
            // uiLabel4
            // 
            this.uiLabel4.AutoSize = true;
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiLabel4.IsScaled = false;
            this.uiLabel4.Location = new System.Drawing.Point(343, 15);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(119, 24);
            this.uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel4.TabIndex = 419;
            this.uiLabel4.Text = "Time Setting";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel4.Click += new System.EventHandler(this.uiLabel4_Click);
            // 
            // uiScrollingText6
            // 
            this.uiScrollingText6.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText6.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText6.IsScaled = false;
            this.uiScrollingText6.Location = new System.Drawing.Point(11, 39);
            this.uiScrollingText6.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText6.Name = "uiScrollingText6";
            this.uiScrollingText6.Size = new System.Drawing.Size(165, 35);
            this.uiScrollingText6.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText6.TabIndex = 430;
            this.uiScrollingText6.Text = "Voltage HI";
            // 
            // uiLabel15
            // 
            this.uiLabel15.AutoSize = true;
            this.uiLabel15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel15.IsScaled = false;
            this.uiLabel15.Location = new System.Drawing.Point(465, 94);
            this.uiLabel15.Name = "uiLabel15";
            this.uiLabel15.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel15.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel15.TabIndex = 442;
            this.uiLabel15.Text = "ms";
            this.uiLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown4
            // 
            this.uiIntegerUpDown4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown4.IsScaled = false;
            this.uiIntegerUpDown4.Location = new System.Drawing.Point(337, 41);
            this.uiIntegerUpDown4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown4.Maximum = 65535;
            this.uiIntegerUpDown4.Minimum = 0;
            this.uiIntegerUpDown4.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown4.Name = "uiIntegerUpDown4";
            this.uiIntegerUpDown4.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown4.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown4.TabIndex = 429;
            this.uiIntegerUpDown4.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel9
            // 
            this.uiLabel9.AutoSize = true;
            this.uiLabel9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel9.IsScaled = false;
            this.uiLabel9.Location = new System.Drawing.Point(306, 50);
            this.uiLabel9.Name = "uiLabel9";
            this.uiLabel9.Size = new System.Drawing.Size(19, CacheNum);
            this.uiLabel9.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel9.TabIndex = 432;
            this.uiLabel9.Text = "V";
            this.uiLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiDoubleUpDown3
            // 
            this.uiDoubleUpDown3.Decimal = 2;
            this.uiDoubleUpDown3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDoubleUpDown3.IsScaled = false;
            this.uiDoubleUpDown3.Location = new System.Drawing.Point(183, 41);
            this.uiDoubleUpDown3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDoubleUpDown3.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiDoubleUpDown3.Name = "uiDoubleUpDown3";
            this.uiDoubleUpDown3.Size = new System.Drawing.Size(116, 29);
            this.uiDoubleUpDown3.Style = Sunny.UI.UIStyle.Custom;
            this.uiDoubleUpDown3.TabIndex = 435;
            this.uiDoubleUpDown3.Text = "uiDoubleUpDown3";
            this.uiDoubleUpDown3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiDoubleUpDown3.Value = 0D;
            // 
            // uiScrollingText7
            // 
            this.uiScrollingText7.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText7.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText7.IsScaled = false;
            this.uiScrollingText7.Location = new System.Drawing.Point(11, 83);
            this.uiScrollingText7.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText7.Name = "uiScrollingText7";
            this.uiScrollingText7.Size = new System.Drawing.Size(165, 35);
            this.uiScrollingText7.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText7.TabIndex = 439;
            this.uiScrollingText7.Text = "Voltage  LOW";
            // 
            // uiLabel6
            // 
            this.uiLabel6.AutoSize = true;
            this.uiLabel6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel6.IsScaled = false;
            this.uiLabel6.Location = new System.Drawing.Point(464, 54);
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel6.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel6.TabIndex = 433;
            this.uiLabel6.Text = "ms";
            this.uiLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel19
            // 
            this.uiLabel19.AutoSize = true;
            this.uiLabel19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel19.IsScaled = false;
            this.uiLabel19.Location = new System.Drawing.Point(306, 94);
            this.uiLabel19.Name = "uiLabel19";
            this.uiLabel19.Size = new System.Drawing.Size(19, CacheNum);
            this.uiLabel19.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel19.TabIndex = 441;
            this.uiLabel19.Text = "V";
            this.uiLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTabControlMenu1
            // 
            this.uiTabControlMenu1.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.uiTabControlMenu1.Controls.Add(this.tabPage11);
            this.uiTabControlMenu1.Controls.Add(this.tabPage13);
            this.uiTabControlMenu1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.uiTabControlMenu1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTabControlMenu1.ItemSize = new System.Drawing.Size(40, 70);
            this.uiTabControlMenu1.Location = new System.Drawing.Point(0, 131);
            this.uiTabControlMenu1.Multiline = true;
            this.uiTabControlMenu1.Name = "uiTabControlMenu1";
            this.uiTabControlMenu1.SelectedIndex = 0;
            this.uiTabControlMenu1.Size = new System.Drawing.Size(931, 428);
            this.uiTabControlMenu1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.uiTabControlMenu1.Style = Sunny.UI.UIStyle.Custom;
            this.uiTabControlMenu1.TabIndex = 499;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.uiPanel1);
            this.tabPage11.Location = new System.Drawing.Point(71, 0);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Size = new System.Drawing.Size(860, 428);
            this.tabPage11.TabIndex = 0;
            this.tabPage11.Text = "Way1";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // uiPanel1
            // 
            this.uiPanel1.Controls.Add(this.uiLabel128);
            this.uiPanel1.Controls.Add(this.uiIntegerUpDown70);
            this.uiPanel1.Controls.Add(this.uiScrollingText1);
            this.uiPanel1.Controls.Add(this.uiScrollingText73);
            this.uiPanel1.Controls.Add(this.uiScrollingText9);
            this.uiPanel1.Controls.Add(this.uiRadioButtonGroup19);
            this.uiPanel1.Controls.Add(this.uiScrollingText43);
            this.uiPanel1.Controls.Add(this.uiScrollingText8);
            this.uiPanel1.Controls.Add(this.uiScrollingText2);
            this.uiPanel1.Controls.Add(this.uiCheckBoxGroup10);
            this.uiPanel1.Controls.Add(this.uiGroupBox9);
            this.uiPanel1.Controls.Add(this.uiIntegerUpDown9);
            this.uiPanel1.Controls.Add(this.uiIntegerUpDown15);
            this.uiPanel1.Controls.Add(this.uiIntegerUpDown13);
            this.uiPanel1.Controls.Add(this.uiLabel30);
            this.uiPanel1.Controls.Add(this.uiLabel28);
            this.uiPanel1.Controls.Add(this.uiIntegerUpDown7);
            this.uiPanel1.Controls.Add(this.uiLabel27);
            this.uiPanel1.Controls.Add(this.uiSymbolButton20);
            this.uiPanel1.Controls.Add(this.uiLabel25);
            this.uiPanel1.Controls.Add(this.uiSymbolButton17);
        }
    }
}
