using System;
using System.Linq;
using System.Text;
using MODBUS = Sunny.UI.ClassA.MODBUS;

namespace Sunny.UI.Demo
{
    partial class LANTEDEX_Youdian
    {
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void uiSymbolButton26_Click(object sender, EventArgs e)
        {
            byte[] bPara = new byte[50];
            byte[] bPassword = MODBUS.strToHexByte(uiComboBox13.Text);
            uiCheckBoxGroup1.UnSelectAll();
            if (bPassword.Length != 6)
            {
                ShowErrorTip("Password length error", 1000);
                return;
            }

            FCommon1.CommonRes.Read_D6(0, 0x25, 0, bPassword, bPara);
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 27, 500) > 0)
            {
                Array.Copy(MODBUS.ucRxData, 9, bPara, 0, 16);
                byte bSum = SUM_Send(bPara, 1, 15);
                if (bSum == bPara[0])
                {
                    ushort No = 0;
                    uint Res = 0;

                    Res = MODBUS.LittleArrayToUIn32(bPara, 1);
                    if ((bPara[15] & 0x80) == 0x80)
                    {
                        checkBox1.Checked = true;
                        uiIntegerUpDown23.Value = (int)Res;
                    }
                    else
                    {
                        checkBox1.Checked = false;
                        if (Res == 0xFFFFFFFF)
                        {
                            uiIntegerUpDown1.Value= 0;
                            checkTiming.Checked = false;
                        }
                        else
                        {
                            uiIntegerUpDown1.Value = (int)Res;
                            checkTiming.Checked = true;
                        }
                    }
                    uiComboBox14.Text = bPara[5].ToString("X2") + bPara[6].ToString("X2") + bPara[7].ToString("X2") + bPara[8].ToString("X2") + bPara[9].ToString("X2") + bPara[10].ToString("X2");
                    uiIntegerUpDown19.Value = bPara[11];
                    uiIntegerUpDown20.Value = bPara[12];
                    No = MODBUS.LittleArrayToUInt16(bPara, 13);
                  
                    uiIntegerUpDown24.Value = (int)No;
                    if ((bPara[15] & 0x01) == 0x01)
                    {
                        uiCheckBoxGroup1.SetItemCheckState(0, true);
                    }
                    if ((bPara[15] & 0x02) == 0x02)
                    {
                        uiCheckBoxGroup1.SetItemCheckState(1, true);
                    }
                    if ((bPara[15] & 0x04) == 0x04)
                    {
                        uiCheckBoxGroup1.SetItemCheckState(2, true);
                    }
                    ShowSuccessTip("Read successfully", 1000);
                    return;
                }
            }
            ShowErrorTip("Read error", 1000);
        }

        private void uiSymbolButton29_Click(object sender, EventArgs e)
        {
            byte Code = 0x30;
            byte[] bPara = new byte[50];
            byte[] bPassword = MODBUS.strToHexByte(uiComboBox10.Text);
            Array.Clear(bPara, 0, bPara.Length);
            Code = 0x30;

            if (bPassword.Length != 6)
            {
                ShowErrorTip("Card password length error", 1000);
                return;
            }

            bPara[0] = 0xDA;
            uint Card = (uint)uiIntegerUpDown23.Value;
            MODBUS.LittleU32T0Array(Card, bPara, 2);
            byte[] bSum8 = MODBUS.CRC16(bPara, 2, 12);
            bPara[14] = bSum8[1];
            bPara[15] = bSum8[0];

            bPara[1] = SUM_Send(bPara, 2, 14);
            Array.Copy(bPara, 0, MODBUS.ucTxData, 0, 16);
            FCommon1.CommonRes.Read_D6(0, Code, 1, bPassword, MODBUS.ucTxData);
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 27, 500) == 0)
            {
                ShowErrorTip("Setup error, please check", 1000);
                return;
            }

            string Txt = uiTextBox2.Text;
            Array.Clear(MODBUS.ucTxData, 0, 20);
            byte[] Byte = Encoding.GetEncoding("gbk").GetBytes(Txt);
            Array.Copy(Byte, 0, MODBUS.ucTxData, 0, Byte.Length);
            Code = 0x31;
            FCommon1.CommonRes.Read_D6(0, Code, 1, bPassword, MODBUS.ucTxData);
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 27, 500) == 0)
            {
                ShowErrorTip("Setup error, please check", 1000);
                return;
            }

            Code = 0x32;
            Txt = uiTextBox3.Text;
            Array.Clear(MODBUS.ucTxData, 0, 20);
            byte[] Byte1 = Encoding.GetEncoding("gbk").GetBytes(Txt);
            Array.Copy(Byte1, 0, MODBUS.ucTxData, 0, Byte1.Length);
            FCommon1.CommonRes.Read_D6(0, Code, 1, bPassword, MODBUS.ucTxData);
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 27, 500) == 0)
            {
                ShowErrorTip("Setup error, please check", 1000);
            }
        }

        private void uiSymbolButton28_Click(object sender, EventArgs e)
        {
            byte[] bPara = new byte[50];
            byte[] bPassword = MODBUS.strToHexByte(uiComboBox10.Text);
            if (bPassword.Length != 6)
            {
                ShowErrorTip("Password length error", 1000);
                return;
            }

            FCommon1.CommonRes.Read_D6(0, 0x30, 0, bPassword, bPara);
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 27, 500) > 0)
            {
                Array.Copy(MODBUS.ucRxData, 9, bPara, 0, 16);
                if (bPara[0] != 0xDA)
                {
                    ShowErrorTip("Invalid card", 1000);
                    return;
                }

                byte[] Sum8 = MODBUS.CRC16(bPara, 2, 12);
                if (Sum8[0] != bPara[15] || Sum8[1] != bPara[14])
                {
                    ShowErrorTip("Data corrupted", 1000);
                    return;
                }
          
                if (bPara[1] != SUM_Send(bPara, 2, 14))
                {
                    ShowErrorTip("Data corrupted", 1000);
                    return;
                }

                uint Card = (uint)uiIntegerUpDown23.Value;
                Card = MODBUS.LittleArrayToUIn32(bPara, 2);
                uiIntegerUpDown23.Value = (int)Card;

                Card = MODBUS.LittleArrayToUIn32(bPara, 6);
                uiDoubleUpDown1.Value =(double)(float)(Card / 100.0);
            }

            FCommon1.CommonRes.Read_D6(0, 0x31, 0, bPassword, bPara);
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 27, 500) > 0)
            {
                Array.Copy(MODBUS.ucRxData, 9, bPara, 0, 16);
                uiTextBox2.Text = System.Text.Encoding.GetEncoding("GBK").GetString(bPara.Skip(0).Take(16).ToArray());
            }

            FCommon1.CommonRes.Read_D6(0, 0x32, 0, bPassword, bPara);
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 27, 500) > 0)
            {
                Array.Copy(MODBUS.ucRxData, 9, bPara, 0, 16);
                uiTextBox3.Text = Encoding.GetEncoding("GBK").GetString(bPara.Skip(0).Take(16).ToArray());
            }
        }

        private void uiSymbolButton27_Click(object sender, EventArgs e)
        {
            byte Code = 0x30;
            byte[] bPara = new byte[50];
            byte[] bPassword = MODBUS.strToHexByte(uiComboBox10.Text);
            Array.Clear(bPara, 0, bPara.Length);
            Code = 0x30;
            if (bPassword.Length != 6)
            {
                ShowErrorTip("Card password length error", 1000);
                return;
            }

            Array.Clear(MODBUS.ucTxData, 0, 20);
            FCommon1.CommonRes.Read_D6(0, Code, 1, bPassword, MODBUS.ucTxData);
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 27, 500) == 0)
            {
                ShowErrorTip("Setup error, please check", 1000);
                return;
            }

            Code = 0x31;
            FCommon1.CommonRes.Read_D6(0, Code, 1, bPassword, MODBUS.ucTxData);
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 27, 500) == 0)
            {
                ShowErrorTip("Setup error, please check", 1000);
                return;
            }

            Code = 0x32;
            Array.Clear(MODBUS.ucTxData, 0, 20);
            FCommon1.CommonRes.Read_D6(0, Code, 1, bPassword, MODBUS.ucTxData);
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 27, 500) == 0)
            {
                ShowErrorTip("Setup error, please check", 1000);
            }
        }

        private void uiSymbolButton31_Click(object sender, EventArgs e)
        {
            byte[] bPara = new byte[50];
            byte[] bPassword = MODBUS.strToHexByte(uiComboBox10.Text);
            uiDoubleUpDown2.Value = 0;
            uiDoubleUpDown5.Value = 0;
            if (bPassword.Length != 6)
            {
                ShowErrorTip("Password length error", 1000);
                return;
            }

            FCommon1.CommonRes.Read_D6(0, 0x30, 0, bPassword, bPara);
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 27, 500) > 0)
            {
                Array.Copy(MODBUS.ucRxData, 9, bPara, 0, 16);
                if (bPara[0] != 0xDA)
                {
                    ShowErrorTip("Invalid card", 1000);
                    return;
                }

                byte[] Sum8 = MODBUS.CRC16(bPara, 2, 12);
                if (Sum8[0] != bPara[15] || Sum8[1] != bPara[14])
                {
                    ShowErrorTip("Data corrupted", 1000);
                    return;
                }
  
                if (bPara[1] != SUM_Send(bPara, 2, 14))
                {
                    ShowErrorTip("Data corrupted", 1000);
                    return;
                }

                uint Card = 0;
                Card = MODBUS.LittleArrayToUIn32(bPara, 6);
                uiDoubleUpDown2.Value = (double)(float)(Card / 100.0);
            }
        }

        private void uiSymbolButton32_Click(object sender, EventArgs e)
        {
            byte[] bPara = new byte[50];
            byte[] bPassword = MODBUS.strToHexByte(uiComboBox10.Text);
            if (bPassword.Length != 6)
            {
                ShowErrorTip("Password length error", 1000);
                return;
            }

            FCommon1.CommonRes.Read_D6(0, 0x30, 0, bPassword, bPara);
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 27, 500) > 0)
            {
                Array.Copy(MODBUS.ucRxData, 9, bPara, 0, 16);
                if (bPara[0] != 0xDA)
                {
                    ShowErrorTip("Invalid card", 1000);
                    return;
                }

                byte[] Sum8 = MODBUS.CRC16(bPara, 2, 12);
                if (Sum8[0] != bPara[15] || Sum8[1] != bPara[14])
                {
                    ShowErrorTip("Data corrupted, please reissue card", 1000);
                    return;
                }
        
                if (bPara[1] != SUM_Send(bPara, 2, 14))
                {
                    ShowErrorTip("Data corrupted, please reissue card", 1000);
                    return;
                }

                uint Card = 0;
                Card = MODBUS.LittleArrayToUIn32(bPara, 6);
                uiDoubleUpDown2.Value = (double)(float)(Card / 100.0);
                Card += (uint)Math.Round(uiDoubleUpDown5.Value * 100.0f);
                MODBUS.LittleU32T0Array(Card, bPara, 6);

                Sum8 = MODBUS.CRC16(bPara, 2, 12);
                bPara[14] = Sum8[1];
                bPara[15] = Sum8[0];

                bPara[1] = SUM_Send(bPara, 2, 14);
                Array.Copy(bPara, 0, MODBUS.ucTxData, 0, 16);
                FCommon1.CommonRes.Read_D6(0, 0x30, 1, bPassword, MODBUS.ucTxData);
                if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 27, 500) == 0)
                {
                    ShowErrorTip("Setup error, please check", 1000);
                    return;
                }
            }
        }

        private void uiSymbolButton30_Click(object sender, EventArgs e)
        {
            byte[] bPara = new byte[50];
            byte[] bPassword = MODBUS.strToHexByte(uiComboBox10.Text);
            uiDoubleUpDown2.Value = 0;
            uiDoubleUpDown5.Value = 0;
            if (bPassword.Length != 6)
            {
                ShowErrorTip("Password length error", 1000);
                return;
            }

            FCommon1.CommonRes.Read_D6(0, 0x30, 0, bPassword, bPara);
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 27, 500) > 0)
            {
                Array.Copy(MODBUS.ucRxData, 9, bPara, 0, 16);
                if (bPara[0] != 0xDA)
                {
                    ShowErrorTip("Invalid card", 1000);
                    return;
                }
              
                byte[] Sum8 = MODBUS.CRC16(bPara, 2, 12);
                if (Sum8[0] != bPara[15] || Sum8[1] != bPara[14])
                {
                    ShowErrorTip("Data corrupted, please reissue card", 1000);
                    return;
                }

                if (bPara[1] != SUM_Send(bPara, 2, 14))
                {
                    ShowErrorTip("Data corrupted, please reissue card", 1000);
                    return;
                }

                uint Card = 0;
                Card = 0;
                MODBUS.LittleU32T0Array(Card, bPara, 6);

                Sum8 = MODBUS.CRC16(bPara, 2, 12);
                bPara[14] = Sum8[1];
                bPara[15] = Sum8[0];
                bPara[1] = SUM_Send(bPara, 2, 14);
                Array.Copy(bPara, 0, MODBUS.ucTxData, 0, 16);
                FCommon1.CommonRes.Read_D6(0, 0x30, 1, bPassword, MODBUS.ucTxData);
                if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 27, 500) == 0)
                {
                    ShowErrorTip("Setup error, please check", 1000);
                    return;
                }
            }
        }

        private void uiSymbolButton24_Click(object sender, EventArgs e)
        {
            byte Code = 0x25;
            byte[] bPara = new byte[50];
            byte[] bPassword = MODBUS.strToHexByte(uiComboBox13.Text);
            Array.Clear(bPara, 0, bPara.Length);
            Code = 0x25;
            if (bPassword.Length != 6)
            {
                ShowErrorTip("Card password length error", 1000);
                return;
            }

            Config_Pack(bPara);
            Array.Copy(bPara, 0, MODBUS.ucTxData, 0, 16);
            FCommon1.CommonRes.Read_D6(0, Code, 1, bPassword, MODBUS.ucTxData);
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 27, 500) > 0)
            {
                ShowSuccessTip("Set successfully, please read to confirm", 1000);
                return;
            }

            ShowErrorTip("Setup error, please check", 1000);
        }

        private void uiSymbolButton23_Click(object sender, EventArgs e)
        {
            byte Code = 0x28;
            byte[] bPara = new byte[50];
            byte[] bPassword = MODBUS.strToHexByte(uiComboBox13.Text);
           

            Code = 0x28;
            string strTxt = uiComboBox15.Text;
            Array.Clear(MODBUS.ucTxData, 0, 100);
            byte[] bTxt = MODBUS.strToHexByte(strTxt);
            Array.Copy(bTxt, 0, MODBUS.ucTxData, 0, Math.Min(bTxt.Length, 48));
            Array.Copy(MODBUS.ucTxData, 0, bPara, 0, 16);
            FCommon1.CommonRes.Read_D6(0, 0x28, 1, bPassword, bPara);
           
            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 27, 500) > 0)
            {
                System.Threading.Thread.Sleep(100);
                Array.Copy(MODBUS.ucTxData, 16, bPara, 0, 16);
                FCommon1.CommonRes.Read_D6(0, 0x29, 1, bPassword, bPara);
                if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 27, 500) > 0)
                {
                    Array.Copy(MODBUS.ucTxData, 32, bPara, 0, 16);
                    System.Threading.Thread.Sleep(100);
                    FCommon1.CommonRes.Read_D6(0, 0x2A, 1, bPassword, bPara);
                    if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 27, 500) > 0)
                    {
                        Array.Copy(MODBUS.ucRxData, 9, bPara, 32, 16);
                        ReadResult(MODBUS.ucRxData[4], "Set offline card parameters");
                        return;
                    }
                }
            }

            ShowErrorTip("Set offline card parameters error", 1000);
        }
    }
}
