/*
 * Event handlers for a settings page that read and write device values as Modbus holding registers
 * over a serial link, or pass commands to s4G.SendData, and show the results in list views, text
 * boxes, a date picker and a line chart. Each read sends a function 3 request with
 * CommonRes.Read_03 and then waits for the reply with CommonRes.UART_ModbbusReceive, using the
 * usual RTU reply length of 3 header bytes, 2 bytes per register and a 2-byte CRC; writes go
 * through CommonRes.Wrtie_10 with function 16. The shared buffers MODBUS.ucRxData and
 * MODBUS.ucTxData hold replies, and they also serve as scratch space for building outgoing data,
 * so every handler overwrites whatever the last one left there. GlobalData.ControlFlag_RS485 picks
 * the path: several handlers do nothing when it is false, and others fall back to s4G. The chart
 * handlers plot rows 0 to Ebuffindex-1 of CacheData, which is cleared by the reset button.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FCommon1;
using Sunny.UI.ClassA;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX339_3 : UIPage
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
            // While the box is checked, the interval is taken from numericUpDown1 and the control
            // is disabled, so the period can't change while timer2 runs; unchecking it stops the
            // timer and unlocks the control.
            if (checkTiming.Checked)
            {
                numericUpDown1.Enabled = false;
                timer2.Interval = (int)numericUpDown1.Value;
                timer2.Start();
            }
            else
            {
                numericUpDown1.Enabled = true;
                timer2.Stop();
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Each tick replays the uiSymbolButton1 click handler, so the checkbox gives a
            // periodic repeat of that button's action.
            uiSymbolButton1_Click_1(uiSymbolButton1, new EventArgs());
        }

        private void uiSymbolButton7_Click(object sender, EventArgs e)
        {
            byte[] bytes = new byte[2];
            bytes[0] = 0x00;
            // Sends command 0x1008 with a two-byte zeroed buffer and a length argument of 0.
            s4G.SendData((ushort)0x1008, bytes, 0);

        }

        private void uiSymbolButton8_Click(object sender, EventArgs e)
        {
            if (GlobalData.ControlFlag_RS485)
            {
                // Reads 7 registers from address 0; the reply is 3 + 7*2 + 2 = 19 bytes, with data
                // in ucRxData[3..16].
                if (CommonRes.Read_03(MODBUS.Deceice, 3, 0, 7)==false)
                {
                    return;
                }
                if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 19, 500) > 0)
                {
                    ShowSuccessTip("OK");
                    // Bytes 3-4 are shown as four hex digits, and rows 1-3 do the same with a "V"
                    // prefix, so bytes 0x01,0x02 display as "V0102".
                    DeceiveMessageList.Items[0].SubItems[1].Text = MODBUS.ucRxData[3].ToString("X2") + MODBUS.ucRxData[4].ToString("X2");
                    DeceiveMessageList.Items[1].SubItems[1].Text ="V" +  MODBUS.ucRxData[5].ToString("X2") + MODBUS.ucRxData[6].ToString("X2");
                    DeceiveMessageList.Items[2].SubItems[1].Text ="V"+ MODBUS.ucRxData[7].ToString("X2") + MODBUS.ucRxData[8].ToString("X2");
                    DeceiveMessageList.Items[3].SubItems[1].Text = "V" + MODBUS.ucRxData[9].ToString("X2") + MODBUS.ucRxData[10].ToString("X2");
                    // Rows 4 and 5 join big-endian byte pairs into decimals: bytes 0x00,0xDC give
                    // 0*256 + 220 = 220, shown as "220 V".
                    DeceiveMessageList.Items[4].SubItems[1].Text = (MODBUS.ucRxData[11]*256+MODBUS.ucRxData[12]).ToString("") +" V";
                    DeceiveMessageList.Items[5].SubItems[1].Text = (MODBUS.ucRxData[13] * 256 + MODBUS.ucRxData[14]).ToString("") + " A";
                    DeceiveMessageList.Items[6].SubItems[1].Text = MODBUS.ucRxData[15].ToString();
                    ushort RsBuadrate = 0;
                    // Byte 16 is a rate code and the inverse of the table in
                    // uiSymbolButton10_Click: codes 3 to 7 multiply 300 to 4800 by 4, giving 1200
                    // to 19200, and any other code shows 9600. 19200 still fits in a ushort.
                    switch (MODBUS.ucRxData[16])
                    {
                        case 0x03:
                            RsBuadrate = 300 * 4;
                            break;
                        case 0x04:
                            RsBuadrate = 600 * 4;
                            break;
                        case 0x05:
                            RsBuadrate = 1200 * 4;
                            break;
                        case 0x06:
                            RsBuadrate = 2400 * 4;
                            break;
                        case 0x07:
                            RsBuadrate = 4800 * 4;
                            break;
                        default:
                            RsBuadrate = 2400 * 4;
                            break;
                    }
                    DeceiveMessageList.Items[7].SubItems[1].Text = RsBuadrate.ToString() + "bps";
                }
            }
        }

        private void uiSymbolButton9_Click(object sender, EventArgs e)
        {
            if (GlobalData.ControlFlag_RS485)
            {
                // Reads 30 registers from address 336, so the reply is 3 + 60 + 2 = 65 bytes and
                // the data occupies ucRxData[3..62].
                if (CommonRes.Read_03(MODBUS.Deceice, 3, 336, 30) == false)
                {
                    return;
                }
                if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData,3+30*2+2, 1000) > 0)
                {
                    ShowSuccessTip("OK");
                    // The first three fields are fixed-width text decoded as GBK: bytes 3-22 (20
                    // bytes), 23-38 (16) and 39-52 (14). Any padding bytes in those ranges end up
                    // in the decoded string.
                    var TextBuff = Enumerable.ToArray(Enumerable.Take(Enumerable.Skip(MODBUS.ucRxData, 3), 20));
                    string str = Encoding.GetEncoding("GBK").GetString(TextBuff);
                    listView_4G.Items[0].SubItems[1].Text = str.ToString();
                    TextBuff = Enumerable.ToArray(Enumerable.Take(Enumerable.Skip(MODBUS.ucRxData, 23), 16));
                    str = Encoding.GetEncoding("GBK").GetString(TextBuff);
                    listView_4G.Items[1].SubItems[1].Text = str.ToString();
                    TextBuff = Enumerable.ToArray(Enumerable.Take(Enumerable.Skip(MODBUS.ucRxData, 39), 14));
                    str = Encoding.GetEncoding("GBK").GetString(TextBuff);
                    listView_4G.Items[2].SubItems[1].Text = str.ToString();
                    // Bytes 53-54 and 59-60 are big-endian numbers, and bytes 55-58 are printed as
                    // a dotted quad, for example 192.168.1.10.
                    listView_4G.Items[3].SubItems[1].Text = (MODBUS.ucRxData[53] * 256 + MODBUS.ucRxData[54]).ToString();
                    listView_4G.Items[4].SubItems[1].Text = MODBUS.ucRxData[55].ToString() + "." + MODBUS.ucRxData[56].ToString() + "." + MODBUS.ucRxData[57].ToString() + "." + MODBUS.ucRxData[58].ToString();

                    listView_4G.Items[5].SubItems[1].Text = (MODBUS.ucRxData[59] * 256 + MODBUS.ucRxData[60]).ToString();
                    // Only byte 62, the low byte of the last register, picks the status text; byte
                    // 61 is ignored. Any value outside 0 to 4 leaves the previous text in place.
                    switch (MODBUS.ucRxData[62])
                    {

                        case 0x00:
                            listView_4G.Items[6].SubItems[1].Text = "正常工作";
                            break;
                        case 0x01:
                            listView_4G.Items[6].SubItems[1].Text = "正在配置信息";
                            break;
                        case 0x02:
                            listView_4G.Items[6].SubItems[1].Text = "模块正在复位";
                            break;
                        case 0x03:
                            listView_4G.Items[6].SubItems[1].Text = "进入飞行模式";
                            break;
                        case 0x04:
                            listView_4G.Items[6].SubItems[1].Text = "正在登录";
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private void uiSymbolButton14_Click(object sender, EventArgs e)
        {
            if (GlobalData.ControlFlag_RS485)
            {
                // Reads 3 registers at address 538: four address bytes followed by a big-endian
                // port. The reply is 3 + 6 + 2 = 11 bytes. This is the same block that
                // uiSymbolButton13_Click writes.
                if (CommonRes.Read_03(MODBUS.Deceice, 3, 538, 3) == false)
                {
                    ShowErrorTip("fail");
                    return;
                }
                if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 11, 500) > 0)
                {
                    uiTextBox6.Text = MODBUS.ucRxData[3].ToString()+"."+MODBUS.ucRxData[4].ToString()+"."+MODBUS.ucRxData[5].ToString()+"."+MODBUS.ucRxData[6].ToString();
                    // The port is (high << 8) + low, so bytes 0x01,0xF6 give 502.
                    uiTextBox2.Text = ((MODBUS.ucRxData[7]<<8)+MODBUS.ucRxData[8]).ToString();
                    ShowSuccessTip("ok");
                }
            }
        }
       
        /// <summary>
        /// Returns true only if every character passes char.IsNumber. An empty string passes,
        /// because the loop never runs, so callers have to reject empty input themselves.
        /// </summary>
        static public bool IsNum(string str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                if (char.IsNumber(str, i) == false) return false;
            }
            return true;
        }
        private void uiSymbolButton13_Click(object sender, EventArgs e)
        {
            string ip=  uiTextBox6.Text;
            // The text must split into exactly four parts. Each part must be non-empty, contain
            // only numeric characters and parse as a byte (0-255); for example, "256" fails
            // byte.TryParse.
            string[] SplitData = ip.Split('.');
            if (SplitData.Length != 4)
            {
                ShowErrorTip("请输入正确IP格式");
                return ;
            }
            for (int i = 0; i < 4; i++) {
                if (SplitData[i].Length == 0 || IsNum(SplitData[i]) == false || !byte.TryParse(SplitData[i], out _))
                {
                    ShowErrorTip("请输入正确IP格式");
                    return;
                }
            }
            {
                // The six bytes match the layout read in uiSymbolButton14_Click: four address
                // bytes, then the port as high byte and low byte, for three registers at 538.
                var SendArry = new byte[6];
                SendArry[0] = (byte)int.Parse(SplitData[0]);
                SendArry[1] = (byte)int.Parse(SplitData[1]);
                SendArry[2] = (byte)int.Parse(SplitData[2]);
                SendArry[3] = (byte)int.Parse(SplitData[3]);
                string portstr = uiTextBox2.Text;
                // ushort.TryParse limits the port to 0-65535 before int.Parse splits it into
                // bytes; 502 becomes 0x01 and 0xF6.
                if (!ushort.TryParse(portstr, out _))
                {
                    ShowErrorTip("请输入正确端口");
                    return;
                }
                SendArry[4] = (byte)(int.Parse(portstr) >> 8);
                SendArry[5] = (byte)(int.Parse(portstr) & 0xff);
                // When ControlFlag_RS485 is false, the validated values are built but never sent,
                // and no tip is shown.
                if (GlobalData.ControlFlag_RS485)
                {
                    if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 538, 3, SendArry, 1000)) {
                        ShowSuccessTip("修改成功");
                    }
                    else ShowErrorTip("修改失败");
                }
            }
        }

        private void uiSymbolButton12_Click(object sender, EventArgs e)
        {
            if (GlobalData.ControlFlag_RS485)
            {
                // Reads 3 registers at 384. The 11-byte reply holds second, minute, hour, day,
                // month and year in bytes 3 to 8, in that order.
                if (CommonRes.Read_03(MODBUS.Deceice, 3, 384, 3) == false)
                {
                    return;
                }
                if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 11, 500) > 0)
                {
                    // The year is stored as an offset from 2000, so a byte value of 24 gives 2024.
                    int year=2000+MODBUS.ucRxData[8];
                    int month = MODBUS.ucRxData[7];
                    int day = MODBUS.ucRxData[6];
                    // DateTime throws on a month or day of 0 or out of range, so a cleared clock is
                    // shown as 1 January of the read year.
                    if (month == 0 || month > 12 || day == 0 || day > DateTime.DaysInMonth(year, month))
                    {
                        month = 1;
                        day = 1;
                    }
                    int hour = MODBUS.ucRxData[5];
                    int min = MODBUS.ucRxData[4];
                    int sec=MODBUS.ucRxData[3];
                    // An out-of-range time falls back to midnight, for the same reason as the date
                    // check: the DateTime constructor would throw.
                    if (!(hour <= 23 && min <= 59 && sec <= 59))
                    {
                        hour = 0;
                        min = 0;
                        sec = 0;
                    }
                    ShowSuccessTip("获取成功");
                    uiDatetimePicker1.Value = new DateTime(year,month,day,hour,min,sec);
                }
            }
        }

        private void uiSymbolButton11_Click(object sender, EventArgs e)
        {
        }

        private void uiSymbolButton10_Click(object sender, EventArgs e)
        {
            // ucRxData is used here as the outgoing buffer. Byte 0 takes the address from
            // uiIntegerUpDown1 through a byte cast, and the < 1 test rejects address 0.
            MODBUS.ucRxData[0]=(byte)uiIntegerUpDown1.Value;
            if(MODBUS.ucRxData[0]<1||MODBUS.ucRxData[0]>255)
            {
                ShowErrorTip("请检查地址");
                return ;
            }
            int baud;
            // If the text does not parse, baud stays 0 and falls through to the default error.
            // Accepted rates map to codes 3-7, the same codes uiSymbolButton8_Click decodes.
            int.TryParse(uiComboBox1.Text, out baud);
            switch (baud)
            {

                case 1200:
                    MODBUS.ucRxData[1] = 0x03;
                    break;
                case 2400:
                    MODBUS.ucRxData[1] = 0x04;
                    break;
                case 4800:
                    MODBUS.ucRxData[1] = 0x05;
                    break;
                case 9600:
                    MODBUS.ucRxData[1] = 0x06;
                    break;
                case 19200:
                    MODBUS.ucRxData[1] = 0x07;
                    break;
                default:
                    ShowErrorTip("请检查波特率");
                    return;
            }
            // Writes one register at address 6, carrying the address byte as the high byte and the
            // rate code as the low byte. Unlike the other RS485 handlers, this one does not check
            // ControlFlag_RS485.
            if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 6, 1, MODBUS.ucRxData, 1000)==false)
            {
                ShowErrorTip("修改失败");
            }
            else ShowSuccessTip("修改成功");
        }

        private void uiSymbolButton17_Click(object sender, EventArgs e)
        {
            
            byte[] bytes = new byte[6];
            bytes[0] =0x01;
            // Sends command 0x1007 with a first byte of 0x01 and a length of 1.
            // uiSymbolButton16_Click uses the same command with a leading 0x02.
            s4G.SendData((ushort)0x1007, bytes, 1);
        }
         private void uiSymbolButton16_Click(object sender, EventArgs e)
        {
            // The loop stops at RowsCount-1, so the grid's last row is never read. A count of 1
            // therefore means there are no data rows to send.
            int RowsCount = uiDataGridView2.Rows.Count;
            if (RowsCount == 1)
            {
                ShowWarningTip("请输入数据");
                return;
            }
            // Layout: a 0x02 marker byte, then 6 bytes per row at offset 1 + i*6, holding three
            // 2-byte hex values. Each cell must parse to exactly two bytes, otherwise nothing is
            // sent.
            byte[] sendbytes = new byte[RowsCount * 6];
            sendbytes[0] = 0x02;
            for (int i = 0; i < RowsCount - 1; i++)
            {
                byte[] RowData1 = myConverter.GetByteByInputHex(uiDataGridView2.Rows[i].Cells[0].Value?.ToString());
                byte[] RowData2 = myConverter.GetByteByInputHex(uiDataGridView2.Rows[i].Cells[1].Value?.ToString());
                byte[] RowData3 = myConverter.GetByteByInputHex(uiDataGridView2.Rows[i].Cells[2].Value?.ToString());
                if (RowData2.Length != 2 || RowData1.Length != 2 || RowData3.Length != 2)
                {
                    ShowWarningTip("请检查数据");
                    return;
                }
                Array.Copy(RowData1, 0, sendbytes, 1 + i * 6, 2);
                Array.Copy(RowData2, 0, sendbytes, 3 + i * 6, 2);
                Array.Copy(RowData3, 0, sendbytes, 5 + i * 6, 2);
            }
            // The length is 1 + (RowsCount-1)*6, written as RowsCount*6-5. With three grid rows,
            // two are data and 13 of the 18 allocated bytes are sent.
            s4G.SendData((ushort)0x1007, sendbytes,RowsCount*6-5);
        }

        private void uiSymbolButton6_Click_1(object sender, EventArgs e)
        {
          
             // Clears the sample buffer, its fill index and the displayed TxCount, then rebuilds
             // the voltage chart. With Ebuffindex now 0, the plotting loop adds no points and the
             // three series start empty.
             Array.Clear(this.CacheData, 0, this.CacheData.Length);
            
            this.Ebuffindex = 0;
            this.TxCount = 0;
            this.uiTextBox1.Text = this.TxCount.ToString();
		    UILineOption t1 = new UILineOption();
		    // ChartStep is set to 0, the same column offset this method plots from.
		    // uiSymbolButton3_Click_1 uses 4.
		    this.ChartStep = 0;            
            (t1.ToolTip as UIChartToolTip).Visible = true;
			
            t1.Title = new UITitle()
            {
                Text = "电压",
                SubText = "单位：V"
            };
			t1.XAxis.Name = "次数";
			t1.YAxis.Name = "数值";

            t1.XAxis.AxisLabel.DecimalCount = 1;
            t1.XAxis.AxisLabel.AutoFormat = false;
              
            t1.YAxis.AxisLabel.DecimalCount = 1;
            t1.YAxis.AxisLabel.AutoFormat = false;
            UILineSeries uiLineSeries10 = t1.AddSeries(new UILineSeries("Line1", Color.Yellow));
            uiLineSeries10.Smooth = true;
            uiLineSeries10.Color = Color.Yellow;

            uiLineSeries10.SymbolColor = Color.Blue;
            uiLineSeries10.Symbol = UILinePointSymbol.Square;

            uiLineSeries10 = t1.AddSeries(new UILineSeries("Line2", Color.Green));       
            uiLineSeries10.Smooth = true;
            uiLineSeries10.Color = Color.Green;

            uiLineSeries10.SymbolColor = Color.Blue;
            uiLineSeries10.Symbol = UILinePointSymbol.Star;

            uiLineSeries10 = t1.AddSeries(new UILineSeries("Line3", Color.Red));
            uiLineSeries10.Smooth = true;
            uiLineSeries10.Color = Color.Red;

            uiLineSeries10.SymbolColor = Color.Blue ;
            uiLineSeries10.Symbol = UILinePointSymbol.Circle;
            this.LineChart.SetOption(t1);
            for (int i = 0; i < Ebuffindex; i++)
            {
                // Columns 0, 1 and 2 of each CacheData row go to Line1, Line2 and Line3, with the
                // row index as the x value.
                this.LineChart.Option.AddData("Line1", i, this.CacheData[i, 0]);
                this.LineChart.Option.AddData("Line2", i, this.CacheData[i, 1]);
                this.LineChart.Option.AddData("Line3", i, this.CacheData[i, 2]);
            }    
           
            this.LineChart.Refresh();
        }

        private void uiSymbolButton2_Click_1(object sender, EventArgs e)
        {       
		    UILineOption t1 = new UILineOption();
		    // Builds a fresh option object on each click instead of clearing the old series, then
		    // replots all cached rows 0 to Ebuffindex-1 from CacheData columns 0-2.
		    this.ChartStep = 0;            
            (t1.ToolTip as UIChartToolTip).Visible = true;
			
            t1.Title = new UITitle()
            {
                Text = "电压",
                SubText = "单位：V"
            };
			t1.XAxis.Name = "次数";
			t1.YAxis.Name = "数值";

            t1.XAxis.AxisLabel.DecimalCount = 1;
            t1.XAxis.AxisLabel.AutoFormat = false;
              
            t1.YAxis.AxisLabel.DecimalCount = 1;
            t1.YAxis.AxisLabel.AutoFormat = false;
            UILineSeries uiLineSeries10 = t1.AddSeries(new UILineSeries("Line1", Color.Yellow));
            uiLineSeries10.Smooth = true;
            uiLineSeries10.Color = Color.Yellow;

            uiLineSeries10.SymbolColor = Color.Blue;
            uiLineSeries10.Symbol = UILinePointSymbol.Square;

            uiLineSeries10 = t1.AddSeries(new UILineSeries("Line2", Color.Green));       
            uiLineSeries10.Smooth = true;
            uiLineSeries10.Color = Color.Green;

            uiLineSeries10.SymbolColor = Color.Blue;
            uiLineSeries10.Symbol = UILinePointSymbol.Star;

            uiLineSeries10 = t1.AddSeries(new UILineSeries("Line3", Color.Red));
            uiLineSeries10.Smooth = true;
            uiLineSeries10.Color = Color.Red;

            uiLineSeries10.SymbolColor = Color.Blue ;
            uiLineSeries10.Symbol = UILinePointSymbol.Circle;
            this.LineChart.SetOption(t1);
            for (int i = 0; i < Ebuffindex; i++)
            {
                this.LineChart.Option.AddData("Line1", i, this.CacheData[i, 0]);
                this.LineChart.Option.AddData("Line2", i, this.CacheData[i, 1]);
                this.LineChart.Option.AddData("Line3", i, this.CacheData[i, 2]);
            }    
           
            this.LineChart.Refresh();
        }

        private void uiSymbolButton3_Click_1(object sender, EventArgs e)
        {
              
		    UILineOption t1 = new UILineOption();
		    // The current chart reads CacheData columns 4, 5 and 6, and ChartStep is set to that
		    // offset of 4. The series setup is otherwise the same as the voltage chart's.
		    this.ChartStep = 4;            
            (t1.ToolTip as UIChartToolTip).Visible = true;
			
            t1.Title = new UITitle()
            {
                Text = "电流",
                SubText = "单位：A"
            };
			t1.XAxis.Name = "次数";
			t1.YAxis.Name = "数值";

            t1.XAxis.AxisLabel.DecimalCount = 1;
            t1.XAxis.AxisLabel.AutoFormat = false;
              
            t1.YAxis.AxisLabel.DecimalCount = 1;
            t1.YAxis.AxisLabel.AutoFormat = false;
            UILineSeries uiLineSeries10 = t1.AddSeries(new UILineSeries("Line1", Color.Yellow));
            uiLineSeries10.Smooth = true;
            uiLineSeries10.Color = Color.Yellow;

            uiLineSeries10.SymbolColor = Color.Blue;
            uiLineSeries10.Symbol = UILinePointSymbol.Square;

            uiLineSeries10 = t1.AddSeries(new UILineSeries("Line2", Color.Green));       
            uiLineSeries10.Smooth = true;
            uiLineSeries10.Color = Color.Green;

            uiLineSeries10.SymbolColor = Color.Blue;
            uiLineSeries10.Symbol = UILinePointSymbol.Star;

            uiLineSeries10 = t1.AddSeries(new UILineSeries("Line3", Color.Red));
            uiLineSeries10.Smooth = true;
            uiLineSeries10.Color = Color.Red;

            uiLineSeries10.SymbolColor = Color.Blue ;
            uiLineSeries10.Symbol = UILinePointSymbol.Circle;
            this.LineChart.SetOption(t1);
            for (int i = 0; i < Ebuffindex; i++)
            {
                this.LineChart.Option.AddData("Line1", i, this.CacheData[i, 4]);
                this.LineChart.Option.AddData("Line2", i, this.CacheData[i, 5]);
                this.LineChart.Option.AddData("Line3", i, this.CacheData[i, 6]);
            }    
           
            this.LineChart.Refresh();
        }

        private void uiSymbolButton27_Click(object sender, EventArgs e)
        {
        }

        private void uiSymbolButton21_Click(object sender, EventArgs e)
        {
                byte[] bytes = new byte[4];
                // Writes two registers at address 12 with all four bytes zero. This write does not
                // check ControlFlag_RS485.
                if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 12, 2, bytes, 1000)==false)
                {
                    ShowErrorTip("修改失败");
                }
                else ShowSuccessTip("修改成功");
        }

        private void uiSymbolButton22_Click(object sender, EventArgs e)
        {
            // Reads the single register at 255, giving a 7-byte reply; byte 4 is its low byte. A
            // value of 1 highlights uiSymbolButton23, 0 highlights uiSymbolButton28, and any other
            // value leaves both blue and shows a tip.
            if (CommonRes.Read_03(MODBUS.Deceice, 3,255,1) == false)
            {
                return;
            }
            if(CommonRes.UART_ModbbusReceive(MODBUS.ucRxData,7, 500)>0)
            {
                if (MODBUS.ucRxData[4] == 1)
                {
                    uiSymbolButton23.SetStyle(UIStyle.Red);
                    uiSymbolButton28.SetStyle(UIStyle.Blue);
                    return;
                }
                if(MODBUS.ucRxData[4] == 0)
                {
                    uiSymbolButton23.SetStyle(UIStyle.Blue);
                    uiSymbolButton28.SetStyle(UIStyle.Red);
                    return;
                }
                uiSymbolButton23.SetStyle(UIStyle.Blue);
                uiSymbolButton28.SetStyle(UIStyle.Blue);
                ShowInfoTip("未知情况");
                return;
            }
           
        }

        private void uiSymbolButton23_Click(object sender, EventArgs e)
        {
            byte[] bytes = new byte[4];
            if (GlobalData.ControlFlag_RS485)
            {
                // Setting bytes[1] makes the big-endian register value 1, which
                // uiSymbolButton22_Click reads back as the state that highlights this button.
                bytes[1] = 1;
                // On an RS485 write failure the method returns before the button colours change.
                // The s4G path sends command 0x1010 with first byte 1 and always restyles the
                // buttons, because its result is not checked.
                if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 255, 1, bytes, 1000) == false)
                {
                    ShowErrorTip("修改失败");
                    return;
                }
                ShowSuccessTip("修改成功");
            }
            else
            {
                bytes[0] = 1;
                s4G.SendData((ushort)0x1010, bytes, 1);
            }
            uiSymbolButton23.SetStyle(UIStyle.Red);
            uiSymbolButton28.SetStyle(UIStyle.Blue);
        }

        private void uiSymbolButton28_Click(object sender, EventArgs e)
        {
            byte[] bytes = new byte[4];
            if (GlobalData.ControlFlag_RS485)
            {
                // Writes the zeroed buffer, so register 255 becomes 0. This is the counterpart of
                // uiSymbolButton23_Click, with the same failure and styling rules.
                if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 255, 1, bytes, 1000) == false)
                {
                    ShowErrorTip("修改失败");
                    return;
                }
                ShowSuccessTip("修改成功"); 
            }
            else
            {
                s4G.SendData((ushort)0x1010, bytes, 1);
            }
            uiSymbolButton23.SetStyle(UIStyle.Blue);
            uiSymbolButton28.SetStyle(UIStyle.Red);
        }

        private void uiSymbolButton25_Click(object sender, EventArgs e)
        {
            if (GlobalData.ControlFlag_RS485)
            {

                // Reads 50 registers from 367 as a 105-byte reply. Each text box gets 50 bytes,
                // which is 25 registers, so the second box starts at register 392, where
                // uiSymbolButton14_Click_1 writes.
                if (CommonRes.Read_03(MODBUS.Deceice, 3, 367, 50) == false)
                {
                    ShowErrorTip("fail");
    
                }
                else
                {
                    if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 105, 2000) > 0)
                    {             
                        // MODBUS.ucTxData is used as a staging buffer, so HexToString only sees
                        // the 50-byte slice for each box.
                        Array.Copy(MODBUS.ucRxData, 3, MODBUS.ucTxData, 0, 50);
                        uiTextBox6.Text = MODBUS.HexToString(MODBUS.ucTxData, 50);

                        Array.Copy(MODBUS.ucRxData, 53, MODBUS.ucTxData, 0, 50);
                        uiTextBox5.Text = MODBUS.HexToString(MODBUS.ucTxData, 50);
                    }

                    // The second read runs even when the first reply timed out. It covers 75
                    // registers from 417 (367 + 50), which is 155 bytes, and is split into three
                    // 50-byte slices.
                    if (CommonRes.Read_03(MODBUS.Deceice, 3, 417, 75) == false)
                    {
                        ShowErrorTip("fail");
                }
                    else if(CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 155, 2000) > 0)
                    {
                        Array.Copy(MODBUS.ucRxData, 3, MODBUS.ucTxData, 0, 50);
                        uiTextBox2.Text = MODBUS.HexToString(MODBUS.ucTxData, 50);

                        Array.Copy(MODBUS.ucRxData, 53, MODBUS.ucTxData, 0, 50);
                        uiTextBox3.Text = MODBUS.HexToString(MODBUS.ucTxData, 50);

                        Array.Copy(MODBUS.ucRxData, 103, MODBUS.ucTxData, 0, 50);
                        uiTextBox4.Text = MODBUS.HexToString(MODBUS.ucTxData, 50);
                        // The success tip depends only on the second read.
                        ShowSuccessTip("OK");
                    }
                }
            }
            else
            {
                // Without RS485, sends command 0x1004 with a single value of 0x0001 instead of
                // reading registers.
                s4G.BUFF[0] = 0x0001;
                s4G.SendData((ushort)0x1004, s4G.BUFF, 1);
            }
        }

        private void uiSymbolButton24_Click(object sender, EventArgs e)
        {
            byte[] SendBuf = MODBUS.StringToByte(uiTextBox6.Text);
            // The register count rounds the byte count up: 7 bytes give 3 + 1 = 4 registers.
            ushort length = (ushort)((SendBuf.Length / 2) + (SendBuf.Length % 2 == 0 ? 0 : 1));
            Array.Copy(SendBuf, 0, MODBUS.ucTxData, 0, SendBuf.Length);
            // The zero written after the data fills the low byte of the last register when the
            // byte count is odd, so 7 bytes go out as 8 with a trailing 0. When the count is even,
            // this byte lies past the written range.
            MODBUS.ucTxData[SendBuf.Length] = 0;
            if (GlobalData.ControlFlag_RS485)
            {

                // Writes to 367, the first 25-register slot that uiSymbolButton25_Click reads back
                // into uiTextBox6.
                if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 367, length,  MODBUS.ucTxData, 1000) == false)
                {
                    ShowErrorTip("修改失败");
                    return;
                }
                ShowSuccessTip("修改成功");
                return;
            }
            else
            {
                // Empty input sends 0x0003 with slot selector 1. Otherwise it sends 0x0002 with
                // selector 1, then the data, then a 0x003B terminator, for a total length of data
                // length + 3.
                if (length == 0)
                {
                    s4G.BUFF[0] = 0x0003;
                    s4G.BUFF[1] = 0x0001;
                    s4G.SendData((ushort)0x1004, s4G.BUFF, 2);
                }
                else
                {
                    s4G.BUFF[0] = 0x0002;
                    s4G.BUFF[1] = 0x0001;
                    Array.Copy(SendBuf, 0, s4G.BUFF, 2, SendBuf.Length);
                    s4G.BUFF[SendBuf.Length + 2] = 0x003B;
                    s4G.SendData((ushort)0x1004, s4G.BUFF, SendBuf.Length+3);
                }
            }
        }

        private void uiSymbolButton14_Click_1(object sender, EventArgs e)
        {
            byte[] SendBuf = MODBUS.StringToByte(uiTextBox5.Text);
            // Same as uiSymbolButton24_Click but for uiTextBox5: the registers start at 392, and
            // the s4G slot selector is 2 instead of 1.
            ushort length = (ushort)((SendBuf.Length / 2) + (SendBuf.Length % 2 == 0 ? 0 : 1));
            Array.Copy(SendBuf, 0, MODBUS.ucTxData, 0, SendBuf.Length);
            MODBUS.ucTxData[SendBuf.Length] = 0;
            if (GlobalData.ControlFlag_RS485)
            {

                if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 392, length, MODBUS.ucTxData, 1000) == false)
                {
                   ShowErrorTip("修改失败");
                    return;
                }
                ShowSuccessTip("修改成功");
                return;
            }
            else
            {
                if (length == 0)
                {
                    // As in uiSymbolButton24_Click, 0x0003 with the selector clears the slot when
                    // the text is empty, and 0x0002 followed by the data and 0x003B sets it.
                    s4G.BUFF[0] = 0x0003;
                    s4G.BUFF[1] = 0x0002;
                    s4G.SendData((ushort)0x1004, s4G.BUFF, 2);
                }
                else
                {
                    s4G.BUFF[0] = 0x0002;
                    s4G.BUFF[1] = 0x0002;
                    Array.Copy(SendBuf, 0, s4G.BUFF, 2, SendBuf.Length);
                    s4G.BUFF[SendBuf.Length + 2] = 0x003B;
                    s4G.SendData((ushort)0x1004, s4G.BUFF, SendBuf.Length + 3);
                }
            }
        }
    }
}
