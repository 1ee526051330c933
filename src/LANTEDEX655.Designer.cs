using System;
using System.Windows.Forms;
using Sunny.UI;
using Sunny.UI.Win32;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX655 : UIPage
    {

        private void Show_uiDataGridView3_Pf()
        {
            string[,] str_cmd = new string[,]
            {{"02060000", "合相功率因数", "", "", "X.XXX", "2", "3"},
             {"02060100","A相功率因数","","","X.XXX","2","3"},
             {"02060200","B相功率因数","","","X.XXX","2","3"},
             {"02060300","C相功率因数","","","X.XXX","2","3"},
             {"0206FF00", "功率因数数据块","","","X.XXX","2","3"}
            };
            this.uiDataGridView3.Rows.Clear();
            for (int i = 0; i < str_cmd.GetLength(0); i++)
            {
                this.uiDataGridView3.Rows.Add();
                for (int j = 0; j < 7; j++)
                {
                    Write_uiDataGridView3_Data(i, j, str_cmd[i, j]);
                }
            }
        }

        private void Show_uiDataGridView3_Freq()
        {
            string[,] str_cmd = new string[,]
            {{"02800002", "电网频率", "", "Hz", "XX.XX", "2", "2"}
            };
            this.uiDataGridView3.Rows.Clear();
            for (int i = 0; i < str_cmd.GetLength(0); i++)
            {
                this.uiDataGridView3.Rows.Add();
                for (int j = 0; j < 7; j++)
                {
                    Write_uiDataGridView3_Data(i, j, str_cmd[i, j]);
                }
            }
        }
        

        private void uiNavMenu1_MenuItemClick(System.Windows.Forms.TreeNode node, NavMenuItem item, int pageIndex)
        {
            UIMessageTip.ShowOk(node.Text);
            switch (node.Text)
            {
                case "电能量":
                    Show_uiDataGridView3_Energy();
                    break;
                case "电压":
                    Show_uiDataGridView3_Voltage();
                    break;
                case "电流":
                    Show_uiDataGridView3_Current();
                    break;
                case "有功功率":
                    Show_uiDataGridView3_P_power();
                    break;
                case "无功功率":
                    Show_uiDataGridView3_Q_power();
                    break;
                case "视在功率":
                    Show_uiDataGridView3_S_power();
                    break;
                case "功率因数":
                    Show_uiDataGridView3_Pf();
                    break;
                case "电网频率":
                    Show_uiDataGridView3_Freq();
                    break;

                default:
                    break;
            }
        }
        
        private void uiDataGridView3_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int i = 0;
            int index = 0;
            bool FLAG = false;
            index = this.uiDataGridView3.CurrentRow.Index;
            if (this.uiDataGridView3.Rows[index].Cells[1].Value == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(this.uiComboBox4.Text))
            {
                UIMessageTip.ShowError("请输入通讯地址");
                return;
            }
            byte[] bytes = myConverter.GetByteByInputHex(this.uiDataGridView3.Rows[index].Cells[0].Value.ToString());
            byte[] array = myConverter.GetByteByInputHex(this.uiComboBox4.Text);
            Array.Reverse(array);
            if (array.Length != 6)
            {
                UIMessageTip.ShowError("请输入正确通讯地址");
                return;
            }
            for ( i = 0; i < bytes.Length; i++)
            {
                if(bytes[i] == 0xff)
                {
                    FLAG = true;
                    break;
                }
            }
            if (FLAG)
            {
                for (int j = 0; j < index; j++)
                {
                    this.uiDataGridView3.Rows[j].Cells[2].Value = "";
                }
            }
            this.uiDataGridView3.Rows[index].Cells[2].Value = "";
            byte[] pData = Sunny.UI.ClassA.DLT645.SendData(array, 0x11, 4, bytes);
            UIMessageTip.ShowOk("正在获取" + this.uiDataGridView3.Rows[index].Cells[1].Value.ToString());
            if (Sunny.UI.ClassA.GlobalData.ControlWay == (int)Sunny.UI.ClassA.GlobalData.Type.RS485)
            {
                FCommon1.CommonRes.UART_Send(pData, pData.Length);
            }
            else if (Sunny.UI.ClassA.GlobalData.ControlWay == (int)Sunny.UI.ClassA.GlobalData.Type.TCP_Client)
            {
                Sunny.UI.ClassA.TCP_Client.SendData(pData, pData.Length);
            }
            else if (Sunny.UI.ClassA.GlobalData.ControlWay == (int)Sunny.UI.ClassA.GlobalData.Type.UDP_Client)
            {
                UDP_Send(pData);
            }
            Sunny.UI.ClassA.DLT645.RxLen = 0;
            int num = int.Parse(this.uiDataGridView3.Rows[0].Cells[6].Value.ToString());
            string subFormat = "";
            switch (num)
            {
                case 1: subFormat = "0.0"; break;
                case 2: subFormat = "0.00"; break;
                case 3: subFormat = "0.000"; break;
                case 4: subFormat = "0.0000"; break;
                default:
                    subFormat = "0.00";
                    break;
            }
            Sunny.UI.ClassA.DLT645.SubNum = num;
            Sunny.UI.ClassA.DLT645.SubFormat = subFormat;
            Sunny.UI.ClassA.DLT645.index = index;
            Sunny.UI.ClassA.DLT645.BLOCK_READ = FLAG;
            this.RThread = new System.Threading.Thread(this.funDTL645Thread);
            this.RThread.Start();
        }

        
        private void funDTL645Thread()
        {
            DateTime tStart = new DateTime();
            DateTime tStop = new DateTime();
            int Revdatalen = 0;
            tStart = DateTime.Now;
            while (true)
            {
                tStop = DateTime.Now;
                TimeSpan ts = tStop.Subtract(tStart);
                double dTime_ms = ts.TotalMilliseconds;
                if (dTime_ms > 2000)
                {

                    UIMessageTip.ShowWarning("超时未收到数据");
                    this.RThread.Abort();
                    return;
                }
                if (Sunny.UI.ClassA.GlobalData.ControlWay == (int)Sunny.UI.ClassA.GlobalData.Type.RS485)
                {
                    Revdatalen = FCommon1.CommonRes.UART_JustReceive(Sunny.UI.ClassA.MODBUS.ucRxData, 255, 500);
                    if (Revdatalen != 0)
                    {
                        break;
                    }
                }
                else
                {
                    if (Sunny.UI.ClassA.DLT645.RxLen != 0)
                    {
                        Revdatalen = Sunny.UI.ClassA.DLT645.RxLen;
                        Sunny.UI.ClassA.DLT645.RxLen = 0;
                        break;
                    }
                }
                System.Threading.Thread.Sleep(100);
            }
            //检查数据是否有效
            if (!Sunny.UI.ClassA.DLT645.CheckRcvData(Sunny.UI.ClassA.MODBUS.ucRxData, Revdatalen))
            {
                UIMessageTip.ShowError("接收数据错误");
                return;
            }
            if ((Sunny.UI.ClassA.DLT645_Frame.Cmd & 0x40) == 0x40)
            {
                UIMessageTip.ShowWarning("从站异常应答");
                this.RThread.Abort();
                return;
            }
            if (Sunny.UI.ClassA.DLT645.BLOCK_READ)
            {
                int len = 0;
                for (int i = 0; i < Sunny.UI.ClassA.DLT645.index; i++)
                {
                    int num = int.Parse(this.uiDataGridView3.Rows[Sunny.UI.ClassA.DLT645.index].Cells[5].Value.ToString());
                    double d2 = (double)Sunny.UI.ClassA.DLT645.ConvertBCDToInt(Sunny.UI.ClassA.DLT645_Frame.DATA, 4 + len, num) / Math.Pow(10.0, (double)Sunny.UI.ClassA.DLT645.SubNum);
                    Invoke(new Action<int, int, string>(Write_uiDataGridView3_Data), i, 2, d2.ToString(Sunny.UI.ClassA.DLT645.SubFormat));
                    len += num;
                }
            }
            else
            {
                int num = int.Parse(this.uiDataGridView3.Rows[Sunny.UI.ClassA.DLT645.index].Cells[5].Value.ToString());
                double d2 = (double)Sunny.UI.ClassA.DLT645.ConvertBCDToInt(Sunny.UI.ClassA.DLT645_Frame.DATA, 4, num) / Math.Pow(10.0, (double)Sunny.UI.ClassA.DLT645.SubNum);
                Invoke(new Action<int, int, string>(Write_uiDataGridView3_Data), Sunny.UI.ClassA.DLT645.index, 2, d2.ToString(Sunny.UI.ClassA.DLT645.SubFormat));

            }
            this.RThread.Abort();
        }
        
        private void uiComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void uiScrollingText1_Click(object sender, EventArgs e)
        {

        }

        private void uiMillisecondTimer3_Tick(object sender, EventArgs e)
        {

        }

        private void uiSymbolButton63_Click(object sender, EventArgs e)
        {

        }

        private void uiDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        #region Windows 窗体设计器生成的代码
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
        #endregion
    }
}
