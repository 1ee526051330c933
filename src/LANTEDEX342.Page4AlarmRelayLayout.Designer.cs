namespace Sunny.UI.Demo
{
    public partial class LANTEDEX342 : UIPage
    {
        private void InitializeComponentPart10()
        {
            this.uiSymbolButton30.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton30.Name = "uiSymbolButton30";
            this.uiSymbolButton30.Radius = CacheNum;
            this.uiSymbolButton30.Size = new System.Drawing.Size(77, 28);
            this.uiSymbolButton30.Style = UIStyle.Custom;
            this.uiSymbolButton30.Symbol = 64;
            this.uiSymbolButton30.TabIndex = 517;
            this.uiSymbolButton30.Text = "Set";
            this.uiSymbolButton30.Click += new System.EventHandler(this.uiSymbolButton30_Click);
            // 
            // uiSymbolButton31
            // 
            this.uiSymbolButton31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton31.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton31.IsScaled = false;
            this.uiSymbolButton31.Location = new System.Drawing.Point(18, 127);
            this.uiSymbolButton31.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton31.Name = "uiSymbolButton31";
            this.uiSymbolButton31.Radius = CacheNum;
            this.uiSymbolButton31.Size = new System.Drawing.Size(77, 28);
            this.uiSymbolButton31.Style = UIStyle.Custom;
            this.uiSymbolButton31.Symbol = 61473;
            this.uiSymbolButton31.TabIndex = 517;
            this.uiSymbolButton31.Text = "Get";
            this.uiSymbolButton31.Click += new System.EventHandler(this.uiSymbolButton31_Click);
            // 
            // uiLabel120
            // 
            this.uiLabel120.AutoSize = true;
            this.uiLabel120.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel120.IsScaled = false;
            this.uiLabel120.Location = new System.Drawing.Point(274, 91);
            this.uiLabel120.Name = "uiLabel120";
            this.uiLabel120.Size = new System.Drawing.Size(16, CacheNum);
            this.uiLabel120.Style = UIStyle.Custom;
            this.uiLabel120.TabIndex = 515;
            this.uiLabel120.Text = "s";
            this.uiLabel120.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiRadioButtonGroup16
            // 
            this.uiRadioButtonGroup16.ColumnCount = 2;
            this.uiRadioButtonGroup16.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiRadioButtonGroup16.IsScaled = false;
            this.uiRadioButtonGroup16.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.uiRadioButtonGroup16.ItemSize = new System.Drawing.Size(100, CacheNum);
            this.uiRadioButtonGroup16.Location = new System.Drawing.Point(127, 35);
            this.uiRadioButtonGroup16.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiRadioButtonGroup16.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButtonGroup16.Name = "uiRadioButtonGroup16";
            this.uiRadioButtonGroup16.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiRadioButtonGroup16.Size = new System.Drawing.Size(214, 30);
            this.uiRadioButtonGroup16.StartPos = new System.Drawing.Point(1, 7);
            this.uiRadioButtonGroup16.Style = UIStyle.Custom;
            this.uiRadioButtonGroup16.TabIndex = 466;
            this.uiRadioButtonGroup16.Text = null;
            this.uiRadioButtonGroup16.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiRadioButtonGroup16.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.uiRadioButtonGroup16.TitleInterval = 0;
            this.uiRadioButtonGroup16.TitleTop = 0;
            // 
            // uiIntegerUpDown39
            // 
            this.uiIntegerUpDown39.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown39.IsScaled = false;
            this.uiIntegerUpDown39.Location = new System.Drawing.Point(130, 81);
            this.uiIntegerUpDown39.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown39.Maximum = 65535;
            this.uiIntegerUpDown39.Minimum = 0;
            this.uiIntegerUpDown39.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown39.Name = "uiIntegerUpDown39";
            this.uiIntegerUpDown39.Size = new System.Drawing.Size(137, 30);
            this.uiIntegerUpDown39.Style = UIStyle.Custom;
            this.uiIntegerUpDown39.TabIndex = 504;
            this.uiIntegerUpDown39.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown39.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiScrollingText57
            // 
            this.uiScrollingText57.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText57.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText57.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText57.IsScaled = false;
            this.uiScrollingText57.Location = new System.Drawing.Point(5, 35);
            this.uiScrollingText57.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText57.Name = "uiScrollingText57";
            this.uiScrollingText57.Size = new System.Drawing.Size(115, 30);
            this.uiScrollingText57.Style = UIStyle.Custom;
            this.uiScrollingText57.TabIndex = 496;
            this.uiScrollingText57.Text = "Status Flag";
            // 
            // uiScrollingText58
            // 
            this.uiScrollingText58.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText58.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText58.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText58.IsScaled = false;
            this.uiScrollingText58.Location = new System.Drawing.Point(3, 81);
            this.uiScrollingText58.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText58.Name = "uiScrollingText58";
            this.uiScrollingText58.Size = new System.Drawing.Size(115, 30);
            this.uiScrollingText58.Style = UIStyle.Custom;
            this.uiScrollingText58.TabIndex = 515;
            this.uiScrollingText58.Text = "K5 Lock";
            // 
            // uiGroupBox18
            // 
            this.uiGroupBox18.Controls.Add(this.uiSymbolButton154);
            this.uiGroupBox18.Controls.Add(this.uiSymbolButton152);
            this.uiGroupBox18.Controls.Add(this.uiLabel71);
            this.uiGroupBox18.Controls.Add(this.uiRadioButtonGroup20);
            this.uiGroupBox18.Controls.Add(this.uiIntegerUpDown165);
            this.uiGroupBox18.Controls.Add(this.uiScrollingText39);
            this.uiGroupBox18.Controls.Add(this.uiScrollingText38);
            this.uiGroupBox18.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox18.IsScaled = false;
            this.uiGroupBox18.Location = new System.Drawing.Point(576, 5);
            this.uiGroupBox18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox18.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox18.Name = "uiGroupBox18";
            this.uiGroupBox18.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox18.Size = new System.Drawing.Size(351, 171);
            this.uiGroupBox18.Style = UIStyle.Custom;
            this.uiGroupBox18.TabIndex = 517;
            this.uiGroupBox18.Text = "Way1 Alarm/Relay activation on fault";
            this.uiGroupBox18.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiSymbolButton154
            // 
            this.uiSymbolButton154.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton154.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton154.IsScaled = false;
            this.uiSymbolButton154.Location = new System.Drawing.Point(172, 127);
            this.uiSymbolButton154.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton154.Name = "uiSymbolButton154";
            this.uiSymbolButton154.Radius = CacheNum;
            this.uiSymbolButton154.Size = new System.Drawing.Size(77, 28);
            this.uiSymbolButton154.Style = UIStyle.Custom;
            this.uiSymbolButton154.Symbol = 64;
            this.uiSymbolButton154.TabIndex = 517;
            this.uiSymbolButton154.Text = "Set";
            this.uiSymbolButton154.Click += new System.EventHandler(this.uiSymbolButton154_Click);
            // 
            // uiSymbolButton152
            // 
            this.uiSymbolButton152.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton152.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton152.IsScaled = false;
            this.uiSymbolButton152.Location = new System.Drawing.Point(18, 127);
            this.uiSymbolButton152.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton152.Name = "uiSymbolButton152";
            this.uiSymbolButton152.Radius = CacheNum;
            this.uiSymbolButton152.Size = new System.Drawing.Size(77, 28);
            this.uiSymbolButton152.Style = UIStyle.Custom;
            this.uiSymbolButton152.Symbol = 61473;
            this.uiSymbolButton152.TabIndex = 517;
            this.uiSymbolButton152.Text = "Get";
            this.uiSymbolButton152.Click += new System.EventHandler(this.uiSymbolButton152_Click);
            // 
            // uiLabel71
            // 
            this.uiLabel71.AutoSize = true;
            this.uiLabel71.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel71.IsScaled = false;
            this.uiLabel71.Location = new System.Drawing.Point(274, 91);
            this.uiLabel71.Name = "uiLabel71";
            this.uiLabel71.Size = new System.Drawing.Size(16, CacheNum);
            this.uiLabel71.Style = UIStyle.Custom;
            this.uiLabel71.TabIndex = 515;
            this.uiLabel71.Text = "s";
            this.uiLabel71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiRadioButtonGroup20
            // 
            this.uiRadioButtonGroup20.ColumnCount = 2;
            this.uiRadioButtonGroup20.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiRadioButtonGroup20.IsScaled = false;
            this.uiRadioButtonGroup20.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.uiRadioButtonGroup20.ItemSize = new System.Drawing.Size(100, CacheNum);
            this.uiRadioButtonGroup20.Location = new System.Drawing.Point(127, 35);
            this.uiRadioButtonGroup20.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiRadioButtonGroup20.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButtonGroup20.Name = "uiRadioButtonGroup20";
            this.uiRadioButtonGroup20.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiRadioButtonGroup20.Size = new System.Drawing.Size(214, 30);
            this.uiRadioButtonGroup20.StartPos = new System.Drawing.Point(1, 7);
            this.uiRadioButtonGroup20.Style = UIStyle.Custom;
            this.uiRadioButtonGroup20.TabIndex = 466;
            this.uiRadioButtonGroup20.Text = null;
            this.uiRadioButtonGroup20.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiRadioButtonGroup20.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.uiRadioButtonGroup20.TitleInterval = 0;
            this.uiRadioButtonGroup20.TitleTop = 0;
            // 
            // uiIntegerUpDown165
            // 
            this.uiIntegerUpDown165.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown165.IsScaled = false;
            this.uiIntegerUpDown165.Location = new System.Drawing.Point(130, 81);
            this.uiIntegerUpDown165.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown165.Maximum = 65535;
            this.uiIntegerUpDown165.Minimum = 0;
            this.uiIntegerUpDown165.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown165.Name = "uiIntegerUpDown165";
            this.uiIntegerUpDown165.Size = new System.Drawing.Size(137, 30);
            this.uiIntegerUpDown165.Style = UIStyle.Custom;
            this.uiIntegerUpDown165.TabIndex = 504;
            this.uiIntegerUpDown165.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown165.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiScrollingText39
            // 
            this.uiScrollingText39.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText39.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText39.IsScaled = false;
            this.uiScrollingText39.Location = new System.Drawing.Point(5, 35);
            this.uiScrollingText39.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText39.Name = "uiScrollingText39";
            this.uiScrollingText39.Size = new System.Drawing.Size(115, 30);
            this.uiScrollingText39.Style = UIStyle.Custom;
            this.uiScrollingText39.TabIndex = 496;
            this.uiScrollingText39.Text = "Status Flag";
            // 
            // uiScrollingText38
            // 
            this.uiScrollingText38.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText38.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText38.IsScaled = false;
            this.uiScrollingText38.Location = new System.Drawing.Point(3, 81);
            this.uiScrollingText38.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText38.Name = "uiScrollingText38";
            this.uiScrollingText38.Size = new System.Drawing.Size(115, 30);
            this.uiScrollingText38.Style = UIStyle.Custom;
            this.uiScrollingText38.TabIndex = 515;
            this.uiScrollingText38.Text = "K5 Lock";
            // 
            // uiGroupBox19
            // 
            this.uiGroupBox19.Controls.Add(this.uiLabel84);
            this.uiGroupBox19.Controls.Add(this.uiLabel82);
            this.uiGroupBox19.Controls.Add(this.uiLabel79);
            this.uiGroupBox19.Controls.Add(this.uiLabel69);
            this.uiGroupBox19.Controls.Add(this.uiLabel68);
            this.uiGroupBox19.Controls.Add(this.uiLabel67);
            this.uiGroupBox19.Controls.Add(this.uiLabel66);
            this.uiGroupBox19.Controls.Add(this.uiRadioButtonGroup22);
            this.uiGroupBox19.Controls.Add(this.uiRadioButtonGroup2);
            this.uiGroupBox19.Controls.Add(this.uiRadioButtonGroup1);
            this.uiGroupBox19.Controls.Add(this.uiScrollingText54);
            this.uiGroupBox19.Controls.Add(this.uiScrollingText51);
            this.uiGroupBox19.Controls.Add(this.uiScrollingText32);
            this.uiGroupBox19.Controls.Add(this.uiSymbolButton44);
            this.uiGroupBox19.Controls.Add(this.uiSymbolButton33);
            this.uiGroupBox19.Controls.Add(this.uiSymbolButton42);
            this.uiGroupBox19.Controls.Add(this.uiScrollingText55);
            this.uiGroupBox19.Controls.Add(this.uiSymbolButton32);
            this.uiGroupBox19.Controls.Add(this.uiScrollingText35);
            this.uiGroupBox19.Controls.Add(this.uiLabel98);
            this.uiGroupBox19.Controls.Add(this.uiScrollingText52);
            this.uiGroupBox19.Controls.Add(this.uiIntegerUpDown28);
            this.uiGroupBox19.Controls.Add(this.uiSymbolButton151);
            this.uiGroupBox19.Controls.Add(this.uiSymbolButton45);
            this.uiGroupBox19.Controls.Add(this.uiScrollingText36);
            this.uiGroupBox19.Controls.Add(this.uiIntegerUpDown29);
            this.uiGroupBox19.Controls.Add(this.uiLabel94);
            this.uiGroupBox19.Controls.Add(this.uiLine7);
            this.uiGroupBox19.Controls.Add(this.uiLabel80);
            this.uiGroupBox19.Controls.Add(this.uiIntegerUpDown24);
            this.uiGroupBox19.Controls.Add(this.uiScrollingText56);
            this.uiGroupBox19.Controls.Add(this.uiIntegerUpDown179);
            this.uiGroupBox19.Controls.Add(this.uiIntegerUpDown31);
            this.uiGroupBox19.Controls.Add(this.uiSymbolButton43);
            this.uiGroupBox19.Controls.Add(this.uiLabel100);
            this.uiGroupBox19.Controls.Add(this.uiIntegerUpDown180);
            this.uiGroupBox19.Controls.Add(this.uiIntegerUpDown30);
            this.uiGroupBox19.Controls.Add(this.uiIntegerUpDown25);
            this.uiGroupBox19.Controls.Add(this.uiLine6);
            this.uiGroupBox19.Controls.Add(this.uiScrollingText37);
            this.uiGroupBox19.Controls.Add(this.uiLabel83);
            this.uiGroupBox19.Controls.Add(this.uiIntegerUpDown191);
            this.uiGroupBox19.Controls.Add(this.uiScrollingText53);
            this.uiGroupBox19.Controls.Add(this.uiIntegerUpDown27);
            this.uiGroupBox19.Controls.Add(this.uiIntegerUpDown192);
            this.uiGroupBox19.Controls.Add(this.uiLabel96);
            this.uiGroupBox19.Controls.Add(this.uiIntegerUpDown26);
            this.uiGroupBox19.Controls.Add(this.uiLine1);
            this.uiGroupBox19.Controls.Add(this.uiScrollingText34);
            this.uiGroupBox19.Controls.Add(this.uiScrollingText33);
            this.uiGroupBox19.Controls.Add(this.uiLabel78);
            this.uiGroupBox19.Controls.Add(this.uiIntegerUpDown168);
            this.uiGroupBox19.Controls.Add(this.uiIntegerUpDown178);
            this.uiGroupBox19.Controls.Add(this.uiLabel77);
            this.uiGroupBox19.Controls.Add(this.uiLabel76);
            this.uiGroupBox19.Controls.Add(this.uiLabel70);
            this.uiGroupBox19.Controls.Add(this.uiLine2);
            this.uiGroupBox19.Controls.Add(this.uiIntegerUpDown164);
            this.uiGroupBox19.Controls.Add(this.uiRadioButtonGroup23);
            this.uiGroupBox19.Controls.Add(this.uiSymbolButton153);
            this.uiGroupBox19.Controls.Add(this.uiIntegerUpDown167);
            this.uiGroupBox19.Controls.Add(this.uiLabel75);
            this.uiGroupBox19.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox19.IsScaled = false;
            this.uiGroupBox19.Location = new System.Drawing.Point(4, 0);
            this.uiGroupBox19.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox19.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox19.Name = "uiGroupBox19";
            this.uiGroupBox19.Padding = new System.Windows.Forms.Padding(0, 26, 0, 0);
            this.uiGroupBox19.Size = new System.Drawing.Size(564, 552);
            this.uiGroupBox19.Style = UIStyle.Custom;
            this.uiGroupBox19.TabIndex = 491;
            this.uiGroupBox19.Text = "Mechanical relay";
            this.uiGroupBox19.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiGroupBox19.TitleTop = 10;
            this.uiGroupBox19.Click += new System.EventHandler(this.uiGroupBox19_Click);
            // 
            // uiLabel84
            // 
            this.uiLabel84.AutoSize = true;
            this.uiLabel84.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel84.IsScaled = false;
            this.uiLabel84.Location = new System.Drawing.Point(273, 525);
            this.uiLabel84.Name = "uiLabel84";
            this.uiLabel84.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel84.Style = UIStyle.Custom;
            this.uiLabel84.TabIndex = 556;
            this.uiLabel84.Text = "ms";
            this.uiLabel84.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel82
            // 
            this.uiLabel82.AutoSize = true;
            this.uiLabel82.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel82.IsScaled = false;
            this.uiLabel82.Location = new System.Drawing.Point(273, 485);
            this.uiLabel82.Name = "uiLabel82";
            this.uiLabel82.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel82.Style = UIStyle.Custom;
            this.uiLabel82.TabIndex = 555;
            this.uiLabel82.Text = "ms";
            this.uiLabel82.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel79
            // 
            this.uiLabel79.AutoSize = true;
            this.uiLabel79.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel79.IsScaled = false;
            this.uiLabel79.Location = new System.Drawing.Point(273, 392);
            this.uiLabel79.Name = "uiLabel79";
            this.uiLabel79.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel79.Style = UIStyle.Custom;
            this.uiLabel79.TabIndex = 554;
            this.uiLabel79.Text = "ms";
            this.uiLabel79.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel69
            // 
            this.uiLabel69.AutoSize = true;
            this.uiLabel69.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel69.IsScaled = false;
            this.uiLabel69.Location = new System.Drawing.Point(273, 352);
            this.uiLabel69.Name = "uiLabel69";
            this.uiLabel69.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel69.Style = UIStyle.Custom;
            this.uiLabel69.TabIndex = 553;
            this.uiLabel69.Text = "ms";
            this.uiLabel69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel68
            // 
            this.uiLabel68.AutoSize = true;
            this.uiLabel68.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel68.IsScaled = false;
            this.uiLabel68.Location = new System.Drawing.Point(273, 264);
            this.uiLabel68.Name = "uiLabel68";
            this.uiLabel68.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel68.Style = UIStyle.Custom;
            this.uiLabel68.TabIndex = 552;
            this.uiLabel68.Text = "ms";
            this.uiLabel68.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel67
            // 
            this.uiLabel67.AutoSize = true;
            this.uiLabel67.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel67.IsScaled = false;
            this.uiLabel67.Location = new System.Drawing.Point(273, 225);
            this.uiLabel67.Name = "uiLabel67";
            this.uiLabel67.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel67.Style = UIStyle.Custom;
            this.uiLabel67.TabIndex = 551;
            this.uiLabel67.Text = "ms";
            this.uiLabel67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel66
            // 
            this.uiLabel66.AutoSize = true;
            this.uiLabel66.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel66.IsScaled = false;
            this.uiLabel66.Location = new System.Drawing.Point(273, 137);
            this.uiLabel66.Name = "uiLabel66";
            this.uiLabel66.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel66.Style = UIStyle.Custom;
            this.uiLabel66.TabIndex = 550;
            this.uiLabel66.Text = "ms";
            this.uiLabel66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiRadioButtonGroup22
            // 
            this.uiRadioButtonGroup22.ColumnCount = 2;
            this.uiRadioButtonGroup22.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiRadioButtonGroup22.IsScaled = false;
            this.uiRadioButtonGroup22.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.uiRadioButtonGroup22.ItemSize = new System.Drawing.Size(100, CacheNum);
            this.uiRadioButtonGroup22.Location = new System.Drawing.Point(133, 439);
            this.uiRadioButtonGroup22.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiRadioButtonGroup22.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButtonGroup22.Name = "uiRadioButtonGroup22";
            this.uiRadioButtonGroup22.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiRadioButtonGroup22.Size = new System.Drawing.Size(214, 30);
            this.uiRadioButtonGroup22.StartPos = new System.Drawing.Point(1, 7);
            this.uiRadioButtonGroup22.Style = UIStyle.Custom;
            this.uiRadioButtonGroup22.TabIndex = 549;
            this.uiRadioButtonGroup22.Text = null;
            this.uiRadioButtonGroup22.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiRadioButtonGroup22.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.uiRadioButtonGroup22.TitleInterval = 0;
            this.uiRadioButtonGroup22.TitleTop = 0;
            // 
            // uiRadioButtonGroup2
            // 
            this.uiRadioButtonGroup2.ColumnCount = 2;
            this.uiRadioButtonGroup2.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiRadioButtonGroup2.IsScaled = false;
            this.uiRadioButtonGroup2.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.uiRadioButtonGroup2.ItemSize = new System.Drawing.Size(100, CacheNum);
            this.uiRadioButtonGroup2.Location = new System.Drawing.Point(133, 306);
            this.uiRadioButtonGroup2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiRadioButtonGroup2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButtonGroup2.Name = "uiRadioButtonGroup2";
            this.uiRadioButtonGroup2.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiRadioButtonGroup2.Size = new System.Drawing.Size(214, 30);
            this.uiRadioButtonGroup2.StartPos = new System.Drawing.Point(1, 7);
            this.uiRadioButtonGroup2.Style = UIStyle.Custom;
            this.uiRadioButtonGroup2.TabIndex = 466;
            this.uiRadioButtonGroup2.Text = null;
            this.uiRadioButtonGroup2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiRadioButtonGroup2.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.uiRadioButtonGroup2.TitleInterval = 0;
            this.uiRadioButtonGroup2.TitleTop = 0;
            // 
            // uiRadioButtonGroup1
            // 
            this.uiRadioButtonGroup1.ColumnCount = 2;
            this.uiRadioButtonGroup1.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiRadioButtonGroup1.IsScaled = false;
            this.uiRadioButtonGroup1.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.uiRadioButtonGroup1.ItemSize = new System.Drawing.Size(100, CacheNum);
            this.uiRadioButtonGroup1.Location = new System.Drawing.Point(133, 179);
            this.uiRadioButtonGroup1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiRadioButtonGroup1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButtonGroup1.Name = "uiRadioButtonGroup1";
            this.uiRadioButtonGroup1.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiRadioButtonGroup1.Size = new System.Drawing.Size(214, 30);
            this.uiRadioButtonGroup1.StartPos = new System.Drawing.Point(1, 7);
            this.uiRadioButtonGroup1.Style = UIStyle.Custom;
            this.uiRadioButtonGroup1.TabIndex = 466;
            this.uiRadioButtonGroup1.Text = null;
            this.uiRadioButtonGroup1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiRadioButtonGroup1.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.uiRadioButtonGroup1.TitleInterval = 0;
            this.uiRadioButtonGroup1.TitleTop = 0;
            // 
            // uiScrollingText54
            // 
            this.uiScrollingText54.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText54.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText54.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText54.IsScaled = false;
            this.uiScrollingText54.Location = new System.Drawing.Point(2, 517);
            this.uiScrollingText54.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText54.Name = "uiScrollingText54";
            this.uiScrollingText54.Size = new System.Drawing.Size(115, 30);
            this.uiScrollingText54.Style = UIStyle.Custom;
            this.uiScrollingText54.TabIndex = 547;
            this.uiScrollingText54.Text = "K3";
            // 
            // uiScrollingText51
            // 
            this.uiScrollingText51.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText51.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText51.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText51.IsScaled = false;
            this.uiScrollingText51.Location = new System.Drawing.Point(2, 384);
            this.uiScrollingText51.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText51.Name = "uiScrollingText51";
            this.uiScrollingText51.Size = new System.Drawing.Size(115, 30);
            this.uiScrollingText51.Style = UIStyle.Custom;
            this.uiScrollingText51.TabIndex = 532;
            this.uiScrollingText51.Text = "K3";
            // 
            // uiScrollingText32
            // 
            this.uiScrollingText32.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText32.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText32.IsScaled = false;
            this.uiScrollingText32.Location = new System.Drawing.Point(1, 56);
            this.uiScrollingText32.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText32.Name = "uiScrollingText32";
            this.uiScrollingText32.Size = new System.Drawing.Size(115, 30);
            this.uiScrollingText32.Style = UIStyle.Custom;
            this.uiScrollingText32.TabIndex = 495;
            this.uiScrollingText32.Text = "Status Flag";
            // 
            // uiSymbolButton44
            // 
            this.uiSymbolButton44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton44.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton44.IsScaled = false;
            this.uiSymbolButton44.Location = new System.Drawing.Point(492, 475);
            this.uiSymbolButton44.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton44.Name = "uiSymbolButton44";
            this.uiSymbolButton44.Radius = CacheNum;
            this.uiSymbolButton44.Size = new System.Drawing.Size(69, 28);
            this.uiSymbolButton44.Style = UIStyle.Custom;
            this.uiSymbolButton44.Symbol = 61473;
            this.uiSymbolButton44.TabIndex = 548;
            this.uiSymbolButton44.Text = "Get";
            this.uiSymbolButton44.Click += new System.EventHandler(this.uiSymbolButton44_Click);
            // 
            // uiSymbolButton33
            // 
            this.uiSymbolButton33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton33.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton33.IsScaled = false;
            this.uiSymbolButton33.Location = new System.Drawing.Point(492, 132);
            this.uiSymbolButton33.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton33.Name = "uiSymbolButton33";
            this.uiSymbolButton33.Radius = CacheNum;
            this.uiSymbolButton33.Size = new System.Drawing.Size(69, 28);
            this.uiSymbolButton33.Style = UIStyle.Custom;
            this.uiSymbolButton33.Symbol = 64;
            this.uiSymbolButton33.TabIndex = 518;
            this.uiSymbolButton33.Text = "Set";
            this.uiSymbolButton33.Click += new System.EventHandler(this.uiSymbolButton33_Click);
            // 
            // uiSymbolButton42
            // 
            this.uiSymbolButton42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton42.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton42.IsScaled = false;
            this.uiSymbolButton42.Location = new System.Drawing.Point(492, 342);
            this.uiSymbolButton42.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton42.Name = "uiSymbolButton42";
            this.uiSymbolButton42.Radius = CacheNum;
            this.uiSymbolButton42.Size = new System.Drawing.Size(69, 28);
            this.uiSymbolButton42.Style = UIStyle.Custom;
            this.uiSymbolButton42.Symbol = 61473;
            this.uiSymbolButton42.TabIndex = 533;
            this.uiSymbolButton42.Text = "Get";
            this.uiSymbolButton42.Click += new System.EventHandler(this.uiSymbolButton42_Click);
            // 
            // uiScrollingText55
            // 
            this.uiScrollingText55.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText55.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText55.IsScaled = false;
            this.uiScrollingText55.Location = new System.Drawing.Point(3, 475);
            this.uiScrollingText55.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText55.Name = "uiScrollingText55";
            this.uiScrollingText55.Size = new System.Drawing.Size(115, 30);
            this.uiScrollingText55.Style = UIStyle.Custom;
            this.uiScrollingText55.TabIndex = 546;
            this.uiScrollingText55.Text = "K2";
            // 
            // uiSymbolButton32
            // 
            this.uiSymbolButton32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton32.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton32.IsScaled = false;
            this.uiSymbolButton32.Location = new System.Drawing.Point(492, 92);
            this.uiSymbolButton32.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton32.Name = "uiSymbolButton32";
            this.uiSymbolButton32.Radius = CacheNum;
            this.uiSymbolButton32.Size = new System.Drawing.Size(69, 28);
            this.uiSymbolButton32.Style = UIStyle.Custom;
            this.uiSymbolButton32.Symbol = 61473;
            this.uiSymbolButton32.TabIndex = 517;
            this.uiSymbolButton32.Text = "Get";
            this.uiSymbolButton32.Click += new System.EventHandler(this.uiSymbolButton32_Click);
            // 
            // uiScrollingText35
            // 
            this.uiScrollingText35.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText35.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText35.IsScaled = false;
            this.uiScrollingText35.Location = new System.Drawing.Point(2, 257);
            this.uiScrollingText35.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText35.Name = "uiScrollingText35";
            this.uiScrollingText35.Size = new System.Drawing.Size(115, 30);
            this.uiScrollingText35.Style = UIStyle.Custom;
            this.uiScrollingText35.TabIndex = 514;
            this.uiScrollingText35.Text = "K3";
            // 
            // uiLabel98
            // 
            this.uiLabel98.AutoSize = true;
            this.uiLabel98.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel98.IsScaled = false;
            this.uiLabel98.Location = new System.Drawing.Point(454, 525);
            this.uiLabel98.Name = "uiLabel98";
            this.uiLabel98.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel98.Style = UIStyle.Custom;
            this.uiLabel98.TabIndex = 543;
            this.uiLabel98.Text = "ms";
            this.uiLabel98.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiScrollingText52
            // 
            this.uiScrollingText52.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText52.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText52.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText52.IsScaled = false;
            this.uiScrollingText52.Location = new System.Drawing.Point(3, 342);
            this.uiScrollingText52.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText52.Name = "uiScrollingText52";
            this.uiScrollingText52.Size = new System.Drawing.Size(115, 30);
            this.uiScrollingText52.Style = UIStyle.Custom;
            this.uiScrollingText52.TabIndex = 531;
            this.uiScrollingText52.Text = "K2";
            // 
            // uiIntegerUpDown28
            // 
            this.uiIntegerUpDown28.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown28.IsScaled = false;
            this.uiIntegerUpDown28.Location = new System.Drawing.Point(133, 515);
            this.uiIntegerUpDown28.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown28.Maximum = 65535;
            this.uiIntegerUpDown28.Minimum = 0;
            this.uiIntegerUpDown28.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown28.Name = "uiIntegerUpDown28";
            this.uiIntegerUpDown28.Size = new System.Drawing.Size(137, 30);
            this.uiIntegerUpDown28.Style = UIStyle.Custom;
            this.uiIntegerUpDown28.TabIndex = 542;
            this.uiIntegerUpDown28.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown28.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiSymbolButton151
            // 
            this.uiSymbolButton151.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton151.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton151.IsScaled = false;
            this.uiSymbolButton151.Location = new System.Drawing.Point(492, 215);
            this.uiSymbolButton151.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton151.Name = "uiSymbolButton151";
            this.uiSymbolButton151.Radius = CacheNum;
            this.uiSymbolButton151.Size = new System.Drawing.Size(69, 28);
            this.uiSymbolButton151.Style = UIStyle.Custom;
            this.uiSymbolButton151.Symbol = 61473;
            this.uiSymbolButton151.TabIndex = 516;
            this.uiSymbolButton151.Text = "Get";
            this.uiSymbolButton151.Click += new System.EventHandler(this.uiSymbolButton151_Click);
            // 
            // uiSymbolButton45
            // 
            this.uiSymbolButton45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton45.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton45.IsScaled = false;
            this.uiSymbolButton45.Location = new System.Drawing.Point(492, 517);
            this.uiSymbolButton45.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton45.Name = "uiSymbolButton45";
            this.uiSymbolButton45.Radius = CacheNum;
            this.uiSymbolButton45.Size = new System.Drawing.Size(69, 28);
            this.uiSymbolButton45.Style = UIStyle.Custom;
            this.uiSymbolButton45.Symbol = 64;
            this.uiSymbolButton45.TabIndex = 534;
            this.uiSymbolButton45.Text = "Set";
            this.uiSymbolButton45.Click += new System.EventHandler(this.uiSymbolButton45_Click);
            // 
            // uiScrollingText36
            // 
            this.uiScrollingText36.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText36.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText36.IsScaled = false;
            this.uiScrollingText36.Location = new System.Drawing.Point(3, 215);
            this.uiScrollingText36.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText36.Name = "uiScrollingText36";
            this.uiScrollingText36.Size = new System.Drawing.Size(115, 30);
            this.uiScrollingText36.Style = UIStyle.Custom;
            this.uiScrollingText36.TabIndex = 513;
            this.uiScrollingText36.Text = "K2";
            // 
            // uiIntegerUpDown29
            // 
            this.uiIntegerUpDown29.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown29.IsScaled = false;
            this.uiIntegerUpDown29.Location = new System.Drawing.Point(310, 515);
            this.uiIntegerUpDown29.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown29.Maximum = 65535;
            this.uiIntegerUpDown29.Minimum = 0;
            this.uiIntegerUpDown29.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown29.Name = "uiIntegerUpDown29";
            this.uiIntegerUpDown29.Size = new System.Drawing.Size(137, 30);
            this.uiIntegerUpDown29.Style = UIStyle.Custom;
            this.uiIntegerUpDown29.TabIndex = 544;
            this.uiIntegerUpDown29.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown29.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel94
            // 
            this.uiLabel94.AutoSize = true;
            this.uiLabel94.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel94.IsScaled = false;
            this.uiLabel94.Location = new System.Drawing.Point(454, 392);
            this.uiLabel94.Name = "uiLabel94";
            this.uiLabel94.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel94.Style = UIStyle.Custom;
            this.uiLabel94.TabIndex = 528;
            this.uiLabel94.Text = "ms";
            this.uiLabel94.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLine7
            // 
            this.uiLine7.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiLine7.IsScaled = false;
            this.uiLine7.LineSize = 2;
            this.uiLine7.Location = new System.Drawing.Point(7, 420);
            this.uiLine7.MinimumSize = new System.Drawing.Size(16, 16);
            this.uiLine7.Name = "uiLine7";
            this.uiLine7.Size = new System.Drawing.Size(546, 16);
            this.uiLine7.Style = UIStyle.Custom;
            this.uiLine7.TabIndex = 535;
            this.uiLine7.Text = "Case 4";
            this.uiLine7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel80
            // 
            this.uiLabel80.AutoSize = true;
            this.uiLabel80.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel80.IsScaled = false;
            this.uiLabel80.Location = new System.Drawing.Point(454, 265);
            this.uiLabel80.Name = "uiLabel80";
            this.uiLabel80.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel80.Style = UIStyle.Custom;
            this.uiLabel80.TabIndex = 510;
            this.uiLabel80.Text = "ms";
            this.uiLabel80.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown24
            // 
            this.uiIntegerUpDown24.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown24.IsScaled = false;
            this.uiIntegerUpDown24.Location = new System.Drawing.Point(133, 382);
            this.uiIntegerUpDown24.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown24.Maximum = 65535;
            this.uiIntegerUpDown24.Minimum = 0;
            this.uiIntegerUpDown24.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown24.Name = "uiIntegerUpDown24";
        }
    }
}
