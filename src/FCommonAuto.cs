/*
 * Demo page with one panel and one button: the button runs MapperDemo.Demo, and the panel's load
 * event builds a FormControl for the page, calling GetInit and then Reset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI.ClassA;

namespace Sunny.UI.Demo
{
    public class FCommonAuto : UIPage
    {
        private UIPanel uiPanel1;
        private UIButton uiButton1;
        /// <summary>
        /// Set to the page width in Form2_Load, between the GetInit and Reset calls.
        /// </summary>
        private int formStartX = 0;
        private int formStartY = 0;
        private FormControl fc = null;
        private System.ComponentModel.IContainer components = null;

        public FCommonAuto()
        {
            InitializeComponent();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            MapperDemo.Demo();
        }

        /// <summary>
        /// Wired to uiPanel1.Load in InitializeComponent, not to the page's own load event.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            fc = new FormControl(this);
            fc.GetInit(this, fc);
            formStartX = Width;
            formStartY = Height;
            Width = formStartX;
            Height = formStartY;
            fc.Reset(this, fc);
        }

        private void FCommon_Initialize(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Skipped when components was never created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            uiPanel1 = new UIPanel();
            uiButton1 = new UIButton();
            uiPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // uiPanel1
            // 
            uiPanel1.Controls.Add(uiButton1);
            uiPanel1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPanel1.IsScaled = false;
            uiPanel1.Location = new Point(0, 30);
            uiPanel1.Margin = new Padding(4, 5, 4, 5);
            uiPanel1.MinimumSize = new Size(1, 1);
            uiPanel1.Name = "uiPanel1";
            uiPanel1.Size = new Size(826, 555);
            uiPanel1.TabIndex = 0;
            uiPanel1.TextAlignment = ContentAlignment.MiddleCenter;
            uiPanel1.Load += new EventHandler(Form2_Load);
            // 
            // uiButton1
            // 
            uiButton1.Cursor = Cursors.Hand;
            uiButton1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiButton1.IsScaled = false;
            uiButton1.Location = new Point(86, 69);
            uiButton1.MinimumSize = new Size(1, 1);
            uiButton1.Name = "uiButton1";
            uiButton1.Size = new Size(100, 35);
            uiButton1.TabIndex = 0;
            uiButton1.Text = "uiButton1";
            uiButton1.Click += new EventHandler(uiButton1_Click);
            // 
            // FCommonAuto
            // 
            AllowShowTitle = true;
            AutoScaleDimensions = new SizeF(12F, 27F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(820, 590);
            Controls.Add(uiPanel1);
            Name = "FCommonAuto";
            Padding = new Padding(0, 35, 0, 0);
            PageIndex = 5000;
            ShowTitle = true;
            Symbol = 62098;
            Text = "类库";
            Initialize += new EventHandler(FCommon_Initialize);
            uiPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
