/*
 * Sends the contents of four text boxes to a device, each to its own block of registers. Each
 * handler turns its text into bytes with MODBUS.StringToByte and stages them in the shared
 * MODBUS.ucTxData buffer. It then sends them one of two ways, chosen by
 * GlobalData.ControlFlag_RS485: a function-16 register write over RS485, or a framed packet
 * through s4G with command 0x1004. The four handlers differ only in their text box, their register
 * address and their frame tag. Two smaller handlers set the date picker to the current time and
 * write zeros to registers 12–13.
 */
using System;
using Sunny.UI.ClassA;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX1039_1 : UIPage
    {
        private void uiSymbolButton3_Click(object sender, EventArgs e)
        {
            var BUFF = MODBUS.StringToByte(uiTextBox1.Text); // 发送数据缓冲区
            // Number of 16-bit registers needed, rounded up for an odd byte count: 5 bytes give 2
            // + 1 = 3, and empty text gives 0.
            ushort SEG = (ushort)(BUFF.Length / 2 + (BUFF.Length % 2 == 0 ? 0 : 1));

            // 数组复制
            Array.Copy(BUFF, 0, MODBUS.ucTxData, 0, BUFF.Length);
            // Zeroes the byte just past the data, which ucTxData must have room for. With an odd
            // length it fills the unused half of the last counted register: 5 bytes use 3
            // registers (6 bytes), so index 5 is set to 0.
            MODBUS.ucTxData[BUFF.Length] = 0;

            // 发送数据
            bool AckStatus;
            if (GlobalData.ControlFlag_RS485)
            {
                // Writes SEG registers starting at 0x401, with a 1000 timeout. The other three
                // handlers use addresses 0x19 (25) registers apart: 0x41A, 0x433 and 0x44C.
                AckStatus = FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x401, SEG, MODBUS.ucTxData, 1000);
                if (AckStatus == false)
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
                // Empty text sends a 2-byte frame whose first byte is 3 and carries no payload.
                // Non-empty text gets first byte 2.
                if (SEG == 0)
                {
                    s4G.BUFF[0] = 3;
                    // The second byte differs per handler (2, 3, 4, 5) and is the only thing that
                    // separates their 4G frames.
                    s4G.BUFF[1] = 2;
                    s4G.SendData(0x1004, s4G.BUFF, 2);
                }
                else
                {
                    s4G.BUFF[0] = 2;
                    s4G.BUFF[1] = 2;
                    // The payload starts after the two header bytes. A ';' closes it, so the frame
                    // length is the data length plus 3, and s4G.BUFF must hold that many bytes.
                    Array.Copy(BUFF, 0, s4G.BUFF, 2, BUFF.Length);
                    s4G.BUFF[BUFF.Length + 2] = (byte)';';
                    s4G.SendData(0x1004, s4G.BUFF, BUFF.Length + 3);
                }
            }
        }

        private void uiSymbolButton4_Click(object sender, EventArgs e)
        {
            var BUFF = MODBUS.StringToByte(uiTextBox2.Text); // 发送数据缓冲区
            // Same flow as the handler above, but for uiTextBox2, register 0x41A and frame tag 3.
            ushort SEG = (ushort)(BUFF.Length / 2 + (BUFF.Length % 2 == 0 ? 0 : 1));

            // 数组复制
            Array.Copy(BUFF, 0, MODBUS.ucTxData, 0, BUFF.Length);
            MODBUS.ucTxData[BUFF.Length] = 0;

            // 发送数据
            bool AckStatus;
            if (GlobalData.ControlFlag_RS485)
            {
                AckStatus = FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x41A, SEG, MODBUS.ucTxData, 1000);
                if (AckStatus == false)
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
                if (SEG == 0)
                {
                    s4G.BUFF[0] = 3;
                    s4G.BUFF[1] = 3;
                    s4G.SendData(0x1004, s4G.BUFF, 2);
                }
                else
                {
                    s4G.BUFF[0] = 2;
                    s4G.BUFF[1] = 3;
                    Array.Copy(BUFF, 0, s4G.BUFF, 2, BUFF.Length);
                    s4G.BUFF[BUFF.Length + 2] = (byte)';';
                    s4G.SendData(0x1004, s4G.BUFF, BUFF.Length + 3);
                }
            }
        }

        private void uiSymbolButton5_Click(object sender, EventArgs e)
        {
            var BUFF = MODBUS.StringToByte(uiTextBox3.Text); // 发送数据缓冲区
            // Same flow again, for uiTextBox3, register 0x433 and frame tag 4.
            ushort SEG = (ushort)(BUFF.Length / 2 + (BUFF.Length % 2 == 0 ? 0 : 1));

            // 数组复制
            Array.Copy(BUFF, 0, MODBUS.ucTxData, 0, BUFF.Length);
            MODBUS.ucTxData[BUFF.Length] = 0;

            // 发送数据
            bool AckStatus;
            if (GlobalData.ControlFlag_RS485)
            {
                AckStatus = FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x433, SEG, MODBUS.ucTxData, 1000);
                if (AckStatus == false)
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
                if (SEG == 0)
                {
                    s4G.BUFF[0] = 3;
                    s4G.BUFF[1] = 4;
                    s4G.SendData(0x1004, s4G.BUFF, 2);
                }
                else
                {
                    s4G.BUFF[0] = 2;
                    s4G.BUFF[1] = 4;
                    Array.Copy(BUFF, 0, s4G.BUFF, 2, BUFF.Length);
                    s4G.BUFF[BUFF.Length + 2] = (byte)';';
                    s4G.SendData(0x1004, s4G.BUFF, BUFF.Length + 3);
                }
            }
        }

        private void uiSymbolButton6_Click(object sender, EventArgs e)
        {
            var BUFF = MODBUS.StringToByte(uiTextBox4.Text); // 发送数据缓冲区
            // Same flow again, for uiTextBox4, register 0x44C and frame tag 5.
            ushort SEG = (ushort)(BUFF.Length / 2 + (BUFF.Length % 2 == 0 ? 0 : 1));

            // 数组复制
            Array.Copy(BUFF, 0, MODBUS.ucTxData, 0, BUFF.Length);
            MODBUS.ucTxData[BUFF.Length] = 0;

            // 发送数据
            bool AckStatus;
            if (GlobalData.ControlFlag_RS485)
            {
                AckStatus = FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x44C, SEG, MODBUS.ucTxData, 1000);
                if (AckStatus == false)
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
                if (SEG == 0)
                {
                    s4G.BUFF[0] = 3;
                    s4G.BUFF[1] = 5;
                    s4G.SendData(0x1004, s4G.BUFF, 2);
                }
                else
                {
                    s4G.BUFF[0] = 2;
                    s4G.BUFF[1] = 5;
                    Array.Copy(BUFF, 0, s4G.BUFF, 2, BUFF.Length);
                    s4G.BUFF[BUFF.Length + 2] = (byte)';';
                    s4G.SendData(0x1004, s4G.BUFF, BUFF.Length + 3);
                }
            }
        }

        private void uiSymbolButton13_Click_1(object sender, EventArgs e)
        {
            ShowSuccessTip("ok");
            // Rebuilds the current time with milliseconds set to 0, so the picker holds whole
            // seconds only.
            uiDatetimePicker1.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, 000);

        }

        private void uiSymbolButton18_Click_1(object sender, EventArgs e)
        {
            // Zeroes the first 200 bytes of the shared buffer, which clears any data left by the
            // text handlers.
            Array.Clear(MODBUS.ucTxData, 0, 200);
            // Writes 2 registers (4 zero bytes) at address 12. This goes over RS485 only, whatever
            // the ControlFlag_RS485 setting.
            if (FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16, 12, 2, MODBUS.ucTxData, 1000) == false)
            {
                ShowErrorTip("修改失败");
            }
            else ShowSuccessTip("修改成功");
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components are released only on an explicit dispose, not during
            // finalization. Base cleanup then always runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
