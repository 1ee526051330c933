/*
 * Each refresh reads one block of electrical measurements from a meter over RS485 Modbus, decodes
 * it into one row of CacheData, shows it in a 10-row grid and appends it to log.csv. radioButton2
 * selects one of two register layouts: 32-bit floats from register 512, or scaled integers from
 * register 72. ShowUiDataGridView2 rebuilds the grid before each read, so a read that fails leaves
 * only the names and units showing. When the RS485 flag is off, the click sends a two-byte command
 * over the 4G link and reads nothing.
 */
using FCommon1;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Sunny.UI.ClassA;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using System.Drawing.Drawing2D;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX339_3T : UIPage
    {
        /// <summary>
        /// Set to true only after a reply is received. The click handler does not clear it again.
        /// </summary>
        bool bDataUpdataFlag = false;

        List<Data> datas = new List<Data>();//折线图的数据s
        /// <summary>
        /// One row holds one reading of up to 50 floats. The handler uses columns 0 to 39, where
        /// grid row i maps to columns 4i to 4i+3 (for example, the power-factor row 5 uses columns
        /// 20 to 23).
        /// </summary>
        float[,] CacheData = new float[1000, 50];//缓存数据用于生成CVS
        /// <summary>
        /// The row of CacheData that every read fills. The click handler reads it but never changes
        /// it, so each read overwrites that same row.
        /// </summary>
        int Ebuffindex = 0;
        ushort ChartStep = (ushort)0;
        /// <summary>
        /// Counts clicks, not successful reads. It goes up even when Read_03 or the receive fails.
        /// </summary>
        int TxCount = 0;
        byte[] EventBuff = new byte[600];
        /// <summary>
        /// The Modbus slave address passed to Read_03 and written to the CSV Addr column.
        /// </summary>
        byte TempAddr = 0x01;
        private UITabControl uiTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Label label1;
        private UITextBox uiTextBox1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.CheckBox checkTiming;
        private UISymbolButton uiSymbolButton1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Timer timer3;
        private UIGroupBox uiGroupBox1;
        private System.Windows.Forms.ListView DeceiveMessageList;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private UISymbolButton uiSymbolButton8;
        private UIGroupBox uiGroupBox2;
        private System.Windows.Forms.ListView listView_4G;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private UISymbolButton uiSymbolButton9;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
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
        private System.Windows.Forms.Label label2;
        private UIIntegerUpDown uiIntegerUpDown4;
        private System.Windows.Forms.Label label3;
        private UISymbolButton uiSymbolButton31;

        private System.ComponentModel.IContainer components = null;

        public LANTEDEX339_3T()
        {
            InitializeComponent();

            //先刷串口
            uiSymbolButton6_Click_1(uiSymbolButton6, new EventArgs());
            // Rebuilding the value from its parts drops the milliseconds, so the picker starts at
            // the current whole second.
            uiDatetimePicker1.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            // Fills the grid with names and units before any read, so the grid layout exists when
            // the first click writes into cells 2 to 5.
            ShowUiDataGridView2();
            timer1.Start();

        }

        /// <summary>
        /// Answers false for every index it is asked about.
        /// </summary>
        private bool uiTabControl1_BeforeRemoveTabPage(object sender, int index)
        {
            return false;
        }

        void ShowUiDataGridView2()
        {
            // Clearing first throws away the values from the last read, so the grid shows only
            // fresh data or just the labels. The cell writes below need at least two columns, and
            // the click handler writes columns 2 to 5.
            uiDataGridView2.Rows.Clear();
            for (int i = 0; i < 10; i++)
            {
                uiDataGridView2.Rows.Add();
            }

            // Row order must match CacheData: row i shows columns 4i to 4i+3. For example, row 2
            // (active power) shows columns 8 to 11, which are Pa, Pb, Pc and Pt.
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

        private void uiSymbolButton1_Click_1(object sender, EventArgs e)
        {
            TxCount++;
            uiTextBox1.Text = TxCount.ToString();

            // 39 CSV headers: the time, the address, and 37 value names in CacheData column order.
            // The " " entry is column 3, a placeholder that keeps the voltage group four wide like
            // the other groups.
            string[] ShowMsg = { "Time", "Addr",
            "Ua","Ub","Uc"," ",
            "Ia","Ib","Ic","In",
            "Pa","Pb","Pc","Pt",
            "Qa","Qb","Qc","Qt",
            "Sa","Sb","Sc","St",
            "Pfa","Pfb","Pfc","Pft",
            "EPa","EPb","EPc","EPt",
            "EQa","EQb","EQc","EQt",
            "ESa","ESb","ESc","ESt",
            "UFreq"};

            // Only entries 0 to 38 are filled: the time, the address, and 37 values in entries 2
            // to 38. Entry 39 stays null, and the writer is given the header count of 39.
            string[] writebuff = new string[40];

            //串口
            if (ClassA.GlobalData.ControlFlag_RS485 == true)
            {
                uiScrollingText1.Text = "RS485更新数据";
                // The grid is reset before the read. If the read fails, the method returns with
                // the old numbers already gone.
                ShowUiDataGridView2();
                if (radioButton2.Checked == true)
                {
                    // The request asks for 96 registers starting at 512 from slave TempAddr. If
                    // Read_03 returns false, the click ends with no grid values and no CSV row.
                    if (CommonRes.Read_03(TempAddr, 3, 512, 96) == false)
                    {
                        return;
                    }
                    // 197 bytes is the full reply to 96 registers: 3 header bytes, 96 × 2 = 192
                    // data bytes and 2 CRC bytes. If no reply arrives, the method returns before
                    // the grid and CSV below are touched.
                    if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 197, 2000) > 0)
                    {
                        bDataUpdataFlag = true;

                        // Fills all 40 columns from the float block. Every column except 3 is then
                        // rewritten by the loops below, and column 3 is hidden in the grid
                        // afterwards.
                        for (int i = 0; i < 10; i++)
                        {
                            for (int j = 0; j < 4; j++)
                            {


                                CacheData[Ebuffindex, i * 4 + j] = BitConverter.ToSingle(MODBUS.ucRxData, 3 + i * 4 + j * 4);
                            }
                        }
                        // Each float takes 4 bytes after the 3-byte header, so float k is at
                        // offset 3 + 4k. BitConverter reads the bytes in the machine's byte order,
                        // with no swapping here. Ua, Ub and Uc are floats 0 to 2, at offsets 3, 7
                        // and 11.
                        for (int j = 0; j < 3; j++)
                        {
                            CacheData[Ebuffindex, j] = BitConverter.ToSingle(MODBUS.ucRxData, 3 + j * 4);
                        }
                        // Ia, Ib and Ic are floats 3 to 5, at offsets 15, 19 and 23. From here on
                        // each value lands one column past its float index, because column 3 is
                        // skipped.
                        for (int j = 0; j < 3; j++)
                        {
                            CacheData[Ebuffindex, 4 + j] = BitConverter.ToSingle(MODBUS.ucRxData, 15 + j * 4);
                        }
                        CacheData[Ebuffindex, 7] = BitConverter.ToSingle(MODBUS.ucRxData, 27);

                        // The twelve powers Pa to St are floats 7 to 18, at offsets 31 to 75, and
                        // land in columns 8 to 19.
                        for (int j = 0; j < 12; j++)
                        {
                            CacheData[Ebuffindex, j + 8] = BitConverter.ToSingle(MODBUS.ucRxData, 31 + j * 4);
                        }
                        // The four power factors are floats 19 to 22, at offsets 79 to 91.
                        for (int j = 0; j < 4; j++)
                        {
                            CacheData[Ebuffindex, j + 8 + 12] = BitConverter.ToSingle(MODBUS.ucRxData, 79 + j * 4);
                        }
                        // The twelve energies are floats 23 to 34, at offsets 95 to 139, and land
                        // in columns 24 to 35.
                        for (int j = 0; j < 12; j++)
                        {
                            CacheData[Ebuffindex, j + 8 + 12 + 4] = BitConverter.ToSingle(MODBUS.ucRxData, 95 + j * 4);
                        }
                        // The frequency is the single float at offset 143, copied into all four
                        // frequency columns so that row 9 is filled across.
                        for (int j = 0; j < 4; j++)
                        {
                            CacheData[Ebuffindex, j + 8 + 12 + 4 + 12] = BitConverter.ToSingle(MODBUS.ucRxData, 143);
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // The integer layout asks for the same 96 registers from 72 and expects the
                    // same 197-byte reply, but decodes fewer bytes from it.
                    if (CommonRes.Read_03(TempAddr, 3, 72, 96) == false)
                    {
                        return;
                    }
                    if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 197, 2000) > 0)
                    {
                        bDataUpdataFlag = true;

                        // 16-bit values sit 2 bytes apart after the header and are divided to get
                        // real units. For example, a raw voltage of 22050 becomes 220.50 V. Column
                        // 3 is not written here, so it keeps whatever that row held before.
                        for (int j = 0; j < 3; j++)
                        {
                            CacheData[Ebuffindex, j] = (float)(MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3 + j * 2) / 100.0);
                        }
                        for (int j = 0; j < 3; j++)
                        {
                            CacheData[Ebuffindex, 4 + j] = (float)(MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9 + j * 2) / 100.0);
                        }
                        // The neutral current uses a divisor of 10000, not the 100 used for the
                        // phase currents.
                        CacheData[Ebuffindex, 7] = (float)(MODBUS.ArrayToUInt16(MODBUS.ucRxData, 15) / 10000.0);

                        for (int j = 0; j < 12; j++)
                        {
                            CacheData[Ebuffindex, j + 8] = (float)(MODBUS.ArrayToUInt16(MODBUS.ucRxData, 17 + j * 2) / 100.0);
                        }
                        for (int j = 0; j < 4; j++)
                        {
                            // Power factors are in thousandths. For example, a raw 985 becomes
                            // 0.985.
                            CacheData[Ebuffindex, j + 8 + 12] = (float)(MODBUS.ArrayToUInt16(MODBUS.ucRxData, 41 + j * 2) / 1000.0);
                        }
                        for (int j = 0; j < 12; j++)
                        {
                            // Energies are 32-bit values 4 bytes apart, at offsets 49 to 93, in
                            // hundredths.
                            CacheData[Ebuffindex, j + 8 + 12 + 4] = (float)(MODBUS.ArrayToUIn32(MODBUS.ucRxData, 49 + j * 4) / 100.0);
                        }
                        for (int j = 0; j < 4; j++)
                        {
                            // The frequency word at offset 97 fills all four frequency columns, as
                            // in the float path.
                            CacheData[Ebuffindex, j + 8 + 12 + 4 + 12] = (float)(MODBUS.ArrayToUInt16(MODBUS.ucRxData, 97) / 100.0);
                        }


                    }
                    else
                    {
                        return;
                    }
                }


                for (int i = 0; i < 10; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        // Row 5 (power factor) is shown to three decimals and the other rows to
                        // two. For example, 0.9853 shows as "0.985" and 220.456 shows as "220.46".
                        if (i == 5)
                        {
                            uiDataGridView2.Rows[i].Cells[2 + j].Value = CacheData[Ebuffindex, i * 4 + j].ToString("0.000");
                        }
                        else
                        {
                            uiDataGridView2.Rows[i].Cells[2 + j].Value = CacheData[Ebuffindex, i * 4 + j].ToString("0.00");
                        }
                    }
                }

                // Only columns 0 to 36 reach the CSV. Column 36 is the frequency, under the UFreq
                // header, and columns 37 to 39 are repeated copies of it.
                for (int i = 0; i < 37; i++)
                {
                    writebuff[i + 2] = CacheData[Ebuffindex, i].ToString("0.000");
                }


                //写入CVS文件
                DateTime nowTime = new DateTime();
                nowTime = DateTime.Now;
                // The "d" format gives the current culture's short date, so the date text in the
                // CSV depends on the machine's regional settings.
                writebuff[0] = nowTime.ToString("d") + " " + nowTime.ToString("HH:mm:ss");
                writebuff[1] = TempAddr.ToString();
                // The path is relative to the process working directory, not to the program's
                // folder.
                string path = ".//log.csv";
                FMain.WriteCVS_339(path, ShowMsg, writebuff, ShowMsg.Length);//写入CVS文件

                // Blanks the voltage row's fourth cell, which shows the column 3 placeholder. It
                // must come after the grid fill above, or the fill would write over it.
                uiDataGridView2.Rows[0].Cells[5].Value = " ";
                // Starting from 0x01 this sends the address back to 0x01 on each pass. Only an
                // address below 1, such as 0, steps up to 1.
                if (TempAddr < 1)
                {
                    TempAddr++;
                }
                else
                {
                    TempAddr = 0x01;
                }


            }
            else
            {
                byte[] sendBuff = new byte[2];
                sendBuff[0] = 0x00;
                // The first argument is 1 << 13, which is 8192. The two-byte payload is all zero,
                // because the second byte keeps the array's default value.
                UI.ClassA.s4G.SendData(1 << 13, sendBuff, 0x01);
            }
        }
    }
}
