/*
 * Drives a device through Modbus-style register reads and writes, and charts the measurements
 * collected elsewhere. The chart buttons rebuild a single-series line chart from one column of
 * CacheData, covering its first Ebuffindex rows, or a multi-series chart from ClassA.HISTORY.DATA.
 * Every device exchange sends a request with FCommon1.CommonRes.Read_03 or Wrtie_10 first. Only
 * when that succeeds does UART_ModbbusReceive fill the shared ClassA.MODBUS.ucRxData, which is
 * then decoded from byte 3 on, after the three response header bytes. Writes pack their values
 * into F32T0Array results or the shared ucTxData buffer. The failure log is read on a worker
 * thread, which sends every grid update back to the UI thread with Invoke.
 */
using System;
using System.Windows.Forms;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX1059 : UIPage
    {
        /// <summary>
        /// Rebuilds the chart from scratch, so it shows only column 0 of CacheData. Each cached row
        /// i becomes the point (i, value), which means the X axis counts samples rather than time.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {

            UILineOption option = new UILineOption();
            // ChartStep records which CacheData column is on screen (0 to 3 across these
            // handlers), so other code can keep adding points to the same column.
            ChartStep = 0;
            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.Title.Text = "电压";
            option.Title.SubText = "单位：V";

            UILineSeries lineSeriesL = option.AddSeries(new UILineSeries("Line1"));
            lineSeriesL.Smooth = true;
            lineSeriesL.SymbolColor = System.Drawing.Color.Red;
            option.XAxis.AxisLabel.DecimalCount = 1;
            option.XAxis.AxisLabel.AutoFormat = false;
            option.YAxis.AxisLabel.DecimalCount = 1;
            option.YAxis.AxisLabel.AutoFormat = false;
            // SetOption must come before AddData, because the points are added to LineChart.Option
            // and need the "Line1" series to exist there.
            LineChart.SetOption(option);


            // Ebuffindex is the number of filled rows. When it is zero, the chart is left empty,
            // showing only its title.
            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i, 0]);
            }
            LineChart.Refresh();
        }

        /// <summary>
        /// Same rebuild as the voltage chart, but it reads CacheData column 1 through ChartStep and
        /// uses a blue symbol colour.
        /// </summary>
        private void uiSymbolButton3_Click(object sender, EventArgs e)
        {
            UILineOption option = new UILineOption();
            ChartStep = 1;
            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.Title.Text = "电流";
            option.Title.SubText = "单位：A";

            UILineSeries lineSeriesL = option.AddSeries(new UILineSeries("Line1"));
            lineSeriesL.Smooth = true;
            lineSeriesL.SymbolColor = System.Drawing.Color.Blue;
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
        /// Same rebuild for CacheData column 2.
        /// </summary>
        private void uiSymbolButton4_Click(object sender, EventArgs e)
        {

            UILineOption option = new UILineOption();
            ChartStep = 2;
            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.Title.Text = "功率";
            option.Title.SubText = "单位：W";

            UILineSeries lineSeriesL = option.AddSeries(new UILineSeries("Line1"));
            lineSeriesL.Smooth = true;
            lineSeriesL.SymbolColor = System.Drawing.Color.Blue;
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
        /// Same rebuild for CacheData column 3. This chart and the current chart are the only ones
        /// that index through ChartStep instead of a literal.
        /// </summary>
        private void uiSymbolButton5_Click(object sender, EventArgs e)
        {

            UILineOption option = new UILineOption();
            ChartStep = 3;
            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.Title.Text = "正向电能";
            option.Title.SubText = "单位：kWh";

            UILineSeries lineSeriesL = option.AddSeries(new UILineSeries("Line1"));
            lineSeriesL.Smooth = true;
            lineSeriesL.SymbolColor = System.Drawing.Color.DarkBlue;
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
        /// Clears all cached samples and the counter, then draws the empty voltage chart. Because
        /// Ebuffindex is reset before the loop, the loop adds no points.
        /// </summary>
        private void uiSymbolButton6_Click(object sender, EventArgs e)
        {
            // Array.Clear with CacheData.Length zeroes every element of the two-dimensional array,
            // not just the first row.
            Array.Clear(CacheData, 0, CacheData.Length);
            Ebuffindex = 0;
            TxCount = 0;
            uiTextBox1.Text = TxCount.ToString();

            UILineOption option = new UILineOption();
            ChartStep = 0;
            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.Title.Text = "电压";
            option.Title.SubText = "单位：V";

            UILineSeries lineSeriesL = option.AddSeries(new UILineSeries("Line1"));
            lineSeriesL.Smooth = true;
            lineSeriesL.SymbolColor = System.Drawing.Color.Red;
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
        /// Starts or stops periodic runs of timer2. The numeric box is disabled while the timer
        /// runs, so the interval cannot change mid-run; it is read once, in milliseconds, when the
        /// box is ticked.
        /// </summary>
        private void checkTiming_CheckedChanged(object sender, EventArgs e)
        {
            if (checkTiming.Checked)
            {
                numericUpDown1.Enabled = false;
                // A Windows Forms Timer rejects an Interval below 1, so numericUpDown1 has to hold
                // a positive value when the box is ticked.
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
        /// Same start/stop pairing as checkTiming, but for timer3 and numericUpDown2.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                numericUpDown2.Enabled = false;
                timer3.Interval = (int)numericUpDown2.Value;
                timer3.Start();
            }
            else
            {
                numericUpDown2.Enabled = true;
                timer3.Stop();
            }
        }



        /// <summary>
        /// Each tick re-runs the uiSymbolButton1 click handler as if the button had been pressed.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            uiSymbolButton1_Click_1(uiSymbolButton1, new EventArgs());
        }

        private void uiSymbolButton7_Click(object sender, EventArgs e)
        {
            // Both bytes of data start at zero; the explicit assignment to data[0] does not change
            // that.
            byte[] data = new byte[2];
            data[0] = 0x00;
            ClassA.s4G.SendData(0x1008, data, 0);
        }

        /// <summary>
        /// Reads five registers starting at address 0 and shows them in DeceiveMessageList rows 0
        /// to 5. It does this only when ClassA.GlobalData.ControlFlag_RS485 is set; otherwise
        /// nothing happens.
        /// </summary>
        private void uiSymbolButton8_Click(object sender, EventArgs e)
        {
            if (ClassA.GlobalData.ControlFlag_RS485 == true)
            {
                if (FCommon1.CommonRes.Read_03(ClassA.MODBUS.Deceice, 3, 0, 5) == false)
                {
                    return;
                }
                else
                {
                    // 15 bytes is the full response: 3 header bytes, 10 data bytes for five
                    // registers, and 2 trailing bytes. A zero or negative count leaves the list
                    // unchanged and shows no tip.
                    if (FCommon1.CommonRes.UART_ModbbusReceive(ClassA.MODBUS.ucRxData, 15, 500) > 0)
                    {
                        ShowSuccessTip("OK");

                        // Each register is printed as two hex digit pairs, high byte first. For
                        // example, ucRxData[5]=0x01 and ucRxData[6]=0x02 give "V0102" in row 1.
                        DeceiveMessageList.Items[0].SubItems[1].Text = ClassA.MODBUS.ucRxData[3].ToString("X2") + ClassA.MODBUS.ucRxData[4].ToString("X2");
                        DeceiveMessageList.Items[1].SubItems[1].Text = "V" + ClassA.MODBUS.ucRxData[5].ToString("X2") + ClassA.MODBUS.ucRxData[6].ToString("X2");
                        DeceiveMessageList.Items[2].SubItems[1].Text = "V" + ClassA.MODBUS.ucRxData[7].ToString("X2") + ClassA.MODBUS.ucRxData[8].ToString("X2");
                        DeceiveMessageList.Items[3].SubItems[1].Text = "V" + ClassA.MODBUS.ucRxData[9].ToString("X2") + ClassA.MODBUS.ucRxData[10].ToString("X2");
                        // Byte 11 is shown as a plain decimal number, and byte 12 is a baud-rate
                        // code rather than a value.
                        DeceiveMessageList.Items[4].SubItems[1].Text = ClassA.MODBUS.ucRxData[11].ToString();
                        ushort bps = 0;
                        // Codes 3 to 8 map to 1200 through 38400 bps. Any other code shows 9600;
                        // for example, 0x06 and 0x00 both display "9600bps".
                        switch (ClassA.MODBUS.ucRxData[12])
                        {
                            case 0x03:
                                bps = 1200;
                                break;
                            case 0x04:
                                bps = 2400;
                                break;
                            case 0x05:
                                bps = 4800;
                                break;
                            case 0x06:
                                bps = 9600;
                                break;
                            case 0x07:
                                bps = 19200;
                                break;
                            case 0x08:
                                bps = 38400;
                                break;
                            default:
                                bps = 9600;
                                break;
                        }
                        DeceiveMessageList.Items[5].SubItems[1].Text = bps.ToString() + "bps";
                    }
                }
            }
        }
        /// <summary>
        /// Returns true only if every character counts as numeric to char.IsNumber. That includes
        /// Unicode digits and numeric symbols beyond 0 to 9. An empty string returns true, and a
        /// null string throws when Length is read.
        /// </summary>
        public static bool IsNum(string str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                if (!char.IsNumber(str, i)) return false;
            }
            return true;
        }

        /// <summary>
        /// Wipes the history store and its counts, then redraws the 24-channel chart through
        /// uiSymbolButton3_Click_1, which now has no rows to plot.
        /// </summary>
        private void uiSymbolButton6_Click_1(object sender, EventArgs e)
        {
            Array.Clear(ClassA.HISTORY.DATA, 0, ClassA.HISTORY.DATA.Length);
            Ebuffindex = 0;
            ClassA.HISTORY.Count = 0;
            TxCount = 0;
            uiTextBox1.Text = TxCount.ToString();

            UILineOption option = new UILineOption();
            uiSymbolButton3_Click_1(uiSymbolButton3, new EventArgs());
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            uiCheckBoxGroup2.SelectAll();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            uiCheckBoxGroup2.UnSelectAll();
        }

        /// <summary>
        /// Picks a colour from three draws of ran.Next(255), each between 0 and 254. Blue is
        /// replaced whenever red plus green exceeds 400. For example, red 250 and green 200 give
        /// 450, so blue becomes 50.
        /// </summary>
        private System.Drawing.Color RanDomColor(Random ran)
        {



            int red = ran.Next(255);
            int green = ran.Next(255);
            int blue = ran.Next(255);
            blue = (red + green > 400) ? red + green - 400 : blue;
            blue = (blue > 255) ? 255 : blue;

            return System.Drawing.Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// Builds one star-marked series per channel, named "1通道" to "24通道", and then plots
        /// ClassA.HISTORY.DATA. Row j is the X value, and column i holds the data for channel i+1.
        /// </summary>
        private void uiSymbolButton3_Click_1(object sender, EventArgs e)
        {
            UILineOption option = new UILineOption();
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
            // The fixed seed 10 makes the sequence of 24 line and symbol colours the same on every
            // redraw, so each channel keeps its colours.
            Random ran = new Random(10);
            for (int i = 0; i < 24; i++)
            {
                UILineSeries lineSeriesL = option.AddSeries(new UILineSeries((i + 1).ToString() + "通道", System.Drawing.Color.Yellow));
                lineSeriesL.Smooth = true;
                lineSeriesL.Color = RanDomColor(ran);
                lineSeriesL.SymbolColor = RanDomColor(ran);
                lineSeriesL.Symbol = UILinePointSymbol.Star;
            }
            LineChart.SetOption(option);
            uiCheckBoxGroup2.SelectedIndexes = new System.Collections.Generic.List<int>();
       

            // For each history row, each selected check box is matched by name to its channel
            // number, and that channel's column supplies the point.
            for (int j = 0; j < ClassA.HISTORY.Count; j++)
            {
                for (int k = 0; k < uiCheckBoxGroup2.SelectedIndexes.Count; k++)
                {
                    for (int i = 0; i < 24; i++)
                    {
                        if (uiCheckBoxGroup2.SelectedItems[k].ToString() == (i + 1).ToString() + "通道")
                        {
                            LineChart.Option.AddData(uiCheckBoxGroup2.SelectedItems[k].ToString(), j, ClassA.HISTORY.DATA[j, i]);
                        }
                    }
                }

            }
            LineChart.Refresh();
        }

        /// <summary>
        /// Writes two registers starting at address 12, using a freshly allocated four-byte buffer
        /// whose bytes are all zero.
        /// </summary>
        private void uiSymbolButton21_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[4];
            if (FCommon1.CommonRes.Wrtie_10(ClassA.MODBUS.Deceice, 16, 12, 2, data) == false)
            {
                ShowErrorTip("修改失败");
            }
            else
            {
                ShowSuccessTip("修改成功");
            }
        }

        private void uiGroupBox3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads all eight threshold parameters in one request. Twelve registers from 0x100 come
        /// back as 3 + 24 + 2 = 29 bytes.
        /// </summary>
        private void uiSymbolButton29_Click(object sender, EventArgs e)
        {
            ShowUiDataGridView1();
            if (FCommon1.CommonRes.Read_03(ClassA.MODBUS.Deceice, 3, 0x100, 12) == false)
            {
                return;
            }
            if (FCommon1.CommonRes.UART_ModbbusReceive(ClassA.MODBUS.ucRxData, 29, 500) > 0)
            {
                // The data alternates between a two-register float and a one-register integer, so
                // each pair spans 6 bytes. The floats start at bytes 3, 9, 15 and 21, and the
                // integers at bytes 7, 13, 19 and 25. These feed grid rows 0 to 7 in register
                // order, from 0x100 to 0x10B.
                float fdata = ClassA.MODBUS.ArrayToFloat_IEEE754(ClassA.MODBUS.ucRxData, 3);
                Write_uiDataGridView1_Data(0, 2, fdata.ToString("0.00"));
                fdata = ClassA.MODBUS.ArrayToUInt16(ClassA.MODBUS.ucRxData, 7);
                Write_uiDataGridView1_Data(1, 2, fdata.ToString("0"));
                fdata = ClassA.MODBUS.ArrayToFloat_IEEE754(ClassA.MODBUS.ucRxData, 9);
                Write_uiDataGridView1_Data(2, 2, fdata.ToString("0.00"));
                fdata = ClassA.MODBUS.ArrayToUInt16(ClassA.MODBUS.ucRxData, 13);
                Write_uiDataGridView1_Data(3, 2, fdata.ToString("0"));
                fdata = ClassA.MODBUS.ArrayToFloat_IEEE754(ClassA.MODBUS.ucRxData, 15);
                Write_uiDataGridView1_Data(4, 2, fdata.ToString("0.00"));
                fdata = ClassA.MODBUS.ArrayToUInt16(ClassA.MODBUS.ucRxData, 19);
                Write_uiDataGridView1_Data(5, 2, fdata.ToString("0"));
                fdata = ClassA.MODBUS.ArrayToFloat_IEEE754(ClassA.MODBUS.ucRxData, 21);
                Write_uiDataGridView1_Data(6, 2, fdata.ToString("0.00"));
                fdata = ClassA.MODBUS.ArrayToUInt16(ClassA.MODBUS.ucRxData, 25);
                Write_uiDataGridView1_Data(7, 2, fdata.ToString("0"));
                ShowSuccessTip("获取成功");
            }


        }



        /// <summary>
        /// Writes all eight grid values back in one request, mirroring the layout that
        /// uiSymbolButton29 reads. Every value is checked before any packing starts, and the first
        /// empty cell aborts with an error tip.
        /// </summary>
        private void uiSymbolButton27_Click(object sender, EventArgs e)
        {

            int i;

            for (i = 0; i < 4; i++)
            { 
                 if (string.IsNullOrEmpty(uiDataGridView1.Rows[i * 2].Cells[2].Value.ToString()) == true)
                {
                    UIMessageTip.ShowError("请输入数据");
                    return;
                }
                if (string.IsNullOrEmpty(uiDataGridView1.Rows[i * 2+1].Cells[2].Value.ToString()) == true)
                {
                    UIMessageTip.ShowError("请输入数据");
                    return;
                }

                string tmp = uiDataGridView1.Rows[i * 2].Cells[2].Value.ToString();
                float ftmp = float.Parse(tmp);
                byte[] data = F32T0Array(ftmp);
                // Pair i takes 6 bytes of ucTxData: a 4-byte float at i*6 and a 2-byte integer at
                // i*6+4. For i=1, that means bytes 6 to 9 for register 0x103 and bytes 10 to 11
                // for register 0x105.
                Array.Copy(data, 0,  ClassA.MODBUS.ucTxData, i*6, 4);
                tmp = uiDataGridView1.Rows[i * 2+1].Cells[2].Value.ToString();
                ushort data1 = ushort.Parse(tmp);
                ClassA.MODBUS.U16T0Array(data1, ClassA.MODBUS.ucTxData, i * 6+4);
            }
            // Twelve registers at 0x100 cover the 24 packed bytes, from 0x100 through 0x10B.
            if (FCommon1.CommonRes.Wrtie_10(ClassA.MODBUS.Deceice, 16, 0x100, 12, ClassA.MODBUS.ucTxData) == false)
            {
                ShowErrorTip("修改失败");
            }
            else
            {
                ShowSuccessTip("修改成功");
            }
        }

        /// <summary>
        /// Handles a click on an action cell. Column 1 holds the parameter name, column 2 the
        /// value, and columns 3 and above hold the action text.
        /// </summary>
        private void uiDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int row=0;
            int col=0;
            row = uiDataGridView1.CurrentRow.Index;
            col = uiDataGridView1.CurrentCell.ColumnIndex;
            // Rows without a parameter name and clicks in columns 0 to 2 are ignored, so only
            // action cells trigger device traffic.
            if (uiDataGridView1.Rows[row].Cells[1].Value ==null)
            {
                return;
            }
            if (col<3)
            {
                return;
            }
            UIMessageTip.ShowOk("正在" + uiDataGridView1.Rows[row].Cells[col].Value.ToString() + uiDataGridView1.Rows[row].Cells[1].Value.ToString() + "操作");
            // A cell reading "读" runs a read; any other action text falls through to the write
            // branch.
            if (uiDataGridView1.Rows[row].Cells[col].Value.ToString() == "读")
            {
                // The value cell is blanked before the request, so a failed read leaves it empty
                // instead of showing a stale value.
                Write_uiDataGridView1_Data(row, 2,"");
                float fdata;
                switch (uiDataGridView1.Rows[row].Cells[1].Value.ToString())
                {
                    case "电压阈值上限":
                        // Float parameters take two registers and a 9-byte response (3 + 4 + 2).
                        // Integer parameters take one register and a 7-byte response. The
                        // addresses follow the same 0x100 to 0x10B map used by the bulk read.
                        if (FCommon1.CommonRes.Read_03(ClassA.MODBUS.Deceice, 3, 0x100, 2) == false)
                        {
                            return;
                        }
                        if (FCommon1.CommonRes.UART_ModbbusReceive(ClassA.MODBUS.ucRxData, 9, 500) > 0)
                        {
                            fdata = ClassA.MODBUS.ArrayToFloat_IEEE754(ClassA.MODBUS.ucRxData, 3);
                            Write_uiDataGridView1_Data(row, 2, fdata.ToString("0.00"));
                        }
                        break;
                    case "电压上限判断时间":
                        if (FCommon1.CommonRes.Read_03(ClassA.MODBUS.Deceice, 3, 0x102, 1) == false)
                        {
                            return;
                        }
                        if (FCommon1.CommonRes.UART_ModbbusReceive(ClassA.MODBUS.ucRxData, 7, 500) > 0)
                        {
                            fdata = ClassA.MODBUS.ArrayToUInt16(ClassA.MODBUS.ucRxData, 3);
                            Write_uiDataGridView1_Data(row, 2, fdata.ToString("0"));
                        }
                        break;
                    case "电压阈值下限":
                        if (FCommon1.CommonRes.Read_03(ClassA.MODBUS.Deceice, 3, 0x103, 2) == false)
                        {
                            return;
                        }
                        if (FCommon1.CommonRes.UART_ModbbusReceive(ClassA.MODBUS.ucRxData, 9, 500) > 0)
                        {
                            fdata = ClassA.MODBUS.ArrayToFloat_IEEE754(ClassA.MODBUS.ucRxData, 3);
                            Write_uiDataGridView1_Data(row, 2, fdata.ToString("0.00"));
                        }
                        break;
                    case "电压下限判断时间":
                        if (FCommon1.CommonRes.Read_03(ClassA.MODBUS.Deceice, 3, 0x105, 1) == false)
                        {
                            return;
                        }
                        if (FCommon1.CommonRes.UART_ModbbusReceive(ClassA.MODBUS.ucRxData, 7, 500) > 0)
                        {
                            fdata = ClassA.MODBUS.ArrayToUInt16(ClassA.MODBUS.ucRxData, 3);
                            Write_uiDataGridView1_Data(row, 2, fdata.ToString("0"));
                        }
                        break;
                    case "电流阈值上限":
                        if (FCommon1.CommonRes.Read_03(ClassA.MODBUS.Deceice, 3, 0x106, 2) == false)
                        {
                            return;
                        }
                        if (FCommon1.CommonRes.UART_ModbbusReceive(ClassA.MODBUS.ucRxData, 9, 500) > 0)
                        {
                            fdata = ClassA.MODBUS.ArrayToFloat_IEEE754(ClassA.MODBUS.ucRxData, 3);
                            Write_uiDataGridView1_Data(row, 2, fdata.ToString("0.00"));
                        }
                        break;
                    case "电流上限判断时间":
                        if (FCommon1.CommonRes.Read_03(ClassA.MODBUS.Deceice, 3, 0x108, 1) == false)
                        {
                            return;
                        }
                        if (FCommon1.CommonRes.UART_ModbbusReceive(ClassA.MODBUS.ucRxData, 7, 500) > 0)
                        {
                            fdata = ClassA.MODBUS.ArrayToUInt16(ClassA.MODBUS.ucRxData, 3);
                            Write_uiDataGridView1_Data(row, 2, fdata.ToString("0"));
                        }
                        break;
                    case "电流阈值下限":
                        if (FCommon1.CommonRes.Read_03(ClassA.MODBUS.Deceice, 3, 0x109, 2) == false)
                        {
                            return;
                        }
                        if (FCommon1.CommonRes.UART_ModbbusReceive(ClassA.MODBUS.ucRxData, 9, 500) > 0)
                        {
                            fdata = ClassA.MODBUS.ArrayToFloat_IEEE754(ClassA.MODBUS.ucRxData, 3);
                            Write_uiDataGridView1_Data(row, 2, fdata.ToString("0.00"));
                        }
                        break;
                    case "电流下限判断时间":
                        if (FCommon1.CommonRes.Read_03(ClassA.MODBUS.Deceice, 3, 0x10B, 1) == false)
                        {
                            return;
                        }
                        if (FCommon1.CommonRes.UART_ModbbusReceive(ClassA.MODBUS.ucRxData, 7, 500) > 0)
                        {
                            fdata = ClassA.MODBUS.ArrayToUInt16(ClassA.MODBUS.ucRxData, 3);
                            Write_uiDataGridView1_Data(row, 2, fdata.ToString("0"));
                        }
                        break;
                    // An unrecognised parameter name reports an error and redraws the grid through
                    // ShowUiDataGridView1.
                    default:
                        UIMessageTip.ShowError("错误");
                        ShowUiDataGridView1();
                        break;

                }
            }
            else
            {

                // The write branch sends only the clicked row's value. Each case sends to the same
                // register address and count that the matching read uses.
                if (string.IsNullOrEmpty(uiDataGridView1.Rows[row].Cells[2].Value.ToString()) == true)
                {
                    UIMessageTip.ShowError("请输入数据");
                }
                else
                {
                    // Delays are packed as a single register at the start of the shared transmit
                    // buffer. Float limits go as two registers, high word first.
                    string tmp; ushort data1;
                    tmp = uiDataGridView1.Rows[row].Cells[2].Value.ToString();
                    switch (uiDataGridView1.Rows[row].Cells[1].Value.ToString())
                    {
                        case "电压阈值上限":
                            float ftmp = float.Parse(tmp);
                            byte[] data = F32T0Array(ftmp);
                            // Float writes send the four bytes from F32T0Array directly, so they
                            // leave ucTxData untouched.
                            if (FCommon1.CommonRes.Wrtie_10(ClassA.MODBUS.Deceice, 16, 0x100, 2, data) == false)
                            {
                                ShowErrorTip("修改失败");
                            }
                            else
                            {
                                ShowSuccessTip("修改成功");
                            }
                            break;
                        case "电压上限判断时间":
                            data1 = ushort.Parse(tmp);
                            ClassA.MODBUS.U16T0Array(data1, ClassA.MODBUS.ucTxData, 0);
                            if (FCommon1.CommonRes.Wrtie_10(ClassA.MODBUS.Deceice, 16, 0x102, 1, ClassA.MODBUS.ucTxData) == false)
                            {
                                ShowErrorTip("修改失败");
                            }
                            else
                            {
                                ShowSuccessTip("修改成功");
                            }
                            break;
                        case "电压阈值下限":
                            ftmp = float.Parse(tmp);
                            byte[] data2 = F32T0Array(ftmp);
                            if (FCommon1.CommonRes.Wrtie_10(ClassA.MODBUS.Deceice, 16, 0x103, 2, data2) == false)
                            {
                                ShowErrorTip("修改失败");
                            }
                            else
                            {
                                ShowSuccessTip("修改成功");
                            }
                            break;
                        case "电压下限判断时间":
                            data1 = ushort.Parse(tmp);
                            ClassA.MODBUS.U16T0Array(data1, ClassA.MODBUS.ucTxData, 0);
                            if (FCommon1.CommonRes.Wrtie_10(ClassA.MODBUS.Deceice, 16, 0x105, 1, ClassA.MODBUS.ucTxData) == false)
                            {
                                ShowErrorTip("修改失败");
                            }
                            else
                            {
                                ShowSuccessTip("修改成功");
                            }
                            break;
                        case "电流阈值上限":
                            ftmp = float.Parse(tmp);
                            byte[] data3 = F32T0Array(ftmp);
                            if (FCommon1.CommonRes.Wrtie_10(ClassA.MODBUS.Deceice, 16, 0x106, 2, data3) == false)
                            {
                                ShowErrorTip("修改失败");
                            }
                            else
                            {
                                ShowSuccessTip("修改成功");
                            }
                            break;
                        case "电流上限判断时间":
                            data1 = ushort.Parse(tmp);
                            ClassA.MODBUS.U16T0Array(data1, ClassA.MODBUS.ucTxData, 0);
                            if (FCommon1.CommonRes.Wrtie_10(ClassA.MODBUS.Deceice, 16, 0x108, 1, ClassA.MODBUS.ucTxData) == false)
                            {
                                ShowErrorTip("修改失败");
                            }
                            else
                            {
                                ShowSuccessTip("修改成功");
                            }
                            break;
                        case "电流阈值下限":
                            ftmp = float.Parse(tmp);
                            byte[] data4 = F32T0Array(ftmp);
                            if (FCommon1.CommonRes.Wrtie_10(ClassA.MODBUS.Deceice, 16, 0x109, 2, data4) == false)
                            {
                                ShowErrorTip("修改失败");
                            }
                            else
                            {
                                ShowSuccessTip("修改成功");
                            }
                            break;
                        case "电流下限判断时间":
                            data1 = ushort.Parse(tmp);
                            ClassA.MODBUS.U16T0Array(data1, ClassA.MODBUS.ucTxData, 0);
                            if (FCommon1.CommonRes.Wrtie_10(ClassA.MODBUS.Deceice, 16, 0x10B, 1, ClassA.MODBUS.ucTxData) == false)
                            {
                                ShowErrorTip("修改失败");
                            }
                            else
                            {
                                ShowSuccessTip("修改成功");
                            }
                            break;
                        default:
                            UIMessageTip.ShowError("错误");
                            ShowUiDataGridView1();
                            break;
                    }

                }

            }
        }

        /// <summary>
        /// Prepares 100 blank rows before the worker thread starts, because Write_uiDataGridView3
        /// assigns to existing row indexes and does not add rows.
        /// </summary>
        private void uiSymbolButton4_Click_1(object sender, EventArgs e)
        {
            uiDataGridView3.Rows.Clear();
            for (int i = 0; i < 100; i++)
            {
                uiDataGridView3.Rows.Add();
            }
            FailureLoggingThread = new System.Threading.Thread(funFailureLogging);
            FailureLoggingThread.Start();
        }

        /// <summary>
        /// Decodes one 12-byte failure record into grid row Index and returns false for a record to
        /// reject. Bytes 0 to 5 hold second, minute, hour, day, month and year.
        /// </summary>
        private bool Write_uiDataGridView3(int Index, byte[] Data)
        {
            int time_day;
            int time_month;
            int time_year;
            int time_second;
            int time_min;
            int time_hour;
            // A code in byte 6 outside 1 to 27 marks the record as invalid. The row is left
            // untouched, and the false result stops the logging loop.
            if (Data[6] < 1 || Data[6] > 27)
            {
                return false;
            }
            uiDataGridView3.Rows[Index].Cells[0].Value = (Index + 1).ToString();
            time_year = (int)Data[5];
            time_month = (int)Data[4];
            time_day = (int)Data[3];
            time_hour = (int)Data[2];
            time_min = (int)Data[1];
            time_second = (int)Data[0];




            uiDataGridView3.Rows[Index].Cells[1].Value = time_year.ToString("00") + "/" + time_month.ToString("00") + "/" + time_day.ToString("00") + " " + time_hour.ToString("00") + ":" + time_min.ToString("00") + "." + time_second.ToString("00");
            uiDataGridView3.Rows[Index].Cells[2].Value = Data[6].ToString();
            // Byte 7 equal to 1 selects the over-limit label, and any other value selects the
            // under-limit label. Codes below 25 are current faults in A, and codes from 25 up are
            // voltage faults in V. For example, code 26 with byte 7 = 1 gives "过压" and unit V.
            uiDataGridView3.Rows[Index].Cells[3].Value = Data[7] == 1 ? Data[6] < 25 ? "过流" : "过压" : Data[6] < 25 ? "欠流" : "欠压";
            // BitConverter.ToSingle reads bytes 8 to 11 in the machine's byte order, unlike the
            // register values, which go through ArrayToFloat_IEEE754.
            float tmp = BitConverter.ToSingle(Data, 8);
            uiDataGridView3.Rows[Index].Cells[4].Value = tmp.ToString("0.000");
            uiDataGridView3.Rows[Index].Cells[5].Value = Data[6] < 25 ? "A" : "V";
            return true;

        }

        /// <summary>
        /// Runs on FailureLoggingThread. It reads the log in blocks of 120 registers starting at
        /// 0x200. Row counter i runs across all blocks, so the records fill consecutive grid rows.
        /// </summary>
        private void funFailureLogging()
        {

            ushort offset = 0;
            int i = 0;
            int j;
            bool ret = true;
            while (true)
            {

                // If a request fails, the whole loop stops at once; rows already written stay in
                // the grid.
                if (FCommon1.CommonRes.Read_03(ClassA.MODBUS.Deceice, 3, (ushort)(0x200 + offset), 120) == false)
                {

                    break;
                }
                // 245 bytes is 3 header bytes, 240 data bytes and 2 trailing bytes. The 240 data
                // bytes hold at most 20 twelve-byte records, and CacheNum limits how many of them
                // are decoded.
                if (FCommon1.CommonRes.UART_ModbbusReceive(ClassA.MODBUS.ucRxData, 245, 500) > 0)
                {
                    j = 0;
                    while (true)
                    {
                        byte[] data = new byte[12];
                        Array.Copy(ClassA.MODBUS.ucRxData, 3 + j * 12, data, 0, 12);
                        // Invoke runs the grid update on the UI thread and waits for its result,
                        // so this thread never touches the grid directly.
                        ret = (bool)Invoke(new Func<int, byte[], bool>(Write_uiDataGridView3), i, data);
                        i++;
                        j++;
                        if (j >= CacheNum)
                        {
                            break;
                        }
                        if (ret == false)
                        {
                            break;
                        }
                    }
                }
                // When no response arrives, the block is skipped and the offset still advances.
                // Offsets step 0, 120, 240 and so on, so at most ten blocks are requested before
                // offset reaches 1200.
                offset += 120;
                if (offset >= 1200 || ret == false)
                {
                    break;
                }
            }
            FailureLoggingThread.Abort();
        }

        private void uiDataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Forwards to uiSymbolButton13_Click with the same sender and arguments.
        /// </summary>
        private void uiSymbolButton13_Click_1(object sender, EventArgs e)
        {
            uiSymbolButton13_Click(sender, e);
        }

        private void uiSymbolButton11_Click(object sender, EventArgs e)
        {

        }

        private void uiSymbolButton12_Click(object sender, EventArgs e)
        {

        }

        private void uiSymbolButton13_Click(object sender, EventArgs e)
        {
            ShowSuccessTip(("ok"));
            // Sets the picker to the current time with milliseconds forced to zero, so it holds
            // whole seconds.
            uiDatetimePicker1.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, 0);
        }
    }
}
