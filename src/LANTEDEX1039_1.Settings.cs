/*
 * Button handlers that read and write a connected device's settings: its identity and 4G module
 * info, clock, bus address and baud rate, a device list, one numeric parameter, metering values
 * and report text. Each handler branches on GlobalData.ControlFlag_RS485. When it is set,
 * CommonRes.Read_03 requests holding registers and CommonRes.UART_ModbbusReceive then fills
 * MODBUS.ucRxData with a reply whose expected length is two bytes per register plus five framing
 * bytes; values are taken from fixed offsets starting at byte 3, and writes go through
 * CommonRes.Wrtie_10. When it is clear, most handlers instead send a command code and payload
 * through s4G.SendData and return without reading a reply. MODBUS.ucRxData, MODBUS.ucTxData and
 * s4G.BUFF are shared buffers, so each handler fills the bytes it sends just before sending.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Sunny.UI.ClassA;

namespace Sunny.UI.Demo
{
    using CommonRes = FCommon1.CommonRes;

    public partial class LANTEDEX1039_1 : UIPage
    {
        #region 读IC卡信息
        //************************读IC卡信息***************************
        #region 获取IC卡信息

        private void uiSymbolButton8_Click(object sender, EventArgs e)
        {
            // Nothing happens unless RS485 mode is on. Five registers from address 0 are read, so
            // the 15-byte reply carries 10 data bytes at offsets 3 to 12.
            if (GlobalData.ControlFlag_RS485)
            {
                if (CommonRes.Read_03(MODBUS.Deceice, 3, 0, 5) == false)
                {
                    return;
                }
                // The list is only updated when the receive call returns a positive count;
                // otherwise the old values stay.
                if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 15, 1000) > 0)
                {
                    // Each byte is printed as two hex digits, so bytes 0x12 and 0x34 show as
                    // "1234"; items 1 to 3 add a V prefix the same way.
                    DeceiveMessageList.Items[0].SubItems[1].Text = MODBUS.ucRxData[3].ToString("X2") + MODBUS.ucRxData[4].ToString("X2");
                    DeceiveMessageList.Items[1].SubItems[1].Text = "V" + MODBUS.ucRxData[5].ToString("X2") + MODBUS.ucRxData[6].ToString("X2");
                    DeceiveMessageList.Items[2].SubItems[1].Text = "V" + MODBUS.ucRxData[7].ToString("X2") + MODBUS.ucRxData[8].ToString("X2");
                    DeceiveMessageList.Items[3].SubItems[1].Text = "V" + MODBUS.ucRxData[9].ToString("X2") + MODBUS.ucRxData[10].ToString("X2");
                    // Byte 11 is shown in decimal rather than hex.
                    DeceiveMessageList.Items[4].SubItems[1].Text = MODBUS.ucRxData[11].ToString();
                    ushort i = 0;
                    // Byte 12 is a baud-rate code: 3 to 7 map to 1200 through 19200, e.g. 5 shows
                    // "4800bps", and any other code shows 9600. Codes 5 to 7 match the ones
                    // uiSymbolButton10_Click writes.
                    switch (MODBUS.ucRxData[12])
                    {
                        case 3:
                            i = 1200;
                            break;
                        case 4:
                            i = 2400;
                            break;
                        case 5:
                            i = 4800;
                            break;
                        case 6:
                            i = 9600;
                            break;
                        case 7:
                            i = 19200;
                            break;
                        default:
                            i = 9600;
                            break;
                    }
                    DeceiveMessageList.Items[5].SubItems[1].Text = i + "bps";
                }
            }
        }
        #endregion

        /// <summary>
        /// 读4G模块信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton9_Click(object sender, EventArgs e)
        {
            // Only RS485 mode reads the module; with the flag clear this handler does nothing.
            if (GlobalData.ControlFlag_RS485)
            {
                if (CommonRes.Read_03(MODBUS.Deceice, 3, 256, 27) == false)
                {
                    return;
                }
                // 27 registers give 54 data bytes plus 5 framing bytes, 59 in all. Text fields
                // span bytes 3-22, 23-38 and 39-52. Bytes 53-54 hold a number and byte 56 (low
                // byte of register 282) holds a status code.
                if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 59, 1000) > 0)
                {
                    // Each text field is a fixed byte slice decoded as GBK, so any unused bytes
                    // inside the slice are decoded into the shown string too.
                    string tep = System.Text.ASCIIEncoding.GetEncoding("GBK").GetString((MODBUS.ucRxData.Skip(3).Take(20).ToArray()));
                    listView_4G.Items[0].SubItems[1].Text = (tep).ToString();
                    tep = System.Text.ASCIIEncoding.GetEncoding("GBK").GetString((MODBUS.ucRxData.Skip(23).Take(16).ToArray()));
                    listView_4G.Items[1].SubItems[1].Text = (tep).ToString();
                    tep = System.Text.ASCIIEncoding.GetEncoding("GBK").GetString((MODBUS.ucRxData.Skip(39).Take(14).ToArray()));
                    listView_4G.Items[2].SubItems[1].Text = (tep).ToString();
                    // Bytes 53 and 54 form a big-endian number: 0x01, 0x2C shows 300.
                    listView_4G.Items[3].SubItems[1].Text = ((uint)MODBUS.ucRxData[53] * 256 + MODBUS.ucRxData[54]).ToString();
                    // Status codes outside 0 to 4 leave item 6 showing its previous text; items 4
                    // and 5 are not touched by this method.
                    switch (MODBUS.ucRxData[56])
                    {
                        case 0:
                            listView_4G.Items[6].SubItems[1].Text = "正常工作";
                            break;
                        case 1:
                            listView_4G.Items[6].SubItems[1].Text = "正在配置信息";
                            break;
                        case 2:
                            listView_4G.Items[6].SubItems[1].Text = "模块正在复位";
                            break;
                        case 3:
                            listView_4G.Items[6].SubItems[1].Text = "进入飞行模式";
                            break;
                        case 4:
                            listView_4G.Items[6].SubItems[1].Text = "正在登录";
                            break;
                    }

        
                }
            }
        }
        #endregion
        #region 系统参数
        ///////************************系统参数**********************//////
        public static bool IsNum(string str)
        {//判读字符串是否全部为数字
            // char.IsNumber accepts any Unicode numeric character, not only 0-9. An empty string
            // returns true because the loop never runs, and a null string throws on Length.
            for (int i = 0; i < str.Length; i++)
            {
                if (char.IsNumber(str, i) == false)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// 获取终端时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton12_Click(object sender, EventArgs e)
        {
            if (GlobalData.ControlFlag_RS485)
            {
                // Three registers at 208 hold the clock as six bytes: second, minute, hour, day,
                // month and year since 2000, in that order from byte 3 of the reply, the same
                // order uiSymbolButton11_Click writes.
                if (CommonRes.Read_03(MODBUS.Deceice, 3, 208, 3) == false)
                {
                    return;
                }
                if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 11, 1000) > 0)
                {
                    // Year is 2000 plus byte 8, so 24 gives 2024; since a byte is at most 255 the
                    // year always lies within DateTime's range.
                    int Year = 2000 + MODBUS.ucRxData[8], Month = MODBUS.ucRxData[7], Day = MODBUS.ucRxData[6], hour = MODBUS.ucRxData[5], minute = MODBUS.ucRxData[4], second = MODBUS.ucRxData[3];
                    // A zero or out-of-range month or day would make the DateTime constructor throw, so
                    // both are replaced with 1.
                    if (Month == 0 || Month > 12 || Day == 0 || Day > DateTime.DaysInMonth(Year, Month))
                    {
                        Month = 1;
                        Day = 1;
                    }
                    // Any hour above 23, or minute or second above 59, resets the whole time to
                    // midnight, e.g. 25:10:05 becomes 00:00:00, while the date is kept.
                    if (((hour <= 23) && (minute <= 59) && (second <= 59)) == false)
                    {
                        hour = 0;
                        minute = 0;
                        second = 0;
                    }
                    this.ShowSuccessTip("获取成功");
                    uiDatetimePicker1.Value = new DateTime(Year, Month, Day, hour, minute, second);
                }
            }
            else
            {
                // In 4G mode command 4098 is sent with sub-command 0x02 as a one-byte payload; the
                // picker is not updated by this method.
                byte[] buffs = new byte[2];
                buffs[0] = 0x02;
                s4G.SendData(4098, buffs, 1);
            }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton11_Click(object sender, EventArgs e)
        {
            // The clock bytes follow the same order as the read in uiSymbolButton12_Click.
            byte[] clock = new byte[6];
            clock[0] = (byte)uiDatetimePicker1.Value.Second;
            clock[1] = (byte)uiDatetimePicker1.Value.Minute;
            clock[2] = (byte)uiDatetimePicker1.Value.Hour;
            clock[3] = (byte)uiDatetimePicker1.Value.Day;
            clock[4] = (byte)uiDatetimePicker1.Value.Month;
            // Only the last two digits of the year are kept: 2024 gives 24.
            clock[5] = (byte)(uiDatetimePicker1.Value.Year % 2000);

            if (GlobalData.ControlFlag_RS485)
            {
                // The six bytes fill three registers starting at 208.
                if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 208, 3, clock, 1000) == false)
                {
                    this.ShowErrorTip("修改失败");
                    return;
                }
                this.ShowSuccessTip("修改成功");
            }
            else
            {
                // Sub-command 1 precedes the six clock bytes, so seven bytes go out under command
                // 4098, the code the time read uses with sub-command 2.
                s4G.BUFF[0] = 1;
                Array.Copy(clock, 0, s4G.BUFF, 1, clock.Length);
                s4G.SendData(4098, s4G.BUFF, 7);
            }
        }
        /// <summary>
        /// 修改地址&波特率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region 修改地址波特率
        private void uiSymbolButton10_Click(object sender, EventArgs e)
        {
            // The receive buffer is reused as the write payload: byte 0 is the new address and
            // byte 1 the baud code, which together form the one register written at address 4.
            // This method always goes through Modbus, with no 4G branch.
            MODBUS.ucRxData[0] = (byte)uiIntegerUpDown1.Value;

            // An address of 0 is rejected here.
            if (MODBUS.ucRxData[0] < 1 || (MODBUS.ucRxData[0] > 0XFF))
            {
                this.ShowErrorTip("请检查地址");
                return;
            }
            // Non-numeric text in the box parses as 0 and gets the baud-rate tip.
            int baud;
            int.TryParse(uiComboBox1.Text, out baud);
            // Only three rates are accepted, coded 5, 6 and 7, the same codes
            // uiSymbolButton8_Click decodes.
            switch (baud)
            {
                case 4800:
                    MODBUS.ucRxData[1] = 0x05;
                    break;
                case 9600:
                    MODBUS.ucRxData[1] = 0x06;
                    break;
                case 19200:
                    MODBUS.ucRxData[1] = 0x07;
                    break;
                default:
                    this.ShowErrorTip("请检查波特率");
                    return;
            }
            if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 4, 1, MODBUS.ucRxData, 1000) == false)
            {
                this.ShowErrorTip("修改失败");
                return;
            }
            this.ShowSuccessTip("修改成功");
        }
        #endregion
        #endregion
        #region 终端设备配置
        ///////终端设备配置/////////////////
        private void uiSymbolButton17_Click(object sender, EventArgs e)
        {
            // The grid is cleared first in both modes; in 4G mode it stays empty here because only
            // the request is sent.
            uiDataGridView2.Rows.Clear();
            int cont = 0;
            if (GlobalData.ControlFlag_RS485 != true)
            {
                byte[] temp;
                temp = new byte[6];
                temp[0] = 0x01;
                // Command 8193 with sub-command 1 asks for the list; sub-commands 2 and 3 under
                // the same code add and delete entries in the handlers below.
                s4G.SendData(8193, temp, 1);
            }
            else
            {
                // 49 registers from 288: one leading register followed by 16 entries of three
                // registers each (1 + 16 × 3 = 49), giving a 103-byte reply.
                if (CommonRes.Read_03(MODBUS.Deceice, 3, 288, 49) == false)
                {
                    return;
                }
                if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 103, 2000) > 0)
                {
                    // Entry i starts at byte 5 + 6i, past the leading register at bytes 3-4; entry
                    // 2, for instance, uses bytes 17, 19 and 21. An entry whose first word is 0 or
                    // 0xFFFF counts as empty and adds no row, so cont, not i, indexes the grid
                    // row.
                    for (int i = 0; i < 16; i++)
                    {
                        ushort temp = 0;
                        temp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5 + i * 6);
                        if ((0 == temp) || (0XFFFF == temp))
                        {
                            continue;
                        }
                        uiDataGridView2.Rows.Add();
                        // The word is shown as four hex digits, high byte first: 0x0A1B shows
                        // "0A1B".
                        uiDataGridView2.Rows[cont].Cells[0].Value = (((temp >> 8) & 0xFF).ToString("X2") + ((temp) & 0xFF).ToString("X2"));
                        temp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7 + i * 6);
                        uiDataGridView2.Rows[cont].Cells[1].Value = (((temp >> 8) & 0xFF).ToString("X2") + ((temp) & 0xFF).ToString("X2"));
                        temp = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9 + i * 6);
                        uiDataGridView2.Rows[cont].Cells[2].Value = (((temp >> 8) & 0xFF).ToString("X2") + ((temp) & 0xFF).ToString("X2"));
                        cont++;
                    }
                }
            }
        }
        private void uiSymbolButton16_Click(object sender, EventArgs e)
        {
            // The grid's last row is treated as the blank entry row, so a count of 1 means there
            // is nothing to send and the loop stops one short of Count.
            int nums = uiDataGridView2.Rows.Count;
            if (nums == 1)
            {
                this.ShowWarningTip("请输入数据");
                return;
            }
            // Byte 0 is sub-command 0x02 and each accepted row takes six bytes after it; nums × 6
            // bytes covers the 1 + 6 × (nums − 1) needed.
            byte[] temp = new byte[nums * 6];
            temp[0] = 0x02;

            int cont = 0;
            for (int i = 0; i < (nums - 1); i++)
            {
                int j;
                // Any blank cell marks the row for skipping by setting j to 5, a value this loop
                // never reaches on its own; Convert.ToString turns a null cell into an empty
                // string, so null cells are skipped too.
                for (j = 0; j < 3; j++)
                {
                    if (Convert.ToString(uiDataGridView2.Rows[i].Cells[j].Value) == "")
                    {
                        j = 5; break;
                    }
                }
                if (j == 5)
                {
                    continue;
                }
                byte[] tep_1 = myConverter.GetByteByInputHex(uiDataGridView2.Rows[i].Cells[0].Value.ToString());
                byte[] tep_2 = myConverter.GetByteByInputHex(uiDataGridView2.Rows[i].Cells[1].Value.ToString());
                byte[] tep_3 = myConverter.GetByteByInputHex(uiDataGridView2.Rows[i].Cells[2].Value.ToString());
                // Each cell may hold at most two bytes of hex; a longer one aborts the whole send.
                if (tep_2.Length > 2 || tep_1.Length > 2 || tep_3.Length > 2)
                {
                    this.ShowWarningTip("请检查数据");
                    return;
                }
                // Each value is right-aligned in its two-byte slot, whose end is at 3, 5 or 7 plus
                // 6 × cont. A one-byte value "1A" in the first row goes to temp[2] and leaves
                // temp[1] zero, giving the word 0x001A.
                Array.Copy(tep_1, 0, temp, 3 + cont * 6 - tep_1.Length, tep_1.Length);
                Array.Copy(tep_2, 0, temp, 5 + cont * 6 - tep_2.Length, tep_2.Length);
                Array.Copy(tep_3, 0, temp, 7 + cont * 6 - tep_3.Length, tep_3.Length);
                cont++;

            }
            if (GlobalData.ControlFlag_RS485 != true)
            {
                // In 4G mode the sub-command byte and the packed rows go out together.
                s4G.SendData(8193, temp, (cont * 6) + 1);
                return;
            }
            // For Modbus the leading register is written as 0x0002, the sub-command, followed by
            // the packed entries; two rows make 2 × 3 + 1 = 7 registers. The read in
            // uiSymbolButton17_Click skips this register when listing.
            MODBUS.ucTxData[0] = 0x00;
            MODBUS.ucTxData[1] = 0x02;
            Array.Copy(temp, 1, MODBUS.ucTxData, 2, cont * 6);
            if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 288, (ushort)(cont * 3 + 1), MODBUS.ucTxData, 1000) == false)
            {
                this.ShowErrorTip("修改失败");
                return;
            }
            this.ShowSuccessTip("修改成功");
        }

        private void uiSymbolButton19_Click(object sender, EventArgs e)
        {
            // A single register at 286 is read into uiIntegerUpDown4; in 4G mode command 4101 with
            // sub-command 1 asks for it instead.
            if (GlobalData.ControlFlag_RS485 != true)
            {
                s4G.BUFF[0] = 0x01;
                s4G.SendData(4101, s4G.BUFF, 1);
                return;
            }
            if (CommonRes.Read_03(MODBUS.Deceice, 3, 286, 1) == false)
            {
                return;
            }
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7, 1000) > 0)
            {
                // Data starts at byte 3 of the 7-byte reply.
                uiIntegerUpDown4.Value = (int)(MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3));
            }
        }

        private void uiSymbolButton20_Click(object sender, EventArgs e)
        {
            if (GlobalData.ControlFlag_RS485 != true)
            {
                s4G.BUFF[0] = 0x02;
                // The value is sent big-endian after sub-command 0x02: 1000 becomes 0x03, 0xE8.
                s4G.BUFF[1] = (byte)(((ushort)uiIntegerUpDown4.Value >> 8) & 0xFF);
                s4G.BUFF[2] = (byte)(((ushort)uiIntegerUpDown4.Value) & 0xFF);
                s4G.SendData(4101, s4G.BUFF, 3);
                return;
            }
            // The Modbus write of register 286 uses the same big-endian order.
            MODBUS.ucTxData[0] = (byte)((ushort)uiIntegerUpDown4.Value >> 8 & 0xFF);
            MODBUS.ucTxData[1] = (byte)((ushort)uiIntegerUpDown4.Value & 0xFF);
            if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 286, 1, MODBUS.ucTxData, 1000) == false)
            {
                this.ShowErrorTip("修改失败");
                return;
            }
            this.ShowSuccessTip("修改成功");
        }

        private void uiSymbolButton15_Click(object sender, EventArgs e)
        {
            // Selected rows are packed the same way as in uiSymbolButton16_Click, but under
            // sub-command 0x03. The 100-byte buffer has room for 16 entries (1 + 16 × 6 = 97
            // bytes).
            byte[] temp = new byte[100];
            temp[0] = 0x03;
            int cont = 0;
            for (int i = 0; i < uiDataGridView2.Rows.Count - 1; i++)
            {

                if (uiDataGridView2.Rows[i].Selected == true)
                {
                    byte[] tep_1 = myConverter.GetByteByInputHex(uiDataGridView2.Rows[i].Cells[0].Value.ToString());
                    byte[] tep_2 = myConverter.GetByteByInputHex(uiDataGridView2.Rows[i].Cells[1].Value.ToString());
                    byte[] tep_3 = myConverter.GetByteByInputHex(uiDataGridView2.Rows[i].Cells[2].Value.ToString());
                    if (tep_2.Length > 2 || tep_1.Length > 2 || tep_3.Length > 2)
                    {
                        this.ShowWarningTip("请检查数据");
                        return;
                    }
                    Array.Copy(tep_1, 0, temp, 3 + cont * 6 - tep_1.Length, tep_1.Length);
                    Array.Copy(tep_2, 0, temp, 5 + cont * 6 - tep_2.Length, tep_2.Length);
                    Array.Copy(tep_3, 0, temp, 7 + cont * 6 - tep_3.Length, tep_3.Length);
                    // The row is removed from the grid as soon as it is packed; i is stepped back
                    // because the next row moves up into index i.
                    uiDataGridView2.Rows.RemoveAt(i);
                    i--;
                    cont++;
                }
            }
            // With no selected rows nothing is sent.
            if (0 == cont)
            {
                this.ShowErrorNotifier("请选择删除的设备");
                return;
            }
            if (GlobalData.ControlFlag_RS485 != true)
            {
                s4G.SendData(8193, temp, (cont * 6) + 1);
                return;
            }
            // Sub-command 3 is written as the leading register, as with the add in
            // uiSymbolButton16_Click.
            MODBUS.ucTxData[0] = 0x00;
            MODBUS.ucTxData[1] = 0x03;
            Array.Copy(temp, 1, MODBUS.ucTxData, 2, cont * 6);
            if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 288, (ushort)(cont * 3 + 1), MODBUS.ucTxData, 1000) == false)
            {
                this.ShowErrorTip("修改失败");
                return;
            }
            this.ShowSuccessTip("修改成功");
        }
        #endregion

        #region 计量参数
        ///////计量参数
        private void uiSymbolButton29_Click(object sender, EventArgs e)
        {
            // A whole read frame is built here for the address in uiIntegerUpDown6, seven
            // registers from 0x0100, and the same bytes go out either under 4G command 12288 or
            // through SeriaNet16.
            byte[] temp = MODBUS.Read_03((byte)uiIntegerUpDown6.Value, (byte)0x03, (ushort)(0x0100), 7);
            if (GlobalData.ControlFlag_RS485 != true)
            {
                s4G.SendData(12288, temp, temp.Length);
                return;
            }
            if (CommonRes.SeriaNet16(MODBUS.Deceice, temp, temp.Length) == false)
            {
                this.ShowErrorTip("fail");
                return;
            }
            // The reply is expected to be 25 bytes; byte 4 is read back as the address and the
            // seven values start at byte 7, two bytes each.
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 25, 2000) > 0)
            {
                uiIntegerUpDown6.Value = (int)MODBUS.ucRxData[4];
                // The values at bytes 7, 11, 15 and 19 are scaled by 1/100: a raw 1234 shows as
                // 12.34. The order matches the seven words written by uiSymbolButton27_Click.
                uiDoubleUpDown1.Value = (double)MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7) / 100;
                uiIntegerUpDown5.Value = (int)MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9);
                uiDoubleUpDown2.Value = (double)MODBUS.ArrayToUInt16(MODBUS.ucRxData, 11) / 100;
                uiIntegerUpDown2.Value = (int)MODBUS.ArrayToUInt16(MODBUS.ucRxData, 13);
                uiDoubleUpDown3.Value = (double)MODBUS.ArrayToUInt16(MODBUS.ucRxData, 15) / 100;
                uiIntegerUpDown3.Value = (int)MODBUS.ArrayToUInt16(MODBUS.ucRxData, 17);
                uiDoubleUpDown6.Value = (double)MODBUS.ArrayToUInt16(MODBUS.ucRxData, 19) / 100;
            }
        }

        private void uiGroupBox7_Click(object sender, EventArgs e)
        {

        }

        private void uiButton5_Click(object sender, EventArgs e)
        {
            byte[] temp = new byte[2];
            temp[0] = 0;
            temp[1] = 1;
            // Writes the value 1 into register 0x50 of the device at uiIntegerUpDown6, sent the
            // same two ways as the metering read; uiButton1_Click writes 0 to the same register.
            byte[] temp0 = MODBUS.Wrtie_10((byte)(uiIntegerUpDown6.Value), (byte)(0x10), (ushort)(0x50), (ushort)1, temp);
            if (GlobalData.ControlFlag_RS485 != true)
            {
                s4G.SendData(12288, temp0, temp0.Length);
                return;
            }
            if (CommonRes.SeriaNet16(MODBUS.Deceice, temp0, temp0.Length) == false)
            {
                this.ShowErrorTip("fail");
                return;
            }
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 14, 1000) > 0)
            {
            }

        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            byte[] temp = new byte[2];
            temp[0] = 0;
            temp[1] = 0;
            // Same frame as uiButton5_Click, with value 0 instead of 1.
            byte[] temp0 = MODBUS.Wrtie_10((byte)(uiIntegerUpDown6.Value), (byte)(0x10), (ushort)(0x50), (ushort)1, temp);
            if (GlobalData.ControlFlag_RS485 != true)
            {
                s4G.SendData(12288, temp0, temp0.Length);
                return;
            }
            if (CommonRes.SeriaNet16(MODBUS.Deceice, temp0, temp0.Length) == false)
            {
                this.ShowErrorTip("fail");
                return;
            }
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 14, 1000) > 0)
            {
            }
        }

        private void uiButton11_Click(object sender, EventArgs e)
        {
            byte[] temp = new byte[2];
            temp[0] = 0;
            temp[1] = 0;
            // Writes 0 into register 0x4f, one below the register the two previous handlers set.
            byte[] temp0 = MODBUS.Wrtie_10((byte)(uiIntegerUpDown6.Value), (byte)(0x10), (ushort)(0x4f), (ushort)1, temp);
            if (GlobalData.ControlFlag_RS485 != true)
            {
                s4G.SendData(12288, temp0, temp0.Length);
                return;
            }
            if (CommonRes.SeriaNet16(MODBUS.Deceice, temp0, temp0.Length) == false)
            {
                this.ShowErrorTip("fail");
                return;
            }
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 14, 1000) > 0)
            {
            }
        }

        private void uiSymbolButton27_Click(object sender, EventArgs e)
        {

            byte[] temp = new byte[100];
            ushort tp;
            // This is the reverse of the /100 scaling on read: 12.34 is sent as 1234. The ushort
            // value is rounded to the nearest unit before the cast.
            tp = (ushort)Math.Round(uiDoubleUpDown1.Value * 100);
            // Each value goes in big-endian, high byte first, in the order uiSymbolButton29_Click
            // reads them; a scaled register holds 0 to 655.35.
            temp[0] = (byte)((tp >> 8) & 0xff);
            temp[1] = (byte)(tp & 0xff);

            tp = (ushort)(uiIntegerUpDown5.Value);
            temp[2] = (byte)((tp >> 8) & 0xff);
            temp[3] = (byte)(tp & 0xff);

            tp = (ushort)Math.Round(uiDoubleUpDown2.Value * 100);
            temp[4] = (byte)((tp >> 8) & 0xff);
            temp[5] = (byte)(tp & 0xff);

            tp = (ushort)(uiIntegerUpDown2.Value);
            temp[6] = (byte)((tp >> 8) & 0xff);
            temp[7] = (byte)(tp & 0xff);

            tp = (ushort)Math.Round(uiDoubleUpDown3.Value * 100);
            temp[8] = (byte)((tp >> 8) & 0xff);
            temp[9] = (byte)(tp & 0xff);

            tp = (ushort)(uiIntegerUpDown3.Value);
            temp[10] = (byte)((tp >> 8) & 0xff);
            temp[11] = (byte)(tp & 0xff);

            tp = (ushort)Math.Round(uiDoubleUpDown6.Value * 100);
            temp[12] = (byte)((tp >> 8) & 0xff);
            temp[13] = (byte)(tp & 0xff);

            // Only the first 14 bytes of the buffer are sent: seven registers from 0x100.
            byte[] temp0 = MODBUS.Wrtie_10((byte)(uiIntegerUpDown6.Value), (byte)(0x10), (ushort)(0x100), (ushort)7, temp);
            if (GlobalData.ControlFlag_RS485 != true)
            {
                s4G.SendData(12288, temp0, temp0.Length);
                return;
            }
            if (CommonRes.SeriaNet16(MODBUS.Deceice, temp0, temp0.Length) == false)
            {
                this.ShowErrorTip("fail");
                return;
            }
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 14, 1000) > 0)
            {
            }
        }

        private void uiTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void uiDataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// 读取报讯数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton14_Click(object sender, EventArgs e)
        {
            // In 4G mode command 4100 with sub-command 1 requests the data; sub-commands 2 and 3
            // are used by uiSymbolButton2_Click.
            if (GlobalData.ControlFlag_RS485 != true)
            {
                s4G.BUFF[0] = 0x01;
                s4G.SendData(4100, s4G.BUFF, 1);
                return;
            }

            // The 125 registers from 1000 are read in two requests, 50 and then 75 registers. Each
            // text box shows 50 bytes, i.e. 25 registers: uiTextBox6 starts at register 1000,
            // uiTextBox1 at 1025, uiTextBox2 at 1050, uiTextBox3 at 1075 and uiTextBox4 at 1100.
            if (CommonRes.Read_03(MODBUS.Deceice, 3, 1000, 50) == false)
            {
                this.ShowErrorTip("fail");
                return;
            }
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 105, 2000) > 0)
            {
                // ucTxData serves as scratch space, since HexToString takes its bytes from the
                // start of a buffer.
                Array.Copy(MODBUS.ucRxData, 3, MODBUS.ucTxData, 0, 50);
                uiTextBox6.Text = MODBUS.HexToString(MODBUS.ucTxData, 50);

                Array.Copy(MODBUS.ucRxData, 53, MODBUS.ucTxData, 0, 50);
                uiTextBox1.Text = MODBUS.HexToString(MODBUS.ucTxData, 50);
            }
            // The second request goes out even if the first reply did not arrive; the success tip
            // depends only on the second.
            if (CommonRes.Read_03(MODBUS.Deceice, 3, 1050, 75) == false)
            {
                this.ShowErrorTip("fail");
                return;
            }
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 155, 2000) > 0)
            {
                Array.Copy(MODBUS.ucRxData, 3, MODBUS.ucTxData, 0, 50);
                uiTextBox2.Text = MODBUS.HexToString(MODBUS.ucTxData, 50);

                Array.Copy(MODBUS.ucRxData, 53, MODBUS.ucTxData, 0, 50);
                uiTextBox3.Text = MODBUS.HexToString(MODBUS.ucTxData, 50);

                // Byte 103 starts the third 50-byte field in the 155-byte reply.
                Array.Copy(MODBUS.ucRxData, 103, MODBUS.ucTxData, 0, 50);
                uiTextBox4.Text = MODBUS.HexToString(MODBUS.ucTxData, 50);

                this.ShowSuccessTip("OK");
            }
        }

        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            byte[] tep;
            // Only uiTextBox6 is written, to register 1000, the field read into that box.
            tep = MODBUS.StringToByte(uiTextBox6.Text);
            ushort re;
            // The register count rounds the byte count up: 7 bytes give 4 registers.
            re = (ushort)(tep.Length / 2 + (tep.Length % 2 == 0 ? 0 : 1));
            Array.Copy(tep, 0, MODBUS.ucTxData, 0, tep.Length);
            // A zero after the data fills the low byte of the last register when the byte count is
            // odd; for 7 bytes the fourth register becomes tep[6] followed by 0.
            MODBUS.ucTxData[tep.Length] = 0;
            if (GlobalData.ControlFlag_RS485 != true)
            {
                // An empty box sends sub-command 0x03 with argument 1; otherwise sub-command 0x02,
                // a 0x01 byte, the text bytes and a trailing 0x3B are sent, so the payload is
                // three bytes longer than the text.
                if (re == 0)
                {
                    s4G.BUFF[0] = 0x03;
                    s4G.BUFF[1] = 1;
                    s4G.SendData(4100, s4G.BUFF, 2);
                }
                else
                {
                    s4G.BUFF[0] = 0x02;
                    s4G.BUFF[1] = 0x01;
                    Array.Copy(tep, 0, s4G.BUFF, 2, tep.Length);
                    s4G.BUFF[tep.Length + 2] = 0x3B;
                    s4G.SendData(4100, s4G.BUFF, tep.Length + 3);
                }

                return;
            }
            if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 1000, re, MODBUS.ucTxData, 1000) == false)
            {
                this.ShowErrorTip("修改失败");
                return;
            }
            this.ShowSuccessTip("修改成功");
        }


        #endregion
    }
}
