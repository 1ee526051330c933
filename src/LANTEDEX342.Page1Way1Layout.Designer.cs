using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX342 : UIPage
    {
        /// <summary>
        /// Lays out threshold, delay, status and lock-time controls; integer fields span 0–65535.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LANTEDEX342));
            this.uiPanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel1.IsScaled = false;
            this.uiPanel1.Location = new System.Drawing.Point(0, 0);
            this.uiPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(860, 428);
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel1.TabIndex = 424;
            this.uiPanel1.Text = null;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel128
            // 
            this.uiLabel128.AutoSize = true;
            this.uiLabel128.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel128.IsScaled = false;
            this.uiLabel128.Location = new System.Drawing.Point(339, 370);
            this.uiLabel128.Name = "uiLabel128";
            this.uiLabel128.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel128.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel128.TabIndex = 500;
            this.uiLabel128.Text = "ms";
            this.uiLabel128.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown70
            // 
            this.uiIntegerUpDown70.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown70.IsScaled = false;
            this.uiIntegerUpDown70.Location = new System.Drawing.Point(212, 360);
            this.uiIntegerUpDown70.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown70.Maximum = 65535;
            this.uiIntegerUpDown70.Minimum = 0;
            this.uiIntegerUpDown70.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown70.Name = "uiIntegerUpDown70";
            this.uiIntegerUpDown70.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown70.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown70.TabIndex = 423;
            this.uiIntegerUpDown70.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown70.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiScrollingText1
            // 
            this.uiScrollingText1.BackColor = System.Drawing.Color.Red;
            this.uiScrollingText1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText1.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText1.IsScaled = false;
            this.uiScrollingText1.Location = new System.Drawing.Point(510, 3);
            this.uiScrollingText1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText1.Name = "uiScrollingText1";
            this.uiScrollingText1.Size = new System.Drawing.Size(289, 27);
            this.uiScrollingText1.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText1.TabIndex = 459;
            this.uiScrollingText1.Text = "Level 2";
            // 
            // uiScrollingText73
            // 
            this.uiScrollingText73.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText73.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText73.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText73.IsScaled = false;
            this.uiScrollingText73.Location = new System.Drawing.Point(3, 360);
            this.uiScrollingText73.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText73.Name = "uiScrollingText73";
            this.uiScrollingText73.Size = new System.Drawing.Size(170, 30);
            this.uiScrollingText73.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText73.TabIndex = 499;
            this.uiScrollingText73.Text = "Relay Lock Time";
            // 
            // uiScrollingText9
            // 
            this.uiScrollingText9.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText9.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText9.IsScaled = false;
            this.uiScrollingText9.Location = new System.Drawing.Point(1, 273);
            this.uiScrollingText9.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText9.Name = "uiScrollingText9";
            this.uiScrollingText9.Size = new System.Drawing.Size(117, 35);
            this.uiScrollingText9.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText9.TabIndex = 498;
            this.uiScrollingText9.Text = "Part  Status";
            // 
            // uiRadioButtonGroup19
            // 
            this.uiRadioButtonGroup19.ColumnCount = 2;
            this.uiRadioButtonGroup19.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiRadioButtonGroup19.IsScaled = false;
            this.uiRadioButtonGroup19.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.uiRadioButtonGroup19.ItemSize = new System.Drawing.Size(130, CacheNum);
            this.uiRadioButtonGroup19.Location = new System.Drawing.Point(132, 226);
            this.uiRadioButtonGroup19.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiRadioButtonGroup19.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButtonGroup19.Name = "uiRadioButtonGroup19";
            this.uiRadioButtonGroup19.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiRadioButtonGroup19.Size = new System.Drawing.Size(276, 35);
            this.uiRadioButtonGroup19.StartPos = new System.Drawing.Point(1, 7);
            this.uiRadioButtonGroup19.Style = Sunny.UI.UIStyle.Custom;
            this.uiRadioButtonGroup19.TabIndex = 497;
            this.uiRadioButtonGroup19.Text = null;
            this.uiRadioButtonGroup19.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiRadioButtonGroup19.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.uiRadioButtonGroup19.TitleInterval = 0;
            this.uiRadioButtonGroup19.TitleTop = 0;
            // 
            // uiScrollingText43
            // 
            this.uiScrollingText43.BackColor = System.Drawing.Color.Red;
            this.uiScrollingText43.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText43.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText43.IsScaled = false;
            this.uiScrollingText43.Location = new System.Drawing.Point(180, 3);
            this.uiScrollingText43.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText43.Name = "uiScrollingText43";
            this.uiScrollingText43.Size = new System.Drawing.Size(290, 27);
            this.uiScrollingText43.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText43.TabIndex = 456;
            this.uiScrollingText43.Text = "Level 1";
            // 
            // uiScrollingText8
            // 
            this.uiScrollingText8.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText8.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText8.IsScaled = false;
            this.uiScrollingText8.Location = new System.Drawing.Point(2, 226);
            this.uiScrollingText8.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText8.Name = "uiScrollingText8";
            this.uiScrollingText8.Size = new System.Drawing.Size(117, 35);
            this.uiScrollingText8.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText8.TabIndex = 460;
            this.uiScrollingText8.Text = "Total  Status";
            // 
            // uiScrollingText2
            // 
            this.uiScrollingText2.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText2.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText2.IsScaled = false;
            this.uiScrollingText2.Location = new System.Drawing.Point(2, 320);
            this.uiScrollingText2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText2.Name = "uiScrollingText2";
            this.uiScrollingText2.Size = new System.Drawing.Size(116, 30);
            this.uiScrollingText2.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText2.TabIndex = 460;
            this.uiScrollingText2.Text = "Wait tmp";
            // 
            // uiCheckBoxGroup10
            // 
            this.uiCheckBoxGroup10.ColumnCount = 4;
            this.uiCheckBoxGroup10.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiCheckBoxGroup10.IsScaled = false;
            this.uiCheckBoxGroup10.Items.AddRange(new object[] {
            "Current",
            "LV Fault",
            "Unbalance",
            "*Current Dev"});
            this.uiCheckBoxGroup10.ItemSize = new System.Drawing.Size(160, 30);
            this.uiCheckBoxGroup10.Location = new System.Drawing.Point(129, 271);
            this.uiCheckBoxGroup10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiCheckBoxGroup10.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiCheckBoxGroup10.Name = "uiCheckBoxGroup10";
            this.uiCheckBoxGroup10.Padding = new System.Windows.Forms.Padding(0, 17, 0, 0);
            this.uiCheckBoxGroup10.SelectedIndexes = ((System.Collections.Generic.List<int>)(resources.GetObject("uiCheckBoxGroup10.SelectedIndexes")));
            this.uiCheckBoxGroup10.Size = new System.Drawing.Size(649, 37);
            this.uiCheckBoxGroup10.StartPos = new System.Drawing.Point(12, 0);
            this.uiCheckBoxGroup10.Style = Sunny.UI.UIStyle.Custom;
            this.uiCheckBoxGroup10.TabIndex = 496;
            this.uiCheckBoxGroup10.Text = null;
            this.uiCheckBoxGroup10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiCheckBoxGroup10.TitleTop = 1;
            // 
            // uiGroupBox9
            // 
            this.uiGroupBox9.Controls.Add(this.uiDoubleUpDown12);
            this.uiGroupBox9.Controls.Add(this.uiDoubleUpDown11);
            this.uiGroupBox9.Controls.Add(this.uiSymbolButton37);
            this.uiGroupBox9.Controls.Add(this.uiSymbolButton36);
            this.uiGroupBox9.Controls.Add(this.uiSymbolButton35);
            this.uiGroupBox9.Controls.Add(this.uiSymbolButton34);
            this.uiGroupBox9.Controls.Add(this.uiLabel2);
            this.uiGroupBox9.Controls.Add(this.uiLabel1);
            this.uiGroupBox9.Controls.Add(this.uiLabel22);
            this.uiGroupBox9.Controls.Add(this.uiLabel18);
            this.uiGroupBox9.Controls.Add(this.uiLabel24);
            this.uiGroupBox9.Controls.Add(this.uiDoubleUpDown5);
            this.uiGroupBox9.Controls.Add(this.uiLabel17);
            this.uiGroupBox9.Controls.Add(this.uiLabel26);
            this.uiGroupBox9.Controls.Add(this.uiDoubleUpDown9);
            this.uiGroupBox9.Controls.Add(this.uiIntegerUpDown11);
            this.uiGroupBox9.Controls.Add(this.uiLabel16);
            this.uiGroupBox9.Controls.Add(this.uiLabel29);
            this.uiGroupBox9.Controls.Add(this.uiDoubleUpDown6);
            this.uiGroupBox9.Controls.Add(this.uiIntegerUpDown104);
            this.uiGroupBox9.Controls.Add(this.uiIntegerUpDown12);
            this.uiGroupBox9.Controls.Add(this.uiLabel13);
            this.uiGroupBox9.Controls.Add(this.uiLabel31);
            this.uiGroupBox9.Controls.Add(this.uiDoubleUpDown7);
            this.uiGroupBox9.Controls.Add(this.uiLabel32);
            this.uiGroupBox9.Controls.Add(this.uiIntegerUpDown102);
            this.uiGroupBox9.Controls.Add(this.uiIntegerUpDown14);
            this.uiGroupBox9.Controls.Add(this.uiLabel8);
            this.uiGroupBox9.Controls.Add(this.uiLabel7);
            this.uiGroupBox9.Controls.Add(this.uiLabel34);
            this.uiGroupBox9.Controls.Add(this.uiIntegerUpDown99);
            this.uiGroupBox9.Controls.Add(this.uiScrollingText3);
            this.uiGroupBox9.Controls.Add(this.uiLabel73);
            this.uiGroupBox9.Controls.Add(this.uiScrollingText5);
            this.uiGroupBox9.Controls.Add(this.uiScrollingText4);
            this.uiGroupBox9.Controls.Add(this.uiLine3);
            this.uiGroupBox9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox9.IsScaled = false;
            this.uiGroupBox9.Location = new System.Drawing.Point(2, 31);
            this.uiGroupBox9.Margin = new System.Windows.Forms.Padding(1, 5, 4, 5);
            this.uiGroupBox9.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox9.Name = "uiGroupBox9";
            this.uiGroupBox9.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.uiGroupBox9.Size = new System.Drawing.Size(854, 185);
            this.uiGroupBox9.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox9.TabIndex = 423;
            this.uiGroupBox9.Text = null;
            this.uiGroupBox9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiGroupBox9.TitleTop = 0;
            // 
            // uiDoubleUpDown12
            // 
            this.uiDoubleUpDown12.Decimal = 2;
            this.uiDoubleUpDown12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDoubleUpDown12.IsScaled = false;
            this.uiDoubleUpDown12.Location = new System.Drawing.Point(508, 75);
            this.uiDoubleUpDown12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDoubleUpDown12.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiDoubleUpDown12.Name = "uiDoubleUpDown12";
            this.uiDoubleUpDown12.Size = new System.Drawing.Size(116, 29);
            this.uiDoubleUpDown12.Style = Sunny.UI.UIStyle.Custom;
            this.uiDoubleUpDown12.TabIndex = 430;
            this.uiDoubleUpDown12.Text = "uiDoubleUpDown12";
            this.uiDoubleUpDown12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiDoubleUpDown12.Value = 0D;
            // 
            // uiDoubleUpDown11
            // 
            this.uiDoubleUpDown11.Decimal = 2;
            this.uiDoubleUpDown11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDoubleUpDown11.IsScaled = false;
            this.uiDoubleUpDown11.Location = new System.Drawing.Point(178, 73);
            this.uiDoubleUpDown11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDoubleUpDown11.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiDoubleUpDown11.Name = "uiDoubleUpDown11";
            this.uiDoubleUpDown11.Size = new System.Drawing.Size(116, 29);
            this.uiDoubleUpDown11.Style = Sunny.UI.UIStyle.Custom;
            this.uiDoubleUpDown11.TabIndex = 429;
            this.uiDoubleUpDown11.Text = "uiDoubleUpDown11";
            this.uiDoubleUpDown11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiDoubleUpDown11.Value = 0D;
            // 
            // uiSymbolButton37
            // 
            this.uiSymbolButton37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton37.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton37.IsScaled = false;
            this.uiSymbolButton37.Location = new System.Drawing.Point(680, 153);
            this.uiSymbolButton37.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton37.Name = "uiSymbolButton37";
            this.uiSymbolButton37.Radius = CacheNum;
            this.uiSymbolButton37.Size = new System.Drawing.Size(96, 28);
            this.uiSymbolButton37.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton37.Symbol = 64;
            this.uiSymbolButton37.TabIndex = 458;
            this.uiSymbolButton37.Text = "Set";
            this.uiSymbolButton37.Click += new System.EventHandler(this.uiSymbolButton37_Click);
            // 
            // uiSymbolButton36
            // 
            this.uiSymbolButton36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton36.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton36.IsScaled = false;
            this.uiSymbolButton36.Location = new System.Drawing.Point(521, 153);
            this.uiSymbolButton36.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton36.Name = "uiSymbolButton36";
            this.uiSymbolButton36.Radius = CacheNum;
            this.uiSymbolButton36.Size = new System.Drawing.Size(96, 28);
            this.uiSymbolButton36.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton36.Symbol = 61473;
            this.uiSymbolButton36.TabIndex = 458;
            this.uiSymbolButton36.Text = "Get";
            this.uiSymbolButton36.Click += new System.EventHandler(this.uiSymbolButton36_Click);
            // 
            // uiSymbolButton35
            // 
            this.uiSymbolButton35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton35.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton35.IsScaled = false;
            this.uiSymbolButton35.Location = new System.Drawing.Point(351, 153);
            this.uiSymbolButton35.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton35.Name = "uiSymbolButton35";
            this.uiSymbolButton35.Radius = CacheNum;
            this.uiSymbolButton35.Size = new System.Drawing.Size(96, 28);
            this.uiSymbolButton35.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton35.Symbol = 64;
            this.uiSymbolButton35.TabIndex = 458;
            this.uiSymbolButton35.Text = "Set";
            this.uiSymbolButton35.Click += new System.EventHandler(this.uiSymbolButton35_Click);
            // 
            // uiSymbolButton34
            // 
            this.uiSymbolButton34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton34.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton34.IsScaled = false;
            this.uiSymbolButton34.Location = new System.Drawing.Point(194, 151);
            this.uiSymbolButton34.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton34.Name = "uiSymbolButton34";
            this.uiSymbolButton34.Radius = CacheNum;
            this.uiSymbolButton34.Size = new System.Drawing.Size(96, 28);
            this.uiSymbolButton34.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton34.Symbol = 61473;
            this.uiSymbolButton34.TabIndex = 458;
            this.uiSymbolButton34.Text = "Get";
            this.uiSymbolButton34.Click += new System.EventHandler(this.uiSymbolButton34_Click);
            // 
            // uiLabel2
            // 
            this.uiLabel2.AutoSize = true;
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiLabel2.IsScaled = false;
            this.uiLabel2.Location = new System.Drawing.Point(349, 4);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(119, 24);
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.TabIndex = 439;
            this.uiLabel2.Text = "Time Setting";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiLabel1.IsScaled = false;
            this.uiLabel1.Location = new System.Drawing.Point(205, 2);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(58, 24);
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.TabIndex = 438;
            this.uiLabel1.Text = "Value\r\n";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel22
            // 
            this.uiLabel22.AutoSize = true;
            this.uiLabel22.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel22.IsScaled = false;
            this.uiLabel22.Location = new System.Drawing.Point(627, 86);
            this.uiLabel22.Name = "uiLabel22";
            this.uiLabel22.Size = new System.Drawing.Size(22, CacheNum);
            this.uiLabel22.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel22.TabIndex = 437;
            this.uiLabel22.Text = "%";
            this.uiLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel18
            // 
            this.uiLabel18.AutoSize = true;
            this.uiLabel18.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel18.IsScaled = false;
            this.uiLabel18.Location = new System.Drawing.Point(295, 82);
            this.uiLabel18.Name = "uiLabel18";
            this.uiLabel18.Size = new System.Drawing.Size(22, CacheNum);
            this.uiLabel18.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel18.TabIndex = 437;
            this.uiLabel18.Text = "%";
            this.uiLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel24
            // 
            this.uiLabel24.AutoSize = true;
            this.uiLabel24.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel24.IsScaled = false;
            this.uiLabel24.Location = new System.Drawing.Point(628, 127);
            this.uiLabel24.Name = "uiLabel24";
            this.uiLabel24.Size = new System.Drawing.Size(CacheNum, CacheNum);
            this.uiLabel24.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel24.TabIndex = 436;
            this.uiLabel24.Text = "A";
            this.uiLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiDoubleUpDown5
            // 
            this.uiDoubleUpDown5.Decimal = 3;
            this.uiDoubleUpDown5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDoubleUpDown5.IsScaled = false;
            this.uiDoubleUpDown5.Location = new System.Drawing.Point(508, 118);
            this.uiDoubleUpDown5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDoubleUpDown5.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiDoubleUpDown5.Name = "uiDoubleUpDown5";
            this.uiDoubleUpDown5.Size = new System.Drawing.Size(116, 29);
            this.uiDoubleUpDown5.Style = Sunny.UI.UIStyle.Custom;
            this.uiDoubleUpDown5.TabIndex = 429;
            this.uiDoubleUpDown5.Text = "uiDoubleUpDown5";
            this.uiDoubleUpDown5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiDoubleUpDown5.Value = 0D;
            // 
            // uiLabel17
            // 
            this.uiLabel17.AutoSize = true;
            this.uiLabel17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel17.IsScaled = false;
            this.uiLabel17.Location = new System.Drawing.Point(297, 123);
            this.uiLabel17.Name = "uiLabel17";
            this.uiLabel17.Size = new System.Drawing.Size(CacheNum, CacheNum);
            this.uiLabel17.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel17.TabIndex = 436;
            this.uiLabel17.Text = "A";
            this.uiLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel26
            // 
            this.uiLabel26.AutoSize = true;
            this.uiLabel26.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel26.IsScaled = false;
            this.uiLabel26.Location = new System.Drawing.Point(790, 125);
            this.uiLabel26.Name = "uiLabel26";
            this.uiLabel26.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel26.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel26.TabIndex = 432;
            this.uiLabel26.Text = "ms";
            this.uiLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiDoubleUpDown9
            // 
            this.uiDoubleUpDown9.Decimal = 3;
            this.uiDoubleUpDown9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDoubleUpDown9.IsScaled = false;
            this.uiDoubleUpDown9.Location = new System.Drawing.Point(178, 114);
            this.uiDoubleUpDown9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDoubleUpDown9.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiDoubleUpDown9.Name = "uiDoubleUpDown9";
            this.uiDoubleUpDown9.Size = new System.Drawing.Size(116, 29);
            this.uiDoubleUpDown9.Style = Sunny.UI.UIStyle.Custom;
            this.uiDoubleUpDown9.TabIndex = 429;
            this.uiDoubleUpDown9.Text = "uiDoubleUpDown9";
            this.uiDoubleUpDown9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiDoubleUpDown9.Value = 0D;
            // 
            // uiIntegerUpDown11
            // 
            this.uiIntegerUpDown11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown11.IsScaled = false;
            this.uiIntegerUpDown11.Location = new System.Drawing.Point(669, 115);
            this.uiIntegerUpDown11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown11.Maximum = 65535;
            this.uiIntegerUpDown11.Minimum = 0;
            this.uiIntegerUpDown11.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown11.Name = "uiIntegerUpDown11";
            this.uiIntegerUpDown11.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown11.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown11.TabIndex = 430;
            this.uiIntegerUpDown11.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel16
            // 
            this.uiLabel16.AutoSize = true;
            this.uiLabel16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel16.IsScaled = false;
            this.uiLabel16.Location = new System.Drawing.Point(454, 123);
            this.uiLabel16.Name = "uiLabel16";
            this.uiLabel16.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel16.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel16.TabIndex = 432;
            this.uiLabel16.Text = "ms";
            this.uiLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel29
            // 
            this.uiLabel29.AutoSize = true;
            this.uiLabel29.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel29.IsScaled = false;
            this.uiLabel29.Location = new System.Drawing.Point(790, 82);
            this.uiLabel29.Name = "uiLabel29";
            this.uiLabel29.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel29.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel29.TabIndex = 432;
            this.uiLabel29.Text = "ms";
            this.uiLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiDoubleUpDown6
            // 
            this.uiDoubleUpDown6.Decimal = 3;
            this.uiDoubleUpDown6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDoubleUpDown6.IsScaled = false;
            this.uiDoubleUpDown6.Location = new System.Drawing.Point(508, 34);
            this.uiDoubleUpDown6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDoubleUpDown6.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiDoubleUpDown6.Name = "uiDoubleUpDown6";
            this.uiDoubleUpDown6.Size = new System.Drawing.Size(116, 29);
            this.uiDoubleUpDown6.Style = Sunny.UI.UIStyle.Custom;
            this.uiDoubleUpDown6.TabIndex = 428;
            this.uiDoubleUpDown6.Text = "uiDoubleUpDown6";
            this.uiDoubleUpDown6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiDoubleUpDown6.Value = 0D;
            // 
            // uiIntegerUpDown104
            // 
            this.uiIntegerUpDown104.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown104.IsScaled = false;
            this.uiIntegerUpDown104.Location = new System.Drawing.Point(333, 115);
            this.uiIntegerUpDown104.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown104.Maximum = 65535;
            this.uiIntegerUpDown104.Minimum = 0;
            this.uiIntegerUpDown104.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown104.Name = "uiIntegerUpDown104";
            this.uiIntegerUpDown104.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown104.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown104.TabIndex = 430;
            this.uiIntegerUpDown104.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown104.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown12
            // 
            this.uiIntegerUpDown12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown12.IsScaled = false;
            this.uiIntegerUpDown12.Location = new System.Drawing.Point(669, 75);
            this.uiIntegerUpDown12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown12.Maximum = 65535;
            this.uiIntegerUpDown12.Minimum = 0;
            this.uiIntegerUpDown12.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown12.Name = "uiIntegerUpDown12";
            this.uiIntegerUpDown12.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown12.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown12.TabIndex = 430;
            this.uiIntegerUpDown12.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel13
            // 
            this.uiLabel13.AutoSize = true;
            this.uiLabel13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel13.IsScaled = false;
            this.uiLabel13.Location = new System.Drawing.Point(454, 84);
            this.uiLabel13.Name = "uiLabel13";
            this.uiLabel13.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel13.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel13.TabIndex = 432;
            this.uiLabel13.Text = "ms";
            this.uiLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel31
            // 
            this.uiLabel31.AutoSize = true;
            this.uiLabel31.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel31.IsScaled = false;
            this.uiLabel31.Location = new System.Drawing.Point(790, 43);
            this.uiLabel31.Name = "uiLabel31";
            this.uiLabel31.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel31.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel31.TabIndex = 425;
            this.uiLabel31.Text = "ms";
            this.uiLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiDoubleUpDown7
            // 
            this.uiDoubleUpDown7.Decimal = 3;
            this.uiDoubleUpDown7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDoubleUpDown7.IsScaled = false;
            this.uiDoubleUpDown7.Location = new System.Drawing.Point(178, 30);
            this.uiDoubleUpDown7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDoubleUpDown7.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiDoubleUpDown7.Name = "uiDoubleUpDown7";
            this.uiDoubleUpDown7.Size = new System.Drawing.Size(116, 29);
            this.uiDoubleUpDown7.Style = Sunny.UI.UIStyle.Custom;
            this.uiDoubleUpDown7.TabIndex = 428;
            this.uiDoubleUpDown7.Text = "uiDoubleUpDown7";
            this.uiDoubleUpDown7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiDoubleUpDown7.Value = 0D;
            // 
            // uiLabel32
            // 
            this.uiLabel32.AutoSize = true;
            this.uiLabel32.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel32.IsScaled = false;
            this.uiLabel32.Location = new System.Drawing.Point(627, 43);
            this.uiLabel32.Name = "uiLabel32";
            this.uiLabel32.Size = new System.Drawing.Size(CacheNum, CacheNum);
            this.uiLabel32.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel32.TabIndex = 424;
            this.uiLabel32.Text = "A";
            this.uiLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown102
            // 
            this.uiIntegerUpDown102.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown102.IsScaled = false;
            this.uiIntegerUpDown102.Location = new System.Drawing.Point(333, 75);
            this.uiIntegerUpDown102.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown102.Maximum = 65535;
            this.uiIntegerUpDown102.Minimum = 0;
            this.uiIntegerUpDown102.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown102.Name = "uiIntegerUpDown102";
            this.uiIntegerUpDown102.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown102.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown102.TabIndex = 430;
            this.uiIntegerUpDown102.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown102.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown14
            // 
            this.uiIntegerUpDown14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown14.IsScaled = false;
            this.uiIntegerUpDown14.Location = new System.Drawing.Point(669, 33);
            this.uiIntegerUpDown14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown14.Maximum = 65535;
            this.uiIntegerUpDown14.Minimum = 0;
            this.uiIntegerUpDown14.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown14.Name = "uiIntegerUpDown14";
            this.uiIntegerUpDown14.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown14.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown14.TabIndex = 419;
            this.uiIntegerUpDown14.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel8
            // 
            this.uiLabel8.AutoSize = true;
            this.uiLabel8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel8.IsScaled = false;
            this.uiLabel8.Location = new System.Drawing.Point(454, 43);
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Size = new System.Drawing.Size(30, CacheNum);
            this.uiLabel8.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel8.TabIndex = 425;
            this.uiLabel8.Text = "ms";
            this.uiLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel7
            // 
            this.uiLabel7.AutoSize = true;
            this.uiLabel7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel7.IsScaled = false;
            this.uiLabel7.Location = new System.Drawing.Point(297, 39);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(CacheNum, CacheNum);
            this.uiLabel7.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel7.TabIndex = 424;
            this.uiLabel7.Text = "A";
            this.uiLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel34
            // 
            this.uiLabel34.AutoSize = true;
            this.uiLabel34.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiLabel34.IsScaled = false;
            this.uiLabel34.Location = new System.Drawing.Point(670, 2);
            this.uiLabel34.Name = "uiLabel34";
            this.uiLabel34.Size = new System.Drawing.Size(119, 24);
            this.uiLabel34.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel34.TabIndex = 419;
            this.uiLabel34.Text = "Time Setting";
            this.uiLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown99
            // 
            this.uiIntegerUpDown99.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown99.IsScaled = false;
            this.uiIntegerUpDown99.Location = new System.Drawing.Point(333, 33);
            this.uiIntegerUpDown99.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown99.Maximum = 65535;
            this.uiIntegerUpDown99.Minimum = 0;
            this.uiIntegerUpDown99.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown99.Name = "uiIntegerUpDown99";
            this.uiIntegerUpDown99.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown99.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown99.TabIndex = 419;
            this.uiIntegerUpDown99.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown99.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiScrollingText3
            // 
            this.uiScrollingText3.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText3.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText3.IsScaled = false;
            this.uiScrollingText3.Location = new System.Drawing.Point(6, 28);
            this.uiScrollingText3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText3.Name = "uiScrollingText3";
            this.uiScrollingText3.Size = new System.Drawing.Size(165, 35);
            this.uiScrollingText3.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText3.TabIndex = 420;
            this.uiScrollingText3.Text = "Phase Current";
            // 
            // uiLabel73
            // 
            this.uiLabel73.AutoSize = true;
            this.uiLabel73.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.uiLabel73.IsScaled = false;
            this.uiLabel73.Location = new System.Drawing.Point(535, 2);
            this.uiLabel73.Name = "uiLabel73";
            this.uiLabel73.Size = new System.Drawing.Size(58, 24);
            this.uiLabel73.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel73.TabIndex = 418;
            this.uiLabel73.Text = "Value\r\n";
            this.uiLabel73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiScrollingText5
            // 
            this.uiScrollingText5.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText5.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText5.IsScaled = false;
            this.uiScrollingText5.Location = new System.Drawing.Point(6, 110);
            this.uiScrollingText5.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText5.Name = "uiScrollingText5";
            this.uiScrollingText5.Size = new System.Drawing.Size(165, 35);
            this.uiScrollingText5.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText5.TabIndex = 422;
            this.uiScrollingText5.Text = "Unbalance Current";
            // 
            // uiScrollingText4
            // 
            this.uiScrollingText4.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText4.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText4.IsScaled = false;
            this.uiScrollingText4.Location = new System.Drawing.Point(6, 69);
            this.uiScrollingText4.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiScrollingText4.Name = "uiScrollingText4";
            this.uiScrollingText4.Size = new System.Drawing.Size(165, 35);
            this.uiScrollingText4.Style = Sunny.UI.UIStyle.Custom;
            this.uiScrollingText4.TabIndex = 421;
            this.uiScrollingText4.Text = "Current  deviation";
            // 
            // uiLine3
            // 
            this.uiLine3.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            this.uiLine3.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLine3.IsScaled = false;
            this.uiLine3.LineSize = 2;
            this.uiLine3.Location = new System.Drawing.Point(474, 3);
            this.uiLine3.MinimumSize = new System.Drawing.Size(16, 16);
            this.uiLine3.Name = "uiLine3";
            this.uiLine3.Size = new System.Drawing.Size(27, 181);
            this.uiLine3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLine3.TabIndex = 440;
            this.uiLine3.Text = "uiLine3";
            this.uiLine3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiIntegerUpDown9
            // 
            this.uiIntegerUpDown9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown9.IsScaled = false;
            this.uiIntegerUpDown9.Location = new System.Drawing.Point(460, 320);
            this.uiIntegerUpDown9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown9.Maximum = 65535;
            this.uiIntegerUpDown9.Minimum = 0;
            this.uiIntegerUpDown9.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown9.Name = "uiIntegerUpDown9";
            this.uiIntegerUpDown9.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown9.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown9.TabIndex = 431;
            this.uiIntegerUpDown9.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown15
            // 
            this.uiIntegerUpDown15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown15.IsScaled = false;
            this.uiIntegerUpDown15.Location = new System.Drawing.Point(135, 320);
            this.uiIntegerUpDown15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown15.Maximum = 65535;
            this.uiIntegerUpDown15.Minimum = 0;
            this.uiIntegerUpDown15.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown15.Name = "uiIntegerUpDown15";
            this.uiIntegerUpDown15.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown15.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown15.TabIndex = 422;
            this.uiIntegerUpDown15.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown15.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiIntegerUpDown13
            // 
            this.uiIntegerUpDown13.Controls.Add(this.uiLine11);
            this.uiIntegerUpDown13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiIntegerUpDown13.IsScaled = false;
            this.uiIntegerUpDown13.Location = new System.Drawing.Point(624, 320);
            this.uiIntegerUpDown13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiIntegerUpDown13.Maximum = 65535;
            this.uiIntegerUpDown13.Minimum = 0;
            this.uiIntegerUpDown13.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiIntegerUpDown13.Name = "uiIntegerUpDown13";
            this.uiIntegerUpDown13.Size = new System.Drawing.Size(120, 30);
            this.uiIntegerUpDown13.Style = Sunny.UI.UIStyle.Custom;
            this.uiIntegerUpDown13.TabIndex = 431;
            this.uiIntegerUpDown13.Text = "_uiIntegerUpDown1";
            this.uiIntegerUpDown13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLine11
            // 
            this.uiLine11.Direction = Sunny.UI.UILine.LineDirection.Vertical;
            this.uiLine11.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLine11.IsScaled = false;
            this.uiLine11.LineSize = 2;
            this.uiLine11.Location = new System.Drawing.Point(-16, -233);
            this.uiLine11.MinimumSize = new System.Drawing.Size(16, 16);
            this.uiLine11.Name = "uiLine11";
        }
    }
}
