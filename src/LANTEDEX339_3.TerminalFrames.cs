/*
 * Runs on each timer tick to turn whatever frame ClassA.s4G last received into screen updates: a
 * date picker, text boxes, an up-down control, two grids and a three-line live chart. The receive
 * side leaves a function code in ReceiveFunc and the payload in ucReceiveData, and the switch
 * picks a decoder by that code; most decoders reset ReceiveFunc to 0 so one frame is handled only
 * once. Measurement frames (0x2000 and 0xa000) write one row of the CacheData table at index
 * Ebuffindex, and 0x2000 also sets bDataUpdataFlag. On the next tick the chart block plots that
 * row, advances Ebuffindex and, once the table nears its end, slides the newest rows down to keep
 * room.
 */
using System;
using System.Windows.Forms;
using Sunny.UI;
using Sunny.UI.Demo.UserControls;
using Sunny.UI.Demo.Classes;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX339_3 : UIPage
    {
        /// <summary>
        /// Chart work is done before the receive switch, so a row filled by a 0x2000 frame is
        /// plotted one tick later, after which Ebuffindex moves to the next empty row.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // k and m start at zero because the 0x9004 and 0x1008 decoders use m as a running byte
            // offset into the payload and the 0x1008 decoder uses k as a 1-based record counter.
            int i, j, k = 0, l, m = 0, n;

            // Clearing the flag first means each row is plotted only once, even if no new frame
            // arrives before the next tick.
            if (bDataUpdataFlag)
            {
                bDataUpdataFlag = false;
                // The three series take columns ChartStep, ChartStep + 1 and ChartStep + 2 of the
                // current row, so ChartStep must leave at least three columns before the end of
                // CacheData.
                LineChart.Option.AddData("Line1", Ebuffindex, CacheData[Ebuffindex, ChartStep]);
                LineChart.Option.AddData("Line2", Ebuffindex, CacheData[Ebuffindex, ChartStep + 1]);
                LineChart.Option.AddData("Line3", Ebuffindex, CacheData[Ebuffindex, ChartStep + 2]);
                Ebuffindex++;

                // Past 50 points the axis stops scaling itself and shows a fixed 70-wide window:
                // at Ebuffindex 51 it runs from 1 to 71, so the newest point keeps 20 units of
                // space to its right.
                if (Ebuffindex > 50)
                {
                    LineChart.Option.XAxis.Max = Ebuffindex + 20;
                    LineChart.Option.XAxis.MaxAuto = false;
                    LineChart.Option.XAxis.Min = Ebuffindex - 50;
                    LineChart.Option.XAxis.MinAuto = false;
                }

                // When more than 900 rows are used, each column has rows 100 to 900 copied down to
                // rows 0 to 800, dropping the oldest 100; CacheData therefore needs at least 901
                // rows.
                if (Ebuffindex > 900)
                {
                    for (i = 0; i < CacheData.GetLength(1); i++)
                    {
                        // The rows are copied into a temporary array first and then written back,
                        // for one column at a time.
                        float[] Data = new float[801];

                        for (n = 0; n < 801; n++)
                        {
                            Data[n] = CacheData[n + 100, i];

                        }
                        for (n = 0; n < 801; n++)
                        {
                            CacheData[n, i] = Data[n];
                        }
                    }
                    // Example: Ebuffindex 901 becomes 801, so the next frame writes row 801, just
                    // after the last moved row.
                    Ebuffindex = Ebuffindex - 100;
                    // The chart is drawn again from the moved rows, so the next point follows on from them.
                    LineChart.Option.Clear();
                    // Rows 0 up to Ebuffindex - 1 are plotted again at their new x positions,
                    // matching the moved data.
                    for (int row = 0; row < Ebuffindex; row++)
                    {
                        LineChart.Option.AddData("Line1", row, CacheData[row, ChartStep]);
                        LineChart.Option.AddData("Line2", row, CacheData[row, ChartStep + 1]);
                        LineChart.Option.AddData("Line3", row, CacheData[row, ChartStep + 2]);
                    }
                    // Moving both bounds down by 100 keeps the window tied to the index: at 901
                    // the axis ran from 851 to 921, and at 801 it runs from 751 to 821, which is
                    // again Ebuffindex - 50 to Ebuffindex + 20.
                    LineChart.Option.XAxis.Max -= 100;
                    LineChart.Option.XAxis.Min -= 100;
                }

                LineChart.Refresh();
            }
           
            // ReceiveFunc holds the code of the last received frame and ucReceiveData its payload;
            // codes not listed here leave ReceiveFunc as it is and change nothing.
            switch (ClassA.s4G.ReceiveFunc)
            {
                case 0x1002:
                    // The code is cleared before the status byte is checked, so a frame with a
                    // status other than 0x02 is dropped without any message.
                    ClassA.s4G.ReceiveFunc = 0;
                    if (ClassA.s4G.ucReceiveData[0] == 0x02)
                    {
                        // Payload bytes 6 down to 1 carry year (offset from 2000), month, day,
                        // hour, minute and second, so the year is always between 2000 and 2255.
                        int year = 2000 + ClassA.s4G.ucReceiveData[6];
                        int month = ClassA.s4G.ucReceiveData[5];
                        int day = ClassA.s4G.ucReceiveData[4];

                        // The month checks come first so DaysInMonth is never called with month 0
                        // or above 12, which would throw; an impossible date such as 31 April
                        // becomes 1 January of the same year.
                        if (month == 0 || month > 12 || day == 0 || day > DateTime.DaysInMonth(year, month))
                        {
                            month = 1;
                            day = 1;

                        }
                        int hour = ClassA.s4G.ucReceiveData[3];
                        int minute = ClassA.s4G.ucReceiveData[2];
                        int second = ClassA.s4G.ucReceiveData[1];


                        // An out-of-range time becomes midnight, so the DateTime constructor below
                        // always gets valid parts.
                        if (hour > 23 || minute > 59 || second > 59)
                        {
                            hour = 0;
                            minute = 0;
                            second = 0;
                        }
                        ShowSuccessTip("获取成功", 1000);


                        uiDatetimePicker1.Value = new DateTime(year, month, day, hour, minute, second);


                    }
                    break;
                //读取时间（拉闸台区）
                case 0x9002:
                    
                    // The same date and time decoding as the 0x1002 case, with the same fallbacks
                    // and the same date picker as the target.
                    ClassA.s4G.ReceiveFunc = 0;
                    if (ClassA.s4G.ucReceiveData[0] == 0x02)
                    {
                        
                        int year = 2000 + ClassA.s4G.ucReceiveData[6];
                        int month = ClassA.s4G.ucReceiveData[5];
                        int day = ClassA.s4G.ucReceiveData[4];

                        if (month == 0 || month > 12 || day == 0 || day > DateTime.DaysInMonth(year, month))
                        {
                            month = 1;
                            day = 1;

                        }
                        int hour = ClassA.s4G.ucReceiveData[3];
                        int minute = ClassA.s4G.ucReceiveData[2];
                        int second = ClassA.s4G.ucReceiveData[1];


                        if (hour > 23 || minute > 59 || second > 59)
                        {
                            hour = 0;
                            minute = 0;
                            second = 0;
                        }
                        ShowSuccessTip("获取成功", 1000);


                        uiDatetimePicker1.Value = new DateTime(year, month, day, hour, minute, second);


                    }
                    break;
                case 0x9004:
                    
                    ClassA.s4G.ReceiveFunc = 0;
                    // Payload byte 0 is a status code; only status 1 carries data, while statuses
                    // 2 and 3 just consume the frame.
                    switch (ClassA.s4G.ucReceiveData[0])
                    {
                        //连续读
                        case 1:

                            // The five boxes are emptied first, so a field missing from the frame
                            // shows as blank instead of keeping an older value.
                            uiTextBox6.Clear();
                            uiTextBox5.Clear();
                            uiTextBox2.Clear();
                            uiTextBox3.Clear();
                            uiTextBox4.Clear();

                            // Inside this case byte 0 is always 1, so the first message is always
                            // the one shown.
                            ShowSuccessTip(ClassA.s4G.ucReceiveData[0] == 1 ? "读取服务器IP" : "未知错误", 1000);

                            // At most five fields are read; each starts with a tag byte and ends
                            // at a ';' in the text that HexToString returns.
                            for (j = 1; j < 6; j++)
                            {
                                // The loop stops early when iReceiveLen is negative, when copying
                                // from offset m + 1 would run past the payload, or when the field
                                // would not fit into ucRxData, so Array.Copy never gets an
                                // out-of-range request.
                                if (ClassA.s4G.iReceiveLen < 0
                                    || m + 1 + ClassA.s4G.iReceiveLen > ClassA.s4G.ucReceiveData.Length
                                    || ClassA.s4G.iReceiveLen > ClassA.MODBUS.ucRxData.Length)
                                {
                                    break;
                                }

                                // The copy always takes iReceiveLen bytes starting just after the
                                // bytes already used, so ucRxData[0] is this field's tag byte.
                                Array.Copy(ClassA.s4G.ucReceiveData, m + 1, ClassA.MODBUS.ucRxData, 0, ClassA.s4G.iReceiveLen);

                                string cc;
                                cc = ClassA.MODBUS.HexToString(ClassA.MODBUS.ucRxData, 1, ClassA.s4G.iReceiveLen);

                                // Without a ';' the field has no end, so decoding stops and the
                                // remaining boxes stay empty.
                                l = cc.IndexOf(";");
                                if (l < 0)
                                {
                                    break;
                                }

                                // The offset moves past the l text characters plus two more bytes:
                                // with m at 0 and the ';' at index 12, m becomes 14 and the next
                                // copy starts at payload index 15.
                                m = m + l + 2;
                                // Tags 1 to 5 pick the target box; any other tag drops the field
                                // but still moves the offset forward.
                                switch (ClassA.MODBUS.ucRxData[0])
                                {
                                    case 1:
                                        uiTextBox6.Text = cc.Substring(0, l);
                                        break;
                                    case 2:
                                        uiTextBox5.Text = cc.Substring(0, l);
                                        break;
                                    case 3:
                                        uiTextBox2.Text = cc.Substring(0, l);
                                        break;
                                    case 4:
                                        uiTextBox3.Text = cc.Substring(0, l);
                                        break;
                                    case 5:
                                        uiTextBox4.Text = cc.Substring(0, l);
                                        break;



                                }


                            }


                            break;
                        //写数据
                        case 2:
                            break;
                        //读IP,写入成功
                        case 3:
                            break;
                    }
                    break;
                //设置连接断开时间
                case 0x9005:
                    ClassA.s4G.ReceiveFunc = 0;
                    switch (ClassA.s4G.ucReceiveData[0])
                    {
                        //连续读
                        case 1:
                            // With status 1, the 16-bit value that ArrayToUInt16 reads from
                            // payload offset 1 is put into the up-down control.
                            uiIntegerUpDown4.Value = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 1);

                            break;
                        //写数据
                        case 2:
                            break;
                        //读IP,写入成功
                        case 3:
                            break;
                    }
                    break;
                case 0x2000:
                    // A 0x2000 frame fills row Ebuffindex of CacheData: 16-bit values from offset
                    // 8 go to columns 0 to 2, each divided by 100.
                    for (j = 0; j < 3; j++)
                    {
                        CacheData[Ebuffindex, j] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + j * 2) / 100.0);

                    }
                    // Columns 4 to 6 come from offsets 14, 16 and 18; column 3 is never written
                    // here.
                    for (j = 0; j < 3; j++)
                    {
                        CacheData[Ebuffindex, 4 + j] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 14 + j * 2) / 100.0); ;

                    }

                    // Column 7 is scaled by 10000, so a raw value of 9876 is stored as 0.9876.
                    CacheData[Ebuffindex, 7] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 20) / 10000.0); ;
                    // Columns 8 to 19 take twelve 16-bit values from offsets 22 to 44, divided by
                    // 100.
                    for (j = 0; j < 12; j++)
                    {
                        CacheData[Ebuffindex, j + 8] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 22 + j * 2) / 100.0);
                        

                    }

                    // Columns 20 to 23 take four 16-bit values from offsets 46 to 52, divided by
                    // 1000.
                    for (j = 0; j < 4; j++)
                    {
                        CacheData[Ebuffindex, j + 8 +12] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 46 + j * 2) / 1000.0);
                    }
                    // Columns 24 to 35 take twelve 32-bit values, four bytes apart, from offsets
                    // 54 to 98, divided by 100.
                    for (j = 0; j < 12; j++)
                    {
                        CacheData[Ebuffindex, j + 8 + 12 + 4] = (float)(ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 54 + j * 4) / 100.0);

                    }

                    for (j = 0; j < 4; j++)
                    {
                        CacheData[Ebuffindex, j + 8 + 12 + 4 + 12] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 102) / 100.0);
                    }

                    // Grid row n shows CacheData columns 4n to 4n + 3 in cells 2 to 5, so
                    // uiDataGridView2 must already have at least ten rows with six cells, or the
                    // indexers throw.
                    for (n = 0; n < 10; n++)
                    {
                        for (j = 0; j < 4; j++)
                        {
                            // Row 5 holds columns 20 to 23, the values divided by 1000, so it is
                            // shown with three decimals instead of two.
                            if (n == 5)
                                uiDataGridView2.Rows[n].Cells[2 + j].Value = CacheData[Ebuffindex, n * 4 + j].ToString("0.000");
                            else
                                uiDataGridView2.Rows[n].Cells[2 + j].Value = CacheData[Ebuffindex, n * 4 + j].ToString("0.00");
                        }
                    }
                    // Cell 5 of row 0 would show column 3, which this frame never fills, so it is
                    // set to a blank.
                    uiDataGridView2.Rows[0].Cells[5].Value = " ";

                    // Setting the flag makes the next tick plot this row and advance Ebuffindex.
                    bDataUpdataFlag = true;
                    ClassA.s4G.ReceiveFunc = 0;
                    break;

                //网关id方式读
                case 0xa000:

                    // The same decoding as 0x2000 into row Ebuffindex and the grid, but
                    // bDataUpdataFlag is not set, so the chart and Ebuffindex stay as they are and
                    // a later frame overwrites the same row.
                    for (j = 0; j < 3; j++)
                    {
                        CacheData[Ebuffindex, j] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + j * 2) / 100.0);

                    }
                    for (j = 0; j < 3; j++)
                    {
                        CacheData[Ebuffindex, 4 + j] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 14 + j * 2) / 100.0); ;

                    }

                    CacheData[Ebuffindex, 7] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 20) / 10000.0); ;
                    for (j = 0; j < 12; j++)
                    {
                        CacheData[Ebuffindex, j + 8] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 22 + j * 2) / 100.0);


                    }

                    for (j = 0; j < 4; j++)
                    {
                        CacheData[Ebuffindex, j + 8 + 12] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 46 + j * 2) / 1000.0);
                    }
                    for (j = 0; j < 12; j++)
                    {
                        CacheData[Ebuffindex, j + 8 + 12 + 4] = (float)(ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 54 + j * 4) / 100.0);

                    }

                    for (j = 0; j < 4; j++)
                    {
                        CacheData[Ebuffindex, j + 8 + 12 + 4 + 12] = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 102) / 100.0);
                    }

                    for (n = 0; n < 10; n++)
                    {
                        for (j = 0; j < 4; j++)
                        {
                            if (n == 5)
                                uiDataGridView2.Rows[n].Cells[2 + j].Value = CacheData[Ebuffindex, n * 4 + j].ToString("0.000");
                            else
                                uiDataGridView2.Rows[n].Cells[2 + j].Value = CacheData[Ebuffindex, n * 4 + j].ToString("0.00");
                        }
                    }
                    uiDataGridView2.Rows[0].Cells[5].Value = " ";

                    ClassA.s4G.ReceiveFunc = 0;
                    break;

                case 0x1008:
                    // The list is rebuilt from scratch, so after this frame the grid shows only
                    // the records in it.
                    ClassA.s4G.ReceiveFunc = 0;
                    
                    datas.Clear();
                    // Each record has an 8-byte header followed by its data; m moves from record
                    // to record until it reaches iReceiveLen.
                    for (m = 0; m < ClassA.s4G.iReceiveLen; )
                    {
                        // Each record needs 38 bytes of payload starting at m, even if its own
                        // length is shorter, or the loop stops.
                        if (m + 38 > ClassA.s4G.ucReceiveData.Length)
                        {
                            break;
                        }

                        int bj;
                        string cc;
                        cc = "";
                        Data d = new Data();

                        // k counts decoded records, so the first row shows "1".
                        d.Column1 = (++k).ToString();


                        d.Column2 = ClassA.s4G.IMEI;
                        d.Column3 = ClassA.s4G.ucReceiveData[m].ToString();
                        d.Column4 = ClassA.s4G.ucReceiveData[m + 1] == 1 ? "在线" : "离线";

                        // Bytes 2 and 3 of the header form a big-endian type code that picks the
                        // decoder below; the code is shown in hex in column 5.
                        bj = (ClassA.s4G.ucReceiveData[m + 2] << 8) | (ClassA.s4G.ucReceiveData[m + 3]);
                        d.Column5 = bj.ToString("X2");
                        d.Column6 = ClassA.s4G.ucReceiveData[4 + m].ToString("X2") + ClassA.s4G.ucReceiveData[5 + m].ToString("X2");

                        ushort len;
                        // Bytes 6 and 7 of the header give the data length as a count of 16-bit
                        // words, which sets how far m moves after this record.
                        len = (ushort)((ClassA.s4G.ucReceiveData[6 + m] << 8) | (ClassA.s4G.ucReceiveData[7 + m]));
                        d.Column7 = "0x" + len.ToString("X2");
                        int dr;
                        float fl;
                        cc = "";
                        // A type code with no case here leaves cc empty, so the row shows only the
                        // header fields.
                        switch (bj)
                        {
                            //0x1039
                            case 0x1039:
                                

                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + m) / 100.0);
                                cc = " 电压：" + fl.ToString("0.00") + " V ";
                                dr = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 10 + m);
                                // The current is stored as sign and magnitude: bit 15 gives the
                                // sign and the low 15 bits the value, so 0x8096 is shown as -1.50
                                // and 0x0096 as 1.50.
                                if ((dr & 0x8000) > 1)
                                {
                                    fl = -(float)((dr & 0x7FFF) / 100.0);
                                }
                                else
                                {
                                    fl = (float)((dr & 0x7FFF) / 100.0);
                                }

                                cc = cc + " 电流：" + fl.ToString("0.00") + " A ";

                                // Power is shown unscaled and formatted with ToString(), so a raw
                                // 1500 is shown as "1500".
                                fl = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12 + m);
                                cc = cc + " 功率：" + fl.ToString() + " W ";

                                fl = (float)(ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 14 + m) / 100.0);
                                cc = cc + " 正向电能：" + fl.ToString("0.00") + " kWh ";

                                fl = (float)(ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 18 + m) / 100.0);
                                cc = cc + " 反向电能：" + fl.ToString("0.00") + " kWh ";

                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 22 + m) / 1000.0);
                                cc = cc + " 功率因数：" + fl.ToString("0.000") + "  ";

                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 24 + m) / 100.0);
                                cc = cc + " 频率：" + fl.ToString("0.00") + "  Hz ";


                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 26 + m) / 10000.0);
                                cc = cc + " 漏电流：" + fl.ToString("0.0000") + "  A ";

                                break;

                            //0x0211
                            case 0x0211:
                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + m) / 100.0);
                                cc = " 电压：" + fl.ToString("0.00") + " V ";


                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 10 + m) / 100.0);
                                cc = cc + " 电流：" + fl.ToString("0.000") + " A ";

                                fl = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12 + m);
                                cc = cc + " 功率：" + fl.ToString() + " W ";

                                // This type scales its energy count by 3200 instead of 100, so a
                                // raw value of 6400 is shown as 2.000.
                                fl = (float)(ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 14 + m) / 3200.0);
                                cc = cc + " 电能：" + fl.ToString("0.000") + " kWh ";


                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 18 + m) / 1000.0);
                                cc = cc + " 功率因数：" + fl.ToString("0.000") + "  ";

                                fl = (float)(ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 20 + m) / 1000.0);
                                cc = cc + " CO2：" + fl.ToString("0.000") + " kg ";

                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 24 + m) / 100.0);
                                cc = cc + " 频率：" + fl.ToString("0.00") + "  Hz ";


                                break;

                            //0x0138
                            case 0x0138:
                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + m) / 100.0);
                                cc = " 1路电压：" + fl.ToString("0.00") + " V ";


                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 10 + m) / 100.0);
                                cc = cc + " 1路电流：" + fl.ToString("0.000") + " A ";

                                fl = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12 + m);
                                cc = cc + " 1路有功功率：" + fl.ToString() + " W ";

                                fl = (float)(ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 14 + m) / 100.0);
                                cc = cc + " 1路有功电能：" + fl.ToString("0.00") + " kWh ";

                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 18 + m) / 1000.0);
                                cc = cc + " 1路功率因数：" + fl.ToString("0.000") + "  ";

                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 20 + m) / 100.0);
                                cc = cc + " 1路频率：" + fl.ToString("0.00") + "  Hz ";

                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 22 + m) / 100.0);
                                cc = cc + " 2路电压：" + fl.ToString("0.00") + " V ";


                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 24 + m) / 100.0);
                                cc = cc + " 2路电流：" + fl.ToString("0.000") + " A ";

                                fl = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 26 + m);
                                cc = cc + " 2路有功功率：" + fl.ToString() + " W ";

                                fl = (float)(ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 28 + m) / 100.0);
                                cc = cc + " 2路有功电能：" + fl.ToString("0.00") + " kWh ";


             

                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 32 + m) / 1000.0);
                                cc = cc + " 2路功率因数：" + fl.ToString("0.000") + "  ";

                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 34 + m) / 100.0);
                                cc = cc + " 2路频率：" + fl.ToString("0.00") + "  Hz ";
                                break;


                            //0x0149
                            case 0x0149:
                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + m) / 100.0);
                                cc = " 电压：" + fl.ToString("0.00") + " V ";


                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 10 + m) / 1000.0);
                                cc = cc + " 电流：" + fl.ToString("0.000") + " A ";

                                fl = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12 + m);
                                cc = cc + " 有功功率：" + fl.ToString() + " W ";

                                fl = (float)(ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 14 + m) / 3200.0);
                                cc = cc + " 正向有功电能：" + fl.ToString("0.00") + " kWh ";

                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 18 + m) / 1000.0);
                                cc = cc + " 功率因数：" + fl.ToString("0.000") + "  ";

                                fl = (float)(ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 20 + m) / 3200.0);
                                cc = cc + " 反向有功电能：" + fl.ToString("0.00") + " kWh ";


                                // Byte 24 of the record holds a direction flag: 1 picks the first
                                // label, and any other value picks the second.
                                cc = cc + (ClassA.s4G.ucReceiveData[24 + m] == 1 ? "反向" : "正向");

                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 26 + m) / 100.0);
                                cc = cc + " 频率：" + fl.ToString("0.00") + "  Hz ";
                                break;


                            //0x0323
                            case 0x0323:
                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + m) / 100.0);
                                cc = " A路电压：" + fl.ToString("0.00") + " V ";


                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 10 + m) / 100.0);
                                cc = cc + " A路电流：" + fl.ToString("0.000") + " A ";

                                fl = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12 + m);
                                cc = cc + " A路有功功率：" + fl.ToString() + " W ";

                                fl = (float)(ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 14 + m) / 800.0);
                                cc = cc + " A路正向有功电能：" + fl.ToString("0.00") + " kWh ";

                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 18 + m) / 1000.0);
                                cc = cc + " A路功率因数：" + fl.ToString("0.000") + "  ";

                                fl = (float)(ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 20 + m) / 800.0);
                                cc = cc + " A路反向向有功电能：" + fl.ToString("0.00") + " kWh ";
                                
                                break;



                            //0x1030
                            case 0x1030:
                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + m) / 100.0);
                                cc = " 电压：" + fl.ToString("0.00") + " V ";


                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 10 + m) / 100.0);
                                cc = cc + " 电流：" + fl.ToString("0.00") + " A ";

                                fl = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12 + m);
                                cc = cc + " 功率：" + fl.ToString() + " W ";

                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 14 + m) / 1000.0);
                                cc = cc + " 功率因数：" + fl.ToString("0.000") + "  ";

                                fl = (float)(ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 16 + m) / 100.0);
                                cc = cc + " 有功电能：" + fl.ToString("0.00") + " kWh ";

                    
                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 20 + m) / 100.0);
                                cc = cc + " 频率：" + fl.ToString("0.00") + "  Hz ";

                                fl = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 24 + m);
                                // Word 24 holds a switch state; values other than 0 and 1 add no
                                // text.
                                switch ((int)fl)
                                {
                                    case 0:
                                        cc = cc + " 拉闸";
                                        break;
                                    case 1:
                                        cc = cc + " 合闸";
                                        break;
                                    
                                }

                                // Word 22 is a bit mask, and each of bits 0, 1 and 2 adds its own
                                // alarm label, so a value of 5 adds the first and third labels.
                                fl = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 22 + m);
                                if (((int)fl & 1) == 1)
                                {
                                    cc = cc + " 过压 ";
                                }

                                if (((int)fl & 2) == 2)
                                {
                                    cc = cc + " 欠压 ";
                                }

                                if (((int)fl & 4) == 4)
                                {
                                    cc = cc + " 过流 ";
                                }

                                // The normal label is added only when no bit at all is set; a
                                // value that sets only higher bits adds no label.
                                if (fl == 0)
                                {
                                    cc = cc + " 正常";
                                }
                                break;

                            //0x0141
                            case 0x0141:
                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + m) / 100.0);
                                cc = " 1路电压：" + fl.ToString("0.00") + " V ";


                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 10 + m) / 1000.0);
                                cc = cc + " 1路电流：" + fl.ToString("0.000") + " A ";

                                fl = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12 + m);
                                cc = cc + " 1路有功功率：" + fl.ToString() + " W ";

                                fl = (float)(ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 14 + m) / 100.0);
                                cc = cc + " 1路有功电能：" + fl.ToString("0.00") + " kWh ";

                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 18 + m) / 1000.0);
                                cc = cc + " 1路功率因数：" + fl.ToString("0.000") + "  ";

                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 20 + m) / 100.0);
                                cc = cc + " 1路频率：" + fl.ToString("0.00") + "  Hz ";

                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 22 + m) / 100.0);
                                cc = cc + " 2路电压：" + fl.ToString("0.00") + " V ";


                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 24 + m) / 100.0);
                                cc = cc + " 2路电流：" + fl.ToString("0.000") + " A ";

                                fl = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 26 + m);
                                cc = cc + " 2路有功功率：" + fl.ToString() + " W ";

                                fl = (float)(ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 28 + m) / 100.0);
                                cc = cc + " 2路有功电能：" + fl.ToString("0.00") + " kWh ";

                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 34 + m) / 1000.0);
                                cc = cc + " 2路功率因数：" + fl.ToString("0.000") + "  ";

                                fl = (float)(ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 36 + m) / 100.0);
                                cc = cc + " 2路频率：" + fl.ToString("0.00") + "  Hz ";
                                break;

                        }
                        // The header is 8 bytes and the data len 16-bit words: a len of 15 moves m
                        // by 38, which matches the 38-byte check above.
                        m = m + len * 2 + 8;
                        d.Column8 = cc;
                        datas.Add(d);
                       
                    }
                    // The grid is bound to a new list copied from datas, so later changes to datas
                    // do not reach this grid until the next 0x1008 frame.
                    uiDataGridView1.DataSource = new System.Collections.Generic.List<Data>(datas);
                    break;
                case 0x1007:
                    // Only status 1 fills the grid; any other status just clears ReceiveFunc.
                    if (ClassA.s4G.ucReceiveData[0] == 1)
                    {
                        
                        m = 0;

                        k = 0;


                        uiDataGridView2.Rows.Clear();
                        // Entries are 6 bytes long and start after the status byte, so with
                        // iReceiveLen 13 two entries are read, at m 0 and m 6, and the loop ends
                        // at m 12.
                        for (m = 0; m < ClassA.s4G.iReceiveLen - 1;)
                        {
                            if (m + 7 > ClassA.s4G.ucReceiveData.Length)
                            {
                                break;
                            }
                            // Each entry fills cells 0 to 2 with a pair of bytes each, shown as
                            // four hex digits.
                            n = uiDataGridView2.Rows.Add();
                            uiDataGridView2.Rows[n].Cells[0].Value = ClassA.s4G.ucReceiveData[1 + m].ToString("X2") + ClassA.s4G.ucReceiveData[2 + m].ToString("X2");
                            uiDataGridView2.Rows[n].Cells[1].Value = ClassA.s4G.ucReceiveData[3 + m].ToString("X2") + ClassA.s4G.ucReceiveData[4 + m].ToString("X2");
                            uiDataGridView2.Rows[n].Cells[2].Value = ClassA.s4G.ucReceiveData[5 + m].ToString("X2") + ClassA.s4G.ucReceiveData[6 + m].ToString("X2");
                            m += 6;
                            k++;
                        }

                        // After Rows.Clear, k equals the number of rows added in the loop, so
                        // Rows[k] is the blank row that this line adds at the end.
                        uiDataGridView2.Rows.Add();
                        uiDataGridView2.Rows[k].Cells[0].Value = "";
                        uiDataGridView2.Rows[k].Cells[1].Value = "";
                        uiDataGridView2.Rows[k].Cells[2].Value = "";
                    }
                    ClassA.s4G.ReceiveFunc = 0;
                    break;
                // Codes 0x2002 and 0x2005 do not reset ReceiveFunc, so the code stays set and
                // every later tick enters these empty cases again until another frame replaces it.
                case 0x2002:
                    break;
                case 0x2005:
                    break;
                case 0x2006:
                    // This case and 0x2004 only clear the code and show a short success tip; the
                    // payload is not read.
                    ClassA.s4G.ReceiveFunc = 0;
                    ShowSuccessTip("删除成功", 1000);

                    break;
                case 0x2004:
                    ClassA.s4G.ReceiveFunc = 0;
                    ShowSuccessTip("新建成功", 1000);
                    break;

            }
        }
    }
}
