/*
 * Charts buffered readings, reads and writes device settings over a Modbus serial link, and sends
 * setting frames through s4G, all from handlers on one page. The chart handlers build a new
 * UILineOption, set ChartStep, and replot rows 0 to Ebuffindex-1 of the shared CacheData array, so
 * what they show depends on how far that buffer has been filled. The register handlers call
 * Read_03 to send a request and then UART_ModbbusReceive to fill the shared MODBUS.ucRxData
 * buffer, and they decode fields at fixed byte offsets from it. Writes go through Wrtie_10 with a
 * start register, a register count and a byte payload. Many of these handlers do nothing unless
 * GlobalData.ControlFlag_RS485 is set.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Sunny.UI.ClassA;
using CommonRes = FCommon1.CommonRes;
namespace Sunny.UI.Demo
{
    public partial class LANTEDEX339_2 : UIPage
    {
        private void timer3_Tick(object sender, EventArgs e)
        {
        }



        private void uiToolTip2_Popup(object sender, PopupEventArgs e)
        {

        }

        /// <summary>
        /// Shows buffer column 0 as one smoothed series titled as voltage; it sets ChartStep to 0
        /// but reads column 0 directly, not through ChartStep.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // A fresh option each time drops whatever series and points the chart held before, so
            // switching views never stacks curves.
            UILineOption option = new UILineOption();

            ChartStep = 0;

            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.Title.Text = "电压";
            option.Title.SubText = "单位：V";

            UILineSeries line1 = option.AddSeries(new UILineSeries("Line1"));
            line1.Smooth = true;
            line1.SymbolColor = Color.Red;

            option.XAxis.AxisLabel.DecimalCount = 1;
            option.XAxis.AxisLabel.AutoFormat = false;
            option.YAxis.AxisLabel.DecimalCount = 1;
            option.YAxis.AxisLabel.AutoFormat = false;


            // SetOption must come before AddData, because AddData finds the series by the name
            // "Line1" given to it above.
            LineChart.SetOption(option);

            // Plots one point per buffered row, with x as the row index; with Ebuffindex 3 the
            // points are (0, CacheData[0,0]), (1, CacheData[1,0]) and (2, CacheData[2,0]), and
            // with Ebuffindex 0 the chart stays empty.
            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i, 0]);
            }

            // Redraws once, after all points are added, not once per point.
            LineChart.Refresh();
        }

        /// <summary>
        /// Same layout as the voltage view, but sets ChartStep to 1 and plots buffer column 1 under
        /// a current title.
        /// </summary>
        private void uiSymbolButton3_Click(object sender, EventArgs e)
        {
            UILineOption option = new UILineOption();
            ChartStep = 1;
            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.Title.Text = "电流";
            option.Title.SubText = "单位：A";

            UILineSeries line1 = option.AddSeries(new UILineSeries("Line1"));
            line1.Smooth = true;
            line1.SymbolColor = Color.Blue;

            option.XAxis.AxisLabel.DecimalCount = 1;
            option.XAxis.AxisLabel.AutoFormat = false;
            option.YAxis.AxisLabel.DecimalCount = 1;
            option.YAxis.AxisLabel.AutoFormat = false;

            LineChart.SetOption(option);

            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i, ChartStep]);
            }

            LineChart.Refresh();
        }

        /// <summary>
        /// Sets ChartStep to 2 and plots buffer column 2 under a power title.
        /// </summary>
        private void uiSymbolButton4_Click(object sender, EventArgs e)
        {
            UILineOption option = new UILineOption();
            ChartStep = 2;
            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.Title.Text = "功率";
            option.Title.SubText = "单位：W";

            UILineSeries line1 = option.AddSeries(new UILineSeries("Line1"));
            line1.Smooth = true;
            line1.SymbolColor = Color.Blue;

            option.XAxis.AxisLabel.DecimalCount = 1;
            option.XAxis.AxisLabel.AutoFormat = false;
            option.YAxis.AxisLabel.DecimalCount = 1;
            option.YAxis.AxisLabel.AutoFormat = false;

            LineChart.SetOption(option);

            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i, ChartStep]);
            }

            LineChart.Refresh();
        }

        /// <summary>
        /// Sets ChartStep to 3 and plots buffer column 3 under a forward energy title.
        /// </summary>
        private void uiSymbolButton5_Click(object sender, EventArgs e)
        {
            UILineOption option = new UILineOption();
            ChartStep = 3;
            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.Title.Text = "正向电能";
            option.Title.SubText = "单位：kWh";

            UILineSeries line1 = option.AddSeries(new UILineSeries("Line1"));
            line1.Smooth = true;
            line1.SymbolColor = Color.DarkBlue;

            option.XAxis.AxisLabel.DecimalCount = 1;
            option.XAxis.AxisLabel.AutoFormat = false;
            option.YAxis.AxisLabel.DecimalCount = 1;
            option.YAxis.AxisLabel.AutoFormat = false;

            LineChart.SetOption(option);

            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i, ChartStep]);
            }

            LineChart.Refresh();
        }

        /// <summary>
        /// Empties the buffer and the send counter, then redraws the voltage view; because
        /// Ebuffindex is reset first, the plotting loop below adds no points and the chart comes
        /// out empty.
        /// </summary>
        private void uiSymbolButton6_Click(object sender, EventArgs e)
        {
            // CacheData.Length counts every element of the two-dimensional array, so this zeroes
            // all columns, not just the first row.
            Array.Clear(CacheData, 0, CacheData.Length); //清除缓冲区数据
            Ebuffindex = 0;
            TxCount = 0;
            uiTextBox1.Text = TxCount.ToString();

            UILineOption option = new UILineOption();
            ChartStep = 0;
            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.Title.Text = "电压";
            option.Title.SubText = "单位：V";

            UILineSeries line1 = option.AddSeries(new UILineSeries("Line1"));
            line1.Smooth = true;
            line1.SymbolColor = Color.Red;

            option.XAxis.AxisLabel.DecimalCount = 1;
            option.XAxis.AxisLabel.AutoFormat = false;
            option.YAxis.AxisLabel.DecimalCount = 1;
            option.YAxis.AxisLabel.AutoFormat = false;

            LineChart.SetOption(option);

            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i, 0]);
            }

            LineChart.Refresh();

        }



        /// <summary>
        /// Starts or stops timer2 when the box is ticked or cleared.
        /// </summary>
        private void checkTiming_CheckedChanged(object sender, EventArgs e)
        {
            if (checkTiming.Checked)
            {
                // The interval is read once, when the box is ticked; since the number box is
                // disabled while the timer runs, a new value takes effect only after clearing and
                // ticking the box again.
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

        /// <summary>
        /// Each tick runs the uiSymbolButton1_Click_1 handler directly, so the timed action is
        /// whatever that click does.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            uiSymbolButton1_Click_1(uiSymbolButton1,  new EventArgs ());
        }



        /// <summary>
        /// Sends a two-byte buffer whose first byte is 0 through s4G with the code 4104 and 0 as
        /// the last argument.
        /// </summary>
        private void uiSymbolButton7_Click(object sender, EventArgs e)
        {
            Byte[] data = new Byte[2];

            data[0] = 0; //是否自动补报

            s4G.SendData(4104, data, 0);
        }

        /// <summary>
        /// Reads 7 registers from address 0 and expects a 19-byte reply: 3 header bytes (address,
        /// function, byte count), 14 data bytes and 2 CRC bytes, so the data starts at offset 3.
        /// </summary>
        private void uiSymbolButton8_Click(object sender, EventArgs e)
        {

            if (GlobalData.ControlFlag_RS485)
            {
                if (!CommonRes.Read_03(MODBUS.Deceice, 0x03, 0x000, 0x07)) return;
                if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 19, 500) > 0)
                {
                    ShowSuccessTip("OK", 1000);
                    // Bytes 3 and 4 are shown as four hex digits, e.g. 0x12 and 0x34 give "1234".
                    DeceiveMessageList.Items[0].SubItems[1].Text = MODBUS.ucRxData[3].ToString("X2") + MODBUS.ucRxData[4].ToString("X2");
                    // Each of these three fields is "V" followed by its two bytes in hex.
                    DeceiveMessageList.Items[1].SubItems[1].Text = "V" + MODBUS.ucRxData[5].ToString("X2") + MODBUS.ucRxData[6].ToString("X2");
                    DeceiveMessageList.Items[2].SubItems[1].Text = "V" + MODBUS.ucRxData[7].ToString("X2") + MODBUS.ucRxData[8].ToString("X2");
                    DeceiveMessageList.Items[3].SubItems[1].Text = "V" + MODBUS.ucRxData[9].ToString("X2") + MODBUS.ucRxData[10].ToString("X2");
                    // Two bytes form a big-endian number: 0x00 and 0xDC give 0*256 + 220 = 220.
                    DeceiveMessageList.Items[4].SubItems[1].Text = (MODBUS.ucRxData[11] * 256 + MODBUS.ucRxData[12]).ToString("")+" V";
                    DeceiveMessageList.Items[5].SubItems[1].Text = (MODBUS.ucRxData[13] * 256 + MODBUS.ucRxData[14]).ToString("") + " A";
                    DeceiveMessageList.Items[6].SubItems[1].Text = MODBUS.ucRxData[15].ToString();

                    UInt16 baud = 0;
                    // Maps the baud code in byte 16 to a rate; codes 0x05 to 0x07 are the same
                    // ones uiSymbolButton10_Click writes, and any code not listed is shown as
                    // 9600.
                    switch (MODBUS.ucRxData[16])
                    {
                        case 0x03:
                            baud = 1200;
                            break;
                        case 0x04:
                            baud = 2400;
                            break;
                        case 0x05:
                            baud = 4800;
                            break;
                        case 0x06:
                            baud = 9600;
                            break;
                        case 0x07:
                            baud = 19200;
                            break;
                        default:
                            baud = 9600;
                            break;
                    }
                    DeceiveMessageList.Items[7].SubItems[1].Text = baud.ToString()+"bps";

                }
            }

        }

        /// <summary>
        /// Reads 30 registers from 0x200; the expected 65 bytes are 3 header bytes, 60 data bytes
        /// and 2 CRC bytes.
        /// </summary>
        private void uiSymbolButton9_Click(object sender, EventArgs e)
        {
            if (GlobalData.ControlFlag_RS485)
            {
                if (!CommonRes.Read_03(MODBUS.Deceice, 0x03, 0x200, 30)) return;
                if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 65, 1000) > 0)
                {
                    ShowSuccessTip("OK", 1000);
                    // Bytes 3 to 22 (20 bytes) are decoded as GBK text; zero padding bytes come
                    // through as NUL characters in the string.
                    var str = System.Text.Encoding.GetEncoding("GBK").GetString(MODBUS.ucRxData.Skip(3).Take(20).ToArray());
                    listView_4G.Items[0].SubItems[1].Text = str.ToString();//IMEI

                    // Bytes 23 to 38 (16 bytes) are decoded the same way.
                    str = System.Text.Encoding.GetEncoding("GBK").GetString(MODBUS.ucRxData.Skip(23).Take(16).ToArray());
                    listView_4G.Items[1].SubItems[1].Text = str.ToString(); //USIM

                    // Bytes 39 to 52 (14 bytes) are decoded the same way.
                    str = System.Text.Encoding.GetEncoding("GBK").GetString(MODBUS.ucRxData.Skip(39).Take(14).ToArray());
                    listView_4G.Items[2].SubItems[1].Text = str.ToString(); //ICCID

                    // Bytes 53 and 54 form a big-endian number, e.g. 0x01 and 0x2C give 300.
                    listView_4G.Items[3].SubItems[1].Text = (MODBUS.ucRxData[53] * 256 + MODBUS.ucRxData[54]).ToString();
                    // Bytes 55 to 58 are joined as a dotted address in decimal.
                    listView_4G.Items[4].SubItems[1].Text = MODBUS.ucRxData[55].ToString() + "." + MODBUS.ucRxData[56].ToString() + "." + MODBUS.ucRxData[57].ToString() + "." + MODBUS.ucRxData[58].ToString();
                    listView_4G.Items[5].SubItems[1].Text = (MODBUS.ucRxData[59] * 256 + MODBUS.ucRxData[60]).ToString();
                    // Only byte 62 is read for the state and byte 61 is skipped; a value outside 0
                    // to 4 leaves the row's previous text as it was.
                    switch (MODBUS.ucRxData[62])
                    {
                        case 0://0：正常工作
                            listView_4G.Items[6].SubItems[1].Text = "正常工作";
                            break;
                        case 1://1：正在配置信息
                            listView_4G.Items[6].SubItems[1].Text = "正在配置信息";
                            break;
                        case 2://2：模块正在复位
                            listView_4G.Items[6].SubItems[1].Text = "模块正在复位";
                            break;
                        case 3://3：进入飞行模式
                            listView_4G.Items[6].SubItems[1].Text = "进入飞行模式";
                            break;
                        case 4://4：正在登录
                            listView_4G.Items[6].SubItems[1].Text = "正在登录";
                            break;

                    }
                }
            }
        }

        /// <summary>
        /// Reads the server address and port: 3 registers from 0x21A, with an 11-byte reply (3
        /// header, 6 data, 2 CRC).
        /// </summary>
        private void uiSymbolButton14_Click(object sender, EventArgs e)
        {
            if (GlobalData.ControlFlag_RS485)
            {
                if (!CommonRes.Read_03(MODBUS.Deceice, 0x03, 0x21A, 0x03))
                {
                    ShowErrorTip("fail");
                    return;
                }
                else
                {
                    if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 0x0B, 500) > 0)
                    {
                        // Bytes 3 to 6 are shown as a dotted address in decimal.
                        uiTextBox6.Text = MODBUS.ucRxData[3].ToString() + "." + MODBUS.ucRxData[4].ToString() + "." + MODBUS.ucRxData[5].ToString() + "." + MODBUS.ucRxData[6].ToString();
                        // Bytes 7 and 8 are joined high byte first: 0x1F and 0x90 give 0x1F90 =
                        // 8080.
                        uiTextBox2.Text = ((UInt16)(MODBUS.ucRxData[7] << 8 | MODBUS.ucRxData[8])).ToString();
                        ShowSuccessTip("ok");
                    }
                }
            }
        }
        /// <summary>
        /// Returns true only if every character counts as numeric; an empty string passes because
        /// the loop never runs, and a null string throws when Length is read.
        /// </summary>
        public static bool IsNum(string str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                // Char.IsNumber also accepts numeric characters outside 0-9, such as other
                // scripts' digits or fraction signs, so callers add a parse check.
                if (!Char.IsNumber(str, i))

                    return false;
            }
            return true;
        }
        /// <summary>
        /// Checks the address and port typed by the user, packs them into 6 bytes, and writes them
        /// to the 3 registers at 0x21A that uiSymbolButton14_Click reads back.
        /// </summary>
        private void uiSymbolButton13_Click(object sender, EventArgs e)
        {
            string ipStr = uiTextBox6.Text;
            string[] ips = ipStr.Split('.');
            if (ips.Length != 4)
            {
                ShowErrorTip("请输入正确IP格式");
                return;
            }
            for (int i = 0; i < 4; i++)
            {
                // The three checks cover separate cases: "1..2.3" has an empty part, " 1" or "+1"
                // passes byte.TryParse but fails IsNum, and "256" passes IsNum but is out of byte
                // range for byte.TryParse.
                if (ips[i].Length == 0 || IsNum(ips[i]) == false || !byte.TryParse(ips[i], out _))
                {
                    ShowErrorTip("请输入正确IP格式");
                    return;
                }
            }
            byte[] data_value = new byte[6];

            // The parts have already parsed as bytes, so Int32.Parse cannot fail here and each
            // value fits the byte cast.
            data_value[0] = (byte)Int32.Parse(ips[0]);
            data_value[1] = (byte)Int32.Parse(ips[1]);
            data_value[2] = (byte)Int32.Parse(ips[2]);
            data_value[3] = (byte)Int32.Parse(ips[3]);

            var portstr = uiTextBox2.Text; //端口号
            // ushort.TryParse bounds the port to 0 to 65535, so the two-byte split below loses
            // nothing.
            if (!ushort.TryParse(portstr, out _))
            {
                ShowErrorTip("请输入正确端口");
                return;
            }
            // The port goes high byte first, in the same order the reader joins it: 8080 = 0x1F90
            // gives 0x1F then 0x90.
            data_value[4] = (byte)(Int32.Parse(portstr) >> 8);
            data_value[5] = (byte)(Int32.Parse(portstr) & 0xFF);

            // The input checks run whether or not the flag is set; if it is clear, nothing is sent
            // and no tip is shown.
            if (GlobalData.ControlFlag_RS485)
            {

                if (CommonRes.Wrtie_10(MODBUS.Deceice, 0x10, 0x21A, 3, data_value, 1000))
                {
                    ShowSuccessTip("修改成功");
                }
                else ShowErrorTip("修改失败");
            }
        }

        /// <summary>
        /// Reads the device clock: 3 registers from 0x180, with bytes 3 to 8 holding second,
        /// minute, hour, day, month and a year offset.
        /// </summary>
        private void uiSymbolButton12_Click(object sender, EventArgs e)
        {
            if (GlobalData.ControlFlag_RS485)
            {
                if (!CommonRes.Read_03(MODBUS.Deceice, 0x03, 0x180, 3)) return;
                if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 0x0B, 500) > 0)
                {
                    // 0x07D0 is 2000, so a year byte of 24 gives 2024; the year always lands
                    // between 2000 and 2255, which DateTime accepts.
                    int year = (0x07D0 + MODBUS.ucRxData[8]);
                    int month = MODBUS.ucRxData[7];
                    int day = MODBUS.ucRxData[6];
                    // A zero or out-of-range month or day would make the DateTime constructor throw,
                    // so both are set to 1.
                    if ((month == 0) || (month > 12) || (day == 0) || (day > DateTime.DaysInMonth(year, month)))
                    {
                        month = 1;
                        day = 1;
                    }

                    int hour = MODBUS.ucRxData[5];
                    int minute = MODBUS.ucRxData[4];
                    int sec = MODBUS.ucRxData[3];

                    // A bad hour, minute or second resets all three to midnight rather than only
                    // the bad field.
                    if ((hour > 23) || (minute > 59) || (sec > 59))
                    {
                        hour = 0;
                        minute = 0;
                        sec = 0;
                    }
                    ShowSuccessTip("获取成功");
                    uiDatetimePicker1.Value = new DateTime(year, month, day, hour, minute, sec);
                }

            }

        }

        /// <summary>
        /// Writes the picker's time to the same 3 registers at 0x180 in the order the reader
        /// expects: second, minute, hour, day, month, year offset.
        /// </summary>
        private void uiSymbolButton11_Click(object sender, EventArgs e)
        {

            byte[] data = new byte[6];
            data[0] = (byte)this.uiDatetimePicker1.Value.Second;
            data[1] = (byte)this.uiDatetimePicker1.Value.Minute;
            data[2] = (byte)this.uiDatetimePicker1.Value.Hour;
            data[3] = (byte)this.uiDatetimePicker1.Value.Day;
            data[4] = (byte)this.uiDatetimePicker1.Value.Month;
            // Year % 2000 keeps the offset the reader adds back: 2024 is sent as 24.
            data[5] = (byte)(this.uiDatetimePicker1.Value.Year % 2000);
            if (GlobalData.ControlFlag_RS485)
            {
                if (!CommonRes.Wrtie_10(MODBUS.Deceice, 0x10, 0x180, 3, data, 1000))
                {
                    ShowErrorTip("修改失败");
                }
                else ShowSuccessTip("修改成功");

            }
        }

        /// <summary>
        /// Writes the slave address and baud code to register 0x06; this one runs whether or not
        /// the RS-485 flag is set.
        /// </summary>
        private void uiSymbolButton10_Click(object sender, EventArgs e)
        {
            // The payload is built in the shared receive buffer, overwriting whatever the last
            // read left in its first two bytes.
            MODBUS.ucRxData[0] = (Byte)this.uiIntegerUpDown1.Value;
            if ((MODBUS.ucRxData[0] < 0x01) || (MODBUS.ucRxData[0] > 0xFF))
            {
                ShowErrorTip("请检查地址");
                return;
            }


            int baud;
            // If the box text is not a number, TryParse leaves baud at 0, which falls to the error
            // case below.
            int.TryParse(uiComboBox1.Text, out baud);
            // Only 4800, 9600 and 19200 can be written, as codes 0x05 to 0x07; 1200 and 2400 are
            // shown by the reader but are rejected here.
            switch (baud)
            {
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

            if (!CommonRes.Wrtie_10(MODBUS.Deceice, 0x10, 0x06, 1, MODBUS.ucRxData, 1000))
            {
                ShowErrorTip("修改失败");
            }
            else
                ShowSuccessTip("修改成功");



        }

        /// <summary>
        /// Sends a six-byte buffer whose first byte is 1 through s4G with the code 4103 and a
        /// length argument of 1.
        /// </summary>
        private void uiSymbolButton17_Click(object sender, EventArgs e)
        {
            Byte[] data = new Byte[6];

            data[0] = 1; //HJ212
            s4G.SendData(4103, data, 1);
        }

        /// <summary>
        /// Packs the grid rows into one frame: byte 0 is 2, then 6 bytes per row, two bytes from
        /// each of three hex cells.
        /// </summary>
        private void uiSymbolButton16_Click(object sender, EventArgs e)
        {
            int count = uiDataGridView2.Rows.Count;
            // The last grid row is never read by the loop below, so a grid with one row counts as
            // having no data.
            if (count == 1)
            {
                ShowWarningTip("请输入数据");
                return;
            }
            // With count 3, two rows are sent: the buffer has 18 bytes, rows fill offsets 1 to 6
            // and 7 to 12, and count*6-5 = 13 is the used length, leaving 5 spare bytes.
            Byte[] data = new Byte[count * 6];
            data[0] = 2; //小区号 大区号 参数号

            for (int i = 0; i < count-1; i++)
            {
                // Empty cells give a null Value, and the ?. passes null on instead of throwing.
                Byte[] buffer0 = myConverter.GetByteByInputHex(uiDataGridView2.Rows[i].Cells[0].Value?.ToString());
                Byte[] buffer1 = myConverter.GetByteByInputHex(uiDataGridView2.Rows[i].Cells[1].Value?.ToString());
                Byte[] buffer2 = myConverter.GetByteByInputHex(uiDataGridView2.Rows[i].Cells[2].Value?.ToString());

                // Each cell must decode to exactly two bytes, its 2-byte slot; an empty cell gives none.
                if ((buffer1.Length != 2) || (buffer0.Length != 2) || (buffer2.Length != 2))
                {
                    ShowWarningTip("请检查数据");
                    return;
                }
                Array.Copy(buffer0, 0, data, 1 + i*6, 2);
                Array.Copy(buffer1, 0, data, 3 + i*6, 2);
                Array.Copy(buffer2, 0, data, 5 + i*6, 2);
            }

            s4G.SendData(4103, data, count*6-5);
        }



        /// <summary>
        /// Clears the buffer and counter like uiSymbolButton6_Click, then builds a three-series
        /// view of buffer columns 0, 1 and 2.
        /// </summary>
        private void uiSymbolButton6_Click_1(object sender, EventArgs e)
        {
            Array.Clear(CacheData, 0, CacheData.Length); //清除缓冲区数据
            Ebuffindex = 0;
            TxCount = 0;
            uiTextBox1.Text = TxCount.ToString();

            UILineOption option = new UILineOption();
            ChartStep = 0;
            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.Title.Text = "电压";
            option.Title.SubText = "单位：V";


            // Axis names are set here and in the other three-series views, but not in the
            // one-series views.
            option.XAxis.Name = "次数";
            option.YAxis.Name = "数值";

            option.XAxis.AxisLabel.DecimalCount = 1;
            option.XAxis.AxisLabel.AutoFormat = false;
            option.YAxis.AxisLabel.DecimalCount = 1;
            option.YAxis.AxisLabel.AutoFormat = false;

            // The colour is given both to the constructor and to Color; the series name must match
            // the strings used in AddData below.
            UILineSeries line1 = option.AddSeries(new UILineSeries("Line1", System.Drawing.Color.Yellow));
            line1.Smooth = true;
            line1.Color = Color.Yellow;   // 曲线颜色
            line1.SymbolColor = Color.Blue;    // 点颜色
            line1.Symbol = UILinePointSymbol.Square;   // 点形状

            UILineSeries line2 = option.AddSeries(new UILineSeries("Line2", System.Drawing.Color.Green));
            line2.Smooth = true;       // 平滑
            line2.Color = Color.Green;   // 曲线颜色
            line2.SymbolColor = Color.Blue;    // 点颜色
            line2.Symbol = UILinePointSymbol.Star;   // 点形状

            UILineSeries line3 = option.AddSeries(new UILineSeries("Line3", System.Drawing.Color.Red));
            line3.Smooth = true;      // 平滑
            line3.Color = Color.Red;   // 曲线颜色
            line3.SymbolColor = Color.Blue;    // 点颜色
            line3.Symbol = UILinePointSymbol.Circle;   // 点形状

            LineChart.SetOption(option);

            // Ebuffindex was just set to 0, so this loop adds no points and only the empty
            // three-line chart is drawn.
            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i, 0]);
                LineChart.Option.AddData("Line2", i, CacheData[i, 1]);
                LineChart.Option.AddData("Line3", i, CacheData[i, 2]);
            }
            LineChart.Refresh();
        }

        /// <summary>
        /// Redraws columns 0, 1 and 2 as three series without clearing the buffer, so every row
        /// buffered so far is plotted.
        /// </summary>
        private void uiSymbolButton2_Click_1(object sender, EventArgs e)
        {
            UILineOption option = new UILineOption();
            ChartStep = 0;
            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.Title.Text = "电压";
            option.Title.SubText = "单位：V";


            option.XAxis.Name = "次数";
            option.YAxis.Name = "数值";
            option.XAxis.AxisLabel.DecimalCount = 1;
            option.XAxis.AxisLabel.AutoFormat = false;
            option.YAxis.AxisLabel.DecimalCount = 1;
            option.YAxis.AxisLabel.AutoFormat = false;

            UILineSeries line1 = option.AddSeries(new UILineSeries("Line1", System.Drawing.Color.Yellow));
            line1.Smooth = true;
            line1.Color = Color.Yellow;   // 曲线颜色
            line1.SymbolColor = Color.Blue;    // 点颜色
            line1.Symbol = UILinePointSymbol.Square;   // 点形状

            UILineSeries line2 = option.AddSeries(new UILineSeries("Line2", System.Drawing.Color.Green));
            line2.Smooth = true;
            line2.Color = Color.Green;   // 曲线颜色
            line2.SymbolColor = Color.Blue;    // 点颜色
            line2.Symbol = UILinePointSymbol.Star;   // 点形状

            UILineSeries line3 = option.AddSeries(new UILineSeries("Line3", System.Drawing.Color.Red));
            line3.Smooth = true;
            line3.Color = Color.Red;   // 曲线颜色
            line3.SymbolColor = Color.Blue;    // 点颜色
            line3.Symbol = UILinePointSymbol.Circle;   // 点形状

            LineChart.SetOption(option);

            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i, 0]);
                LineChart.Option.AddData("Line2", i, CacheData[i, 1]);
                LineChart.Option.AddData("Line3", i, CacheData[i, 2]);
            }
            LineChart.Refresh();
        }

        /// <summary>
        /// Plots buffer columns 4, 5 and 6 as three series under a current title and sets ChartStep
        /// to 4; this differs from uiSymbolButton3_Click, which plots column 1 with ChartStep 1.
        /// </summary>
        private void uiSymbolButton3_Click_1(object sender, EventArgs e)
        {
            UILineOption option = new UILineOption();
            ChartStep = 4;
            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.Title.Text = "电流";
            option.Title.SubText = "单位：A";


            option.XAxis.Name = "次数";
            option.YAxis.Name = "数值";
            option.XAxis.AxisLabel.DecimalCount = 1;
            option.XAxis.AxisLabel.AutoFormat = false;
            option.YAxis.AxisLabel.DecimalCount = 1;
            option.YAxis.AxisLabel.AutoFormat = false;

            UILineSeries line1 = option.AddSeries(new UILineSeries("Line1", System.Drawing.Color.Yellow));
            line1.Smooth = true;
            line1.Color = Color.Yellow;   // 曲线颜色
            line1.SymbolColor = Color.Blue;    // 点颜色
            line1.Symbol = UILinePointSymbol.Square;   // 点形状

            UILineSeries line2 = option.AddSeries(new UILineSeries("Line2", System.Drawing.Color.Green));
            line2.Smooth = true;
            line2.Color = Color.Green;   // 曲线颜色
            line2.SymbolColor = Color.Blue;    // 点颜色
            line2.Symbol = UILinePointSymbol.Star;   // 点形状

            UILineSeries line3 = option.AddSeries(new UILineSeries("Line3", System.Drawing.Color.Red));
            line3.Smooth = true;
            line3.Color = Color.Red;   // 曲线颜色
            line3.SymbolColor = Color.Blue;    // 点颜色
            line3.Symbol = UILinePointSymbol.Circle;   // 点形状

            LineChart.SetOption(option);

            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i,4]);
                LineChart.Option.AddData("Line2", i, CacheData[i,5]);
                LineChart.Option.AddData("Line3", i, CacheData[i,6]);
            }

            LineChart.Refresh();
        }


        private void uiSymbolButton27_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes 4 zero bytes to the 2 registers starting at 0x000C; no RS-485 flag check is made.
        /// </summary>
        private void uiSymbolButton21_Click(object sender, EventArgs e)
        {
            byte[] data_value = new byte[4];
            if (!CommonRes.Wrtie_10(MODBUS.Deceice, 0x10, 0x000C, 0x2, data_value, 1000))
            {
                ShowErrorTip("修改失败");
            }
            else ShowSuccessTip("修改成功");
        }

        /// <summary>
        /// Reads 1 register at 0x00FF with a 7-byte reply (3 header, 2 data, 2 CRC); byte 4 is the
        /// register's low byte.
        /// </summary>
        private void uiSymbolButton22_Click(object sender, EventArgs e)
        {
            if (!CommonRes.Read_03(MODBUS.Deceice, 0x03, 0x00FF, 0x01))
            {
                return;
            }
            else
            {
                if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 0x07, 500) > 0)
                {
                    // A low byte of 1 or 0 picks one of the two states; any other value blanks the
                    // box.
                    if (MODBUS.ucRxData[4] == 0x01)
                    {
                        uiComboBox2.Text = "合闸";
                    }
                    else if (MODBUS.ucRxData[4] == 0x00)
                    {
                        uiComboBox2.Text = "拉闸";
                    }
                    else
                    {
                        uiComboBox2.Text = "";
                    }

                }
            }
        }

        /// <summary>
        /// Sends the state chosen in the box: any text other than "合闸" sends 0.
        /// </summary>
        private void uiSymbolButton23_Click(object sender, EventArgs e)
        {
            byte[] data_value = new byte[4];
            if (GlobalData.ControlFlag_RS485)
            {
                if (uiComboBox2.Text == "合闸")
                {
                    // Over RS-485 the flag goes in byte 1, the low byte of the big-endian
                    // register, matching byte 4 in the read above.
                    data_value[1] = 0x01;
                }
                if (!CommonRes.Wrtie_10(MODBUS.Deceice, 0x10, 0x00FF, 0x1, data_value, 1000))
                {
                    ShowErrorTip("修改失败");
                }
                else ShowSuccessTip("修改成功");
            }
            else
            {
                // Over the other link the flag goes in byte 0 and one byte is sent with the code
                // 4112.
                if (uiComboBox2.Text == "合闸")
                {
                    data_value[0] = 0x01;
                }
                s4G.SendData(4112, data_value, 1);
            }
        }

        /// <summary>
        /// Maps the clicked menu text to a tab index; text not listed leaves pageno at 0, so the
        /// first tab is shown.
        /// </summary>
        private void uiNavBar1_MenuItemClick_1(string itemText, int menuIndex, int pageIndex)
        {
            int pageno = 0;

            UIMessageTip.ShowOk(itemText);
            switch (itemText)
            {
                case "系统编码":
                    pageno = 0;
                    break;
                case "超时参数":
                    pageno = 1;
                    break;
                case "设置密码":
                    pageno = 2;
                    break;
                case "设备时间":
                    pageno = 3;
                    break;
                case "实时数据间隔":
                    pageno = 4;
                    break;
                case "分钟据间隔":
                    pageno = 5;
                    break;
                case "设置服务器地址":
                    pageno = 6;
                    break;
                case "提取SIM卡号":
                    pageno = 7;
                    break;
                case "设备定位地址":
                    pageno = 8;
                    break;
                case "设备实时数据":
                    pageno = 9;
                    break;
                case "上报应答":
                    pageno = 10;
                    break;
                case "解析报文":
                    pageno = 11;
                    break;
                // Both this item and the one above open tab 11.
                case "原始报文":
                    pageno = 11;
                    break;
                case "设备信息汇总":
                    pageno = 12;
                    break;



            }
            uiTabControlMenu1.SelectedIndex = pageno;
        }


        /// <summary>
        /// Decodes HJ212Str only if its CRC check passes, then appends the string and its CN, MN
        /// and OverTime fields to textBox1; if either check fails nothing is appended.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {

            
            if (HJ212.Crc16(HJ212Str))
            {
                if ((HJ212.DecodeData(HJ212Str) == true))
                {
                    textBox1.AppendText(HJ212Str+"\r\n");
                    var value = HJ212.DATA_HEAD["CN"];
                    textBox1.AppendText("CN=" + value + "\r\n");
                    value = HJ212.DATA_HEAD["MN"];
                    textBox1.AppendText("MN=" + value + "\r\n");
                    value = HJ212.CP["OverTime"];
                    textBox1.AppendText("CP=" + value + "\r\n");
                }
            }
        }

        private void uiRichTextBox2Write(string text)
        {
            textBox2.AppendText(text);
        }

        /// <summary>
        /// Saving only puts the typed value into the label as "ST=" followed by the text; the label
        /// then holds the saved value for the cancel button.
        /// </summary>
        private void uiSymbolButton4_Click_1(object sender, EventArgs e)
        {
            ShowSuccessTip("保存 ok");
            uiLabel28.Text = "ST=" + uiTextBox3.Text;

        }

        private void uiSymbolButton5_Click_1(object sender, EventArgs e)
        {
            // Restores the text after the first '=', e.g. "ST=32" gives "32"; if the label has no
            // '=', IndexOf returns -1 and the whole label text is used.
            uiTextBox3.Text = uiLabel28.Text.Substring(uiLabel28.Text.IndexOf('=') + 1);
            ShowSuccessTip("取消");
        }

        /// <summary>
        /// Over RS-485 it returns whatever WrtieStr returns; otherwise it returns true without
        /// sending anything, so callers cannot tell that case from a successful send.
        /// </summary>
        private bool HJ212SendData(string Str)
        {

            if (GlobalData.ControlFlag_RS485)
            {
                return CommonRes.WrtieStr(Str);
            }
            else
            {
                return true;
            }


        }
    }
}
