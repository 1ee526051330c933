using System;
using System.Drawing;
using System.Windows.Forms;
using MODBUS = Sunny.UI.ClassA.MODBUS;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX_Youdian : UIPage
    {
        private System.ComponentModel.IContainer components = null;
        private UIGroupBox uiGroupBox1;
        private UIGroupBox uiGroupBox2;
        private UIGroupBox uiGroupBox3;
        private UIComboBox uiComboBox10;
        private UIComboBox uiComboBox13;
        private UIComboBox uiComboBox14;
        private UIComboBox uiComboBox15;
        private UICheckBoxGroup uiCheckBoxGroup1;
        private UIIntegerUpDown uiIntegerUpDown1;
        private UIIntegerUpDown uiIntegerUpDown19;
        private UIIntegerUpDown uiIntegerUpDown20;
        private UIIntegerUpDown uiIntegerUpDown23;
        private UIIntegerUpDown uiIntegerUpDown24;
        private UIDoubleUpDown uiDoubleUpDown1;
        private UIDoubleUpDown uiDoubleUpDown2;
        private UIDoubleUpDown uiDoubleUpDown5;
        private UITextBox uiTextBox2;
        private UITextBox uiTextBox3;
        private CheckBox checkBox1;
        private CheckBox checkTiming;
        private UISymbolButton uiSymbolButton23;
        private UISymbolButton uiSymbolButton24;
        private UISymbolButton uiSymbolButton26;
        private UISymbolButton uiSymbolButton27;
        private UISymbolButton uiSymbolButton28;
        private UISymbolButton uiSymbolButton29;
        private UISymbolButton uiSymbolButton30;
        private UISymbolButton uiSymbolButton31;
        private UISymbolButton uiSymbolButton32;

        public LANTEDEX_Youdian()
        {
            InitializeComponent();
        }

        /// <summary>8-bit sum of count bytes from start.</summary>
        private byte SUM_Send(byte[] buf, int start, int count)
        {
            byte sum = 0;
            for (int i = start; i < start + count; i++) sum += buf[i];
            return sum;
        }

        private void ReadResult(byte status, string action)
        {
            if (status == 0) ShowSuccessTip(action + " successfully", 1000);
            else ShowErrorTip(action + " failed, status " + status.ToString("X2"), 1000);
        }

        // Device config block 0x25, as uiSymbolButton26_Click reads it: sum(1..15), LE value (card number when
        // bound, else the timing value or FFFFFFFF), 6-byte key, two bytes, LE number, flags (0x80 bound, bits 0-2 the options).
        private void Config_Pack(byte[] b)
        {
            uint res = checkBox1.Checked ? (uint)uiIntegerUpDown23.Value : checkTiming.Checked ? (uint)uiIntegerUpDown1.Value : 0xFFFFFFFF;
            MODBUS.LittleU32T0Array(res, b, 1);
            byte[] key = MODBUS.strToHexByte(uiComboBox14.Text);
            Array.Copy(key, 0, b, 5, Math.Min(6, key.Length));
            b[11] = (byte)uiIntegerUpDown19.Value;
            b[12] = (byte)uiIntegerUpDown20.Value;
            b[13] = (byte)uiIntegerUpDown24.Value;
            b[14] = (byte)(uiIntegerUpDown24.Value >> 8);
            b[15] = (byte)(checkBox1.Checked ? 0x80 : 0);
            foreach (int i in uiCheckBoxGroup1.SelectedIndexes) b[15] |= (byte)(1 << i);
            b[0] = SUM_Send(b, 1, 15);
        }

        private static void AddRow(Control parent, string text, Control c, int y)
        {
            parent.Controls.Add(new Label { Text = text, Location = new Point(10, y + 4), Size = new Size(120, 20) });
            c.Location = new Point(135, y);
            c.Size = new Size(200, 29);
            parent.Controls.Add(c);
        }

        private static UISymbolButton Button(Control parent, string text, int x, int y, EventHandler click)
        {
            UISymbolButton b = new UISymbolButton { Text = text, Location = new Point(x, y), Size = new Size(150, 35) };
            b.Click += click;
            parent.Controls.Add(b);
            return b;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            uiGroupBox1 = new UIGroupBox();
            uiGroupBox2 = new UIGroupBox();
            uiGroupBox3 = new UIGroupBox();
            uiComboBox10 = new UIComboBox();
            uiComboBox13 = new UIComboBox();
            uiComboBox14 = new UIComboBox();
            uiComboBox15 = new UIComboBox();
            uiCheckBoxGroup1 = new UICheckBoxGroup();
            uiIntegerUpDown1 = new UIIntegerUpDown();
            uiIntegerUpDown19 = new UIIntegerUpDown();
            uiIntegerUpDown20 = new UIIntegerUpDown();
            uiIntegerUpDown23 = new UIIntegerUpDown();
            uiIntegerUpDown24 = new UIIntegerUpDown();
            uiDoubleUpDown1 = new UIDoubleUpDown();
            uiDoubleUpDown2 = new UIDoubleUpDown();
            uiDoubleUpDown5 = new UIDoubleUpDown();
            uiTextBox2 = new UITextBox();
            uiTextBox3 = new UITextBox();
            checkBox1 = new CheckBox();
            checkTiming = new CheckBox();
            SuspendLayout();
            // 
            // uiGroupBox1: device config (0x25) and offline-card parameters (0x28-0x2A), behind the device password
            // 
            uiGroupBox1.Location = new Point(10, 10);
            uiGroupBox1.Size = new Size(360, 560);
            uiGroupBox1.Text = "Device config";
            uiComboBox13.Items.AddRange(new object[] { "FFFFFFFFFFFF", "000000000000" });
            uiComboBox13.Text = "FFFFFFFFFFFF";
            uiComboBox14.Items.AddRange(new object[] { "FFFFFFFFFFFF", "000000000000" });
            uiComboBox14.Text = "FFFFFFFFFFFF";
            checkTiming.Text = "Timing";
            checkBox1.Text = "Bind card No.";
            uiCheckBoxGroup1.Items.AddRange(new object[] { "Option 1", "Option 2", "Option 3" });
            uiCheckBoxGroup1.ColumnCount = 3;
            uiCheckBoxGroup1.ItemSize = new Size(100, 29);
            uiCheckBoxGroup1.StartPos = new Point(0, 0);
            uiDoubleUpDown1.Decimal = 2;
            uiDoubleUpDown2.Decimal = 2;
            uiDoubleUpDown5.Decimal = 2;
            AddRow(uiGroupBox1, "Password", uiComboBox13, 30);
            AddRow(uiGroupBox1, "", checkTiming, 65);
            AddRow(uiGroupBox1, "Timing value", uiIntegerUpDown1, 100);
            AddRow(uiGroupBox1, "", checkBox1, 135);
            AddRow(uiGroupBox1, "Card key", uiComboBox14, 170);
            AddRow(uiGroupBox1, "Para 1", uiIntegerUpDown19, 205);
            AddRow(uiGroupBox1, "Para 2", uiIntegerUpDown20, 240);
            AddRow(uiGroupBox1, "Device No.", uiIntegerUpDown24, 275);
            uiGroupBox1.Controls.Add(uiCheckBoxGroup1);
            uiCheckBoxGroup1.Location = new Point(10, 310);
            uiCheckBoxGroup1.Size = new Size(330, 60);
            uiSymbolButton26 = Button(uiGroupBox1, "Read config", 20, 380, uiSymbolButton26_Click);
            uiSymbolButton24 = Button(uiGroupBox1, "Write config", 190, 380, uiSymbolButton24_Click);
            AddRow(uiGroupBox1, "Offline card (hex)", uiComboBox15, 440);
            uiSymbolButton23 = Button(uiGroupBox1, "Set offline card", 20, 480, uiSymbolButton23_Click);
            // 
            // uiGroupBox2: the card on the reader (sectors 0x30-0x32), behind the card password
            // 
            uiGroupBox2.Location = new Point(380, 10);
            uiGroupBox2.Size = new Size(360, 300);
            uiGroupBox2.Text = "Card";
            uiComboBox10.Items.AddRange(new object[] { "FFFFFFFFFFFF", "000000000000" });
            uiComboBox10.Text = "FFFFFFFFFFFF";
            AddRow(uiGroupBox2, "Card password", uiComboBox10, 30);
            AddRow(uiGroupBox2, "Card No.", uiIntegerUpDown23, 65);
            AddRow(uiGroupBox2, "Balance", uiDoubleUpDown1, 100);
            AddRow(uiGroupBox2, "Name", uiTextBox2, 135);
            AddRow(uiGroupBox2, "Remark", uiTextBox3, 170);
            uiSymbolButton28 = Button(uiGroupBox2, "Read card", 10, 215, uiSymbolButton28_Click);
            uiSymbolButton29 = Button(uiGroupBox2, "Issue card", 180, 215, uiSymbolButton29_Click);
            uiSymbolButton27 = Button(uiGroupBox2, "Wipe card", 10, 255, uiSymbolButton27_Click);
            // 
            // uiGroupBox3: balance of the card (sector 0x30)
            // 
            uiGroupBox3.Location = new Point(380, 320);
            uiGroupBox3.Size = new Size(360, 250);
            uiGroupBox3.Text = "Balance";
            AddRow(uiGroupBox3, "Balance", uiDoubleUpDown2, 30);
            AddRow(uiGroupBox3, "Recharge", uiDoubleUpDown5, 65);
            uiSymbolButton31 = Button(uiGroupBox3, "Read balance", 10, 110, uiSymbolButton31_Click);
            uiSymbolButton32 = Button(uiGroupBox3, "Recharge", 180, 110, uiSymbolButton32_Click);
            uiSymbolButton30 = Button(uiGroupBox3, "Zero balance", 10, 150, uiSymbolButton30_Click);
            // 
            // LANTEDEX_Youdian
            // 
            ClientSize = new Size(760, 590);
            Font = new Font("微软雅黑", 9f);
            Controls.Add(uiGroupBox1);
            Controls.Add(uiGroupBox2);
            Controls.Add(uiGroupBox3);
            Name = "LANTEDEX_Youdian";
            Text = "LANTEDEX_Youdian";
            ResumeLayout(false);
        }
    }
}
