/*
 * Reads and sets a device clock over Modbus, and zeroes two device register groups, from button
 * handlers on this page. The clock is six bytes, second through year, starting at register 288.
 * Reading adds CacheIndex to the year byte and writing stores the year modulo CacheIndex, so the
 * two clock handlers mirror each other. Each write handler reports its outcome with a success or
 * error tip.
 */
using System;
using Sunny.UI;
using Sunny.UI.ClassA;
using FCommon1;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX1059 : UIPage
    {
        private void uiSymbolButton12_Click_1(object sender, EventArgs e)
        {
            // Requests three registers (six data bytes) starting at 288; if the request fails, the
            // picker is left unchanged.
            if (!CommonRes.Read_03(MODBUS.Deceice, 3, 288, 3)) return;
            // An 11-byte reply follows the Modbus RTU layout: address, function and byte count,
            // then six data bytes and two CRC bytes, so data starts at index 3.
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 11, 1000) > 0)
            {
                int year = CacheIndex + MODBUS.ucRxData[8];
                int month = MODBUS.ucRxData[7];
                int day = MODBUS.ucRxData[6];
                // A zero or out-of-range month or day would make the DateTime constructor throw, so
                // both fall back to January 1.
                if (month == 0 || month > 12 || day == 0 || day > DateTime.DaysInMonth(year, month))
                {
                    month = 1;
                    day = 1;
                }
                int hour = MODBUS.ucRxData[5];
                int minute = MODBUS.ucRxData[4];
                int second = MODBUS.ucRxData[3];
                // If any time field is out of range, the whole time resets to midnight, not just
                // that field.
                if (hour > 23 || minute > 59 || second > 59)
                {
                    hour = 0;
                    minute = 0;
                    second = 0;
                }
                ShowSuccessTip("获取成功", 1000);
                this.uiDatetimePicker1.Value = new DateTime(year, month, day, hour, minute, second);
            }
        }

        private void uiSymbolButton11_Click_1(object sender, EventArgs e)
        {
            // The byte order matches the read path's reply indices 3 to 8, second first.
            byte[] data = new byte[6];
            data[0] = (byte)this.uiDatetimePicker1.Value.Second;
            data[1] = (byte)this.uiDatetimePicker1.Value.Minute;
            data[2] = (byte)this.uiDatetimePicker1.Value.Hour;
            data[3] = (byte)this.uiDatetimePicker1.Value.Day;
            data[4] = (byte)this.uiDatetimePicker1.Value.Month;
            data[5] = (byte)(this.uiDatetimePicker1.Value.Year % CacheIndex);
            if (!CommonRes.Wrtie_10(MODBUS.Deceice, 0x10, 288, 3, data, 1000)) ShowErrorTip("修改失败", 1000);
            else ShowSuccessTip("修改成功", 1000);

        }

        private void uiSymbolButton2_Click_1(object sender, EventArgs e)
        {
            // Clearing the buffer means the single register 11 is written as zero.
            Array.Clear(MODBUS.ucTxData, 0, 10);
            if (!CommonRes.Wrtie_10(MODBUS.Deceice, 0x10, 11, 1, MODBUS.ucTxData, CacheIndex)) ShowErrorTip("修改失败", 1000);
            else ShowSuccessTip("修改成功", 1000); 
        }

        private void DeceiveMessageList_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void uiSymbolButton9_Click(object sender, EventArgs e)
        {
            Array.Clear(MODBUS.ucTxData, 0, 10);
            // Works like the handler above, but writes two zeroed registers starting at 12.
            if (!CommonRes.Wrtie_10(MODBUS.Deceice, 0x10, 12, 2, MODBUS.ucTxData, CacheIndex)) ShowErrorTip("修改失败", 1000);
            else ShowSuccessTip("修改成功", 1000);
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
