/*
 * Handlers for a page that reads electrical measurements from a device over Modbus and reads or
 * writes its relays, input bits, address, baud rate and scaled settings registers. Each exchange
 * sends a request through CommonRes, then for reads fills the shared MODBUS.ucRxData buffer
 * through UART_ModbbusReceive with an expected byte count, and decodes values from byte 3 onward.
 * The sampling read writes one row of CacheData at Ebuffindex and sets bDataUpdataFlag.
 * timer1_Tick consumes that flag, plots the row and advances Ebuffindex, so a row is only charted
 * if a read lands between two ticks. timer2 repeats either the sampling read or another read,
 * picked by two check boxes that turn each other off.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Sunny.UI;
using Sunny.UI.ClassA;
using FCommon1;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX342 : UIPage
    {
        /// <summary>
        /// 读当前采样数据
        /// </summary>
        private void uiSymbolButton19_Click(object sender, EventArgs e)
        {
            // j, k and Value32's neighbours are shared by every block below, which reuse Value and
            // Value32 for each field rather than keeping one per quantity.
            int i = 0, j = 0, k = 0;
            UInt16 Value = 0;
            UInt32 Value32 = 0;

            // Without the RS485 control flag set the method does nothing, including the grid setup
            // below.
            if (GlobalData.ControlFlag_RS485 == false) return;

            // The two grid setup calls run before any request, so the grids are prepared even when
            // the device never answers.
            ShowuiDataGridView3Volt();
            ShowUiDataGridViewWay2();

            //一级菜单
            if ((CommonRes.Read_03(MODBUS.Deceice, 3, 0x3E, 10)) == false) return;
            // The expected length is 5 framing bytes plus two per register: 10 registers give 20
            // data bytes, and 5 + 20 = 25. A missing reply skips this block but the next request
            // is still sent; only a failed send returns early.
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 25, 1000) > 0)
            {
                // Set as soon as the first block's reply arrives, so timer1_Tick plots this row
                // even if the later requests fail.
                bDataUpdataFlag = true;
                //三相电压 0-2
                for (i = 0; i < 3; i++)
                {
                    // Register n of the reply sits at byte 3 + 2n, and the three phases fill the
                    // odd cells 1, 3 and 5. For example a raw value of 23000 shows as "230.00 V".
                    uiDataGridView3.Rows[0].Cells[1 + i * 2].Value = ((double)MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3 + (i * 2)) / 100.0).ToString("0.00") + " V";
                    // Columns 0 to 2 of the current cache row get the same scaled voltages that
                    // timer1_Tick later plots as Channel 1 to 3.
                    CacheData[Ebuffindex, i] = (float)((double)MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3 + (i * 2)) / 100.0);
                }
                //三相相电压3-5
                for (i = 0; i < 3; i++)
                    uiDataGridView3.Rows[1].Cells[1 + i * 2].Value = ((double)MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9 + (i * 2)) / 100.0).ToString("0.00") + " V";
                //三相相角 8-10
                for (i = 0; i < 3; i++)
                    uiDataGridView3.Rows[2].Cells[1 + i * 2].Value = ((double)MODBUS.ArrayToUInt16(MODBUS.ucRxData, 15 + (i * 2)) / 100.0).ToString("0.00") + " °";
                //频率
                uiDataGridView3.Rows[3].Cells[1].Value = ((double)MODBUS.ArrayToUInt16(MODBUS.ucRxData, 21) / 100.0).ToString("0.00") + " Hz";
            }

            //二级菜单
            if ((CommonRes.Read_03(MODBUS.Deceice, 3, 0x95, 67)) == false) return;
            // 67 registers give 134 data bytes, and 134 + 5 = 139, written here as 11 + 128. The
            // three energy loops below end at byte 136, just before the two trailing bytes.
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 11 + 128, 1000) > 0)
            {
                //三相电流 7-9
                for (i = 0; i < 3; i++)
                {
                    // Current uses sign and magnitude rather than two's complement: bit 15 is the
                    // sign and the low 15 bits are thousandths of an ampere.
                    Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3 + (i * 2));
                    // For example 0x8064 has the sign bit set and a magnitude of 100, so it shows
                    // as "-0.100 A".
                    uiDataGridView1.Rows[0].Cells[1 + i * 2].Value = (((Value & 0x8000) == 0x8000) ? "-" : "") + ((Value & 0x7FFF) / 1000.0).ToString("0.000") + " A";
                    // The signed values go into cache columns 7 to 9, so they chart as Channel 8
                    // to 10.
                    CacheData[Ebuffindex, i + 7] = (float)(((Value & 0x8000) == 0x8000) ? (0 - (Value & 0x7FFF) / 1000.0) : ((Value & 0x7FFF) / 1000.0));
                }
                //零序角度
                for (i = 0; i < 3; i++)
                {
                    Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9 + (i * 2));
                    uiDataGridView1.Rows[1].Cells[1 + i * 2].Value = ((double)Value / 100.0).ToString("0.00") + " °";
                }
                //负序角度
                for (i = 0; i < 3; i++)
                {
                    Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 15 + (i * 2));
                    uiDataGridView1.Rows[2].Cells[1 + i * 2].Value = ((double)Value / 100.0).ToString("0.00") + " °";
                }
                //不均衡度
                Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 21);
                // Cell 7 is the fourth value column, after the three phase cells 1, 3 and 5.
                uiDataGridView1.Rows[2].Cells[7].Value = ((double)Value / 100.0).ToString("0.00") + " %";
                //漏电电流
                Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 23);
                uiDataGridView1.Rows[0].Cells[7].Value = (((Value & 0x8000) == 0x8000) ? "-" : "") + ((Value & 0x7FFF) / 1000.0).ToString("0.000") + " A";
                // Leakage current goes into cache column 10, charted as "Channel 11".
                CacheData[Ebuffindex, 10] = (float)(((Value & 0x8000) == 0x8000) ? (0 - (Value & 0x7FFF) / 1000.0) : ((Value & 0x7FFF) / 1000.0));

                //有功功率
                for (i = 0; i < 4; i++)
                {
                    Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 25 + (i * 2));
                    // Four values fill cells 1, 3, 5 and 7. The magnitude is shown as a whole
                    // number of watts with a minus sign when bit 15 is set.
                    uiDataGridView1.Rows[3].Cells[1 + i * 2].Value = (((Value & 0x8000) == 0x8000) ? "-" : "") + (Value & 0x7FFF).ToString("") + " W";
                }
                //无功功率
                for (i = 0; i < 4; i++)
                {
                    Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 33 + (i * 2));
                    uiDataGridView1.Rows[4].Cells[1 + i * 2].Value = (((Value & 0x8000) == 0x8000) ? "-" : "") + (Value & 0x7FFF).ToString("") + " Var";
                }
                //视在功率
                for (i = 0; i < 4; i++)
                {
                    Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 41 + (i * 2));
                    // Both branches of the sign test give an empty string, so apparent power is
                    // shown without a minus and only its low 15 bits appear.
                    uiDataGridView1.Rows[5].Cells[1 + i * 2].Value = (((Value & 0x8000) == 0x8000) ? "" : "") + (Value & 0x7FFF).ToString("") + " Va";
                }
                //功率因数
                for (i = 0; i < 4; i++)
                {
                    Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 49 + (i * 2));
                    // The sign bit is masked off and never shown, so 0x83E8 and 0x03E8 both show
                    // as "1.000".
                    uiDataGridView1.Rows[6].Cells[1 + i * 2].Value = ((double)(Value & 0x7FFF) / 1000.0).ToString("0.000") + " ";
                }
                //有功电能 raws7-8
                for (i = 0; i < 8; i++)
                {
                    // Energy values are 32 bits at a 4-byte stride. i % 2 picks row 7 or 8 and i /
                    // 2 picks the column, so i = 3 reads bytes 69 to 72 into row 8, cell 3.
                    Value32 = MODBUS.ArrayToUIn32(MODBUS.ucRxData, 57 + (i * 4));
                    uiDataGridView1.Rows[7 + i % 2].Cells[1 + (i / 2) * 2].Value = ((double)Value32 / 100.0).ToString("0.00") + " kWh";
                }
                //无功电能 raws9-10
                for (i = 0; i < 8; i++)
                {
                    // Starts 32 bytes after the active energy, right after its eight 4-byte
                    // values.
                    Value32 = MODBUS.ArrayToUIn32(MODBUS.ucRxData, 89 + (i * 4));
                    uiDataGridView1.Rows[9 + i % 2].Cells[1 + (i / 2) * 2].Value = ((double)Value32 / 100.0).ToString("0.00") + " kVarh";
                }
                //视在电能 raws11
                for (i = 0; i < 4; i++)
                {
                    // Four 32-bit values from byte 121 end at byte 136, which fills the data part
                    // of the 139-byte reply.
                    Value32 = MODBUS.ArrayToUIn32(MODBUS.ucRxData, 121 + (i * 4));
                    uiDataGridView1.Rows[11].Cells[1 + i * 2].Value = ((double)Value32 / 100.0).ToString("0.00") + " kVah";
                }

            }

            //三级菜单
            if ((CommonRes.Read_03(MODBUS.Deceice, 3, 0xD8, 3)) == false) return;
            // Three registers give 6 data bytes, and 6 + 5 = 11. Byte 3 holds register 0xD8 and
            // byte 7 holds register 0xDA. Register 0xD9 at byte 5 is received but not shown.
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 5 + 6, 1000) > 0)
            {
                //零线电压 16
                uiDataGridView3.Rows[3].Cells[3].Value = ((double)MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3) / 100.0).ToString("0.00") + " V";
                //零线电流 12
                uiDataGridView1.Rows[12].Cells[1].Value = ((double)MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7) / 1000.0).ToString("0.000") + " A";
            }
        }

        /// <summary>
        /// Plots at most one cached row per tick, and only when the sampling read has produced a
        /// new row since the last tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Clearing the flag at once means a tick with no new read neither advances Ebuffindex
            // nor plots anything.
            if (bDataUpdataFlag == false) return;
            bDataUpdataFlag = false;
            // Only checked channels are plotted. An item whose text matches no "Channel n" for n
            // from 1 to 11 is skipped.
            for (int i = 0; i < uiCheckBoxGroup12.SelectedIndexes.Count; i++)
            {
                for (int j = 0; j < 11; j++)
                {
                    // Chart series are matched by the item text "Channel n", which maps to cache
                    // column n-1. Columns 0-10 can be plotted.
                    if (uiCheckBoxGroup12.SelectedItems[i].ToString() == ("Channel " + (j + 1).ToString()))
                    {
                        // The x value is the cache row index, so each sample sits at its row
                        // number on the chart.
                        LineChart.Option.AddData(uiCheckBoxGroup12.SelectedItems[i].ToString(), Ebuffindex, CacheData[Ebuffindex, j]);
                    }
                }

            }
            // Advancing after plotting makes the next sampling read fill a fresh row.
            Ebuffindex++;
            // Once past 50 samples the x axis stops auto-scaling and shows a sliding window. For
            // example at Ebuffindex 60 the minimum is 10 and the maximum is 60 + CacheNum.
            if (Ebuffindex > 50)
            {
                LineChart.Option.XAxis.Max = Ebuffindex + CacheNum;
                LineChart.Option.XAxis.MaxAuto = false;
                LineChart.Option.XAxis.Min = Ebuffindex - 50;
                LineChart.Option.XAxis.MinAuto = false;
            }
            // Past 1500 rows the cache is compacted. Rows 500-1500 move down to 0-1000 and the
            // index drops by 500, so 1501 becomes 1001. The cache needs at least 1501 rows for
            // this to hold.
            if (Ebuffindex > 1500)
            {
                for (int i = 0; i < 11; i++)
                {
                    // Each of the 11 columns is staged through a 1001-element buffer before being
                    // written back at the lower rows.
                    float[] HalfData = new float[1001];
                    for (int j = 0; j < 1001; j++)
                    {
                        HalfData[j] = CacheData[j + 500, i];
                    }
                    for (int j = 0; j < 1001; j++)
                    {
                        CacheData[j, i] = HalfData[j];
                    }
                }

                Ebuffindex -= 500;
                // The button63 handler is invoked only after the index has been lowered, so it
                // sees the compacted cache.
                uiSymbolButton63_Click(uiSymbolButton63, new EventArgs());
            }

            // The chart is redrawn only on ticks that had new data, because ticks without data
            // return at the top.
            LineChart.Refresh();
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
        }

        private void uiToolTip2_Popup(object sender, PopupEventArgs e)
        {

        }


        /// <summary>
        /// Turning this on unchecks checkTiming first. That fires checkTiming's handler, which
        /// stops timer2, and only then is timer2 restarted here with this box's interval. Reversing
        /// the order would leave the timer stopped.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                checkTiming.Checked = false;
                numericUpDown2.Enabled = false;
                // The interval is taken once, when the box is checked. The spin box is disabled
                // meanwhile, so it cannot change while the timer runs.
                timer2.Interval = (int)numericUpDown2.Value;
                timer2.Start();
            }
            else
            {
                numericUpDown2.Enabled = true;
                timer2.Stop();
            }
        }

        /// <summary>
        /// This mirrors checkBox1_CheckedChanged with numericUpDown1 as the interval source. The
        /// other box is unchecked before the timer starts, for the same reason.
        /// </summary>
        private void checkTiming_CheckedChanged_1(object sender, EventArgs e)
        {
            if (checkTiming.Checked)
            {
                checkBox1.Checked = false;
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
        /// checkTiming is tested first, so if both boxes were ever checked the button1 handler runs
        /// rather than the sampling read.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (checkTiming.Checked)
            {
                uiSymbolButton1_Click_1(uiSymbolButton1, new EventArgs());
            }
            else
            if (checkBox1.Checked)
            {
                uiSymbolButton19_Click(uiSymbolButton19, new EventArgs());
            }
        }

       
        private void uiSymbolButton7_Click(object sender, EventArgs e)
        {
            // A two-byte buffer is passed with a length argument of 0 to the 4G sender under
            // command 0x1008.
            byte[] ucTemp = new byte[2];
            ucTemp[0] = 0x00;
            s4G.SendData((UInt16)0x1008, ucTemp, 0);
        }

        private void uiSymbolButton8_Click(object sender, EventArgs e)
        {
            if (GlobalData.ControlFlag_RS485)
            {
                // Five registers from address 0 fill bytes 3 to 12 of the reply, which is why 5 +
                // 10 bytes are expected. The timeout argument here is CacheIndex rather than a
                // fixed value.
                if ((CommonRes.Read_03(MODBUS.Deceice, 3, 0x0000, 5)) == false) return;
                if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 5 + 10, CacheIndex) > 0)
                {
                    ShowSuccessTip("OK");

                    // Each register's two bytes are printed as hex, so bytes 0x01 and 0x23 give
                    // "0123", or "V0123" on the lines below.
                    DeceiveMessageList.Items[0].SubItems[1].Text = MODBUS.ucRxData[3].ToString("X2") + MODBUS.ucRxData[4].ToString("X2");
                    DeceiveMessageList.Items[1].SubItems[1].Text = "V" + MODBUS.ucRxData[5].ToString("X2") + MODBUS.ucRxData[6].ToString("X2");
                    DeceiveMessageList.Items[2].SubItems[1].Text = "V" + MODBUS.ucRxData[7].ToString("X2") + MODBUS.ucRxData[8].ToString("X2");
                    DeceiveMessageList.Items[3].SubItems[1].Text = "V" + MODBUS.ucRxData[9].ToString("X2") + MODBUS.ucRxData[10].ToString("X2");
                    // Byte 11 is the high byte of register 4, the same register that
                    // uiSymbolButton10 writes with the address in its first byte.
                    DeceiveMessageList.Items[4].SubItems[1].Text = MODBUS.ucRxData[11].ToString();
                    UInt32 bps = 0;
                    // Byte 12 holds the baud code that uiSymbolButton10 writes. Codes 5, 6, 7 and
                    // 15 map back to 4800, 9600, 19200 and 115200, and any other code is shown as
                    // 115200.
                    switch (MODBUS.ucRxData[12])
                    {
                        case 5: bps = 4800; break;
                        case 6: bps = 9600; break;
                        case 7: bps = 19200; break;
                        case 15: bps = 115200; break;
                        default: bps = 115200; break;

                    }

                    DeceiveMessageList.Items[5].SubItems[1].Text = bps.ToString() + " bps";
                }
            }
        }

        /// <summary>
        /// True only if every character is numeric by Char.IsNumber, which also accepts non-ASCII
        /// Unicode digits and numerals. An empty string returns true, and a null string throws
        /// NullReferenceException at str.Length.
        /// </summary>
        public static bool IsNum(string str)
        {
            for (int i = 0; i < str.Length; i++)
                if (Char.IsNumber(str, i) == false) return false;
            return true;
        }

        private void uiSymbolButton4_Click_1(object sender, EventArgs e)
        {
            // If the log file exists it is opened with the program the shell associates with it,
            // before the bit read runs.
            if (File.Exists(".//log.txt"))
                System.Diagnostics.Process.Start(".//log.txt");

            // 16 bits pack into 2 data bytes, so 5 + 2 = 7 bytes are expected.
            if ((CommonRes.Read_02(MODBUS.Deceice, 2, 0x0000, 16)) == false) return;
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 4 + 3, 1000) > 0)
            {
                uiCheckBoxGroup2.UnSelectAll();
                for (int i = 0; i < 16; i++)
                {
                    // Bits are packed least significant first from byte 3. For example input 10 is
                    // bit 2 of byte 4.
                    if (((MODBUS.ucRxData[3 + (i / 8)] >> (i % 8)) & 0x01) == 0x01)
                    {
                        uiCheckBoxGroup2.SelectedIndexes = new List<int>() { i };
                    }
                }
            }
        }

        private void uiSymbolButton5_Click_1(object sender, EventArgs e)
        {
            // Five coils fit in one data byte, so 5 + 1 = 6 bytes are expected, and every bit is
            // taken from byte 3.
            if ((CommonRes.Read_02(MODBUS.Deceice, 1, 0x0000, 5)) == false) return;
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 4 + 2, 1000) > 0)
            {
                uiCheckBoxGroup1.UnSelectAll();
                for (int i = 0; i < 5; i++)
                {
                    if (((MODBUS.ucRxData[3] >> (i)) & 0x01) == 0x01)
                    {
                        uiCheckBoxGroup1.SelectedIndexes = new List<int>() { i };
                    }
                }
            }
        }

        /// <summary>
        /// Each checked item whose text is "Relay No.n" for n from 1 to 5 sets bit n-1. For example
        /// relays 1 and 3 give 0b00101 = 0x05, and unchecked relays are sent as 0.
        /// </summary>
        private void uiSymbolButton24_Click(object sender, EventArgs e)
        {
            byte[] ucTemp = new byte[2];
            ucTemp[0] = 0x00;

            for (int k = 0; k < uiCheckBoxGroup1.SelectedIndexes.Count; k++)
            {
                for (int i = 0; i < 5; i++)
                {
                    if (uiCheckBoxGroup1.SelectedItems[k].ToString() == ("Relay No." + (i + 1).ToString()))
                    {
                        ucTemp[0] |= (byte)((1 << i) & 0xFF);
                    }
                }

            }

            // Writes 5 coils from address 0 with the one-byte mask. The second byte of ucTemp
            // stays 0.
            if ((CommonRes.Wrtie_0F(MODBUS.Deceice, 15, 0x0000, 5, ucTemp, 1000)))
            {
                ShowSuccessTip("modify successfully");
            }
            else ShowErrorTip("modify failed ");

        }

        private void uiSymbolButton10_Click(object sender, EventArgs e)
        {
            // ucRxData is reused as the payload buffer: byte 0 is the new address and byte 1 the
            // baud code. Together they form the one register written to 0x0004, and any later
            // reply overwrites them.
            MODBUS.ucRxData[0] = (byte)uiIntegerUpDown1.Value;
            // Address 0 is rejected. The value is already a byte, so the upper test never
            // triggers.
            if ((MODBUS.ucRxData[0] < 1) || (MODBUS.ucRxData[0] > 0xFF))
            {
                ShowErrorTip("Please check the address");
                return;
            }

            if (uiComboBox1.Text.Trim().Length == 0)
            {
                ShowErrorTip("Please check the baud rate");
                return;
            }

            // Non-numeric text parses as 0. Only the four listed rates map to a code.
            int baud;
            int.TryParse(uiComboBox1.Text, out baud);
            switch (baud)
            {
                case 4800: MODBUS.ucRxData[1] = (byte)5; break;
                case 9600: MODBUS.ucRxData[1] = (byte)6; break;
                case 19200: MODBUS.ucRxData[1] = (byte)7; break;
                case 115200: MODBUS.ucRxData[1] = (byte)15; break;
                default: ShowErrorTip("Please check the baud rate"); return;
            }

            // This write waits 3000 ms, longer than the 1000 ms used by the other writes in this
            // page.
            if ((CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x0004, 1, MODBUS.ucRxData, 3000)))
            {
                ShowSuccessTip("modify successfully");
            }
            else ShowErrorTip("modify failed ");



        }

        private void label61_Click(object sender, EventArgs e)
        {

        }

        private void uiTabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void uiGroupBox4_Click(object sender, EventArgs e)
        {

        }

        private void uiGroupBox5_Click(object sender, EventArgs e)
        {

        }

        private void uiSymbolButton29_Click(object sender, EventArgs e)
        {

        }

        private void uiRadioButtonGroup5_ValueChanged(object sender, int index, string text)
        {

        }

        private void uiLabel4_Click(object sender, EventArgs e)
        {

        }

        private void uiLabel5_Click(object sender, EventArgs e)
        {

        }

        private void uiGroupBox11_Click(object sender, EventArgs e)
        {

        }

        private void uiScrollingText20_Click(object sender, EventArgs e)
        {

        }

        private void uiScrollingText18_Click(object sender, EventArgs e)
        {

        }

        private void uiScrollingText14_Click(object sender, EventArgs e)
        {

        }

        private void uiIntegerUpDown125_ValueChanged(object sender, int value)
        {

        }

        private void uiRadioButtonGroup23_ValueChanged(object sender, int index, string text)
        {

        }

        private void uiGroupBox19_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same read and decode as uiSymbolButton4_Click_1, without opening the log, and it fills
        /// uiCheckBoxGroup4.
        /// </summary>
        private void uiSymbolButton13_Click(object sender, EventArgs e)
        {
            if ((CommonRes.Read_02(MODBUS.Deceice, 2, 0x0000, 16)) == false) return;
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 4 + 3, 1000) > 0)
            {
                uiCheckBoxGroup4.UnSelectAll();
                for (int i = 0; i < 16; i++)
                {
                    if (((MODBUS.ucRxData[3 + (i / 8)] >> (i % 8)) & 0x01) == 0x01)
                    {
                        uiCheckBoxGroup4.SelectedIndexes = new List<int>() { i };
                    }
                }
            }
        }

        /// <summary>
        /// Same one-byte coil read as uiSymbolButton5_Click_1, shown in uiCheckBoxGroup7.
        /// </summary>
        private void uiSymbolButton16_Click(object sender, EventArgs e)
        {
            if ((CommonRes.Read_02(MODBUS.Deceice, 1, 0x0000, 5)) == false) return;
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 4 + 2, 1000) > 0)
            {
                uiCheckBoxGroup7.UnSelectAll();
                for (int i = 0; i < 5; i++)
                {
                    if (((MODBUS.ucRxData[3] >> (i)) & 0x01) == 0x01)
                    {
                        uiCheckBoxGroup7.SelectedIndexes = new List<int>() { i };
                    }
                }
            }
        }

        /// <summary>
        /// Same mask build and coil write as uiSymbolButton24_Click, taking the selection from
        /// uiCheckBoxGroup7.
        /// </summary>
        private void uiSymbolButton15_Click(object sender, EventArgs e)
        {
            byte[] ucTemp = new byte[2];
            ucTemp[0] = 0x00;

            for (int k = 0; k < uiCheckBoxGroup7.SelectedIndexes.Count; k++)
            {
                for (int i = 0; i < 5; i++)
                {
                    if (uiCheckBoxGroup7.SelectedItems[k].ToString() == ("Relay No." + (i + 1).ToString()))
                    {
                        ucTemp[0] |= (byte)((1 << i) & 0xFF);
                    }
                }
            }

            if ((CommonRes.Wrtie_0F(MODBUS.Deceice, 15, 0x0000, 5, ucTemp, 1000)))
            {
                ShowSuccessTip("modify successfully");
            }
            else ShowErrorTip("modify failed ");
        }

        private void uiSymbolButton9_Click(object sender, EventArgs e)
        {
            string path = ".//Remarks.txt";
            string strall = "";
            // The true argument lets StreamReader detect the encoding from a byte order mark. A
            // missing file throws FileNotFoundException, and the dialog is not shown.
            using (StreamReader sr = new StreamReader(path, true))
            {
                string line;
                // 从文件读取行，直到文件的末尾 
                while ((line = sr.ReadLine()) != null)
                {
                    // Every line, the last one included, ends with CRLF in the dialog text.
                    strall += (line + "\r\n");
                }
            }

            UIMessageDialog.ShowMessageDialog(strall, UILocalize.InfoTitle, false, this.Style);
        }

        private void uiCheckBoxGroup5_ValueChanged(object sender, int index, string text, bool isChecked)
        {

        }

        /// <summary>
        /// Register 0x0100 holds two flags in bits 0 and 1, shown as items 0 and 1 of
        /// uiCheckBoxGroup11. Higher bits are ignored.
        /// </summary>
        private void uiSymbolButton11_Click(object sender, EventArgs e)
        {
            UInt16 Value = 0;
            if ((CommonRes.Read_03(MODBUS.Deceice, 3, 0x0100, 1)) == false) return;
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7, 1000) > 0)
            {
                Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                uiCheckBoxGroup11.UnSelectAll();
                for (int i = 0; i < 2; i++)
                {
                    if (((Value >> (i)) & 0x01) == 0x01)
                    {
                        uiCheckBoxGroup11.SelectedIndexes = new List<int>() { i };
                    }
                }
            }
        }

        /// <summary>
        /// "Level 1" sets bit 0 and "Level 2" sets bit 1, so checking both writes 3. Nothing
        /// checked writes 0, which clears both flags on the device.
        /// </summary>
        private void uiSymbolButton12_Click(object sender, EventArgs e)
        {
            UInt16 Value = 0;

            for (int k = 0; k < uiCheckBoxGroup11.SelectedIndexes.Count; k++)
            {
                if (uiCheckBoxGroup11.SelectedItems[k].ToString() == "Level 1")
                {
                    Value |= 0x01;
                }
                if (uiCheckBoxGroup11.SelectedItems[k].ToString() == "Level 2")
                {
                    Value |= 0x02;
                }
            }



            MODBUS.U16T0Array(Value, MODBUS.ucTxData, 0);
            if ((CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x0100, 1, MODBUS.ucTxData, 1000)))
            {
                ShowSuccessTip("modify successfully");
            }
            else ShowErrorTip("modify failed ");
        }

        /// <summary>
        /// Registers 0x0101 to 0x0104 alternate a hundredths value and a plain integer. For example
        /// a raw value of 1234 shows as 12.34.
        /// </summary>
        private void uiSymbolButton38_Click(object sender, EventArgs e)
        {
            UInt16 Value = 0;

            if ((CommonRes.Read_03(MODBUS.Deceice, 3, 0x0101, 4)) == false) return;
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 13, 1000) > 0)
            {
                Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                uiDoubleUpDown3.Value = (double)Value / 100.0;
                Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5);
                uiIntegerUpDown4.Value = Value;
                Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7);
                uiDoubleUpDown4.Value = (double)Value / 100.0;
                Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9);
                uiIntegerUpDown2.Value = Value;
            }
        }

        private void uiSymbolButton39_Click(object sender, EventArgs e)
        {
            UInt16 Value = 0;
            // The scaling by 100 mirrors the read. The result is rounded and cut to 16 bits,
            // so only values from 0 to 655.35 fit.
            Value = (UInt16)Math.Round(uiDoubleUpDown3.Value * 100.0);
            // ucTxData bytes 0 to 7 line up with registers 0x0101 to 0x0104, in the same order the
            // read decodes them.
            MODBUS.U16T0Array(Value, MODBUS.ucTxData, 0);
            Value = (UInt16)uiIntegerUpDown4.Value;
            MODBUS.U16T0Array(Value, MODBUS.ucTxData, 2);
            Value = (UInt16)Math.Round(uiDoubleUpDown4.Value * 100.0);
            MODBUS.U16T0Array(Value, MODBUS.ucTxData, 4);
            Value = (UInt16)uiIntegerUpDown2.Value;
            MODBUS.U16T0Array(Value, MODBUS.ucTxData, 6);

            if ((CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x0101, 4, MODBUS.ucTxData, 1000)))
            {
                ShowSuccessTip("modify successfully");
            }
            else ShowErrorTip("modify failed ");
        }

        /// <summary>
        /// Registers 0x0105 to 0x010A hold two thousandths values, each followed by an integer,
        /// then a hundredths value followed by an integer. 6 registers give 12 + 5 = 17 bytes.
        /// </summary>
        private void uiSymbolButton34_Click(object sender, EventArgs e)
        {
            UInt16 Value = 0;

            if ((CommonRes.Read_03(MODBUS.Deceice, 3, 0x0105, 6)) == false) return;
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 17, 1000) > 0)
            {
                Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                uiDoubleUpDown7.Value = (double)Value / 1000.0;
                Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5);
                uiIntegerUpDown99.Value = Value;
                Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7);
                uiDoubleUpDown9.Value = (double)Value / 1000.0;
                Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9);
                uiIntegerUpDown104.Value = Value;
                Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 11);
                uiDoubleUpDown11.Value = (double)Value / 100.0;
                Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 13);
                uiIntegerUpDown102.Value = Value;
            }
        }

        private void uiSymbolButton35_Click(object sender, EventArgs e)
        {
            UInt16 Value = 0;
            // The scale mirrors the read: 1.5 becomes 1500. A thousandths field only fits values
            // from 0 to 65.535 before the 16-bit cast.
            Value = (UInt16)Math.Round(uiDoubleUpDown7.Value * 1000.0);
            MODBUS.U16T0Array(Value, MODBUS.ucTxData, 0);
            Value = (UInt16)uiIntegerUpDown99.Value;
            MODBUS.U16T0Array(Value, MODBUS.ucTxData, 2);
            Value = (UInt16)Math.Round(uiDoubleUpDown9.Value * 1000.0);
            MODBUS.U16T0Array(Value, MODBUS.ucTxData, 4);
            Value = (UInt16)uiIntegerUpDown104.Value;
            MODBUS.U16T0Array(Value, MODBUS.ucTxData, 6);
            Value = (UInt16)Math.Round(uiDoubleUpDown11.Value * 100.0);
            MODBUS.U16T0Array(Value, MODBUS.ucTxData, 8);
            Value = (UInt16)uiIntegerUpDown102.Value;
            MODBUS.U16T0Array(Value, MODBUS.ucTxData, 10);

            // The six values go out as one write of 6 registers from 0x0105, at ucTxData offsets 0
            // to 10.
            if ((CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x0105, 6, MODBUS.ucTxData, 1000)))
            {
                ShowSuccessTip("modify successfully");
            }
            else ShowErrorTip("modify failed ");

        }

        /// <summary>
        /// Same layout and scaling as uiSymbolButton34_Click, read from the next six registers,
        /// 0x010B to 0x0110, into a separate set of controls.
        /// </summary>
        private void uiSymbolButton36_Click(object sender, EventArgs e)
        {
            UInt16 Value = 0;

            if ((CommonRes.Read_03(MODBUS.Deceice, 3, 0x010B, 6)) == false) return;
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 17, 1000) > 0)
            {
                Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                uiDoubleUpDown6.Value = (double)Value / 1000.0;
                Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5);
                uiIntegerUpDown14.Value = Value;
                Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7);
                uiDoubleUpDown5.Value = (double)Value / 1000.0;
                Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9);
                uiIntegerUpDown11.Value = Value;
                Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 11);
                uiDoubleUpDown12.Value = (double)Value / 100.0;
                Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 13);
                uiIntegerUpDown12.Value = Value;
            }
        }


    }
}
