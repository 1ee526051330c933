/*
 * Runs the settings page of this UI, which reads and writes device settings and sends device
 * commands. When ClassA.GlobalData.ControlFlag_RS485 is set, most actions use Modbus RTU:
 * CommonRes.Read_03 sends a function 0x03 read, then CommonRes.UART_ModbbusReceive fills
 * ClassA.MODBUS.ucRxData and the handler parses fixed byte offsets from it. Writes use function
 * 0x10 through CommonRes.Wrtie_10. Otherwise, or for some buttons always, frames go out through
 * ClassA.s4G.SendData with a command number. ucRxData and ucTxData are shared buffers reused by
 * every handler, and the chart buttons plot rows of CacheData up to Ebuffindex.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Sunny.UI.Win32;
using Sunny.UI;
using FCommon1;
namespace Sunny.UI.Demo
{
    public partial class LANTEDEX339_3T : UIPage
    {

        private void timer3_Tick(object sender, EventArgs e)
        {

        }

        private void uiToolTip2_Popup(object sender, PopupEventArgs e)
        {

        }

        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {

        }

        private void uiSymbolButton3_Click(object sender, EventArgs e)
        {

        }

        private void uiSymbolButton4_Click(object sender, EventArgs e)
        {

        }

        private void uiSymbolButton5_Click(object sender, EventArgs e)
        {

        }

        private void uiSymbolButton6_Click(object sender, EventArgs e)
        {

        }

        private void checkTiming_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box starts repeated sends at the interval in numericUpDown1, in
            // milliseconds; unchecking stops them.
            if(checkTiming.Checked){
                // The interval is copied only when the box is checked, so the box is locked while
                // the timer runs to keep it matching the real interval.
                numericUpDown1.Enabled = false;
                timer2.Interval = (int)numericUpDown1.Value;
                timer2.Start();
            }
            else{
                numericUpDown1.Enabled = true;
                timer2.Stop();
            }

        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Each tick runs the same handler as a click on uiSymbolButton1, passing that button
            // as sender.
            uiSymbolButton1_Click_1(uiSymbolButton1, new EventArgs());
        }

        private void uiSymbolButton7_Click(object sender, EventArgs e)
        {
            // Only p[0] is set, and the data length passed is 0, so command 0x1008 goes out with
            // no payload bytes counted.
            byte[] p = new byte[2];
            p[0] = 0;
            ClassA.s4G.SendData(0x1008, p, 0);
        }

        private void uiSymbolButton8_Click(object sender, EventArgs e)
        {
            // Reads seven registers from address 0 and fills the eight rows of DeceiveMessageList.
            // Nothing is shown if the request or reply fails.
            if (ClassA.GlobalData.ControlFlag_RS485)
            {
                // The expected reply is 19 bytes: 5 bytes of framing plus 7 registers of 2 bytes
                // each.
                if (CommonRes.Read_03(ClassA.MODBUS.Deceice, 0X03, 0X00,  7)==true)
                {                    
                    if (CommonRes.UART_ModbbusReceive(ClassA.MODBUS.ucRxData, 19, 500) > 0)
                    {
                        ShowSuccessTip("OK", 1000);
                        // Register data starts at offset 3, after address, function and byte
                        // count. Rows 0 to 3 show byte pairs as raw hex, for example 0x01, 0x0A
                        // gives "010A", with a "V" prefix on rows 1 to 3.
                        this.DeceiveMessageList.Items[0].SubItems[1].Text = ClassA.MODBUS.ucRxData[3].ToString("X2") + ClassA.MODBUS.ucRxData[4].ToString("X2");
                        this.DeceiveMessageList.Items[1].SubItems[1].Text = ("V") + ClassA.MODBUS.ucRxData[5].ToString("X2") + ClassA.MODBUS.ucRxData[6].ToString("X2");
                        this.DeceiveMessageList.Items[2].SubItems[1].Text = ("V") + ClassA.MODBUS.ucRxData[7].ToString("X2") + ClassA.MODBUS.ucRxData[8].ToString("X2");
                        this.DeceiveMessageList.Items[3].SubItems[1].Text = ("V") + ClassA.MODBUS.ucRxData[9].ToString("X2") + ClassA.MODBUS.ucRxData[10].ToString("X2");
                        // Voltage and current are big-endian 16-bit integers, for example 0x00,
                        // 0xDC gives 220 * 1 = 220 V.
                        this.DeceiveMessageList.Items[4].SubItems[1].Text = ((ClassA.MODBUS.ucRxData[11] * 256 + ClassA.MODBUS.ucRxData[12]).ToString("")) +" V";
                        this.DeceiveMessageList.Items[5].SubItems[1].Text = ((ClassA.MODBUS.ucRxData[13] * 256 + ClassA.MODBUS.ucRxData[14]).ToString("")) + " A";
                        this.DeceiveMessageList.Items[6].SubItems[1].Text = ClassA.MODBUS.ucRxData[15].ToString();
                        // Byte 16 holds a baud code from 3 to 7. Codes 5, 6 and 7 are the same
                        // ones uiSymbolButton10 writes. Any other value is shown as 9600.
                        ushort CommuRate = 0;
                        switch (ClassA.MODBUS.ucRxData[16])
                        {
                            case 0x03:
                                CommuRate = 1200;
                                break;
                            case 0x04:
                                CommuRate = 2400;
                                break;
                            case 0x05:
                                CommuRate = 4800;
                                break;
                            case 0x06:
                                CommuRate = 9600;
                                break;
                            case 0x07:
                                CommuRate = 19200;
                                break;
                            default:
                                CommuRate = 9600;
                                break;
                        }
                        this.DeceiveMessageList.Items[7].SubItems[1].Text = CommuRate.ToString()+"bps";
                       


                    }
                }
            }
        }

        private void uiSymbolButton9_Click(object sender, EventArgs e)
        {
            if (ClassA.GlobalData.ControlFlag_RS485)
            {
                // Reads 30 registers from 0x150. The reply is 5 + 30 * 2 = 65 bytes, with a longer
                // timeout of 1000 ms.
                if (CommonRes.Read_03(ClassA.MODBUS.Deceice, 0X03, 0X150, 30) == true)
                {
                    if (CommonRes.UART_ModbbusReceive(ClassA.MODBUS.ucRxData, 65, 1000) > 0)
                    {
                        ShowSuccessTip("OK", 1000);
                        // The three GBK text fields lie back to back: 20 bytes from offset 3, 16
                        // from 0x17 (3 + 20 = 23) and 14 from 0x27 (23 + 16 = 39).
                        string name = Encoding.GetEncoding("GBK").GetString(ClassA.MODBUS.ucRxData.Skip(3).Take(0x14).ToArray());
                        
                        
                        this.listView_4G.Items[0].SubItems[1].Text = name.ToString();
                        
                                 
                        name = Encoding.GetEncoding("GBK").GetString(ClassA.MODBUS.ucRxData.Skip(0x17).Take(0x10).ToArray());
                       
                        
                        this.listView_4G.Items[1].SubItems[1].Text = name.ToString();
                                 

                        name = Encoding.GetEncoding("GBK").GetString(ClassA.MODBUS.ucRxData.Skip(0x27).Take(0x0E).ToArray());
                       
                        this.listView_4G.Items[2].SubItems[1].Text = name.ToString();
                                

                        // Offset 0x35 is 39 + 14 = 53, the first byte after the third text field.
                        // This and the value at 0x3B are read as big-endian 16-bit numbers.
                        this.listView_4G.Items[3].SubItems[1].Text = (ClassA.MODBUS.ucRxData[0x35] * 256 + ClassA.MODBUS.ucRxData[0x36]).ToString();
                        this.listView_4G.Items[4].SubItems[1].Text = ClassA.MODBUS.ucRxData[0x37].ToString()+"."+ ClassA.MODBUS.ucRxData[0x38].ToString()+"."+ ClassA.MODBUS.ucRxData[0x39].ToString()+"."+ ClassA.MODBUS.ucRxData[0X3A].ToString();
                        this.listView_4G.Items[5].SubItems[1].Text = (ClassA.MODBUS.ucRxData[0x3B] * 256 + ClassA.MODBUS.ucRxData[0x3C]).ToString();
                        // Byte 0x3E is the last data byte (3 + 60 - 1 = 62). A status outside 0 to
                        // 4 leaves row 6 showing its earlier text.
                        switch (ClassA.MODBUS.ucRxData[0x3E])
                        {
                            case 0x00:
                                this.listView_4G.Items[6].SubItems[1].Text = ("正常工作");
	                            break;
                            case 0x01:
                                this.listView_4G.Items[6].SubItems[1].Text = ("正在配置信息");
	                            break;
                            case 0x02:
                                this.listView_4G.Items[6].SubItems[1].Text = ("模块正在复位");
	                            break;
                            case 0x03:
                                this.listView_4G.Items[6].SubItems[1].Text = ("进入飞行模式");
	                            break;
                            case 0x04:
                                this.listView_4G.Items[6].SubItems[1].Text = ("正在登录");
	                            break;


                        }


                      

                    }
                }

            }
        }

        private void uiSymbolButton14_Click(object sender, EventArgs e)
        {
            if (ClassA.GlobalData.ControlFlag_RS485)
            {
                // Reads three registers from 0x21A into the address and port boxes. An error tip
                // appears only when the request fails; a failed reply shows nothing.
                if (CommonRes.Read_03(ClassA.MODBUS.Deceice, 0X03, 0X21A, 3) == false)
                {
                    ShowErrorTip("fail", 1000);
                }
                else if (CommonRes.UART_ModbbusReceive(ClassA.MODBUS.ucRxData, 5 + 3 * 2, 500) > 0)
                {
                    uiTextBox6.Text = ClassA.MODBUS.ucRxData[3].ToString() + "." + ClassA.MODBUS.ucRxData[4].ToString() + "." + ClassA.MODBUS.ucRxData[5].ToString() + "." + ClassA.MODBUS.ucRxData[6].ToString();
                    // The port is big-endian, for example 0x1F, 0x90 gives 8080.
                    uiTextBox2.Text = ((ClassA.MODBUS.ucRxData[7] <<8)|ClassA.MODBUS.ucRxData[8]).ToString();
                    ShowSuccessTip("ok", 1000);
                    

                }
            }
        }


        /// <summary>
        /// Returns true for an empty string, because the loop never runs. Char.IsNumber also
        /// accepts Unicode numeric characters beyond 0 to 9, so callers pair it with a parse.
        /// </summary>
        public static bool IsNum(string str) //方法应声明为静态的，在判断的类中调用
        {

            for (int i = 0; i < str.Length; i++)
            {
                if (!Char.IsNumber(str, i))//用char类中的方法来判断字符串是否为数值
                {
                    return false;
                   
                }
            }
            return true;

        }
        private void uiSymbolButton13_Click(object sender, EventArgs e)
        {
            // The address must split into exactly four dot-separated parts, so "1.2.3" or
            // "1.2.3.4.5" is refused.
            string ip = uiTextBox6.Text;
            string[] ips = ip.Split('.');
            if (ips.Length != 4)
            {
                ShowErrorTip("请输入正确IP格式");
                return;
            }
            else
            {
                for (int i = 0; i < 4; i++)
                {
                    // IsNum refuses signs and spaces that byte.TryParse would accept, and TryParse
                    // refuses empty parts and values above 255, such as "256". Each part must pass
                    // both checks.
                    if (!IsNum(ips[i]) || !byte.TryParse(ips[i], out _))
                    {
                        ShowErrorTip("请输入正确IP格式");
                        return;
                    }
                }
            }
            // Frame matches the 0x21A read: four address bytes, then port high byte and low byte,
            // for example 5000 gives 0x13, 0x88.
            byte[] ucTxdata = new byte[6];
            ucTxdata[0] = (byte)int.Parse(ips[0]);
            ucTxdata[1] = (byte)int.Parse(ips[1]);
            ucTxdata[2] = (byte)int.Parse(ips[2]);
            ucTxdata[3] = (byte)int.Parse(ips[3]);

            string port = uiTextBox2.Text;
            // Any ushort is accepted, so the port range is 0 to 65535; int.Parse below therefore
            // cannot fail.
            if (!ushort.TryParse(port, out _))
            {
                ShowErrorTip("请输入正确端口");
                return;
            }
            ucTxdata[4] = (byte)(int.Parse(port) >> 8);
            ucTxdata[5] = (byte)(int.Parse(port) & 0xFF);
            // Checking runs on both paths, but the write is sent only over RS-485. Otherwise the
            // method ends with no frame sent and no tip.
            if (ClassA.GlobalData.ControlFlag_RS485)
            {

                // Three registers carry the six bytes built above, at the same address the read
                // handler uses.
                if (CommonRes.Wrtie_10(ClassA.MODBUS.Deceice, 0X10, 0X21a, 3, ucTxdata,1000))
                {
                    ShowSuccessTip("修改成功",1000);
                }
                else
                    ShowErrorTip("修改失败",1000);
            }
        }

        private void uiSymbolButton12_Click(object sender, EventArgs e)
        {
            if (ClassA.GlobalData.ControlFlag_RS485)
            {
                // Reads three registers from 0x180 holding the device clock.
                if (CommonRes.Read_03(ClassA.MODBUS.Deceice, 0X03, 0X180, 0x03) == false)
                {
                    return;
                }
                if (CommonRes.UART_ModbbusReceive(ClassA.MODBUS.ucRxData, 5 + 3 * 2, 500) > 0)
                {
                    // The six data bytes run from seconds at offset 3 up to a year offset at 8,
                    // for example 24 gives 2024.
                    int year = 2000+ClassA.MODBUS.ucRxData[8];
                    int month = ClassA.MODBUS.ucRxData[7];
                    int day = ClassA.MODBUS.ucRxData[6];
                    // A zero month or day would make the DateTime constructor throw, so either
                    // being zero resets the date to 1 January of the read year.
                    if (month == 0 || day == 0)
                    {
                        month = 1;
                        day = 1;
                    }
                   
                    int hour = ClassA.MODBUS.ucRxData[5];
                    int minute = ClassA.MODBUS.ucRxData[4];
                    int second = ClassA.MODBUS.ucRxData[3];
                    // An hour above 23, a minute above 59 or a second above 59 resets the whole
                    // time to midnight.
                    if (!(hour <= 23 && minute <= 59) || second > 59)
                    {
                        hour = 0;
                        minute = 0;
                        second = 0;
                    }
                    ShowSuccessTip("获取成功", 1000);
                    uiDatetimePicker1.Value = new DateTime(year, month, day, hour, minute, second);
                 
                }

                    
            }
        }

        private void uiSymbolButton11_Click(object sender, EventArgs e)
        {
            // The bytes use the same order the read handler parses, seconds first, so a value read
            // and written back is unchanged. Year % 2000 turns 2024 into 24.
            byte[] ucTxdata = new byte[6];
            ucTxdata[0] =(byte)(uiDatetimePicker1.Value.Second);
            ucTxdata[1] = (byte)(uiDatetimePicker1.Value.Minute);
            ucTxdata[2] = (byte)(uiDatetimePicker1.Value.Hour);
            ucTxdata[3] = (byte)(uiDatetimePicker1.Value.Day);
            ucTxdata[4] = (byte)(uiDatetimePicker1.Value.Month);
            ucTxdata[5] = (byte)(uiDatetimePicker1.Value.Year % 2000);
            if (ClassA.GlobalData.ControlFlag_RS485)
            {

                if (CommonRes.Wrtie_10(ClassA.MODBUS.Deceice, 0X10, 0X180, 0X03, ucTxdata,1000) == false)
                {
                    ShowErrorTip("修改失败", 1000);
                    return;
                }

                ShowSuccessTip("修改成功", 1000);
            }
            
        }

        private void uiSymbolButton10_Click(object sender, EventArgs e)
        {
            // The receive buffer is reused as the outgoing buffer, so this overwrites the first
            // two bytes of the last reply.
            ClassA.MODBUS.ucRxData[0] = (byte)(uiIntegerUpDown1.Value);
          
            if (ClassA.MODBUS.ucRxData[0] < 1 || ClassA.MODBUS.ucRxData[0] > 255)
            {
                ShowErrorTip("请检查地址", 1000);
                return;
            }
           
            // Only 4800, 9600 and 19200 can be written, as codes 5, 6 and 7. A non-numeric box
            // text parses as 0 and is refused too.
            int baud;
            int.TryParse(uiComboBox1.Text, out baud);
            switch (baud)
            {

                case 4800:
                    ClassA.MODBUS.ucRxData[1] = 0x05;
                    break;
                case 9600:
                    ClassA.MODBUS.ucRxData[1] = 0x06;
                    break;
                case 19200:
                    ClassA.MODBUS.ucRxData[1] = 0x07;
                    break;
                default:
                    ShowErrorTip("请检查波特率", 1000);
                    return;
   
            }

            // One register at 0x06 carries the address as its first byte and the baud code as its
            // second. This write does not check ControlFlag_RS485.
            if (CommonRes.Wrtie_10(ClassA.MODBUS.Deceice, 0X10, 0X06, 0X01, ClassA.MODBUS.ucRxData, 1000) == false)
            {
                ShowErrorTip("修改失败", 1000);
                return;
            }

            ShowSuccessTip("修改成功", 1000);
        }

        private void uiSymbolButton17_Click(object sender, EventArgs e)
        {
            // Command 0x1007 with first byte 1 and a data length of 1. uiSymbolButton16 uses first
            // byte 2 for the same command.
            byte[] p = new byte[6];
            p[0] = 1;
            ClassA.s4G.SendData(0x1007, p, 1);
        }

        private void uiSymbolButton16_Click(object sender, EventArgs e)
        {
           
            // The loop below skips the grid's last row, so a count of 1 means there are no data
            // rows to send.
            int rowCount = uiDataGridView2.Rows.Count;
            if(rowCount==1)
            {
                ShowWarningTip("请输入数据", 1000);
                return;
            }
            // Byte 0 is the marker 0x02, and data row i takes six bytes starting at 1 + i * 6. The
            // buffer has one row of spare room.
            byte[] p = new byte[rowCount*6];
            p[0] = 0X02;
            for (int i = 0; i < rowCount - 1; i++)
            {
                byte[] p1 = myConverter.GetByteByInputHex(uiDataGridView2.Rows[i].Cells[0].Value?.ToString());
                byte[] p2 = myConverter.GetByteByInputHex(uiDataGridView2.Rows[i].Cells[1].Value?.ToString());
                byte[] p3 = myConverter.GetByteByInputHex(uiDataGridView2.Rows[i].Cells[2].Value?.ToString());
                // Each cell has to give exactly two bytes for the copies below.
                if (p2.Length != 2 || p1.Length != 2 || p3.Length != 2)
                {
                    ShowWarningTip("请检查数据", 1000);
                    return;
                }
               
                Array.Copy(p1, 0, p, 1 + i * 6, 2);
                Array.Copy(p2, 0, p, 3 + i * 6, 2);
                Array.Copy(p3, 0, p, 5 + i * 6, 2);
                
            }
            // The length is 1 + 6 per data row, for example 2 data rows give rowCount 3 and 3 * 6
            // - 5 = 13 bytes.
            ClassA.s4G.SendData(0x1007, p, rowCount*6-5);
        }

        private void uiSymbolButton6_Click_1(object sender, EventArgs e)
        {

            // Clears every buffered sample and the send counter before rebuilding the voltage
            // chart.
            Array.Clear(CacheData, 0, CacheData.Length);
            Ebuffindex = 0;
            TxCount = 0;
            uiTextBox1.Text = TxCount.ToString();
            // The chart layout is identical to uiSymbolButton2_Click_1; only the reset above
            // differs.
            UILineOption option = new UILineOption();
           
            // ChartStep is set to the first CacheData column this chart draws: 0 for voltage here,
            // and 4 for current.
            ChartStep = 0;
            option.ToolTip.Visible = true;//划线查看
            //名称
            option.Title = new UITitle();
            option.Title.Text = "电压";
            option.Title.SubText = "单位：V";

            option.XAxis.Name = "次数";
            option.YAxis.Name = "数值";
            //小数位数
            option.XAxis.AxisLabel.DecimalCount = 1;
            option.XAxis.AxisLabel.AutoFormat = false;
            option.YAxis.AxisLabel.DecimalCount = 1;
            option.YAxis.AxisLabel.AutoFormat = false;
            //创建一个数据源
            UILineSeries linedata = option.AddSeries(new UILineSeries("Line1", Color.Yellow));
            linedata.Smooth = true;
            linedata.Color = Color.Yellow;
            linedata.SymbolColor = Color.Blue;
            linedata.Symbol = Sunny.UI.UILinePointSymbol.Square;
            linedata = option.AddSeries(new UILineSeries("Line2", Color.Green));
            linedata.Smooth = true;
            linedata.Color = Color.Green;
            linedata.SymbolColor = Color.Blue;
            linedata.Symbol = Sunny.UI.UILinePointSymbol.Star;
            linedata = option.AddSeries(new UILineSeries("Line3", Color.Red));
            linedata.Smooth = true;
            linedata.Color = Color.Red;
            linedata.SymbolColor = Color.Blue;
            linedata.Symbol = Sunny.UI.UILinePointSymbol.Circle;
            LineChart.SetOption(option);
            // Ebuffindex was just set to 0, so the loop adds no points and the chart starts empty.
            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i, 0]);
                LineChart.Option.AddData("Line2", i, CacheData[i, 1]);
                LineChart.Option.AddData("Line3", i, CacheData[i, 2]);
            }
            LineChart.Refresh();
        }

        private void uiSymbolButton2_Click_1(object sender, EventArgs e)
        {
            // Rebuilds the voltage chart without clearing, then plots every buffered sample.
            UILineOption option = new UILineOption();
            
            ChartStep = 0;
            option.ToolTip.Visible = true;//划线查看
                                          //名称
            option.Title = new UITitle();
            option.Title.Text = "电压";
            option.Title.SubText = "单位：V";
            //X轴
            option.XAxis.Name = "次数";
            //Y轴
            option.YAxis.Name = "数值";

            //小数位数
            option.XAxis.AxisLabel.DecimalCount = 1;
            option.XAxis.AxisLabel.AutoFormat = false;
            option.YAxis.AxisLabel.DecimalCount = 1;
            option.YAxis.AxisLabel.AutoFormat = false;
            //创建一个数据源
            UILineSeries linedata = option.AddSeries(new UILineSeries("Line1", Color.Yellow));
            linedata.Smooth = true;
            linedata.Color = Color.Yellow;
            linedata.SymbolColor = Color.Blue;
            linedata.Symbol = Sunny.UI.UILinePointSymbol.Square;

            linedata = option.AddSeries(new UILineSeries("Line2", Color.Green));
            linedata.Smooth = true;
            linedata.Color = Color.Green;
            linedata.SymbolColor = Color.Blue;
            linedata.Symbol = Sunny.UI.UILinePointSymbol.Star;

            linedata = option.AddSeries(new UILineSeries("Line3", Color.Red));
            linedata.Smooth = true;
            linedata.Color = Color.Red;
            linedata.SymbolColor = Color.Blue;
            linedata.Symbol = Sunny.UI.UILinePointSymbol.Circle;
            LineChart.SetOption(option);
            // X is the sample index, and the three lines are CacheData columns 0, 1 and 2.
            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i, 0]);
                LineChart.Option.AddData("Line2", i, CacheData[i, 1]);
                LineChart.Option.AddData("Line3", i, CacheData[i, 2]);
            }
            LineChart.Refresh();


        }

        private void uiSymbolButton3_Click_1(object sender, EventArgs e)
        {
            UILineOption option = new UILineOption();
           
            // The current chart reads CacheData columns 4, 5 and 6, and ChartStep matches the
            // first of these.
            ChartStep = 4;
            option.ToolTip.Visible = true;//划线查看
                                          //名称
            option.Title = new UITitle();
            option.Title.Text = "电流";
            option.Title.SubText = "单位：A";

            option.XAxis.Name = "次数";
            option.YAxis.Name = "数值";
            //小数位数
            option.XAxis.AxisLabel.DecimalCount = 1;
            option.XAxis.AxisLabel.AutoFormat = false;
            option.YAxis.AxisLabel.DecimalCount = 1;
            option.YAxis.AxisLabel.AutoFormat = false;
            //创建一个数据源
            UILineSeries linedata = option.AddSeries(new UILineSeries("Line1", Color.Yellow));
            linedata.Smooth = true;
            linedata.Color = Color.Yellow;
            linedata.SymbolColor = Color.Blue;
            linedata.Symbol = Sunny.UI.UILinePointSymbol.Square;
            linedata = option.AddSeries(new UILineSeries("Line2", Color.Green));
            linedata.Smooth = true;
            linedata.Color = Color.Green;
            linedata.SymbolColor = Color.Blue;
            linedata.Symbol = Sunny.UI.UILinePointSymbol.Star;
            linedata = option.AddSeries(new UILineSeries("Line3", Color.Red));
            linedata.Smooth = true;
            linedata.Color = Color.Red;
            linedata.SymbolColor = Color.Blue;
            linedata.Symbol = Sunny.UI.UILinePointSymbol.Circle;
            LineChart.SetOption(option);
            // Plots the same sample range as the voltage chart, from 0 to Ebuffindex - 1.
            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i, 4]);
                LineChart.Option.AddData("Line2", i, CacheData[i, 5]);
                LineChart.Option.AddData("Line3", i, CacheData[i, 6]);
            }
            LineChart.Refresh();
        }

        private void uiSymbolButton27_Click(object sender, EventArgs e)
        {

        }

        private void uiSymbolButton21_Click(object sender, EventArgs e)
        {
            // Four zero bytes write zero into two registers starting at 0x0C. This write does not
            // check ControlFlag_RS485.
            byte[] p = new byte[4];
            if (CommonRes.Wrtie_10(ClassA.MODBUS.Deceice, 0X10, 0X0C, 0X02, p,1000) == false)
            {
                ShowErrorTip("修改失败", 1000);
                return;
            }

            ShowSuccessTip("修改成功", 1000);
        }

        private void uiSymbolButton22_Click(object sender, EventArgs e)
        {
           

            // Reads one register at 0xFF, with a 7-byte reply. Its low byte is at offset 4.
            if (CommonRes.Read_03(ClassA.MODBUS.Deceice, 0X03, 0XFF, 0X01) == false)
            {
                return;
            }
            if (CommonRes.UART_ModbbusReceive(ClassA.MODBUS.ucRxData, 5 + 2, 500) > 0)
            {
                // Red marks the active state: value 1 lights uiSymbolButton23 and 0 lights
                // uiSymbolButton28. Any other value leaves both blue and shows a tip.
                if (ClassA.MODBUS.ucRxData[4] == 1)
                { uiSymbolButton23.SetStyle(UIStyle.Red); uiSymbolButton28.SetStyle(UIStyle.Blue); }
                else if (ClassA.MODBUS.ucRxData[4] == 0)
                { uiSymbolButton23.SetStyle(UIStyle.Blue); uiSymbolButton28.SetStyle(UIStyle.Red); }
                else
                { uiSymbolButton23.SetStyle(UIStyle.Blue); uiSymbolButton28.SetStyle(UIStyle.Blue); ShowInfoTip("未知情况", 1000); }
                

            }
        }

        private void uiSymbolButton23_Click(object sender, EventArgs e)
        {
            byte[] p = new byte[4];
            if (ClassA.GlobalData.ControlFlag_RS485)
            {
                // p[0] stays 0 and p[1] is 1, so the register receives the value 1. The read
                // handler checks that same low byte.
                p[1] = 0X01;
                if (CommonRes.Wrtie_10(ClassA.MODBUS.Deceice, 0X10, 0XFF, 0X01, p, 1000) == false)
                {
                    ShowErrorTip("修改失败", 1000);
                    return;
                }

                ShowSuccessTip("修改成功", 1000);

            }
            else
            {
                // Without RS-485, command 0x1010 carries a first byte of 1.
                p[0] = 0X01;
                ClassA.s4G.SendData(0x1010, p, 1);
            }
            // A failed RS-485 write returns first, but the 4G path always reaches this point, so
            // the colours change whether or not the device replied.
            uiSymbolButton23.SetStyle(UIStyle.Red);
            uiSymbolButton28.SetStyle(UIStyle.Blue);
        }

        private void uiSymbolButton28_Click(object sender, EventArgs e)
        {
            byte[] p = new byte[4];
            if (ClassA.GlobalData.ControlFlag_RS485)
            {

                // The all-zero buffer writes 0 to register 0xFF, the value the read handler shows
                // as uiSymbolButton28 red.
                if (CommonRes.Wrtie_10(ClassA.MODBUS.Deceice, 0X10, 0xFF, 0X01, p, 1000) == false)
                {


                    ShowErrorTip("修改失败", 1000);
                    return;
                }

                ShowSuccessTip("修改成功", 1000);
            }
            else
            {
                // The 4G frame's first byte is 0 here, against 1 in uiSymbolButton23.
                ClassA.s4G.SendData(0x1010, p, 1);
            }
            uiSymbolButton23.SetStyle(UIStyle.Blue);
            uiSymbolButton28.SetStyle(UIStyle.Red);


        }

        private void uiSymbolButton25_Click(object sender, EventArgs e)
        {
            if (ClassA.GlobalData.ControlFlag_RS485)
            {
                // Reads 50 registers from 0x16F. The reply is 5 + 100 = 105 bytes, with a 2000 ms
                // timeout.
                if (CommonRes.Read_03(ClassA.MODBUS.Deceice, 0X03, 0X16F, 0X32) == false)
                {
                    ShowErrorTip("fail", 1000);
                }
                else
                {
                    if (CommonRes.UART_ModbbusReceive(ClassA.MODBUS.ucRxData, 5 + 0X32 + 0X32, 2000) > 0)
                    {
                        // ucTxData serves as scratch for HexToString. Bytes 3 to 52 hold registers
                        // 0x16F to 0x187, and bytes 53 to 102 hold 0x188 to 0x1A0.
                        Array.Copy(ClassA.MODBUS.ucRxData, 3, ClassA.MODBUS.ucTxData, 0, 50);
                        uiTextBox6.Text = ClassA.MODBUS.HexToString(ClassA.MODBUS.ucTxData, 50);
                        Array.Copy(ClassA.MODBUS.ucRxData, 3 + 50, ClassA.MODBUS.ucTxData, 0, 50);
                        uiTextBox5.Text = ClassA.MODBUS.HexToString(ClassA.MODBUS.ucTxData, 50);
                     
                    }
                    // 0x16F + 50 = 0x1A1, so this read of 50 + 25 = 75 registers carries on right
                    // after the first. It runs even if the first reply failed.
                    if (CommonRes.Read_03(ClassA.MODBUS.Deceice, 0X03, 0X1A1, 0X32 + 0X19) == false)
                    {
                        ShowErrorTip("fail", 1000);
                    }
                    else if (CommonRes.UART_ModbbusReceive(ClassA.MODBUS.ucRxData, 5 + 0X32 + 0X32 + 0X32, 2000) > 0)
                    {
                        Array.Copy(ClassA.MODBUS.ucRxData, 3, ClassA.MODBUS.ucTxData, 0, 50);
                        uiTextBox2.Text = ClassA.MODBUS.HexToString(ClassA.MODBUS.ucTxData, 50);
                        Array.Copy(ClassA.MODBUS.ucRxData, 3 + 50, ClassA.MODBUS.ucTxData, 0, 50);
                        uiTextBox3.Text = ClassA.MODBUS.HexToString(ClassA.MODBUS.ucTxData, 50);
                        Array.Copy(ClassA.MODBUS.ucRxData, 3 + 50 + 50, ClassA.MODBUS.ucTxData, 0, 50);
                        uiTextBox4.Text = ClassA.MODBUS.HexToString(ClassA.MODBUS.ucTxData, 50);
                        ShowSuccessTip("OK", 1000);
                        


                    }
                }
            }
            else
            {
                // Without RS-485, command 0x1004 goes out with first byte 1 and a data length of
                // 1.
                ClassA.s4G.BUFF[0] = 0X01;
                ClassA.s4G.SendData(0x1004, ClassA.s4G.BUFF, 1);
            }


        }

        private void uiSymbolButton24_Click(object sender, EventArgs e)
        {
            // Writes uiTextBox6's bytes back to the block that uiSymbolButton25 reads into that
            // box.
            byte[] p1 = ClassA.MODBUS.StringToByte(uiTextBox6.Text);
            // Byte count rounded up to whole 16-bit registers, for example 5 bytes gives 3
            // registers. On an odd count the last register's low byte is zero.
            ushort length = (ushort)((ushort)(p1.Length / 2) + ((p1.Length % 2) == 0 ? 0 : 1));
            // The extra zero byte after the data fills the low half of the last register when the
            // byte count is odd.
            Array.Copy(p1, 0, ClassA.MODBUS.ucTxData, 0, p1.Length);
            ClassA.MODBUS.ucTxData[p1.Length] = 0;
            if (ClassA.GlobalData.ControlFlag_RS485)
            {
                // The length is in registers from 0x16F, the same start address as the first read
                // in uiSymbolButton25.
                if (CommonRes.Wrtie_10(ClassA.MODBUS.Deceice, 0X10, 0X16F, length, ClassA.MODBUS.ucTxData, 1000) == false)
                {
                    ShowErrorTip("修改失败", 1000);
                    return;
                }

                ShowSuccessTip("修改成功", 1000);
            }
            else
            {
                // An empty text sends first byte 3 with no data. Otherwise first byte 2 is
                // followed by the bytes and a closing 0x3B. The second byte, 1 here, selects this
                // field; uiSymbolButton14_Click_1 uses 2.
                if (length == 0)
                {
                    ClassA.s4G.BUFF[0] = 0X03;
                    ClassA.s4G.BUFF[1] = 0X01;
                    ClassA.s4G.SendData(0x1004, ClassA.s4G.BUFF, 2);
                }
                else
                {
                    ClassA.s4G.BUFF[0] = 0X02;
                    ClassA.s4G.BUFF[1] = 0X01;
                    Array.Copy(p1, 0, ClassA.s4G.BUFF, 2, p1.Length);
                    // The frame length is 2 header bytes + data + 1 closing byte, for example 4
                    // data bytes give 7.
                    ClassA.s4G.BUFF[p1.Length + 2] = 0X3B;
                    ClassA.s4G.SendData(0x1004, ClassA.s4G.BUFF, p1.Length + 3);
                }
            }

        }

        private void uiSymbolButton14_Click_1(object sender, EventArgs e)
        {

            // Same steps as uiSymbolButton24_Click, but for uiTextBox5 and its own register
            // address.
            byte[] p1 = ClassA.MODBUS.StringToByte(uiTextBox5.Text);
            ushort length = (ushort)((ushort)(p1.Length / 2) + ((p1.Length % 2) == 0 ? 0 : 1));
            Array.Copy(p1, 0, ClassA.MODBUS.ucTxData, 0, p1.Length);
            ClassA.MODBUS.ucTxData[p1.Length] = 0;
            if (ClassA.GlobalData.ControlFlag_RS485)
            {
                // 0x188 = 0x16F + 25, the start of the second 50-byte field that uiSymbolButton25
                // shows in uiTextBox5.
                if (CommonRes.Wrtie_10(ClassA.MODBUS.Deceice, 0X10, 0X188, length, ClassA.MODBUS.ucTxData, 1000) == false)
                {
                    ShowErrorTip("修改失败", 1000);
                    return;
                }

                ShowSuccessTip("修改成功", 1000);
            }
            else
            {
                // The 4G frames match uiSymbolButton24_Click except that the second byte is 2,
                // selecting this field.
                if (length == 0)
                {
                    ClassA.s4G.BUFF[0] = 0X03;
                    ClassA.s4G.BUFF[1] = 0X02;
                    ClassA.s4G.SendData(0x1004, ClassA.s4G.BUFF, 2);
                }
                else
                {
                    ClassA.s4G.BUFF[0] = 0X02;
                    ClassA.s4G.BUFF[1] = 0X02;
                    Array.Copy(p1, 0, ClassA.s4G.BUFF, 2, p1.Length);
                    ClassA.s4G.BUFF[p1.Length + 2] = 0X3B;
                    ClassA.s4G.SendData(0x1004, ClassA.s4G.BUFF, p1.Length + 3);
                }
            }
        }

    }
}
