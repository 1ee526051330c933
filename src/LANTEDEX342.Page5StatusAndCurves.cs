/*
 * Button handlers on a Sunny.UI page that exchange Modbus registers with a device and plot
 * buffered data as a line chart. Each read handler sends a request through CommonRes, waits for a
 * reply of a known length in the shared MODBUS.ucRxData buffer, and copies register values or bits
 * into controls. Each write handler packs control values into the shared MODBUS.ucTxData buffer
 * two bytes per register, sends them with a function 16 write and shows a success or failure tip.
 * The chart handlers build eleven named series and fill them from the CacheData rows counted by
 * Ebuffindex; the reset handler clears that buffer and redraws.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;
using FCommon1;
using MODBUS = Sunny.UI.ClassA.MODBUS;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX342 : UIPage 
    {
        private void uiSymbolButton47_Click(object sender, EventArgs e)
        {
            ushort k = 0;
            // Requests 24 holding registers starting at 0x017D with function code 3. If the
            // request call returns false, the handler returns before receiving, so no control is
            // changed.
            if (CommonRes.Read_03(MODBUS.Deceice,3,0x017D,24) == false)
            {
                return;
            }
            // The expected reply is 53 bytes: 3 header bytes, 24 registers of 2 bytes each, and 2
            // CRC bytes. Parsing happens only when the receive call returns more than 0 within the
            // 1000 timeout.
            if ( CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 53,1000) > 0)
            {
                // Offset 3 skips the address, function code and byte count, so register n of the
                // block sits at byte 3 + 2n. For example, byte 27 is register 12, which is address
                // 0x017D + 12 = 0x0189.
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                // The ushort widens to int, so every value read lands in 0..65535 before it
                // reaches the control.
                uiIntegerUpDown32.Value = (int)k;
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5);
                uiIntegerUpDown33.Value = (int)k;
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7);
                uiIntegerUpDown34.Value = (int)k;
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 9);
                uiIntegerUpDown37.Value = (int)k;
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 11);
                uiIntegerUpDown36.Value = (int)k;
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 13);
                uiIntegerUpDown35.Value = (int)k;
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 15);
                uiIntegerUpDown41.Value = (int)k;
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 17);
                uiIntegerUpDown40.Value = (int)k;
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 19);
                uiIntegerUpDown38.Value = (int)k;
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 21);
                uiIntegerUpDown44.Value = (int)k;
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 23);
                uiIntegerUpDown43.Value = (int)k;
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 25);
                uiIntegerUpDown42.Value = (int)k;
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 27);
                uiIntegerUpDown47.Value = (int)k;
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 29);
                uiIntegerUpDown46.Value = (int)k;
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 31);
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 33);
                uiIntegerUpDown50.Value = (int)k;
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 35);
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 37);
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 39);
                uiIntegerUpDown53.Value = (int)k;
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 41);
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 43);
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 45);
                uiIntegerUpDown51.Value = (int)k;
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 47);
                k = MODBUS.ArrayToUInt16(MODBUS.ucRxData, 49);
            }
        }
        private void uiSymbolButton46_Click(object sender, EventArgs e)
        {
            // Packs the same 24 registers that the read handler above fills, in the same control
            // order. Transmit byte n matches receive byte n + 3 there, so register n goes at byte
            // 2n and the last one at byte 46.
            ushort k=0;
            // An explicit int-to-ushort cast keeps only the low 16 bits in an unchecked context,
            // so a control value of -1 would be sent as 65535.
            k = (ushort)uiIntegerUpDown32.Value;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 0);
            k = (ushort)uiIntegerUpDown33.Value;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 2);
            k = (ushort)uiIntegerUpDown34.Value;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 4);
            k = (ushort)uiIntegerUpDown37.Value;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 6);
            k = (ushort)uiIntegerUpDown36.Value;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 8);
            k = (ushort)uiIntegerUpDown35.Value;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 10);
            k = (ushort)uiIntegerUpDown41.Value;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 12);
            k = (ushort)uiIntegerUpDown40.Value;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 14);
            k = (ushort)uiIntegerUpDown38.Value;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 16);
            k = (ushort)uiIntegerUpDown44.Value;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 18);
            k = (ushort)uiIntegerUpDown43.Value;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, CacheNum);
            k = (ushort)uiIntegerUpDown42.Value;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 22);
            k = (ushort)uiIntegerUpDown47.Value;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 24);
            k = (ushort)uiIntegerUpDown46.Value;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 26);
            // Slots at bytes 28, 32, 34, 38, 40, 44 and 46 carry 0 rather than a control value.
            // These are the registers whose reply bytes (31, 35, 37, 41, 43, 47, 49) the read
            // handler shows in no control.
            k = 0;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 28);
            k = (ushort)uiIntegerUpDown50.Value;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 30);
            k = 0;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 32);
            k = 0;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 34);
            k = (ushort)uiIntegerUpDown53.Value;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 36);
            k = 0;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 38);
            k = 0;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 40);
            k = (ushort)uiIntegerUpDown51.Value;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 42);
            k = 0;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 44);
            k = 0;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 46);

            // Writes all 24 registers back to 0x017D with function code 16 from ucTxData. The tip
            // reflects only the boolean result of the call.
            if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x017D, 24, MODBUS.ucTxData,1000) == true)
                    ShowSuccessTip("modify successfully");
            else
                    ShowErrorTip("modify failed ");

        }
        private void uiSymbolButton14_Click(object sender, EventArgs e)
        {
            // Reads 16 discrete inputs from address 0x10 with function code 2. The reply is 7
            // bytes: 3 header bytes, 2 data bytes and 2 CRC bytes.
            if (CommonRes.Read_02(MODBUS.Deceice, 2, 0x10, 16) == false)
            {
                return;
            }
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7,1000) > 0)
            {
                // Both input bytes are combined into one 16-bit value. Bits 8 to 15 drive the
                // first eight bulbs and bits 0 to 7 drive the next eight. For example, k = 0x0101
                // turns on uiLedBulb36 (bit 8) and uiLedBulb30 (bit 0) and turns every other bulb
                // off.
                ushort k= MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
                uiLedBulb36.On = ((k >> 8) & 1) == 1 ? true : false;
                uiLedBulb35.On = ((k >> 9) & 1) == 1 ? true : false;
                uiLedBulb34.On = ((k >> 10) & 1) == 1 ? true : false;
                uiLedBulb33.On = ((k >> 11) & 1) == 1 ? true : false;
                uiLedBulb24.On = ((k >> 12) & 1) == 1 ? true : false;
                uiLedBulb21.On = ((k >> 13) & 1) == 1 ? true : false;
                uiLedBulb32.On = ((k >> 14) & 1) == 1 ? true : false;
                uiLedBulb31.On = ((k >> 15) & 1) == 1 ? true : false;
                uiLedBulb30.On = ((k >> 0) & 1) == 1 ? true : false;
                uiLedBulb29.On = ((k >> 1) & 1) == 1 ? true : false;
                uiLedBulb23.On = ((k >> 2) & 1) == 1 ? true : false;
                uiLedBulb22.On = ((k >> 3) & 1) == 1 ? true : false;
                uiLedBulb28.On = ((k >> 4) & 1) == 1 ? true : false;
                uiLedBulb27.On = ((k >> 5) & 1) == 1 ? true : false;
                uiLedBulb26.On = ((k >> 6) & 1) == 1 ? true : false;
                uiLedBulb25.On = ((k >> 7) & 1) == 1 ? true : false;
            }
        }

        private void uiSymbolButton6_Click(object sender, EventArgs e)
        {
            // Clearing first means a failed request or an empty reply leaves every box unchecked
            // instead of showing an older selection.
            uiCheckBoxGroup5.UnSelectAll() ;
            // Reads 6 registers from address 32 (0x20). The reply is 17 bytes, 3 header, 12 data
            // and 2 CRC, which gives 96 bits of which 83 are used.
            if (CommonRes.Read_03(MODBUS.Deceice, 3,32,6)==false)
            {
              return;
            }
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 17,1000) > 0)
            {
                List<int> selected = new List<int>();
                // Bit i is taken straight from the reply bytes, not through ArrayToUInt16: byte 3
                // + i/8, bit i%8. For example, i = 10 reads bit 2 of byte 4, and the last index 82
                // reads bit 2 of byte 13, which stays inside the data bytes 3 to 14.
                for (int i = 0; i < 83; i++)
                {
                    
                     if (((MODBUS.ucRxData[3+i/8] >> (i%8)) & 1) == 1 )
                     {
                        selected.Add(i);
                     }
                }
                // Checkbox index i is selected exactly when bit i is set. The new list replaces
                // whatever selection was left.
                uiCheckBoxGroup5.SelectedIndexes = selected;
            }
        }

        private void uiSymbolButton7_Click_1(object sender, EventArgs e)
        {
            // Zeroes 12 bytes and writes 6 registers at 0x20, which is the same block the 83-bit
            // read above decodes. Every one of those bits is therefore written as 0.
            Array.Clear(MODBUS.ucTxData, 0, 6 * 2);
            if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x20, 6, MODBUS.ucTxData, CacheIndex) == true)
                ShowSuccessTip("modify successfully");
            else
                ShowErrorTip("modify failed ");
        }
        private void uiSymbolButton21_Click(object sender, EventArgs e)
        {
            // Ten bytes are cleared, but only 2 registers (the first 4 bytes) are written at 0x0C,
            // so all of the bytes sent are zero.
            Array.Clear(MODBUS.ucTxData, 0, 5 * 2);
            if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x0c, 2, MODBUS.ucTxData, CacheIndex) == true)
                ShowSuccessTip("modify successfully");
            else
                ShowErrorTip("modify failed ");
        }

        private void uiSymbolButton26_Click(object sender, EventArgs e)
        {
            // Same pattern as the handler above, writing 2 zero registers at 0x0E.
            Array.Clear(MODBUS.ucTxData, 0, 5 * 2);
            if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x0E, 2, MODBUS.ucTxData, CacheIndex) == true)
                ShowSuccessTip("modify successfully");
            else
                ShowErrorTip("modify failed ");

        }
        private void uiSymbolButton49_Click(object sender, EventArgs e)
        {
            // Reads one register at 0x195. The reply is 7 bytes, and the value sits at bytes 3 and
            // 4.
            if (CommonRes.Read_03(MODBUS.Deceice, 3, 0x195, 1) == false)
            {
                return;
            }
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7,1000) > 0)
            {
                // The raw register value becomes the radio group's selected index, so value 0
                // selects the first button.
                uiRadioButtonGroup25.SelectedIndex = (int)MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
            }
        }

        private void uiSymbolButton48_Click(object sender, EventArgs e)
        {
            ushort k = 0;
            // The selected index is sent as the register value, which mirrors the read above for
            // 0x195.
            k = (ushort)uiRadioButtonGroup25.SelectedIndex;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 0);
            if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x195, 1, MODBUS.ucTxData, CacheIndex) == true) 
                ShowSuccessTip("modify successfully");
            else
                ShowErrorTip("modify failed ");
        }

        private void uiSymbolButton51_Click(object sender, EventArgs e)
        {
            // Reads the single register at 0x0196 and maps it to uiRadioButtonGroup26 by index,
            // like the 0x195 pair.
            if (CommonRes.Read_03(MODBUS.Deceice, 3, 0x0196, 1) == false)
            {
                return;
            }
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7,1000) > 0)
            {
                uiRadioButtonGroup26.SelectedIndex = (int)MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
            }
        }

        private void uiSymbolButton50_Click(object sender, EventArgs e)
        {
            ushort k = 0;
            // Writes the selected index back to 0x0196 as one register.
            k = (ushort)uiRadioButtonGroup26.SelectedIndex;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 0);
            if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x0196, 1, MODBUS.ucTxData, CacheIndex) == true)
                ShowSuccessTip("modify successfully");
            else
                ShowErrorTip("modify failed ");

        }

        private void uiSymbolButton59_Click(object sender, EventArgs e)
        {
            // Reads the single register at 0x0197 into uiIntegerUpDown54.
            if (CommonRes.Read_03(MODBUS.Deceice, 3, 0x0197, 1) == false)
            {
                return;
            }
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7,1000) > 0)
            {
                uiIntegerUpDown54.Value = (int)MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
            }
        }

        private void uiSymbolButton58_Click(object sender, EventArgs e)
        {
            ushort k = 0;
            // Sends uiIntegerUpDown54 to 0x0197, with the same ushort truncation as the block
            // write.
            k = (ushort)uiIntegerUpDown54.Value;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 0);
            if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x0197, 1, MODBUS.ucTxData, CacheIndex) == true)
                ShowSuccessTip("modify successfully");
            else
                ShowErrorTip("modify failed ");

        }

        private void uiSymbolButton61_Click(object sender, EventArgs e)
        {
            // Reads the single register at 0x198 into uiIntegerUpDown55.
            if (CommonRes.Read_03(MODBUS.Deceice, 3, 0x198, 1) == false)
            {
                return;
            }
            if (CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7,1000) > 0)
            {
                uiIntegerUpDown55.Value = (int)MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3);
            }

        }

        private void uiSymbolButton60_Click(object sender, EventArgs e)
        {
            ushort k = 0;
            // Sends uiIntegerUpDown55 to 0x0198 as one register.
            k = (ushort)uiIntegerUpDown55.Value;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 0);
            if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x0198, 1, MODBUS.ucTxData, CacheIndex) == true)
                ShowSuccessTip("modify successfully");
            else
                ShowErrorTip("modify failed ");

        }

        private void uiSymbolButton62_Click(object sender, EventArgs e)
        {
            ushort k = 0;
            // Writes the fixed value 1 to register 0x26. No control is read.
            k = 1;
            MODBUS.U16T0Array(k, MODBUS.ucTxData, 0);
            if (CommonRes.Wrtie_10(MODBUS.Deceice, 16, 0x26, 1, MODBUS.ucTxData, CacheIndex) == true)
                ShowSuccessTip("modify successfully");
            else
                ShowErrorTip("modify failed ");

        }
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Clears every channel selection in uiCheckBoxGroup12.
            uiCheckBoxGroup12.UnSelectAll();

        }

        //画功率曲线
        private void uiSymbolButton63_Click(object sender, EventArgs e)
        {

            // A new option is built on each click, so series styles and data are set up again from
            // scratch rather than added to the current chart.
            UILineOption option = new UILineOption();

            ChartStep = 2;
            //设置提示框可见
            option.ToolTip.Visible = true;
            //图表标题
            option.Title = new UITitle();
            // An empty title text leaves the chart without a visible heading.
            option.Title.Text = "";
            option.XAxis.Name ="Number"; 
            option.YAxis.Name = "Data";
            
            option.XAxis.AxisLabel.DecimalCount = 1;        //设置X轴小数点位数
            option.XAxis.AxisLabel.AutoFormat = false;      //禁用X轴自动格式化
            option.YAxis.AxisLabel.DecimalCount = 1;        //设置Y轴小数点位数
            option.YAxis.AxisLabel.AutoFormat = false;      //禁用Y轴自动格式化
            //初始化Series数据
            UILineSeries Series = (UILineSeries)option.AddSeries(new UILineSeries("Channel 1", Color.Yellow));
            // Eleven series are added in order, named "Channel 1" to "Channel 11". The data loop
            // below refers to series by these exact names.
            Series.Smooth = true;
            Series.Color = Color.Yellow;
            Series.SymbolColor = Color.Blue;
            Series.Symbol = UILinePointSymbol.Square;
            Series = (UILineSeries)option.AddSeries(new UILineSeries("Channel 2", Color.Green));
            Series.Smooth = true;
            Series.Color = Color.Green;
            Series.SymbolColor = Color.Blue;
            Series.Symbol = UILinePointSymbol.Star;

            Series = (UILineSeries)option.AddSeries(new UILineSeries("Channel 3", Color.Red));
            Series.Smooth = true;
            Series.Color = Color.Red;
            Series.SymbolColor = Color.Blue;
            Series.Symbol = UILinePointSymbol.Circle;
            Series = (UILineSeries)option.AddSeries(new UILineSeries("Channel 4", Color.Violet));
            Series.Smooth = true;
            Series.Color = Color.Violet;
            Series.SymbolColor = Color.Blue;
            Series.Symbol = UILinePointSymbol.Round;
            Series = (UILineSeries)option.AddSeries(new UILineSeries("Channel 5", Color.WhiteSmoke));
            Series.Smooth = true;
            Series.Color = Color.WhiteSmoke;
            Series.SymbolColor = Color.Blue;
            Series.Symbol = UILinePointSymbol.Diamond;
            Series = (UILineSeries)option.AddSeries(new UILineSeries("Channel 6", Color.YellowGreen));
            Series.Smooth = true;
            Series.Color = Color.YellowGreen;
            Series.SymbolColor = Color.Blue;
            Series.Symbol = UILinePointSymbol.Triangle;
            Series = (UILineSeries)option.AddSeries(new UILineSeries("Channel 7", Color.Wheat));
            Series.Smooth = true;
            Series.Color = Color.Wheat;
            Series.SymbolColor = Color.Blue;
            Series.Symbol = UILinePointSymbol.Square;
            Series = (UILineSeries)option.AddSeries(new UILineSeries("Channel 8", Color.Tomato));
            Series.Smooth = true;
            Series.Color = Color.Tomato;
            Series.SymbolColor = Color.Blue;
            Series.Symbol = UILinePointSymbol.Square;
            Series = (UILineSeries)option.AddSeries(new UILineSeries("Channel 9", Color.Transparent));
            Series.Smooth = true;
            Series.Color = Color.Transparent;
            Series.SymbolColor = Color.Blue;
            Series.Symbol = UILinePointSymbol.Square;
            Series = (UILineSeries)option.AddSeries(new UILineSeries("Channel 10", Color.SpringGreen));
            Series.Smooth = true;
            Series.Color = Color.SpringGreen;
            Series.SymbolColor = Color.Blue;
            Series.Symbol = UILinePointSymbol.Square;
            // The chart first receives the option holding ten series.
            LineChart.SetOption(option);

            // This series is constructed with SpringGreen, but its Color is reassigned to
            // DarkOrange just below.
            Series = (UILineSeries)option.AddSeries(new UILineSeries("Channel 11", Color.SpringGreen));
            Series.Smooth = true;
            Series.Color = Color.DarkOrange;
            Series.SymbolColor = Color.Blue;
            Series.Symbol = UILinePointSymbol.Square;
            // SetOption is called again so the chart gets the option that now includes Channel 11.
            LineChart.SetOption(option);

            uiCheckBoxGroup12.SelectedIndexes = new List<int> { };
            // Each CacheData row i from 0 to Ebuffindex - 1 becomes one point with x = i, and rows
            // at or after Ebuffindex are not plotted. With Ebuffindex = 3 and "Channel 2"
            // selected, that series gets (0, CacheData[0,1]), (1, CacheData[1,1]) and (2,
            // CacheData[2,1]).
            for (int i = 0; i < Ebuffindex; i++)
            {
                for(int j = 0; j < uiCheckBoxGroup12.SelectedIndexes.Count; j++)
                {
                    // Only names "Channel 1" to "Channel 11" match. Column k-1 holds channel k, so
                    // "Channel 3" reads CacheData[i,2].
                    for (int k = 1; k < 12; k++)
                    {
                        if (uiCheckBoxGroup12.SelectedItems[j].ToString() == "Channel "+k.ToString())
                        {
                            LineChart.Option.AddData(uiCheckBoxGroup12.SelectedItems[j].ToString(), i, CacheData[i,k-1]);
                        }
                    }
                }
            }
            // Redraws once, after all the points have been added.
            LineChart.Refresh();

        }
        private void uiSymbolButton64_Click(object sender, EventArgs e)
        {
            // Array.Clear zeroes every element of the two-dimensional buffer. Resetting Ebuffindex
            // to 0 then makes the redraw below plot no rows.
            Array.Clear(CacheData, 0, CacheData.Length);
            Ebuffindex = 0;
            TxCount = 0;
            UILineOption option = new UILineOption();

            // The chart handler called next sets ChartStep to 2, so after this method ChartStep
            // ends at 2, not 0.
            ChartStep = 0;

            // Rebuilds the chart with all eleven series and no data.
            uiSymbolButton63_Click(uiSymbolButton63, new EventArgs());
        }
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Selects every channel box in uiCheckBoxGroup12.
            uiCheckBoxGroup12.SelectAll();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only for an explicit dispose call
            // (disposing true) and only when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base page is always disposed, whether or not the components were.
            base.Dispose(disposing);
        }
    }
}
