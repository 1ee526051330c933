/*
 * Runs on each timer tick and moves data that other code has received into the page's controls. It
 * works from flags, codes and buffers that other code fills, and this handler clears them once
 * their data has been shown. First it parses any pending HJ212 text, splits it into "##" frames,
 * and fills grids, text boxes and pickers according to each frame's CN code. Next, when
 * bDataUpdataFlag is set, it plots the CacheData row at Ebuffindex on LineChart, sliding the x
 * axis and shifting the buffer down by 100 rows once the index passes 900. Last, it dispatches on
 * s4G.ReceiveFunc, decoding raw bytes into CacheData and the grids. The chart block runs before
 * that dispatch, so a row decoded into CacheData at Ebuffindex is plotted on the following tick,
 * before Ebuffindex moves on.
 */
using System;
using System.Net.Sockets;
using Sunny.UI.ClassA;
using System.Windows.Forms;
using UIControl;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX339_2 : UIPage
    {
        /// <summary>
        /// Nothing in the handler catches exceptions. A failure in ParseExact, Convert.ToInt32,
        /// Substring or a grid index leaves the handler at that point, and any flag or code cleared
        /// earlier in the same tick stays cleared.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //HJ212 流程

            if(GlobalData.HJ212flag == true)
            {
                // This runs on every tick while HJ212flag is true, whether or not a frame arrived.
                // Whatever HJ212GetlogStr returns is passed to the rich text box.
                uiRichTextBox2Write(GlobalData.HJ212GetlogStr());
            }
            
            if (HJ212.bReceiveFlag)
            {
                // The flag is cleared before any parsing, so the buffered text is handled exactly
                // once. If a later step throws, the same text is not parsed again on the next
                // tick.
                HJ212.bReceiveFlag = false;

                // Split removes the "##" separators. The loop puts the separator back in front of
                // each piece, so DecodeData always receives text that starts with "##".
                string[] sArray = StringEx.Split(HJ212.ucReceiveData, "##", false);
                foreach (string i in sArray)
                {

                    HJ212Str = "##" + i;
                    // The header and CP fields read below are those left by this DecodeData call,
                    // so each pass of the loop works on the piece just decoded.
                    HJ212.DecodeData(HJ212Str);

                    // sCN is stored on HJ212 itself rather than in a local. After the loop it
                    // still holds the CN of the last piece.
                    HJ212.sCN = HJ212.DATA_HEAD["CN"];

                    // A CN value with no case changes nothing on the page. The same is true of the
                    // 1000 and 1013 replies, whose cases are empty.
                    switch (HJ212.sCN)
                    {
                        // 设置实时间隔返回
                        case "1000":

                            break;
                        // 设置系统时间返回
                        case "1011":
                            string s_DataTime;
                            DateTime time;
                            s_DataTime = HJ212.CP["DataTime"];
                            // DataTime must match yyyyMMddHHmmss exactly, which is 14 digits. Any
                            // other text makes ParseExact throw FormatException, and that
                            // exception leaves the handler.
                            time = DateTime.ParseExact(s_DataTime, "yyyyMMddHHmmss",
                                          System.Globalization.CultureInfo.CurrentCulture);

                            // The picker value is rebuilt from the parsed parts with the
                            // millisecond field set to 0.
                            uiDatetimePicker2.Value = new DateTime(time.Year, time.Month, time.Day, time.Hour, time.Minute, time.Second, 0);
                            break;
                        // 查询系统时间返回
                        case "1013":

                            break;
                        // 查询实时间隔返回
                        case "1061":
                            string s_RtdInterval;
                            s_RtdInterval = HJ212.CP["RtdInterval"];
                            // Convert.ToInt32 gives 0 for a null string and throws FormatException
                            // for text that is not an integer. For example, "30" sets the control
                            // to 30.
                            uiIntegerUpDown8.Value = Convert.ToInt32(s_RtdInterval);
                            break;
                        // 查询分钟数据间隔返回
                        case "1063":
                            string s_MinInterval;
                            s_MinInterval = HJ212.CP["MinInterval"];
                            // This follows the same conversion rules as the real-time interval
                            // above: null gives 0 and non-numeric text throws.
                            uiIntegerUpDown7.Value = Convert.ToInt32(s_MinInterval);
                            break;
                        // 查询服务器参数返回
                        case "1065":

                            // Each server slot n has an IPn key and a Portn key, mapped to a fixed
                            // pair of text boxes. Keys outside IP1–IP5 and Port1–Port5 are
                            // ignored. A slot missing from the reply leaves its boxes showing
                            // their previous text.
                            foreach (var kvp in HJ212.CP)
                            {
                                switch (kvp.Key)
                                {
                                    case "IP1" :
                                        uiTextBox5.Text = kvp.Value;
                                        break;
                                    case "Port1" :
                                        uiTextBox9.Text = kvp.Value;
                                        break;
                                    case "IP2" :
                                        uiTextBox11.Text = kvp.Value;
                                        break;
                                    case "Port2" :
                                        uiTextBox10.Text = kvp.Value;
                                        break;
                                    case "IP3" :
                                        uiTextBox13.Text = kvp.Value;
                                        break;
                                    case "Port3" :
                                        uiTextBox12.Text = kvp.Value;
                                        break;
                                    case "IP4" :
                                        uiTextBox15.Text = kvp.Value;
                                        break;
                                    case "Port4" :
                                        uiTextBox14.Text = kvp.Value;
                                        break;
                                    case "IP5" :
                                        uiTextBox17.Text = kvp.Value;
                                        break;
                                    case "Port5" :
                                        uiTextBox16.Text = kvp.Value;
                                        break;
                                }
                            }
                            break;
                        // 查询ICCID
                        case "1073":
                            string s_IccId;
                            s_IccId = HJ212.CP["IccId"];
                            // The ICCID text is shown exactly as received, with no length or
                            // format check.
                            uiTextBox18.Text = s_IccId;
                            break;
                        // 查询 物理小区标识及L场强
                        case "1074":
                            string s_LacCi;
                            s_LacCi = HJ212.CP["LacCi"];
                            uiTextBox19.Text = s_LacCi;
                            break;
                        // 查询实时数据返回
                        case "2011":
                            // index is declared in this section. All sections of a switch share
                            // one scope, so the historical-data case below reuses the same
                            // variable after resetting it.
                            int index;
                            index = 0;
                            foreach (var kvp in HJ212.CP)
                            {
                                // index counts every CP entry, including the ones skipped or
                                // unmatched below. An entry therefore always lands on the row
                                // matching its position in CP: the third entry goes to row 2 and
                                // its first cell shows "3". Rows whose entry is skipped keep their
                                // old contents.
                                index++;
                                // The loop stops as soon as CP has more entries than the grid has
                                // rows. With 20 rows, for example, the 21st entry ends it.
                                if (index > uiDataGridView1.Rows.Count)
                                {
                                    break;
                                }
                                // Keys shorter than six characters are skipped because
                                // Substring(Length - 6) would throw ArgumentOutOfRangeException on
                                // them.
                                if (kvp.Key.Length < 6)
                                {
                                    continue;
                                }
                                // Each test compares only the last six characters of the key.
                                // "DataTime" ends in "taTime", and a key such as "xx05-Rtd" ends
                                // in "05-Rtd". The suffixes all differ, so at most one block fills
                                // a row, and the label and unit depend on the suffix alone.
                                if (kvp.Key.Substring(kvp.Key.Length-6)== "taTime")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "时间";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value +" ";
                                }
                                // The value cell holds the reading followed by its unit text. A
                                // null reading shows only the unit, because null concatenates as
                                // empty.
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "01-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "A相电流";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value+" A";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "02-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "B相电流";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " A";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "03-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "C相电流";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " A";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "04-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "漏电流";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " A";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "05-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "总有功功率";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " kW";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "06-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "总无功功率";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " kVar";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "07-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "总有功电能";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " kWh";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "08-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "总无功电能";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " kVarh";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "09-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "总功率因数";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " ";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "10-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "A相电压";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " V";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "11-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "B相电压";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " V";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "12-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "C相电压";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " V";
                                }
                                // No block matches suffixes 13-Rtd to 16-Rtd. Such entries still
                                // use up a row number but leave that row unchanged.
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "17-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "A相有功功率";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " kW";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "18-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "B相有功功率";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " kW";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "19-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "C相有功功率";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " kW";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "20-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "A相无功功率";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " kVar";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "21-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "B相无功功率";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " kVar";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "22-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "C相无功功率";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " kVar";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "23-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "A相功率因数";
                                    // The per-phase power factor rows use ?? so a null reading
                                    // shows as an empty cell. No unit is added to these rows.
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value ?? "";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "24-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "B相功率因数";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value ?? "";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "25-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "C相功率因数";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value ?? "";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "26-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "A相有功电能";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + "kWh";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "27-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "B相有功电能";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " kWh";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "28-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "C相有功电能";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " kWh";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "29-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "A相无功电能";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " kVar";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "30-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "B相无功电能";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " kVar";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "31-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "C相无功电能";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " kVar";
                                }
                                if (kvp.Key.Substring(kvp.Key.Length - 6) == "32-Rtd")
                                {
                                    uiDataGridView1.Rows[index - 1].Cells[0].Value = index.ToString();
                                    uiDataGridView1.Rows[index - 1].Cells[1].Value = kvp.Key;
                                    uiDataGridView1.Rows[index - 1].Cells[2].Value = "频率";
                                    uiDataGridView1.Rows[index - 1].Cells[3].Value = kvp.Value + " Hz";
                                }
                            }
                            break;
                        // 查询历史数据
                        case "2051":
                            // Entries are laid out two per row. Entry k goes to row k / 2, with
                            // even k in cells 0 and 1 and odd k in cells 2 and 3. For example, k =
                            // 5 fills row 2, cells 2 and 3.
                            index = 0;
                            foreach (var kvp in HJ212.CP)
                            {
                                // The loop stops when the next entry would need a row past the
                                // end. A grid of 8 rows holds at most 16 entries.
                                if (index / 2 >= uiDataGridView1.Rows.Count)
                                {
                                    break;
                                }
                                uiDataGridView1.Rows[index / 2].Cells[(index % 2) * 2].Value = kvp.Key;
                                uiDataGridView1.Rows[index / 2].Cells[(index % 2) * 2 + 1].Value = kvp.Value;
                                index++;
                            }
                            break;
                    }
                }
            }


            //处理485数据
            float[] fDatay;
            // bDataUpdataFlag is set by the output-data case further down, after this block has
            // already run in the same tick. The new row is therefore plotted on the next tick.
            if (bDataUpdataFlag == true)
            {
                // The flag is cleared at once, so each received frame adds exactly one point to
                // each line.
                bDataUpdataFlag = false;
                // ChartStep selects three adjacent CacheData columns, which are drawn as Line1 to
                // Line3. The x value is the row index itself, so CacheData needs at least
                // ChartStep + 3 columns.
                LineChart.Option.AddData("Line1", Ebuffindex, CacheData[Ebuffindex, ChartStep + 0]);

                LineChart.Option.AddData("Line2", Ebuffindex, CacheData[Ebuffindex, ChartStep + 1]);

                LineChart.Option.AddData("Line3", Ebuffindex, CacheData[Ebuffindex, ChartStep + 2]);


                // After this increment, Ebuffindex is the row the next output-data frame will
                // fill.
                Ebuffindex++;
                // Once more than 50 points exist, the x axis stops scaling itself and shows a
                // fixed window from 50 points back to 20 points ahead. At 60, for example, it
                // shows 10 to 80.
                if (Ebuffindex > 50)
                {
                    LineChart.Option.XAxis.Max = Ebuffindex + 20;
                    LineChart.Option.XAxis.MaxAuto = false;
                    LineChart.Option.XAxis.Min = Ebuffindex - 50;
                    LineChart.Option.XAxis.MinAuto = false;
                }

                // When Ebuffindex passes 900, rows 100 to 900 move down to rows 0 to 800 and the
                // index drops by 100, so 901 becomes 801. CacheData therefore needs at least 901
                // rows. Every column is moved.
                if (Ebuffindex > 900)
                {
                    // Every column is moved, not only the three being drawn. This keeps the
                    // columns used by other ChartStep values on the same rows as the plotted ones.
                    for (int iii = 0; iii < CacheData.GetLength(1); iii++)
                    {
                        // A separate buffer holds the 801 values before they are written back, so
                        // the read and the write of one column never overlap.
                        fDatay = new float[801];
                        for (int i = 0; i < 801; i++)
                        {
                            fDatay[i] = CacheData[i + 100, iii];
                        }
                        for (int i = 0; i < 801; i++)
                        {
                            CacheData[i, iii] = fDatay[i];
                        }
                    }
                    // For example, 901 becomes 801. Rows 801 to 900 still hold their previous
                    // values until new frames overwrite them, starting at row 801.
                    Ebuffindex -= 100;
                    // The chart is drawn again from the moved rows, so the next point follows on from them.
                    LineChart.Option.Clear();
                    // Rows 0 to Ebuffindex - 1 are plotted again. After a shift that is 801 points
                    // per line.
                    for (int row = 0; row < Ebuffindex; row++)
                    {
                        LineChart.Option.AddData("Line1", row, CacheData[row, ChartStep]);
                        LineChart.Option.AddData("Line2", row, CacheData[row, ChartStep + 1]);
                        LineChart.Option.AddData("Line3", row, CacheData[row, ChartStep + 2]);
                    }
                    // The window was set above for the unshifted index, so it is moved back by the
                    // same 100. At 901 the window 851 to 921 becomes 751 to 821, which is the
                    // window the rule above gives for 801.
                    LineChart.Option.XAxis.Max -= 100;
                    LineChart.Option.XAxis.Min -= 100;
                }
                // The chart is refreshed for every new point, whether or not a shift happened.
                LineChart.Refresh();
                
            }
            

            //点击的菜单
            switch (Sunny.UI.ClassA.s4G.ReceiveFunc)
            {
                // Each handled case reads s4G.ucReceiveData at fixed byte offsets through
                // MODBUS.ArrayToUInt16 or ArrayToUIn32 and scales the result by a fixed divisor. A
                // case resets ReceiveFunc to 0 only when it is meant to act once per reply.
                case (int)(MODBUS.CMD.RdOutputData):
                    uiScrollingText1.Text = "4G更新数据";
                    // TxCount counts the output-data frames decoded here, and uiTextBox1 shows
                    // that count.
                    TxCount += 1;
                    uiTextBox1.Text = TxCount.ToString();
                    // This requests the chart update. It happens on the next tick, using the row
                    // written below at the current Ebuffindex.
                    bDataUpdataFlag = true;
                    ShowUiDataGridView2();
                    for (int i = 0; i < 3; i++)
                    {
                        // The words at byte offsets 0, 2 and 4 go to columns 0 to 2, each divided
                        // by 100. A raw 23012, for example, becomes 230.12.
                        CacheData[Ebuffindex, i] = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, i * 2) / 100.0);
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        // Bytes 6 to 11 go to columns 4 to 6. Column 3 is not written by this
                        // case.
                        CacheData[Ebuffindex, i + 4] = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 6 + i * 2) / 100.0);
                    }
                    // The word at byte 12 goes to column 7, divided by 10000. A raw 125 becomes
                    // 0.0125.
                    CacheData[Ebuffindex, 7] = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 12) / 10000.0);
                    for (int i = 0; i < 12; i++)
                    {
                        // Twelve words, from byte 14 up to byte 37, go to columns 8 to 19, each
                        // divided by 100.
                        CacheData[Ebuffindex, i + 8] = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 14 + i * 2) / 100.0);
                    }
                    for (int i = 0; i < 4; i++)
                    {
                        // Four words, from byte 38 up to byte 45, go to columns 20 to 23, each
                        // divided by 1000.
                        CacheData[Ebuffindex, i + 8 + 12] = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 38 + i * 2) / 1000.0);
                    }

                    for (int i = 0; i < 12; i++)
                    {
                        // Twelve 32-bit values, four bytes apart from byte 46 up to byte 93, go to
                        // columns 24 to 35, each divided by 100. Together with the writes that
                        // follow, this case fills up to column 39, so CacheData needs at least 40
                        // columns.
                        CacheData[Ebuffindex, i + 8 + 12 + 4] = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, 46 + i * 4) / 100.0);
                    }

                    for (int i = 0; i < 4; i++)
                    {
                        CacheData[Ebuffindex, i + 8 + 12 + 4 + 12] = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 94) / 100.0);
                    }

                    // Columns 0 to 39 are shown as ten rows of four, in cells 2 to 5 of
                    // uiDataGridView2. Row i, cell 2 + j shows column i * 4 + j, so row 1, cell 3
                    // shows column 5. The grid must have at least ten rows by this point.
                    for (int i = 0; i < 10; i++)
                        for (int j = 0; j < 4; j++)
                        {
                            uiDataGridView2.Rows[i].Cells[2 + j].Value = CacheData[Ebuffindex, i * 4 + j].ToString("0.000");
                        }
                    // Row 0, cell 5 maps to column 3, which this case never fills. The cell is
                    // blanked so it does not show a leftover value.
                    uiDataGridView2.Rows[0].Cells[5].Value = " ";

                    // Resetting the code makes this frame decode once instead of on every tick.
                    s4G.ReceiveFunc = 0;

                    break;
                case (int)(MODBUS.CMD.eRegRikonFunPara):
                    // The code is reset before parsing, so a frame that throws is not parsed
                    // again.
                    s4G.ReceiveFunc = 0;
                    // datas is rebuilt from scratch for each frame, with one Data entry per device
                    // record.
                    datas.Clear();
                    int I = 0;
                    // The length is bounded by both the reported length and the buffer size, so a
                    // reported length larger than the buffer cannot push reads past its end.
                    int frameLen = Math.Min(s4G.iReceiveLen, s4G.ucReceiveData.Length);
                    // Each record starts with an 8-byte header: an address byte, a status byte, a
                    // 2-byte command code, two bytes shown as hex, and a 2-byte count of payload
                    // words. The loop runs only while a full header fits in frameLen.
                    for (int j = 0; j + 8 <= frameLen;)
                    {
                        var data = new Data();
                        // Rows are numbered from 1 in the order their records appear in the frame.
                        data.Column1 = (++I).ToString();
                        data.Column2 = s4G.IMEI;
                        data.Column3 = s4G.ucReceiveData[j].ToString();

                        // A status byte of 1 shows online, and every other value shows offline.
                        switch (s4G.ucReceiveData[1 + j])
                        {
                            case 1:
                                data.Column4 = "在线";
                                break;
                            default:
                                data.Column4 = "离线";
                                break;
                        }

                        // The command code is read high byte first, so bytes 0x10 and 0x39 give
                        // 0x1039. The code selects the payload layout decoded below.
                        UInt16 cmdCode = (UInt16)((UInt16)(s4G.ucReceiveData[2 + j] << 8) + (UInt16)(s4G.ucReceiveData[3 + j]));

                        // X2 pads only to two hex digits. 0x0211 shows as "211" while 0x1039 shows
                        // as "1039".
                        data.Column5 = cmdCode.ToString("X2");
                        data.Column6 = s4G.ucReceiveData[4 + j].ToString("X2") + s4G.ucReceiveData[5 + j].ToString("X2");

                        // czLen is read high byte first and counts 16-bit words, so the payload is
                        // czLen * 2 bytes long.
                        UInt16 czLen = (UInt16)((UInt16)(s4G.ucReceiveData[6 + j] << 8) + (UInt16)(s4G.ucReceiveData[7 + j]));
                        // Parsing stops at the first record whose payload would run past frameLen,
                        // or when fewer than 38 bytes remain in the buffer from j. The second test
                        // covers the fixed offsets read below, the highest of which is j + 37,
                        // even when czLen is small. The record being built is then discarded.
                        if (j + 8 + czLen * 2 > frameLen || j + 38 > s4G.ucReceiveData.Length)
                        {
                            break;
                        }
                        data.Column7 = "0x"+czLen.ToString("X2");

                        float value;
                        String str;
                        str = "";

                        // All offsets are counted from j, so the payload starts at j + 8. An
                        // unknown code leaves Column8 empty, but the record is still listed.
                        switch (cmdCode)
                        {
                            case 0x1039:
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 8 + j) / 100.0);
                                str = " 电压：" + value.ToString("0.00") + " V ";
                                // The current is stored as sign and magnitude. Bit 15 marks a
                                // negative value and the low 15 bits hold hundredths, so 0x8064
                                // gives -1.00 A and 0x0064 gives 1.00 A.
                                UInt16 zxI = MODBUS.ArrayToUInt16(s4G.ucReceiveData, 10 + j);
                                // zxI & 0x8000 is either 0 or 0x8000, so the "> 1" test is true
                                // exactly when bit 15 is set.
                                if ((zxI & 0x8000) > 1)
                                {
                                    value = -(float)((zxI & 0x7FFF) / 100.0);
                                }
                                else
                                {
                                    value = (float)((zxI & 0x7FFF) / 100.0);
                                }
                                str += " 电流：" + value.ToString("0.00") + " A ";
                                
                                
                                // Power is shown as the raw word, with no scaling.
                                value = MODBUS.ArrayToUInt16(s4G.ucReceiveData, 12 + j);
                                str += " 功率：" + value.ToString() + " W ";
                                // The two energy values are 32-bit values at j + 14 and j + 18,
                                // each divided by 100.
                                value = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, 14 + j) / 100.0);
                                str += " 正向电能：" + value.ToString("0.00") + " kWh ";
                                value = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, 18 + j) / 100.0);
                                str += " 反向电能：" + value.ToString("0.00") + " kWh ";

                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 22 + j) / 1000.0);
                                str += " 功率因数：" + value.ToString("0.000") + "  ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 24 + j) / 100.0);
                                str += " 频率：" + value.ToString("0.00") + "  Hz ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 26 + j) / 10000.0);
                                str += " 漏电流：" + value.ToString("0.0000") + "  A ";

                                break;
                            case 0x0211:
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 8 + j) / 100.0);
                                str = " 电压：" + value.ToString("0.00") + " V ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 10 + j) / 100.0);
                                str += " 电流：" + value.ToString("0.000") + " A ";
                                value = MODBUS.ArrayToUInt16(s4G.ucReceiveData, 12 + j);
                                str += " 功率：" + value.ToString() + " W ";
                                // Energy in this layout is divided by 3200 rather than 100, so a
                                // raw 6400 shows as 2.000 kWh.
                                value = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, 14 + j) / 3200.0);
                                str += " 电能：" + value.ToString("0.000") + " kWh ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 18 + j) / 1000.0);
                                str += " 功率因数：" + value.ToString("0.000") + "  ";
                                value = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, 20 + j) / 1000.0);
                                // A 32-bit value at j + 20 is divided by 1000 and shown in kg.
                                str += " CO2：" + value.ToString("0.000") + " kg ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 24 + j) / 100.0);
                                str += " 频率：" + value.ToString("0.00") + "  Hz ";
                                break;
                            case 0x0138:
                                // This layout holds two channels of six fields each. Channel 1
                                // runs from j + 8 to j + 21, and channel 2 repeats the same layout
                                // from j + 22 to j + 35.
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 8 + j) / 100.0);
                                str = " 1路电压：" + value.ToString("0.00") + " V ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 10 + j) / 100.0);
                                str += " 1路电流：" + value.ToString("0.000") + " A ";
                                value = MODBUS.ArrayToUInt16(s4G.ucReceiveData, 12 + j);
                                str += " 1路有功功率：" + value.ToString() + " W ";
                                value = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, 14 + j) / 100.0);
                                str += " 1路有功电能：" + value.ToString("0.00") + " kWh ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 18 + j) / 1000.0);
                                str += " 1路功率因数：" + value.ToString("0.000") + "  ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 20 + j) / 100.0);
                                str += " 1路频率：" + value.ToString("0.00") + "  Hz ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 22 + j) / 100.0);
                                str += " 2路电压：" + value.ToString("0.00") + " V ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 24 + j) / 100.0);
                                str += " 2路电流：" + value.ToString("0.000") + " A ";
                                value = MODBUS.ArrayToUInt16(s4G.ucReceiveData, 26 + j);
                                str += " 2路有功功率：" + value.ToString() + " W ";
                                value = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, 28 + j) / 100.0);
                                str += " 2路有功电能：" + value.ToString("0.00") + " kWh ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 32 + j) / 1000.0);
                                str += " 2路功率因数：" + value.ToString("0.000") + "  ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 34 + j) / 100.0);
                                str += " 2路频率：" + value.ToString("0.00") + "  Hz ";

                                break;
                            case 0x0149:
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 8 + j) / 100.0);
                                str = " 电压：" + value.ToString("0.00") + " V ";
                                // Current in this layout is divided by 1000 rather than 100.
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 10 + j) / 1000.0);
                                str += " 电流：" + value.ToString("0.000") + " A ";
                                value = MODBUS.ArrayToUInt16(s4G.ucReceiveData, 12 + j);
                                str += " 有功功率：" + value.ToString() + " W ";
                                // Both energy values in this layout are divided by 3200.
                                value = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, 14 + j) / 3200.0);
                                str += " 正向有功电能：" + value.ToString("0.00") + " kWh ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 18 + j) / 1000.0);
                                str += " 功率因数：" + value.ToString("0.000") + "  ";
                                value = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, 20 + j) / 3200.0);
                                str += " 反向有功电能：" + value.ToString("0.00") + " kWh ";
                                // Byte j + 24 selects the direction text. A value of 1 appends 反向
                                // and any other value appends 正向, placed straight after the
                                // preceding kWh text.
                                if (s4G.ucReceiveData[24 + j] == 1)
                                {
                                    str += "反向";
                                }
                                else
                                {
                                    str += (string)("正向");
                                }
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 26 + j) / 100.0);
                                str += " 频率：" + value.ToString("0.00") + "  Hz ";
                                break;
                            case 0x0323:
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 8 + j) / 100.0);
                                str = " A路电压：" + value.ToString("0.00") + " V ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 10 + j) / 100.0);
                                str += " A路电流：" + value.ToString("0.000") + " A ";
                                value = MODBUS.ArrayToUInt16(s4G.ucReceiveData, 12 + j);
                                str += " A路有功功率：" + value.ToString() + " W ";
                                // Energy in this layout is divided by 800, so a raw 1600 shows as
                                // 2.00 kWh.
                                value = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, 14 + j) / 800.0);
                                str += " A路正向有功电能：" + value.ToString("0.00") + " kWh ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 18 + j) / 1000.0);
                                str += " A路功率因数：" + value.ToString("0.000") + "  ";
                                value = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, 20 + j) / 800.0);
                                str += " A路反向向有功电能：" + value.ToString("0.00") + " kWh ";
                                break;
                            case 0x1030:
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 8 + j) / 100.0);
                                str = " 电压：" + value.ToString("0.00") + " V ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 10 + j) / 100.0);
                                str += " 电流：" + value.ToString("0.00") + " A ";
                                value = MODBUS.ArrayToUInt16(s4G.ucReceiveData, 12 + j);
                                str += " 功率：" + value.ToString() + " W ";

                                // In this layout the power factor comes before the energy. The
                                // energy is a 32-bit value at j + 16, and the frequency word sits
                                // at j + 20.
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 14 + j) / 1000.0);
                                str += " 功率因数：" + value.ToString("0.000") + "  ";
                                value = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, 16 + j) / 100.0);
                                str += " 有功电能：" + value.ToString("0.00") + " kWh ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 20 + j) / 100.0);
                                str += " 频率：" + value.ToString("0.00") + "  Hz ";
                                // The word at j + 24 holds the switch state. 0 appends 拉闸, 1
                                // appends 合闸, and any other value adds nothing.
                                value = MODBUS.ArrayToUInt16(s4G.ucReceiveData, 24 + j);

                                if (value == 0)
                                {
                                    str += " 拉闸";
                                }
                                else if (value == 1)
                                {
                                    str += " 合闸";
                                }

                                // The alarm word sits at j + 22, yet its text is appended after
                                // the switch state. Bits 0, 1 and 2 each add their own text, so
                                // 0x05 adds both 过压 and 过流.
                                UInt16 alarm = MODBUS.ArrayToUInt16(s4G.ucReceiveData, 22 + j);
                                if ((alarm & 0x01) == 0x01)
                                {
                                    str += " 过压 ";
                                }

                                if ((alarm & 0x02) == 0x02)
                                {
                                    str += " 欠压 ";
                                }

                                if ((alarm & 0x04) == 0x04)
                                {
                                    str += " 过流 ";
                                }

                                // 正常 is added only when the whole alarm word is 0. A word with
                                // only other bits set, such as 0x08, adds no alarm text at all.
                                if (alarm == 0)
                                {
                                    str += " 正常";
                                }

                                break;
                            case 0x0141:
                                // Channel 1 matches the 0x0138 layout except that its current is
                                // divided by 1000. Channel 2's power factor and frequency sit at j
                                // + 34 and j + 36, so bytes j + 32 and j + 33 are not read.
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 8 + j) / 100.0);
                                str = " 1路电压：" + value.ToString("0.00") + " V ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 10 + j) / 1000.0);
                                str += " 1路电流：" + value.ToString("0.000") + " A ";
                                value = MODBUS.ArrayToUInt16(s4G.ucReceiveData, 12 + j);
                                str += " 1路有功功率：" + value.ToString() + " W ";
                                value = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, 14 + j) / 100.0);
                                str += " 1路有功电能：" + value.ToString("0.00") + " kWh ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 18 + j) / 1000.0);
                                str += " 1路功率因数：" + value.ToString("0.000") + "  ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 20 + j) / 100.0);
                                str += " 1路频率：" + value.ToString("0.00") + "  Hz ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 22 + j) / 100.0);
                                str += " 2路电压：" + value.ToString("0.00") + " V ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 24 + j) / 100.0);
                                str += " 2路电流：" + value.ToString("0.000") + " A ";
                                value = MODBUS.ArrayToUInt16(s4G.ucReceiveData, 26 + j);
                                str += " 2路有功功率：" + value.ToString() + " W ";
                                value = (float)(MODBUS.ArrayToUIn32(s4G.ucReceiveData, 28 + j) / 100.0);
                                str += " 2路有功电能：" + value.ToString("0.00") + " kWh ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 34 + j) / 1000.0);
                                str += " 2路功率因数：" + value.ToString("0.000") + "  ";
                                value = (float)(MODBUS.ArrayToUInt16(s4G.ucReceiveData, 36 + j) / 100.0);
                                str += " 2路频率：" + value.ToString("0.00") + "  Hz ";

                                break;
                            default:
                                break;
                        }

                        // j moves past both the header and the payload. With czLen 15, for
                        // example, it moves on by 38 bytes to the next record.
                        j += czLen * 2 + 8;

                        data.Column8 = str;
                        // Only records that passed the length checks reach the list.
                        datas.Add(data);
                    }
                    // The grid is bound to a new List built from datas. Clearing datas on the next
                    // frame therefore does not empty the rows the grid is showing until this line
                    // binds a new list.
                    uiDataGridView3.DataSource = new System.Collections.Generic.List<Data>(datas);
                    break;
                case (int)(MODBUS.CMD.RdReg_Multiple):
                    I = 0;
                    // Only a frame whose first byte is 1 is shown. Otherwise the grid keeps its
                    // rows, but ReceiveFunc is still reset below.
                    if (s4G.ucReceiveData[0] == 1)
                    {
                        uiDataGridView2.Rows.Clear();
                        // The length is bounded the same way as for the device records, by both
                        // the reported length and the buffer size.
                        int regLen = Math.Min(s4G.iReceiveLen, s4G.ucReceiveData.Length);
                        // Records are six bytes long, starting at byte 1, and the test i + 7 <=
                        // regLen makes sure bytes 1 + i to 6 + i exist. With regLen 13, two rows
                        // are added, from bytes 1–6 and 7–12. At i = 12 the loop ends because 19 >
                        // 13.
                        for (int i = 0; i + 7 <= regLen;)
                        {
                            int Index = uiDataGridView2.Rows.Add();

                            // Each cell shows two bytes as four hex digits, in the order they
                            // appear in the buffer.
                            uiDataGridView2.Rows[Index].Cells[0].Value = (s4G.ucReceiveData[1 + i].ToString("X2") + s4G.ucReceiveData[2 + i].ToString("X2"));

                            uiDataGridView2.Rows[Index].Cells[1].Value = (s4G.ucReceiveData[3 + i].ToString("X2") + s4G.ucReceiveData[4 + i].ToString("X2"));

                            uiDataGridView2.Rows[Index].Cells[2].Value = (s4G.ucReceiveData[5 + i].ToString("X2") + s4G.ucReceiveData[6 + i].ToString("X2"));

                            i += 6;
                            I++;
                        }
                        uiDataGridView2.Rows.Add();
                        uiDataGridView2.Rows[I].Cells[0].Value = "";
                        uiDataGridView2.Rows[I].Cells[1].Value = "";
                        uiDataGridView2.Rows[I].Cells[2].Value = "";

                    }
                    s4G.ReceiveFunc = 0;
                    break;
                // Write acknowledgements, WrNReg and unmatched codes do nothing and leave
                // ReceiveFunc unchanged. The same code is therefore seen again on each later tick
                // until other code changes it.
                case (int)(MODBUS.CMD.WrReg):
                    break;
                case (int)(MODBUS.CMD.WrNReg):
                    break;
                default:
                    break;
                // Case labels are matched by value, so the labels placed after default still take
                // effect.
                case 0x2006:
                    s4G.ReceiveFunc = 0;
                    // The code is reset before the tip is shown, so the tip appears once per
                    // reply.
                    base.ShowSuccessTip("删除成功", 1000, true);
                    break;
                case (int)(MODBUS.CMD.WrNRegSet):
                    s4G.ReceiveFunc = 0;
                    // Reset the same way as the delete reply, this shows the tip once per reply.
                    base.ShowSuccessTip("新建成功", 1000, true);
                    break;
            }
        }
    }
}
