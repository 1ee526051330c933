/*
 * A Sunny.UI page that shows ten electrical quantities in a grid: voltage, current, active,
 * reactive and apparent power, power factor, three energies and frequency, each with up to four
 * value cells. uiSymbolButton1_Click_1 either polls a device over RS485 with a Modbus function 03
 * read or sends a request over 4G, depending on ClassA.GlobalData.ControlFlag_RS485. An RS485
 * reply is decoded into the CacheData row picked by Ebuffindex, as 32-bit floats or as scaled
 * integers depending on radioButton2, and then copied into the grid four slots per row. The
 * constructor lays out the grid before it starts timer1.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX339_5 : UIPage
    {
        /// <summary>
        /// Set to true once an RS485 reply has arrived and decoding begins, in either decoding
        /// mode.
        /// </summary>
        private bool bDataUpdataFlag;
        private UITabControl uiTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage3;
        private TabPage tabPage9;
        private Label label1;
        private UITextBox uiTextBox1;
        private Label label11;
        private NumericUpDown numericUpDown1;
        private CheckBox checkTiming;
        private UISymbolButton uiSymbolButton1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private System.Windows.Forms.Timer timer3;
        private UIGroupBox uiGroupBox1;
        private ListView DeceiveMessageList;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private UISymbolButton uiSymbolButton8;
        private UIGroupBox uiGroupBox2;
        private ListView listView_4G;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private UISymbolButton uiSymbolButton9;
        private TabPage tabPage4;
        private UIGroupBox uiGroupBox3;
        private UIComboBox uiComboBox1;
        private UIIntegerUpDown uiIntegerUpDown1;
        private Label label36;
        private Label label35;
        private UISymbolButton uiSymbolButton10;
        private UIGroupBox uiGroupBox4;
        private UIDatetimePicker uiDatetimePicker1;
        private UISymbolButton uiSymbolButton11;
        private UISymbolButton uiSymbolButton12;
        private UIGroupBox uiGroupBox5;
        private UILabel uiLabel2;
        private UILabel uiLabel1;
        private UITextBox uiTextBox2;
        private UISymbolButton uiSymbolButton13;
        private UITextBox uiTextBox6;
        private UISymbolButton uiSymbolButton14;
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
        private Label label33;
        private Label label34;
        private Label label23;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label14;
        private Label label15;
        private Label label12;
        private Label label26;
        private Label label28;
        private Label label27;
        private UIRadioButtonGroup uiRadioButtonGroup1;
        private UISymbolButton uiSymbolButton20;
        private UISymbolButton uiSymbolButton19;
        private UISymbolButton uiSymbolButton18;
        private UISymbolButton uiSymbolButton17;
        private UISymbolButton uiSymbolButton16;
        private UISymbolButton uiSymbolButton15;
        private UISymbolButton uiSymbolButton7;
        private UIGroupBox uiGroupBox10;
        private UISymbolButton uiSymbolButton23;
        private UISymbolButton uiSymbolButton22;
        private UISymbolButton uiSymbolButton21;
        private UIComboBox uiComboBox2;
        private UIScrollingText uiScrollingText1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private UILabel uiLabel3;
        private UISymbolButton uiSymbolButton6;
        private UISymbolButton uiSymbolButton3;
        private UISymbolButton uiSymbolButton2;
        private UILineChart LineChart;
        private UITabControl uiTabControl2;
        private TabPage tabPage2;
        private UIPanel uiPanel1;
        private TabPage tabPage5;
        private UIPanel uiPanel2;
        private ImageList imageList1;
        private UIMillisecondTimer uiMillisecondTimer3;
        private UIGroupBox uiGroupBox6;
        private UIComboBox uiComboBox3;
        private UILabel uiLabel4;
        private UITextBox uiTextBox3;
        private UILabel uiLabel5;
        private UITextBox uiTextBox4;
        private UITextBox uiTextBox5;
        private UILabel uiLabel6;
        private UILabel uiLabel7;
        private UISymbolButton uiSymbolButton4;
        private UISymbolButton uiSymbolButton5;
        private UIGroupBox uiGroupBox8;
        private UITextBox uiTextBox15;
        private UITextBox uiTextBox8;
        private UITextBox uiTextBox7;
        private UILabel uiLabel18;
        private UILabel uiLabel9;
        private UILabel uiLabel8;
        private UITextBox uiTextBox14;
        private UISymbolButton uiSymbolButton24;
        private UISymbolButton uiSymbolButton25;
        private UILabel uiLabel15;
        private UITextBox uiTextBox25;
        private UILabel uiLabel32;
        private UITextBox uiTextBox13;
        private UILabel uiLabel13;
        private UIGroupBox uiGroupBox11;
        private UIComboBox uiComboBox5;
        private UILabel uiLabel16;
        private UITextBox uiTextBox12;
        private UILabel uiLabel17;
        private UITextBox uiTextBox16;
        private UITextBox uiTextBox17;
        private UILabel uiLabel19;
        private UILabel uiLabel20;
        private UISymbolButton uiSymbolButton30;
        private UISymbolButton uiSymbolButton31;
        private UIGroupBox uiGroupBox9;
        private UIComboBox uiComboBox4;
        private UILabel uiLabel10;
        private UITextBox uiTextBox9;
        private UILabel uiLabel11;
        private UITextBox uiTextBox10;
        private UITextBox uiTextBox11;
        private UILabel uiLabel12;
        private UILabel uiLabel14;
        private UISymbolButton uiSymbolButton26;
        private UISymbolButton uiSymbolButton28;
        private UITextBox uiTextBox20;
        private UILabel uiLabel23;
        private UITextBox uiTextBox19;
        private UILabel uiLabel22;
        private UITextBox uiTextBox18;
        private UILabel uiLabel21;

        private List<Data> datas = new List<Data>();
        /// <summary>
        /// Quantity j occupies columns j*4 to j*4+3, matching grid row j. For example, power factor
        /// (grid row 5) is in columns 20 to 23. The decoding here writes no column above 39.
        /// </summary>
        private float[,] CacheData = new float[1000, 50];
        /// <summary>
        /// Row of CacheData that the decoder writes and the grid loop reads back during the same
        /// click.
        /// </summary>
        private int Ebuffindex = 0;
        private ushort ChartStep = 0;
        /// <summary>
        /// Number of polls started from the button, shown in uiTextBox1.
        /// </summary>
        private int TxCount = 0;

        private byte[] EventBuff = new byte[600];
        private string HJ212Str = "##0108QN=20220513192437124;ST=80;CN=1000;PW=000000;MN=000000000000000000000000;Flag=5;CP=&&OverTime=10;ReCount=3&&17C0";
        private System.ComponentModel.IContainer components = null;

        public LANTEDEX339_5()
        {
            // InitializeComponent has to run first, because every call after it touches
            // designer-created controls.
            InitializeComponent();

            // Calls the uiSymbolButton6 click handler directly, as if that button had been
            // pressed, with empty event arguments.
            uiSymbolButton6_Click(uiSymbolButton6, new System.EventArgs());
            // Rebuilds the current local time with milliseconds set to 0, which truncates it to
            // whole seconds.
            uiDatetimePicker1.Value = new System.DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, 0);
            ShowUiDataGridView2();
            ShowUiDataGridView1();
            // timer1 is started last, after both grid setup calls have run.
            timer1.Start();
        }

        /// <summary>
        /// Answers false for every tab index and sender.
        /// </summary>
        private bool uiTabControl1_BeforeRemoveTabPage(object sender, int index)
        {
            return false;
        }
        private void ShowUiDataGridView1()
        {
 
        }

        /// <summary>
        /// Rebuilds the ten-row grid from scratch. It clears all rows, adds ten blank ones, and
        /// writes each quantity's name into cell 0 and its unit into cell 1, leaving value cells 2
        /// to 5 empty. Row j is filled from CacheData columns j*4 to j*4+3, so this row order must
        /// match the decoder's column layout.
        /// </summary>
        private void ShowUiDataGridView2()
        {
            uiDataGridView2.Rows.Clear();
            // Exactly ten rows are added here, because the fixed Rows[0] to Rows[9] indexing below
            // needs them.
            for (int i = 0; i < 10; i++)
            {
                uiDataGridView2.Rows.Add();
            }

            uiDataGridView2.Rows[0].Cells[0].Value = "电压";
            uiDataGridView2.Rows[0].Cells[1].Value = " V";

            uiDataGridView2.Rows[1].Cells[0].Value = "电流";
            uiDataGridView2.Rows[1].Cells[1].Value = " A";

            uiDataGridView2.Rows[2].Cells[0].Value = "有功功率";
            uiDataGridView2.Rows[2].Cells[1].Value = " kW";

            uiDataGridView2.Rows[3].Cells[0].Value = "无功功率";
            uiDataGridView2.Rows[3].Cells[1].Value = " kVar";

            uiDataGridView2.Rows[4].Cells[0].Value = "视在功率";
            uiDataGridView2.Rows[4].Cells[1].Value = " kVa";

            uiDataGridView2.Rows[5].Cells[0].Value = "功率因数";
            // Power factor has no unit, so its unit cell holds a single space.
            uiDataGridView2.Rows[5].Cells[1].Value = " ";

            uiDataGridView2.Rows[6].Cells[0].Value = "有功电能";
            uiDataGridView2.Rows[6].Cells[1].Value = " kWh";

            uiDataGridView2.Rows[7].Cells[0].Value = "无功电能";
            uiDataGridView2.Rows[7].Cells[1].Value = " kVarh";

            uiDataGridView2.Rows[8].Cells[0].Value = "视在电能";
            uiDataGridView2.Rows[8].Cells[1].Value = " kVah";

            uiDataGridView2.Rows[9].Cells[0].Value = "频率";
            uiDataGridView2.Rows[9].Cells[1].Value = " Hz";

        }

        /// <summary>
        /// Runs one poll per click. On the RS485 path it resets the grid, sends a Modbus 03 read,
        /// receives the reply into ClassA.MODBUS.ucRxData, decodes it into CacheData and writes the
        /// values into grid cells 2 to 5. A failed send or receive returns early, which leaves the
        /// grid just reset to names and units with empty values.
        /// </summary>
        private void uiSymbolButton1_Click_1(object sender, EventArgs e)
        {
            // The counter is bumped before any I/O, so failed polls also advance it.
            TxCount++;
            uiTextBox1.Text = TxCount.ToString();
            int i = 0;

            if (ClassA.GlobalData.ControlFlag_RS485)
            {
                uiScrollingText1.Text = "RS485更新数据";

                // Because the grid is reset before reading, a failed read leaves empty value cells
                // rather than stale numbers.
                ShowUiDataGridView2();
                // When radioButton2 is checked, Read_03 gets 768 and 96 and the reply is decoded
                // as floats. Otherwise it gets 72 and 96 and the reply is decoded as scaled
                // integers.
                if (radioButton2.Checked)
                {
                    if (!FCommon1.CommonRes.Read_03(
                        ClassA.MODBUS.Deceice,
                        3, 768, 96)) // 03正确指令返回
                    {
                        return;
                    }
                    // 197 equals 3 + 96 * 2 + 2. All payload offsets below start at 3, after the
                    // reply's address, function and byte-count bytes.
                    if (FCommon1.CommonRes.UART_ModbbusReceive(ClassA.MODBUS.ucRxData, 197, 2000) > 0)//returnLen = 197
                    {
                        bDataUpdataFlag = true;
                        for (int j = 0; j < 10; j++)
                        {

                            for (i = 0; i < 4; i++)
                            {
                                CacheData[Ebuffindex, j * 4 + i] = BitConverter.ToSingle(ClassA.MODBUS.ucRxData, 3 + j * 4 + i * 4);  // 低 - 高
                            }
                        }

                        // Each float takes four bytes, so offsets step by 4. Columns 0 to 2 come
                        // from offsets 3, 7 and 11.
                        for (i = 0; i < 3; i++)
                        {
                            CacheData[Ebuffindex, i] = BitConverter.ToSingle(ClassA.MODBUS.ucRxData, 3 + i * 4);
                        }

                        for (i = 0; i < 3; i++)
                        {
                            // Columns 4 to 6 come from offsets 15, 19 and 23, and column 7 comes
                            // from 27 right after them.
                            CacheData[Ebuffindex, 4 + i] = BitConverter.ToSingle(ClassA.MODBUS.ucRxData, 15 + i * 4);
                        }

                        CacheData[Ebuffindex, 7] = BitConverter.ToSingle(ClassA.MODBUS.ucRxData, 27);

                        // Offsets continue without gaps: columns 8 to 19 come from 31 to 75,
                        // columns 20 to 23 from 79 to 91, and columns 24 to 35 from 95 to 139.
                        for (i = 0; i < 12; i++)
                        {
                            CacheData[Ebuffindex, i + 8] = BitConverter.ToSingle(ClassA.MODBUS.ucRxData, 31 + i * 4);
                        }
                        for (i = 0; i < 4; i++)
                        {
                            CacheData[Ebuffindex, i + 8 + 12] = BitConverter.ToSingle(ClassA.MODBUS.ucRxData, 79 + i * 4);
                        }
                        for (i = 0; i < 12; i++)
                        {
                            CacheData[Ebuffindex, i + 8 + 12 + 4] = BitConverter.ToSingle(ClassA.MODBUS.ucRxData, 95 + i * 4);
                        }
                        for (i = 0; i < 4; i++)
                        {
                            // All four frequency slots, columns 36 to 39, read the same offset
                            // 143, so the frequency row shows one value four times.
                            CacheData[Ebuffindex, i + 8 + 12 + 4 + 12] = BitConverter.ToSingle(ClassA.MODBUS.ucRxData, 143);
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    if (!FCommon1.CommonRes.Read_03(
                        ClassA.MODBUS.Deceice,
                        3, 72, 96)) // 03正确指令返回
                    {
                        return;
                    }
                    if (FCommon1.CommonRes.UART_ModbbusReceive(ClassA.MODBUS.ucRxData, 197, 2000) > 0) // returnLen = 197
                    {

                        bDataUpdataFlag = true;

                        // Each value is a 16-bit register at a two-byte step, divided by a scale.
                        // For example, a raw 23012 at offset 3 becomes 230.12 in column 0.
                        for (i = 0; i < 3; i++)
                        {
                            CacheData[Ebuffindex, i] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.MODBUS.ucRxData, 3 + i * 2) / 100.0); // 低 - 高
                        }

                        for (i = 0; i < 3; i++)
                        {
                            CacheData[Ebuffindex, 4 + i] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.MODBUS.ucRxData, 9 + i * 2) / 100.0);  // 低 - 高
                        }

                        // Column 7 is divided by 10000 instead. For example, a raw 9850 becomes
                        // 0.985.
                        CacheData[Ebuffindex, 7] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.MODBUS.ucRxData, 15) / 10000.0);  // 低 - 高


                        for (i = 0; i < 12; i++)
                        {
                            CacheData[Ebuffindex, i + 8] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.MODBUS.ucRxData, 17 + i * 2) / 100.0); // 低 - 高   
                        }
                        for (i = 0; i < 4; i++)
                        {
                            // Power-factor slots 20 to 23 are divided by 1000, which matches the
                            // three-decimal format used for grid row 5. For example, a raw 987
                            // shows as 0.987.
                            CacheData[Ebuffindex, i + 8 + 12] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.MODBUS.ucRxData, 41 + i * 2) / 1000.0);  // 低 - 高      
                        }
                        for (i = 0; i < 12; i++)
                        {
                            // Energy slots 24 to 35 are 32-bit values, so the offset steps by 4,
                            // from 49 up to 93.
                            CacheData[Ebuffindex, i + 8 + 12 + 4] = (float)(ClassA.MODBUS.ArrayToUIn32(ClassA.MODBUS.ucRxData, 49 + i * 4) / 100.0);  // 低 - 高  
                        }
                        for (i = 0; i < 4; i++)
                        {
                            // As in the float layout, all four frequency slots take the single
                            // register at offset 97.
                            CacheData[Ebuffindex, i + 8 + 12 + 4 + 12] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.MODBUS.ucRxData, 97) / 100.0);  // 低 - 高  
                        }

                    }
                    else
                    {
                        return;
                    }
                }

                // Copies slot j*4+i into row j, cell 2+i. For example, CacheData column 22 lands
                // in row 5, cell 4.
                for (int j = 0; j < 10; j++)
                {
                    for (i = 0; i < 4; i++)
                    {
                    
                        // Only the power-factor row is shown with three decimals; every other row
                        // is rounded to two.
                        if (j==5)
                        {
                            uiDataGridView2.Rows[j].Cells[2 + i].Value = CacheData[Ebuffindex, j * 4 + i].ToString("0.000");
                        }
                        else
                        {
                            uiDataGridView2.Rows[j].Cells[2 + i].Value = CacheData[Ebuffindex, j * 4 + i].ToString("0.00");
                        }
                            
                    }
                }

                // Blanks the fourth voltage cell after the copy loop, so CacheData column 3 is
                // never displayed, whichever decoding ran.
                uiDataGridView2.Rows[0].Cells[5].Value = " ";

            }
            else  // 4G通讯
            {
                // On the 4G path, 0x1002 is sent with a zero-filled five-byte buffer and a length
                // of 0. This branch reads no reply and does not update the grid.
                byte[] sendbuff = new byte[5];
                //4G发送
                ClassA.s4G.SendData(0x1002, sendbuff, 0);
            }
        }


      
    }
}
