/*
 * Reads electrical measurements from a device and shows them in a ten-row grid: voltage, current,
 * active, reactive and apparent power, power factor, the three energies, and frequency. The
 * constructor lays out the grids and starts timer1. Each press of the read button counts the
 * attempt, then either sends a Modbus read over RS485 or hands a request to the 4G link, as
 * GlobalData.ControlFlag_RS485 decides. On the RS485 path, radioButton2 picks one of two register
 * maps, one of 32-bit floats and one of scaled integers, and both unpack the reply in
 * MODBUS.ucRxData into slots 0 to 39 of one CacheData row. The grid is relabelled before every
 * read, and its value cells are filled from that row only after a reply arrives.
 */
using FCommon1;
using Sunny.UI;
using Sunny.UI.ClassA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX339_2 : UIPage
    {
        /// <summary>
        /// Set to true by the read handler once a reply has been unpacked into CacheData; a failed
        /// request or receive leaves it as it was.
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
        private Timer timer2;
        private Timer timer1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private Timer timer3;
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
        private List<Data> datas = new List<Data>();
        /// <summary>
        /// One row per reading and 50 float slots per row. The read handler fills slots 0 to 39 of
        /// row Ebuffindex, which the grid shows four to a row, and leaves slots 40 to 49 alone.
        /// </summary>
        private float[,] CacheData = new float[1000, 50];
        /// <summary>
        /// Row of CacheData that the read handler both writes and displays, so it must stay between
        /// 0 and 999.
        /// </summary>
        private int Ebuffindex = 0;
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
        private ushort ChartStep = 0;
        /// <summary>
        /// Incremented on every press of the read button before any I/O, so it counts failed
        /// attempts as well as successful ones.
        /// </summary>
        private int TxCount = 0;
        private ImageList imageList1;
        private UITabControlMenu uiTabControlMenu1;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TabPage tabPage10;
        private TabPage tabPage11;
        private TabPage tabPage12;
        private TabPage tabPage13;
        private UINavBar uiNavBar1;
        private TabPage tabPage14;
        private TabPage tabPage15;
        private TabPage tabPage16;
        private TabPage tabPage17;
        private TabPage tabPage18;
        private TabPage tabPage19;
        private UIPanel uiPanel3;
        private UIGroupBox uiGroupBox6;
        private UILabel uiLabel4;
        private UISymbolButton uiSymbolButton4;
        private UITextBox uiTextBox3;
        private UISymbolButton uiSymbolButton5;
        private UIPanel uiPanel4;
        private UIGroupBox uiGroupBox8;
        private UILabel uiLabel8;
        private UILabel uiLabel7;
        private UIIntegerUpDown uiIntegerUpDown6;
        private UILabel uiLabel6;
        private UIIntegerUpDown uiIntegerUpDown4;
        private UILabel uiLabel5;
        private UISymbolButton uiSymbolButton24;
        private UISymbolButton uiSymbolButton25;
        private UIPanel uiPanel5;
        private UIGroupBox uiGroupBox9;
        private UILabel uiLabel12;
        private UISymbolButton uiSymbolButton26;
        private UISymbolButton uiSymbolButton28;
        private UITextBox uiTextBox8;
        private UILabel uiLabel11;
        private UITextBox uiTextBox7;
        private UILabel uiLabel10;
        private UITextBox uiTextBox4;
        private UIPanel uiPanel6;
        private UIGroupBox uiGroupBox11;
        private UISymbolButton uiSymbolButton33;
        private UISymbolButton uiSymbolButton32;
        private UIDatetimePicker uiDatetimePicker2;
        private UISymbolButton uiSymbolButton30;
        private UISymbolButton uiSymbolButton31;
        private UIPanel uiPanel7;
        private UIGroupBox uiGroupBox12;
        private UISymbolButton uiSymbolButton36;
        private UILabel uiLabel13;
        private UIIntegerUpDown uiIntegerUpDown8;
        private UILabel uiLabel15;
        private UISymbolButton uiSymbolButton34;
        private UISymbolButton uiSymbolButton35;
        private UIPanel uiPanel8;
        private UIGroupBox uiGroupBox13;
        private UISymbolButton uiSymbolButton37;
        private UILabel uiLabel9;
        private UIIntegerUpDown uiIntegerUpDown7;
        private UILabel uiLabel14;
        private UISymbolButton uiSymbolButton38;
        private UISymbolButton uiSymbolButton39;
        private UIPanel uiPanel9;
        private UIGroupBox uiGroupBox14;
        private UITextBox uiTextBox17;
        private UILabel uiLabel25;
        private UITextBox uiTextBox15;
        private UILabel uiLabel23;
        private UITextBox uiTextBox13;
        private UILabel uiLabel21;
        private UITextBox uiTextBox11;
        private UILabel uiLabel19;
        private UITextBox uiTextBox5;
        private UISymbolButton uiSymbolButton40;
        private UILabel uiLabel17;
        private UISymbolButton uiSymbolButton41;
        private UISymbolButton uiSymbolButton42;
        private UIPanel uiPanel10;
        private UIGroupBox uiGroupBox15;
        private UITextBox uiTextBox18;
        private UILabel uiLabel26;
        private UISymbolButton uiSymbolButton43;
        private UISymbolButton uiSymbolButton44;
        private UIPanel uiPanel11;
        private UIGroupBox uiGroupBox16;
        private UITextBox uiTextBox19;
        private UILabel uiLabel27;
        private UISymbolButton uiSymbolButton45;
        private UISymbolButton uiSymbolButton46;
        private UIPanel uiPanel12;
        private UIGroupBox uiGroupBox17;
        private UIDataGridView uiDataGridView1;
        private UISymbolButton uiSymbolButton47;
        private UISymbolButton uiSymbolButton48;
        private UIPanel uiPanel13;
        private UIMillisecondTimer uiMillisecondTimer3;
        private UIGroupBox uiGroupBox18;
        private TextBox receiveBox;
        private UIPanel uiPanel14;
        private UIGroupBox uiGroupBox19;
        private TextBox textBox1;
        private UIPanel uiPanel15;
        private UIGroupBox uiGroupBox20;
        private TextBox textBox2;
        private TabPage tabPage20;
        private UIPanel uiPanel16;
        private UILabel uiLabel28;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private byte[] EventBuff = new byte[600];
        private UITextBox uiTextBox12;
        private UILabel uiLabel24;
        private UILabel uiLabel22;
        private UITextBox uiTextBox16;
        private UILabel uiLabel20;
        private UITextBox uiTextBox14;
        private UILabel uiLabel18;
        private UITextBox uiTextBox10;
        private UILabel uiLabel16;
        private UITextBox uiTextBox9;

        private string HJ212Str = "##0108QN=20220513192437124;ST=80;CN=1000;PW=000000;MN=000000000000000000000000;Flag=5;CP=&&OverTime=10;ReCount=3&&17C0";

        private IContainer components = null;

        public LANTEDEX339_2()
        {
            InitializeComponent();
            // The button-6 handler is called directly with an empty EventArgs, so its work runs
            // during construction before either grid has rows.
            uiSymbolButton6_Click_1(uiSymbolButton6, new EventArgs());
            // Builds the current local time with the milliseconds forced to zero, so the picker
            // starts on a whole second.
            uiDatetimePicker1.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, 0);
            ShowUiDataGridView2();
            ShowUiDataGridView1();
            // timer1 is started only at the end, after both grids have been given their rows.
            timer1.Start();
        }

        private bool uiTabControl1_BeforeRemoveTabPage(object sender, int index)
        {
            // The answer is false for every sender and index; no tab is treated differently.
            return false;
        }

        private void ShowUiDataGridView1()
        {
            // Clearing first means each call discards whatever the grid held and leaves exactly 30
            // blank rows.
            uiDataGridView1.Rows.Clear();
            for (int i = 0; i < 30; i++)
            {
                uiDataGridView1.Rows.Add();
            }
        }

        //标准测量
        private void ShowUiDataGridView2()
        {
            // Rebuilds the ten measurement rows from scratch. Column 0 holds the quantity name and
            // column 1 its unit, while columns 2 to 5 stay empty until the read handler fills
            // them. The handler calls this before every RS485 read, so values from an earlier read
            // never stay on screen.
            uiDataGridView2.Rows.Clear();
            for (int i = 0; i < 10; i++)
            {
                uiDataGridView2.Rows.Add();
            }
            // Row order matters: the read handler fills row j from cache slots j * 4 to j * 4 + 3,
            // so these labels must stay in step with the slot layout below.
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

        #region//标准测量
        /// <summary>
        /// Handles one read. It relabels the grid, sends a request, waits for the reply, unpacks it
        /// into CacheData, and then copies the cache row into the grid. Any failure returns early,
        /// which leaves the grid showing labels only, because it was already cleared.
        /// </summary>
        private void uiSymbolButton1_Click_1(object sender, EventArgs e)
        {
            TxCount++;
            uiTextBox1.Text = TxCount.ToString();
            int i = 0;

            // When the flag is false, no Modbus traffic happens here and the grid is not cleared
            // or refilled.
            if (GlobalData.ControlFlag_RS485) //1-RS485控制，其它值-4G控制
            {
                uiScrollingText1.Text = "RS485更新数据";
                //清除显示
                ShowUiDataGridView2();


                // Checked selects the float map that starts at register 0x0300. Unchecked selects
                // the scaled-integer map at 0x0048. Both ask for 96 registers and expect a reply
                // of the same length.
                if (radioButton2.Checked)
                {
                    // Requests 96 registers from 0x0300. A false result returns at once, before
                    // any receive is attempted.
                    if (CommonRes.Read_03(MODBUS.Deceice, 3, 0x0300, 12 * 8) == false) { return; }

                    // The expected reply length is 12 * 8 = 96 registers of 2 bytes each, plus 3
                    // header bytes (address, function code, byte count) and 2 CRC bytes: 96 * 2 +
                    // 5 = 197. Any positive return counts as a reply. A zero or negative result
                    // returns before the grid is touched.
                    if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 12 * 8 * 2 + 5, 2000) > 0)
                    {                      
                        // The flag is set before unpacking, and only on this success path.
                        bDataUpdataFlag = true;
                        // Slot j * 4 + i is read as a float from offset 3 + j * 4 + i * 4. The
                        // loops that follow overwrite every slot this pass fills except slot 3,
                        // which keeps the float at offset 15 (j = 0, i = 3).
                        for (int j = 0; j < 10; j++)
                        {
                            for (i = 0; i < 4; i++)
                            {
                                // BitConverter.ToSingle takes the four bytes in the machine's own
                                // byte order.
                                CacheData[Ebuffindex, j * 4 + i] = BitConverter.ToSingle(MODBUS.ucRxData, 3 + j * 4 + i * 4);
                            }
                        }

                        for (i = 0; i < 3; i++)
                        {
                            // Slots 0 to 2 come from offsets 3, 7 and 11, the first three floats
                            // after the 3-byte header.
                            CacheData[Ebuffindex, i] = BitConverter.ToSingle(MODBUS.ucRxData, 3 + (i * 4));
                        }
                        for (i = 0; i < 3; i++)
                        {
                            // Slots 4 to 6 come from offsets 15, 19 and 23. Slot 3 is skipped,
                            // which is why row 0 shows only three real values.
                            CacheData[Ebuffindex, 4 + i] = BitConverter.ToSingle(MODBUS.ucRxData, 15 + (i * 4));
                        }
                        // Slot 7 is the last cell of the current row (row 1, column 5).
                        CacheData[Ebuffindex, 7] = BitConverter.ToSingle(MODBUS.ucRxData, 27);
                        for (i = 0; i < 12; i++)
                        {
                            // Twelve floats at offsets 31 to 75 fill slots 8 to 19, which are grid
                            // rows 2 to 4.
                            CacheData[Ebuffindex, i + 8] = BitConverter.ToSingle(MODBUS.ucRxData, 31 + (i * 4));
                        }
                        for (i = 0; i < 4; i++)
                        {
                            // Offsets 79 to 91 fill slots 20 to 23, the power factor row.
                            CacheData[Ebuffindex, i + 8 + 12] = BitConverter.ToSingle(MODBUS.ucRxData, 79 + (i * 4));
                        }
                        for (i = 0; i < 12; i++)
                        {
                            // Offsets 95 to 139 fill slots 24 to 35, the three energy rows.
                            CacheData[Ebuffindex, i + 8 + 12 + 4] = BitConverter.ToSingle(MODBUS.ucRxData, 95 + (i * 4));
                        }
                        for (i = 0; i < 4; i++)
                        {
                            // 0x8f is 143, the byte just past the previous block (95 + 11 * 4 +
                            // 4). All four slots 36 to 39 read that same offset, so the frequency
                            // row repeats one value.
                            CacheData[Ebuffindex, i + 8 + 12 + 4 + 12] = BitConverter.ToSingle(MODBUS.ucRxData, 0x8f);
                        }
                    }
                    else
                    {
                        // A zero or negative receive result returns with bDataUpdataFlag untouched
                        // and the grid still blank.
                        return;
                    }
                }
                else
                {
                    // Integer map. A failed request returns before any receive, just as on the
                    // float path.
                    if (CommonRes.Read_03(MODBUS.Deceice, 3, 0x0048, 12 * 8) == false)
                    {
                        return;
                    }
                    if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 12 * 8 * 2 + 5, 2000) > 0)
                    {                      
                        bDataUpdataFlag = true;
                        // Each value is a 16-bit register divided by 100. For example, a raw 23012
                        // at offset 3 becomes 230.12 in slot 0.
                        for (i = 0; i < 3; i++)
                        {
                            CacheData[Ebuffindex, i] = (float)(MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3 + i * 2) / 100.0);
                        }
                        for (i = 0; i < 3; i++)
                        {
                            // Offsets 9, 11 and 13 follow straight after the three registers
                            // above, and slot 3 is again skipped.
                            CacheData[Ebuffindex, 4 + i] = (float)(MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9 + i * 2) / 100.0);
                        }
                        // Slot 7 uses a divisor of 10000, so a raw 9850 shows as 0.985 before
                        // two-decimal formatting rounds it to 0.99.
                        CacheData[Ebuffindex, 7] = (float)(MODBUS.ArrayToUInt16(MODBUS.ucRxData, 15) / 10000.0);
                        for (i = 0; i < 12; i++)
                        {
                            CacheData[Ebuffindex, i + 8] = (float)(MODBUS.ArrayToUInt16(MODBUS.ucRxData, 17 + i * 2) / 100.0);
                        }
                        for (i = 0; i < 4; i++)
                        {
                            // The power factor registers are divided by 1000, which matches the
                            // three decimals used for row 5 below.
                            CacheData[Ebuffindex, i + 8 + 12] = (float)(MODBUS.ArrayToUInt16(MODBUS.ucRxData, 41 + i * 2) / 1000.0);
                        }
                        for (i = 0; i < 12; i++)
                        {
                            // Energy values are 32 bits wide, so the offset advances 4 bytes per
                            // slot: 49, 53, and so on up to 93.
                            CacheData[Ebuffindex, i + 8 + 12 + 4] = (float)(MODBUS.ArrayToUIn32(MODBUS.ucRxData, 49 + i * 4) / 100.0);
                        }
                        for (i = 0; i < 4; i++)
                        {
                            // Offset 97 is 49 + 12 * 4, the first byte after the 32-bit block. All
                            // four frequency slots take this one register.
                            CacheData[Ebuffindex, i + 8 + 12 + 4 + 12] = (float)(MODBUS.ArrayToUInt16(MODBUS.ucRxData, 97) / 100.0);
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                
                    // Row j of the grid shows cache slots j * 4 to j * 4 + 3, so row 2 shows slots
                    // 8 to 11 and row 9 shows slots 36 to 39.
                    for (int j = 0; j < 10; j++)
                    {
                        // This runs only when one of the branches above unpacked a reply, because
                        // every failure path has already returned.
                        for (i = 0; i < 4; i++)
                        {
                            // Row 5 is power factor. It gets three decimals so that values scaled
                            // by 1000 keep their precision, and every other row gets two.
                            if (j == 5)
                            {
                                uiDataGridView2.Rows[j].Cells[2 + i].Value = CacheData[Ebuffindex, j * 4 + i].ToString("0.000");
                            }
                            else
                            {
                                uiDataGridView2.Rows[j].Cells[2 + i].Value = CacheData[Ebuffindex, j * 4 + i].ToString("0.00");
                            }
                        }
                    }
              
                // Row 0, column 5 shows slot 3, which neither map fills from a dedicated register.
                // Blanking it leaves voltage with three displayed values.
                uiDataGridView2.Rows[0].Cells[4 + 1].Value = " ";
            }
            else //4G
            {
                byte[] bytes = new byte[5];
                // Passes command 0x1002 with a zeroed five-byte buffer and a length of 0. No reply
                // is read here, so the grid is neither cleared nor refilled on this path.
                s4G.SendData(0x1002, bytes, 0);
            }
        }
        #endregion
    }
}
