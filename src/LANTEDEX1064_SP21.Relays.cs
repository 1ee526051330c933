/*
 * Drives a relay and IO board from this page over a serial link, using two kinds of traffic. Short
 * framed commands are built by WriteSendPacket and sent with CommonRes.UART_Send. Modbus register
 * reads and writes go through CommonRes.Read_03 and Wrtie_10. Every framed command first clears
 * the shared ucTxData buffer, so data bytes not set afterwards are zero, and replies land in the
 * shared ucRxData buffer. Reading all relay states back raises a Switchi flag before changing a
 * switch, so the switch handlers skip sending that change. The IO handlers move a 12-bit output
 * mask between a numbered channel and uiCheckBoxGroup3.
 */
using FCommon1;
using Sunny.UI.ClassA;
using System;
using static Sunny.UI.ClassA.MODBUS;
namespace Sunny.UI.Demo
{
    public partial class LANTEDEX1064_SP21 : UIPage
    {
        #region 继电器
        private void uiSwitch10_ValueChanged(object sender, bool value)
        {
            // A raised flag means the change came from uiSymbolButton5_Click copying device state
            // onto the switch, not from the user. The handler lowers the flag and returns without
            // sending, so that state is not echoed back to the device as a command.
            if (Switchi[9])
            {
                Switchi[9] = false;
                return;
            }
            Switchi[9] = false;
            Array.Clear(ucTxData, 0, ucTxData.Length);
            // Command 0x01 carries the relay number in the first data byte (0x0A is relay 10) and
            // 1 for on or 0 for off in the second. The 5 matches the five data bytes d0..d4 that
            // Model_LANTEDEX1064_SP21 reads from a 10-byte frame.
            ucTxData[0] = 0X0A;
            ucTxData[1] = (byte)(value ? 0x01 : 0x00);
            byte[] p = WriteSendPacket(Deceice, 0x01, ucTxData, 5);
            CommonRes.UART_Send(p, p.Length);
        }
        private void uiSwitch11_ValueChanged(object sender, bool value)
        {
            if (Switchi[10])
            {
                Switchi[10] = false;
                return;
            }
            Switchi[10] = false;
            Array.Clear(ucTxData, 0, ucTxData.Length);
            // Same as the relay 10 handler, but for relay 11 with flag Switchi[10].
            ucTxData[0] = 0X0B;
            ucTxData[1] = (byte)(value ? 0x01 : 0x00);
            byte[] p = WriteSendPacket(Deceice, 0x01, ucTxData, 5);
            CommonRes.UART_Send(p, p.Length);
        }
        private void uiSwitch12_ValueChanged(object sender, bool value)
        {
            if (Switchi[11])
            {
                Switchi[11] = false;
                return;
            }
            Switchi[11] = false;
            Array.Clear(ucTxData, 0, ucTxData.Length);
            // Same again for relay 12 with flag Switchi[11]. Each handler's flag index is its
            // relay number minus one.
            ucTxData[0] = 0X0C;
            ucTxData[1] = (byte)(value ? 0x01 : 0x00);
            byte[] p = WriteSendPacket(Deceice, 0x01, ucTxData, 5);
            CommonRes.UART_Send(p, p.Length);
        }

        #endregion
        private void uiSymbolButton5_Click(object sender, EventArgs e)
        {
            Array.Clear(ucTxData, 0, ucTxData.Length);
            // Command 0x08 asks for every relay state at once. The send result is checked here, so
            // nothing is read if sending fails.
            byte[] p = WriteSendPacket(Deceice, 0x08, ucTxData, 5);
            if (!CommonRes.UART_Send(p, p.Length)) return;
            // The 24 matches the length of the 0x08 reply that Model_LANTEDEX1064_SP21 builds. In
            // that reply, header 0x52 is followed by the address, with relay states 1 to 12 in
            // bytes 2 to 13.
            int rl = CommonRes.UART_JustReceive(ucRxData, 24, 1000);
            if (rl > 0)
            {
                // Only the header byte is checked. Any other first byte leaves every switch as it
                // was.
                if (ucRxData[0] != 0X52)
                {
                    return;
                }
                byte temp = ucRxData[2];
                // Only 0x01 counts as on; any other byte value reads as off.
                bool status = temp == 0x01 ? true : false;
                // Bytes map to switches in byte order, and the flag index follows the byte, not
                // the switch name. Byte 2 sets uiSwitch3 with Switchi[0], byte 3 sets uiSwitch1
                // with Switchi[1], and byte 4 sets uiSwitch2 with Switchi[2]. The flag is raised
                // only when Active actually changes, right before the assignment, so the handler
                // that consumes it is the one triggered by this change.
                if (uiSwitch3.Active != status)
                {
                    Switchi[0] = true;
                    uiSwitch3.Active = status;
                }
                temp = ucRxData[3];
                status = temp == 0x01 ? true : false;
                if (uiSwitch1.Active != status)
                {
                    Switchi[1] = true;
                    uiSwitch1.Active = status;
                }
                temp = ucRxData[4];
                status = temp == 0x01 ? true : false;
                if (uiSwitch2.Active != status)
                {
                    Switchi[2] = true;
                    uiSwitch2.Active = status;
                }
                temp = ucRxData[5];
                status = temp == 0x01 ? true : false;
                if (uiSwitch4.Active != status)
                {
                    Switchi[3] = true;
                    uiSwitch4.Active = status;
                }
                temp = ucRxData[6];
                status = temp == 0x01 ? true : false;
                if (uiSwitch5.Active != status)
                {
                    Switchi[4] = true;
                    uiSwitch5.Active = status;
                }
                temp = ucRxData[7];
                status = temp == 0x01 ? true : false;
                if (uiSwitch6.Active != status)
                {
                    Switchi[5] = true;
                    uiSwitch6.Active = status;
                }
                temp = ucRxData[8];
                status = temp == 0x01 ? true : false;
                if (uiSwitch7.Active != status)
                {
                    Switchi[6] = true;
                    uiSwitch7.Active = status;
                }
                temp = ucRxData[9];
                status = temp == 0x01 ? true : false;
                if (uiSwitch8.Active != status)
                {
                    Switchi[7] = true;
                    uiSwitch8.Active = status;
                }
                temp = ucRxData[10];
                status = temp == 0x01 ? true : false;
                if (uiSwitch9.Active != status)
                {
                    Switchi[8] = true;
                    uiSwitch9.Active = status;
                }
                temp = ucRxData[11];
                status = temp == 0x01 ? true : false;
                if (uiSwitch10.Active != status)
                {
                    Switchi[9] = true;
                    uiSwitch10.Active = status;
                }
                temp = ucRxData[12];
                status = temp == 0x01 ? true : false;
                if (uiSwitch11.Active != status)
                {
                    Switchi[10] = true;
                    uiSwitch11.Active = status;
                }
                temp = ucRxData[13];
                status = temp == 0x01 ? true : false;
                if (uiSwitch12.Active != status)
                {
                    Switchi[11] = true;
                    uiSwitch12.Active = status;
                }


            }
        }
        //消除
        private void uiSymbolButton9_Click(object sender, EventArgs e)
        {
            // This and the next handler both send command 0x01 with channel byte 0. They differ
            // only in the second byte, 1 here and 0 below. Channel 0 is the "all relays" case in
            // Model_LANTEDEX1064_SP21.
            Array.Clear(ucTxData, 0, ucTxData.Length);
            ucTxData[0] = 0X00;
            ucTxData[1] = 0X01;
            byte[] p = WriteSendPacket(Deceice, 0x01, ucTxData, 5);
            CommonRes.UART_Send(p, p.Length);
        }
        //消除所有
        private void uiSymbolButton11_Click(object sender, EventArgs e)
        {
            Array.Clear(ucTxData, 0, ucTxData.Length);
            ucTxData[0] = 0X00;
            ucTxData[1] = 0X00;
            byte[] p = WriteSendPacket(Deceice, 0x01, ucTxData, 5);
            CommonRes.UART_Send(p, p.Length);
        }

        private void uiSymbolButton44_Click(object sender, EventArgs e)
        {
            // Reads one holding register at 0x04 with function 0x03. A Modbus RTU reply to that is
            // 7 bytes: address, function, byte count, register high byte, register low byte and
            // two CRC bytes.
            if (!CommonRes.Read_03(Deceice, 0x03, 0x04, 0x01)) return;
            if (CommonRes.UART_ModbbusReceive(ucRxData, 7, 500) > 0)
            {
                // The high byte is the address. It is shown even if the baud code below is then
                // rejected.
                uiIntegerUpDown4.Value = ucRxData[3];
                // The low nibble of the low byte is the baud code, and bits 6 and 7 are the parity
                // and stop-bit setting. For example, 0x46 gives 0x46 & 0x0F = 6, which is 9600,
                // and 0x46 & 0xC0 = 0x40, which is even parity.
                switch (ucRxData[4] & 0X0F)
                {
                    case 0x02:
                        uiComboBox4.Text = "600";
                        break;
                    case 0x03:
                        uiComboBox4.Text = "1200";
                        break;
                    case 0x04:
                        uiComboBox4.Text = "2400";
                        break;
                    case 0x05:
                        uiComboBox4.Text = "4800";
                        break;
                    case 0x06:
                        uiComboBox4.Text = "9600";
                        break;
                    case 0x07:
                        uiComboBox4.Text = "19200";
                        break;
                    default:
                        ShowErrorTip("数据有误");
                        return;

                }
                // Masking with 0xC0 leaves only the four values listed, so the second combo box
                // always gets one of them.
                switch (ucRxData[4] & 0XC0)
                {
                    case 0X00:
                        uiComboBox3.Text = "无校验,8,N,1";
                        break;
                    case 0X40:
                        uiComboBox3.Text = "偶校验,8,E,1";
                        break;
                    case 0X80:
                        uiComboBox3.Text = "奇校验,8,O,1";
                        break;
                    case 0XC0:
                        uiComboBox3.Text = "无校验,8,N,2";
                        break;
                    default:
                        ShowErrorTip("数据有误");
                        break;

                }

            }
        }
        private void uiSymbolButton45_Click(object sender, EventArgs e)
        {
            // ucRxData is used here as the outgoing register value, with the address from
            // uiIntegerUpDown4 as its high byte. Anything it held from an earlier reply is overwritten.
            ucRxData[0] = (byte)uiIntegerUpDown4.Value;
            ucRxData[1] = 0;
            // Text in the combo box that is not a number parses as 0 and reaches the default branch.
            int baud;
            int.TryParse(uiComboBox4.Text, out baud);
            // The inverse of the decoding in uiSymbolButton44_Click. For example, address 5 with
            // 19200 and "奇校验,8,O,1" gives 0x07 | 0x80 = 0x87, so the register value is 0x0587.
            switch (baud)
            {
                case 600:
                    ucRxData[1] |= 0X02;
                    break;
                case 1200:
                    ucRxData[1] |= 0X03;
                    break;
                case 2400:
                    ucRxData[1] |= 0X04;
                    break;
                case 4800:
                    ucRxData[1] |= 0X05;
                    break;
                case 9600:
                    ucRxData[1] |= 0X06;
                    break;
                case 19200:
                    ucRxData[1] |= 0X07;
                    break;
                default:
                    ShowErrorTip("请检查波特率");
                    return;
            }
            switch (uiComboBox3.Text)
            {
                case "无校验,8,N,1":
                    ucRxData[1] |= 0X00;
                    break;
                case "偶校验,8,E,1":
                    ucRxData[1] |= 0X40;
                    break;
                case "奇校验,8,O,1":
                    ucRxData[1] |= 0X80;
                    break;
                case "无校验,8,N,2":
                    ucRxData[1] |= 0XC0;
                    break;
                default:
                    ShowErrorTip("请检查数据格式");
                    return;
            }
            // Writes that one register at 0x04 with function 0x10, taking the value from the first
            // two bytes of ucRxData. A baud or format error returns earlier, so nothing is sent
            // then.
            if (!CommonRes.Wrtie_10(Deceice, 0x10, 0X04, 0x01, ucRxData, 1000))
            {
                ShowErrorTip("修改失败");
                return;
            }
            ShowSuccessTip("修改成功");
        }
        private void label5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads the output mask of one input channel (0x01 to 0x0C) with command 0x0A and shows
        /// its low 12 bits in uiCheckBoxGroup3.
        /// </summary>
        private void IOread(byte channel)
        {
            Array.Clear(ucTxData, 0, ucTxData.Length);
            ucTxData[0] = channel;
            byte[] p = WriteSendPacket(Deceice, 0x0A, ucTxData, 5);
            CommonRes.UART_Send(p, p.Length);
            // A 10-byte reply is 52 addr 0A 00 channel, then the mask in four little-endian bytes,
            // then 4C.
            int rl = CommonRes.UART_JustReceive(ucRxData, 10, 1000);
            if (rl > 0)
            {
                if (ucRxData[0] != 0X52)
                {
                    return;
                }
                // Byte 2 must echo command 0x0A, so a reply to some other command is ignored and
                // the boxes keep their previous state.
                if (ucRxData[2] != 0X0A)
                {
                    return;
                }
                // Bits above 11 are read but never shown. For example, bytes 5 and 6 of 0x05 and
                // 0x08 give 0x0805, which checks boxes 0, 2 and 11 and clears the rest.
                uint temp = ArrayToUIntLittle(ucRxData, 5, 4);
                for (int n = 0; n < 12; n++)
                {
                    if (((temp >> n) & 1) == 1)
                    {
                        uiCheckBoxGroup3[n] = true;
                    }
                    else
                    {
                        uiCheckBoxGroup3[n] = false;
                    }
                }
            }


        }
        /// <summary>
        /// Packs the checked boxes into a mask, with box i as bit i, and sends it to a channel with
        /// command 0x09. This is the inverse of IOread.
        /// </summary>
        private void IOWrite(byte channel)
        {
            ushort index = 0;
            for (int i = 0; i < 12; i++)
            {
                if (uiCheckBoxGroup3[i])
                {
                    // Twelve boxes give at most 0x0FFF, which fits in the ushort.
                    index += (ushort)Math.Pow(2, i);
                }
            }

            Array.Clear(ucTxData, 0, ucTxData.Length);
            ucTxData[0] = channel;
            // Low byte first, the same little-endian order IOread decodes. For example, boxes 0
            // and 9 give 1 + 512 = 513 = 0x0201, sent as 0x01 then 0x02.
            ucTxData[1] = (byte)(index & 0XFF);
            ucTxData[2] = (byte)(index >> 8 & 0XFF);
            byte[] p = WriteSendPacket(Deceice, 0x09, ucTxData, 5);
            CommonRes.UART_Send(p, p.Length);
        }

        /// <summary>
        /// The buttons below pair one read and one write per channel, from 0x01 to 0x0C. They all
        /// share uiCheckBoxGroup3, so the group shows whichever channel was read last or is about
        /// to be written.
        /// </summary>
        private void uiSymbolButton12_Click(object sender, EventArgs e)
        {
            IOread(0X01);
        }

        private void uiSymbolButton13_Click(object sender, EventArgs e)
        {
            IOWrite(0X01);
        }

        private void uiSymbolButton46_Click(object sender, EventArgs e)
        {
            uiCheckBoxGroup3.SelectAll();
        }

        private void uiSymbolButton47_Click(object sender, EventArgs e)
        {
            uiCheckBoxGroup3.UnSelectAll();
        }

        private void uiSymbolButton21_Click_1(object sender, EventArgs e)
        {
            IOread(0X02);
        }

        private void uiSymbolButton14_Click(object sender, EventArgs e)
        {
            IOWrite(0X02);
        }

        private void uiSymbolButton31_Click(object sender, EventArgs e)
        {
            IOread(0X03);
        }

        private void uiSymbolButton30_Click(object sender, EventArgs e)
        {
            IOWrite(0X03);
        }

        private void uiSymbolButton23_Click(object sender, EventArgs e)
        {
            IOread(0X04);
        }

        private void uiSymbolButton22_Click(object sender, EventArgs e)
        {
            IOWrite(0X04);
        }

        private void uiSymbolButton25_Click(object sender, EventArgs e)
        {
            IOread(0X05);
        }

        private void uiSymbolButton24_Click(object sender, EventArgs e)
        {
            IOWrite(0X05);
        }

        private void uiSymbolButton28_Click(object sender, EventArgs e)
        {
            IOread(0X06);
        }

        private void uiSymbolButton26_Click(object sender, EventArgs e)
        {
            IOWrite(0X06);
        }

        private void uiSymbolButton43_Click(object sender, EventArgs e)
        {
            IOread(0X07);
        }

        private void uiSymbolButton42_Click(object sender, EventArgs e)
        {
            IOWrite(0X07);
        }

        private void uiSymbolButton41_Click(object sender, EventArgs e)
        {
            IOread(0X08);
        }

        private void uiSymbolButton40_Click(object sender, EventArgs e)
        {
            IOWrite(0X08);
        }

        private void uiSymbolButton35_Click(object sender, EventArgs e)
        {
            IOread(0X09);
        }

        private void uiSymbolButton34_Click(object sender, EventArgs e)
        {
            IOWrite(0X09);
        }

        private void uiSymbolButton39_Click(object sender, EventArgs e)
        {
            IOread(0X0A);
        }

        private void uiSymbolButton38_Click(object sender, EventArgs e)
        {
            IOWrite(0X0A);
        }

        private void uiSymbolButton37_Click(object sender, EventArgs e)
        {
            IOread(0X0B);
        }

        private void uiSymbolButton36_Click(object sender, EventArgs e)
        {
            IOWrite(0X0B);
        }

        private void uiSymbolButton33_Click(object sender, EventArgs e)
        {
            IOread(0X0C);
        }

        private void uiSymbolButton32_Click(object sender, EventArgs e)
        {
            IOWrite(0X0C);
        }

        private void uiSymbolButton50_Click(object sender, EventArgs e)
        {
            // The up-down value is cut to 16 bits, placed in ucTxData from offset 0, and written
            // as one register at 0x200 with function 0x10.
            U16T0Array((ushort)uiIntegerUpDown6.Value, ucTxData, 0);
            if (!CommonRes.Wrtie_10(Deceice, 0x10, 0X200, 0x01, ucTxData, 1000))
            {
                ShowErrorTip("修改失败");
                return;
            }
            ShowSuccessTip("修改成功");
        }

        private void uiSymbolButton48_Click(object sender, EventArgs e)
        {

        }

        private void uiSymbolButton49_Click(object sender, EventArgs e)
        {

        }

        private void uiSymbolButton48_Click_1(object sender, EventArgs e)
        {
            // One byte carries the time, so values above 255 are refused instead of being cut down
            // by the & 0xFF below.
            if (uiIntegerUpDown7.Value > 255)
            {
                ShowErrorTip("时间过长");
                return;
            }
            Array.Clear(ucTxData, 0, ucTxData.Length);
            // Command 0x02 with selector 1. The next handler sends the same command with selector
            // 0 and its own up-down value, so the two set separate times.
            ucTxData[0] = 0X01;
            ucTxData[1] = (byte)(uiIntegerUpDown7.Value & 0XFF);
            byte[] p = WriteSendPacket(Deceice, 0x02, ucTxData, 5);
            CommonRes.UART_Send(p, p.Length);
        }

        private void uiSymbolButton8_Click(object sender, EventArgs e)
        {
            if (uiIntegerUpDown8.Value > 255)
            {
                ShowErrorTip("时间过长");
                return;
            }
            Array.Clear(ucTxData, 0, ucTxData.Length);
            ucTxData[0] = 0X00;
            // Same frame as uiSymbolButton48_Click_1 except for the selector byte 0.
            ucTxData[1] = (byte)(uiIntegerUpDown8.Value & 0XFF);
            byte[] p = WriteSendPacket(Deceice, 0x02, ucTxData, 5);
            CommonRes.UART_Send(p, p.Length);
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源则为true；否则为false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created parts of this page. It is released only on an
            // explicit dispose, and the base class is always given the chance to release its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
