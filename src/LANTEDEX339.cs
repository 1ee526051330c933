/*
 * Reads data from the shared s4G receiver and shows it as a rolling line chart, a value grid and a
 * list of device records. timer1_Tick runs on each tick and acts on s4G.ReceiveFunc, decoding the
 * byte buffer ucReceiveData according to that code. Readings are stored row by row in CacheData,
 * and Ebuffindex marks the current row. bDataUpdataFlag passes a newly stored row from the Updata
 * case to the chart code at the top of a later tick. ChartStep picks which cache columns the chart
 * plots, and the buttons change it when they swap the chart setup. timer2 repeats the button 1
 * handler, and button 7 sends a Comm request.
 */
using Sunny.UI.ClassA;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX339 : UIPage
    {
        /// <summary>
        /// The chart block runs before the switch. It plots a row that the Updata case stored on an
        /// earlier tick, so a new reading reaches the grid at once but reaches the chart one tick
        /// later. Most handled cases set ReceiveFunc back to 0, so the same reception is not
        /// processed again on the next tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //2、获取数据
            if (bDataUpdataFlag)
            {
                // The flag is cleared before plotting, so each stored row is plotted only once.
                // Only a later Updata reception sets it again.
                bDataUpdataFlag = false;

                // Three cache columns in a row, starting at ChartStep, are plotted at x =
                // Ebuffindex, so ChartStep must leave room for two more columns. With ChartStep 4
                // the series read the current columns 4, 5 and 6.
                LineChart.Option.AddData("Line1", Ebuffindex, CacheData[Ebuffindex, ChartStep]);
                LineChart.Option.AddData("Line2", Ebuffindex, CacheData[Ebuffindex, ChartStep + 1]);
                LineChart.Option.AddData("Line3", Ebuffindex, CacheData[Ebuffindex, ChartStep + 2]);

                // Ebuffindex moves on only after the row has been plotted, so the next Updata
                // reception writes a fresh row. The index also equals the number of rows held in
                // the cache.
                Ebuffindex++;
                // Once more than 50 rows exist, the x axis stops scaling itself and shows a fixed
                // window from 50 points back to 20 ahead. With Ebuffindex at 60 the axis runs from
                // 10 to 80.
                if (Ebuffindex > 50)
                {
                    LineChart.Option.XAxis.Max = Ebuffindex + 20;
                    LineChart.Option.XAxis.MaxAuto = false;

                    LineChart.Option.XAxis.Min = Ebuffindex - 50;
                    LineChart.Option.XAxis.MinAuto = false;
                }
                // Keeps the cache index below 901. Rows 100..900 move down to 0..800 and the index
                // drops by 100, so 901 becomes 801. Every column is moved, so every column the
                // chart reads, ChartStep plus 0..2, stays in step.
                if (Ebuffindex > 900)
                {
                    // The move needs CacheData to have at least 901 rows, because the highest row
                    // read here is 900. Each column's rows are copied out in full before any are
                    // written back.
                    for (int i = 0; i < CacheData.GetLength(1); i++)
                    {
                        float[] dTemp = new float[801];
                        for (int j = 0; j < 801; j++)
                        {
                            dTemp[j] = CacheData[j + 100, i];
                        }
                        for (int j = 0; j < 801; j++)
                        {
                            CacheData[j, i] = dTemp[j];
                        }
                    }
                    Ebuffindex -= 100;
                    // The chart is drawn again from the moved rows, so the next point follows on from them.
                    LineChart.Option.Clear();
                    // Rows 0..800 now hold the newest 801 samples. They are plotted through the
                    // same three columns as the normal tick plot, so the chart matches the moved
                    // cache.
                    for (int row = 0; row < Ebuffindex; row++)
                    {
                        LineChart.Option.AddData("Line1", row, CacheData[row, ChartStep]);
                        LineChart.Option.AddData("Line2", row, CacheData[row, ChartStep + 1]);
                        LineChart.Option.AddData("Line3", row, CacheData[row, ChartStep + 2]);
                    }
                    // Right after the index reached 901, the window set above ran from 851 to 921.
                    // These subtractions bring it to 751..821, so the same points stay in view
                    // after the move.
                    LineChart.Option.XAxis.Max -= 100;
                    LineChart.Option.XAxis.Min -= 100;
                }
                LineChart.Refresh();
            }
            // The codes are compared as ushort values, so ReceiveFunc values outside these cases
            // fall to default and are left unchanged.
            switch (s4G.ReceiveFunc)
            {
                // Decodes a periodic reading. Words and 32-bit values at fixed byte offsets are
                // scaled, stored in row Ebuffindex of CacheData, and then shown in the grid.
                // TxCount counts these receptions for the text box.
                case (ushort)LantedexOpr.Updata:
                    uiScrollingText1.Text = "4G更新数据";
                    TxCount++;
                    uiTextBox1.Text = TxCount.ToString();

                    #region "表格显示数据"
                    // The flag is set before the row is filled, but the chart reads it only on a
                    // later tick, after this case has finished writing the row.
                    bDataUpdataFlag = true;
                    ShowUiDataGridView2();

                    // Cache columns written by this case: 0..2 voltage, 4..6 current, 7 leakage,
                    // 8..19 active power, 20..23 power factor, 24..35 active energy, 36..39
                    // frequency. Column 3 is not written here. Voltages are words at bytes 0, 2
                    // and 4 divided by 100, so a raw 22000 is stored as 220.00.
                    for (int i = 0; i < 3; i++)
                        CacheData[Ebuffindex, i] = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, i * 2) / 100d);          // 电压
                    // The current words follow at bytes 6, 8 and 10 and are also divided by 100.
                    for (int i = 0; i < 3; i++)
                        CacheData[Ebuffindex, 4 + i] = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 6 + i * 2) / 100d);      //电流
                    // The leakage word at byte 12 is divided by 10000, so a raw 125 becomes
                    // 0.0125.
                    CacheData[Ebuffindex, 7] = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData,12 ) / 10000d);       //漏电

                    // Twelve power words at bytes 14 to 36, two bytes apart, each divided by 100.
                    for (int i = 0; i < 12; i++)
                        CacheData[Ebuffindex, 8 + i] = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 14 + i * 2) / 100d);//有功功率
                    // Four power-factor words at bytes 38 to 44, divided by 1000, so a raw 985
                    // becomes 0.985.
                    for (int i = 0; i < 4; i++)
                        CacheData[Ebuffindex, 8 + 12 + i] = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 38 + i * 2) / 1000d);//功率因数


                    // Twelve 32-bit values, four bytes apart, fill bytes 46 to 93. Each is divided
                    // by 100, so a raw 123456 becomes 1234.56.
                    for (int i = 0; i < 12; i++)
                        CacheData[Ebuffindex, 8 + 12 + 4 + i] = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, 46 + i * 4) / 100d);//有功电能

                    for (int i = 0; i < 4; i++)
                        CacheData[Ebuffindex, 8 + 12 + 4 + 12 + i] = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 94) / 100d);//频率


                    // Grid row j shows cache columns 4j to 4j+3 in cells 2 to 5, so rows 0 to 9
                    // cover columns 0 to 39. The grid must already hold at least 10 rows. For
                    // example, row 2 shows columns 8 to 11, the first four active-power values.
                    for (int j = 0; j < 10; j++)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            uiDataGridView2.Rows[j].Cells[2 + i].Value = CacheData[Ebuffindex, j * 4 + i].ToString("0.000");
                        }
                    }
                    // Cell 5 of row 0 would show cache column 3, which this case never fills, so
                    // it is blanked.
                    uiDataGridView2.Rows[0].Cells[5].Value = " ";//频率
                    #endregion

                    s4G.ReceiveFunc = 0;

                    break;
                // Decodes a run of variable-length device records into datas, one Data entry per
                // record. Column1 numbers the records from 1, Column2 holds the receiver's IMEI,
                // and Column8 gets a text built by the device-type switch. ReceiveFunc is reset
                // and datas cleared first, so the list holds only this reception's records.
                case (ushort)LantedexOpr.Comm:
                    s4G.ReceiveFunc = 0;
                    datas.Clear();

                    var ptr = 0;
                    int num = 0;
                    ptr = 0;

                    // Parsing stops at the reported length or at the end of the array, whichever
                    // is smaller.
                    int iCommLen = Math.Min(s4G.iReceiveLen, s4G.ucReceiveData.Length);
                    // The header length is the furthest header byte plus one. One-byte fields
                    // count their own offset, and two-byte fields count offset + 1. If the largest
                    // two-byte field started at 6 and the others lay lower, iHeadLen would be 8.
                    int iHeadLen = Math.Max(Math.Max((int)LantedexComPtr.Addr, (int)LantedexComPtr.Online),
                        Math.Max((int)LantedexComPtr.JinName1, Math.Max((int)LantedexComPtr.LenNum1, (int)LantedexComPtr.JinCheckSum)) + 1) + 1;

                    // A record is read only if its whole header fits in the bytes that remain.
                    // Otherwise parsing stops, and the records already read stay in datas.
                    while (ptr < iCommLen)
                    {
                        if (ptr + iHeadLen > iCommLen)
                            break;
                        Data Data = new Data();
                        Data.Column1 = (++num).ToString();
                        Data.Column2 = s4G.IMEI;
                        Data.Column3 = s4G.ucReceiveData[ptr+(int)LantedexComPtr.Addr].ToString();
                        Data.Column4 = s4G.ucReceiveData[ptr + (int)LantedexComPtr.Online] == 1 ? "在线" : "离线";
                        // Two-byte fields are read high byte first, so bytes 0x01 and 0x02 give
                        // 0x0102. uFunc chooses the decoding below.
                        ushort uFunc = (ushort)((s4G.ucReceiveData[ptr + (int)LantedexComPtr.JinName1] << 8) | s4G.ucReceiveData[ptr + (int)LantedexComPtr.JinName1 + 1]);
                        Data.Column5 = uFunc.ToString("X2");
                        // Both bytes are shown side by side as four hex digits and are not
                        // combined into a number.
                        Data.Column6 = s4G.ucReceiveData[ptr + (int)LantedexComPtr.LenNum1].ToString("X2") + s4G.ucReceiveData[ptr + (int)LantedexComPtr.LenNum1 + 1].ToString("X2");
                        ushort uDataLen = (ushort)((s4G.ucReceiveData[ptr + (int)LantedexComPtr.JinCheckSum] << 8) | s4G.ucReceiveData[ptr + (int)LantedexComPtr.JinCheckSum + 1]);
                        // Each record holds uDataLen 16-bit words plus a fixed LantedexCom.end
                        // part. With ptr at 0 and a length field of 0x0C, the next record starts
                        // at 24 + end.
                        int iNext = ptr + uDataLen * 2 + (int)LantedexCom.end;
                        // Parsing stops if the step would not move forward, or if the record would
                        // run past the received data. The record being read is then not added.
                        if (iNext <= ptr || iNext > iCommLen)
                            break;
                        Data.Column7 = "0x" + uDataLen.ToString("X2");

                        String str = "";
                        // Each case reads fixed offsets from ptr, scales each raw value and
                        // appends a labelled text. Power is shown as the raw whole number, and
                        // other values are divided by 100, 1000, 10000, 800 or 3200 as written. A
                        // type not listed leaves str empty, but the record is still added.
                        switch (uFunc)
                        {
                            case (ushort)LantedexOpr.Ebox232:         // 电表
                                {
                                    float Temp = 0;
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Jin232EboxU) / 100d);
                                    str = " 电压：" + Temp.ToString("0.00") + " V ";

                                    ushort uValue = MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Jin232EboxI);
                                    // Current uses sign and magnitude: bit 15 is the sign and the
                                    // low 15 bits are the size. Raw 0x8064 gives -1.00 A and
                                    // 0x0064 gives 1.00 A. The test is true whenever bit 15 is
                                    // set, because the masked value is then 0x8000.
                                    if ((uValue & 0x8000) > 1)
                                    {
                                        Temp = -(float)((uValue & 0x7FFF) / 100d);
                                    }
                                    else
                                    {
                                        Temp = (float)((uValue & 0x7FFF) / 100d);
                                    }
                                    str += " 电流：" + Temp.ToString("0.00") + " A ";
                                    Temp = MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Jin232EboxP);
                                    str += " 功率：" + Temp.ToString() + " W ";

                                    // Forward and reverse energy are 32-bit counts divided by 100,
                                    // so a raw 250000 shows 2500.00 kWh.
                                    Temp = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Jin232EboxDl1) / 100d);
                                    str += " 正向电能：" + Temp.ToString("0.00") + " kWh ";
                                    Temp = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Jin232EboxDl2) / 100d);
                                    str += " 反向电能：" + Temp.ToString("0.00") + " kWh ";

                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Jin232EboxR) / 1000d);
                                    str += " 功率因数：" + Temp.ToString("0.000") + "  ";

                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Jin232EboxF) / 100d);
                                    str += " 频率：" + Temp.ToString("0.00") + "  Hz ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Jin232EboxL) / 10000d);
                                    str += " 漏电流：" + Temp.ToString("0.0000") + "  A ";
                                }
                                break;
                            case (ushort)LantedexOpr.Ebox485:
                                {
                                    float Temp = 0;
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Jin485U) / 100d);
                                    str = " 电压：" + Temp.ToString("0.00") + " V ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Jin485I) / 100d);
                                    str += " 电流：" + Temp.ToString("0.000") + " A ";
                                    Temp = MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Jin485P);
                                    str += " 功率：" + Temp.ToString() + " W ";
                                    // Energy here is a 32-bit count divided by 3200, so a raw 6400
                                    // shows 2.000 kWh.
                                    Temp = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Jin485Dn) / 3200d);
                                    str += " 电能：" + Temp.ToString("0.000") + " kWh ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Jin485R) / 1000d);
                                    str += " 功率因数：" + Temp.ToString("0.000") + "  ";
                                    Temp = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Jin485DM) / 1000d);
                                    str += " CO2：" + Temp.ToString("0.000") + " kg ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Jin485F) / 100d);
                                    str += " 频率：" + Temp.ToString("0.00") + "  Hz ";
                                }
                                break;
                            case (ushort)LantedexOpr.Ekct:
                                {
                                    float Temp = 0;
                                    // Two channels are decoded in the same way from their own
                                    // offsets. Current uses three decimals, and energy is divided
                                    // by 100.
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.EKCTU) / 100d);
                                    str = " 1路电压：" + Temp.ToString("0.00") + " V ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.EKCTI) / 100d);
                                    str += " 1路电流：" + Temp.ToString("0.000") + " A ";
                                    Temp = MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.EKCTP);
                                    str += " 1路有功功率：" + Temp.ToString() + " W ";
                                    Temp = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, ptr + (int)LantedexComPtr.EKCTDP) / 100d);
                                    str += " 1路有功电能：" + Temp.ToString("0.00") + " kWh ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.EKCTR) / 1000d);
                                    str += " 1路功率因数：" + Temp.ToString("0.000") + "  ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.EKCTF) / 100d);
                                    str += " 1路频率：" + Temp.ToString("0.00") + "  Hz ";

                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.EKCTV2) / 100d);
                                    str += " 2路电压：" + Temp.ToString("0.00") + " V ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.EKCTI2) / 100d);
                                    str += " 2路电流：" + Temp.ToString("0.000") + " A ";
                                    Temp = MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.EKCTP2);
                                    str += " 2路有功功率：" + Temp.ToString() + " W ";
                                    Temp = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, ptr + (int)LantedexComPtr.EKCTDP2) / 100d);
                                    str += " 2路有功电能：" + Temp.ToString("0.00") + " kWh ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.EKCTR2) / 1000d);
                                    str += " 2路功率因数：" + Temp.ToString("0.000") + "  ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.EKCTF2) / 100d);
                                    str += " 2路频率：" + Temp.ToString("0.00") + "  Hz ";
                                }
                                break;
                            case (ushort)LantedexOpr.Sun:
                                {
                                    float Temp = 0;

                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Sun324U) / 100d);
                                    str = " 电压：" + Temp.ToString("0.00") + " V ";
                                    // This device's current is divided by 1000, not 100, so a raw
                                    // 1500 shows 1.500 A.
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Sun324I) / 1000d);
                                    str += " 电流：" + Temp.ToString("0.000") + " A ";
                                    Temp = MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Sun324P);
                                    str += " 有功功率：" + Temp.ToString() + " W ";
                                    Temp = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Sun324DP1) / 3200d);
                                    str += " 正向有功电能：" + Temp.ToString("0.00") + " kWh ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Sun324R) / 1000d);
                                    str += " 功率因数：" + Temp.ToString("0.000") + "  ";
                                    Temp = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Sun324DP2) / 3200d);
                                    str += " 反向有功电能：" + Temp.ToString("0.00") + " kWh ";

                                    // Byte 24 of the record is a flag. A value of 1 appends the
                                    // reverse label, and any other value appends the forward
                                    // label.
                                    str += (s4G.ucReceiveData[ptr+24]==1)?"反向": "正向";

                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Sun324F) / 100d);
                                    str += " 频率：" + Temp.ToString("0.00") + "  Hz ";
                                }
                                break;
                            case (ushort)LantedexOpr.bbox248:
                                {
                                    float Temp = 0;
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Pbox248Ua) / 100d);
                                    str = " A路电压：" + Temp.ToString("0.00") + " V ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Pbox248Ia) / 100d);
                                    str += " A路电流：" + Temp.ToString("0.000") + " A ";
                                    Temp = MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Pbox248Pa);
                                    str += " A路有功功率：" + Temp.ToString() + " W ";
                                    // Energy is divided by 800 for this type, so a raw 1600 shows
                                    // 2.00 kWh. Only channel A is decoded.
                                    Temp = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Pbox248DPa1) / 800d);
                                    str += " A路正向有功电能：" + Temp.ToString("0.00") + " kWh ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Pbox248Ra) / 1000d);
                                    str += " A路功率因数：" + Temp.ToString("0.000") + "  ";
                                    Temp = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, ptr + (int)LantedexComPtr.Pbox248DPa2) / 800d);
                                    str += " A路反向向有功电能：" + Temp.ToString("0.00") + " kWh ";
                                }
                                break;
                            case (ushort)LantedexOpr.Cbox485:
                                {
                                    float Temp = 0;
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.DBoxU) / 100d);
                                    str = " 电压：" + Temp.ToString("0.00") + " V ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.DBoxI) / 100d);
                                    str += " 电流：" + Temp.ToString("0.00") + " A ";
                                    Temp = MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.DBoxP);
                                    str += " 功率：" + Temp.ToString() + " W ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.DBoxR) / 1000d);
                                    str += " 功率因数：" + Temp.ToString("0.000") + "  ";
                                    Temp = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, ptr + (int)LantedexComPtr.DBoxDn) / 100d);
                                    str += " 有功电能：" + Temp.ToString("0.00") + " kWh ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.DBoxF) / 100d);
                                    str += " 频率：" + Temp.ToString("0.00") + "  Hz ";

                                    // The word at byte 24 of the record gives the switch state. 0
                                    // appends the switched-off text, 1 appends the switched-on
                                    // text, and other values append nothing.
                                    Temp = MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + 24);
                                    switch ((ushort)Temp)
                                    {
                                        case 0:
                                            str += " 拉闸";
                                            break;
                                        case 1:
                                            str += " 合闸";
                                            break;
                                    }

                                    // Alarm bits: 1 is over-voltage, 2 is under-voltage and 4 is
                                    // over-current, each appended on its own, so 0x0005 adds both
                                    // the over-voltage and over-current texts. The normal text is
                                    // added only when the whole word is 0, so a word with only
                                    // other bits set adds nothing.
                                    Temp = MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.DBoxW);
                                    if ((((ushort)Temp) & 1) == 1)
                                    {
                                        str += " 过压 ";
                                    }
                                    if ((((ushort)Temp) & 2) == 2)
                                    {
                                        str += " 欠压 ";
                                    }
                                    if ((((ushort)Temp) & 4) == 4)
                                    {
                                        str += " 过流 ";
                                    }
                                    if (Temp == 0)
                                    {
                                        str += " 正常";
                                    }
                                }
                                break;
                            case (ushort)LantedexOpr.Sbox485:
                                {
                                    float Temp = 0;
                                    // Two channels are decoded the same way. Current is divided by
                                    // 1000, and energy is a 32-bit value divided by 100.
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.SBoxU1) / 100d);
                                    str = " 1路电压：" + Temp.ToString("0.00") + " V ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.SBoxI1) / 1000d);
                                    str += " 1路电流：" + Temp.ToString("0.000") + " A ";
                                    Temp = MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.SBoxP1);
                                    str += " 1路有功功率：" + Temp.ToString() + " W ";
                                    Temp = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, ptr + (int)LantedexComPtr.SBoxDn1) / 100d);
                                    str += " 1路有功电能：" + Temp.ToString("0.00") + " kWh ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.SBoxR1) / 1000d);
                                    str += " 1路功率因数：" + Temp.ToString("0.000") + "  ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.SBoxF1) / 100d);
                                    str += " 1路频率：" + Temp.ToString("0.00") + "  Hz ";

                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.SBoxU2) / 100d);
                                    str += " 2路电压：" + Temp.ToString("0.00") + " V ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.SBoxI2) / 1000d);
                                    str += " 2路电流：" + Temp.ToString("0.000") + " A ";
                                    Temp = MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.SBoxP2);
                                    str += " 2路有功功率：" + Temp.ToString() + " W ";
                                    Temp = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, ptr + (int)LantedexComPtr.SBoxDn2) / 100d);
                                    str += " 2路有功电能：" + Temp.ToString("0.00") + " kWh ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.SBoxR2) / 1000d);
                                    str += " 2路功率因数：" + Temp.ToString("0.000") + "  ";
                                    Temp = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, ptr + (int)LantedexComPtr.SBoxF2) / 100d);
                                    str += " 2路频率：" + Temp.ToString("0.00") + "  Hz ";
                                }
                                break;

                        }
                        // ptr moves on by the record size worked out above, not by the header
                        // length.
                        ptr = iNext;
                        Data.Column8 = str;
                        datas.Add(Data);
                    }

                    break;
                // Rebuilds the grid from 6-byte entries that follow a first status byte. The grid
                // is changed only when that byte is 1. Each entry fills three cells, each showing
                // two bytes as four hex digits.
                case (ushort)LantedexOpr.AddDynamic:
                    num = 0;
                    if (s4G.ucReceiveData[0] == 1)
                    {
                        int ptrloc = 0;
                        uiDataGridView2.Rows.Clear();
                        ptrloc = 0;
                        // The entry's last byte, at ptrloc + 6, must lie within both the reported
                        // length and the array. With iReceiveLen 13, entries start at 0 and 6 and
                        // two rows are added. At 12 the test 18 < 13 fails.
                        while (ptrloc + 6 < s4G.iReceiveLen && ptrloc + 6 < s4G.ucReceiveData.Length)
                        {
                            int iRow = uiDataGridView2.Rows.Add();
                            uiDataGridView2.Rows[iRow].Cells[0].Value = s4G.ucReceiveData[1 + ptrloc].ToString("X2") + s4G.ucReceiveData[2 + ptrloc].ToString("X2");
                            uiDataGridView2.Rows[iRow].Cells[1].Value = s4G.ucReceiveData[3 + ptrloc].ToString("X2") + s4G.ucReceiveData[4 + ptrloc].ToString("X2");
                            uiDataGridView2.Rows[iRow].Cells[2].Value = s4G.ucReceiveData[5 + ptrloc].ToString("X2") + s4G.ucReceiveData[6 + ptrloc].ToString("X2");
                            ptrloc += 6;
                            num++;
                        }
                        // A blank row is added after the entries. Its index is num, the number of
                        // rows the loop added to the cleared grid.
                        uiDataGridView2.Rows.Add();
                        uiDataGridView2.Rows[num].Cells[0].Value = "";
                        uiDataGridView2.Rows[num].Cells[1].Value = "";
                        uiDataGridView2.Rows[num].Cells[2].Value = "";
                    }
                    // ReceiveFunc is reset even when the status byte is not 1, so a reply that was
                    // not applied is still handled only once.
                    s4G.ReceiveFunc = 0;
                    break;
                // These two codes leave ReceiveFunc unchanged and do nothing. The case therefore
                // matches again on every tick until some other code changes ReceiveFunc.
                case (ushort)LantedexOpr.DelDynamic:

                    break;

                case (ushort)LantedexOpr.UpdataDynamic:

                    break;
                // Each confirmation resets ReceiveFunc before showing its tip, so the tip appears
                // once for each reception.
                case (ushort)LantedexOpr.deletedCheck:
                    s4G.ReceiveFunc = 0;

                    ShowSuccessTip("删除成功", 1000, true);

                    break;
                case (ushort)LantedexOpr.newCheck:
                    s4G.ReceiveFunc = 0;

                    ShowSuccessTip("新建成功", 1000, true);
                    break;

                default:
                    break;
            }
        }

        private void timer3_Tick(object sender, EventArgs e)
        {

        }

        private void uiToolTip2_Popup(object sender, PopupEventArgs e)
        {

        }

        /// <summary>
        /// Switches the chart to voltage. ChartStep 0 makes later ticks plot columns 0, 1 and 2. A
        /// new option replaces the chart setup with a single series, Line1. Column 0 is then
        /// plotted again for rows 0 to Ebuffindex-1, so the view starts with the whole stored
        /// history.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            var option = new UILineOption();

            ChartStep = 0;
            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.Title.Text = "Voltage";
            option.Title.SubText = "Unit：V";
            var line1 = option.AddSeries(new UILineSeries("Line1"));
            line1.Smooth = true;
            line1.SymbolColor = Color.Red;

            option.XAxis.AxisLabel.DecimalCount = 1;
            option.XAxis.AxisLabel.AutoFormat = false;
            option.YAxis.AxisLabel.DecimalCount = 1;
            option.YAxis.AxisLabel.AutoFormat = false;

            this.LineChart.SetOption(option);
            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i, 0]);
            }
            LineChart.Refresh();
        }

        /// <summary>
        /// Same as the voltage view but plots cache column ChartStep, here 4.
        /// </summary>
        private void uiSymbolButton3_Click(object sender, EventArgs e)
        {
            var option = new UILineOption();

            ChartStep = 4;
            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.Title.Text = "Current";
            option.Title.SubText = "Unit：A";
            var line1 = option.AddSeries(new UILineSeries("Line1"));
            line1.Smooth = true;
            line1.SymbolColor = Color.Blue;

            option.XAxis.AxisLabel.DecimalCount = 1;
            option.XAxis.AxisLabel.AutoFormat = false;
            option.YAxis.AxisLabel.DecimalCount = 1;
            option.YAxis.AxisLabel.AutoFormat = false;

            this.LineChart.SetOption(option);

            // Every stored row is plotted again, so the chart shows the same history it would hold
            // if this view had been chosen from the start.
            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i, ChartStep]);
            }
            LineChart.Refresh();
        }

        /// <summary>
        /// Plots cache column 8 both now and on later ticks.
        /// </summary>
        private void uiSymbolButton4_Click(object sender, EventArgs e)
        {
            var option = new UILineOption();
            // 8 is the first active-power column written by the Updata case.
            ChartStep = 8;

            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.Title.Text = "Active Power";
            option.Title.SubText = "Unit：W";
            var line1 = option.AddSeries(new UILineSeries("Line1"));
            line1.Smooth = true;
            line1.SymbolColor = Color.Blue;

            option.XAxis.AxisLabel.DecimalCount = 1;
            option.XAxis.AxisLabel.AutoFormat = false;
            option.YAxis.AxisLabel.DecimalCount = 1;
            option.YAxis.AxisLabel.AutoFormat = false;

            this.LineChart.SetOption(option);

            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i, ChartStep]);
            }
            LineChart.Refresh();
        }

        /// <summary>
        /// Plots cache column 24 both now and on later ticks.
        /// </summary>
        private void uiSymbolButton5_Click(object sender, EventArgs e)
        {
            var option = new UILineOption();
            // 8 + 12 + 4 = 24 is the first active-energy column, after 8 leading columns, 12 power
            // columns and 4 power-factor columns.
            ChartStep = 8 + 12 + 4;
            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.Title.Text = "正向电能";
            option.Title.SubText = "单位：kWh";
            var line1 = option.AddSeries(new UILineSeries("Line1"));
            line1.Smooth = true;
            line1.SymbolColor = Color.DarkBlue;

            option.XAxis.AxisLabel.DecimalCount = 1;
            option.XAxis.AxisLabel.AutoFormat = false;
            option.YAxis.AxisLabel.DecimalCount = 1;
            option.YAxis.AxisLabel.AutoFormat = false;

            this.LineChart.SetOption(option);

            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i, ChartStep]);
            }
            LineChart.Refresh();
        }

        /// <summary>
        /// Clears all history: every cache value goes to 0, Ebuffindex and TxCount go to 0, and the
        /// chart returns to the voltage view with ChartStep 0.
        /// </summary>
        private void uiSymbolButton6_Click(object sender, EventArgs e)
        {
            Array.Clear(CacheData, 0, CacheData.Length);
            Ebuffindex = 0;
            TxCount = 0;
            uiTextBox1.Text = TxCount.ToString();


            var option = new UILineOption();
            ChartStep = 0;
            option.ToolTip.Visible = true;
            option.Title = new UITitle();
            option.Title.Text = "电压";
            option.Title.SubText = "单位：V";
            var line1 = option.AddSeries(new UILineSeries("Line1"));
            line1.Smooth = true;
            line1.SymbolColor = Color.Red;

            option.XAxis.AxisLabel.DecimalCount = 1;
            option.XAxis.AxisLabel.AutoFormat = false;
            option.YAxis.AxisLabel.DecimalCount = 1;
            option.YAxis.AxisLabel.AutoFormat = false;

            this.LineChart.SetOption(option);
            // This loop runs zero times, because Ebuffindex was just set to 0, so the chart starts
            // empty.
            for (int i = 0; i < Ebuffindex; i++)
            {
                LineChart.Option.AddData("Line1", i, CacheData[i, 0]);
            }
            LineChart.Refresh();
        }

        /// <summary>
        /// While periodic sending is on, the interval box is locked, so the interval read here
        /// stays in use until the box is unchecked. The decimal Value is cast to int, which drops
        /// any fraction.
        /// </summary>
        private void checkTiming_CheckedChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Calls the button 1 handler directly, with that button as sender, so each tick repeats
        /// whatever a click on it does.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            uiSymbolButton1_Click_1(uiSymbolButton1, new EventArgs());
        }

        /// <summary>
        /// Sends a Comm request with a two-byte zeroed buffer. timer1_Tick's Comm case decodes
        /// reply data whenever ReceiveFunc holds that same code.
        /// </summary>
        private void uiSymbolButton7_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[2];
            data[0] = 0;
            s4G.SendData((ushort)LantedexOpr.Comm,data, 0);
        }
    }
}
