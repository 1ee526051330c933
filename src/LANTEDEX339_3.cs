/*
 * Reads one set of electrical measurements from a device on an RS485 Modbus link and shows them in
 * a ten-row grid of quantity, unit and four value cells. When uiSymbolButton1 is pressed,
 * uiSymbolButton1_Click_1 rebuilds the grid labels through ShowUiDataGridView2, sends a Read_03
 * request and waits for the reply. The reply is decoded into one row of CacheData, either as
 * 32-bit floats or as scaled 16-bit and 32-bit integers depending on radioButton2. Forty of those
 * cells are then copied into the grid. When GlobalData.ControlFlag_RS485 is false, the handler
 * only hands one byte to s4G and leaves the grid as it is.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Sunny.UI.ClassA;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX339_3 : UIPage
    {
        List<Data> datas = new List<Data>();

        /// <summary>
        /// Set to true whenever a reply is parsed in uiSymbolButton1_Click_1; the code here never
        /// sets it back to false.
        /// </summary>
        bool bDataUpdataFlag;

        /// <summary>
        /// Each row holds one decoded reading. Column y*4+i feeds grid row y, value cell 2+i, so
        /// only columns 0 to 39 are shown. Parsing and display both use row Ebuffindex.
        /// </summary>
        Single[,] CacheData = new Single[1000, 50];
        int Ebuffindex = 0;  //数据缓存区索引
        ushort ChartStep=0; //画图间隔
        /// <summary>
        /// Counts presses of uiSymbolButton1 and is shown in uiTextBox1 before any read, so it also
        /// grows when the request or the receive fails.
        /// </summary>
        int TxCount = 0;

        byte[] EventBuff = new byte[600];//数据缓存区

        private IContainer components = null;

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
        private UISymbolButton uiSymbolButton6;
        private UISymbolButton uiSymbolButton3;
        private UISymbolButton uiSymbolButton2;
        private UILineChart LineChart;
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
        private UIScrollingText uiScrollingText1;
        private UILabel uiLabel3;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private UIGroupBox uiGroupBox5;
        private UISymbolButton uiSymbolButton4;
        private UISymbolButton uiSymbolButton5;
        private UITextBox uiTextBox4;
        private UILabel uiLabel5;
        private UISymbolButton uiSymbolButton13;
        private UITextBox uiTextBox3;
        private UILabel uiLabel4;
        private UITextBox uiTextBox2;
        private UILabel uiLabel1;
        private UISymbolButton uiSymbolButton14;
        private UITextBox uiTextBox5;
        private UILabel uiLabel2;
        private UISymbolButton uiSymbolButton24;
        private UITextBox uiTextBox6;
        private UILabel uiLabel6;
        private UISymbolButton uiSymbolButton25;
        private UIGroupBox uiGroupBox4;
        private UISymbolButton uiSymbolButton11;
        private UIDatetimePicker uiDatetimePicker1;
        private UISymbolButton uiSymbolButton12;
        private UISymbolButton uiSymbolButton26;
        private UISymbolButton uiSymbolButton28;
        private UIGroupBox uiGroupBox8;
        private UISymbolButton uiSymbolButton30;
        private Label label2;
        private UIIntegerUpDown uiIntegerUpDown4;
        private Label label3;
        private UISymbolButton uiSymbolButton31;
        private UIGroupBox uiGroupBox6;
        private UISymbolButton uiSymbolButton32;
        private UIIntegerUpDown uiIntegerUpDown6;
        private Label label6;
        private UISymbolButton uiSymbolButton33;

        /// <summary>
        /// 构造函数
        /// </summary>
        public LANTEDEX339_3()
        {
            // The controls must exist before the calls below touch the date picker, the grid and
            // timer1.
            InitializeComponent();

            uiSymbolButton6_Click_1(uiSymbolButton6, new EventArgs());  //切界面时，更新一次页面
            
            // Milliseconds are forced to zero, so the picker starts at the current whole second.
            uiDatetimePicker1.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month,
                DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute,
                            DateTime.Now.Second, 0);

            // Puts the ten name and unit rows in place before any reading arrives.
            ShowUiDataGridView2();

            timer1.Start();
        }

        /// <summary>
        /// Ignores both the sender and the index and answers false for every tab.
        /// </summary>
        private bool uiTabControl1_BeforeRemoveTabPage(object sender, int index)
        {
            return false;
        }


        private void ShowUiDataGridView2()
        {
            // Clearing and re-adding the rows also empties value cells 2 to 5, so each call
            // discards the readings shown before.
            uiDataGridView2.Rows.Clear();
            for (int i = 0; i < 10; i++)
            {
                uiDataGridView2.Rows.Add();
            }

            // The row order must match the display loop, which maps row y to CacheData columns y*4
            // to y*4+3. For example, row 0 (voltage) shows columns 0 to 3 and row 9 (frequency)
            // shows columns 36 to 39.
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

            // Power factor has no unit and is the only row the display loop prints with three
            // decimals.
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


        private void uiSymbolButton1_Click_1(object sender, EventArgs e)
        {
            TxCount++;
            uiTextBox1.Text = TxCount.ToString();

            int i;
            bool bReceived = false;

            // Only the RS485 branch reads and decodes here. The other branch sends a request and
            // returns without touching the grid.
            if (GlobalData.ControlFlag_RS485)
            {
                uiScrollingText1.Text = "RS485更新数据";

                // The grid is reset before the request, so if Read_03 or the receive fails, it
                // keeps names and units only, not older values.
                ShowUiDataGridView2();


                // radioButton2 selects the float register block at 512; otherwise the integer
                // block at 0x48 is read.
                if (radioButton2.Checked)
                {
                    //读96个寄存器（12个参数，4个字节）
                    if (FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 512, 12 * 4 * 2) == false) return;


                    // 197 bytes is the Modbus reply to 96 registers: address, function code and
                    // byte count (3 bytes), 192 data bytes and 2 CRC bytes. A result of 0 or less
                    // skips parsing.
                    if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 197, 2000) > 0)
                    {
                        //解析数据
                        bDataUpdataFlag = true;
                        // bReceived decides below whether the grid gets values at all.
                        bReceived = true;
                        // Float k of the reply starts at byte 3 + k*4. This pass fills columns 0
                        // to 39 from offsets 3 + r*4 + i*4, so several columns share a float. The
                        // passes below then overwrite every one of these columns except column 3.
                        for (int r = 0; r < 10; r++)
                        {
                            for (i = 0; i < 4; i++)
                            {
                                CacheData[Ebuffindex, r * 4 + i] = BitConverter.ToSingle(MODBUS.ucRxData, 3 + r * 4 + i * 4);
                            }
                        }

                        
                        // Floats 0 to 2 go to columns 0 to 2, which are the voltage row, cells 2
                        // to 4.
                        for (i = 0; i < 3; i++)
                        {
                            CacheData[Ebuffindex, 0 + i] = BitConverter.ToSingle(MODBUS.ucRxData, 3 + 0 * 4 + i * 4);
                        }
                        // Floats 3 to 5 go to columns 4 to 6 of the current row, and the next line
                        // puts float 6 into column 7, its fourth cell.
                        for (i = 0; i < 3; i++)
                        {
                            CacheData[Ebuffindex, 4 + i] = BitConverter.ToSingle(MODBUS.ucRxData, 3 + 3 * 4 + i * 4);
                        }
                        CacheData[Ebuffindex, 7] = BitConverter.ToSingle(MODBUS.ucRxData, 3 + 6 * 4);

                        // Floats 7 to 18 fill columns 8 to 19: the active, reactive and apparent
                        // power rows, four values each.
                        for (i = 0; i < 12; i++)
                        {
                            CacheData[Ebuffindex, 8 + i] = BitConverter.ToSingle(MODBUS.ucRxData, 3 + 7 * 4 + i * 4);
                        }

                        // Floats 19 to 22 go to the power factor columns 20 to 23.
                        for (i = 0; i < 4; i++)
                        {
                            CacheData[Ebuffindex, 8 + 12 + i] = BitConverter.ToSingle(MODBUS.ucRxData, 3 + 19 * 4 + i * 4);
                        }
                        // Floats 23 to 34 go to the three energy rows, columns 24 to 35.
                        for (i = 0; i < 12; i++)
                        {
                            CacheData[Ebuffindex, 8 + 12 + 4 + i] = BitConverter.ToSingle(MODBUS.ucRxData, 3 + 23 * 4 + i * 4);
                        }
                        // The offset does not depend on i, so all four frequency cells get float
                        // 35, read from bytes 143 to 146.
                        for (i = 0; i < 4; i++)
                        {
                            CacheData[Ebuffindex, 8 + 12 + 4 + 12 + i] = BitConverter.ToSingle(MODBUS.ucRxData, 3 + 35 * 4);
                        }
                    }
                }
                else
                {
                    //读96个寄存器
                    if (FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 0x48, 48 * 2) == false) return;


                    // This is the same 197-byte reply. Here register k is a 16-bit integer at byte
                    // 3 + k*2, read by MODBUS.ArrayToUInt16 and divided down to a float.
                    if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 197, 2000) > 0)
                    {
                        //解析数据
                        bDataUpdataFlag = true;
                        bReceived = true;
                        for (i = 0; i < 3; i++)
                        {
                            // Example: a register value of 22050 divided by 100 gives 220.5, which
                            // the grid shows as "220.50".
                            CacheData[Ebuffindex, 0 + i] = (float)(MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3 + (0 + i) * 2) / 100d);
                        }
                        for (i = 0; i < 3; i++)
                        {
                            CacheData[Ebuffindex, 4 + i] = (float)(MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3 + (3 + i) * 2) / 100d);
                        }
                        // Register 6 goes to column 7 with a divisor of 10000 instead of 100.
                        CacheData[Ebuffindex, 7] = (float)(MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3 + 6 * 2) / 10000d);
                        for (i = 0; i < 12; i++)
                        {
                            CacheData[Ebuffindex, 8 + i] = (float)(MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3 + 7 * 2 + i * 2) / 100d);
                        }
                        for (i = 0; i < 4; i++)
                        {
                            // The power factor registers 19 to 22 are divided by 1000, so 950
                            // becomes 0.95 and is shown as "0.950".
                            CacheData[Ebuffindex, 8 + 12 + i] = (float)(MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3 + 19 * 2 + i * 2) / 1000d);
                        }
                        for (i = 0; i < 12; i++)
                        {
                            // The energies are read with ArrayToUIn32 over register pairs starting
                            // at 23, 25, ..., 45 (bytes 49 to 96). Register 47 is the last one
                            // parsed, though 96 registers were requested.
                            CacheData[Ebuffindex, 8 + 12 + 4 + i] = (float)(MODBUS.ArrayToUIn32(MODBUS.ucRxData, 3 + 23 * 2 + i * 4) / 100d);
                        }
                        for (i = 0; i < 4; i++)
                        {
                            // Again the offset is fixed: register 47 (byte 97) lands in all four
                            // frequency columns.
                            CacheData[Ebuffindex, 8 + 12 + 4 + 12 + i] = (float)(MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3 + 47 * 2) / 100d);
                        }
                    }
                }

                // When the receive returns nothing, the grid keeps names and units only. The shown
                // code never moves Ebuffindex, so every read reuses row 0.
                if (!bReceived) return;
                // Copies column y*4+i into row y, cell 2+i. For example, column 21 goes to row 5,
                // cell 3, formatted "0.000" because row 5 is power factor; all other rows use two
                // decimals.
                for (int y = 0; y < 10; y++)
                {
                    for (i = 0; i < 4; i++)
                    {
                        if (y == 5)
                        {
                            uiDataGridView2.Rows[y].Cells[2 + i].Value = CacheData[Ebuffindex, y * 4 + i].ToString("0.000");
                        }
                        else
                        {
                            uiDataGridView2.Rows[y].Cells[2 + i].Value = CacheData[Ebuffindex, y * 4 + i].ToString("0.00");
                        }
                    }
                }

                // Row 0, cell 5 maps to column 3, which the grouped voltage loops leave out;
                // blanking it after the loop hides whatever that column holds.
                uiDataGridView2.Rows[0].Cells[5].Value = " ";

            }
            else
            {
                // One zero byte goes to s4G.SendData with 0x2000 and a length of 1. Nothing here
                // waits for or parses a reply.
                byte[] data = new byte[2];
                data[0] = 0;
                s4G.SendData((ushort)0x2000, data, 1);

            }
        }

    }
}
