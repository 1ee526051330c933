/*
 * Reads and writes device settings from a settings page over one of two links, chosen per click by
 * GlobalData.ControlFlag_RS485. When that flag is set, handlers use Modbus holding-register reads
 * (Read_03, then UART_ModbbusReceive) and writes (Wrtie_10) through the shared MODBUS.ucTxData and
 * MODBUS.ucRxData buffers. When it is clear, each handler builds a payload in s4G.BUFF and passes
 * it to s4G.SendData with an LteCommand code. On that path the read buttons only send a request
 * and update no control in these handlers. Each handler overwrites the shared buffers before
 * sending, so no call order between handlers is needed.
 */
using System;
using System.Windows.Forms;
using CYSAVO;
using FCommon1;
using Sunny.UI.ClassA;

namespace Sunny.UI.Demo
{
    /// <summary>
    /// 设置
    /// </summary>
    public partial class LANTEDEX339_3T : UIPage
    {
        private void uiSymbolButton13_Click_1(object sender, EventArgs e)
        {
            byte[] txdata = MODBUS.StringToByte(uiTextBox2.Text);
            // Rounds the byte count up to whole 16-bit registers: 5 bytes gives 2 + 1 = 3 words, 4
            // bytes gives 2, and empty text gives 0.
            ushort _wordCount = (ushort)((txdata.Length / 2) + (txdata.Length % 2 == 0 ? 0 : 1));       //写入通讯数据数量
            Array.Copy(txdata, 0, MODBUS.ucTxData, 0, txdata.Length);
            // Puts a zero straight after the text; for an odd length, such as 5 bytes, this zero
            // is the sixth byte, which completes the third register counted above.
            MODBUS.ucTxData[txdata.Length] = 0;
            //串口指令发送
            if (GlobalData.ControlFlag_RS485)
            {
                // Writes _wordCount registers starting at 0x01a1; the other two text handlers use
                // the same steps with 0x01ba and 0x01d3, each 0x19 (25) registers further on.
                if (!CommonRes.Wrtie_10(MODBUS.Deceice, (byte)MODBUSCOMD.Wrtie_Holding_Register, 0x01a1, _wordCount, MODBUS.ucTxData, 1000))
                {
                    ShowErrorTip("修改失败");
                }
                else
                {
                    ShowSuccessTip("修改成功");
                }
            }
            else
            {
                if (_wordCount == 0)   //无数据可删除 
                {
                    // A leading 0x03 selects the empty form and the second byte selects the entry:
                    // 0x03 here, 0x04 and 0x05 in the next two handlers.
                    s4G.BUFF[0] = 0x03;
                    s4G.BUFF[1] = 0x03;
                    s4G.SendData((ushort)LteCommand.MBUS_TCPIPA_TO_CPU_SET_SCADA_IP, s4G.BUFF, 2);
                }
                else                   //有数据要保存
                {
                    // The frame is [0x02, entry, text bytes, 0x3b]; with 4 text bytes that is 7
                    // bytes, and 0x3b lands at index 6, which is why the length passed is
                    // txdata.Length + 3.
                    s4G.BUFF[0] = 0x02;
                    s4G.BUFF[1] = 0x03;
                    Array.Copy(txdata, 0, s4G.BUFF, 2, txdata.Length);
                    s4G.BUFF[txdata.Length + 2] = 0x3b;
                    s4G.SendData((ushort)LteCommand.MBUS_TCPIPA_TO_CPU_SET_SCADA_IP, s4G.BUFF, txdata.Length + 3);
                }
            }
        }

        /// <summary>
        /// Same steps as the previous handler, taking uiTextBox3 into register 0x01ba and using
        /// entry byte 0x04 on the 4G path.
        /// </summary>
        private void uiSymbolButton5_Click_1(object sender, EventArgs e)
        {
            byte[] txdata = MODBUS.StringToByte(uiTextBox3.Text);
            ushort _wordCount = (ushort)((txdata.Length / 2) + (txdata.Length % 2 == 0 ? 0 : 1));       //写入通讯数据数量
            Array.Copy(txdata, 0, MODBUS.ucTxData, 0, txdata.Length);
            MODBUS.ucTxData[txdata.Length] = 0;
            //串口指令发送
            if (GlobalData.ControlFlag_RS485)
            {
                if (!CommonRes.Wrtie_10(MODBUS.Deceice, (byte)MODBUSCOMD.Wrtie_Holding_Register, 0x01ba, _wordCount, MODBUS.ucTxData, 1000))
                {
                    ShowErrorTip("修改失败");
                }
                else
                {
                    ShowSuccessTip("修改成功");
                }
            }
            else
            {
                if (_wordCount == 0)   //无数据可删除 
                {
                    s4G.BUFF[0] = 0x03;
                    s4G.BUFF[1] = 0x04;
                    s4G.SendData((ushort)LteCommand.MBUS_TCPIPA_TO_CPU_SET_SCADA_IP, s4G.BUFF, 2);
                }
                else                   //有数据要保存
                {
                    s4G.BUFF[0] = 0x02;
                    s4G.BUFF[1] = 0x04;
                    Array.Copy(txdata, 0, s4G.BUFF, 2, txdata.Length);
                    s4G.BUFF[txdata.Length + 2] = 0x3b;
                    s4G.SendData((ushort)LteCommand.MBUS_TCPIPA_TO_CPU_SET_SCADA_IP, s4G.BUFF, txdata.Length + 3);
                }
            }
        }

        /// <summary>
        /// Same steps again, taking uiTextBox4 into register 0x01d3 and using entry byte 0x05 on
        /// the 4G path.
        /// </summary>
        private void uiSymbolButton4_Click_1(object sender, EventArgs e)
        {
            byte[] txdata = MODBUS.StringToByte(uiTextBox4.Text);
            ushort _wordCount = (ushort)((txdata.Length / 2) + (txdata.Length % 2 == 0 ? 0 : 1));       //写入通讯数据数量
            Array.Copy(txdata, 0, MODBUS.ucTxData, 0, txdata.Length);
            MODBUS.ucTxData[txdata.Length] = 0;
            //串口指令发送
            if (GlobalData.ControlFlag_RS485)
            {
                if (!CommonRes.Wrtie_10(MODBUS.Deceice, (byte)MODBUSCOMD.Wrtie_Holding_Register, 0x01d3, _wordCount, MODBUS.ucTxData, 1000))
                {
                    ShowErrorTip("修改失败");
                }
                else
                {
                    ShowSuccessTip("修改成功");
                }
            }
            else
            {
                if (_wordCount == 0)   //无数据可删除 
                {
                    s4G.BUFF[0] = 0x03;
                    s4G.BUFF[1] = 0x05;
                    s4G.SendData((ushort)LteCommand.MBUS_TCPIPA_TO_CPU_SET_SCADA_IP, s4G.BUFF, 2);
                }
                else                   //有数据要保存
                {
                    s4G.BUFF[0] = 0x02;
                    s4G.BUFF[1] = 0x05;
                    Array.Copy(txdata, 0, s4G.BUFF, 2, txdata.Length);
                    s4G.BUFF[txdata.Length + 2] = 0x3b;
                    s4G.SendData((ushort)LteCommand.MBUS_TCPIPA_TO_CPU_SET_SCADA_IP, s4G.BUFF, txdata.Length + 3);
                }
            }
        }

        private void uiSymbolButton11_Click_1(object sender, EventArgs e)
        {
            ShowSuccessTip("ok");
            // Rebuilds the current time from its parts so the picker gets whole seconds and no
            // milliseconds.
            uiDatetimePicker1.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
        }

        private void uiSymbolButton26_Click(object sender, EventArgs e)
        {
            if (GlobalData.ControlFlag_RS485)
            {
                // Requests 3 registers (6 bytes) from 0x16B; if the request fails the handler
                // leaves the picker untouched.
                if (!CommonRes.Read_03(MODBUS.Deceice, (byte)MODBUSCOMD.Read_Holding_Register, 0x16B, 0x03))
                {
                    return;
                }
                else
                {
                    // 11 bytes is a Modbus RTU reply for 3 registers: address, function, byte
                    // count, 6 data bytes and a 2-byte CRC. The data therefore sits at indexes 3
                    // to 8, in the same second-to-year order that uiSymbolButton12_Click_1 writes.
                    if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 11, 1000) > 0)
                    {
                        // The device keeps the year as an offset from 2000, so a byte of 24 gives
                        // 2024.
                        int _year = 2000 + MODBUS.ucRxData[8];
                        int _month = MODBUS.ucRxData[7];
                        int _day = MODBUS.ucRxData[6];
                        // A month or day out of range would make the DateTime constructor throw, so
                        // either being out of range resets the date to 1 January.
                        if (_month == 0 || _month > 12 || _day == 0 || _day > DateTime.DaysInMonth(_year, _month))
                        {
                            _month = 1;
                            _day = 1;
                        }
                        int _hour = MODBUS.ucRxData[5];
                        int _minute = MODBUS.ucRxData[4];
                        int _second = MODBUS.ucRxData[3];
                        // Any one field out of range resets all three to midnight, so an hour byte
                        // of 25 with valid minutes still shows 00:00:00.
                        if (!(_hour >= 0 && _hour <= 23) || !(_minute >= 0 && _minute <= 59) || !(_second >= 0 && _second <= 59))
                        {
                            _hour = 0;
                            _minute = 0;
                            _second = 0;
                        }
                        ShowSuccessTip("获取成功");
                        uiDatetimePicker1.Value = new DateTime(_year, _month, _day, _hour, _minute, _second);
                    }
                }
            }
            else
            {
                byte[] bf = new byte[2];
                bf[0] = 0x02;
                // Only the first byte (0x02) is sent; for this command it asks for the date and
                // time, while 0x01 carries a new value.
                s4G.SendData((ushort)LteCommand.MBUS_TCPIPA_TO_CPU_REQ_DATE_TIME, bf, 1);
            }
        }

        private void uiSymbolButton12_Click_1(object sender, EventArgs e)
        {

            // Packs second, minute, hour, day, month and two-digit year, matching the byte order
            // read back at 0x16B.
            byte[] _txdata = new byte[6];
            _txdata[0] = (byte)uiDatetimePicker1.Value.Second;
            _txdata[1] = (byte)uiDatetimePicker1.Value.Minute;
            _txdata[2] = (byte)uiDatetimePicker1.Value.Hour;
            _txdata[3] = (byte)uiDatetimePicker1.Value.Day;
            _txdata[4] = (byte)uiDatetimePicker1.Value.Month;
            // Keeps only the years past 2000, so 2024 is sent as 24.
            _txdata[5] = (byte)(uiDatetimePicker1.Value.Year % 2000);
            if (GlobalData.ControlFlag_RS485)
            {
                if (!CommonRes.Wrtie_10(MODBUS.Deceice, (byte)MODBUSCOMD.Wrtie_Holding_Register, 0x16B, 0x03, _txdata, 1000))
                {
                    ShowErrorTip("修改失败");
                }
                else
                {
                    ShowSuccessTip("修改成功");
                }
            }
            else
            {
                s4G.BUFF[0] = 0x01;
                Array.Copy(_txdata, 0, s4G.BUFF, 1, _txdata.Length);
                s4G.SendData((ushort)LteCommand.MBUS_TCPIPA_TO_CPU_REQ_DATE_TIME, s4G.BUFF, 7);
            }

        }

        private void uiSymbolButton31_Click(object sender, EventArgs e)
        {
            if (GlobalData.ControlFlag_RS485)
            {
                if (!CommonRes.Read_03(MODBUS.Deceice, (byte)MODBUSCOMD.Read_Holding_Register, 0x16E, 0x01))
                {
                    return;
                }
                else
                {
                    // 7 bytes is the reply for one register: 3 header bytes, 2 data bytes at index
                    // 3 and a 2-byte CRC.
                    if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7, 1000) > 0)
                    {
                        uiIntegerUpDown4.Value = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                    }
                }
            }
            else
            {
                // 0x01 asks for the value here, the reverse of the date command, where 0x01 means
                // set.
                s4G.BUFF[0] = 0x01;
                s4G.SendData((ushort)LteCommand.MBUS_TCPIPA_TO_CPU_REQ_TX_TIME, s4G.BUFF, 1);
            }
        }

        private void uiSymbolButton30_Click(object sender, EventArgs e)
        {
            if (GlobalData.ControlFlag_RS485)
            {
                // The value goes high byte first, as Modbus registers are big-endian; 300 becomes
                // 0x01, 0x2C.
                MODBUS.ucTxData[0] = (byte)((uiIntegerUpDown4.Value >> 8) & 0xff);
                MODBUS.ucTxData[1] = (byte)(uiIntegerUpDown4.Value & 0xff);
                if (!CommonRes.Wrtie_10(MODBUS.Deceice, (byte)MODBUSCOMD.Wrtie_Holding_Register, 0x16E, 0x01, MODBUS.ucTxData, 1000))
                {
                    ShowErrorTip("修改失败");
                }
                else
                {
                    ShowSuccessTip("修改成功");
                }
            }
            else
            {
                // The frame is 0x02 (set), then the same two big-endian bytes, 3 bytes in all.
                s4G.BUFF[0] = 0x02;
                s4G.BUFF[1] = (byte)((uiIntegerUpDown4.Value >> 8) & 0xff);
                s4G.BUFF[2] = (byte)(uiIntegerUpDown4.Value & 0xff);
                s4G.SendData((ushort)LteCommand.MBUS_TCPIPA_TO_CPU_REQ_TX_TIME, s4G.BUFF, 3);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not on the finalizer
            // path, where other managed objects may already be gone.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
