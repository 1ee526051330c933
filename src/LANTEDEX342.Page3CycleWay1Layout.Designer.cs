using System;
using System.Collections.Generic;
using Sunny.UI;
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI.Win32;

namespace Sunny.UI.Demo
{
#pragma warning disable CS0201 


    public partial class LANTEDEX342 : UIPage
    {
        private void InitializeComponentPart9()
        {
            uiRadioButtonGroup8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiRadioButtonGroup8.MinimumSize = new System.Drawing.Size(1, 1);
            uiRadioButtonGroup8.Name = "uiRadioButtonGroup8";
            uiRadioButtonGroup8.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            uiRadioButtonGroup8.Size = new System.Drawing.Size(204, 30);
            this.uiRadioButtonGroup8.StartPos = new System.Drawing.Point(1, 7);
            uiRadioButtonGroup8.Style = Sunny.UI.UIStyle.Custom;
            uiRadioButtonGroup8.TabIndex = 443;
            uiRadioButtonGroup8.Text = null;
            uiRadioButtonGroup8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            uiRadioButtonGroup8.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            uiRadioButtonGroup8.TitleInterval = 0;
            uiRadioButtonGroup8.TitleTop = 0;
            // 
            // uiLabel40
            // 
            this.uiLabel40.AutoSize = true;
            this.uiLabel40.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel40.IsScaled = false;
            this.uiLabel40.Location = new System.Drawing.Point(785, 134);
            this.uiLabel40.Name = "uiLabel40";
            this.uiLabel40.Size = new System.Drawing.Size(16, CacheNum);
            this.uiLabel40.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel40.TabIndex = 451;
            this.uiLabel40.Text = "s";
            this.uiLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel35
            // 
            this.uiLabel35.AutoSize = true;
            this.uiLabel35.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel35.IsScaled = false;
            this.uiLabel35.Location = new System.Drawing.Point(546, 134);
            this.uiLabel35.Name = "uiLabel35";
            this.uiLabel35.Size = new System.Drawing.Size(16, CacheNum);
            this.uiLabel35.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel35.TabIndex = 451;
            this.uiLabel35.Text = "s";
            this.uiLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel41
            // 
            this.uiLabel41.AutoSize = true;
            this.uiLabel41.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel41.IsScaled = false;
            this.uiLabel41.Location = new System.Drawing.Point(777, 168);
            this.uiLabel41.Name = "uiLabel41";
            this.uiLabel41.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel41.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel41.TabIndex = 450;
            this.uiLabel41.Text = "ms";
            this.uiLabel41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel36
            // 
            this.uiLabel36.AutoSize = true;
            this.uiLabel36.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel36.IsScaled = false;
            this.uiLabel36.Location = new System.Drawing.Point(538, 168);
            this.uiLabel36.Name = "uiLabel36";
            this.uiLabel36.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel36.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel36.TabIndex = 450;
            this.uiLabel36.Text = "ms";
            this.uiLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown132
            // 
            this.uiIntegerUpDown132.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown132.IsScaled = false;
            this.uiIntegerUpDown132.Location = new System.Drawing.Point(650, 153);
            this.uiIntegerUpDown132.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown132.Maximum = 65535;
            this.uiIntegerUpDown132.Minimum = 0;
            this.uiIntegerUpDown132.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown132.Name = "uiIntegerUpDown132";
            this.uiIntegerUpDown132.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown132.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown132.TabIndex = 448;
            this.uiIntegerUpDown132.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown132.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown124
            // 
            this.uiIntegerUpDown124.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown124.IsScaled = false;
            this.uiIntegerUpDown124.Location = new System.Drawing.Point(411, 153);
            this.uiIntegerUpDown124.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown124.Maximum = 65535;
            this.uiIntegerUpDown124.Minimum = 0;
            this.uiIntegerUpDown124.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown124.Name = "uiIntegerUpDown124";
            this.uiIntegerUpDown124.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown124.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown124.TabIndex = 448;
            this.uiIntegerUpDown124.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown124.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown133
            // 
            this.uiIntegerUpDown133.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown133.IsScaled = false;
            this.uiIntegerUpDown133.Location = new System.Drawing.Point(650, 86);
            this.uiIntegerUpDown133.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown133.Maximum = 65535;
            this.uiIntegerUpDown133.Minimum = 0;
            this.uiIntegerUpDown133.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown133.Name = "uiIntegerUpDown133";
            this.uiIntegerUpDown133.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown133.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown133.TabIndex = 444;
            this.uiIntegerUpDown133.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown133.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel42
            // 
            this.uiLabel42.AutoSize = true;
            this.uiLabel42.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel42.IsScaled = false;
            this.uiLabel42.Location = new System.Drawing.Point(777, 96);
            this.uiLabel42.Name = "uiLabel42";
            this.uiLabel42.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel42.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel42.TabIndex = 446;
            this.uiLabel42.Text = "ms";
            this.uiLabel42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown125
            // 
            this.uiIntegerUpDown125.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown125.IsScaled = false;
            this.uiIntegerUpDown125.Location = new System.Drawing.Point(411, 85);
            this.uiIntegerUpDown125.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown125.Maximum = 65535;
            this.uiIntegerUpDown125.Minimum = 0;
            this.uiIntegerUpDown125.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown125.Name = "uiIntegerUpDown125";
            this.uiIntegerUpDown125.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown125.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown125.TabIndex = 444;
            this.uiIntegerUpDown125.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown125.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiIntegerUpDown125.ValueChanged += new Sunny.UI.UIIntegerUpDown.OnValueChanged(this.uiIntegerUpDown125_ValueChanged);
            // 
            // uiLabel44
            // 
            this.uiLabel44.AutoSize = true;
            this.uiLabel44.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel44.IsScaled = false;
            this.uiLabel44.Location = new System.Drawing.Point(776, 201);
            this.uiLabel44.Name = "uiLabel44";
            this.uiLabel44.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel44.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel44.TabIndex = 447;
            this.uiLabel44.Text = "ms";
            this.uiLabel44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel37
            // 
            this.uiLabel37.AutoSize = true;
            this.uiLabel37.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel37.IsScaled = false;
            this.uiLabel37.Location = new System.Drawing.Point(538, 96);
            this.uiLabel37.Name = "uiLabel37";
            this.uiLabel37.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel37.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel37.TabIndex = 446;
            this.uiLabel37.Text = "ms";
            this.uiLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown134
            // 
            this.uiIntegerUpDown134.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown134.IsScaled = false;
            this.uiIntegerUpDown134.Location = new System.Drawing.Point(650, 120);
            this.uiIntegerUpDown134.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown134.Maximum = 65535;
            this.uiIntegerUpDown134.Minimum = 0;
            this.uiIntegerUpDown134.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown134.Name = "uiIntegerUpDown134";
            this.uiIntegerUpDown134.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown134.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown134.TabIndex = 449;
            this.uiIntegerUpDown134.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown134.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel38
            // 
            this.uiLabel38.AutoSize = true;
            this.uiLabel38.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel38.IsScaled = false;
            this.uiLabel38.Location = new System.Drawing.Point(537, 201);
            this.uiLabel38.Name = "uiLabel38";
            this.uiLabel38.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel38.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel38.TabIndex = 447;
            this.uiLabel38.Text = "ms";
            this.uiLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown126
            // 
            this.uiIntegerUpDown126.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown126.IsScaled = false;
            this.uiIntegerUpDown126.Location = new System.Drawing.Point(411, 120);
            this.uiIntegerUpDown126.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown126.Maximum = 65535;
            this.uiIntegerUpDown126.Minimum = 0;
            this.uiIntegerUpDown126.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown126.Name = "uiIntegerUpDown126";
            this.uiIntegerUpDown126.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown126.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown126.TabIndex = 449;
            this.uiIntegerUpDown126.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown126.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown128
            // 
            this.uiIntegerUpDown128.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown128.IsScaled = false;
            this.uiIntegerUpDown128.Location = new System.Drawing.Point(410, 186);
            this.uiIntegerUpDown128.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown128.Maximum = 65535;
            this.uiIntegerUpDown128.Minimum = 0;
            this.uiIntegerUpDown128.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown128.Name = "uiIntegerUpDown128";
            this.uiIntegerUpDown128.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown128.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown128.TabIndex = 445;
            this.uiIntegerUpDown128.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown128.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel51
            // 
            this.uiLabel51.AutoSize = true;
            this.uiLabel51.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel51.IsScaled = false;
            this.uiLabel51.Location = new System.Drawing.Point(308, 133);
            this.uiLabel51.Name = "uiLabel51";
            this.uiLabel51.Size = new System.Drawing.Size(16, CacheNum);
            this.uiLabel51.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel51.TabIndex = 443;
            this.uiLabel51.Text = "s";
            this.uiLabel51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiRadioButtonGroup7
            // 
            this.uiRadioButtonGroup7.ColumnCount = 2;
            this.uiRadioButtonGroup7.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiRadioButtonGroup7.IsScaled = false;
            this.uiRadioButtonGroup7.Items.AddRange(new object[] {
            "2",
            "3"});
            this.uiRadioButtonGroup7.ItemSize = new System.Drawing.Size(100, CacheNum);
            this.uiRadioButtonGroup7.Location = new System.Drawing.Point(173, 50);
            this.uiRadioButtonGroup7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiRadioButtonGroup7.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButtonGroup7.Name = "uiRadioButtonGroup7";
            this.uiRadioButtonGroup7.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiRadioButtonGroup7.Size = new System.Drawing.Size(204, 30);
            this.uiRadioButtonGroup7.StartPos = new System.Drawing.Point(1, 7);
            this.uiRadioButtonGroup7.Style = Sunny.UI.UIStyle.Custom;
            this.uiRadioButtonGroup7.TabIndex = 442;
            this.uiRadioButtonGroup7.Text = null;
            this.uiRadioButtonGroup7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiRadioButtonGroup7.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.uiRadioButtonGroup7.TitleInterval = 0;
            this.uiRadioButtonGroup7.TitleTop = 0;
            // 
            // uiRadioButtonGroup4
            // 
            this.uiRadioButtonGroup4.ColumnCount = 2;
            this.uiRadioButtonGroup4.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiRadioButtonGroup4.IsScaled = false;
            this.uiRadioButtonGroup4.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.uiRadioButtonGroup4.ItemSize = new System.Drawing.Size(100, CacheNum);
            this.uiRadioButtonGroup4.Location = new System.Drawing.Point(172, 13);
            this.uiRadioButtonGroup4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiRadioButtonGroup4.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButtonGroup4.Name = "uiRadioButtonGroup4";
            this.uiRadioButtonGroup4.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiRadioButtonGroup4.Size = new System.Drawing.Size(204, 30);
            this.uiRadioButtonGroup4.StartPos = new System.Drawing.Point(1, 7);
            this.uiRadioButtonGroup4.Style = Sunny.UI.UIStyle.Custom;
            this.uiRadioButtonGroup4.TabIndex = 441;
            this.uiRadioButtonGroup4.Text = null;
            this.uiRadioButtonGroup4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiRadioButtonGroup4.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.uiRadioButtonGroup4.TitleInterval = 0;
            this.uiRadioButtonGroup4.TitleTop = 0;
            // 
            // uiScrollingText20
            // 
            this.uiScrollingText20.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText20.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText20.IsScaled = false;
            this.uiScrollingText20.Location = new System.Drawing.Point(3, 190);
            this.uiScrollingText20.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText20.Name = "uiScrollingText20";
            this.uiScrollingText20.Size = new System.Drawing.Size(137, 30);
            this.uiScrollingText20.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText20.TabIndex = 440;
            this.uiScrollingText20.Text = "Cycle 3 Wait";
            this.uiScrollingText20.Click += new System.EventHandler(this.uiScrollingText20_Click);
            // 
            // uiScrollingText19
            // 
            this.uiScrollingText19.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText19.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText19.IsScaled = false;
            this.uiScrollingText19.Location = new System.Drawing.Point(3, 158);
            this.uiScrollingText19.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText19.Name = "uiScrollingText19";
            this.uiScrollingText19.Size = new System.Drawing.Size(137, 30);
            this.uiScrollingText19.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText19.TabIndex = 439;
            this.uiScrollingText19.Text = "Cycle 2 Wait";
            // 
            // uiLabel39
            // 
            this.uiLabel39.AutoSize = true;
            this.uiLabel39.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel39.IsScaled = false;
            this.uiLabel39.Location = new System.Drawing.Point(300, 167);
            this.uiLabel39.Name = "uiLabel39";
            this.uiLabel39.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel39.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel39.TabIndex = 432;
            this.uiLabel39.Text = "ms";
            this.uiLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiScrollingText15
            // 
            this.uiScrollingText15.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText15.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText15.IsScaled = false;
            this.uiScrollingText15.Location = new System.Drawing.Point(3, 125);
            this.uiScrollingText15.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText15.Name = "uiScrollingText15";
            this.uiScrollingText15.Size = new System.Drawing.Size(137, 30);
            this.uiScrollingText15.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText15.TabIndex = 438;
            this.uiScrollingText15.Text = "Block Cycle 1";
            // 
            // uiScrollingText16
            // 
            this.uiScrollingText16.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText16.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText16.IsScaled = false;
            this.uiScrollingText16.Location = new System.Drawing.Point(3, 18);
            this.uiScrollingText16.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText16.Name = "uiScrollingText16";
            this.uiScrollingText16.Size = new System.Drawing.Size(137, 30);
            this.uiScrollingText16.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText16.TabIndex = 420;
            this.uiScrollingText16.Text = "Status";
            // 
            // uiScrollingText17
            // 
            this.uiScrollingText17.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText17.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText17.IsScaled = false;
            this.uiScrollingText17.Location = new System.Drawing.Point(3, 90);
            this.uiScrollingText17.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText17.Name = "uiScrollingText17";
            this.uiScrollingText17.Size = new System.Drawing.Size(137, 30);
            this.uiScrollingText17.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText17.TabIndex = 422;
            this.uiScrollingText17.Text = "Cycle 1 wait";
            // 
            // uiScrollingText18
            // 
            this.uiScrollingText18.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText18.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText18.IsScaled = false;
            this.uiScrollingText18.Location = new System.Drawing.Point(3, 55);
            this.uiScrollingText18.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText18.Name = "uiScrollingText18";
            this.uiScrollingText18.Size = new System.Drawing.Size(137, 30);
            this.uiScrollingText18.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText18.TabIndex = 421;
            this.uiScrollingText18.Text = "Select Cycle";
            this.uiScrollingText18.Click += new System.EventHandler(this.uiScrollingText18_Click);
            // 
            // uiIntegerUpDown127
            // 
            this.uiIntegerUpDown127.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown127.IsScaled = false;
            this.uiIntegerUpDown127.Location = new System.Drawing.Point(173, 153);
            this.uiIntegerUpDown127.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown127.Maximum = 65535;
            this.uiIntegerUpDown127.Minimum = 0;
            this.uiIntegerUpDown127.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown127.Name = "uiIntegerUpDown127";
            this.uiIntegerUpDown127.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown127.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown127.TabIndex = 430;
            this.uiIntegerUpDown127.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown127.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown131
            // 
            this.uiIntegerUpDown131.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown131.IsScaled = false;
            this.uiIntegerUpDown131.Location = new System.Drawing.Point(173, 85);
            this.uiIntegerUpDown131.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown131.Maximum = 65535;
            this.uiIntegerUpDown131.Minimum = 0;
            this.uiIntegerUpDown131.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown131.Name = "uiIntegerUpDown131";
            this.uiIntegerUpDown131.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown131.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown131.TabIndex = 419;
            this.uiIntegerUpDown131.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown131.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel45
            // 
            this.uiLabel45.AutoSize = true;
            this.uiLabel45.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel45.IsScaled = false;
            this.uiLabel45.Location = new System.Drawing.Point(299, 96);
            this.uiLabel45.Name = "uiLabel45";
            this.uiLabel45.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel45.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel45.TabIndex = 425;
            this.uiLabel45.Text = "ms";
            this.uiLabel45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel43
            // 
            this.uiLabel43.AutoSize = true;
            this.uiLabel43.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel43.IsScaled = false;
            this.uiLabel43.Location = new System.Drawing.Point(299, 200);
            this.uiLabel43.Name = "uiLabel43";
            this.uiLabel43.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel43.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel43.TabIndex = 427;
            this.uiLabel43.Text = "ms";
            this.uiLabel43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown129
            // 
            this.uiIntegerUpDown129.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown129.IsScaled = false;
            this.uiIntegerUpDown129.Location = new System.Drawing.Point(173, 120);
            this.uiIntegerUpDown129.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown129.Maximum = 65535;
            this.uiIntegerUpDown129.Minimum = 0;
            this.uiIntegerUpDown129.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown129.Name = "uiIntegerUpDown129";
            this.uiIntegerUpDown129.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown129.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown129.TabIndex = 430;
            this.uiIntegerUpDown129.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown129.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown130
            // 
            this.uiIntegerUpDown130.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown130.IsScaled = false;
            this.uiIntegerUpDown130.Location = new System.Drawing.Point(172, 186);
            this.uiIntegerUpDown130.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown130.Maximum = 65535;
            this.uiIntegerUpDown130.Minimum = 0;
            this.uiIntegerUpDown130.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown130.Name = "uiIntegerUpDown130";
            this.uiIntegerUpDown130.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown130.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown130.TabIndex = 422;
            this.uiIntegerUpDown130.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown130.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown135
            // 
            this.uiIntegerUpDown135.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown135.IsScaled = false;
            this.uiIntegerUpDown135.Location = new System.Drawing.Point(649, 186);
            this.uiIntegerUpDown135.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown135.Maximum = 65535;
            this.uiIntegerUpDown135.Minimum = 0;
            this.uiIntegerUpDown135.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown135.Name = "uiIntegerUpDown135";
            this.uiIntegerUpDown135.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown135.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown135.TabIndex = 445;
            this.uiIntegerUpDown135.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown135.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.uiGroupBox17);
            this.tabPage17.Location = new System.Drawing.Point(0, 40);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Size = new System.Drawing.Size(200, 60);
            this.tabPage17.TabIndex = 9;
            this.tabPage17.Text = "Page 4";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox17
            // 
            this.uiGroupBox17.Controls.Add(this.uiGroupBox21);
            this.uiGroupBox17.Controls.Add(this.uiGroupBox20);
            this.uiGroupBox17.Controls.Add(this.uiGroupBox7);
            this.uiGroupBox17.Controls.Add(this.uiGroupBox18);
            this.uiGroupBox17.Controls.Add(this.uiGroupBox19);
            this.uiGroupBox17.Controls.Add(this.label255);
            this.uiGroupBox17.Controls.Add(this.label256);
            this.uiGroupBox17.Controls.Add(this.uiIntegerUpDown181);
            this.uiGroupBox17.Controls.Add(this.uiSymbolButton155);
            this.uiGroupBox17.Controls.Add(this.label257);
            this.uiGroupBox17.Controls.Add(this.uiSymbolButton156);
            this.uiGroupBox17.Controls.Add(this.uiIntegerUpDown182);
            this.uiGroupBox17.Controls.Add(this.label258);
            this.uiGroupBox17.Controls.Add(this.label259);
            this.uiGroupBox17.Controls.Add(this.label260);
            this.uiGroupBox17.Controls.Add(this.uiIntegerUpDown183);
            this.uiGroupBox17.Controls.Add(this.uiSymbolButton157);
            this.uiGroupBox17.Controls.Add(this.label261);
            this.uiGroupBox17.Controls.Add(this.uiSymbolButton158);
            this.uiGroupBox17.Controls.Add(this.uiIntegerUpDown184);
            this.uiGroupBox17.Controls.Add(this.label262);
            this.uiGroupBox17.Controls.Add(this.label263);
            this.uiGroupBox17.Controls.Add(this.label264);
            this.uiGroupBox17.Controls.Add(this.uiIntegerUpDown185);
            this.uiGroupBox17.Controls.Add(this.uiSymbolButton159);
            this.uiGroupBox17.Controls.Add(this.label265);
            this.uiGroupBox17.Controls.Add(this.uiSymbolButton160);
            this.uiGroupBox17.Controls.Add(this.uiIntegerUpDown187);
            this.uiGroupBox17.Controls.Add(this.label266);
            this.uiGroupBox17.Controls.Add(this.label267);
            this.uiGroupBox17.Controls.Add(this.label268);
            this.uiGroupBox17.Controls.Add(this.uiIntegerUpDown188);
            this.uiGroupBox17.Controls.Add(this.uiSymbolButton161);
            this.uiGroupBox17.Controls.Add(this.label269);
            this.uiGroupBox17.Controls.Add(this.uiSymbolButton162);
            this.uiGroupBox17.Controls.Add(this.uiIntegerUpDown189);
            this.uiGroupBox17.Controls.Add(this.label270);
            this.uiGroupBox17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox17.IsScaled = false;
            this.uiGroupBox17.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox17.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox17.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox17.Name = "uiGroupBox17";
            this.uiGroupBox17.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiGroupBox17.Size = new System.Drawing.Size(931, 562);
            this.uiGroupBox17.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox17.TabIndex = 236;
            this.uiGroupBox17.Text = null;
            this.uiGroupBox17.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.uiGroupBox17.TitleInterval = 0;
            this.uiGroupBox17.TitleTop = 0;
            // 
            // uiGroupBox21
            // 
            this.uiGroupBox21.Controls.Add(this.uiSymbolButton56);
            this.uiGroupBox21.Controls.Add(this.uiSymbolButton57);
            this.uiGroupBox21.Controls.Add(this.uiLabel97);
            this.uiGroupBox21.Controls.Add(this.uiIntegerUpDown74);
            this.uiGroupBox21.Controls.Add(this.uiScrollingText75);
            this.uiGroupBox21.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox21.IsScaled = false;
            this.uiGroupBox21.Location = new System.Drawing.Point(576, 453);
            this.uiGroupBox21.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox21.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox21.Name = "uiGroupBox21";
            this.uiGroupBox21.Padding = new System.Windows.Forms.Padding(0, 26, 0, 0);
            this.uiGroupBox21.Size = new System.Drawing.Size(351, 95);
            this.uiGroupBox21.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox21.TabIndex = 522;
            this.uiGroupBox21.Text = "Way2 Block Cycle function";
            this.uiGroupBox21.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiGroupBox21.TitleTop = 10;
            // 
            // uiSymbolButton56
            // 
            this.uiSymbolButton56.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton56.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton56.IsScaled = false;
            this.uiSymbolButton56.Location = new System.Drawing.Point(264, 64);
            this.uiSymbolButton56.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton56.Name = "uiSymbolButton56";
            this.uiSymbolButton56.Radius = CacheNum;
            this.uiSymbolButton56.Size = new System.Drawing.Size(84, 28);
            this.uiSymbolButton56.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton56.Symbol = 64;
            this.uiSymbolButton56.TabIndex = 517;
            this.uiSymbolButton56.Text = "Set";
            this.uiSymbolButton56.Click += new System.EventHandler(this.uiSymbolButton56_Click);
            // 
            // uiSymbolButton57
            // 
            this.uiSymbolButton57.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton57.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton57.IsScaled = false;
            this.uiSymbolButton57.Location = new System.Drawing.Point(264, 23);
            this.uiSymbolButton57.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton57.Name = "uiSymbolButton57";
            this.uiSymbolButton57.Radius = CacheNum;
            this.uiSymbolButton57.Size = new System.Drawing.Size(84, 28);
            this.uiSymbolButton57.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton57.Symbol = 61473;
            this.uiSymbolButton57.TabIndex = 517;
            this.uiSymbolButton57.Text = "Get";
            this.uiSymbolButton57.Click += new System.EventHandler(this.uiSymbolButton57_Click);
            // 
            // uiLabel97
            // 
            this.uiLabel97.AutoSize = true;
            this.uiLabel97.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel97.IsScaled = false;
            this.uiLabel97.Location = new System.Drawing.Point(202, 71);
            this.uiLabel97.Name = "uiLabel97";
            this.uiLabel97.Size = new System.Drawing.Size(16, CacheNum);
            this.uiLabel97.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel97.TabIndex = 515;
            this.uiLabel97.Text = "s";
            this.uiLabel97.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown74
            // 
            this.uiIntegerUpDown74.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown74.IsScaled = false;
            this.uiIntegerUpDown74.Location = new System.Drawing.Point(58, 61);
            this.uiIntegerUpDown74.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown74.Maximum = 65535;
            this.uiIntegerUpDown74.Minimum = 0;
            this.uiIntegerUpDown74.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown74.Name = "uiIntegerUpDown74";
            this.uiIntegerUpDown74.Size = new System.Drawing.Size(137, 30);
            this.uiIntegerUpDown74.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown74.TabIndex = 504;
            this.uiIntegerUpDown74.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown74.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiScrollingText75
            // 
            this.uiScrollingText75.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText75.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText75.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText75.IsScaled = false;
            this.uiScrollingText75.Location = new System.Drawing.Point(58, 23);
            this.uiScrollingText75.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText75.Name = "uiScrollingText75";
            this.uiScrollingText75.Size = new System.Drawing.Size(119, 30);
            this.uiScrollingText75.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText75.TabIndex = 515;
            this.uiScrollingText75.Text = "Block Time";
            // 
            // uiGroupBox20
            // 
            this.uiGroupBox20.Controls.Add(this.uiSymbolButton54);
            this.uiGroupBox20.Controls.Add(this.uiSymbolButton55);
            this.uiGroupBox20.Controls.Add(this.uiLabel95);
            this.uiGroupBox20.Controls.Add(this.uiIntegerUpDown73);
            this.uiGroupBox20.Controls.Add(this.uiScrollingText27);
            this.uiGroupBox20.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox20.IsScaled = false;
            this.uiGroupBox20.Location = new System.Drawing.Point(576, 352);
            this.uiGroupBox20.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox20.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox20.Name = "uiGroupBox20";
            this.uiGroupBox20.Padding = new System.Windows.Forms.Padding(0, 26, 0, 0);
            this.uiGroupBox20.Size = new System.Drawing.Size(351, 95);
            this.uiGroupBox20.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox20.TabIndex = 521;
            this.uiGroupBox20.Text = "Way1 Block Cycle function";
            this.uiGroupBox20.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiGroupBox20.TitleTop = 10;
            // 
            // uiSymbolButton54
            // 
            this.uiSymbolButton54.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton54.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton54.IsScaled = false;
            this.uiSymbolButton54.Location = new System.Drawing.Point(264, 64);
            this.uiSymbolButton54.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton54.Name = "uiSymbolButton54";
            this.uiSymbolButton54.Radius = CacheNum;
            this.uiSymbolButton54.Size = new System.Drawing.Size(84, 28);
            this.uiSymbolButton54.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton54.Symbol = 64;
            this.uiSymbolButton54.TabIndex = 517;
            this.uiSymbolButton54.Text = "Set";
            this.uiSymbolButton54.Click += new System.EventHandler(this.uiSymbolButton54_Click);
            // 
            // uiSymbolButton55
            // 
            this.uiSymbolButton55.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton55.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton55.IsScaled = false;
            this.uiSymbolButton55.Location = new System.Drawing.Point(264, 23);
            this.uiSymbolButton55.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton55.Name = "uiSymbolButton55";
            this.uiSymbolButton55.Radius = CacheNum;
            this.uiSymbolButton55.Size = new System.Drawing.Size(84, 28);
            this.uiSymbolButton55.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton55.Symbol = 61473;
            this.uiSymbolButton55.TabIndex = 517;
            this.uiSymbolButton55.Text = "Get";
            this.uiSymbolButton55.Click += new System.EventHandler(this.uiSymbolButton55_Click);
            // 
            // uiLabel95
            // 
            this.uiLabel95.AutoSize = true;
            this.uiLabel95.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel95.IsScaled = false;
            this.uiLabel95.Location = new System.Drawing.Point(202, 71);
            this.uiLabel95.Name = "uiLabel95";
            this.uiLabel95.Size = new System.Drawing.Size(16, CacheNum);
            this.uiLabel95.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel95.TabIndex = 515;
            this.uiLabel95.Text = "s";
            this.uiLabel95.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown73
            // 
            this.uiIntegerUpDown73.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown73.IsScaled = false;
            this.uiIntegerUpDown73.Location = new System.Drawing.Point(58, 61);
            this.uiIntegerUpDown73.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown73.Maximum = 65535;
            this.uiIntegerUpDown73.Minimum = 0;
            this.uiIntegerUpDown73.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown73.Name = "uiIntegerUpDown73";
            this.uiIntegerUpDown73.Size = new System.Drawing.Size(137, 30);
            this.uiIntegerUpDown73.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown73.TabIndex = 504;
            this.uiIntegerUpDown73.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown73.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiScrollingText27
            // 
            this.uiScrollingText27.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText27.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText27.IsScaled = false;
            this.uiScrollingText27.Location = new System.Drawing.Point(58, 23);
            this.uiScrollingText27.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText27.Name = "uiScrollingText27";
            this.uiScrollingText27.Size = new System.Drawing.Size(119, 30);
            this.uiScrollingText27.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText27.TabIndex = 515;
            this.uiScrollingText27.Text = "Block Time";
            // 
            // uiGroupBox7
            // 
            this.uiGroupBox7.Controls.Add(this.uiSymbolButton30);
            this.uiGroupBox7.Controls.Add(this.uiSymbolButton31);
            this.uiGroupBox7.Controls.Add(this.uiLabel120);
            this.uiGroupBox7.Controls.Add(this.uiRadioButtonGroup16);
            this.uiGroupBox7.Controls.Add(this.uiIntegerUpDown39);
            this.uiGroupBox7.Controls.Add(this.uiScrollingText57);
            this.uiGroupBox7.Controls.Add(this.uiScrollingText58);
            this.uiGroupBox7.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox7.IsScaled = false;
            this.uiGroupBox7.Location = new System.Drawing.Point(576, 186);
            this.uiGroupBox7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox7.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox7.Name = "uiGroupBox7";
            this.uiGroupBox7.Padding = new System.Windows.Forms.Padding(0, 26, 0, 0);
            this.uiGroupBox7.Size = new System.Drawing.Size(351, 160);
            this.uiGroupBox7.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox7.TabIndex = 518;
            this.uiGroupBox7.Text = "Way2 Alarm/Relay activation on fault";
            this.uiGroupBox7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiGroupBox7.TitleTop = 10;
            // 
            // uiSymbolButton30
            // 
            this.uiSymbolButton30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton30.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton30.IsScaled = false;
            this.uiSymbolButton30.Location = new System.Drawing.Point(172, 127);
        }
    }
}
