namespace Sunny.UI.Demo
{
    public partial class LANTEDEX342 : UIPage
    {
        /// <summary>
        /// Every up-down field is held to 0–65535, so each entered value fits in 16 bits.
        /// </summary>
        private void InitializeComponentPart7()
        {
            // 
            // uiSymbolButton140
            // 
            this.uiSymbolButton140.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton140.Name = "uiSymbolButton140";
            this.uiSymbolButton140.Radius = 30;
            this.uiSymbolButton140.Size = new System.Drawing.Size(70, 30);
            this.uiSymbolButton140.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton140.Symbol = 64;
            this.uiSymbolButton140.TabIndex = 385;
            this.uiSymbolButton140.Text = "SET";
            // 
            // label252
            // 
            this.label252.AutoSize = true;
            this.label252.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label252.Location = new System.Drawing.Point(-483, -333);
            this.label252.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(79, 30);
            this.label252.TabIndex = 384;
            this.label252.Text = "FVO 4 K3 \r\nLock Time";
            // 
            // uiSymbolButton141
            // 
            this.uiSymbolButton141.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton141.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton141.IsScaled = false;
            this.uiSymbolButton141.Location = new System.Drawing.Point(-215, -370);
            this.uiSymbolButton141.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton141.Name = "uiSymbolButton141";
            this.uiSymbolButton141.Radius = 30;
            this.uiSymbolButton141.Size = new System.Drawing.Size(70, 30);
            this.uiSymbolButton141.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton141.Symbol = 64;
            this.uiSymbolButton141.TabIndex = 383;
            this.uiSymbolButton141.Text = "SET";
            // 
            // uiIntegerUpDown176
            // 
            this.uiIntegerUpDown176.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiIntegerUpDown176.IsScaled = false;
            this.uiIntegerUpDown176.Location = new System.Drawing.Point(-378, -370);
            this.uiIntegerUpDown176.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown176.Maximum = 65535;
            this.uiIntegerUpDown176.Minimum = 0;
            this.uiIntegerUpDown176.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown176.Name = "uiIntegerUpDown176";
            this.uiIntegerUpDown176.Size = new System.Drawing.Size(131, 29);
            this.uiIntegerUpDown176.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown176.TabIndex = 381;
            this.uiIntegerUpDown176.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown176.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label253.Location = new System.Drawing.Point(-483, -376);
            this.label253.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(79, 30);
            this.label253.TabIndex = 380;
            this.label253.Text = "FVO 3 K1 \r\nLock Time";

            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.uiGroupBox11);
            this.tabPage15.Location = new System.Drawing.Point(0, 40);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Size = new System.Drawing.Size(200, 60);
            this.tabPage15.TabIndex = 7;
            this.tabPage15.Text = "Page 3";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox11
            // 
            this.uiGroupBox11.Controls.Add(this.uiGroupBox12);
            this.uiGroupBox11.Controls.Add(this.uiScrollingText14);
            this.uiGroupBox11.Controls.Add(this.uiScrollingText25);
            this.uiGroupBox11.Controls.Add(this.uiScrollingText24);
            this.uiGroupBox11.Controls.Add(this.label158);
            this.uiGroupBox11.Controls.Add(this.label159);
            this.uiGroupBox11.Controls.Add(this.uiIntegerUpDown144);
            this.uiGroupBox11.Controls.Add(this.uiSymbolButton115);
            this.uiGroupBox11.Controls.Add(this.label202);
            this.uiGroupBox11.Controls.Add(this.uiSymbolButton116);
            this.uiGroupBox11.Controls.Add(this.uiIntegerUpDown145);
            this.uiGroupBox11.Controls.Add(this.label203);
            this.uiGroupBox11.Controls.Add(this.label204);
            this.uiGroupBox11.Controls.Add(this.label205);
            this.uiGroupBox11.Controls.Add(this.uiIntegerUpDown146);
            this.uiGroupBox11.Controls.Add(this.uiSymbolButton117);
            this.uiGroupBox11.Controls.Add(this.label206);
            this.uiGroupBox11.Controls.Add(this.uiSymbolButton118);
            this.uiGroupBox11.Controls.Add(this.uiIntegerUpDown147);
            this.uiGroupBox11.Controls.Add(this.label207);
            this.uiGroupBox11.Controls.Add(this.label208);
            this.uiGroupBox11.Controls.Add(this.label209);
            this.uiGroupBox11.Controls.Add(this.uiIntegerUpDown148);
            this.uiGroupBox11.Controls.Add(this.uiSymbolButton119);
            this.uiGroupBox11.Controls.Add(this.label210);
            this.uiGroupBox11.Controls.Add(this.uiSymbolButton120);
            this.uiGroupBox11.Controls.Add(this.uiIntegerUpDown149);
            this.uiGroupBox11.Controls.Add(this.label211);
            this.uiGroupBox11.Controls.Add(this.label212);
            this.uiGroupBox11.Controls.Add(this.label213);
            this.uiGroupBox11.Controls.Add(this.uiIntegerUpDown150);
            this.uiGroupBox11.Controls.Add(this.uiSymbolButton121);
            this.uiGroupBox11.Controls.Add(this.label214);
            this.uiGroupBox11.Controls.Add(this.uiSymbolButton122);
            this.uiGroupBox11.Controls.Add(this.uiIntegerUpDown151);
            this.uiGroupBox11.Controls.Add(this.label215);
            this.uiGroupBox11.Controls.Add(this.uiGroupBox13);
            this.uiGroupBox11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox11.IsScaled = false;
            this.uiGroupBox11.Location = new System.Drawing.Point(4, 4);
            this.uiGroupBox11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox11.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox11.Name = "uiGroupBox11";
            this.uiGroupBox11.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiGroupBox11.Size = new System.Drawing.Size(931, 561);
            this.uiGroupBox11.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox11.TabIndex = 234;
            this.uiGroupBox11.Text = null;
            this.uiGroupBox11.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.uiGroupBox11.TitleInterval = 0;
            this.uiGroupBox11.TitleTop = 0;
            this.uiGroupBox11.Click += new System.EventHandler(this.uiGroupBox11_Click);
            // 
            // uiGroupBox12
            // 
            this.uiGroupBox12.Controls.Add(this.uiRadioButtonGroup15);
            this.uiGroupBox12.Controls.Add(this.uiRadioButtonGroup14);
            this.uiGroupBox12.Controls.Add(this.uiRadioButtonGroup13);
            this.uiGroupBox12.Controls.Add(this.uiLabel46);
            this.uiGroupBox12.Controls.Add(this.uiLabel47);
            this.uiGroupBox12.Controls.Add(this.uiLabel48);
            this.uiGroupBox12.Controls.Add(this.uiScrollingText11);
            this.uiGroupBox12.Controls.Add(this.uiIntegerUpDown52);
            this.uiGroupBox12.Controls.Add(this.uiIntegerUpDown56);
            this.uiGroupBox12.Controls.Add(this.uiIntegerUpDown57);
            this.uiGroupBox12.Controls.Add(this.uiSymbolButton2);
            this.uiGroupBox12.Controls.Add(this.uiSymbolButton3);
            this.uiGroupBox12.Controls.Add(this.uiRadioButtonGroup10);
            this.uiGroupBox12.Controls.Add(this.uiRadioButtonGroup11);
            this.uiGroupBox12.Controls.Add(this.uiLabel49);
            this.uiGroupBox12.Controls.Add(this.uiLabel50);
            this.uiGroupBox12.Controls.Add(this.uiLabel52);
            this.uiGroupBox12.Controls.Add(this.uiLabel53);
            this.uiGroupBox12.Controls.Add(this.uiIntegerUpDown58);
            this.uiGroupBox12.Controls.Add(this.uiIntegerUpDown59);
            this.uiGroupBox12.Controls.Add(this.uiIntegerUpDown60);
            this.uiGroupBox12.Controls.Add(this.uiLabel54);
            this.uiGroupBox12.Controls.Add(this.uiIntegerUpDown61);
            this.uiGroupBox12.Controls.Add(this.uiLabel55);
            this.uiGroupBox12.Controls.Add(this.uiLabel56);
            this.uiGroupBox12.Controls.Add(this.uiIntegerUpDown62);
            this.uiGroupBox12.Controls.Add(this.uiLabel57);
            this.uiGroupBox12.Controls.Add(this.uiIntegerUpDown63);
            this.uiGroupBox12.Controls.Add(this.uiIntegerUpDown64);
            this.uiGroupBox12.Controls.Add(this.uiLabel58);
            this.uiGroupBox12.Controls.Add(this.uiRadioButtonGroup12);
            this.uiGroupBox12.Controls.Add(this.uiScrollingText12);
            this.uiGroupBox12.Controls.Add(this.uiScrollingText13);
            this.uiGroupBox12.Controls.Add(this.uiLabel122);
            this.uiGroupBox12.Controls.Add(this.uiScrollingText21);
            this.uiGroupBox12.Controls.Add(this.uiScrollingText22);
            this.uiGroupBox12.Controls.Add(this.uiScrollingText23);
            this.uiGroupBox12.Controls.Add(this.uiScrollingText26);
            this.uiGroupBox12.Controls.Add(this.uiIntegerUpDown65);
            this.uiGroupBox12.Controls.Add(this.uiIntegerUpDown66);
            this.uiGroupBox12.Controls.Add(this.uiLabel126);
            this.uiGroupBox12.Controls.Add(this.uiLabel127);
            this.uiGroupBox12.Controls.Add(this.uiIntegerUpDown67);
            this.uiGroupBox12.Controls.Add(this.uiIntegerUpDown68);
            this.uiGroupBox12.Controls.Add(this.uiIntegerUpDown69);
            this.uiGroupBox12.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox12.IsScaled = false;
            this.uiGroupBox12.Location = new System.Drawing.Point(7, 290);
            this.uiGroupBox12.Margin = new System.Windows.Forms.Padding(1, 5, 4, 5);
            this.uiGroupBox12.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox12.Name = "uiGroupBox12";
            this.uiGroupBox12.Padding = new System.Windows.Forms.Padding(0, 26, 0, 0);
            this.uiGroupBox12.Size = new System.Drawing.Size(916, 263);
            this.uiGroupBox12.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox12.TabIndex = 458;
            this.uiGroupBox12.Text = "Cycle Way 2";
            this.uiGroupBox12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiGroupBox12.TitleTop = 10;
            // 
            // uiRadioButtonGroup15
            // 
            this.uiRadioButtonGroup15.ColumnCount = 2;
            this.uiRadioButtonGroup15.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiRadioButtonGroup15.IsScaled = false;
            this.uiRadioButtonGroup15.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.uiRadioButtonGroup15.ItemSize = new System.Drawing.Size(100, CacheNum);
            this.uiRadioButtonGroup15.Location = new System.Drawing.Point(652, 18);
            this.uiRadioButtonGroup15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiRadioButtonGroup15.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButtonGroup15.Name = "uiRadioButtonGroup15";
            this.uiRadioButtonGroup15.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiRadioButtonGroup15.Size = new System.Drawing.Size(204, 30);
            this.uiRadioButtonGroup15.StartPos = new System.Drawing.Point(1, 7);
            this.uiRadioButtonGroup15.Style = Sunny.UI.UIStyle.Custom;
            this.uiRadioButtonGroup15.TabIndex = 442;
            this.uiRadioButtonGroup15.Text = null;
            this.uiRadioButtonGroup15.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiRadioButtonGroup15.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.uiRadioButtonGroup15.TitleInterval = 0;
            this.uiRadioButtonGroup15.TitleTop = 0;
            // 
            // uiRadioButtonGroup14
            // 
            this.uiRadioButtonGroup14.ColumnCount = 2;
            this.uiRadioButtonGroup14.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiRadioButtonGroup14.IsScaled = false;
            this.uiRadioButtonGroup14.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.uiRadioButtonGroup14.ItemSize = new System.Drawing.Size(100, CacheNum);
            this.uiRadioButtonGroup14.Location = new System.Drawing.Point(411, 18);
            this.uiRadioButtonGroup14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiRadioButtonGroup14.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButtonGroup14.Name = "uiRadioButtonGroup14";
            this.uiRadioButtonGroup14.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiRadioButtonGroup14.Size = new System.Drawing.Size(204, 30);
            this.uiRadioButtonGroup14.StartPos = new System.Drawing.Point(1, 7);
            this.uiRadioButtonGroup14.Style = Sunny.UI.UIStyle.Custom;
            this.uiRadioButtonGroup14.TabIndex = 442;
            this.uiRadioButtonGroup14.Text = null;
            this.uiRadioButtonGroup14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiRadioButtonGroup14.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.uiRadioButtonGroup14.TitleInterval = 0;
            this.uiRadioButtonGroup14.TitleTop = 0;
            // 
            // uiRadioButtonGroup13
            // 
            this.uiRadioButtonGroup13.ColumnCount = 2;
            this.uiRadioButtonGroup13.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiRadioButtonGroup13.IsScaled = false;
            this.uiRadioButtonGroup13.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.uiRadioButtonGroup13.ItemSize = new System.Drawing.Size(100, CacheNum);
            this.uiRadioButtonGroup13.Location = new System.Drawing.Point(173, 18);
            this.uiRadioButtonGroup13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiRadioButtonGroup13.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButtonGroup13.Name = "uiRadioButtonGroup13";
            this.uiRadioButtonGroup13.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiRadioButtonGroup13.Size = new System.Drawing.Size(204, 30);
            this.uiRadioButtonGroup13.StartPos = new System.Drawing.Point(1, 7);
            this.uiRadioButtonGroup13.Style = Sunny.UI.UIStyle.Custom;
            this.uiRadioButtonGroup13.TabIndex = 442;
            this.uiRadioButtonGroup13.Text = null;
            this.uiRadioButtonGroup13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiRadioButtonGroup13.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.uiRadioButtonGroup13.TitleInterval = 0;
            this.uiRadioButtonGroup13.TitleTop = 0;
            // 
            // uiLabel46
            // 
            this.uiLabel46.AutoSize = true;
            this.uiLabel46.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel46.IsScaled = false;
            this.uiLabel46.Location = new System.Drawing.Point(776, 229);
            this.uiLabel46.Name = "uiLabel46";
            this.uiLabel46.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel46.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel46.TabIndex = 457;
            this.uiLabel46.Text = "ms";
            this.uiLabel46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel47
            // 
            this.uiLabel47.AutoSize = true;
            this.uiLabel47.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel47.IsScaled = false;
            this.uiLabel47.Location = new System.Drawing.Point(537, 229);
            this.uiLabel47.Name = "uiLabel47";
            this.uiLabel47.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel47.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel47.TabIndex = 456;
            this.uiLabel47.Text = "ms";
            this.uiLabel47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel48
            // 
            this.uiLabel48.AutoSize = true;
            this.uiLabel48.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel48.IsScaled = false;
            this.uiLabel48.Location = new System.Drawing.Point(300, 229);
            this.uiLabel48.Name = "uiLabel48";
            this.uiLabel48.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel48.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel48.TabIndex = 455;
            this.uiLabel48.Text = "ms";
            this.uiLabel48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiScrollingText11
            // 
            this.uiScrollingText11.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText11.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText11.IsScaled = false;
            this.uiScrollingText11.Location = new System.Drawing.Point(3, 224);
            this.uiScrollingText11.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText11.Name = "uiScrollingText11";
            this.uiScrollingText11.Size = new System.Drawing.Size(137, 30);
            this.uiScrollingText11.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText11.TabIndex = 454;
            this.uiScrollingText11.Text = "K4 Lock time";
            // 
            // uiIntegerUpDown52
            // 
            this.uiIntegerUpDown52.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown52.IsScaled = false;
            this.uiIntegerUpDown52.Location = new System.Drawing.Point(649, 219);
            this.uiIntegerUpDown52.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown52.Maximum = 65535;
            this.uiIntegerUpDown52.Minimum = 0;
            this.uiIntegerUpDown52.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown52.Name = "uiIntegerUpDown52";
            this.uiIntegerUpDown52.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown52.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown52.TabIndex = 424;
            this.uiIntegerUpDown52.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown52.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown56
            // 
            this.uiIntegerUpDown56.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown56.IsScaled = false;
            this.uiIntegerUpDown56.Location = new System.Drawing.Point(410, 219);
            this.uiIntegerUpDown56.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown56.Maximum = 65535;
            this.uiIntegerUpDown56.Minimum = 0;
            this.uiIntegerUpDown56.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown56.Name = "uiIntegerUpDown56";
            this.uiIntegerUpDown56.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown56.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown56.TabIndex = 424;
            this.uiIntegerUpDown56.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown56.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown57
            // 
            this.uiIntegerUpDown57.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown57.IsScaled = false;
            this.uiIntegerUpDown57.Location = new System.Drawing.Point(172, 219);
            this.uiIntegerUpDown57.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown57.Maximum = 65535;
            this.uiIntegerUpDown57.Minimum = 0;
            this.uiIntegerUpDown57.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown57.Name = "uiIntegerUpDown57";
            this.uiIntegerUpDown57.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown57.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown57.TabIndex = 423;
            this.uiIntegerUpDown57.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown57.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiSymbolButton2
            // 
            this.uiSymbolButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton2.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton2.IsScaled = false;
            this.uiSymbolButton2.Location = new System.Drawing.Point(833, 226);
            this.uiSymbolButton2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton2.Name = "uiSymbolButton2";
            this.uiSymbolButton2.Radius = CacheNum;
            this.uiSymbolButton2.Size = new System.Drawing.Size(80, 28);
            this.uiSymbolButton2.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton2.Symbol = 64;
            this.uiSymbolButton2.TabIndex = 453;
            this.uiSymbolButton2.Text = "Set";
            this.uiSymbolButton2.Click += new System.EventHandler(this.uiSymbolButton2_Click);
            // 
            // uiSymbolButton3
            // 
            this.uiSymbolButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton3.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton3.IsScaled = false;
            this.uiSymbolButton3.Location = new System.Drawing.Point(833, 190);
            this.uiSymbolButton3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton3.Name = "uiSymbolButton3";
            this.uiSymbolButton3.Radius = CacheNum;
            this.uiSymbolButton3.Size = new System.Drawing.Size(80, 28);
            this.uiSymbolButton3.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton3.Symbol = 61473;
            this.uiSymbolButton3.TabIndex = 453;
            this.uiSymbolButton3.Text = "Get";
            this.uiSymbolButton3.Click += new System.EventHandler(this.uiSymbolButton3_Click);
            // 
            // uiRadioButtonGroup10
            // 
            this.uiRadioButtonGroup10.ColumnCount = 2;
            this.uiRadioButtonGroup10.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiRadioButtonGroup10.IsScaled = false;
            this.uiRadioButtonGroup10.Items.AddRange(new object[] {
            "2",
            "3"});
            this.uiRadioButtonGroup10.ItemSize = new System.Drawing.Size(100, CacheNum);
            this.uiRadioButtonGroup10.Location = new System.Drawing.Point(652, 50);
            this.uiRadioButtonGroup10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiRadioButtonGroup10.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButtonGroup10.Name = "uiRadioButtonGroup10";
            this.uiRadioButtonGroup10.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiRadioButtonGroup10.Size = new System.Drawing.Size(204, 30);
            this.uiRadioButtonGroup10.StartPos = new System.Drawing.Point(1, 7);
            this.uiRadioButtonGroup10.Style = Sunny.UI.UIStyle.Custom;
            this.uiRadioButtonGroup10.TabIndex = 444;
            this.uiRadioButtonGroup10.Text = null;
            this.uiRadioButtonGroup10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiRadioButtonGroup10.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.uiRadioButtonGroup10.TitleInterval = 0;
            this.uiRadioButtonGroup10.TitleTop = 0;
            // 
            // uiRadioButtonGroup11
            // 
            this.uiRadioButtonGroup11.ColumnCount = 2;
            this.uiRadioButtonGroup11.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiRadioButtonGroup11.IsScaled = false;
            this.uiRadioButtonGroup11.Items.AddRange(new object[] {
            "2",
            "3"});
            this.uiRadioButtonGroup11.ItemSize = new System.Drawing.Size(100, CacheNum);
            this.uiRadioButtonGroup11.Location = new System.Drawing.Point(411, 50);
            this.uiRadioButtonGroup11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiRadioButtonGroup11.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButtonGroup11.Name = "uiRadioButtonGroup11";
            this.uiRadioButtonGroup11.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiRadioButtonGroup11.Size = new System.Drawing.Size(204, 30);
            this.uiRadioButtonGroup11.StartPos = new System.Drawing.Point(1, 7);
            this.uiRadioButtonGroup11.Style = Sunny.UI.UIStyle.Custom;
            this.uiRadioButtonGroup11.TabIndex = 443;
            this.uiRadioButtonGroup11.Text = null;
            this.uiRadioButtonGroup11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiRadioButtonGroup11.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.uiRadioButtonGroup11.TitleInterval = 0;
            this.uiRadioButtonGroup11.TitleTop = 0;
            // 
            // uiLabel49
            // 
            this.uiLabel49.AutoSize = true;
            this.uiLabel49.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel49.IsScaled = false;
            this.uiLabel49.Location = new System.Drawing.Point(785, 134);
            this.uiLabel49.Name = "uiLabel49";
            this.uiLabel49.Size = new System.Drawing.Size(16, CacheNum);
            this.uiLabel49.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel49.TabIndex = 451;
            this.uiLabel49.Text = "s";
            this.uiLabel49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel50
            // 
            this.uiLabel50.AutoSize = true;
            this.uiLabel50.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel50.IsScaled = false;
            this.uiLabel50.Location = new System.Drawing.Point(546, 134);
            this.uiLabel50.Name = "uiLabel50";
            this.uiLabel50.Size = new System.Drawing.Size(16, CacheNum);
            this.uiLabel50.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel50.TabIndex = 451;
            this.uiLabel50.Text = "s";
            this.uiLabel50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel52
            // 
            this.uiLabel52.AutoSize = true;
            this.uiLabel52.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel52.IsScaled = false;
            this.uiLabel52.Location = new System.Drawing.Point(777, 168);
            this.uiLabel52.Name = "uiLabel52";
            this.uiLabel52.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel52.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel52.TabIndex = 450;
            this.uiLabel52.Text = "ms";
            this.uiLabel52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel53
            // 
            this.uiLabel53.AutoSize = true;
            this.uiLabel53.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel53.IsScaled = false;
            this.uiLabel53.Location = new System.Drawing.Point(538, 168);
            this.uiLabel53.Name = "uiLabel53";
            this.uiLabel53.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel53.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel53.TabIndex = 450;
            this.uiLabel53.Text = "ms";
            this.uiLabel53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown58
            // 
            this.uiIntegerUpDown58.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown58.IsScaled = false;
            this.uiIntegerUpDown58.Location = new System.Drawing.Point(650, 153);
            this.uiIntegerUpDown58.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown58.Maximum = 65535;
            this.uiIntegerUpDown58.Minimum = 0;
            this.uiIntegerUpDown58.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown58.Name = "uiIntegerUpDown58";
            this.uiIntegerUpDown58.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown58.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown58.TabIndex = 448;
            this.uiIntegerUpDown58.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown58.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown59
            // 
            this.uiIntegerUpDown59.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown59.IsScaled = false;
            this.uiIntegerUpDown59.Location = new System.Drawing.Point(411, 153);
            this.uiIntegerUpDown59.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown59.Maximum = 65535;
            this.uiIntegerUpDown59.Minimum = 0;
            this.uiIntegerUpDown59.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown59.Name = "uiIntegerUpDown59";
            this.uiIntegerUpDown59.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown59.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown59.TabIndex = 448;
            this.uiIntegerUpDown59.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown59.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown60
            // 
            this.uiIntegerUpDown60.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown60.IsScaled = false;
            this.uiIntegerUpDown60.Location = new System.Drawing.Point(650, 86);
            this.uiIntegerUpDown60.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown60.Maximum = 65535;
            this.uiIntegerUpDown60.Minimum = 0;
            this.uiIntegerUpDown60.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown60.Name = "uiIntegerUpDown60";
            this.uiIntegerUpDown60.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown60.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown60.TabIndex = 444;
            this.uiIntegerUpDown60.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown60.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel54
            // 
            this.uiLabel54.AutoSize = true;
            this.uiLabel54.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel54.IsScaled = false;
            this.uiLabel54.Location = new System.Drawing.Point(777, 96);
            this.uiLabel54.Name = "uiLabel54";
            this.uiLabel54.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel54.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel54.TabIndex = 446;
            this.uiLabel54.Text = "ms";
            this.uiLabel54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown61
            // 
            this.uiIntegerUpDown61.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown61.IsScaled = false;
            this.uiIntegerUpDown61.Location = new System.Drawing.Point(411, 85);
            this.uiIntegerUpDown61.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown61.Maximum = 65535;
            this.uiIntegerUpDown61.Minimum = 0;
            this.uiIntegerUpDown61.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown61.Name = "uiIntegerUpDown61";
            this.uiIntegerUpDown61.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown61.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown61.TabIndex = 444;
            this.uiIntegerUpDown61.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown61.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel55
            // 
            this.uiLabel55.AutoSize = true;
            this.uiLabel55.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel55.IsScaled = false;
            this.uiLabel55.Location = new System.Drawing.Point(776, 201);
            this.uiLabel55.Name = "uiLabel55";
            this.uiLabel55.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel55.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel55.TabIndex = 447;
            this.uiLabel55.Text = "ms";
            this.uiLabel55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel56
            // 
            this.uiLabel56.AutoSize = true;
            this.uiLabel56.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel56.IsScaled = false;
            this.uiLabel56.Location = new System.Drawing.Point(538, 96);
            this.uiLabel56.Name = "uiLabel56";
            this.uiLabel56.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel56.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel56.TabIndex = 446;
            this.uiLabel56.Text = "ms";
            this.uiLabel56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown62
            // 
            this.uiIntegerUpDown62.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown62.IsScaled = false;
            this.uiIntegerUpDown62.Location = new System.Drawing.Point(650, 120);
            this.uiIntegerUpDown62.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown62.Maximum = 65535;
            this.uiIntegerUpDown62.Minimum = 0;
            this.uiIntegerUpDown62.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown62.Name = "uiIntegerUpDown62";
            this.uiIntegerUpDown62.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown62.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown62.TabIndex = 449;
            this.uiIntegerUpDown62.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown62.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel57
            // 
            this.uiLabel57.AutoSize = true;
            this.uiLabel57.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel57.IsScaled = false;
            this.uiLabel57.Location = new System.Drawing.Point(537, 201);
            this.uiLabel57.Name = "uiLabel57";
            this.uiLabel57.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel57.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel57.TabIndex = 447;
            this.uiLabel57.Text = "ms";
            this.uiLabel57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown63
            // 
            this.uiIntegerUpDown63.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown63.IsScaled = false;
            this.uiIntegerUpDown63.Location = new System.Drawing.Point(411, 120);
            this.uiIntegerUpDown63.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown63.Maximum = 65535;
            this.uiIntegerUpDown63.Minimum = 0;
            this.uiIntegerUpDown63.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown63.Name = "uiIntegerUpDown63";
            this.uiIntegerUpDown63.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown63.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown63.TabIndex = 449;
            this.uiIntegerUpDown63.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown63.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown64
            // 
            this.uiIntegerUpDown64.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown64.IsScaled = false;
            this.uiIntegerUpDown64.Location = new System.Drawing.Point(410, 186);
            this.uiIntegerUpDown64.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown64.Maximum = 65535;
            this.uiIntegerUpDown64.Minimum = 0;
            this.uiIntegerUpDown64.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown64.Name = "uiIntegerUpDown64";
            this.uiIntegerUpDown64.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown64.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown64.TabIndex = 445;
            this.uiIntegerUpDown64.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown64.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel58
            // 
            this.uiLabel58.AutoSize = true;
            this.uiLabel58.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel58.IsScaled = false;
            this.uiLabel58.Location = new System.Drawing.Point(308, 133);
            this.uiLabel58.Name = "uiLabel58";
            this.uiLabel58.Size = new System.Drawing.Size(16, CacheNum);
            this.uiLabel58.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel58.TabIndex = 443;
            this.uiLabel58.Text = "s";
            this.uiLabel58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiRadioButtonGroup12
            // 
            this.uiRadioButtonGroup12.ColumnCount = 2;
            this.uiRadioButtonGroup12.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiRadioButtonGroup12.IsScaled = false;
            this.uiRadioButtonGroup12.Items.AddRange(new object[] {
            "2",
            "3"});
            this.uiRadioButtonGroup12.ItemSize = new System.Drawing.Size(100, CacheNum);
            this.uiRadioButtonGroup12.Location = new System.Drawing.Point(173, 50);
            this.uiRadioButtonGroup12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiRadioButtonGroup12.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButtonGroup12.Name = "uiRadioButtonGroup12";
            this.uiRadioButtonGroup12.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiRadioButtonGroup12.Size = new System.Drawing.Size(204, 30);
            this.uiRadioButtonGroup12.StartPos = new System.Drawing.Point(1, 7);
            this.uiRadioButtonGroup12.Style = Sunny.UI.UIStyle.Custom;
            this.uiRadioButtonGroup12.TabIndex = 442;
            this.uiRadioButtonGroup12.Text = null;
            this.uiRadioButtonGroup12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiRadioButtonGroup12.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.uiRadioButtonGroup12.TitleInterval = 0;
            this.uiRadioButtonGroup12.TitleTop = 0;
            // 
            // uiScrollingText12
            // 
            this.uiScrollingText12.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText12.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText12.IsScaled = false;
            this.uiScrollingText12.Location = new System.Drawing.Point(3, 190);
            this.uiScrollingText12.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText12.Name = "uiScrollingText12";
            this.uiScrollingText12.Size = new System.Drawing.Size(137, 30);
            this.uiScrollingText12.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText12.TabIndex = 440;
            this.uiScrollingText12.Text = "Cycle 3 Wait";
            // 
            // uiScrollingText13
            // 
            this.uiScrollingText13.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText13.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText13.IsScaled = false;
            this.uiScrollingText13.Location = new System.Drawing.Point(3, 158);
            this.uiScrollingText13.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText13.Name = "uiScrollingText13";
            this.uiScrollingText13.Size = new System.Drawing.Size(137, 30);
            this.uiScrollingText13.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText13.TabIndex = 439;
            this.uiScrollingText13.Text = "Cycle 2 Wait";
            // 
            // uiLabel122
            // 
            this.uiLabel122.AutoSize = true;
            this.uiLabel122.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel122.IsScaled = false;
            this.uiLabel122.Location = new System.Drawing.Point(300, 167);
            this.uiLabel122.Name = "uiLabel122";
            this.uiLabel122.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel122.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel122.TabIndex = 432;
            this.uiLabel122.Text = "ms";
            this.uiLabel122.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiScrollingText21
            // 
            this.uiScrollingText21.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText21.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText21.IsScaled = false;
            this.uiScrollingText21.Location = new System.Drawing.Point(3, 125);
            this.uiScrollingText21.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText21.Name = "uiScrollingText21";
            this.uiScrollingText21.Size = new System.Drawing.Size(137, 30);
            this.uiScrollingText21.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText21.TabIndex = 438;
            this.uiScrollingText21.Text = "Block Cycle 1";
            // 
            // uiScrollingText22
            // 
            this.uiScrollingText22.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText22.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText22.IsScaled = false;
            this.uiScrollingText22.Location = new System.Drawing.Point(3, 18);
            this.uiScrollingText22.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText22.Name = "uiScrollingText22";
            this.uiScrollingText22.Size = new System.Drawing.Size(137, 30);
            this.uiScrollingText22.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText22.TabIndex = 420;
            this.uiScrollingText22.Text = "Status";
            // 
            // uiScrollingText23
            // 
            this.uiScrollingText23.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText23.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText23.IsScaled = false;
            this.uiScrollingText23.Location = new System.Drawing.Point(3, 90);
            this.uiScrollingText23.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText23.Name = "uiScrollingText23";
            this.uiScrollingText23.Size = new System.Drawing.Size(137, 30);
            this.uiScrollingText23.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText23.TabIndex = 422;
            this.uiScrollingText23.Text = "Cycle 1 wait";
            // 
            // uiScrollingText26
            // 
            this.uiScrollingText26.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText26.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText26.IsScaled = false;
            this.uiScrollingText26.Location = new System.Drawing.Point(3, 55);
            this.uiScrollingText26.MinimumSize = new System.Drawing.Size(1, 1);
        }
    }
}
