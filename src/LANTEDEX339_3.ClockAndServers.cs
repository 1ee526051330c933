/*
 * Button handlers for a settings page that read and write device values over one of two links,
 * chosen by GlobalData.ControlFlag_RS485. When it is true, values go to or come from Modbus
 * holding registers through CommonRes.Read_03, UART_ModbbusReceive and Wrtie_10, and the reply is
 * decoded at once. When it is false, a framed request is passed to s4G.SendData under an
 * LteCommand code, and these methods read no reply. The shared buffers MODBUS.ucTxData,
 * MODBUS.ucRxData and s4G.BUFF are reused by every handler, each of which fills a buffer just
 * before sending it.
 */
using System;
using System.Windows.Forms;
using Sunny.UI;
using CYSAVO;
using FCommon1;
using Sunny.UI.ClassA;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX339_3 : UIPage
    {
        private void uiSymbolButton13_Click_1(object sender, EventArgs e)
        {
            byte[] temp = MODBUS.StringToByte(uiTextBox2.Text);

            // Register count is the byte count divided by two, rounded up: 5 bytes give 2 + 1 = 3
            // registers, 4 bytes give 2, and empty text gives 0.
            ushort Length = (ushort)((temp.Length / 2) + (temp.Length % 2 == 0 ? 0 : 1));

            Array.Copy(temp, 0, MODBUS.ucTxData, 0, temp.Length);
            // Writes a zero after the text. For odd lengths this fills the low half of the last
            // register, e.g. 5 bytes sent as 6. For even lengths the zero falls outside the
            // registers written.
            MODBUS.ucTxData[temp.Length] = 0;

            if (false == GlobalData.ControlFlag_RS485)
            {
                // Empty text sends the two-byte frame {3, 3}. Non-empty text sends {2, 3, text
                // bytes, ';'}. The second byte selects the entry, and the sibling handlers use 4
                // and 5.
                if (Length == 0)
                {
                    s4G.BUFF[0] = (byte)3;
                    s4G.BUFF[1] = (byte)3;
                    s4G.SendData((ushort)LteCommand.MBUS_TCPIPA_TO_CPU_SET_SCADA_IP, s4G.BUFF, 2);
                }
                else
                {
                    s4G.BUFF[0] = (byte)2;
                    s4G.BUFF[1] = (byte)3;

                    Array.Copy(temp, 0, s4G.BUFF, 2, temp.Length);

                    s4G.BUFF[temp.Length + 2] = (byte)(';');
                    // Frame length is the two header bytes, the text and the ';' terminator, e.g.
                    // 3 text bytes give 6.
                    s4G.SendData((ushort)LteCommand.MBUS_TCPIPA_TO_CPU_SET_SCADA_IP, s4G.BUFF, 3 + temp.Length);
                }
                return;
            }

            // Text register block starting at 0x1A1. Any result other than true, including a
            // timeout after 1000 ms, is reported as failure.
            if (true != CommonRes.Wrtie_10(MODBUS.Deceice, (byte)MODBUSCOMD.Wrtie_Holding_Register, 0x1A1, Length, (byte[])MODBUS.ucTxData, 1000))
            {
                ShowErrorTip("修改失败", 1000, true);
                return;
            }

            ShowSuccessTip("修改成功", 1000, true);
        }

        /// <summary>
        /// Same encoding as uiSymbolButton13_Click_1 for the entry taken from uiTextBox3: sub-index
        /// 4 on the 4G link and register 0x1BA on Modbus.
        /// </summary>
        private void uiSymbolButton5_Click_1(object sender, EventArgs e)
        {
            byte[] temp = MODBUS.StringToByte(uiTextBox3.Text);
            ushort Length = (ushort)((temp.Length / 2) + (temp.Length % 2 == 0 ? 0 : 1));

            Array.Copy(temp, 0, MODBUS.ucTxData, 0, temp.Length);
            MODBUS.ucTxData[temp.Length] = 0;

            if (false == GlobalData.ControlFlag_RS485)
            {
                if (Length == 0)
                {
                    s4G.BUFF[0] = (byte)3;
                    s4G.BUFF[1] = (byte)4;
                    s4G.SendData((ushort)LteCommand.MBUS_TCPIPA_TO_CPU_SET_SCADA_IP, s4G.BUFF, 2);
                }
                else
                {
                    s4G.BUFF[0] = (byte)2;
                    s4G.BUFF[1] = (byte)4;

                    Array.Copy(temp, 0, s4G.BUFF, 2, temp.Length);

                    s4G.BUFF[temp.Length + 2] = (byte)(';');
                    s4G.SendData((ushort)LteCommand.MBUS_TCPIPA_TO_CPU_SET_SCADA_IP, s4G.BUFF, 3 + temp.Length);
                }
                return;
            }

            if (true != CommonRes.Wrtie_10(MODBUS.Deceice, (byte)MODBUSCOMD.Wrtie_Holding_Register, 0x1BA, Length, (byte[])MODBUS.ucTxData, 1000))
            {
                ShowErrorTip("修改失败", 1000, true);
                return;
            }

            ShowSuccessTip("修改成功", 1000, true);
        }

        /// <summary>
        /// Same encoding again for uiTextBox4: sub-index 5 on the 4G link and register 0x1D3 on
        /// Modbus.
        /// </summary>
        private void uiSymbolButton4_Click_1(object sender, EventArgs e)
        {
            byte[] temp = MODBUS.StringToByte(uiTextBox4.Text);
            ushort Length = (ushort)((temp.Length / 2) + (temp.Length % 2 == 0 ? 0 : 1));

            Array.Copy(temp, 0, MODBUS.ucTxData, 0, temp.Length);
            MODBUS.ucTxData[temp.Length] = 0;

            if (false == GlobalData.ControlFlag_RS485)
            {
                if (Length == 0)
                {
                    s4G.BUFF[0] = (byte)3;
                    s4G.BUFF[1] = (byte)5;
                    s4G.SendData((ushort)LteCommand.MBUS_TCPIPA_TO_CPU_SET_SCADA_IP, s4G.BUFF, 2);
                }
                else
                {
                    s4G.BUFF[0] = (byte)2;
                    s4G.BUFF[1] = (byte)5;

                    Array.Copy(temp, 0, s4G.BUFF, 2, temp.Length);

                    s4G.BUFF[temp.Length + 2] = (byte)(';');
                    s4G.SendData((ushort)LteCommand.MBUS_TCPIPA_TO_CPU_SET_SCADA_IP, s4G.BUFF, 3 + temp.Length);
                }
                return;
            }

            if (true != CommonRes.Wrtie_10(MODBUS.Deceice, (byte)MODBUSCOMD.Wrtie_Holding_Register, 0x1D3, Length, (byte[])MODBUS.ucTxData, 1000))
            {
                ShowErrorTip("修改失败", 1000, true);
                return;
            }

            ShowSuccessTip("修改成功", 1000, true);
        }


        private void uiSymbolButton11_Click_1(object sender, EventArgs e)
        {
            ShowSuccessTip("ok", 1000, true);
            // Loads the local time into the picker with milliseconds set to zero; nothing is sent
            // to the device.
            uiDatetimePicker1.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, 0);
        }

        private void uiSymbolButton26_Click(object sender, EventArgs e)
        {
            if (GlobalData.ControlFlag_RS485)
            {
                // Reads three registers from 0x16B. The expected 11-byte reply is address,
                // function, byte count, six data bytes and a two-byte CRC, so the data begins at
                // index 3.
                if (false == CommonRes.Read_03(MODBUS.Deceice, (byte)MODBUSCOMD.Read_Holding_Register, 0x16B, 0x03)) return;

                if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 11, 1000) > 0)
                {
                    // Data bytes run from seconds at index 3 up to the year offset at index 8, the
                    // same order uiSymbolButton12_Click_1 writes. A stored 24 becomes 2024.
                    int year = 2000 + MODBUS.ucRxData[8];
                    int month = MODBUS.ucRxData[7];
                    int day = MODBUS.ucRxData[6];

                    // A zero or out-of-range month or day would make the DateTime constructor throw,
                    // so both fall back to 1.
                    if (month == 0 || month > 12 || day == 0 || day > DateTime.DaysInMonth(year, month))
                    {
                        month = 1;
                        day = 1;
                    }

                    int hour = MODBUS.ucRxData[5];
                    int minute = MODBUS.ucRxData[4];
                    int second = MODBUS.ucRxData[3];

                    // The same guard for the time fields: any out-of-range part resets the whole
                    // time to midnight rather than letting the constructor throw.
                    if (hour > 23 || minute > 59 || second > 59)
                    {
                        hour = 0;
                        minute = 0;
                        second = 0;
                    }
                    ShowSuccessTip("获取成功", 1000, true);
                    uiDatetimePicker1.Value = new DateTime(year, month, day, hour, minute, second);
                }
            }
            else
            {
                byte[] temp = { 0x02 };
                // On the 4G link, 0x02 asks for the date and time, while uiSymbolButton12_Click_1
                // uses 0x01 with the same command to set it.
                s4G.SendData((ushort)LteCommand.MBUS_TCPIPA_TO_CPU_REQ_DATE_TIME, temp, 1);
            }
        }

        private void uiSymbolButton12_Click_1(object sender, EventArgs e)
        {
            byte[] temp = new byte[6];

            temp[0] = (byte)(uiDatetimePicker1.Value.Second);
            temp[1] = (byte)(uiDatetimePicker1.Value.Minute);
            temp[2] = (byte)(uiDatetimePicker1.Value.Hour);
            temp[3] = (byte)(uiDatetimePicker1.Value.Day);
            temp[4] = (byte)(uiDatetimePicker1.Value.Month);
            // Only the year past 2000 is stored, e.g. 2024 becomes 24, which the read handler adds
            // back to 2000.
            temp[5] = (byte)(uiDatetimePicker1.Value.Year % 2000);

            if (GlobalData.ControlFlag_RS485)
            {
                // The six bytes fill three registers from 0x16B in the same layout the read
                // decodes.
                if (true != CommonRes.Wrtie_10(MODBUS.Deceice, (byte)MODBUSCOMD.Wrtie_Holding_Register, 0x16B, 0x03, temp, 1000))
                {
                    ShowErrorTip("修改失败", 1000, true);
                }
                else ShowSuccessTip("修改成功", 1000, true);
            }
            else
            {
                s4G.BUFF[0] = 0x01;
                // Builds frame {0x01, second, minute, hour, day, month, year offset}, 7 bytes in
                // all.
                Array.Copy(temp, 0, s4G.BUFF, 1, temp.Length);
				s4G.SendData((ushort)LteCommand.MBUS_TCPIPA_TO_CPU_REQ_DATE_TIME, s4G.BUFF, 7);
            }
        }

        private void uiSymbolButton31_Click(object sender, EventArgs e)
        {
            if (GlobalData.ControlFlag_RS485)
            {
                // One register at 0x16E. The 7-byte reply is address, function, byte count, two
                // data bytes and CRC.
                if (false == CommonRes.Read_03(MODBUS.Deceice, (byte)MODBUSCOMD.Read_Holding_Register, 0x16E, 0x01)) return;

                if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7, 1000) > 0)
                {
                    uiIntegerUpDown4.Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                }
            }
            else
            {
                // For this command, 0x01 requests the value, and uiSymbolButton30_Click uses 0x02
                // to set it.
                s4G.BUFF[0] = 0x01;
				s4G.SendData((ushort)LteCommand.MBUS_TCPIPA_TO_CPU_REQ_TX_TIME, s4G.BUFF, 1);
            }
        }

        private void uiSymbolButton30_Click(object sender, EventArgs e)
        {

            if (GlobalData.ControlFlag_RS485)
            {
                // High byte first, matching Modbus register byte order.
                MODBUS.ucTxData[0] = (byte)((uiIntegerUpDown4.Value >> 8) & 0xFF);
                MODBUS.ucTxData[1] = (byte)(uiIntegerUpDown4.Value & 0xFF);

                if (true != CommonRes.Wrtie_10(MODBUS.Deceice, (byte)MODBUSCOMD.Wrtie_Holding_Register, 0x16E, 0x01, MODBUS.ucTxData, 1000))
                {
                    ShowErrorTip("修改失败", 1000, true);
                    return;
                }
                ShowSuccessTip("修改成功", 1000, true);
            }
			else
			{
				s4G.BUFF[0] = 0x02;
				// The 4G frame carries the same high-then-low bytes after the 0x02 write marker, 3
				// bytes in all.
				s4G.BUFF[1] = (byte)((uiIntegerUpDown4.Value >> 8) & 0xFF);
				s4G.BUFF[2] = (byte)(uiIntegerUpDown4.Value & 0xFF);
				s4G.SendData((ushort)LteCommand.MBUS_TCPIPA_TO_CPU_REQ_TX_TIME, s4G.BUFF, 3);
			}
		}

        private void uiSymbolButton32_Click(object sender, EventArgs e)
        {
            // Register 0x07 is read over Modbus whatever the link flag says, with a shorter 500 ms
            // reply wait.
            if (false == CommonRes.Read_03(MODBUS.Deceice, (byte)MODBUSCOMD.Read_Holding_Register, 0x07, 0x01))
            {
                return;
            }


            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7, 500) > 0)
            {
                uiIntegerUpDown6.Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
            }

        }

        private void uiSymbolButton33_Click(object sender, EventArgs e)
        {
            // Zero is rejected before anything is sent.
            if (uiIntegerUpDown6.Value == 0)
            {
                ShowErrorTip("数据错误", 1000, true);
                return;
            }
            // The value is packed into ucRxData from offset 0, and that buffer is what Wrtie_10
            // sends to register 0x0007.
            MODBUS.U16T0Array((UInt16)uiIntegerUpDown6.Value, MODBUS.ucRxData, 0);
            if (true != CommonRes.Wrtie_10(MODBUS.Deceice, (byte)MODBUSCOMD.Wrtie_Holding_Register, 0x0007, 0x01, MODBUS.ucRxData, 1000))
            {
                ShowErrorTip("修改失败", 1000, true);
            }
            else ShowSuccessTip("修改成功", 1000, true);
        }


        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container when disposing from code, then lets the
            // base page release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
