/*
 * Drives one device page. Modbus register reads and writes go through CommonRes and MODBUS to
 * fetch measurements, read and set the address and serial settings, and switch relays. A dynamic
 * list travels in 0x1007 frames through s4G. Line charts are drawn from a cached sample table. The
 * read handlers send a request, wait for the reply in the shared MODBUS.ucRxData buffer and decode
 * fixed byte offsets into the grid, list or combo boxes. uiDataGridView2 is shared: the
 * measurement read rebuilds it as a six-row table, a 0x1007 reply seen by timer1 replaces its rows
 * with hex entries, and the upload button packs those rows back into a frame.
 */
using FCommon1;
using Sunny.UI;
using Sunny.UI.ClassA;
using Sunny.UI.Demo.MAX30102;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX1064 : UIPage
    {
        /// <summary>
        /// Row and column counts of CacheData: room for 2000 samples with 20 values each.
        /// </summary>
        const int CacheIndex = 2000;
        const int CacheNum = 20;
        bool bDataUpdataFlag = false;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.CheckBox checkTiming;
        private UISymbolButton uiSymbolButton1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer3;
        private UIGroupBox uiGroupBox1;
        private System.Windows.Forms.ListView DeceiveMessageList;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private UISymbolButton uiSymbolButton8;
        private System.Windows.Forms.TabPage tabPage4;
        private UIGroupBox uiGroupBox3;
        private UIComboBox uiComboBox1;
        private UIIntegerUpDown uiIntegerUpDown1;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private UISymbolButton uiSymbolButton10;
        private UIMillisecondTimer uiMillisecondTimer1;
        private UIToolTip uiToolTip1;
        private UIToolTip uiToolTip2;
        private UIDataGridView uiDataGridView2;
        private UIGroupBox uiGroupBox7;
        private UISymbolButton uiSymbolButton27;
        private UIDoubleUpDown uiDoubleUpDown6;
        private UIDoubleUpDown uiDoubleUpDown3;
        private UIDoubleUpDown uiDoubleUpDown2;
        private UIIntegerUpDown uiIntegerUpDown3;
        private UIIntegerUpDown uiIntegerUpDown2;
        private UIIntegerUpDown uiIntegerUpDown5;
        private UIDoubleUpDown uiDoubleUpDown1;
        private UISymbolButton uiSymbolButton29;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private UISymbolButton uiSymbolButton6;
        private UISymbolButton uiSymbolButton3;
        private UISymbolButton uiSymbolButton2;
        private UISymbolButton uiSymbolButton20;
        private UISymbolButton uiSymbolButton19;
        private UISymbolButton uiSymbolButton18;
        private UISymbolButton uiSymbolButton17;
        private UISymbolButton uiSymbolButton16;
        private UISymbolButton uiSymbolButton15;
        private UISymbolButton uiSymbolButton7;
        private UIGroupBox uiGroupBox2;
        private UICheckBoxGroup uiCheckBoxGroup2;
        private UICheckBoxGroup uiCheckBoxGroup1;
        private UIButton uiButton2;
        private UIButton uiButton1;
        private UISymbolButton uiSymbolButton4;
        private UIComboBox uiComboBox2;
        private System.Windows.Forms.Label label2;

        private UILineChart LineChart;
        private UIGroupBox uiGroupBox4;
        private UISymbolButton uiSymbolButton5;
        private UISymbolButton uiSymbolButton11;
        private UISymbolButton uiSymbolButton9;
        private UISwitch uiSwitch12;
        private UISwitch uiSwitch11;
        private UISwitch uiSwitch10;
        private UISwitch uiSwitch9;
        private UISwitch uiSwitch8;
        private UISwitch uiSwitch7;
        private UISwitch uiSwitch6;
        private UISwitch uiSwitch5;
        private UISwitch uiSwitch4;
        private UISwitch uiSwitch2;
        private UISwitch uiSwitch1;
        private UISwitch uiSwitch3;
        private UIScrollingText uiScrollingText1;
        private UIScrollingText uiScrollingText12;
        private UIScrollingText uiScrollingText11;
        private UIScrollingText uiScrollingText10;
        private UIScrollingText uiScrollingText9;
        private UIScrollingText uiScrollingText8;
        private UIScrollingText uiScrollingText7;
        private UIScrollingText uiScrollingText6;
        private UIScrollingText uiScrollingText5;
        private UIScrollingText uiScrollingText4;
        private UIScrollingText uiScrollingText3;
        private UIScrollingText uiScrollingText2;
        private UICheckBoxGroup uiCheckBoxGroup3;
        private UISymbolButton uiSymbolButton32;
        private UISymbolButton uiSymbolButton33;
        private UISymbolButton uiSymbolButton34;
        private UISymbolButton uiSymbolButton35;
        private UISymbolButton uiSymbolButton36;
        private UISymbolButton uiSymbolButton37;
        private UISymbolButton uiSymbolButton38;
        private UISymbolButton uiSymbolButton39;
        private UISymbolButton uiSymbolButton40;
        private UISymbolButton uiSymbolButton41;
        private UISymbolButton uiSymbolButton42;
        private UISymbolButton uiSymbolButton43;
        private UISymbolButton uiSymbolButton26;
        private UISymbolButton uiSymbolButton28;
        private UISymbolButton uiSymbolButton30;
        private UISymbolButton uiSymbolButton31;
        private UISymbolButton uiSymbolButton24;
        private UISymbolButton uiSymbolButton25;
        private UISymbolButton uiSymbolButton22;
        private UISymbolButton uiSymbolButton23;
        private UISymbolButton uiSymbolButton14;
        private UISymbolButton uiSymbolButton21;
        private UISymbolButton uiSymbolButton13;
        private UISymbolButton uiSymbolButton12;
        private UIGroupBox uiGroupBox5;
        private UISymbolButton uiSymbolButton45;
        private UISymbolButton uiSymbolButton44;
        private UIIntegerUpDown uiIntegerUpDown4;
        private System.Windows.Forms.Label label4;
        private UIComboBox uiComboBox4;
        private UIComboBox uiComboBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;

        List<Data> datas = new List<Data>();
        /// <summary>
        /// Sample table the chart buttons plot: row i is sample i and becomes the x value. Columns
        /// 0 and 1 feed the two temperature channels, and columns 2 to 11 feed current channels 1
        /// to 10.
        /// </summary>
        float[,] CacheData = new float[CacheIndex, CacheNum];
        /// <summary>
        /// Number of CacheData rows the chart buttons plot; rows from this index on are not drawn.
        /// </summary>
        int Ebuffindex = 0;
        /// <summary>
        /// Which chart was built last: 0 after the temperature chart, 2 after the current chart.
        /// </summary>
        ushort ChartStep = 0;
        int TxCount = 0;
        byte[] EventBuff = new byte[600];
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private UIGroupBox uiGroupBox6;
        private UIIntegerUpDown uiIntegerUpDown7;
        private UISymbolButton uiSymbolButton48;
        private UISymbolButton uiSymbolButton49;
        private UIIntegerUpDown uiIntegerUpDown8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private UISymbolButton uiSymbolButton47;
        private UISymbolButton uiSymbolButton46;
        private UISymbolButton uiSymbolButton50;
        private UIIntegerUpDown uiIntegerUpDown6;
        /// <summary>
        /// Page size captured in Form2_Load; a width of 0 tells FormSet that no size has been
        /// stored yet.
        /// </summary>
        int formStartX = 0;
        int formStartY = 0;
        /// <summary>
        /// Latch so FormSet restores the size only once while GlobalData.MinState stays true; it is
        /// cleared when MinState turns false.
        /// </summary>
        bool FormFLAG = false;

        /// <summary>
        /// Order matters here. The grid gets its six measurement rows and both channel groups are
        /// fully selected before the ten-channel current chart is built, so that chart is the one
        /// shown at start. timer1 starts at once and begins checking for 0x1007 replies.
        /// </summary>
        public LANTEDEX1064()
        {
            InitializeComponent();
            timer1.Start();


            ShowUiDataGridView2();
            uiCheckBoxGroup1.SelectAll();
            uiButton1_Click(uiButton1, new EventArgs());
            uiSymbolButton3_Click_1(uiSymbolButton3, new EventArgs());
            // All twelve one-shot skip flags start false, so the first change of each relay switch
            // is written to the device.
            Array.Clear(Switchi, 0, 12);
        }
        Sunny.UI.ClassA.FormControl fc = null;

        private void Form2_Load(object sender, EventArgs e)
        {

            fc = new Sunny.UI.ClassA.FormControl(this);
            fc.GetInit(this, fc);
            // The size right after load is the reference size that FormSet later restores.
            formStartX = Width;
            formStartY = Height;

        }


        /// <summary>
        /// When GlobalData.MinState is set, this restores the load-time size and calls fc.Reset,
        /// once until MinState clears. It does nothing before Form2_Load has stored a size.
        /// Example: loaded 800 wide, MinState true sets Width to 800 and FormFLAG to true, and
        /// later calls skip until MinState is false again.
        /// </summary>
        private void FormSet()
        {

            if (GlobalData.MinState)
            {
                if (!FormFLAG)
                {
                    if (formStartX != 0)
                    {
                        FormFLAG = true;
                        Width = formStartX;
                        Height = formStartY;
                        fc.Reset(this, fc);
                    }
                }

            }
            else
            {
                FormFLAG = false;
            }

        }







        /// <summary>
        /// One-shot skip flags for the relay switches: index 0 belongs to uiSwitch3, 1 to
        /// uiSwitch1, 2 to uiSwitch2, 3 to uiSwitch4 and 4 to uiSwitch5. A set flag makes that
        /// switch's next change send nothing.
        /// </summary>
        bool[] Switchi = new bool[12];


        IContainer components = null;

        bool uiTabControl1_BeforeRemoveTabPage(object sender, int index)
        {
            return false;
        }







        /// <summary>
        /// The row must already exist; Rows and Cells are zero-based, and an index past the end
        /// makes the grid's indexer throw.
        /// </summary>
        private void Write_uiDataGridView2_Data(int Rows, int Cells, string Text)
        {

            uiDataGridView2.Rows[Rows].Cells[Cells].Value = Text;
        }
        /// <summary>
        /// Rebuilds the grid as six rows: voltage, current, active power, active energy, power
        /// factor and frequency. Column 0 holds the name, column 1 the unit, and column 2 an empty
        /// value that uiSymbolButton1_Click_1 fills. The row order here is the row index that
        /// method writes to, so the two must change together.
        /// </summary>
        private void ShowUiDataGridView2()
        {

            string[,] uiDataGridView1_ColumnsText = new string[,] {
             { "电压","V","" },
             { "电流","A","" },
             { "有功功率","W",""},
             { "有功电能","kWh",""},
             { "功率因素","",""},
             { "电压频率","Hz",""},

            };
            // Clearing first drops old readings as well as any hex rows that ShowDynamicList put
            // into the same grid.
            uiDataGridView2.Rows.Clear();

            for (int i = 0; i < uiDataGridView1_ColumnsText.GetLength(0); i++)
            {

                uiDataGridView2.Rows.Add();
                for (int j = 0; j < 3; j++)

                {

                    Write_uiDataGridView2_Data(i, j, uiDataGridView1_ColumnsText[i, j]);

                }
            }

        }

        /// <summary>
        /// Reads seven holding registers starting at 0x48 with function 3 and writes the scaled
        /// values into column 2. The grid is reset first, so a failed or timed-out read leaves
        /// every value cell blank.
        /// </summary>
        private void uiSymbolButton1_Click_1(object sender, EventArgs e)
        {
            ShowUiDataGridView2();
            if (!CommonRes.Read_03(MODBUS.Deceice, 3, 0x48, 7))
            {
                return;
            }
            // The expected reply is 3 header bytes, 14 data bytes for the 7 registers and 2 check
            // bytes, 19 in all. Data starts at byte 3, and each 16-bit register takes two bytes.
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 3 + 2 * 7 + 2, 1000) > 0)
            {
                {
                    // Voltage comes in hundredths: a raw 22050 shows as 220.50.
                    string Str = ((MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3)) / 100.0).ToString("0.00");
                    Write_uiDataGridView2_Data(0, 2, Str);
                }
                {
                    string Str = ((MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5)) / 100.0).ToString("0.00");
                    Write_uiDataGridView2_Data(1, 2, Str);
                }
                {
                    // Active power is shown as the raw integer, with no scaling.
                    string Str = (MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7)).ToString("0");
                    Write_uiDataGridView2_Data(2, 2, Str);
                }
                {
                    // Energy spans two registers (bytes 9 to 12) as one 32-bit value in
                    // hundredths, which is why the next field starts at byte 13.
                    string Str = ((MODBUS.ArrayToUIn32(MODBUS.ucRxData, 9)) / 100.0).ToString("0.00");
                    Write_uiDataGridView2_Data(3, 2, Str);
                }
                {
                    // Power factor comes in thousandths: a raw 985 shows as 0.985.
                    string Str = ((MODBUS.ArrayToUInt16(MODBUS.ucRxData, 13)) / 1000.0).ToString("0.000");
                    Write_uiDataGridView2_Data(4, 2, Str);
                }
                {
                    // Frequency comes in hundredths: a raw 5000 shows as 50.00.
                    string Str = ((MODBUS.ArrayToUInt16(MODBUS.ucRxData, 15)) / 100.0).ToString("0.00");
                    Write_uiDataGridView2_Data(5, 2, Str);
                }



            }
        }

        /// <summary>
        /// The dynamic list is drawn only here, so the answer to uiSymbolButton17's request shows
        /// up on a later tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            ShowDynamicList(uiDataGridView2);
        }

        /// <summary>
        /// Shows the terminal's dynamic list (0x1007, first byte 01) in the grid: three 4-digit hex cells per
        /// 6-byte entry, one row each; the grid's empty last row is the one upload skips. Also LANTEDEX1064_SP21's.
        /// </summary>
        internal static void ShowDynamicList(UIDataGridView grid)
        {
            if (s4G.ReceiveFunc == 0x1007)
            {
                if (s4G.ucReceiveData[0] == 1)
                {
                    grid.Rows.Clear();
                    // Entries are six bytes each after the leading status byte, and m + 6 <
                    // iReceiveLen keeps index 6 + m inside the reply. Example: iReceiveLen 13
                    // gives m = 0 and m = 6, so two rows, and the loop stops at m = 12.
                    for (int m = 0; m + 6 < s4G.iReceiveLen; m += 6)
                    {
                        grid.Rows.Add(s4G.ucReceiveData[1 + m].ToString("X2") + s4G.ucReceiveData[2 + m].ToString("X2"),
                            s4G.ucReceiveData[3 + m].ToString("X2") + s4G.ucReceiveData[4 + m].ToString("X2"),
                            s4G.ucReceiveData[5 + m].ToString("X2") + s4G.ucReceiveData[6 + m].ToString("X2"));
                    }
                }
                // Resetting the function code means each reply is handled once, even when its
                // first byte is not 1 and no rows were drawn.
                s4G.ReceiveFunc = 0;
            }
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
        }

        private void uiToolTip2_Popup(object sender, PopupEventArgs e)
        {
        }

        /// <summary>
        /// While the box is checked, the interval control is locked so the running interval matches
        /// the value shown. WinForms Timer.Interval is in milliseconds and rejects values below 1.
        /// </summary>
        private void checkTiming_CheckedChanged(object sender, EventArgs e)
        {
            if (checkTiming.Checked)
            {
                numericUpDown1.Enabled = false;
                timer2.Interval = (int)numericUpDown1.Value;
                timer2.Start();
            }
            else
            {
                numericUpDown1.Enabled = true;
                timer2.Stop();
            }
        }

        /// <summary>
        /// Each tick runs the same read as the measurement button, including the grid reset.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {

            uiSymbolButton1_Click_1(uiSymbolButton1, new EventArgs());
        }

        /// <summary>
        /// Reads five registers from address 0 (a 3 + 10 + 2 = 15 byte reply) into the six rows of
        /// DeceiveMessageList. The list must already hold at least six items, each with a second
        /// subitem.
        /// </summary>
        private void uiSymbolButton8_Click(object sender, EventArgs e)
        {
            if (!CommonRes.Read_03(MODBUS.Deceice, 3, (ushort)0, 5))
            {
                return;
            }
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 10 + 3 + 2, 500) > 0)
            {

                ShowSuccessTip("OK", 1000, true);
                // Register 0 is shown as four hex digits, in the byte order received.
                DeceiveMessageList.Items[0].SubItems[1].Text = MODBUS.ucRxData[3].ToString("X2") + MODBUS.ucRxData[4].ToString("X2");

                // Registers 1 to 3 are shown as hex with a V prefix.
                DeceiveMessageList.Items[1].SubItems[1].Text = "V" + MODBUS.ucRxData[5].ToString("X2") + MODBUS.ucRxData[6].ToString("X2");
                DeceiveMessageList.Items[2].SubItems[1].Text = "V" + MODBUS.ucRxData[7].ToString("X2") + MODBUS.ucRxData[8].ToString("X2");
                DeceiveMessageList.Items[3].SubItems[1].Text = "V" + MODBUS.ucRxData[9].ToString("X2") + MODBUS.ucRxData[10].ToString("X2");
                // Register 4 is the one uiSymbolButton4_Click_1 reads; its first byte, the device
                // address, is shown here in decimal.
                DeceiveMessageList.Items[4].SubItems[1].Text = MODBUS.ucRxData[11].ToString();

                ushort data = 0;
                // The second byte of register 4 is matched whole as a baud code: codes 3 to 7 give
                // 1200 to 19200, and any other value is shown as 9600. Example: 0x06 gives 9600.
                switch (MODBUS.ucRxData[12])
                {
                    case 3: data = 1200; break;
                    case 4: data = 2400; break;
                    case 5: data = 4800; break;
                    case 6: data = 9600; break;
                    case 7: data = 19200; break;
                    default:
                        data = 9600;
                        break;
                }

                DeceiveMessageList.Items[5].SubItems[1].Text = data.ToString() + "bps";

            }


        }
        /// <summary>
        /// Returns true when char.IsNumber accepts every character, which includes numeric
        /// characters of other scripts. An empty string gives true, and null throws on Length.
        /// </summary>
        public static bool IsNum(string str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                if (!char.IsNumber(str, i))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Reads register 4 alone (a 3 + 2 + 2 = 7 byte reply) and splits it. The first byte is the
        /// device address, the low four bits of the second byte are the baud code, and its top two
        /// bits are the parity and stop-bit format. Bits 4 and 5 are ignored.
        /// </summary>
        private void uiSymbolButton4_Click_1(object sender, EventArgs e)
        {
            if (!CommonRes.Read_03(MODBUS.Deceice, 3, 4, 1))
            {
                return;
            }
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7, 500) > 0)
            {

                uiIntegerUpDown1.Value = MODBUS.ucRxData[3];



                // Only codes 5, 6 and 7 are accepted. Any other code shows an error and returns
                // before the format combo is touched, but after the address field has already been
                // set.
                switch (MODBUS.ucRxData[4] & 0x0f)
                {

                    case 5:
                        uiComboBox1.Text = "4800";
                        break;
                    case 6:
                        uiComboBox1.Text = "9600";
                        break;
                    case 7:
                        uiComboBox1.Text = "19200";
                        break;
                    default:
                        ShowErrorTip("数据有误", 1000, true);
                        return;
                }


                // Example: a second byte of 0x46 gives baud code 6, which is 9600, and bits 0x40
                // (1 << 6), which mean even parity with 8 data bits and 1 stop bit.
                switch (MODBUS.ucRxData[4] & 0xc0)
                {

                    case 0:
                        uiComboBox2.Text = "无校验,8,N,1";
                        break;

                    case (0x01 << 6):
                        uiComboBox2.Text = "偶校验,8,E,1";
                        break;
                    case (0x02 << 6):
                        uiComboBox2.Text = "奇校验,8,O,1";
                        break;
                    case (0x03 << 6):
                        uiComboBox2.Text = "无校验,8,N,2";
                        break;
                    default:
                        ShowErrorTip("数据有误", 1000, true);
                        break;
                }

            }
        }

        /// <summary>
        /// Builds register 4 in the first two bytes of MODBUS.ucRxData, in the same layout
        /// uiSymbolButton4_Click_1 decodes, then writes it with function 16. The shared receive
        /// buffer serves as the payload, so whatever it held is overwritten.
        /// </summary>
        private void uiSymbolButton10_Click(object sender, EventArgs e)
        {

            // The value is stored as a byte, and address 0 is refused below.
            MODBUS.ucRxData[0] = (byte)uiIntegerUpDown1.Value;
            if (MODBUS.ucRxData[0] < 1 || MODBUS.ucRxData[0] > 255)
            {
                ShowErrorTip("请检查地址", 1000, true);
                return;
            }
            // Clears the config byte before the baud and format bits are ORed in.
            MODBUS.ucRxData[1] = 0;

            // A combo text that is not a number parses as 0 and reaches the default branch.
            int baud;
            int.TryParse(uiComboBox1.Text, out baud);
            switch (baud)
            {


                // Baud codes 5, 6 and 7 go into the low four bits, the same codes the read side
                // decodes.
                case 4800:
                    MODBUS.ucRxData[1] |= 5;
                    break;
                case 9600:
                    MODBUS.ucRxData[1] |= 6;
                    break;
                case 19200:
                    MODBUS.ucRxData[1] |= 7;
                    break;
                default:
                    ShowErrorTip("请检查波特率", 1000, true);
                    return;
            }



            // The format goes into the top two bits. Example: address 1, 9600 and even parity give
            // the bytes 0x01 and 0x46.
            switch (uiComboBox2.Text)
            {

                case "无校验,8,N,1":
                    MODBUS.ucRxData[1] |= (0 << 6);
                    break;
                case "偶校验,8,E,1":
                    MODBUS.ucRxData[1] |= (1 << 6);
                    break;
                case "奇校验,8,O,1":
                    MODBUS.ucRxData[1] |= (2 << 6);
                    break;
                case "无校验,8,N,2":
                    MODBUS.ucRxData[1] |= (3 << 6);

                    break;
                default:
                    ShowErrorTip("请检查数据格式", 1000, true);
                    return;

            }
            // Writes one register at address 4, with 1000 passed as the wait.
            if (!CommonRes.Wrtie_10(MODBUS.Deceice, 16, 4, 1, MODBUS.ucRxData, 1000))
            {
                ShowErrorTip("修改失败", 1000, true);
                return;
            }
            else
            {
                ShowSuccessTip("修改成功", 1000, true);
            }
        }

        /// <summary>
        /// Requests the dynamic list by sending a 0x1007 frame with the single byte 0x01. Only the
        /// first byte of the six-byte buffer is sent. The reply, whose first byte is 1, is drawn by
        /// timer1 through ShowDynamicList.
        /// </summary>
        private void uiSymbolButton17_Click(object sender, EventArgs e)
        {
            byte[] TxBuff = new byte[6];
            TxBuff[0] = 0x01;
            s4G.SendData(0x1007, TxBuff, 1);
        }

        /// <summary>
        /// Packs the grid into a 0x1007 frame: first the byte 0x02, then six bytes per row, with
        /// each of the three cells given as two hex bytes. Rows includes the trailing blank row, so
        /// Rows - 1 entries are packed.
        /// </summary>
        private void uiSymbolButton16_Click(object sender, EventArgs e)
        {
            int Rows = uiDataGridView2.Rows.Count;

            // One row or fewer means only the blank row is present, so there is nothing to send.
            if (Rows <= 1)
            {
                ShowWarningTip("请输入数据", 1000, true);
                return;
            }
            // A buffer of 6 * Rows bytes holds the status byte and Rows - 1 entries, with five
            // bytes unused.
            byte[] Buff = new byte[6 * Rows];
            Buff[0] = 0x02;
            for (int i = 0; i < Rows - 1; i++)
            {
                byte[] Buff1 = myConverter.GetByteByInputHex(uiDataGridView2.Rows[i].Cells[0].Value?.ToString());
                byte[] Buff2 = myConverter.GetByteByInputHex(uiDataGridView2.Rows[i].Cells[1].Value?.ToString());
                byte[] Buff3 = myConverter.GetByteByInputHex(uiDataGridView2.Rows[i].Cells[2].Value?.ToString());

                // Each cell must parse to exactly two bytes, because exactly two bytes per cell
                // are copied.
                if (Buff1.Length != 2 || Buff2.Length != 2 || Buff3.Length != 2)
                {
                    ShowWarningTip("请检查数据", 1000, true);
                    return;
                }

                Array.Copy(Buff1, 0, Buff, 1 + i * 6, 2);
                Array.Copy(Buff2, 0, Buff, 3 + i * 6, 2);
                Array.Copy(Buff3, 0, Buff, 5 + i * 6, 2);
            }


            // The length sent is 1 + 6 * (Rows - 1). Example: Rows 3 means two entries in an
            // 18-byte buffer, and 13 bytes are sent.
            s4G.SendData(0x1007, Buff, 6 * Rows - 5);


        }


        /// <summary>
        /// Rebuilds the chart with two temperature series and plots CacheData columns 0 and 1 for
        /// the first Ebuffindex samples. Each selected item of uiCheckBoxGroup1 is matched by its
        /// text against the series names.
        /// </summary>
        private void uiSymbolButton2_Click_1(object sender, EventArgs e)
        {
            UILineOption option = new UILineOption();
            ChartStep = 0;
            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.Title.Text = "温度";
            option.Title.SubText = "单位：℃";
            option.XAxis.Name = "次数";
            option.YAxis.Name = "数值";
            option.XAxis.AxisLabel.DecimalCount = 1;
            option.XAxis.AxisLabel.AutoFormat = false;
            option.YAxis.AxisLabel.DecimalCount = 1;
            option.YAxis.AxisLabel.AutoFormat = false;
            UILineSeries series1 = option.AddSeries(new UILineSeries("1通道", Color.Yellow));
            series1.Smooth = true;
            series1.Color = Color.Yellow;
            series1.SymbolColor = Color.Blue;
            series1.Symbol = UILinePointSymbol.Square;
            series1 = option.AddSeries(new UILineSeries("2通道", Color.Green));
            series1.Smooth = true;
            series1.Color = Color.Green;
            series1.SymbolColor = Color.Blue;
            series1.Symbol = UILinePointSymbol.Star;
            LineChart.SetOption(option);

            uiCheckBoxGroup1.SelectedIndexes = new List<int>();
            for (int i = 0; i < Ebuffindex; i++)
            {
                for (int j = 0; j < uiCheckBoxGroup1.SelectedIndexes.Count; j++)
                {
                    if (uiCheckBoxGroup1.SelectedItems[j].ToString() == "1通道")
                    {
                        // The sample index i is the x value, so the x axis counts samples.
                        LineChart.Option.AddData(uiCheckBoxGroup1.SelectedItems[j].ToString(), i, CacheData[i, 0]);
                    }

                    if (uiCheckBoxGroup1.SelectedItems[j].ToString() == "2通道")
                    {
                        LineChart.Option.AddData(uiCheckBoxGroup1.SelectedItems[j].ToString(), i, CacheData[i, 1]);
                    }
                }
            }
            LineChart.Refresh();



        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            uiCheckBoxGroup2.SelectAll();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            uiCheckBoxGroup2.UnSelectAll();
        }

        /// <summary>
        /// Builds the ten-series current chart. Channel n reads CacheData column n + 1, so channel
        /// 1 uses column 2 and channel 10 uses column 11, after the two temperature columns.
        /// </summary>
        private void uiSymbolButton3_Click_1(object sender, EventArgs e)
        {
            UILineOption option = new UILineOption();
            ChartStep = 2;
            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.Title.Text = "电流";
            option.Title.SubText = "单位：A";
            option.XAxis.Name = "次数";
            option.YAxis.Name = "数值";
            option.XAxis.AxisLabel.DecimalCount = 1;
            option.XAxis.AxisLabel.AutoFormat = false;
            option.YAxis.AxisLabel.DecimalCount = 1;
            option.YAxis.AxisLabel.AutoFormat = false;
            // Series names must equal the item texts of uiCheckBoxGroup2, because the plotting
            // loop compares the two and passes the item text to AddData as the series name.
            UILineSeries series1 = option.AddSeries(new UILineSeries("1通道", Color.Yellow));
            series1.Smooth = true;
            series1.Color = Color.Yellow;
            series1.SymbolColor = Color.Blue;
            series1.Symbol = UILinePointSymbol.Square;
            series1 = option.AddSeries(new UILineSeries("2通道", Color.Green));
            series1.Smooth = true;
            series1.Color = Color.Green;
            series1.SymbolColor = Color.Blue;
            series1.Symbol = UILinePointSymbol.Star;
            series1 = option.AddSeries(new UILineSeries("3通道", Color.Red));
            series1.Smooth = true;
            series1.Color = Color.Red;
            series1.SymbolColor = Color.Blue;
            series1.Symbol = UILinePointSymbol.Circle;
            series1 = option.AddSeries(new UILineSeries("4通道", Color.Violet));
            series1.Smooth = true;
            series1.Color = Color.Violet;
            series1.SymbolColor = Color.Blue;
            series1.Symbol = UILinePointSymbol.Round;
            series1 = option.AddSeries(new UILineSeries("5通道", Color.WhiteSmoke));
            series1.Smooth = true;
            series1.Color = Color.WhiteSmoke;
            series1.SymbolColor = Color.Blue;
            series1.Symbol = UILinePointSymbol.Diamond;
            series1 = option.AddSeries(new UILineSeries("6通道", Color.YellowGreen));
            series1.Smooth = true;
            series1.Color = Color.YellowGreen;
            series1.SymbolColor = Color.Blue;
            series1.Symbol = UILinePointSymbol.Triangle;

            series1 = option.AddSeries(new UILineSeries("7通道", Color.Wheat));
            series1.Smooth = true;
            series1.Color = Color.Wheat;
            series1.SymbolColor = Color.Blue;
            series1.Symbol = UILinePointSymbol.Square;

            series1 = option.AddSeries(new UILineSeries("8通道", Color.Tomato));
            series1.Smooth = true;
            series1.Color = Color.Tomato;
            series1.SymbolColor = Color.Blue;
            series1.Symbol = UILinePointSymbol.Square;
            series1 = option.AddSeries(new UILineSeries("9通道", Color.Transparent));
            series1.Smooth = true;
            series1.Color = Color.Transparent;
            series1.SymbolColor = Color.Blue;
            series1.Symbol = UILinePointSymbol.Square;
            series1 = option.AddSeries(new UILineSeries("10通道", Color.SpringGreen));
            series1.Smooth = true;
            series1.Color = Color.SpringGreen;
            series1.SymbolColor = Color.Blue;
            series1.Symbol = UILinePointSymbol.Square;
            LineChart.SetOption(option);

            uiCheckBoxGroup2.SelectedIndexes = new List<int>();
            for (int i = 0; i < Ebuffindex; i++)
            {
                for (int j = 0; j < uiCheckBoxGroup2.SelectedIndexes.Count; j++)
                {
                    // Tries each name from 1通道 to 10通道 against the selected item; the matching m
                    // picks column m + 1.
                    for (int m = 1; m < 11; m++)
                    {
                        if (uiCheckBoxGroup2.SelectedItems[j].ToString() == m.ToString() + "通道")
                        {
                            LineChart.Option.AddData(uiCheckBoxGroup2.SelectedItems[j].ToString(), i, CacheData[i, m + 1]);
                        }
                    }
                }
            }
            LineChart.Refresh();
        }















        private void uiSymbolButton27_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes two registers from 0x000C with function 16. The new four-byte buffer holds only
        /// zeros, so both registers are set to 0.
        /// </summary>
        private void uiSymbolButton21_Click(object sender, EventArgs e)
        {

            byte[] Buff = new byte[4];
            if (!CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x000c, 2, Buff, 1000))
            {
                ShowErrorTip("修改失败", 1000, true);
                return;
            }
            else
            {
                ShowSuccessTip("修改成功", 1000, true);
            }
        }

        private void uiGroupBox3_Click(object sender, EventArgs e)
        {

        }







        /// <summary>
        /// Writes register 0x100 as a two-byte value: high byte 0, low byte 1 when the switch turns
        /// on and 2 when it turns off. The four switch handlers below follow the same pattern with
        /// their own flag index and register.
        /// </summary>
        private void uiSwitch3_ValueChanged(object sender, bool value)
        {

            // A set flag consumes this change: the flag is cleared and nothing is sent, so only
            // the following change reaches the device.
            if (Switchi[0])
            {
                Switchi[0] = false;
                return;
            }

            Switchi[0] = false;

            MODBUS.ucTxData[0] = 0;
            MODBUS.ucTxData[1] = (byte)(value == true ? 1 : 2);
            if (!CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x100, 1, MODBUS.ucTxData, 1000))
            {
                // Both the failure and success tips begin with the switch's InActiveText.
                ShowErrorTip(uiSwitch3.InActiveText + "继电器失败", 1000, true);
                return;
            }
            else
            {
                ShowSuccessTip(uiSwitch3.InActiveText + "继电器成功", 1000, true);
            }
        }

        /// <summary>
        /// Same steps as uiSwitch3_ValueChanged, using flag index 1 and register 0x101.
        /// </summary>
        private void uiSwitch1_ValueChanged(object sender, bool value)
        {
            if (Switchi[1])
            {
                Switchi[1] = false;
                return;
            }
            Switchi[1] = false;

            MODBUS.ucTxData[0] = 0;
            MODBUS.ucTxData[1] = (byte)(value == true ? 1 : 2);
            if (!CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x101, 1, MODBUS.ucTxData, 1000))
            {
                ShowErrorTip(uiSwitch1.InActiveText + "继电器失败", 1000, true);
                return;
            }
            else
            {
                ShowSuccessTip(uiSwitch1.InActiveText + "继电器成功", 1000, true);
            }
        }

        /// <summary>
        /// Same steps, using flag index 2 and register 0x102.
        /// </summary>
        private void uiSwitch2_ValueChanged(object sender, bool value)
        {

            if (Switchi[2])
            {
                Switchi[2] = false;
                return;
            }
            Switchi[2] = false;

            MODBUS.ucTxData[0] = 0;
            MODBUS.ucTxData[1] = (byte)(value == true ? 1 : 2);
            if (!CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x102, 1, MODBUS.ucTxData, 1000))
            {
                ShowErrorTip(uiSwitch2.InActiveText + "继电器失败", 1000, true);
                return;
            }
            else
            {
                ShowSuccessTip(uiSwitch2.InActiveText + "继电器成功", 1000, true);
            }
        }

        /// <summary>
        /// Same steps, using flag index 3 and register 0x103.
        /// </summary>
        private void uiSwitch4_ValueChanged(object sender, bool value)
        {

            if (Switchi[3])
            {
                Switchi[3] = false;
                return;
            }
            Switchi[3] = false;

            MODBUS.ucTxData[0] = 0;
            MODBUS.ucTxData[1] = (byte)(value == true ? 1 : 2);
            if (!CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x103, 1, MODBUS.ucTxData, 1000))
            {
                ShowErrorTip(uiSwitch4.InActiveText + "继电器失败", 1000, true);
                return;
            }
            else
            {
                ShowSuccessTip(uiSwitch4.InActiveText + "继电器成功", 1000, true);
            }
        }

        /// <summary>
        /// Same steps, using flag index 4 and register 0x104. ucTxData is shared, so its first two
        /// bytes are rewritten on every send.
        /// </summary>
        private void uiSwitch5_ValueChanged(object sender, bool value)
        {

            if (Switchi[4])
            {
                Switchi[4] = false;
                return;
            }
            Switchi[4] = false;

            MODBUS.ucTxData[0] = 0;
            MODBUS.ucTxData[1] = (byte)(value == true ? 1 : 2);
            if (!CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x104, 1, MODBUS.ucTxData, 1000))
            {
                ShowErrorTip(uiSwitch5.InActiveText + "继电器失败", 1000, true);
                return;
            }
            else
            {
                ShowSuccessTip(uiSwitch5.InActiveText + "继电器成功", 1000, true);
            }
        }
    }
}
