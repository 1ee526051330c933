/*
 * A Sunny.UI demo form whose InitializeComponent builds a nav bar holding a menu of appliance
 * names, three scrolling-text labels, a text box and two buttons. Clicking a nav bar menu item
 * copies its text into the first scrolling label. Dispose releases the designer components
 * container before the base form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI.Demo
{
    public class FCommon_Text : UIForm
    {
        private UINavBar uiNavBar1;
        private UIScrollingText uiScrollingText1;
        private UIScrollingText uiScrollingText2;
        private UIScrollingText uiScrollingText3;
        private UITextBox uiTextBox1;
        private UIButton uiButton1;
        private UIButton uiButton2;
        private System.ComponentModel.IContainer components = null;

        public FCommon_Text()
        {
            InitializeComponent();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            MapperDemo.Demo();
        }

        private void FCommon_Initialize(object sender, EventArgs e)
        {
        }

        private void uiNavBar1_MenuItemClick(string itemText, int menuIndex, int pageIndex)
        {
            // Only the clicked item's text is used; the menu and page indexes are ignored.
            uiScrollingText1.Text = itemText;
        }

        public static string GetRandomString(int length, bool useNum, bool useLow, bool useUpp, bool useSpe, string custom)
        {
            byte[] b = new byte[4];
            new System.Security.Cryptography.RNGCryptoServiceProvider().GetBytes(b);
            // Four cryptographic random bytes become the Int32 seed, so each call starts a
            // differently seeded sequence.
            Random r = new Random(BitConverter.ToInt32(b, 0));
            string s = null, str = custom;
            if (useNum == true) { str += "0123456789"; }
            if (useLow == true) { str += "abcdefghijklmnopqrstuvwxyz"; }
            if (useUpp == true) { str += "ABCDEFGHIJKLMNOPQRSTUVWXYZ"; }
            if (useSpe == true) { str += "!\"#$%&'()*+,-./:;<=>?@[\\]^_`{|}~"; }
            // Each character is drawn independently with replacement from the combined pool; with
            // only useNum and length 3, every index falls in 0..9.
            for (int i = 0; i < length; i++)
            {
                s += str.Substring(r.Next(0, str.Length), 1);
            }
            // A length of zero or less returns null, not an empty string.
            return s;
        }

        private void uiButton1_Click_1(object sender, EventArgs e)
        {

        }

        private void uiButton2_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            TreeNode treeNode1 = new TreeNode("电视机");
            TreeNode treeNode2 = new TreeNode("电饭煲");
            TreeNode treeNode3 = new TreeNode("电烤箱");
            TreeNode treeNode4 = new TreeNode("空调");
            TreeNode treeNode5 = new TreeNode("电风扇");
            TreeNode treeNode6 = new TreeNode("洗衣机");
            TreeNode treeNode7 = new TreeNode("热水器");
            TreeNode treeNode8 = new TreeNode("饮水机");
            TreeNode treeNode9 = new TreeNode("扫地机");
            TreeNode treeNode10 = new TreeNode("选择电器", new TreeNode[] {
                treeNode1,
                treeNode2,
                treeNode3,
                treeNode4,
                treeNode5,
                treeNode6,
                treeNode7,
                treeNode8,
                treeNode9});
            this.uiNavBar1 = new UINavBar();
            this.uiScrollingText1 = new UIScrollingText();
            this.uiScrollingText2 = new UIScrollingText();
            this.uiScrollingText3 = new UIScrollingText();
            this.uiTextBox1 = new UITextBox();
            this.uiButton1 = new UIButton();
            this.uiButton2 = new UIButton();
            this.SuspendLayout();
            // 
            // uiNavBar1
            // 
            this.uiNavBar1.Dock = DockStyle.Top;
            this.uiNavBar1.DropMenuFont = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiNavBar1.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiNavBar1.Location = new Point(0, 36);
            this.uiNavBar1.Margin = new Padding(2, 3, 2, 3);
            this.uiNavBar1.MenuStyle = UIMenuStyle.Custom;
            this.uiNavBar1.Name = "uiNavBar1";
            this.uiNavBar1.NodeAlignment = StringAlignment.Near;
            this.uiNavBar1.NodeInterval = 0;
            treeNode1.Name = "节点0";
            treeNode1.Text = "电视机";
            treeNode2.Name = "节点4";
            treeNode2.Text = "电饭煲";
            treeNode3.Name = "节点5";
            treeNode3.Text = "电烤箱";
            treeNode4.Name = "节点6";
            treeNode4.Text = "空调";
            treeNode5.Name = "节点7";
            treeNode5.Text = "电风扇";
            treeNode6.Name = "节点8";
            treeNode6.Text = "洗衣机";
            treeNode7.Name = "节点9";
            treeNode7.Text = "热水器";
            treeNode8.Name = "节点10";
            treeNode8.Text = "饮水机";
            treeNode9.Name = "节点11";
            treeNode9.Text = "扫地机";
            treeNode10.Name = "节点0";
            treeNode10.Text = "选择电器";
            this.uiNavBar1.Nodes.AddRange(new TreeNode[] {
                treeNode10});
            this.uiNavBar1.NodeSize = new Size(130, 40);
            this.uiNavBar1.Size = new Size(474, 44);
            this.uiNavBar1.TabIndex = 31;
            this.uiNavBar1.Text = "uiNavBar1";
            this.uiNavBar1.MenuItemClick += new UINavBar.OnMenuItemClick(this.uiNavBar1_MenuItemClick);
            // 
            // uiScrollingText1
            // 
            this.uiScrollingText1.FillColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText1.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText1.ForeColor = Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiScrollingText1.IsScaled = false;
            this.uiScrollingText1.Location = new Point(15, 130);
            this.uiScrollingText1.Margin = new Padding(2, 3, 2, 3);
            this.uiScrollingText1.MinimumSize = new Size(1, 1);
            this.uiScrollingText1.Name = "uiScrollingText1";
            this.uiScrollingText1.Size = new Size(103, 32);
            this.uiScrollingText1.TabIndex = 32;
            this.uiScrollingText1.Text = "电视机";
            // 
            // uiScrollingText2
            // 
            this.uiScrollingText2.BackColor = Color.White;
            this.uiScrollingText2.FillColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText2.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText2.ForeColor = Color.Black;
            this.uiScrollingText2.IsScaled = false;
            this.uiScrollingText2.Location = new Point(127, 86);
            this.uiScrollingText2.Margin = new Padding(2, 3, 2, 3);
            this.uiScrollingText2.MinimumSize = new Size(1, 1);
            this.uiScrollingText2.Name = "uiScrollingText2";
            this.uiScrollingText2.RectColor = Color.White;
            this.uiScrollingText2.Size = new Size(229, 35);
            this.uiScrollingText2.Style = UIStyle.Custom;
            this.uiScrollingText2.TabIndex = 34;
            this.uiScrollingText2.Text = "超级智能电量计算器 1.0";
            // 
            // uiScrollingText3
            // 
            this.uiScrollingText3.BackColor = Color.White;
            this.uiScrollingText3.FillColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.uiScrollingText3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiScrollingText3.ForeColor = Color.Black;
            this.uiScrollingText3.IsScaled = false;
            this.uiScrollingText3.Location = new Point(15, 168);
            this.uiScrollingText3.Margin = new Padding(2, 3, 2, 3);
            this.uiScrollingText3.MinimumSize = new Size(1, 1);
            this.uiScrollingText3.Name = "uiScrollingText3";
            this.uiScrollingText3.RectColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uiScrollingText3.Size = new Size(92, 35);
            this.uiScrollingText3.Style = UIStyle.Custom;
            this.uiScrollingText3.TabIndex = 35;
            this.uiScrollingText3.Text = "输入电量";
            // 
            // uiTextBox1
            // 
            this.uiTextBox1.ButtonSymbol = 61761;
            this.uiTextBox1.Cursor = Cursors.IBeam;
            this.uiTextBox1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox1.IsScaled = false;
            this.uiTextBox1.Location = new Point(127, 168);
            this.uiTextBox1.Margin = new Padding(4, 5, 4, 5);
            this.uiTextBox1.Maximum = 2147483647D;
            this.uiTextBox1.Minimum = -2147483648D;
            this.uiTextBox1.MinimumSize = new Size(1, 16);
            this.uiTextBox1.Name = "uiTextBox1";
            this.uiTextBox1.Size = new Size(150, 35);
            this.uiTextBox1.TabIndex = 36;
            this.uiTextBox1.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // uiButton1
            // 
            this.uiButton1.Cursor = Cursors.Hand;
            this.uiButton1.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiButton1.IsScaled = false;
            this.uiButton1.Location = new Point(298, 168);
            this.uiButton1.MinimumSize = new Size(1, 1);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new Size(58, 35);
            this.uiButton1.TabIndex = 37;
            this.uiButton1.Text = "计算";
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click_1);
            // 
            // uiButton2
            // 
            this.uiButton2.Cursor = Cursors.Hand;
            this.uiButton2.Font = new Font("微软雅黑", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiButton2.IsScaled = false;
            this.uiButton2.Location = new Point(390, 168);
            this.uiButton2.MinimumSize = new Size(1, 1);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new Size(58, 35);
            this.uiButton2.TabIndex = 38;
            this.uiButton2.Text = "重置";
            this.uiButton2.Click += new EventHandler(this.uiButton2_Click);
            // 
            // FCommon_Text
            // 
            this.AutoScaleDimensions = new SizeF(9F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(474, 326);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.uiTextBox1);
            this.Controls.Add(this.uiScrollingText3);
            this.Controls.Add(this.uiScrollingText2);
            this.Controls.Add(this.uiScrollingText1);
            this.Controls.Add(this.uiNavBar1);
            this.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new Padding(2, 2, 2, 2);
            this.MaximumSize = new Size(1919, 1027);
            this.Name = "FCommon_Text";
            this.Padding = new Padding(0, 36, 0, 0);
            this.Text = "目前市面上唯一一款电器智能电量计算系统";
            this.TitleFont = new Font("微软雅黑", 9.6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TitleHeight = 40;
            this.ResumeLayout(false);
        }
    }
}
