using Sunny.UI;
using Sunny.UI.Demo.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX342 : UIPage
    {

        #region 代码

        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LANTEDEX342));
            uiLine11.Size = new System.Drawing.Size(51, 178);
            uiLine11.Style = Sunny.UI.UIStyle.Custom;
            uiLine11.TabIndex = 440;
            uiLine11.Text = "uiLine11";
            uiLine11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel30
            // 
            this.uiLabel30.AutoSize = true;
            this.uiLabel30.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel30.IsScaled = false;
            this.uiLabel30.Location = new System.Drawing.Point(751, 330);
            this.uiLabel30.Name = "uiLabel30";
            this.uiLabel30.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel30.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel30.TabIndex = 434;
            this.uiLabel30.Text = "ms";
            this.uiLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel28
            // 
            this.uiLabel28.AutoSize = true;
            this.uiLabel28.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel28.IsScaled = false;
            this.uiLabel28.Location = new System.Drawing.Point(423, 330);
            this.uiLabel28.Name = "uiLabel28";
            this.uiLabel28.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel28.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel28.TabIndex = 434;
            this.uiLabel28.Text = "ms";
            this.uiLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown7
            // 
            this.uiIntegerUpDown7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown7.IsScaled = false;
            this.uiIntegerUpDown7.Location = new System.Drawing.Point(301, 320);
            this.uiIntegerUpDown7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown7.Maximum = 65535;
            this.uiIntegerUpDown7.Minimum = 0;
            this.uiIntegerUpDown7.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown7.Name = "uiIntegerUpDown7";
            this.uiIntegerUpDown7.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown7.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown7.TabIndex = 440;
            this.uiIntegerUpDown7.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel27
            // 
            this.uiLabel27.AutoSize = true;
            this.uiLabel27.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel27.IsScaled = false;
            this.uiLabel27.Location = new System.Drawing.Point(262, 330);
            this.uiLabel27.Name = "uiLabel27";
            this.uiLabel27.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel27.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel27.TabIndex = 434;
            this.uiLabel27.Text = "ms";
            this.uiLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiSymbolButton20
            // 
            this.uiSymbolButton20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton20.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton20.IsScaled = false;
            this.uiSymbolButton20.Location = new System.Drawing.Point(510, 395);
            this.uiSymbolButton20.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton20.Name = "uiSymbolButton20";
            this.uiSymbolButton20.Radius = CacheNum;
            this.uiSymbolButton20.Size = new System.Drawing.Size(96, 28);
            this.uiSymbolButton20.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton20.Symbol = 64;
            this.uiSymbolButton20.TabIndex = 455;
            this.uiSymbolButton20.Text = "Set";
            this.uiSymbolButton20.Click += new System.EventHandler(this.uiSymbolButton20_Click);
            // 
            // uiLabel25
            // 
            this.uiLabel25.AutoSize = true;
            this.uiLabel25.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel25.IsScaled = false;
            this.uiLabel25.Location = new System.Drawing.Point(587, 330);
            this.uiLabel25.Name = "uiLabel25";
            this.uiLabel25.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel25.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel25.TabIndex = 443;
            this.uiLabel25.Text = "ms";
            this.uiLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiSymbolButton17
            // 
            this.uiSymbolButton17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton17.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton17.IsScaled = false;
            this.uiSymbolButton17.Location = new System.Drawing.Point(376, 395);
            this.uiSymbolButton17.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton17.Name = "uiSymbolButton17";
            this.uiSymbolButton17.Radius = CacheNum;
            this.uiSymbolButton17.Size = new System.Drawing.Size(96, 28);
            this.uiSymbolButton17.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton17.Symbol = 61473;
            this.uiSymbolButton17.TabIndex = 454;
            this.uiSymbolButton17.Text = "Get";
            this.uiSymbolButton17.Click += new System.EventHandler(this.uiSymbolButton17_Click);
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.uiPanel2);
            this.tabPage13.Location = new System.Drawing.Point(71, 0);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Size = new System.Drawing.Size(860, 428);
            this.tabPage13.TabIndex = 1;
            this.tabPage13.Text = "Way2";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // uiPanel2
            // 
            this.uiPanel2.Controls.Add(this.uiPanel3);
            this.uiPanel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel2.IsScaled = false;
            this.uiPanel2.Location = new System.Drawing.Point(-1, -2);
            this.uiPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Size = new System.Drawing.Size(865, 436);
            this.uiPanel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel2.TabIndex = 425;
            this.uiPanel2.Text = null;
            this.uiPanel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiPanel3
            // 
            this.uiPanel3.Controls.Add(this.uiLabel5);
            this.uiPanel3.Controls.Add(this.uiIntegerUpDown3);
            this.uiPanel3.Controls.Add(this.uiScrollingText10);
            this.uiPanel3.Controls.Add(this.uiScrollingText44);
            this.uiPanel3.Controls.Add(this.uiScrollingText45);
            this.uiPanel3.Controls.Add(this.uiRadioButtonGroup21);
            this.uiPanel3.Controls.Add(this.uiScrollingText46);
            this.uiPanel3.Controls.Add(this.uiScrollingText47);
            this.uiPanel3.Controls.Add(this.uiScrollingText48);
            this.uiPanel3.Controls.Add(this.uiCheckBoxGroup3);
            this.uiPanel3.Controls.Add(this.uiGroupBox5);
            this.uiPanel3.Controls.Add(this.uiIntegerUpDown18);
            this.uiPanel3.Controls.Add(this.uiIntegerUpDown19);
            this.uiPanel3.Controls.Add(this.uiIntegerUpDown20);
            this.uiPanel3.Controls.Add(this.uiLabel91);
            this.uiPanel3.Controls.Add(this.uiLabel92);
            this.uiPanel3.Controls.Add(this.uiIntegerUpDown21);
            this.uiPanel3.Controls.Add(this.uiLabel93);
            this.uiPanel3.Controls.Add(this.uiSymbolButton40);
            this.uiPanel3.Controls.Add(this.uiLabel129);
            this.uiPanel3.Controls.Add(this.uiSymbolButton41);
            this.uiPanel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel3.IsScaled = false;
            this.uiPanel3.Location = new System.Drawing.Point(2, 4);
            this.uiPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel3.Name = "uiPanel3";
            this.uiPanel3.Size = new System.Drawing.Size(860, 428);
            this.uiPanel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel3.TabIndex = 425;
            this.uiPanel3.Text = null;
            this.uiPanel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel5
            // 
            this.uiLabel5.AutoSize = true;
            this.uiLabel5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel5.IsScaled = false;
            this.uiLabel5.Location = new System.Drawing.Point(339, 370);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel5.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel5.TabIndex = 500;
            this.uiLabel5.Text = "ms";
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown3
            // 
            this.uiIntegerUpDown3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown3.IsScaled = false;
            this.uiIntegerUpDown3.Location = new System.Drawing.Point(212, 360);
            this.uiIntegerUpDown3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown3.Maximum = 65535;
            this.uiIntegerUpDown3.Minimum = 0;
            this.uiIntegerUpDown3.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown3.Name = "uiIntegerUpDown3";
            this.uiIntegerUpDown3.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown3.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown3.TabIndex = 423;
            this.uiIntegerUpDown3.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiScrollingText10
            // 
            this.uiScrollingText10.BackColor = System.Drawing.Color.Red;
            this.uiScrollingText10.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText10.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText10.IsScaled = false;
            this.uiScrollingText10.Location = new System.Drawing.Point(510, 3);
            this.uiScrollingText10.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText10.Name = "uiScrollingText10";
            this.uiScrollingText10.Size = new System.Drawing.Size(289, 27);
            this.uiScrollingText10.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText10.TabIndex = 459;
            this.uiScrollingText10.Text = "Level 2";
            // 
            // uiScrollingText44
            // 
            this.uiScrollingText44.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText44.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText44.IsScaled = false;
            this.uiScrollingText44.Location = new System.Drawing.Point(3, 360);
            this.uiScrollingText44.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText44.Name = "uiScrollingText44";
            this.uiScrollingText44.Size = new System.Drawing.Size(170, 30);
            this.uiScrollingText44.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText44.TabIndex = 499;
            this.uiScrollingText44.Text = "Relay Lock Time";
            // 
            // uiScrollingText45
            // 
            this.uiScrollingText45.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText45.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText45.IsScaled = false;
            this.uiScrollingText45.Location = new System.Drawing.Point(1, 273);
            this.uiScrollingText45.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText45.Name = "uiScrollingText45";
            this.uiScrollingText45.Size = new System.Drawing.Size(117, 35);
            this.uiScrollingText45.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText45.TabIndex = 498;
            this.uiScrollingText45.Text = "Part  Status";
            // 
            // uiRadioButtonGroup21
            // 
            this.uiRadioButtonGroup21.ColumnCount = 2;
            this.uiRadioButtonGroup21.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiRadioButtonGroup21.IsScaled = false;
            this.uiRadioButtonGroup21.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.uiRadioButtonGroup21.ItemSize = new System.Drawing.Size(130, CacheNum);
            this.uiRadioButtonGroup21.Location = new System.Drawing.Point(132, 226);
            this.uiRadioButtonGroup21.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiRadioButtonGroup21.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButtonGroup21.Name = "uiRadioButtonGroup21";
            this.uiRadioButtonGroup21.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiRadioButtonGroup21.Size = new System.Drawing.Size(276, 35);
            this.uiRadioButtonGroup21.StartPos = new System.Drawing.Point(1, 7);
            this.uiRadioButtonGroup21.Style = Sunny.UI.UIStyle.Custom;
            this.uiRadioButtonGroup21.TabIndex = 497;
            this.uiRadioButtonGroup21.Text = null;
            this.uiRadioButtonGroup21.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiRadioButtonGroup21.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.uiRadioButtonGroup21.TitleInterval = 0;
            this.uiRadioButtonGroup21.TitleTop = 0;
            // 
            // uiScrollingText46
            // 
            this.uiScrollingText46.BackColor = System.Drawing.Color.Red;
            this.uiScrollingText46.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText46.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText46.IsScaled = false;
            this.uiScrollingText46.Location = new System.Drawing.Point(180, 3);
            this.uiScrollingText46.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText46.Name = "uiScrollingText46";
            this.uiScrollingText46.Size = new System.Drawing.Size(290, 27);
            this.uiScrollingText46.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText46.TabIndex = 456;
            this.uiScrollingText46.Text = "Level 1";
            // 
            // uiScrollingText47
            // 
            this.uiScrollingText47.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText47.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText47.IsScaled = false;
            this.uiScrollingText47.Location = new System.Drawing.Point(2, 226);
            this.uiScrollingText47.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText47.Name = "uiScrollingText47";
            this.uiScrollingText47.Size = new System.Drawing.Size(117, 35);
            this.uiScrollingText47.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText47.TabIndex = 460;
            this.uiScrollingText47.Text = "Total  Status";
            // 
            // uiScrollingText48
            // 
            this.uiScrollingText48.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText48.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText48.IsScaled = false;
            this.uiScrollingText48.Location = new System.Drawing.Point(2, 320);
            this.uiScrollingText48.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText48.Name = "uiScrollingText48";
            this.uiScrollingText48.Size = new System.Drawing.Size(116, 30);
            this.uiScrollingText48.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText48.TabIndex = 460;
            this.uiScrollingText48.Text = "Wait tmp";
            // 
            // uiCheckBoxGroup3
            // 
            this.uiCheckBoxGroup3.ColumnCount = 4;
            this.uiCheckBoxGroup3.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiCheckBoxGroup3.IsScaled = false;
            this.uiCheckBoxGroup3.Items.AddRange(new object[] {
            "Current",
            "LV Fault",
            "Unbalance",
            "*Current Dev"});
            this.uiCheckBoxGroup3.ItemSize = new System.Drawing.Size(160, 30);
            this.uiCheckBoxGroup3.Location = new System.Drawing.Point(129, 271);
            this.uiCheckBoxGroup3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiCheckBoxGroup3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiCheckBoxGroup3.Name = "uiCheckBoxGroup3";
            this.uiCheckBoxGroup3.Padding = new System.Windows.Forms.Padding(0, 17, 0, 0);
            this.uiCheckBoxGroup3.SelectedIndexes = ((System.Collections.Generic.List<int>)(resources.GetObject("uiCheckBoxGroup3.SelectedIndexes")));
            this.uiCheckBoxGroup3.Size = new System.Drawing.Size(649, 37);
            this.uiCheckBoxGroup3.StartPos = new System.Drawing.Point(12, 0);
            this.uiCheckBoxGroup3.Style = Sunny.UI.UIStyle.Custom;
            this.uiCheckBoxGroup3.TabIndex = 496;
            this.uiCheckBoxGroup3.Text = null;
            this.uiCheckBoxGroup3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiCheckBoxGroup3.TitleTop = 1;
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Controls.Add(this.uiDoubleUpDown1);
            this.uiGroupBox5.Controls.Add(this.uiDoubleUpDown2);
            this.uiGroupBox5.Controls.Add(this.uiSymbolButton22);
            this.uiGroupBox5.Controls.Add(this.uiSymbolButton23);
            this.uiGroupBox5.Controls.Add(this.uiSymbolButton25);
            this.uiGroupBox5.Controls.Add(this.uiSymbolButton28);
            this.uiGroupBox5.Controls.Add(this.uiLabel10);
            this.uiGroupBox5.Controls.Add(this.uiLabel11);
            this.uiGroupBox5.Controls.Add(this.uiLabel12);
            this.uiGroupBox5.Controls.Add(this.uiLabel14);
            this.uiGroupBox5.Controls.Add(this.uiLabel20);
            this.uiGroupBox5.Controls.Add(this.uiDoubleUpDown8);
            this.uiGroupBox5.Controls.Add(this.uiLabel21);
            this.uiGroupBox5.Controls.Add(this.uiLabel23);
            this.uiGroupBox5.Controls.Add(this.uiDoubleUpDown10);
            this.uiGroupBox5.Controls.Add(this.uiIntegerUpDown5);
            this.uiGroupBox5.Controls.Add(this.uiLabel33);
            this.uiGroupBox5.Controls.Add(this.uiLabel72);
            this.uiGroupBox5.Controls.Add(this.uiDoubleUpDown13);
            this.uiGroupBox5.Controls.Add(this.uiIntegerUpDown6);
            this.uiGroupBox5.Controls.Add(this.uiIntegerUpDown8);
            this.uiGroupBox5.Controls.Add(this.uiLabel74);
            this.uiGroupBox5.Controls.Add(this.uiLabel85);
            this.uiGroupBox5.Controls.Add(this.uiDoubleUpDown14);
            this.uiGroupBox5.Controls.Add(this.uiLabel86);
            this.uiGroupBox5.Controls.Add(this.uiIntegerUpDown10);
            this.uiGroupBox5.Controls.Add(this.uiIntegerUpDown16);
            this.uiGroupBox5.Controls.Add(this.uiLabel87);
            this.uiGroupBox5.Controls.Add(this.uiLabel88);
            this.uiGroupBox5.Controls.Add(this.uiLabel89);
            this.uiGroupBox5.Controls.Add(this.uiIntegerUpDown17);
            this.uiGroupBox5.Controls.Add(this.uiScrollingText49);
            this.uiGroupBox5.Controls.Add(this.uiLabel90);
            this.uiGroupBox5.Controls.Add(this.uiScrollingText50);
            this.uiGroupBox5.Controls.Add(this.uiScrollingText74);
            this.uiGroupBox5.Controls.Add(this.uiLine4);
            this.uiGroupBox5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox5.IsScaled = false;
            this.uiGroupBox5.Location = new System.Drawing.Point(2, 31);
            this.uiGroupBox5.Margin = new System.Windows.Forms.Padding(1, 5, 4, 5);
            this.uiGroupBox5.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiGroupBox5.Size = new System.Drawing.Size(854, 185);
            this.uiGroupBox5.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox5.TabIndex = 423;
            this.uiGroupBox5.Text = null;
            this.uiGroupBox5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiGroupBox5.TitleTop = 0;
            // 
            // uiDoubleUpDown1
            // 
            this.uiDoubleUpDown1.Decimal = 2;
            this.uiDoubleUpDown1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDoubleUpDown1.IsScaled = false;
            this.uiDoubleUpDown1.Location = new System.Drawing.Point(508, 75);
            this.uiDoubleUpDown1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDoubleUpDown1.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiDoubleUpDown1.Name = "uiDoubleUpDown1";
            this.uiDoubleUpDown1.Size = new System.Drawing.Size(116, 29);
            this.uiDoubleUpDown1.Style = Sunny.UI.UIStyle.Custom;
            this.uiDoubleUpDown1.TabIndex = 430;
            this.uiDoubleUpDown1.Text = "uiDoubleUpDown1";
            this.uiDoubleUpDown1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiDoubleUpDown1.Value = 0D;
            // 
            // uiDoubleUpDown2
            // 
            this.uiDoubleUpDown2.Decimal = 2;
            this.uiDoubleUpDown2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDoubleUpDown2.IsScaled = false;
            this.uiDoubleUpDown2.Location = new System.Drawing.Point(178, 73);
            this.uiDoubleUpDown2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDoubleUpDown2.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiDoubleUpDown2.Name = "uiDoubleUpDown2";
            this.uiDoubleUpDown2.Size = new System.Drawing.Size(116, 29);
            this.uiDoubleUpDown2.Style = Sunny.UI.UIStyle.Custom;
            this.uiDoubleUpDown2.TabIndex = 429;
            this.uiDoubleUpDown2.Text = "uiDoubleUpDown2";
            this.uiDoubleUpDown2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiDoubleUpDown2.Value = 0D;
            // 
            // uiSymbolButton22
            // 
            this.uiSymbolButton22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton22.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton22.IsScaled = false;
            this.uiSymbolButton22.Location = new System.Drawing.Point(680, 153);
            this.uiSymbolButton22.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton22.Name = "uiSymbolButton22";
            this.uiSymbolButton22.Radius = CacheNum;
            this.uiSymbolButton22.Size = new System.Drawing.Size(96, 28);
            this.uiSymbolButton22.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton22.Symbol = 64;
            this.uiSymbolButton22.TabIndex = 458;
            this.uiSymbolButton22.Text = "Set";
            this.uiSymbolButton22.Click += new System.EventHandler(this.uiSymbolButton22_Click);
            // 
            // uiSymbolButton23
            // 
            this.uiSymbolButton23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton23.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton23.IsScaled = false;
            this.uiSymbolButton23.Location = new System.Drawing.Point(521, 153);
            this.uiSymbolButton23.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton23.Name = "uiSymbolButton23";
            this.uiSymbolButton23.Radius = CacheNum;
            this.uiSymbolButton23.Size = new System.Drawing.Size(96, 28);
            this.uiSymbolButton23.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton23.Symbol = 61473;
            this.uiSymbolButton23.TabIndex = 458;
            this.uiSymbolButton23.Text = "Get";
            this.uiSymbolButton23.Click += new System.EventHandler(this.uiSymbolButton23_Click);
            // 
            // uiSymbolButton25
            // 
            this.uiSymbolButton25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton25.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton25.IsScaled = false;
            this.uiSymbolButton25.Location = new System.Drawing.Point(351, 153);
            this.uiSymbolButton25.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton25.Name = "uiSymbolButton25";
            this.uiSymbolButton25.Radius = CacheNum;
            this.uiSymbolButton25.Size = new System.Drawing.Size(96, 28);
            this.uiSymbolButton25.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton25.Symbol = 64;
            this.uiSymbolButton25.TabIndex = 458;
            this.uiSymbolButton25.Text = "Set";
            this.uiSymbolButton25.Click += new System.EventHandler(this.uiSymbolButton25_Click);
            // 
            // uiSymbolButton28
            // 
            this.uiSymbolButton28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton28.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton28.IsScaled = false;
            this.uiSymbolButton28.Location = new System.Drawing.Point(194, 151);
            this.uiSymbolButton28.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton28.Name = "uiSymbolButton28";
            this.uiSymbolButton28.Radius = CacheNum;
            this.uiSymbolButton28.Size = new System.Drawing.Size(96, 28);
            this.uiSymbolButton28.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton28.Symbol = 61473;
            this.uiSymbolButton28.TabIndex = 458;
            this.uiSymbolButton28.Text = "Get";
            this.uiSymbolButton28.Click += new System.EventHandler(this.uiSymbolButton28_Click);
            // 
            // uiLabel10
            // 
            this.uiLabel10.AutoSize = true;
            this.uiLabel10.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiLabel10.IsScaled = false;
            this.uiLabel10.Location = new System.Drawing.Point(337, 4);
            this.uiLabel10.Name = "uiLabel10";
            this.uiLabel10.Size = new System.Drawing.Size(119, 24);
            this.uiLabel10.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel10.TabIndex = 439;
            this.uiLabel10.Text = "Time Setting";
            this.uiLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel11
            // 
            this.uiLabel11.AutoSize = true;
            this.uiLabel11.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiLabel11.IsScaled = false;
            this.uiLabel11.Location = new System.Drawing.Point(205, 2);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Size = new System.Drawing.Size(58, 24);
            this.uiLabel11.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel11.TabIndex = 438;
            this.uiLabel11.Text = "Value\r\n";
            this.uiLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel12
            // 
            this.uiLabel12.AutoSize = true;
            this.uiLabel12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel12.IsScaled = false;
            this.uiLabel12.Location = new System.Drawing.Point(627, 86);
            this.uiLabel12.Name = "uiLabel12";
            this.uiLabel12.Size = new System.Drawing.Size(22, CacheNum);
            this.uiLabel12.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel12.TabIndex = 437;
            this.uiLabel12.Text = "%";
            this.uiLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel14
            // 
            this.uiLabel14.AutoSize = true;
            this.uiLabel14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel14.IsScaled = false;
            this.uiLabel14.Location = new System.Drawing.Point(295, 82);
            this.uiLabel14.Name = "uiLabel14";
            this.uiLabel14.Size = new System.Drawing.Size(22, CacheNum);
            this.uiLabel14.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel14.TabIndex = 437;
            this.uiLabel14.Text = "%";
            this.uiLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel20
            // 
            this.uiLabel20.AutoSize = true;
            this.uiLabel20.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel20.IsScaled = false;
            this.uiLabel20.Location = new System.Drawing.Point(628, 127);
            this.uiLabel20.Name = "uiLabel20";
            this.uiLabel20.Size = new System.Drawing.Size(CacheNum, CacheNum);
            this.uiLabel20.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel20.TabIndex = 436;
            this.uiLabel20.Text = "A";
            this.uiLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiDoubleUpDown8
            // 
            this.uiDoubleUpDown8.Decimal = 3;
            this.uiDoubleUpDown8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDoubleUpDown8.IsScaled = false;
            this.uiDoubleUpDown8.Location = new System.Drawing.Point(508, 118);
            this.uiDoubleUpDown8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDoubleUpDown8.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiDoubleUpDown8.Name = "uiDoubleUpDown8";
            this.uiDoubleUpDown8.Size = new System.Drawing.Size(116, 29);
            this.uiDoubleUpDown8.Style = Sunny.UI.UIStyle.Custom;
            this.uiDoubleUpDown8.TabIndex = 429;
            this.uiDoubleUpDown8.Text = "uiDoubleUpDown8";
            this.uiDoubleUpDown8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiDoubleUpDown8.Value = 0D;
            // 
            // uiLabel21
            // 
            this.uiLabel21.AutoSize = true;
            this.uiLabel21.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel21.IsScaled = false;
            this.uiLabel21.Location = new System.Drawing.Point(297, 123);
            this.uiLabel21.Name = "uiLabel21";
            this.uiLabel21.Size = new System.Drawing.Size(CacheNum, CacheNum);
            this.uiLabel21.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel21.TabIndex = 436;
            this.uiLabel21.Text = "A";
            this.uiLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel23
            // 
            this.uiLabel23.AutoSize = true;
            this.uiLabel23.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel23.IsScaled = false;
            this.uiLabel23.Location = new System.Drawing.Point(790, 125);
            this.uiLabel23.Name = "uiLabel23";
            this.uiLabel23.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel23.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel23.TabIndex = 432;
            this.uiLabel23.Text = "ms";
            this.uiLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiDoubleUpDown10
            // 
            this.uiDoubleUpDown10.Decimal = 3;
            this.uiDoubleUpDown10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDoubleUpDown10.IsScaled = false;
            this.uiDoubleUpDown10.Location = new System.Drawing.Point(178, 114);
            this.uiDoubleUpDown10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDoubleUpDown10.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiDoubleUpDown10.Name = "uiDoubleUpDown10";
            this.uiDoubleUpDown10.Size = new System.Drawing.Size(116, 29);
            this.uiDoubleUpDown10.Style = Sunny.UI.UIStyle.Custom;
            this.uiDoubleUpDown10.TabIndex = 429;
            this.uiDoubleUpDown10.Text = "uiDoubleUpDown10";
            this.uiDoubleUpDown10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiDoubleUpDown10.Value = 0D;
            // 
            // uiIntegerUpDown5
            // 
            this.uiIntegerUpDown5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown5.IsScaled = false;
            this.uiIntegerUpDown5.Location = new System.Drawing.Point(669, 115);
            this.uiIntegerUpDown5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown5.Maximum = 65535;
            this.uiIntegerUpDown5.Minimum = 0;
            this.uiIntegerUpDown5.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown5.Name = "uiIntegerUpDown5";
            this.uiIntegerUpDown5.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown5.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown5.TabIndex = 430;
            this.uiIntegerUpDown5.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel33
            // 
            this.uiLabel33.AutoSize = true;
            this.uiLabel33.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel33.IsScaled = false;
            this.uiLabel33.Location = new System.Drawing.Point(454, 123);
            this.uiLabel33.Name = "uiLabel33";
            this.uiLabel33.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel33.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel33.TabIndex = 432;
            this.uiLabel33.Text = "ms";
            this.uiLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel72
            // 
            this.uiLabel72.AutoSize = true;
            this.uiLabel72.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel72.IsScaled = false;
            this.uiLabel72.Location = new System.Drawing.Point(790, 82);
            this.uiLabel72.Name = "uiLabel72";
            this.uiLabel72.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel72.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel72.TabIndex = 432;
            this.uiLabel72.Text = "ms";
            this.uiLabel72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiDoubleUpDown13
            // 
            this.uiDoubleUpDown13.Decimal = 3;
            this.uiDoubleUpDown13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDoubleUpDown13.IsScaled = false;
            this.uiDoubleUpDown13.Location = new System.Drawing.Point(508, 34);
            this.uiDoubleUpDown13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDoubleUpDown13.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiDoubleUpDown13.Name = "uiDoubleUpDown13";
            this.uiDoubleUpDown13.Size = new System.Drawing.Size(116, 29);
            this.uiDoubleUpDown13.Style = Sunny.UI.UIStyle.Custom;
            this.uiDoubleUpDown13.TabIndex = 428;
            this.uiDoubleUpDown13.Text = "uiDoubleUpDown13";
            this.uiDoubleUpDown13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiDoubleUpDown13.Value = 0D;
            this.uiDoubleUpDown13.ValueChanged += new Sunny.UI.UIDoubleUpDown.OnValueChanged(this.uiDoubleUpDown13_ValueChanged);
            // 
            // uiIntegerUpDown6
            // 
            this.uiIntegerUpDown6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown6.IsScaled = false;
            this.uiIntegerUpDown6.Location = new System.Drawing.Point(333, 115);
            this.uiIntegerUpDown6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown6.Maximum = 65535;
            this.uiIntegerUpDown6.Minimum = 0;
            this.uiIntegerUpDown6.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown6.Name = "uiIntegerUpDown6";
            this.uiIntegerUpDown6.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown6.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown6.TabIndex = 430;
            this.uiIntegerUpDown6.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown8
            // 
            this.uiIntegerUpDown8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown8.IsScaled = false;
            this.uiIntegerUpDown8.Location = new System.Drawing.Point(669, 75);
            this.uiIntegerUpDown8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown8.Maximum = 65535;
            this.uiIntegerUpDown8.Minimum = 0;
            this.uiIntegerUpDown8.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown8.Name = "uiIntegerUpDown8";
            this.uiIntegerUpDown8.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown8.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown8.TabIndex = 430;
            this.uiIntegerUpDown8.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel74
            // 
            this.uiLabel74.AutoSize = true;
            this.uiLabel74.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel74.IsScaled = false;
            this.uiLabel74.Location = new System.Drawing.Point(454, 84);
            this.uiLabel74.Name = "uiLabel74";
            this.uiLabel74.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel74.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel74.TabIndex = 432;
            this.uiLabel74.Text = "ms";
            this.uiLabel74.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel85
            // 
            this.uiLabel85.AutoSize = true;
            this.uiLabel85.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel85.IsScaled = false;
            this.uiLabel85.Location = new System.Drawing.Point(790, 43);
            this.uiLabel85.Name = "uiLabel85";
            this.uiLabel85.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel85.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel85.TabIndex = 425;
            this.uiLabel85.Text = "ms";
            this.uiLabel85.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiDoubleUpDown14
            // 
            this.uiDoubleUpDown14.Decimal = 3;
            this.uiDoubleUpDown14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDoubleUpDown14.IsScaled = false;
            this.uiDoubleUpDown14.Location = new System.Drawing.Point(178, 30);
            this.uiDoubleUpDown14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDoubleUpDown14.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiDoubleUpDown14.Name = "uiDoubleUpDown14";
            this.uiDoubleUpDown14.Size = new System.Drawing.Size(116, 29);
            this.uiDoubleUpDown14.Style = Sunny.UI.UIStyle.Custom;
            this.uiDoubleUpDown14.TabIndex = 428;
            this.uiDoubleUpDown14.Text = "uiDoubleUpDown14";
            this.uiDoubleUpDown14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiDoubleUpDown14.Value = 0D;
            // 
            // uiLabel86
            // 
            this.uiLabel86.AutoSize = true;
            this.uiLabel86.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel86.IsScaled = false;
            this.uiLabel86.Location = new System.Drawing.Point(627, 43);
            this.uiLabel86.Name = "uiLabel86";
            this.uiLabel86.Size = new System.Drawing.Size(CacheNum, CacheNum);
            this.uiLabel86.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel86.TabIndex = 424;
            this.uiLabel86.Text = "A";
            this.uiLabel86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown10
            // 
            this.uiIntegerUpDown10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown10.IsScaled = false;
            this.uiIntegerUpDown10.Location = new System.Drawing.Point(333, 75);
            this.uiIntegerUpDown10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown10.Maximum = 65535;
            this.uiIntegerUpDown10.Minimum = 0;
            this.uiIntegerUpDown10.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown10.Name = "uiIntegerUpDown10";
            this.uiIntegerUpDown10.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown10.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown10.TabIndex = 430;
            this.uiIntegerUpDown10.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown16
            // 
            this.uiIntegerUpDown16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown16.IsScaled = false;
            this.uiIntegerUpDown16.Location = new System.Drawing.Point(669, 33);
            this.uiIntegerUpDown16.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown16.Maximum = 65535;
            this.uiIntegerUpDown16.Minimum = 0;
            this.uiIntegerUpDown16.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown16.Name = "uiIntegerUpDown16";
            this.uiIntegerUpDown16.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown16.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown16.TabIndex = 419;
            this.uiIntegerUpDown16.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown16.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel87
            // 
            this.uiLabel87.AutoSize = true;
            this.uiLabel87.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel87.IsScaled = false;
            this.uiLabel87.Location = new System.Drawing.Point(454, 43);
            this.uiLabel87.Name = "uiLabel87";
            this.uiLabel87.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel87.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel87.TabIndex = 425;
            this.uiLabel87.Text = "ms";
            this.uiLabel87.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel88
            // 
            this.uiLabel88.AutoSize = true;
            this.uiLabel88.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel88.IsScaled = false;
            this.uiLabel88.Location = new System.Drawing.Point(297, 39);
            this.uiLabel88.Name = "uiLabel88";
            this.uiLabel88.Size = new System.Drawing.Size(CacheNum, CacheNum);
            this.uiLabel88.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel88.TabIndex = 424;
            this.uiLabel88.Text = "A";
            this.uiLabel88.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }
        #endregion
    }
}
