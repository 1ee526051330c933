using System;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX1064 : UIPage
    {
        private void uiSwitch6_ValueChanged(object sender, bool value)
        {
            if (Switchi[5] == true)
            {
                Switchi[5] = false;
            }
            else
            {
                Switchi[5] = false;
                Sunny.UI.ClassA.MODBUS.ucTxData[0] = 0;
                Sunny.UI.ClassA.MODBUS.ucTxData[1] = (byte)(value == true ? 0x01 : 0x02);
                if (FCommon1.CommonRes.Wrtie_10(Sunny.UI.ClassA.MODBUS.Deceice, 0x10, 0x0105, 0x1, Sunny.UI.ClassA.MODBUS.ucTxData, 1000) == false)
                {
                    ShowErrorTip(uiSwitch6.InActiveText + "继电器失败", 1000);
                }
                else ShowSuccessTip(uiSwitch6.InActiveText + "继电器成功", 1000);
            }
        }

        private void uiSwitch7_ValueChanged(object sender, bool value)
        {
            if (Switchi[6] == true)
            {
                Switchi[6] = false;
            }
            else
            {
                Switchi[6] = false;
                Sunny.UI.ClassA.MODBUS.ucTxData[0] = 0;
                Sunny.UI.ClassA.MODBUS.ucTxData[1] = (byte)(value == true ? 0x01 : 0x02);
                if (FCommon1.CommonRes.Wrtie_10(Sunny.UI.ClassA.MODBUS.Deceice, 0x10, 0x0106, 0x1, Sunny.UI.ClassA.MODBUS.ucTxData, 1000) == false)
                {
                    ShowErrorTip(uiSwitch7.InActiveText + "继电器失败", 1000);
                }
                else ShowSuccessTip(uiSwitch7.InActiveText + "继电器成功", 1000);
            }
        }

        private void uiSwitch8_ValueChanged(object sender, bool value)
        {
            if (Switchi[7] == true)
            {
                Switchi[7] = false;
            }
            else
            {
                Switchi[7] = false;
                Sunny.UI.ClassA.MODBUS.ucTxData[0] = 0;
                Sunny.UI.ClassA.MODBUS.ucTxData[1] = (byte)(value == true ? 0x01 : 0x02);
                if (FCommon1.CommonRes.Wrtie_10(Sunny.UI.ClassA.MODBUS.Deceice, 0x10, 0x0107, 0x1, Sunny.UI.ClassA.MODBUS.ucTxData, 1000) == false)
                {
                    ShowErrorTip(uiSwitch8.InActiveText + "继电器失败", 1000);
                }
                else ShowSuccessTip(uiSwitch8.InActiveText + "继电器成功", 1000);
            }
        }

        private void uiSwitch9_ValueChanged(object sender, bool value)
        {
            if (Switchi[8] == true)
            {
                Switchi[8] = false;
            }
            else
            {
                Switchi[8] = false;
                Sunny.UI.ClassA.MODBUS.ucTxData[0] = 0;
                Sunny.UI.ClassA.MODBUS.ucTxData[1] = (byte)(value == true ? 0x01 : 0x02);
                if (FCommon1.CommonRes.Wrtie_10(Sunny.UI.ClassA.MODBUS.Deceice, 0x10, 0x0108, 0x1, Sunny.UI.ClassA.MODBUS.ucTxData, 1000) == false)
                {
                    ShowErrorTip(uiSwitch9.InActiveText + "继电器失败", 1000);
                }
                else ShowSuccessTip(uiSwitch9.InActiveText + "继电器成功", 1000);
            }
        }

        private void uiSwitch10_ValueChanged(object sender, bool value)
        {
            if (Switchi[9] == true)
            {
                Switchi[9] = false;
            }
            else
            {
                Switchi[9] = false;
                Sunny.UI.ClassA.MODBUS.ucTxData[0] = 0;
                Sunny.UI.ClassA.MODBUS.ucTxData[1] = (byte)(value == true ? 0x01 : 0x02);
                if (FCommon1.CommonRes.Wrtie_10(Sunny.UI.ClassA.MODBUS.Deceice, 0x10, 0x0109, 0x1, Sunny.UI.ClassA.MODBUS.ucTxData, 1000) == false)
                {
                    ShowErrorTip(uiSwitch10.InActiveText + "继电器失败", 1000);
                }
                else ShowSuccessTip(uiSwitch10.InActiveText + "继电器成功", 1000);
            }
        }

        private void uiSwitch11_ValueChanged(object sender, bool value)
        {
            if (Switchi[10] == true)
            {
                Switchi[10] = false;
            }
            else
            {
                Switchi[10] = false;
                Sunny.UI.ClassA.MODBUS.ucTxData[0] = 0;
                Sunny.UI.ClassA.MODBUS.ucTxData[1] = (byte)(value == true ? 0x01 : 0x02);
                if (FCommon1.CommonRes.Wrtie_10(Sunny.UI.ClassA.MODBUS.Deceice, 0x10, 0x010A, 0x1, Sunny.UI.ClassA.MODBUS.ucTxData, 1000) == false)
                {
                    ShowErrorTip(uiSwitch11.InActiveText + "继电器失败", 1000);
                }
                else ShowSuccessTip(uiSwitch11.InActiveText + "继电器成功", 1000);
            }
        }

        private void uiSwitch12_ValueChanged(object sender, bool value)
        {
            if (Switchi[11] == true)
            {
                Switchi[11] = false;
            }
            else
            {
                Switchi[11] = false;
                Sunny.UI.ClassA.MODBUS.ucTxData[0] = 0;
                Sunny.UI.ClassA.MODBUS.ucTxData[1] = (byte)(value == true ? 0x01 : 0x02);
                if (FCommon1.CommonRes.Wrtie_10(Sunny.UI.ClassA.MODBUS.Deceice, 0x10, 0x010B, 0x1, Sunny.UI.ClassA.MODBUS.ucTxData, 1000) == false)
                {
                    ShowErrorTip(uiSwitch12.InActiveText + "继电器失败", 1000);
                }
                else ShowSuccessTip(uiSwitch12.InActiveText + "继电器成功", 1000);
            }
        }

        private void uiSymbolButton5_Click(object sender, EventArgs e)
        {
            if (FCommon1.CommonRes.Read_03(Sunny.UI.ClassA.MODBUS.Deceice, 0x03, 0x0100, 0xc) == false)
            {

            }
            else
            {
                if (FCommon1.CommonRes.UART_ModbbusReceive(Sunny.UI.ClassA.MODBUS.ucRxData, 29, 1000) > 0)
                {
                    var r = Sunny.UI.ClassA.MODBUS.ArrayToUInt16(Sunny.UI.ClassA.MODBUS.ucRxData, 3);
                    var s = r == 1 ? true : false;
                    if (uiSwitch3.Active != s)
                    {
                        Switchi[0] = true;
                        uiSwitch3.Active = s;
                    }
                    r = Sunny.UI.ClassA.MODBUS.ArrayToUInt16(Sunny.UI.ClassA.MODBUS.ucRxData, 5);
                    s = r == 1 ? true : false;
                    if (uiSwitch1.Active != s)
                    {
                        Switchi[1] = true;
                        uiSwitch1.Active = s;
                    }

                    r = Sunny.UI.ClassA.MODBUS.ArrayToUInt16(Sunny.UI.ClassA.MODBUS.ucRxData, 7);
                    s = r == 1 ? true : false;
                    if (uiSwitch2.Active != s)
                    {
                        Switchi[2] = true;
                        uiSwitch2.Active = s;
                    }

                    r = Sunny.UI.ClassA.MODBUS.ArrayToUInt16(Sunny.UI.ClassA.MODBUS.ucRxData, 9);
                    s = r == 1 ? true : false;
                    if (uiSwitch4.Active != s)
                    {
                        Switchi[3] = true;
                        uiSwitch4.Active = s;
                    }

                    r = Sunny.UI.ClassA.MODBUS.ArrayToUInt16(Sunny.UI.ClassA.MODBUS.ucRxData, 11);
                    s = r == 1 ? true : false;
                    if (uiSwitch5.Active != s)
                    {
                        Switchi[4] = true;
                        uiSwitch5.Active = s;
                    }

                    r = Sunny.UI.ClassA.MODBUS.ArrayToUInt16(Sunny.UI.ClassA.MODBUS.ucRxData, 13);
                    s = r == 1 ? true : false;
                    if (uiSwitch6.Active != s)
                    {
                        Switchi[5] = true;
                        uiSwitch6.Active = s;
                    }
                    r = Sunny.UI.ClassA.MODBUS.ArrayToUInt16(Sunny.UI.ClassA.MODBUS.ucRxData, 15);
                    s = r == 1 ? true : false;
                    if (uiSwitch7.Active != s)
                    {
                        Switchi[6] = true;
                        uiSwitch7.Active = s;
                    }

                    r = Sunny.UI.ClassA.MODBUS.ArrayToUInt16(Sunny.UI.ClassA.MODBUS.ucRxData, 17);
                    s = r == 1 ? true : false;
                    if (uiSwitch8.Active != s)
                    {
                        Switchi[7] = true;
                        uiSwitch8.Active = s;
                    }

                    r = Sunny.UI.ClassA.MODBUS.ArrayToUInt16(Sunny.UI.ClassA.MODBUS.ucRxData, 19);
                    s = r == 1 ? true : false;
                    if (uiSwitch9.Active != s)
                    {
                        Switchi[8] = true;
                        uiSwitch9.Active = s;
                    }
                    r = Sunny.UI.ClassA.MODBUS.ArrayToUInt16(Sunny.UI.ClassA.MODBUS.ucRxData, 21);
                    s = r == 1 ? true : false;
                    if (uiSwitch10.Active != s)
                    {
                        Switchi[9] = true;
                        uiSwitch10.Active = s;
                    }

                    r = Sunny.UI.ClassA.MODBUS.ArrayToUInt16(Sunny.UI.ClassA.MODBUS.ucRxData, 23);
                    s = r == 1 ? true : false;
                    if (uiSwitch11.Active != s)
                    {
                        Switchi[10] = true;
                        uiSwitch11.Active = s;
                    }

                    r = Sunny.UI.ClassA.MODBUS.ArrayToUInt16(Sunny.UI.ClassA.MODBUS.ucRxData, 25);
                    s = r == 1 ? true : false;
                    if (uiSwitch12.Active != s)
                    {
                        Switchi[11] = true;
                        uiSwitch12.Active = s;
                    }

                }
            }
        }

        private void uiSymbolButton9_Click(object sender, EventArgs e)
        {
            Sunny.UI.ClassA.MODBUS.ucTxData[0] = 0;
            Sunny.UI.ClassA.MODBUS.ucTxData[1] = (byte)(true == true ? 0x01 : 0x02);
            if (FCommon1.CommonRes.Wrtie_10(Sunny.UI.ClassA.MODBUS.Deceice, 0x10, 0x010C, 0x1, Sunny.UI.ClassA.MODBUS.ucTxData, 1000) == false)
            {
                ShowErrorTip("ALL" + "打开继电器失败", 1000);
            }
            else ShowSuccessTip("ALL" + "打开继电器成功", 1000);
        }

        private void uiSymbolButton11_Click(object sender, EventArgs e)
        {
            Sunny.UI.ClassA.MODBUS.ucTxData[0] = 0;
            Sunny.UI.ClassA.MODBUS.ucTxData[1] = (byte)(true == true ? 0x02 : 0x02);
            if (FCommon1.CommonRes.Wrtie_10(Sunny.UI.ClassA.MODBUS.Deceice, 0x10, 0x010C, 0x1, Sunny.UI.ClassA.MODBUS.ucTxData, 1000) == false)
            {
                ShowErrorTip("ALL" + "关闭继电器失败", 1000);
            }
            else ShowSuccessTip("ALL" + "关闭继电器成功", 1000);
        }

        private void uiSymbolButton44_Click(object sender, EventArgs e)
        {
            if (FCommon1.CommonRes.Read_03(Sunny.UI.ClassA.MODBUS.Deceice, 0x03, 0x0004, 0x01) == false)
            {

            }
            else
            {
                if (FCommon1.CommonRes.UART_ModbbusReceive(Sunny.UI.ClassA.MODBUS.ucRxData, 7, 500) > 0)
                {
                    uiIntegerUpDown4.Value = Sunny.UI.ClassA.MODBUS.ucRxData[3];
                    switch (Sunny.UI.ClassA.MODBUS.ucRxData[4] & 0x0F)
                    {
                        case 2:
                            uiComboBox4.Text = "600";
                            break;
                        case 3:
                            uiComboBox4.Text = "1200";
                            break;
                        case 4:
                            uiComboBox4.Text = "2400";
                            break;
                        case 5:
                            uiComboBox4.Text = "4800";
                            break;
                        case 6:
                            uiComboBox4.Text = "9600";
                            break;
                        case 7:
                            uiComboBox4.Text = "19200";
                            break;
                        default:
                            ShowErrorTip("数据有误", 1000);
                            return;
                    }
                    switch (Sunny.UI.ClassA.MODBUS.ucRxData[4] & 0xC0)
                    {
                        case 0:
                            uiComboBox3.Text = "无校验,8,N,1";
                            break;
                        case 0x40:
                            uiComboBox3.Text = "偶校验,8,E,1";
                            break;
                        case 0x80:
                            uiComboBox3.Text = "奇校验,8,O,1";
                            break;
                        case 0xC0:
                            uiComboBox3.Text = "无校验,8,N,2";
                            break;
                        default:
                            ShowErrorTip("数据有误", 1000);
                            break;
                    }
                }
            }
        }

        private void uiSymbolButton45_Click(object sender, EventArgs e)
        {
            Sunny.UI.ClassA.MODBUS.ucRxData[0] = (byte)uiIntegerUpDown4.Value;
            Sunny.UI.ClassA.MODBUS.ucRxData[1] = 0;
            int baud;
            int.TryParse(uiComboBox4.Text, out baud);
            switch (baud)
            {
                case 600:
                    Sunny.UI.ClassA.MODBUS.ucRxData[1] |= 2;
                    break;
                case 1200:
                    Sunny.UI.ClassA.MODBUS.ucRxData[1] |= 3;
                    break;
                case 2400:
                    Sunny.UI.ClassA.MODBUS.ucRxData[1] |= 4;
                    break;
                case 4800:
                    Sunny.UI.ClassA.MODBUS.ucRxData[1] |= 5;
                    break;
                case 9600:
                    Sunny.UI.ClassA.MODBUS.ucRxData[1] |= 6;
                    break;
                case 19200:
                    Sunny.UI.ClassA.MODBUS.ucRxData[1] |= 7;
                    break;
                default:
                    ShowErrorTip("请检查波特率", 1000);
                    return;
            }
            switch (uiComboBox3.Text)
            {
                case "无校验,8,N,1":
                    Sunny.UI.ClassA.MODBUS.ucRxData[1] |= 0x00;
                    break;
                case "偶校验,8,E,1":
                    Sunny.UI.ClassA.MODBUS.ucRxData[1] |= 0x40;
                    break;
                case "奇校验,8,O,1":
                    Sunny.UI.ClassA.MODBUS.ucRxData[1] |= 0x80;
                    break;
                case "无校验,8,N,2":
                    Sunny.UI.ClassA.MODBUS.ucRxData[1] |= 0xC0;
                    break;
                default:
                    ShowErrorTip("请检查数据格式", 1000);
                    return;
            }
            if (FCommon1.CommonRes.Wrtie_10(Sunny.UI.ClassA.MODBUS.Deceice, 0x10, 0x0004, 0x1, Sunny.UI.ClassA.MODBUS.ucRxData, 1000) == false)
            {
                ShowErrorTip("修改失败", 1000);
            }
            else ShowSuccessTip("修改成功", 1000);
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void uiSymbolButton49_Click(object sender, EventArgs e)
        {
            if (FCommon1.CommonRes.Read_03(Sunny.UI.ClassA.MODBUS.Deceice, 0x03, 0x010D, 0x02) == false)
            {

            }
            else
            {
                if (FCommon1.CommonRes.UART_ModbbusReceive(Sunny.UI.ClassA.MODBUS.ucRxData, 9, 500) > 0)
                {
                    uiIntegerUpDown7.Value = Sunny.UI.ClassA.MODBUS.ArrayToUInt16(Sunny.UI.ClassA.MODBUS.ucRxData, 3);
                    uiIntegerUpDown8.Value = Sunny.UI.ClassA.MODBUS.ArrayToUInt16(Sunny.UI.ClassA.MODBUS.ucRxData, 5);
                }
            }
        }

        private void uiSymbolButton48_Click(object sender, EventArgs e)
        {
            Sunny.UI.ClassA.MODBUS.U16T0Array((ushort)uiIntegerUpDown7.Value, Sunny.UI.ClassA.MODBUS.ucTxData, 0);
            Sunny.UI.ClassA.MODBUS.U16T0Array((ushort)uiIntegerUpDown8.Value, Sunny.UI.ClassA.MODBUS.ucTxData, 2);
            if (FCommon1.CommonRes.Wrtie_10(Sunny.UI.ClassA.MODBUS.Deceice, 0x10, 0x010D, 0x2, Sunny.UI.ClassA.MODBUS.ucTxData, 1000) == false)
            {
                ShowErrorTip("修改失败", 1000);
            }
            else ShowSuccessTip("修改成功", 1000);

        }
        private void IOread(ushort Addr)
        {
            if (FCommon1.CommonRes.Read_03(Sunny.UI.ClassA.MODBUS.Deceice, 0x03, Addr, 0x01) == false)
            {

            }
            else
            {
                if (FCommon1.CommonRes.UART_ModbbusReceive(Sunny.UI.ClassA.MODBUS.ucRxData, 7, 500) > 0)
                {
                    ushort p = Sunny.UI.ClassA.MODBUS.ArrayToUInt16(Sunny.UI.ClassA.MODBUS.ucRxData, 3);



                    for (int i1 = 0; i1 < 12; i1++)
                    {
                        if (((p >> i1) & 0x01) == 0x01)
                        {
                            uiCheckBoxGroup3[i1] = true;
                        }
                        else
                        {
                            uiCheckBoxGroup3[i1] = false;
                        }
                    }
                }
            }

        }
        private void IOWrite(ushort Addr)
        {
            ushort bits = 0;

            for (int i1 = 0; i1 < 12; i1++)
            {
                if (uiCheckBoxGroup3[i1] == true)
                {
                    bits |= (ushort)Math.Pow(2, i1);
                }
            }

            Sunny.UI.ClassA.MODBUS.U16T0Array(bits, Sunny.UI.ClassA.MODBUS.ucTxData, 0);
            if (FCommon1.CommonRes.Wrtie_10(Sunny.UI.ClassA.MODBUS.Deceice, 0x10, Addr, 0x1, Sunny.UI.ClassA.MODBUS.ucTxData, 1000) == false)
            {
                ShowErrorTip("修改失败", 1000);
            }
            else ShowSuccessTip("修改成功", 1000);

        }
        private void uiSymbolButton12_Click(object sender, EventArgs e)
        {
            IOread(0x0130);
        }

        private void uiSymbolButton13_Click(object sender, EventArgs e)
        {
            IOWrite(0x0130);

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
            IOread(0x0131);
        }

        private void uiSymbolButton14_Click(object sender, EventArgs e)
        {
            IOWrite(0x0131);
        }

        private void uiSymbolButton31_Click(object sender, EventArgs e)
        {
            IOread(0x0132);
        }

        private void uiSymbolButton30_Click(object sender, EventArgs e)
        {
            IOWrite(0x0132);
        }

        private void uiSymbolButton23_Click(object sender, EventArgs e)
        {
            IOread(0x0133);
        }

        private void uiSymbolButton22_Click(object sender, EventArgs e)
        {
            IOWrite(0x0133);
        }

        private void uiSymbolButton25_Click(object sender, EventArgs e)
        {
            IOread(0x0134);
        }

        private void uiSymbolButton24_Click(object sender, EventArgs e)
        {
            IOWrite(0x0134);
        }

        private void uiSymbolButton28_Click(object sender, EventArgs e)
        {
            IOread(0x0135);
        }

        private void uiSymbolButton26_Click(object sender, EventArgs e)
        {
            IOWrite(0x0135);
        }

        private void uiSymbolButton43_Click(object sender, EventArgs e)
        {
            IOread(0x0136);
        }

        private void uiSymbolButton42_Click(object sender, EventArgs e)
        {
            IOWrite(0x0136);
        }

        private void uiSymbolButton41_Click(object sender, EventArgs e)
        {
            IOread(0x0137);
        }

        private void uiSymbolButton40_Click(object sender, EventArgs e)
        {
            IOWrite(0x0137);
        }

        private void uiSymbolButton35_Click(object sender, EventArgs e)
        {
            IOread(0x0138);
        }

        private void uiSymbolButton34_Click(object sender, EventArgs e)
        {
            IOWrite(0x0138);
        }

        private void uiSymbolButton39_Click(object sender, EventArgs e)
        {
            IOread(0x0139);
        }

        private void uiSymbolButton38_Click(object sender, EventArgs e)
        {
            IOWrite(0x0139);
        }

        private void uiSymbolButton37_Click(object sender, EventArgs e)
        {
            IOread(0x013A);
        }

        private void uiSymbolButton36_Click(object sender, EventArgs e)
        {
            IOWrite(0x013A);
        }

        private void uiSymbolButton33_Click(object sender, EventArgs e)
        {
            IOread(0x013B);
        }

        private void uiSymbolButton32_Click(object sender, EventArgs e)
        {
            IOWrite(0x013B);
        }

        private void uiSymbolButton50_Click(object sender, EventArgs e)
        {
            Sunny.UI.ClassA.MODBUS.U16T0Array((ushort)uiIntegerUpDown6.Value, Sunny.UI.ClassA.MODBUS.ucTxData, 0);
            if (FCommon1.CommonRes.Wrtie_10(Sunny.UI.ClassA.MODBUS.Deceice, 0x10, 0x200, 0x1, Sunny.UI.ClassA.MODBUS.ucTxData, 1000) == false)
            {
                ShowErrorTip("修改失败", 1000);
            }
            else ShowSuccessTip("修改成功", 1000);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
