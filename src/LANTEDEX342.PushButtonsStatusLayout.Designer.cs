using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Sunny.UI.Demo
{
    partial class LANTEDEX342
    {
        /// <summary>
        /// 设计器必需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容.
        /// </summary>
        private void InitializeComponentPart13()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LANTEDEX342));


            this.uiLabel108.Location = new System.Drawing.Point(628, 157);
            this.uiLabel108.Name = "uiLabel108";
            this.uiLabel108.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel108.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel108.TabIndex = 528;
            this.uiLabel108.Text = "ms";
            this.uiLabel108.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel105
            // 
            this.uiLabel105.AutoSize = true;
            this.uiLabel105.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel105.IsScaled = false;
            this.uiLabel105.Location = new System.Drawing.Point(628, 106);
            this.uiLabel105.Name = "uiLabel105";
            this.uiLabel105.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel105.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel105.TabIndex = 528;
            this.uiLabel105.Text = "ms";
            this.uiLabel105.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown38
            // 
            this.uiIntegerUpDown38.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown38.IsScaled = false;
            this.uiIntegerUpDown38.Location = new System.Drawing.Point(492, 147);
            this.uiIntegerUpDown38.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown38.Maximum = 65535;
            this.uiIntegerUpDown38.Minimum = 0;
            this.uiIntegerUpDown38.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown38.Name = "uiIntegerUpDown38";
            this.uiIntegerUpDown38.Size = new System.Drawing.Size(129, 30);
            this.uiIntegerUpDown38.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown38.TabIndex = 527;
            this.uiIntegerUpDown38.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown38.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown35
            // 
            this.uiIntegerUpDown35.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown35.IsScaled = false;
            this.uiIntegerUpDown35.Location = new System.Drawing.Point(492, 96);
            this.uiIntegerUpDown35.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown35.Maximum = 65535;
            this.uiIntegerUpDown35.Minimum = 0;
            this.uiIntegerUpDown35.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown35.Name = "uiIntegerUpDown35";
            this.uiIntegerUpDown35.Size = new System.Drawing.Size(129, 30);
            this.uiIntegerUpDown35.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown35.TabIndex = 527;
            this.uiIntegerUpDown35.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown35.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel109
            // 
            this.uiLabel109.AutoSize = true;
            this.uiLabel109.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel109.IsScaled = false;
            this.uiLabel109.Location = new System.Drawing.Point(455, 157);
            this.uiLabel109.Name = "uiLabel109";
            this.uiLabel109.Size = new System.Drawing.Size(16, CacheNum);
            this.uiLabel109.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel109.TabIndex = 526;
            this.uiLabel109.Text = "s";
            this.uiLabel109.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel106
            // 
            this.uiLabel106.AutoSize = true;
            this.uiLabel106.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel106.IsScaled = false;
            this.uiLabel106.Location = new System.Drawing.Point(455, 106);
            this.uiLabel106.Name = "uiLabel106";
            this.uiLabel106.Size = new System.Drawing.Size(16, CacheNum);
            this.uiLabel106.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel106.TabIndex = 526;
            this.uiLabel106.Text = "s";
            this.uiLabel106.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown40
            // 
            this.uiIntegerUpDown40.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown40.IsScaled = false;
            this.uiIntegerUpDown40.Location = new System.Drawing.Point(319, 147);
            this.uiIntegerUpDown40.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown40.Maximum = 65535;
            this.uiIntegerUpDown40.Minimum = 0;
            this.uiIntegerUpDown40.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown40.Name = "uiIntegerUpDown40";
            this.uiIntegerUpDown40.Size = new System.Drawing.Size(129, 30);
            this.uiIntegerUpDown40.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown40.TabIndex = 525;
            this.uiIntegerUpDown40.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown40.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel110
            // 
            this.uiLabel110.AutoSize = true;
            this.uiLabel110.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel110.IsScaled = false;
            this.uiLabel110.Location = new System.Drawing.Point(271, 157);
            this.uiLabel110.Name = "uiLabel110";
            this.uiLabel110.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel110.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel110.TabIndex = 523;
            this.uiLabel110.Text = "ms";
            this.uiLabel110.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown36
            // 
            this.uiIntegerUpDown36.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown36.IsScaled = false;
            this.uiIntegerUpDown36.Location = new System.Drawing.Point(319, 96);
            this.uiIntegerUpDown36.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown36.Maximum = 65535;
            this.uiIntegerUpDown36.Minimum = 0;
            this.uiIntegerUpDown36.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown36.Name = "uiIntegerUpDown36";
            this.uiIntegerUpDown36.Size = new System.Drawing.Size(129, 30);
            this.uiIntegerUpDown36.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown36.TabIndex = 525;
            this.uiIntegerUpDown36.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown36.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown41
            // 
            this.uiIntegerUpDown41.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown41.IsScaled = false;
            this.uiIntegerUpDown41.Location = new System.Drawing.Point(135, 147);
            this.uiIntegerUpDown41.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown41.Maximum = 65535;
            this.uiIntegerUpDown41.Minimum = 0;
            this.uiIntegerUpDown41.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown41.Name = "uiIntegerUpDown41";
            this.uiIntegerUpDown41.Size = new System.Drawing.Size(129, 30);
            this.uiIntegerUpDown41.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown41.TabIndex = 522;
            this.uiIntegerUpDown41.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown41.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel107
            // 
            this.uiLabel107.AutoSize = true;
            this.uiLabel107.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel107.IsScaled = false;
            this.uiLabel107.Location = new System.Drawing.Point(271, 106);
            this.uiLabel107.Name = "uiLabel107";
            this.uiLabel107.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel107.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel107.TabIndex = 523;
            this.uiLabel107.Text = "ms";
            this.uiLabel107.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiScrollingText61
            // 
            this.uiScrollingText61.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText61.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText61.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText61.IsScaled = false;
            this.uiScrollingText61.Location = new System.Drawing.Point(3, 147);
            this.uiScrollingText61.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText61.Name = "uiScrollingText61";
            this.uiScrollingText61.Size = new System.Drawing.Size(115, 30);
            this.uiScrollingText61.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText61.TabIndex = 524;
            this.uiScrollingText61.Text = "PB3";
            // 
            // uiIntegerUpDown37
            // 
            this.uiIntegerUpDown37.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown37.IsScaled = false;
            this.uiIntegerUpDown37.Location = new System.Drawing.Point(135, 96);
            this.uiIntegerUpDown37.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown37.Maximum = 65535;
            this.uiIntegerUpDown37.Minimum = 0;
            this.uiIntegerUpDown37.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown37.Name = "uiIntegerUpDown37";
            this.uiIntegerUpDown37.Size = new System.Drawing.Size(129, 30);
            this.uiIntegerUpDown37.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown37.TabIndex = 522;
            this.uiIntegerUpDown37.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown37.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiScrollingText59
            // 
            this.uiScrollingText59.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText59.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText59.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText59.IsScaled = false;
            this.uiScrollingText59.Location = new System.Drawing.Point(3, 96);
            this.uiScrollingText59.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText59.Name = "uiScrollingText59";
            this.uiScrollingText59.Size = new System.Drawing.Size(115, 30);
            this.uiScrollingText59.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText59.TabIndex = 524;
            this.uiScrollingText59.Text = "PB2";
            // 
            // uiLabel104
            // 
            this.uiLabel104.AutoSize = true;
            this.uiLabel104.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel104.IsScaled = false;
            this.uiLabel104.Location = new System.Drawing.Point(628, 61);
            this.uiLabel104.Name = "uiLabel104";
            this.uiLabel104.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel104.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel104.TabIndex = 521;
            this.uiLabel104.Text = "ms";
            this.uiLabel104.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiSymbolButton46
            // 
            this.uiSymbolButton46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton46.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton46.IsScaled = false;
            this.uiSymbolButton46.Location = new System.Drawing.Point(538, 396);
            this.uiSymbolButton46.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton46.Name = "uiSymbolButton46";
            this.uiSymbolButton46.Radius = CacheNum;
            this.uiSymbolButton46.Size = new System.Drawing.Size(120, 28);
            this.uiSymbolButton46.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton46.Symbol = 64;
            this.uiSymbolButton46.TabIndex = 517;
            this.uiSymbolButton46.Text = "Set";
            this.uiSymbolButton46.Click += new System.EventHandler(this.uiSymbolButton46_Click);
            // 
            // uiSymbolButton47
            // 
            this.uiSymbolButton47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton47.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton47.IsScaled = false;
            this.uiSymbolButton47.Location = new System.Drawing.Point(364, 396);
            this.uiSymbolButton47.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton47.Name = "uiSymbolButton47";
            this.uiSymbolButton47.Radius = CacheNum;
            this.uiSymbolButton47.Size = new System.Drawing.Size(127, 28);
            this.uiSymbolButton47.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton47.Symbol = 61473;
            this.uiSymbolButton47.TabIndex = 517;
            this.uiSymbolButton47.Text = "Get";
            this.uiSymbolButton47.Click += new System.EventHandler(this.uiSymbolButton47_Click);
            // 
            // uiIntegerUpDown34
            // 
            this.uiIntegerUpDown34.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown34.IsScaled = false;
            this.uiIntegerUpDown34.Location = new System.Drawing.Point(492, 51);
            this.uiIntegerUpDown34.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown34.Maximum = 65535;
            this.uiIntegerUpDown34.Minimum = 0;
            this.uiIntegerUpDown34.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown34.Name = "uiIntegerUpDown34";
            this.uiIntegerUpDown34.Size = new System.Drawing.Size(129, 30);
            this.uiIntegerUpDown34.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown34.TabIndex = 520;
            this.uiIntegerUpDown34.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown34.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel103
            // 
            this.uiLabel103.AutoSize = true;
            this.uiLabel103.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel103.IsScaled = false;
            this.uiLabel103.Location = new System.Drawing.Point(455, 61);
            this.uiLabel103.Name = "uiLabel103";
            this.uiLabel103.Size = new System.Drawing.Size(16, CacheNum);
            this.uiLabel103.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel103.TabIndex = 519;
            this.uiLabel103.Text = "s";
            this.uiLabel103.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown33
            // 
            this.uiIntegerUpDown33.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown33.IsScaled = false;
            this.uiIntegerUpDown33.Location = new System.Drawing.Point(319, 51);
            this.uiIntegerUpDown33.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown33.Maximum = 65535;
            this.uiIntegerUpDown33.Minimum = 0;
            this.uiIntegerUpDown33.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown33.Name = "uiIntegerUpDown33";
            this.uiIntegerUpDown33.Size = new System.Drawing.Size(129, 30);
            this.uiIntegerUpDown33.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown33.TabIndex = 518;
            this.uiIntegerUpDown33.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown33.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel102
            // 
            this.uiLabel102.AutoSize = true;
            this.uiLabel102.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel102.IsScaled = false;
            this.uiLabel102.Location = new System.Drawing.Point(271, 61);
            this.uiLabel102.Name = "uiLabel102";
            this.uiLabel102.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel102.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel102.TabIndex = 515;
            this.uiLabel102.Text = "ms";
            this.uiLabel102.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown32
            // 
            this.uiIntegerUpDown32.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown32.IsScaled = false;
            this.uiIntegerUpDown32.Location = new System.Drawing.Point(135, 51);
            this.uiIntegerUpDown32.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown32.Maximum = 65535;
            this.uiIntegerUpDown32.Minimum = 0;
            this.uiIntegerUpDown32.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown32.Name = "uiIntegerUpDown32";
            this.uiIntegerUpDown32.Size = new System.Drawing.Size(129, 30);
            this.uiIntegerUpDown32.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown32.TabIndex = 504;
            this.uiIntegerUpDown32.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown32.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiScrollingText60
            // 
            this.uiScrollingText60.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText60.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText60.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText60.IsScaled = false;
            this.uiScrollingText60.Location = new System.Drawing.Point(3, 51);
            this.uiScrollingText60.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText60.Name = "uiScrollingText60";
            this.uiScrollingText60.Size = new System.Drawing.Size(115, 30);
            this.uiScrollingText60.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText60.TabIndex = 515;
            this.uiScrollingText60.Text = "PB1";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.uiTabControl3);
            this.tabPage4.Location = new System.Drawing.Point(0, 40);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(200, 60);
            this.tabPage4.TabIndex = 7;
            this.tabPage4.Text = "Status";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // uiTabControl3
            // 
            this.uiTabControl3.Controls.Add(this.tabPage12);
            this.uiTabControl3.Controls.Add(this.tabPage5);
            this.uiTabControl3.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.uiTabControl3.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTabControl3.ItemSize = new System.Drawing.Size(140, 35);
            this.uiTabControl3.Location = new System.Drawing.Point(0, 0);
            this.uiTabControl3.MainPage = "";
            this.uiTabControl3.Name = "uiTabControl3";
            this.uiTabControl3.SelectedIndex = 0;
            this.uiTabControl3.Size = new System.Drawing.Size(1328, 587);
            this.uiTabControl3.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.uiTabControl3.Style = Sunny.UI.UIStyle.Custom;
            this.uiTabControl3.TabIndex = 216;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.uiCheckBoxGroup5);
            this.tabPage12.Location = new System.Drawing.Point(0, 35);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Size = new System.Drawing.Size(1328, 552);
            this.tabPage12.TabIndex = 1;
            this.tabPage12.Text = "Virtual output";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // uiCheckBoxGroup5
            // 
            this.uiCheckBoxGroup5.ColumnCount = 8;
            this.uiCheckBoxGroup5.ColumnInterval = 1;
            this.uiCheckBoxGroup5.Controls.Add(this.uiSymbolButton62);
            this.uiCheckBoxGroup5.Controls.Add(this.uiSymbolButton7);
            this.uiCheckBoxGroup5.Controls.Add(this.uiSymbolButton6);
            this.uiCheckBoxGroup5.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiCheckBoxGroup5.IsScaled = false;
            this.uiCheckBoxGroup5.Items.AddRange(new object[] {
            "FVO 1",
            "FVO 2",
            "FVO 3",
            "FVO 4",
            "FVO 5",
            "FVO 6",
            "FVO 7",
            "FVO 8",
            "FVO 9",
            "FVO 10",
            "FVO 11",
            "FVO 12",
            "FVO 13",
            "FVO 14",
            "FVO 15",
            "FVO 16",
            "FVO 17",
            "FVO 18",
            "FVO 19",
            "FVO 20",
            "FVO 21",
            "FVO 22",
            "FVO 23",
            "FVO 24",
            "FVO 25",
            "FVO 26",
            "FVO 27",
            "FVO 28",
            "FVO 29",
            "FVO 30",
            "FVO 31",
            "FVO 32",
            "FVO 33",
            "FVO 34",
            "FVO 35",
            "FVO 36",
            "FVO 37",
            "FVO 38",
            "FVO 39",
            "FVO 40",
            "FVO 41",
            "FVO 42",
            "FVO 43",
            "FVO 44",
            "FVO 45",
            "FVO 46",
            "FVO 47",
            "FVO 48",
            "FVO 49",
            "FVO 50",
            "FVO 51",
            "FVO 52",
            "FVO 53",
            "FVO 54",
            "FVO 55",
            "FVO 56",
            "FVO 57",
            "FVO 58",
            "FVO 59",
            "FVO 60",
            "FVO 61",
            "FVO 62",
            "FVO 63",
            "FVO 64",
            "FVO 65",
            "FVO 66",
            "FVO 67",
            "FVO 68",
            "FVO 69",
            "FVO 70",
            "FVO 71",
            "FVO 72",
            "FVO 73",
            "FVO 74",
            "FVO 75",
            "FVO 76",
            "FVO 77",
            "FVO 78",
            "FVO 79",
            "FVO 80",
            "FVO 81",
            "FVO 82",
            "FVO 83"});
            this.uiCheckBoxGroup5.ItemSize = new System.Drawing.Size(110, 40);
            this.uiCheckBoxGroup5.Location = new System.Drawing.Point(0, 0);
            this.uiCheckBoxGroup5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiCheckBoxGroup5.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiCheckBoxGroup5.Name = "uiCheckBoxGroup5";
            this.uiCheckBoxGroup5.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiCheckBoxGroup5.Radius = 10;
            this.uiCheckBoxGroup5.SelectedIndexes = ((System.Collections.Generic.List<int>)(resources.GetObject("uiCheckBoxGroup5.SelectedIndexes")));
            this.uiCheckBoxGroup5.Size = new System.Drawing.Size(931, 555);
            this.uiCheckBoxGroup5.StartPos = new System.Drawing.Point(CacheNum, CacheNum);
            this.uiCheckBoxGroup5.Style = Sunny.UI.UIStyle.Custom;
            this.uiCheckBoxGroup5.TabIndex = 215;
            this.uiCheckBoxGroup5.Text = "Virtual Output State";
            this.uiCheckBoxGroup5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiCheckBoxGroup5.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.uiCheckBoxGroup5.ValueChanged += new Sunny.UI.UICheckBoxGroup.OnValueChanged(this.uiCheckBoxGroup5_ValueChanged);
            // 
            // uiSymbolButton62
            // 
            this.uiSymbolButton62.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton62.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton62.IsScaled = false;
            this.uiSymbolButton62.Location = new System.Drawing.Point(682, 494);
            this.uiSymbolButton62.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton62.Name = "uiSymbolButton62";
            this.uiSymbolButton62.Radius = 35;
            this.uiSymbolButton62.Size = new System.Drawing.Size(203, 33);
            this.uiSymbolButton62.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton62.Symbol = 61546;
            this.uiSymbolButton62.TabIndex = 345;
            this.uiSymbolButton62.Text = "Alarm Reset";
            this.uiSymbolButton62.Click += new System.EventHandler(this.uiSymbolButton62_Click);
            // 
            // uiSymbolButton7
            // 
            this.uiSymbolButton7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton7.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton7.IsScaled = false;
            this.uiSymbolButton7.Location = new System.Drawing.Point(359, 494);
            this.uiSymbolButton7.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton7.Name = "uiSymbolButton7";
            this.uiSymbolButton7.Radius = 35;
            this.uiSymbolButton7.Size = new System.Drawing.Size(203, 33);
            this.uiSymbolButton7.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton7.Symbol = 61546;
            this.uiSymbolButton7.TabIndex = 267;
            this.uiSymbolButton7.Text = "Clear State";
            this.uiSymbolButton7.Click += new System.EventHandler(this.uiSymbolButton7_Click_1);
            // 
            // uiSymbolButton6
            // 
            this.uiSymbolButton6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton6.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton6.IsScaled = false;
            this.uiSymbolButton6.Location = new System.Drawing.Point(52, 494);
            this.uiSymbolButton6.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton6.Name = "uiSymbolButton6";
            this.uiSymbolButton6.Radius = 35;
            this.uiSymbolButton6.Size = new System.Drawing.Size(203, 33);
            this.uiSymbolButton6.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton6.Symbol = 61473;
            this.uiSymbolButton6.TabIndex = 191;
            this.uiSymbolButton6.Text = "Get State";
            this.uiSymbolButton6.Click += new System.EventHandler(this.uiSymbolButton6_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.tabPage5.Controls.Add(this.uiCheckBoxGroup6);
            this.tabPage5.Controls.Add(this.uiCheckBoxGroup7);
            this.tabPage5.Controls.Add(this.uiCheckBoxGroup4);
            this.tabPage5.Location = new System.Drawing.Point(0, 40);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(200, 60);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "IN&Relay&Led";
            // 
            // uiCheckBoxGroup6
            // 
            this.uiCheckBoxGroup6.ColumnCount = 6;
            this.uiCheckBoxGroup6.ColumnInterval = 1;
            this.uiCheckBoxGroup6.Controls.Add(this.uiLedBulb21);
            this.uiCheckBoxGroup6.Controls.Add(this.uiLedBulb22);
            this.uiCheckBoxGroup6.Controls.Add(this.uiLedBulb23);
            this.uiCheckBoxGroup6.Controls.Add(this.uiLedBulb24);
            this.uiCheckBoxGroup6.Controls.Add(this.uiLedBulb25);
            this.uiCheckBoxGroup6.Controls.Add(this.uiLedBulb26);
            this.uiCheckBoxGroup6.Controls.Add(this.uiLedBulb27);
            this.uiCheckBoxGroup6.Controls.Add(this.uiSymbolButton14);
            this.uiCheckBoxGroup6.Controls.Add(this.uiLedBulb28);
            this.uiCheckBoxGroup6.Controls.Add(this.uiLedBulb29);
            this.uiCheckBoxGroup6.Controls.Add(this.uiLedBulb30);
            this.uiCheckBoxGroup6.Controls.Add(this.uiLedBulb31);
            this.uiCheckBoxGroup6.Controls.Add(this.uiLedBulb32);
            this.uiCheckBoxGroup6.Controls.Add(this.uiLedBulb33);
            this.uiCheckBoxGroup6.Controls.Add(this.uiLedBulb34);
            this.uiCheckBoxGroup6.Controls.Add(this.uiLedBulb35);
            this.uiCheckBoxGroup6.Controls.Add(this.uiLedBulb36);
            this.uiCheckBoxGroup6.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiCheckBoxGroup6.IsScaled = false;
            this.uiCheckBoxGroup6.Items.AddRange(new object[] {
            "OUT 1",
            "OUT 2",
            "OUT 3",
            "OUT 4",
            "OUT 5",
            "OUT 6",
            "OUT 7",
            "OUT 8",
            "OUT 9",
            "OUT 10",
            "OUT 11",
            "OUT 12",
            "OUT 13",
            "OUT 14",
            "OUT 15",
            "OUT 16"});
            this.uiCheckBoxGroup6.ItemSize = new System.Drawing.Size(150, 50);
            this.uiCheckBoxGroup6.Location = new System.Drawing.Point(10, 320);
            this.uiCheckBoxGroup6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiCheckBoxGroup6.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiCheckBoxGroup6.Name = "uiCheckBoxGroup6";
            this.uiCheckBoxGroup6.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiCheckBoxGroup6.Radius = 10;
            this.uiCheckBoxGroup6.SelectedIndexes = ((System.Collections.Generic.List<int>)(resources.GetObject("uiCheckBoxGroup6.SelectedIndexes")));
            this.uiCheckBoxGroup6.Size = new System.Drawing.Size(917, 193);
            this.uiCheckBoxGroup6.StartPos = new System.Drawing.Point(40, CacheNum);
            this.uiCheckBoxGroup6.Style = Sunny.UI.UIStyle.Custom;
            this.uiCheckBoxGroup6.TabIndex = 217;
            this.uiCheckBoxGroup6.Text = "LED State";
            this.uiCheckBoxGroup6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiCheckBoxGroup6.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // uiLedBulb21
            // 
            this.uiLedBulb21.Color = System.Drawing.Color.Red;
            this.uiLedBulb21.Location = new System.Drawing.Point(788, 44);
            this.uiLedBulb21.Name = "uiLedBulb21";
            this.uiLedBulb21.On = false;
            this.uiLedBulb21.Size = new System.Drawing.Size(30, 32);
            this.uiLedBulb21.TabIndex = 222;
            this.uiLedBulb21.Text = "uiLedBulb21";
            // 
            // uiLedBulb22
            // 
            this.uiLedBulb22.Color = System.Drawing.Color.Red;
            this.uiLedBulb22.Location = new System.Drawing.Point(788, 94);
            this.uiLedBulb22.Name = "uiLedBulb22";
            this.uiLedBulb22.On = false;
            this.uiLedBulb22.Size = new System.Drawing.Size(30, 32);
            this.uiLedBulb22.TabIndex = 221;
            this.uiLedBulb22.Text = "uiLedBulb22";
            // 
            // uiLedBulb23
            // 
            this.uiLedBulb23.Color = System.Drawing.Color.Red;
            this.uiLedBulb23.Location = new System.Drawing.Point(633, 94);
            this.uiLedBulb23.Name = "uiLedBulb23";
            this.uiLedBulb23.On = false;
            this.uiLedBulb23.Size = new System.Drawing.Size(30, 32);
            this.uiLedBulb23.TabIndex = 220;
            this.uiLedBulb23.Text = "uiLedBulb23";
            // 
            // uiLedBulb24
            // 
            this.uiLedBulb24.Color = System.Drawing.Color.Red;
            this.uiLedBulb24.Location = new System.Drawing.Point(633, 44);
            this.uiLedBulb24.Name = "uiLedBulb24";
            this.uiLedBulb24.On = false;
            this.uiLedBulb24.Size = new System.Drawing.Size(30, 32);
            this.uiLedBulb24.TabIndex = 219;
            this.uiLedBulb24.Text = "uiLedBulb24";
            // 
            // uiLedBulb25
            // 
            this.uiLedBulb25.Color = System.Drawing.Color.Red;
            this.uiLedBulb25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.uiLedBulb25.Location = new System.Drawing.Point(487, 145);
            this.uiLedBulb25.Name = "uiLedBulb25";
            this.uiLedBulb25.On = false;
            this.uiLedBulb25.Size = new System.Drawing.Size(30, 32);
            this.uiLedBulb25.TabIndex = 218;
            this.uiLedBulb25.Text = "uiLedBulb25";
            // 
            // uiLedBulb26
            // 
            this.uiLedBulb26.Color = System.Drawing.Color.Red;
            this.uiLedBulb26.Location = new System.Drawing.Point(334, 145);
            this.uiLedBulb26.Name = "uiLedBulb26";
            this.uiLedBulb26.On = false;
            this.uiLedBulb26.Size = new System.Drawing.Size(30, 32);
            this.uiLedBulb26.TabIndex = 217;
            this.uiLedBulb26.Text = "uiLedBulb26";
            // 
            // uiLedBulb27
            // 
            this.uiLedBulb27.Color = System.Drawing.Color.Red;
            this.uiLedBulb27.Location = new System.Drawing.Point(181, 145);
            this.uiLedBulb27.Name = "uiLedBulb27";
            this.uiLedBulb27.On = false;
            this.uiLedBulb27.Size = new System.Drawing.Size(30, 32);
            this.uiLedBulb27.TabIndex = 216;
            this.uiLedBulb27.Text = "uiLedBulb27";
            // 
            // uiSymbolButton14
            // 
            this.uiSymbolButton14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton14.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton14.IsScaled = false;
            this.uiSymbolButton14.Location = new System.Drawing.Point(738, 144);
            this.uiSymbolButton14.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton14.Name = "uiSymbolButton14";
            this.uiSymbolButton14.Radius = 35;
            this.uiSymbolButton14.Size = new System.Drawing.Size(144, 33);
            this.uiSymbolButton14.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton14.Symbol = 61473;
            this.uiSymbolButton14.TabIndex = 191;
            this.uiSymbolButton14.Text = "Get State";
            this.uiSymbolButton14.Click += new System.EventHandler(this.uiSymbolButton14_Click);
            // 
            // uiLedBulb28
            // 
            this.uiLedBulb28.Color = System.Drawing.Color.Red;
            this.uiLedBulb28.Location = new System.Drawing.Point(33, 145);
            this.uiLedBulb28.Name = "uiLedBulb28";
            this.uiLedBulb28.On = false;
            this.uiLedBulb28.Size = new System.Drawing.Size(30, 32);
            this.uiLedBulb28.TabIndex = 215;
            this.uiLedBulb28.Text = "uiLedBulb28";
            // 
            // uiLedBulb29
            // 
            this.uiLedBulb29.Color = System.Drawing.Color.Red;
            this.uiLedBulb29.Location = new System.Drawing.Point(487, 94);
            this.uiLedBulb29.Name = "uiLedBulb29";
            this.uiLedBulb29.On = false;
            this.uiLedBulb29.Size = new System.Drawing.Size(30, 32);
            this.uiLedBulb29.TabIndex = 214;
            this.uiLedBulb29.Text = "uiLedBulb29";
            // 
            // uiLedBulb30
            // 
            this.uiLedBulb30.Color = System.Drawing.Color.Red;
            this.uiLedBulb30.Location = new System.Drawing.Point(334, 94);
            this.uiLedBulb30.Name = "uiLedBulb30";
            this.uiLedBulb30.On = false;
            this.uiLedBulb30.Size = new System.Drawing.Size(30, 32);
            this.uiLedBulb30.TabIndex = 213;
            this.uiLedBulb30.Text = "uiLedBulb30";
            // 
            // uiLedBulb31
            // 
            this.uiLedBulb31.Color = System.Drawing.Color.Red;
            this.uiLedBulb31.Location = new System.Drawing.Point(181, 94);
            this.uiLedBulb31.Name = "uiLedBulb31";
            this.uiLedBulb31.On = false;
            this.uiLedBulb31.Size = new System.Drawing.Size(30, 32);
            this.uiLedBulb31.TabIndex = 212;
            this.uiLedBulb31.Text = "uiLedBulb31";
            // 
            // uiLedBulb32
            // 
            this.uiLedBulb32.Color = System.Drawing.Color.Red;
            this.uiLedBulb32.Location = new System.Drawing.Point(33, 94);
            this.uiLedBulb32.Name = "uiLedBulb32";
            this.uiLedBulb32.On = false;
            this.uiLedBulb32.Size = new System.Drawing.Size(30, 32);
            this.uiLedBulb32.TabIndex = 211;
            this.uiLedBulb32.Text = "uiLedBulb32";
            // 
            // uiLedBulb33
            // 
            this.uiLedBulb33.Color = System.Drawing.Color.Red;
            this.uiLedBulb33.Location = new System.Drawing.Point(487, 44);
            this.uiLedBulb33.Name = "uiLedBulb33";
            this.uiLedBulb33.On = false;
            this.uiLedBulb33.Size = new System.Drawing.Size(30, 32);
            this.uiLedBulb33.TabIndex = 210;
            this.uiLedBulb33.Text = "uiLedBulb33";
            // 
            // uiLedBulb34
            // 
            this.uiLedBulb34.Color = System.Drawing.Color.Red;
            this.uiLedBulb34.Location = new System.Drawing.Point(334, 44);
            this.uiLedBulb34.Name = "uiLedBulb34";
            this.uiLedBulb34.On = false;
            this.uiLedBulb34.Size = new System.Drawing.Size(30, 32);
            this.uiLedBulb34.TabIndex = 209;
            this.uiLedBulb34.Text = "uiLedBulb34";
            // 
            // uiLedBulb35
            // 
            this.uiLedBulb35.Color = System.Drawing.Color.Red;
            this.uiLedBulb35.Location = new System.Drawing.Point(181, 44);
            this.uiLedBulb35.Name = "uiLedBulb35";
            this.uiLedBulb35.On = false;
            this.uiLedBulb35.Size = new System.Drawing.Size(30, 32);
            this.uiLedBulb35.TabIndex = 208;
            this.uiLedBulb35.Text = "uiLedBulb35";
            // 
            // uiLedBulb36
            // 
            this.uiLedBulb36.Color = System.Drawing.Color.Red;
            this.uiLedBulb36.Location = new System.Drawing.Point(33, 44);
            this.uiLedBulb36.Name = "uiLedBulb36";
            this.uiLedBulb36.On = false;
            this.uiLedBulb36.Size = new System.Drawing.Size(30, 32);
            this.uiLedBulb36.TabIndex = 0;
            this.uiLedBulb36.Text = "uiLedBulb36";
            // 
            // uiCheckBoxGroup7
            // 
            this.uiCheckBoxGroup7.ColumnCount = 5;
            this.uiCheckBoxGroup7.ColumnInterval = 1;
            this.uiCheckBoxGroup7.Controls.Add(this.uiSymbolButton15);
            this.uiCheckBoxGroup7.Controls.Add(this.uiSymbolButton16);
            this.uiCheckBoxGroup7.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiCheckBoxGroup7.IsScaled = false;
            this.uiCheckBoxGroup7.Items.AddRange(new object[] {
            "Relay No.1",
            "Relay No.2",
            "Relay No.3",
            "Relay No.4",
            "Relay No.5"});
            this.uiCheckBoxGroup7.ItemSize = new System.Drawing.Size(150, 50);
            this.uiCheckBoxGroup7.Location = new System.Drawing.Point(10, 182);
            this.uiCheckBoxGroup7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiCheckBoxGroup7.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiCheckBoxGroup7.Name = "uiCheckBoxGroup7";
            this.uiCheckBoxGroup7.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiCheckBoxGroup7.Radius = 10;
            this.uiCheckBoxGroup7.SelectedIndexes = ((System.Collections.Generic.List<int>)(resources.GetObject("uiCheckBoxGroup7.SelectedIndexes")));
            this.uiCheckBoxGroup7.Size = new System.Drawing.Size(917, 128);
            this.uiCheckBoxGroup7.StartPos = new System.Drawing.Point(30, 12);
            this.uiCheckBoxGroup7.Style = Sunny.UI.UIStyle.Custom;
            this.uiCheckBoxGroup7.TabIndex = 216;
            this.uiCheckBoxGroup7.Text = "Control  Relay Output";
            this.uiCheckBoxGroup7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiCheckBoxGroup7.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // uiSymbolButton15
            // 
            this.uiSymbolButton15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton15.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton15.IsScaled = false;
            this.uiSymbolButton15.Location = new System.Drawing.Point(539, 84);
            this.uiSymbolButton15.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton15.Name = "uiSymbolButton15";
            this.uiSymbolButton15.Radius = 35;
            this.uiSymbolButton15.Size = new System.Drawing.Size(229, 33);
            this.uiSymbolButton15.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton15.Symbol = 61459;
            this.uiSymbolButton15.TabIndex = 197;
            this.uiSymbolButton15.Text = "Control  Relay Output";
            this.uiSymbolButton15.Click += new System.EventHandler(this.uiSymbolButton15_Click);
            // 
            // uiSymbolButton16
            // 
            this.uiSymbolButton16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton16.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton16.IsScaled = false;
            this.uiSymbolButton16.Location = new System.Drawing.Point(128, 84);
            this.uiSymbolButton16.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton16.Name = "uiSymbolButton16";
            this.uiSymbolButton16.Radius = 35;
            this.uiSymbolButton16.Size = new System.Drawing.Size(229, 33);
            this.uiSymbolButton16.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton16.Symbol = 61473;
            this.uiSymbolButton16.TabIndex = 191;
            this.uiSymbolButton16.Text = "Read Relay State";
            this.uiSymbolButton16.Click += new System.EventHandler(this.uiSymbolButton16_Click);
            // 
            // uiCheckBoxGroup4
            // 
            this.uiCheckBoxGroup4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiCheckBoxGroup4.ColumnCount = 6;
            this.uiCheckBoxGroup4.ColumnInterval = 1;
            this.uiCheckBoxGroup4.Controls.Add(this.uiSymbolButton13);
            this.uiCheckBoxGroup4.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiCheckBoxGroup4.IsScaled = false;
            this.uiCheckBoxGroup4.Items.AddRange(new object[] {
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
            this.uiCheckBoxGroup4.ItemSize = new System.Drawing.Size(150, 45);
            this.uiCheckBoxGroup4.Location = new System.Drawing.Point(10, 5);
            this.uiCheckBoxGroup4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiCheckBoxGroup4.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiCheckBoxGroup4.Name = "uiCheckBoxGroup4";
            this.uiCheckBoxGroup4.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiCheckBoxGroup4.Radius = 10;
            this.uiCheckBoxGroup4.SelectedIndexes = ((System.Collections.Generic.List<int>)(resources.GetObject("uiCheckBoxGroup4.SelectedIndexes")));
            this.uiCheckBoxGroup4.Size = new System.Drawing.Size(917, 167);
            this.uiCheckBoxGroup4.StartPos = new System.Drawing.Point(10, 12);
            this.uiCheckBoxGroup4.Style = Sunny.UI.UIStyle.Custom;
            this.uiCheckBoxGroup4.TabIndex = 215;
            this.uiCheckBoxGroup4.Text = "Input State";
            this.uiCheckBoxGroup4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiCheckBoxGroup4.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // uiSymbolButton13
            // 
            this.uiSymbolButton13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton13.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton13.IsScaled = false;
            this.uiSymbolButton13.Location = new System.Drawing.Point(662, 120);
            this.uiSymbolButton13.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton13.Name = "uiSymbolButton13";
            this.uiSymbolButton13.Radius = 35;
            this.uiSymbolButton13.Size = new System.Drawing.Size(220, 33);
            this.uiSymbolButton13.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton13.Symbol = 61473;
            this.uiSymbolButton13.TabIndex = 191;
            this.uiSymbolButton13.Text = "Get State";
            this.uiSymbolButton13.Click += new System.EventHandler(this.uiSymbolButton13_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.tabPage3.Controls.Add(this.uiSymbolButton26);
            this.tabPage3.Controls.Add(this.uiSymbolButton21);
            this.tabPage3.Controls.Add(this.uiGroupBox3);
            this.tabPage3.Controls.Add(this.uiGroupBox1);
            this.tabPage3.Location = new System.Drawing.Point(0, 40);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(200, 60);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Equipment";
            // 
            // uiSymbolButton26
            // 
            this.uiSymbolButton26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton26.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton26.IsScaled = false;
            this.uiSymbolButton26.Location = new System.Drawing.Point(413, 294);
            this.uiSymbolButton26.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton26.Name = "uiSymbolButton26";
            this.uiSymbolButton26.Radius = 35;
            this.uiSymbolButton26.Size = new System.Drawing.Size(266, 35);
            this.uiSymbolButton26.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton26.Symbol = 61553;
            this.uiSymbolButton26.TabIndex = 154;
            this.uiSymbolButton26.Text = "Way2: Clear Electricity";
            this.uiSymbolButton26.Click += new System.EventHandler(this.uiSymbolButton26_Click);
            // 
            // uiSymbolButton21
            // 
            this.uiSymbolButton21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton21.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton21.IsScaled = false;
            this.uiSymbolButton21.Location = new System.Drawing.Point(413, 226);
            this.uiSymbolButton21.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton21.Name = "uiSymbolButton21";
            this.uiSymbolButton21.Radius = 35;
            this.uiSymbolButton21.Size = new System.Drawing.Size(266, 35);
            this.uiSymbolButton21.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton21.Symbol = 61553;
            this.uiSymbolButton21.TabIndex = 153;
            this.uiSymbolButton21.Text = "Way1: Clear Electricity";
            this.uiSymbolButton21.Click += new System.EventHandler(this.uiSymbolButton21_Click);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.uiComboBox1);
            this.uiGroupBox3.Controls.Add(this.uiIntegerUpDown1);
            this.uiGroupBox3.Controls.Add(this.label36);
            this.uiGroupBox3.Controls.Add(this.uiSymbolButton10);
            this.uiGroupBox3.Controls.Add(this.label35);
            this.uiGroupBox3.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox3.IsScaled = false;
            this.uiGroupBox3.Location = new System.Drawing.Point(413, 5);
            this.uiGroupBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox3.Size = new System.Drawing.Size(349, 185);
            this.uiGroupBox3.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox3.TabIndex = 152;
            this.uiGroupBox3.Text = "Baud rate &Address  SET";
            this.uiGroupBox3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        }
    }
}
