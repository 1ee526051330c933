namespace Sunny.UI.Demo
{
    public partial class LANTEDEX342 : UIPage
    {
        /// <summary>
        /// Lays out the Case 1–3 rows; every time box accepts 0–65535 ms.
        /// </summary>
        private void InitializeComponentPart11()
        {
            // 
            // uiScrollingText56
            // 
            this.uiScrollingText56.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText56.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText56.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText56.IsScaled = false;
            this.uiScrollingText56.Location = new System.Drawing.Point(3, 439);
            this.uiScrollingText56.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText56.Name = "uiScrollingText56";
            this.uiScrollingText56.Size = new System.Drawing.Size(115, 30);
            this.uiScrollingText56.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText56.TabIndex = 541;
            this.uiScrollingText56.Text = "Status Flag";
            // 
            // uiScrollingText53
            // 
            this.uiScrollingText53.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText53.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText53.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText53.IsScaled = false;
            this.uiScrollingText53.Location = new System.Drawing.Point(3, 306);
            this.uiScrollingText53.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText53.Name = "uiScrollingText53";
            this.uiScrollingText53.Size = new System.Drawing.Size(115, 30);
            this.uiScrollingText53.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText53.TabIndex = 526;
            this.uiScrollingText53.Text = "Status Flag";
            // 
            // uiScrollingText37
            // 
            this.uiScrollingText37.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText37.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText37.IsScaled = false;
            this.uiScrollingText37.Location = new System.Drawing.Point(3, 179);
            this.uiScrollingText37.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText37.Name = "uiScrollingText37";
            this.uiScrollingText37.Size = new System.Drawing.Size(115, 30);
            this.uiScrollingText37.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText37.TabIndex = 508;
            this.uiScrollingText37.Text = "Status Flag";
            // 
            // uiScrollingText34
            // 
            this.uiScrollingText34.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText34.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText34.IsScaled = false;
            this.uiScrollingText34.Location = new System.Drawing.Point(1, 128);
            this.uiScrollingText34.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText34.Name = "uiScrollingText34";
            this.uiScrollingText34.Size = new System.Drawing.Size(115, 30);
            this.uiScrollingText34.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText34.TabIndex = 501;
            this.uiScrollingText34.Text = "K4";
            // 
            // uiScrollingText33
            // 
            this.uiScrollingText33.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText33.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText33.IsScaled = false;
            this.uiScrollingText33.Location = new System.Drawing.Point(1, 92);
            this.uiScrollingText33.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText33.Name = "uiScrollingText33";
            this.uiScrollingText33.Size = new System.Drawing.Size(115, 30);
            this.uiScrollingText33.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText33.TabIndex = 500;
            this.uiScrollingText33.Text = "K1";
            // 
            // uiLabel78
            // 
            this.uiLabel78.AutoSize = true;
            this.uiLabel78.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel78.IsScaled = false;
            this.uiLabel78.Location = new System.Drawing.Point(450, 138);
            this.uiLabel78.Name = "uiLabel78";
            this.uiLabel78.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel78.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel78.TabIndex = 497;
            this.uiLabel78.Text = "ms";
            this.uiLabel78.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown168
            // 
            this.uiIntegerUpDown168.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown168.IsScaled = false;
            this.uiIntegerUpDown168.Location = new System.Drawing.Point(129, 128);
            this.uiIntegerUpDown168.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown168.Maximum = 65535;
            this.uiIntegerUpDown168.Minimum = 0;
            this.uiIntegerUpDown168.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown168.Name = "uiIntegerUpDown168";
            this.uiIntegerUpDown168.Size = new System.Drawing.Size(137, 30);
            this.uiIntegerUpDown168.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown168.TabIndex = 496;
            this.uiIntegerUpDown168.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown168.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown178
            // 
            this.uiIntegerUpDown178.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown178.IsScaled = false;
            this.uiIntegerUpDown178.Location = new System.Drawing.Point(306, 128);
            this.uiIntegerUpDown178.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown178.Maximum = 65535;
            this.uiIntegerUpDown178.Minimum = 0;
            this.uiIntegerUpDown178.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown178.Name = "uiIntegerUpDown178";
            this.uiIntegerUpDown178.Size = new System.Drawing.Size(137, 30);
            this.uiIntegerUpDown178.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown178.TabIndex = 498;
            this.uiIntegerUpDown178.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown178.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel77
            // 
            this.uiLabel77.AutoSize = true;
            this.uiLabel77.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel77.IsScaled = false;
            this.uiLabel77.Location = new System.Drawing.Point(347, 11);
            this.uiLabel77.Name = "uiLabel77";
            this.uiLabel77.Size = new System.Drawing.Size(56, 27);
            this.uiLabel77.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel77.TabIndex = 494;
            this.uiLabel77.Text = "Lock";
            this.uiLabel77.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel76
            // 
            this.uiLabel76.AutoSize = true;
            this.uiLabel76.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel76.IsScaled = false;
            this.uiLabel76.Location = new System.Drawing.Point(180, 11);
            this.uiLabel76.Name = "uiLabel76";
            this.uiLabel76.Size = new System.Drawing.Size(55, 27);
            this.uiLabel76.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel76.TabIndex = 493;
            this.uiLabel76.Text = "Wait";
            this.uiLabel76.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel70
            // 
            this.uiLabel70.AutoSize = true;
            this.uiLabel70.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel70.IsScaled = false;
            this.uiLabel70.Location = new System.Drawing.Point(450, 102);
            this.uiLabel70.Name = "uiLabel70";
            this.uiLabel70.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel70.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel70.TabIndex = 457;
            this.uiLabel70.Text = "ms";
            this.uiLabel70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown164
            // 
            this.uiIntegerUpDown164.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown164.IsScaled = false;
            this.uiIntegerUpDown164.Location = new System.Drawing.Point(129, 92);
            this.uiIntegerUpDown164.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown164.Maximum = 65535;
            this.uiIntegerUpDown164.Minimum = 0;
            this.uiIntegerUpDown164.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown164.Name = "uiIntegerUpDown164";
            this.uiIntegerUpDown164.Size = new System.Drawing.Size(137, 30);
            this.uiIntegerUpDown164.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown164.TabIndex = 452;
            this.uiIntegerUpDown164.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown164.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiRadioButtonGroup23
            // 
            this.uiRadioButtonGroup23.ColumnCount = 2;
            this.uiRadioButtonGroup23.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiRadioButtonGroup23.IsScaled = false;
            this.uiRadioButtonGroup23.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.uiRadioButtonGroup23.ItemSize = new System.Drawing.Size(100, CacheNum);
            this.uiRadioButtonGroup23.Location = new System.Drawing.Point(133, 56);
            this.uiRadioButtonGroup23.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiRadioButtonGroup23.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButtonGroup23.Name = "uiRadioButtonGroup23";
            this.uiRadioButtonGroup23.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiRadioButtonGroup23.Size = new System.Drawing.Size(214, 30);
            this.uiRadioButtonGroup23.StartPos = new System.Drawing.Point(1, 7);
            this.uiRadioButtonGroup23.Style = Sunny.UI.UIStyle.Custom;
            this.uiRadioButtonGroup23.TabIndex = 465;
            this.uiRadioButtonGroup23.Text = null;
            this.uiRadioButtonGroup23.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiRadioButtonGroup23.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.uiRadioButtonGroup23.TitleInterval = 0;
            this.uiRadioButtonGroup23.TitleTop = 0;
            this.uiRadioButtonGroup23.ValueChanged += new Sunny.UI.UIRadioButtonGroup.OnValueChanged(this.uiRadioButtonGroup23_ValueChanged);
            // 
            // uiSymbolButton153
            // 
            this.uiSymbolButton153.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton153.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton153.IsScaled = false;
            this.uiSymbolButton153.Location = new System.Drawing.Point(492, 257);
            this.uiSymbolButton153.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton153.Name = "uiSymbolButton153";
            this.uiSymbolButton153.Radius = CacheNum;
            this.uiSymbolButton153.Size = new System.Drawing.Size(69, 28);
            this.uiSymbolButton153.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton153.Symbol = 64;
            this.uiSymbolButton153.TabIndex = 492;
            this.uiSymbolButton153.Text = "Set";
            this.uiSymbolButton153.Click += new System.EventHandler(this.uiSymbolButton153_Click);
            // 
            // uiIntegerUpDown167
            // 
            this.uiIntegerUpDown167.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown167.IsScaled = false;
            this.uiIntegerUpDown167.Location = new System.Drawing.Point(306, 92);
            this.uiIntegerUpDown167.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown167.Maximum = 65535;
            this.uiIntegerUpDown167.Minimum = 0;
            this.uiIntegerUpDown167.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown167.Name = "uiIntegerUpDown167";
            this.uiIntegerUpDown167.Size = new System.Drawing.Size(137, 30);
            this.uiIntegerUpDown167.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown167.TabIndex = 485;
            this.uiIntegerUpDown167.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown167.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel75
            // 
            this.uiLabel75.AutoSize = true;
            this.uiLabel75.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel75.IsScaled = false;
            this.uiLabel75.Location = new System.Drawing.Point(273, 102);
            this.uiLabel75.Name = "uiLabel75";
            this.uiLabel75.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel75.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel75.TabIndex = 487;
            this.uiLabel75.Text = "ms";
            this.uiLabel75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label255
            // 
            this.label255.AutoSize = true;
            this.label255.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label255.Location = new System.Drawing.Point(-248, 4);
            this.label255.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(26, 18);
            this.label255.TabIndex = 411;
            this.label255.Text = "ms";
            // 
            // label256
            // 
            this.label256.AutoSize = true;
            this.label256.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label256.Location = new System.Drawing.Point(-248, -51);
            this.label256.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(26, 18);
            this.label256.TabIndex = 410;
            this.label256.Text = "ms";
            // 
            // uiIntegerUpDown181
            // 
            this.uiIntegerUpDown181.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiIntegerUpDown181.IsScaled = false;
            this.uiIntegerUpDown181.Location = new System.Drawing.Point(-378, 3);
            this.uiIntegerUpDown181.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown181.Maximum = 65535;
            this.uiIntegerUpDown181.Minimum = 0;
            this.uiIntegerUpDown181.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown181.Name = "uiIntegerUpDown181";
            this.uiIntegerUpDown181.Size = new System.Drawing.Size(131, 29);
            this.uiIntegerUpDown181.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown181.TabIndex = 406;
            this.uiIntegerUpDown181.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown181.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiSymbolButton155
            // 
            this.uiSymbolButton155.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton155.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton155.IsScaled = false;
            this.uiSymbolButton155.Location = new System.Drawing.Point(-215, 4);
            this.uiSymbolButton155.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton155.Name = "uiSymbolButton155";
            this.uiSymbolButton155.Radius = 30;
            this.uiSymbolButton155.Size = new System.Drawing.Size(70, 30);
            this.uiSymbolButton155.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton155.Symbol = 64;
            this.uiSymbolButton155.TabIndex = 409;
            this.uiSymbolButton155.Text = "SET";
            // 
            // label257
            // 
            this.label257.AutoSize = true;
            this.label257.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label257.Location = new System.Drawing.Point(-483, -3);
            this.label257.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(79, 30);
            this.label257.TabIndex = 408;
            this.label257.Text = "FVO 8 K1\r\nLock Time";
            // 
            // uiSymbolButton156
            // 
            this.uiSymbolButton156.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton156.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton156.IsScaled = false;
            this.uiSymbolButton156.Location = new System.Drawing.Point(-215, -52);
            this.uiSymbolButton156.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton156.Name = "uiSymbolButton156";
            this.uiSymbolButton156.Radius = 30;
            this.uiSymbolButton156.Size = new System.Drawing.Size(70, 30);
            this.uiSymbolButton156.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton156.Symbol = 64;
            this.uiSymbolButton156.TabIndex = 407;
            this.uiSymbolButton156.Text = "SET";
            // 
            // uiIntegerUpDown182
            // 
            this.uiIntegerUpDown182.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiIntegerUpDown182.IsScaled = false;
            this.uiIntegerUpDown182.Location = new System.Drawing.Point(-378, -52);
            this.uiIntegerUpDown182.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown182.Maximum = 65535;
            this.uiIntegerUpDown182.Minimum = 0;
            this.uiIntegerUpDown182.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown182.Name = "uiIntegerUpDown182";
            this.uiIntegerUpDown182.Size = new System.Drawing.Size(131, 29);
            this.uiIntegerUpDown182.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown182.TabIndex = 405;
            this.uiIntegerUpDown182.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown182.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label258
            // 
            this.label258.AutoSize = true;
            this.label258.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label258.Location = new System.Drawing.Point(-483, -58);
            this.label258.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(79, 30);
            this.label258.TabIndex = 404;
            this.label258.Text = "FVO 8  \r\nWait Time";
            // 
            // label259
            // 
            this.label259.AutoSize = true;
            this.label259.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label259.Location = new System.Drawing.Point(-248, -105);
            this.label259.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(26, 18);
            this.label259.TabIndex = 403;
            this.label259.Text = "ms";
            // 
            // label260
            // 
            this.label260.AutoSize = true;
            this.label260.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label260.Location = new System.Drawing.Point(-248, -169);
            this.label260.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(26, 18);
            this.label260.TabIndex = 402;
            this.label260.Text = "ms";
            // 
            // uiIntegerUpDown183
            // 
            this.uiIntegerUpDown183.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiIntegerUpDown183.IsScaled = false;
            this.uiIntegerUpDown183.Location = new System.Drawing.Point(-378, -106);
            this.uiIntegerUpDown183.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown183.Maximum = 65535;
            this.uiIntegerUpDown183.Minimum = 0;
            this.uiIntegerUpDown183.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown183.Name = "uiIntegerUpDown183";
            this.uiIntegerUpDown183.Size = new System.Drawing.Size(131, 29);
            this.uiIntegerUpDown183.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown183.TabIndex = 398;
            this.uiIntegerUpDown183.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown183.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiSymbolButton157
            // 
            this.uiSymbolButton157.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton157.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton157.IsScaled = false;
            this.uiSymbolButton157.Location = new System.Drawing.Point(-215, -105);
            this.uiSymbolButton157.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton157.Name = "uiSymbolButton157";
            this.uiSymbolButton157.Radius = 30;
            this.uiSymbolButton157.Size = new System.Drawing.Size(70, 30);
            this.uiSymbolButton157.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton157.Symbol = 64;
            this.uiSymbolButton157.TabIndex = 401;
            this.uiSymbolButton157.Text = "SET";
            // 
            // label261
            // 
            this.label261.AutoSize = true;
            this.label261.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label261.Location = new System.Drawing.Point(-483, -117);
            this.label261.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(79, 30);
            this.label261.TabIndex = 400;
            this.label261.Text = "FVO 7 K1 \r\nLock Time";
            // 
            // uiSymbolButton158
            // 
            this.uiSymbolButton158.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton158.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton158.IsScaled = false;
            this.uiSymbolButton158.Location = new System.Drawing.Point(-215, -170);
            this.uiSymbolButton158.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton158.Name = "uiSymbolButton158";
            this.uiSymbolButton158.Radius = 30;
            this.uiSymbolButton158.Size = new System.Drawing.Size(70, 30);
            this.uiSymbolButton158.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton158.Symbol = 64;
            this.uiSymbolButton158.TabIndex = 399;
            this.uiSymbolButton158.Text = "SET";
            // 
            // uiIntegerUpDown184
            // 
            this.uiIntegerUpDown184.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiIntegerUpDown184.IsScaled = false;
            this.uiIntegerUpDown184.Location = new System.Drawing.Point(-378, -170);
            this.uiIntegerUpDown184.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown184.Maximum = 65535;
            this.uiIntegerUpDown184.Minimum = 0;
            this.uiIntegerUpDown184.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown184.Name = "uiIntegerUpDown184";
            this.uiIntegerUpDown184.Size = new System.Drawing.Size(131, 29);
            this.uiIntegerUpDown184.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown184.TabIndex = 397;
            this.uiIntegerUpDown184.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown184.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label262
            // 
            this.label262.AutoSize = true;
            this.label262.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label262.Location = new System.Drawing.Point(-483, -176);
            this.label262.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(79, 30);
            this.label262.TabIndex = 396;
            this.label262.Text = "FVO 7 \r\nWait Time";
            // 
            // label263
            // 
            this.label263.AutoSize = true;
            this.label263.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label263.Location = new System.Drawing.Point(-248, -218);
            this.label263.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(26, 18);
            this.label263.TabIndex = 395;
            this.label263.Text = "ms";
            // 
            // label264
            // 
            this.label264.AutoSize = true;
            this.label264.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label264.Location = new System.Drawing.Point(-248, -276);
            this.label264.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(26, 18);
            this.label264.TabIndex = 394;
            this.label264.Text = "ms";
            // 
            // uiIntegerUpDown185
            // 
            this.uiIntegerUpDown185.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiIntegerUpDown185.IsScaled = false;
            this.uiIntegerUpDown185.Location = new System.Drawing.Point(-378, -224);
            this.uiIntegerUpDown185.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown185.Maximum = 65535;
            this.uiIntegerUpDown185.Minimum = 0;
            this.uiIntegerUpDown185.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown185.Name = "uiIntegerUpDown185";
            this.uiIntegerUpDown185.Size = new System.Drawing.Size(131, 29);
            this.uiIntegerUpDown185.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown185.TabIndex = 390;
            this.uiIntegerUpDown185.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown185.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiSymbolButton159
            // 
            this.uiSymbolButton159.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton159.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton159.IsScaled = false;
            this.uiSymbolButton159.Location = new System.Drawing.Point(-215, -223);
            this.uiSymbolButton159.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton159.Name = "uiSymbolButton159";
            this.uiSymbolButton159.Radius = 30;
            this.uiSymbolButton159.Size = new System.Drawing.Size(70, 30);
            this.uiSymbolButton159.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton159.Symbol = 64;
            this.uiSymbolButton159.TabIndex = 393;
            this.uiSymbolButton159.Text = "SET";
            // 
            // label265
            // 
            this.label265.AutoSize = true;
            this.label265.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label265.Location = new System.Drawing.Point(-483, -229);
            this.label265.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label265.Name = "label265";
            this.label265.Size = new System.Drawing.Size(79, 30);
            this.label265.TabIndex = 392;
            this.label265.Text = "FVO 6 K3 \r\nLock Time";
            // 
            // uiSymbolButton160
            // 
            this.uiSymbolButton160.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton160.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton160.IsScaled = false;
            this.uiSymbolButton160.Location = new System.Drawing.Point(-215, -277);
            this.uiSymbolButton160.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton160.Name = "uiSymbolButton160";
            this.uiSymbolButton160.Radius = 30;
            this.uiSymbolButton160.Size = new System.Drawing.Size(70, 30);
            this.uiSymbolButton160.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton160.Symbol = 64;
            this.uiSymbolButton160.TabIndex = 391;
            this.uiSymbolButton160.Text = "SET";
            // 
            // uiIntegerUpDown187
            // 
            this.uiIntegerUpDown187.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiIntegerUpDown187.IsScaled = false;
            this.uiIntegerUpDown187.Location = new System.Drawing.Point(-378, -277);
            this.uiIntegerUpDown187.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown187.Maximum = 65535;
            this.uiIntegerUpDown187.Minimum = 0;
            this.uiIntegerUpDown187.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown187.Name = "uiIntegerUpDown187";
            this.uiIntegerUpDown187.Size = new System.Drawing.Size(131, 29);
            this.uiIntegerUpDown187.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown187.TabIndex = 389;
            this.uiIntegerUpDown187.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown187.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label266
            // 
            this.label266.AutoSize = true;
            this.label266.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label266.Location = new System.Drawing.Point(-483, -287);
            this.label266.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(79, 30);
            this.label266.TabIndex = 388;
            this.label266.Text = "FVO 5 K3\r\nLock Time\r\n";
            // 
            // label267
            // 
            this.label267.AutoSize = true;
            this.label267.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label267.Location = new System.Drawing.Point(-248, -326);
            this.label267.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(26, 18);
            this.label267.TabIndex = 387;
            this.label267.Text = "ms";
            // 
            // label268
            // 
            this.label268.AutoSize = true;
            this.label268.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label268.Location = new System.Drawing.Point(-248, -364);
            this.label268.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(26, 18);
            this.label268.TabIndex = 386;
            this.label268.Text = "ms";
            // 
            // uiIntegerUpDown188
            // 
            this.uiIntegerUpDown188.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiIntegerUpDown188.IsScaled = false;
            this.uiIntegerUpDown188.Location = new System.Drawing.Point(-378, -327);
            this.uiIntegerUpDown188.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown188.Maximum = 65535;
            this.uiIntegerUpDown188.Minimum = 0;
            this.uiIntegerUpDown188.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown188.Name = "uiIntegerUpDown188";
            this.uiIntegerUpDown188.Size = new System.Drawing.Size(131, 29);
            this.uiIntegerUpDown188.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown188.TabIndex = 382;
            this.uiIntegerUpDown188.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown188.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiSymbolButton161
            // 
            this.uiSymbolButton161.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton161.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton161.IsScaled = false;
            this.uiSymbolButton161.Location = new System.Drawing.Point(-215, -326);
            this.uiSymbolButton161.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton161.Name = "uiSymbolButton161";
            this.uiSymbolButton161.Radius = 30;
            this.uiSymbolButton161.Size = new System.Drawing.Size(70, 30);
            this.uiSymbolButton161.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton161.Symbol = 64;
            this.uiSymbolButton161.TabIndex = 385;
            this.uiSymbolButton161.Text = "SET";
            // 
            // label269
            // 
            this.label269.AutoSize = true;
            this.label269.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label269.Location = new System.Drawing.Point(-483, -333);
            this.label269.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(79, 30);
            this.label269.TabIndex = 384;
            this.label269.Text = "FVO 4 K3 \r\nLock Time";
            // 
            // uiSymbolButton162
            // 
            this.uiSymbolButton162.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton162.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton162.IsScaled = false;
            this.uiSymbolButton162.Location = new System.Drawing.Point(-215, -370);
            this.uiSymbolButton162.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton162.Name = "uiSymbolButton162";
            this.uiSymbolButton162.Radius = 30;
            this.uiSymbolButton162.Size = new System.Drawing.Size(70, 30);
            this.uiSymbolButton162.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton162.Symbol = 64;
            this.uiSymbolButton162.TabIndex = 383;
            // 
            // uiSymbolButton43
            // 
            this.uiSymbolButton43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton43.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton43.IsScaled = false;
            this.uiSymbolButton43.Location = new System.Drawing.Point(492, 384);
            this.uiSymbolButton43.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton43.Name = "uiSymbolButton43";
            this.uiSymbolButton43.Radius = CacheNum;
            this.uiSymbolButton43.Size = new System.Drawing.Size(69, 28);
            this.uiSymbolButton43.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton43.Symbol = 64;
            this.uiSymbolButton43.TabIndex = 519;
            this.uiSymbolButton43.Text = "Set";
            this.uiSymbolButton43.Click += new System.EventHandler(this.uiSymbolButton43_Click);
            // 
            // uiLine1
            // 
            this.uiLine1.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiLine1.IsScaled = false;
            this.uiLine1.LineSize = 2;
            this.uiLine1.Location = new System.Drawing.Point(7, 160);
            this.uiLine1.MinimumSize = new System.Drawing.Size(16, 16);
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Size = new System.Drawing.Size(546, 16);
            this.uiLine1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine1.TabIndex = 502;
            this.uiLine1.Text = "Case 2";
            this.uiLine1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLine2
            // 
            this.uiLine2.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiLine2.IsScaled = false;
            this.uiLine2.LineSize = 2;
            this.uiLine2.Location = new System.Drawing.Point(3, 35);
            this.uiLine2.MinimumSize = new System.Drawing.Size(16, 16);
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Size = new System.Drawing.Size(550, 16);
            this.uiLine2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine2.TabIndex = 493;
            this.uiLine2.Text = "Case 1";
            this.uiLine2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel83
            // 
            this.uiLabel83.AutoSize = true;
            this.uiLabel83.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel83.IsScaled = false;
            this.uiLabel83.Location = new System.Drawing.Point(454, 225);
            this.uiLabel83.Name = "uiLabel83";
            this.uiLabel83.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel83.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel83.TabIndex = 504;
            this.uiLabel83.Text = "ms";
            this.uiLabel83.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel96
            // 
            this.uiLabel96.AutoSize = true;
            this.uiLabel96.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel96.IsScaled = false;
            this.uiLabel96.Location = new System.Drawing.Point(454, 352);
            this.uiLabel96.Name = "uiLabel96";
            this.uiLabel96.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel96.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel96.TabIndex = 522;
            this.uiLabel96.Text = "ms";
            this.uiLabel96.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel100
            // 
            this.uiLabel100.AutoSize = true;
            this.uiLabel100.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel100.IsScaled = false;
            this.uiLabel100.Location = new System.Drawing.Point(454, 485);
            this.uiLabel100.Name = "uiLabel100";
            this.uiLabel100.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel100.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel100.TabIndex = 537;
            this.uiLabel100.Text = "ms";
            this.uiLabel100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLine6
            // 
            this.uiLine6.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiLine6.IsScaled = false;
            this.uiLine6.LineSize = 2;
            this.uiLine6.Location = new System.Drawing.Point(7, 287);
            this.uiLine6.MinimumSize = new System.Drawing.Size(16, 16);
            this.uiLine6.Name = "uiLine6";
            this.uiLine6.Size = new System.Drawing.Size(546, 16);
            this.uiLine6.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine6.TabIndex = 520;
            this.uiLine6.Text = "Case 3";
            this.uiLine6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown191
            // 
            this.uiIntegerUpDown191.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown191.IsScaled = false;
            this.uiIntegerUpDown191.Location = new System.Drawing.Point(133, 215);
            this.uiIntegerUpDown191.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown191.Maximum = 65535;
            this.uiIntegerUpDown191.Minimum = 0;
            this.uiIntegerUpDown191.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown191.Name = "uiIntegerUpDown191";
            this.uiIntegerUpDown191.Size = new System.Drawing.Size(137, 30);
            this.uiIntegerUpDown191.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown191.TabIndex = 503;
            this.uiIntegerUpDown191.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown191.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown192
            // 
            this.uiIntegerUpDown192.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown192.IsScaled = false;
            this.uiIntegerUpDown192.Location = new System.Drawing.Point(310, 215);
            this.uiIntegerUpDown192.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown192.Maximum = 65535;
            this.uiIntegerUpDown192.Minimum = 0;
            this.uiIntegerUpDown192.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown192.Name = "uiIntegerUpDown192";
            this.uiIntegerUpDown192.Size = new System.Drawing.Size(137, 30);
            this.uiIntegerUpDown192.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown192.TabIndex = 506;
            this.uiIntegerUpDown192.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown192.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown179
            // 
            this.uiIntegerUpDown179.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown179.IsScaled = false;
            this.uiIntegerUpDown179.Location = new System.Drawing.Point(133, 255);
            this.uiIntegerUpDown179.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown179.Maximum = 65535;
            this.uiIntegerUpDown179.Minimum = 0;
            this.uiIntegerUpDown179.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown179.Name = "uiIntegerUpDown179";
            this.uiIntegerUpDown179.Size = new System.Drawing.Size(137, 30);
            this.uiIntegerUpDown179.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown179.TabIndex = 509;
            this.uiIntegerUpDown179.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown179.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown180
            // 
            this.uiIntegerUpDown180.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown180.IsScaled = false;
            this.uiIntegerUpDown180.Location = new System.Drawing.Point(310, 255);
            this.uiIntegerUpDown180.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown180.Maximum = 65535;
            this.uiIntegerUpDown180.Minimum = 0;
            this.uiIntegerUpDown180.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown180.Name = "uiIntegerUpDown180";
            this.uiIntegerUpDown180.Size = new System.Drawing.Size(137, 30);
            this.uiIntegerUpDown180.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown180.TabIndex = 511;
            this.uiIntegerUpDown180.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown180.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown25
            // 
            this.uiIntegerUpDown25.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown25.IsScaled = false;
            this.uiIntegerUpDown25.Location = new System.Drawing.Point(310, 382);
            this.uiIntegerUpDown25.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown25.Maximum = 65535;
            this.uiIntegerUpDown25.Minimum = 0;
            this.uiIntegerUpDown25.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown25.Name = "uiIntegerUpDown25";
            this.uiIntegerUpDown25.Size = new System.Drawing.Size(137, 30);
            this.uiIntegerUpDown25.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown25.TabIndex = 529;
            this.uiIntegerUpDown25.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown25.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown26
            // 
            this.uiIntegerUpDown26.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown26.IsScaled = false;
            this.uiIntegerUpDown26.Location = new System.Drawing.Point(133, 342);
            this.uiIntegerUpDown26.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown26.Maximum = 65535;
            this.uiIntegerUpDown26.Minimum = 0;
            this.uiIntegerUpDown26.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown26.Name = "uiIntegerUpDown26";
            this.uiIntegerUpDown26.Size = new System.Drawing.Size(137, 30);
            this.uiIntegerUpDown26.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown26.TabIndex = 521;
            this.uiIntegerUpDown26.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown26.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown27
            // 
            this.uiIntegerUpDown27.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown27.IsScaled = false;
            this.uiIntegerUpDown27.Location = new System.Drawing.Point(310, 342);
            this.uiIntegerUpDown27.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown27.Maximum = 65535;
            this.uiIntegerUpDown27.Minimum = 0;
            this.uiIntegerUpDown27.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown27.Name = "uiIntegerUpDown27";
            this.uiIntegerUpDown27.Size = new System.Drawing.Size(137, 30);
            this.uiIntegerUpDown27.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown27.TabIndex = 524;
            this.uiIntegerUpDown27.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown27.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown30
            // 
            this.uiIntegerUpDown30.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown30.IsScaled = false;
            this.uiIntegerUpDown30.Location = new System.Drawing.Point(133, 475);
            this.uiIntegerUpDown30.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown30.Maximum = 65535;
            this.uiIntegerUpDown30.Minimum = 0;
            this.uiIntegerUpDown30.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown30.Name = "uiIntegerUpDown30";
            this.uiIntegerUpDown30.Size = new System.Drawing.Size(137, 30);
            this.uiIntegerUpDown30.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown30.TabIndex = 536;
            this.uiIntegerUpDown30.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown30.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown31
            // 
            this.uiIntegerUpDown31.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown31.IsScaled = false;
            this.uiIntegerUpDown31.Location = new System.Drawing.Point(310, 475);
            this.uiIntegerUpDown31.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown31.Maximum = 65535;
            this.uiIntegerUpDown31.Minimum = 0;
            this.uiIntegerUpDown31.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown31.Name = "uiIntegerUpDown31";
            this.uiIntegerUpDown31.Size = new System.Drawing.Size(137, 30);
            this.uiIntegerUpDown31.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown31.TabIndex = 539;
            this.uiIntegerUpDown31.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown31.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown24
            // 
            this.uiIntegerUpDown24.Size = new System.Drawing.Size(137, 30);
            this.uiIntegerUpDown24.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown24.TabIndex = 527;
            this.uiIntegerUpDown24.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown24.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        }
    }
}
