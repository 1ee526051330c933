using System;
using System.Windows.Forms;
using MODBUS = Sunny.UI.ClassA.MODBUS;

namespace Sunny.UI.Demo
{
    partial class JSYQ179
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
        private void uiDataGridView5_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int i = 0, j = 0;
            i = uiDataGridView5.CurrentRow.Index;
            j = uiDataGridView5.CurrentCell.ColumnIndex;
            ushort us;
            if (uiDataGridView5.Rows[i].Cells[1].Value == null)
                return;
            if (j < 4)  //不是读写单元格
                return;
            else
                UIMessageTip.ShowOk("正在" + uiDataGridView5.Rows[i].Cells[j].Value.ToString() + uiDataGridView5.Rows[i].Cells[1].Value.ToString() + "操作");
            if (uiDataGridView5.Rows[i].Cells[j].Value.ToString() == "读")
            {
                Write_uiDataGridView5_Data(i, 2, "");
                Write_uiDataGridView5_Data(i, 3, "");
                switch (uiDataGridView5.Rows[i].Cells[0].Value.ToString())
                {
                    case "01":
                        if (FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 65504, 1))
                        {
                            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7) > 0)
                            {
                                us = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                                Write_uiDataGridView5_Data(i, 2, ":" + us.ToString("00000"));
                                Write_uiDataGridView5_Data(i, 3, us.ToString("X2"));
                            }
                        }
                        break;
                    case "02":
                        if (FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 65505, 1))
                        {
                            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7) > 0)
                            {
                                us = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                                string a = "20" + MODBUS.ucRxData[3].ToString("00") + "年第" + MODBUS.ucRxData[4].ToString() + "周";
                                Write_uiDataGridView5_Data(i, 2, a);
                                Write_uiDataGridView5_Data(i, 3, us.ToString("X2"));
                            }
                        }
                        break;
                    case "03":
                        if (FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 65506, 1))
                        {
                            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7) > 0)
                            {
                                us = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                                string a = ":" + us.ToString("00000");
                                Write_uiDataGridView5_Data(i, 2, a);
                                Write_uiDataGridView5_Data(i, 3, us.ToString("X2"));
                            }
                        }
                        break;
                    case "04":
                        if (FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 65507, 1))
                        {
                            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7) > 0)
                            {
                                us = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                                string a = (us == 0x8) ? "直流PDU" : "交流PDU";
                                Write_uiDataGridView5_Data(i, 2, a);
                                Write_uiDataGridView5_Data(i, 3, us.ToString("X2"));
                            }
                        }
                        break;
                    case "05":
                        if (FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 65508, 1))
                        {
                            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7) > 0)
                            {
                                us = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                                string a = (us == 0x31) ? "示例厂商" : "未知";
                                Write_uiDataGridView5_Data(i, 2, a);
                                Write_uiDataGridView5_Data(i, 3, us.ToString("X2"));
                            }
                        }
                        break;
                    case "06":
                        if (FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 65509, 1))
                        {
                            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7) > 0)
                            {
                                us = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                                string a = "";
                                Write_uiDataGridView5_Data(i, 2, a);
                                Write_uiDataGridView5_Data(i, 3, us.ToString("X2"));
                            }
                        }
                        break;
                    case "07":
                        if (FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 65510, 1))
                        {
                            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7) > 0)
                            {
                                us = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                                string a = "硬件：" + MODBUS.ucRxData[3].ToString() + " 软件：" + MODBUS.ucRxData[4].ToString();
                                Write_uiDataGridView5_Data(i, 2, a);
                                Write_uiDataGridView5_Data(i, 3, us.ToString("X2"));
                            }
                        }
                        break;
                    case "08":
                        if (FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 65511, 1))
                        {
                            if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7) > 0)
                            {
                                us = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                                string a = "20" + MODBUS.ucRxData[3].ToString("00") + "年" + MODBUS.ucRxData[4].ToString() + "月";
                                Write_uiDataGridView5_Data(i, 2, a);
                                Write_uiDataGridView5_Data(i, 3, us.ToString("X2"));
                            }
                        }
                        break;
                    default:
                        UIMessageTip.ShowError("错误");
                        break;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(Convert.ToString(uiDataGridView5.Rows[i].Cells[3].Value)))
                {
                    UIMessageTip.ShowError("请输入数据");
                    return;
                }
                //显示输入
                string str = uiDataGridView5.Rows[i].Cells[3].Value.ToString();
                //获取字符
                string tagStr = uiDataGridView5.Rows[i].Cells[0].Value.ToString();
                //检查字符，获取十进制
                byte[] ucData = myConverter.GetByteByInputHex(tagStr);
                if (ucData[0] < 9)
                {
                    byte[] valueData = myConverter.GetByteByInputHex(str);
                    if (valueData.Length < 2)
                    {
                        MODBUS.ucTxData[0] = 0;
                        MODBUS.ucTxData[1] = valueData[0];
                    }
                    else
                    {
                        Array.Copy(valueData, 0, MODBUS.ucTxData, 0, 2);
                    }
                    if (!FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 80, (ushort)(65504 + ucData[0] - 1), 1, MODBUS.ucTxData))
                    {
                        ShowErrorTip("修改失败");
                        return;
                    }
                    ShowSuccessTip("修改成功");
                }
                else
                {
                    ShowErrorTip("修改失败");
                }
            }
        }
        #region "06配置"
        private void uiSymbolButton24_Click_1(object sender, EventArgs e)
        {
            if (FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 65504, 8))
            {
                if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 21) > 0)
                {
                    ushort us;
                    string str;
                    us = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                    Write_uiDataGridView5_Data(0, 2, ":" + us.ToString("00000"));
                    Write_uiDataGridView5_Data(0, 3, us.ToString("X2"));
                    us = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5);
                    str = "20" + MODBUS.ucRxData[5].ToString("00") + "年第" + MODBUS.ucRxData[6].ToString() + "周";
                    Write_uiDataGridView5_Data(1, 2, str);
                    Write_uiDataGridView5_Data(1, 3, us.ToString("X2"));
                    us = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7);
                    str = ":" + us.ToString("00000");
                    Write_uiDataGridView5_Data(2, 2, str);
                    Write_uiDataGridView5_Data(2, 3, us.ToString("X2"));
                    us = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9);
                    str = (us == 0x8) ? "直流PDU" : "交流PDU";
                    Write_uiDataGridView5_Data(3, 2, str);
                    Write_uiDataGridView5_Data(3, 3, us.ToString("X2"));
                    us = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 11);
                    str = (us == 0x31) ? "示例厂商" : "未知";
                    Write_uiDataGridView5_Data(4, 2, str);
                    Write_uiDataGridView5_Data(4, 3, us.ToString("X2"));
                    us = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 13);
                    str = "";
                    Write_uiDataGridView5_Data(5, 2, str);
                    Write_uiDataGridView5_Data(5, 3, us.ToString("X2"));
                    us = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 15);
                    str = "硬件：" + MODBUS.ucRxData[15].ToString() + " 软件：" + MODBUS.ucRxData[16].ToString();
                    Write_uiDataGridView5_Data(6, 2, str);
                    Write_uiDataGridView5_Data(6, 3, us.ToString("X2"));
                    us = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 17);
                    str = "20" + MODBUS.ucRxData[17].ToString("00") + "年" + MODBUS.ucRxData[18].ToString() + "月";
                    Write_uiDataGridView5_Data(7, 2, str);
                    Write_uiDataGridView5_Data(7, 3, us.ToString("X2"));
                }
            }
        }
        #endregion
        private void uiSymbolButton26_Click_1(object sender, EventArgs e)
        {
            if (FCommon1.CommonRes.Read_03(MODBUS.Deceice, 3, 64, 1))
            {
                if (FCommon1.CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7) > 0)
                {
                    ushort us;
                    us = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);

                    uiIntegerUpDown1.Value = us;
                }
            }
        }

        private void uiSymbolButton25_Click(object sender, EventArgs e)
        {
            ushort us;
            us = (ushort)uiIntegerUpDown1.Value;
            MODBUS.U16T0Array(us, MODBUS.ucTxData, 0);
            if (FCommon1.CommonRes.Wrtie_10(MODBUS.Deceice, 16,64 ,1, MODBUS.ucTxData))
            {
                ShowSuccessTip("修改成功");
            }
            else
                ShowErrorTip("修改失败");
        }
    }
}
