/*
 * Polls the shared receive state of ClassA.s4G on a timer and turns each reply into screen output,
 * chosen by the command code in ReceiveFunc: measurement frames go into the rolling CacheData
 * buffer and a grid, meter-record replies fill uiDataGridView1, list replies fill uiDataGridView2,
 * and write acknowledgements raise tips. ReceiveFunc is the hand-off between the receiving side
 * and this page, and each case that handles a reply sets it back to 0. A decoded frame sets
 * bDataUpdataFlag so the next tick plots row Ebuffindex and advances it. The chart buttons set
 * ChartStep to pick which CacheData column is drawn and replay the rows already stored. timer2
 * repeats the uiSymbolButton1 handler at a chosen interval, and uiSymbolButton7 sends the request
 * whose reply the eRegRikonFunPara case decodes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI.Demo
{
    partial class LANTEDEX339_5 : UIPage
    {
        /// <summary>
        /// Runs on every timer1 tick: first plots any frame decoded on an earlier tick, then
        /// dispatches on the current ReceiveFunc value, so plotting and decoding share Ebuffindex
        /// as the row cursor.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int i = 0, j = 0;

            if (bDataUpdataFlag)  //有最新值才刷新
            {
                // The flag is cleared before plotting, so each decoded row is plotted exactly once
                // even if no new frame arrives for many ticks.
                bDataUpdataFlag = false;

                // Plots row Ebuffindex, which the RdOutputData case filled on an earlier tick. This block
                // runs before the switch, so a new frame reaches the chart one tick after it is
                // decoded.
                LineChart.Option.AddData("Line1", (double)Ebuffindex, CacheData[Ebuffindex, ChartStep]);
                // Line2 and Line3 take the two columns after ChartStep; with ChartStep 4 the three
                // lines show columns 4, 5 and 6.
                LineChart.Option.AddData("Line2", (double)Ebuffindex, CacheData[Ebuffindex, ChartStep + 1]);
                LineChart.Option.AddData("Line3", (double)Ebuffindex, CacheData[Ebuffindex, ChartStep + 2]);


                // Ebuffindex now names the next free row, which is where the next RdOutputData
                // frame will be written.
                Ebuffindex++;

                //绘制的点数过多为方便显示 滚动
                if (Ebuffindex > 50)
                {
                    // The visible window is 70 points wide and runs 20 past the newest point; at
                    // Ebuffindex 60 the axis shows 10 to 80. Up to 50 points the axis stays
                    // automatic.
                    LineChart.Option.XAxis.Max = Ebuffindex + 20;
                    LineChart.Option.XAxis.MaxAuto = false;
                    LineChart.Option.XAxis.Min = Ebuffindex - 50;
                    LineChart.Option.XAxis.MinAuto = false;
                }

                // Keeps the row index bounded. Rows 100-900 of every column move down to 0-800 and
                // the index drops by 100, so 901 becomes 801. The highest row case RdOutputData writes is
                // therefore 900.
                if (Ebuffindex > 900)
                {
                    // Every column is shifted, not just the charted ones, so switching ChartStep
                    // later still replays consistent history.
                    for (i = 0; i < CacheData.GetLength(1); i++)
                    {
                        // A temporary copy of rows 100-900 holds the column while rows 0-800 are
                        // overwritten.
                        float[] buff = new float[801];
                        for (j = 0; j < 801; j++)
                        {
                            buff[j] = CacheData[j + 100, i];
                        }
                        for (j = 0; j < 801; j++)
                        {
                            CacheData[j, i] = buff[j];
                        }
                    }
                    // After the shift, row 801 is the next free row and rows 801-900 keep their
                    // old contents until overwritten.
                    Ebuffindex -= 100;
                    // The chart is drawn again from the moved rows, so the next point follows on from them.
                    LineChart.Option.Clear();
                    for (int row = 0; row < Ebuffindex; row++)
                    {
                        LineChart.Option.AddData("Line1", row, CacheData[row, ChartStep]);
                        LineChart.Option.AddData("Line2", row, CacheData[row, ChartStep + 1]);
                        LineChart.Option.AddData("Line3", row, CacheData[row, ChartStep + 2]);
                    }
                    // The window moves with the data: at Ebuffindex 901 the axis was 851 to 921,
                    // and after the shift it is 751 to 821, matching Ebuffindex 801 plus 20.
                    LineChart.Option.XAxis.Max -= 100;
                    LineChart.Option.XAxis.Min -= 100;
                }
                // A single Refresh covers the new points, the axis change and any redraw after a
                // shift.
                LineChart.Refresh();
            }

            // ReceiveFunc keeps its value between ticks, so a case that does not set it to 0 runs
            // again on every following tick.
            switch (ClassA.s4G.ReceiveFunc)
            {
                case (int)(ClassA.MODBUS.CMD.RdOutputData):
                    uiScrollingText1.Text = "4G更新数据";
                    // TxCount counts the measurement frames handled here and is shown in
                    // uiTextBox1; uiSymbolButton6 resets it.
                    TxCount++;
                    uiTextBox1.Text = TxCount.ToString();
                    // Setting the flag makes the next tick plot the row filled below, at the same
                    // Ebuffindex.
                    bDataUpdataFlag = true;
                    ShowUiDataGridView2();

                    //保存图表数据
                    for (i = 0; i < 3; i++)
                    {
                        // Columns 0-2 come from three 16-bit values at bytes 0, 2 and 4 divided by
                        // 100, so a raw 22050 is stored as 220.5.
                        CacheData[Ebuffindex, i] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, i * 2) / 100.0);
                    }
                    for (i = 0; i < 3; i++)
                    {
                        // Columns 4-6 come from bytes 6, 8 and 10; column 3 is not written by this
                        // case.
                        CacheData[Ebuffindex, 4 + i] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 6 + i * 2) / 100.0);
                    }
                    // Column 7 uses a divisor of 10000, so a raw 9850 is stored as 0.985.
                    CacheData[Ebuffindex, 7] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12) / 10000.0);
                    for (i = 0; i < 12; i++)
                    {
                        // Twelve 16-bit values at bytes 14 to 36 fill columns 8-19, each divided
                        // by 100.
                        CacheData[Ebuffindex, i + 8] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 14 + i * 2) / 100.0);
                    }
                    for (i = 0; i < 4; i++)
                    {
                        // Four 16-bit values at bytes 38 to 44 fill columns 20-23, divided by
                        // 1000.
                        CacheData[Ebuffindex, i + 8 + 12] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 38 + i * 2) / 1000.0);
                    }
                    for (i = 0; i < 12; i++)
                    {
                        // Twelve 32-bit values, four bytes apart from byte 46 to byte 90, fill
                        // columns 24-35 divided by 100, so a raw 123456 is stored as 1234.56.
                        CacheData[Ebuffindex, i + 8 + 12 + 4] = (float)((float)ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 46 + i * 4) / 100.0);
                    }
                    for (i = 0; i < 4; i++)
                    {
                        CacheData[Ebuffindex, i + 8 + 12 + 4 + 12] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 94) / 100.0);
                    }

                    //更新界面
                    for (int z = 0; z < 10; z++)
                    {
                        for (i = 0; i < 4; i++)
                        {
                            // Rows 0-9 and cells 2-5 of uiDataGridView2 must exist here; row z,
                            // cell 2+i shows column z*4+i, so row 2, cell 3 shows column 9.
                            uiDataGridView2.Rows[z].Cells[2 + i].Value = CacheData[Ebuffindex, z * 4 + i].ToString("0.000");
                        }
                    }


                    // Row 0, cell 5 maps to column 3, which this case never fills, so it is
                    // blanked instead.
                    uiDataGridView2.Rows[0].Cells[5].Value = " ";

                    // Clearing the code marks this frame handled so the next tick does not decode
                    // it again into a new row.
                    ClassA.s4G.ReceiveFunc = 0;
                    break;
                case (int)(ClassA.MODBUS.CMD.eRegRikonFunPara)://读取器表超级表数据
                    ClassA.s4G.ReceiveFunc = 0;
                    // The record list is rebuilt from scratch for each reply, so rows from a
                    // previous reply never remain.
                    datas.Clear();
                    int k = 0;
                    int n = 0;
                    n = 0;
                    uint rdata = 0;
                    ushort rdata2 = 0;
                    // The parse is bounded by whichever is smaller, the reported length or the
                    // buffer size, so no read goes past either.
                    int received = Math.Min(ClassA.s4G.iReceiveLen, ClassA.s4G.ucReceiveData.Length);


                    // Each record starts with an 8-byte header: an id byte, an online byte, a
                    // 2-byte model, 2 bytes shown as hex and a 2-byte payload length in words.
                    while(n + 8 <= received)
                    {
                        Data data = new Data();
                        // k counts records from 1 and becomes the row number shown in Column1.
                        data.Column1 = (++k).ToString();
                        data.Column2 = ClassA.s4G.IMEI;
                        data.Column3 = ClassA.s4G.ucReceiveData[n].ToString();
                        // Only a byte value of exactly 1 counts as online; any other value shows
                        // as offline.
                        data.Column4 = (ClassA.s4G.ucReceiveData[1+n] == 1) ? "在线" : "离线";
                        // The model is read big-endian from bytes 2 and 3 and shown in hex, so
                        // model 4153 appears as "1039".
                        ushort model= (ushort)( ClassA.s4G.ucReceiveData[2+n]<<8 | ClassA.s4G.ucReceiveData[3+n]);
                        data.Column5 = model.ToString("X2");
                        data.Column6 = ClassA.s4G.ucReceiveData[4 + n].ToString("X2") + ClassA.s4G.ucReceiveData[5 + n].ToString("X2");

                        // leng counts 16-bit words, so the payload takes leng*2 bytes after the
                        // header.
                        ushort leng = (ushort)(ClassA.s4G.ucReceiveData[6 + n]<<8 | ClassA.s4G.ucReceiveData[7 + n]);
                        // A record is dropped, and the parse stops, when either its declared
                        // payload or the fields its model case reads would run past the received
                        // data; a model-529 record at offset 0 with leng 9 needs 26 bytes for both
                        // checks.
                        if (n + 8 + leng * 2 > received || n + RecordFieldsEnd(model) > received)
                        {
                            break;
                        }
                        data.Column7 = "0x"+leng.ToString("X2");
                        string str = "";
                        // A model not listed here leaves Column8 empty, but its row is still
                        // added.
                        switch (model)
                        {
                            case 4153:
                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + n);
                                str = " 电压：" + (rdata / 100f).ToString("0.00") + " V ";

                                rdata2 = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 10 + n);
                                float current;
                                // The current is sign-magnitude: bit 15 is the sign and the low 15
                                // bits the size, so 0x8064 gives -1.00 A and 0x0064 gives 1.00 A.
                                if((rdata2 & 0x8000)>1)
                                {
                                    current = -(float)((rdata2 & 0x7fff) / 100d);
                                }
                                else
                                {
                                    current = (float)((rdata2 & 0x7fff) / 100d);
                                }
                                str += " 电流：" + current.ToString("0.00") + " A ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12 + n);
                                // Power is shown as the raw register value with no scaling.
                                str += " 功率：" + ((float)rdata).ToString() + " W ";

                                rdata = ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 14 + n);
                                str += " 正向电能：" + (rdata / 100f).ToString("0.00")+ " kWh ";

                                rdata = ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 18 + n);
                                str += " 反向电能：" + (rdata / 100f).ToString("0.00") + " kWh ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 22 + n);
                                str += " 功率因数：" + (rdata / 1000f).ToString("0.000") + "  ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 24 + n);
                                str += " 频率：" + (rdata / 100f).ToString("0.00") + "  Hz ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 26 + n);
                                str += " 漏电流：" + (rdata / 10000f).ToString("0.0000") + "  A ";
                                break;
                            case 529:
                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + n);
                                str = " 电压：" + (rdata / 100f).ToString("0.00") + " V ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 10 + n);
                                str += " 电流：" + (rdata / 100f).ToString("0.000") + " A ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12 + n);
                                str += " 功率：" + ((float)rdata).ToString() + " W ";

                                rdata = ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 14 + n);
                                str += " 电能：" + (rdata / 3200f).ToString("0.000") + " kWh ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 18 + n);
                                str += " 功率因数：" + (rdata / 1000f).ToString("0.000") + "  ";

                                rdata = ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 20 + n);
                                str += " CO2：" + (rdata / 1000f).ToString("0.000") + " kg ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 24 + n);
                                str += " 频率：" + (rdata / 100f).ToString("0.00") + "  Hz ";
                                break;
                            case 312:
                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + n);
                                str = " 1路电压：" + (rdata / 100f).ToString("0.00") + " V ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 10 + n);
                                str += " 1路电流：" + (rdata / 100f).ToString("0.000") + " A ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12 + n);
                                str += " 1路有功功率：" + ((float)rdata).ToString() + " W ";

                                rdata = ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 14 + n);
                                str += " 1路有功电能：" + (rdata / 100f).ToString("0.00") + " kWh ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 18 + n);
                                str += " 1路功率因数：" + (rdata / 1000f).ToString("0.000") + "  ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 20 + n);
                                str += " 1路频率：" + (rdata / 100f).ToString("0.00") + "  Hz ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 22 + n);
                                str += " 2路电压：" + (rdata / 100f).ToString("0.00") + " V ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 24 + n);
                                str += " 2路电流：" + (rdata / 100f).ToString("0.000") + " A ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 26 + n);
                                str += " 2路有功功率：" + ((float)rdata).ToString() + " W ";

                                rdata = ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 28 + n);
                                str += " 2路有功电能：" + (rdata / 100f).ToString("0.00") + " kWh ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 32 + n);
                                str += " 2路功率因数：" + (rdata / 1000f).ToString("0.000") + "  ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 34 + n);
                                str += " 2路频率：" + (rdata / 100f).ToString("0.00") + "  Hz ";
                                break;
                            case 329:
                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + n);
                                str = " 电压：" + (rdata / 100f).ToString("0.00") + " V ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 10 + n);
                                str += " 电流：" + (rdata / 1000f).ToString("0.000") + " A ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12 + n);
                                str += " 有功功率：" + ((float)rdata).ToString() + " W ";

                                rdata = ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 14 + n);
                                str += " 正向有功电能：" + (rdata / 3200f).ToString("0.00") + " kWh ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 18 + n);
                                str += " 功率因数：" + (rdata / 1000f).ToString("0.000") + "  ";

                                rdata = ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 20 + n);
                                str += " 反向有功电能：" + (rdata / 3200f).ToString("0.00") + " kWh ";

                                // Byte 24 is a direction flag: 1 appends the reverse text, any
                                // other value the forward text; byte 25 is not read.
                                str += ClassA.s4G.ucReceiveData[24 + n] == 1 ? "反向" : "正向";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 26 + n);
                                str += " 频率：" + (rdata / 100f).ToString("0.00") + "  Hz ";
                                break;
                            case 803:
                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + n);
                                str = " A路电压：" + (rdata / 100f).ToString("0.00") + " V ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 10 + n);
                                str += " A路电流：" + (rdata / 100f).ToString("0.000") + " A ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12 + n);
                                str += " A路有功功率：" + ((float)rdata).ToString() + " W ";

                                rdata = ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 14 + n);
                                str += " A路正向有功电能：" + (rdata / 800f).ToString("0.00") + " kWh ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 18 + n);
                                str += " A路功率因数：" + (rdata / 1000f).ToString("0.000") + "  ";

                                rdata = ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 20 + n);
                                str += " A路反向向有功电能：" + (rdata / 800f).ToString("0.00") + " kWh ";
                                break;
                            case 4144:
                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + n);
                                str = " 电压：" + (rdata / 100f).ToString("0.00") + " V ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 10 + n);
                                str += " 电流：" + (rdata / 100f).ToString("0.00") + " A ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12 + n);
                                str += " 功率：" + ((float)rdata).ToString() + " W ";

                                // In this model the power factor sits at byte 14 and the 32-bit
                                // energy at bytes 16-19, a different order from the other models.
                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 14 + n);
                                str += " 功率因数：" + (rdata / 1000f).ToString("0.000") + "  ";

                                rdata = ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 16 + n);
                                str += " 有功电能：" + (rdata / 100f).ToString("0.00") + " kWh ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 20 + n);
                                str += " 频率：" + (rdata / 100f).ToString("0.00") + "  Hz ";

                                // The switch state at byte 24 is read before the flag word at byte
                                // 22; values other than 0 and 1 append nothing.
                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 24 + n);
                                switch (rdata)
                                {
                                    case 0:
                                        str += " 拉闸";
                                        break;
                                    case 1:
                                        str += " 合闸";
                                        break;
                                }

                                // Each of the low three bits appends its own text, so 0x05 appends
                                // both the over-voltage and over-current texts; the normal text
                                // appears only when the whole word is 0.
                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 22 + n);
                                if ((rdata & 0x01) == 0x01)
                                {
                                    str += " 过压 ";
                                }
                                if ((rdata & 0x02) == 0x02)
                                {
                                    str += " 欠压 ";
                                }
                                if ((rdata & 0x04) == 0x04)
                                {
                                    str += " 过流 ";
                                }
                                if (rdata == 0)
                                {
                                    str += " 正常";
                                }
                                break;
                            case 321:
                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + n);
                                str = " 1路电压：" + (rdata / 100f).ToString("0.00") + " V ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 10 + n);
                                str += " 1路电流：" + (rdata / 1000f).ToString("0.000") + " A ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12 + n);
                                str += " 1路有功功率：" + ((float)rdata).ToString() + " W ";

                                rdata = ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 14 + n);
                                str += " 1路有功电能：" + (rdata / 100f).ToString("0.00") + " kWh ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 18 + n);
                                str += " 1路功率因数：" + (rdata / 1000f).ToString("0.000") + "  ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 20 + n);
                                str += " 1路频率：" + (rdata / 100f).ToString("0.00") + "  Hz ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 22 + n);
                                str += " 2路电压：" + (rdata / 100f).ToString("0.00") + " V ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 24 + n);
                                str += " 2路电流：" + (rdata / 100f).ToString("0.000") + " A ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 26 + n);
                                str += " 2路有功功率：" + ((float)rdata).ToString() + " W ";

                                rdata = ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 28 + n);
                                str += " 2路有功电能：" + (rdata / 100f).ToString("0.00") + " kWh ";

                                // The second-channel power factor is read from byte 34, so bytes
                                // 32-33 of this model's payload are not shown.
                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 34 + n);
                                str += " 2路功率因数：" + (rdata / 1000f).ToString("0.000") + "  ";

                                rdata = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 36 + n);
                                str += " 2路频率：" + (rdata / 100f).ToString("0.00") + "  Hz ";
                                break;
                        }

                        // The cursor moves by the declared length, not by the fields read, so any
                        // extra payload words are skipped; leng 9 advances 26 bytes.
                        n += leng * 2 + 8;
                        data.Column8 = str;
                        datas.Add(data);
                    }
                    // A new list built from datas is bound, so later clears and adds on datas do
                    // not change the list the grid holds.
                    uiDataGridView1.DataSource = new System.Collections.Generic.List<Data>(datas);
                    break;
                case (int)(ClassA.MODBUS.CMD.RdReg_Multiple)://读取器表链表数据
                    // k is shared with the eRegRikonFunPara case through the switch scope. It is reset here to
                    // count list rows.
                    k = 0;
                    // When byte 0 is not 1 the grid keeps its previous rows, but ReceiveFunc is
                    // still cleared below.
                    if (ClassA.s4G.ucReceiveData[0] == 1) //有信息
                    {
                        int nn = 0;

                        uiDataGridView2.Rows.Clear();

                        int listLen = Math.Min(ClassA.s4G.iReceiveLen, ClassA.s4G.ucReceiveData.Length);
                        // Each entry is 6 bytes after the leading status byte and the loop needs
                        // byte 6+nn to be inside the data; with 13 bytes it reads two entries,
                        // bytes 1-6 and 7-12.
                        for (nn = 0; nn + 6 < listLen; nn += 6)
                        {
                            // n, shared through the switch scope, is reused here as the index of
                            // the row just added.
                            n = uiDataGridView2.Rows.Add();
                            // Each cell shows two consecutive bytes as four hex digits.
                            uiDataGridView2.Rows[n].Cells[0].Value = (ClassA.s4G.ucReceiveData[1 + nn].ToString("X2")) + ClassA.s4G.ucReceiveData[2 + nn].ToString("X2");
                            uiDataGridView2.Rows[n].Cells[1].Value = (ClassA.s4G.ucReceiveData[3 + nn].ToString("X2")) + ClassA.s4G.ucReceiveData[4 + nn].ToString("X2");
                            uiDataGridView2.Rows[n].Cells[2].Value = (ClassA.s4G.ucReceiveData[5 + nn].ToString("X2")) + ClassA.s4G.ucReceiveData[6 + nn].ToString("X2");
                            k++;
                        }
                        // A blank row is appended at index k, since the grid was cleared first and
                        // k counts the entry rows added.
                        uiDataGridView2.Rows.Add();
                        uiDataGridView2.Rows[k].Cells[0].Value = "";
                        uiDataGridView2.Rows[k].Cells[1].Value = "";
                        uiDataGridView2.Rows[k].Cells[2].Value = "";
                    }
                    ClassA.s4G.ReceiveFunc = 0;
                    break;
                // WrReg and WrNReg leave ReceiveFunc unchanged, so these empty cases keep matching
                // on later ticks until something else sets the code.
                case (int)(ClassA.MODBUS.CMD.WrReg):
                    break;
                case (int)(ClassA.MODBUS.CMD.WrNReg):
                    break;
                case 8198:
                    // The code is cleared before the tip so the tip is shown only once per reply.
                    ClassA.s4G.ReceiveFunc = 0;
                    ShowSuccessTip("删除成功");
                    break;
                case (int)(ClassA.MODBUS.CMD.WrNRegSet)://新建器表
                    ClassA.s4G.ReceiveFunc = 0;
                    ShowSuccessTip("新建成功");
                    break;
            }
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the offset, from the start of a record, just past the last byte the matching
        /// model case in timer1_Tick reads; for 529 the last read is a 16-bit value at 24, giving
        /// 26. Unknown models return 8, the header size, so only the length check limits them. Any
        /// change to a model's field offsets must be matched here.
        /// </summary>
        private static int RecordFieldsEnd(ushort model)
        {
            switch (model)
            {
                case 4153: return 28;
                case 529: return 26;
                case 312: return 36;
                case 329: return 28;
                case 803: return 24;
                case 4144: return 26;
                case 321: return 38;
                default: return 8;
            }
        }

        private void uiToolTip2_Popup(object sender, PopupEventArgs e)
        {

        }
        /// <summary>
        /// Switches the chart to column 0 with a single series and replays every stored row, rows 0
        /// to Ebuffindex-1, so the history appears at once.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            UILineOption option1 = new UILineOption();
            // Column 0 is also what timer1_Tick plots as Line1 from now on.
            ChartStep = 0;
            option1.ToolTip.Visible = true;

            option1.Title = new UITitle();
            option1.Title.Text = "电压";
            option1.Title.SubText = "单位：V";

            // The series name must match the "Line1" name that AddData uses below and in
            // timer1_Tick.
            UILineSeries line1 = option1.AddSeries(new UILineSeries("Line1"));
            line1.Smooth = true;
            line1.SymbolColor = Color.Red;

            option1.XAxis.AxisLabel.DecimalCount = 1;
            option1.XAxis.AxisLabel.AutoFormat = false;

            option1.YAxis.AxisLabel.DecimalCount = 1;
            option1.YAxis.AxisLabel.AutoFormat = false;

            LineChart.SetOption(option1);

            // Replayed x values are row numbers, matching the x values timer1_Tick uses for new
            // points.
            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i, 0]);
            }
            LineChart.Refresh();
        }

        private void uiSymbolButton3_Click(object sender, EventArgs e)
        {
            UILineOption option1 = new UILineOption();
            // Column 4 (phase A current) is charted from here on, and rows 0 to Ebuffindex-1 are replayed.
            ChartStep = 4;
            option1.ToolTip.Visible = true;

            option1.Title = new UITitle();
            option1.Title.Text = "电流";
            option1.Title.SubText = "单位：A";

            UILineSeries line1 = option1.AddSeries(new UILineSeries("Line1"));
            line1.Smooth = true;
            line1.SymbolColor = Color.Blue;

            option1.XAxis.AxisLabel.DecimalCount = 1;
            option1.XAxis.AxisLabel.AutoFormat = false;

            option1.YAxis.AxisLabel.DecimalCount = 1;
            option1.YAxis.AxisLabel.AutoFormat = false;

            LineChart.SetOption(option1);

            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i, ChartStep]);
            }
            LineChart.Refresh();
        }

        private void uiSymbolButton4_Click(object sender, EventArgs e)
        {
            UILineOption option1 = new UILineOption();
            // Column 8 is the first of the twelve values decoded from bytes 14 to 36.
            ChartStep = 8;
            option1.ToolTip.Visible = true;

            option1.Title = new UITitle();
            option1.Title.Text = "功率";
            option1.Title.SubText = "单位：kW";

            UILineSeries line1 = option1.AddSeries(new UILineSeries("Line1"));
            line1.Smooth = true;
            line1.SymbolColor = Color.Blue;

            option1.XAxis.AxisLabel.DecimalCount = 1;
            option1.XAxis.AxisLabel.AutoFormat = false;

            option1.YAxis.AxisLabel.DecimalCount = 1;
            option1.YAxis.AxisLabel.AutoFormat = false;

            LineChart.SetOption(option1);

            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i, ChartStep]);
            }
            LineChart.Refresh();
        }

        private void uiSymbolButton5_Click(object sender, EventArgs e)
        {
            UILineOption option1 = new UILineOption();
            // Column 24 is the first of the twelve 32-bit values decoded from byte 46 onward.
            ChartStep = 24;
            option1.ToolTip.Visible = true;

            option1.Title = new UITitle();
            option1.Title.Text = "正向电能";
            option1.Title.SubText = "单位：kWh";

            UILineSeries line1 = option1.AddSeries(new UILineSeries("Line1"));
            line1.Smooth = true;
            line1.SymbolColor = Color.DarkBlue;

            option1.XAxis.AxisLabel.DecimalCount = 1;
            option1.XAxis.AxisLabel.AutoFormat = false;

            option1.YAxis.AxisLabel.DecimalCount = 1;
            option1.YAxis.AxisLabel.AutoFormat = false;

            LineChart.SetOption(option1);

            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i, ChartStep]);
            }
            LineChart.Refresh();
        }

        private void uiSymbolButton6_Click(object sender, EventArgs e)
        {
            //清零图表数据
            Array.Clear(CacheData, 0, CacheData.Length);
            // With Ebuffindex back at 0, the next frame is written to row 0 and the replay loop
            // below runs no iterations, leaving an empty chart.
            Ebuffindex = 0;

            // The frame counter is reset together with the buffer, so the count in uiTextBox1
            // again matches the stored rows.
            TxCount = 0;
            uiTextBox1.Text = TxCount.ToString();

            UILineOption option1 = new UILineOption();
            ChartStep = 0;
            option1.ToolTip.Visible = true;

            option1.Title = new UITitle();
            option1.Title.Text = "电压";
            option1.Title.SubText = "单位：V";

            UILineSeries line1 = option1.AddSeries(new UILineSeries("Line1"));
            line1.Smooth = true;
            line1.SymbolColor = Color.Red;

            option1.XAxis.AxisLabel.DecimalCount = 1;
            option1.XAxis.AxisLabel.AutoFormat = false;

            option1.YAxis.AxisLabel.DecimalCount = 1;
            option1.YAxis.AxisLabel.AutoFormat = false;

            LineChart.SetOption(option1);

            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i, 0]);
            }
            LineChart.Refresh();
        }
        private void checkTiming_CheckedChanged(object sender, EventArgs e)
        {
            if (checkTiming.Checked)
            {
                // The input is locked while the timer runs, so the shown value stays equal to the
                // interval in use.
                numericUpDown1.Enabled = false;
                // Timer.Interval is in milliseconds and must be at least 1, so a value below 1
                // would make this setter throw.
                timer2.Interval = (int)numericUpDown1.Value;
                timer2.Start();
            }
            else
            {
                numericUpDown1.Enabled = true;
                // Stopping the timer ends the repeated requests; the interval is read again the
                // next time the box is checked.
                timer2.Stop();
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Calls the uiSymbolButton1 handler directly, so each timed tick does the same work as
            // a click on that button.
            uiSymbolButton1_Click_1(uiSymbolButton1, new EventArgs());
        }
        private void uiSymbolButton7_Click(object sender, EventArgs e)
        {
            //读取所有器表
            byte[] sndData = new byte[2];
            // A single zero byte is placed in the two-byte buffer passed with the request.
            sndData[0] = 0x00;
            // timer1_Tick decodes the reply into uiDataGridView1 when ReceiveFunc holds this same
            // command code.
            ClassA.s4G.SendData((ushort)ClassA.MODBUS.CMD.eRegRikonFunPara, sndData, 0);//获取器表
        }
    }
}
