/*
 * Runs on each timer tick to move replies from the 4G link into the page. It first charts the
 * newest measurement row, then acts on whatever reply code ClassA.s4G.ReceiveFunc holds.
 * Measurement replies are decoded into row Ebuffindex of CacheData and shown in uiDataGridView2.
 * The 0x2000 branch also sets bDataUpdataFlag, so the next tick plots that row, advances
 * Ebuffindex and scrolls the buffer once it fills. Other replies fill the date picker, the server
 * text boxes, a numeric box, a device list bound to uiDataGridView1, or a hex table. The charting
 * block runs before the switch, so a row decoded in one tick is drawn on the following tick.
 */
using System;
using System.Windows.Forms;
using Sunny.UI;

namespace Sunny.UI.Demo
{
	public partial class LANTEDEX339_3T : UIPage
	{
		/// <summary>
		/// Polled handler: the data checked in each part is produced elsewhere, so one call handles
		/// at most one chart point and one reply code.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			int i;
			// j must start at 0. The 0x9004 branch uses it as a byte offset, and the 0x1008 branch
			// uses it as the running row number.
			int j = 0;
			int pos=0;
			int m = 0;


			//折线图基本参数

			if (bDataUpdataFlag)
			{
				// The flag is cleared first, so each decoded row is plotted only once, even if no
				// new reply arrives.
				bDataUpdataFlag = false;
				// Plots three adjacent CacheData columns starting at ChartStep, so ChartStep + 2
				// must be a valid column. The row is the one written by the last 0x2000 reply.
				LineChart.Option.AddData("Line1", Ebuffindex, CacheData[Ebuffindex, ChartStep]);
                LineChart.Option.AddData("Line2", Ebuffindex, CacheData[Ebuffindex, ChartStep + 1]);
                LineChart.Option.AddData("Line3", Ebuffindex, CacheData[Ebuffindex, ChartStep + 2]);
                Ebuffindex++;

				// Past 50 points the axis stops auto-scaling and shows the last 50 points plus 20
				// empty slots. For example, Ebuffindex 60 gives Min 10 and Max 80.
				if (Ebuffindex > 50)
				{
					LineChart.Option.XAxis.Max = Ebuffindex + 20;   //根据数据大小调整轴显示的数据范围
					LineChart.Option.XAxis.MaxAuto = false;
					LineChart.Option.XAxis.Min = Ebuffindex - 50;   //根据数据大小调整轴显示的数据范围
					LineChart.Option.XAxis.MinAuto = false;
				}
				// At 901 rows the buffer scrolls: rows 100..900 (801 rows) move down to rows
				// 0..800. CacheData therefore needs at least 901 rows.
				if (Ebuffindex > 900)
				{
					float[] tempa;

					// Every column is shifted, not only the plotted ones, so changing ChartStep
					// later still finds aligned history.
					for (int col = 0; col < CacheData.GetLength(1); col++)
					{
						tempa = new float[801];
						for (i = 0; i < 801; i++)
						{
							tempa[i] = CacheData[i + 100, col];
						}
						for (i = 0; i < 801; i++)
						{
							CacheData[i, col] = tempa[i];
						}
					}
					// 901 becomes 801, so the next decoded row lands right after the moved data at
					// index 801.
					Ebuffindex -= 100;
					// The chart is drawn again from the moved rows, so the next point follows on from them.
					LineChart.Option.Clear();
					for (int row = 0; row < Ebuffindex; row++)
					{
						LineChart.Option.AddData("Line1", row, CacheData[row, ChartStep]);
						LineChart.Option.AddData("Line2", row, CacheData[row, ChartStep + 1]);
						LineChart.Option.AddData("Line3", row, CacheData[row, ChartStep + 2]);
					}
					// This keeps the axis window aligned with the rows that were renumbered. At
					// 901 the window was Min 851, Max 921; it becomes 751 to 821, matching
					// Ebuffindex 801.
					LineChart.Option.XAxis.Max -= 100;
					LineChart.Option.XAxis.Min -= 100;
				}

				LineChart.Refresh();
			}

			// Each branch that handles a reply resets ReceiveFunc to 0, so the same reply is not
			// processed again on the next tick.
			switch (ClassA.s4G.ReceiveFunc)
			{
				case 0x1002:    //LANTEDEX339_3T 设备时间读取
					ClassA.s4G.ReceiveFunc = 0;
					// Byte 0 is a status byte that must equal 0x02. Bytes 1..6 hold second,
					// minute, hour, day, month and year minus 2000.
					if (ClassA.s4G.ucReceiveData[0] == 0x02)
					{
						int year = 2000 + ClassA.s4G.ucReceiveData[6];
						int month = ClassA.s4G.ucReceiveData[5];
						int day = ClassA.s4G.ucReceiveData[4];
						// Month is tested before DaysInMonth is called, so an out-of-range month
						// never reaches it. Example: month 2, day 29, year byte 23 gives 29 > 28,
						// so the date falls back to 1 January 2023.
						if (month == 0 || month > 12 || day == 0 || day > DateTime.DaysInMonth(year, month))
						{
							month = 1;
							day = 1;
						}
						int hour = ClassA.s4G.ucReceiveData[3];
						int minute = ClassA.s4G.ucReceiveData[2];
						int second = ClassA.s4G.ucReceiveData[1];
						// An invalid time resets to midnight on its own, independent of the date
						// fallback. The bytes are never negative, so only upper bounds are
						// checked.
						if (hour > 23 || minute > 59 || second > 59)
						{
							hour = 0;
							minute = 0;
							second = 0;
						}
						ShowSuccessTip("获取成功");
						uiDatetimePicker1.Value = new DateTime(year, month, day, hour, minute, second);
					}
					break;
				// Decodes the same byte layout as the 0x1002 branch.
				case 0x9002:     //MODBUS S2 4G 设备时间读取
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
						ShowSuccessTip("获取成功");
						uiDatetimePicker1.Value = new DateTime(year, month, day, hour, minute, second);
					}
					break;

				// Only status 0x01 is acted on. Codes 0x02 and 0x03 are accepted but change
				// nothing.
				case 0x9004:     //MODBUS MODBUS S2 4G DTU服务器设置读取
					ClassA.s4G.ReceiveFunc = 0;
					switch (ClassA.s4G.ucReceiveData[0])
					{
						case 0x01:
							uiTextBox6.Clear();
							uiTextBox5.Clear();
							uiTextBox2.Clear();
							uiTextBox3.Clear();
							uiTextBox4.Clear();
							ShowSuccessTip(ClassA.s4G.ucReceiveData[0] == 0x01 ? "读取服务器IP" : "未知错误");
							// Reads up to five fields. Each field is a tag byte followed by text
							// ending in ';', and the tag chooses which text box receives the text.
							for (i = 1; i < 6; i++)
							{
								// Clamps the copy to the reply length, the bytes left after offset
								// j + 1 and the size of ucRxData. A copy of zero or less ends the
								// loop before Array.Copy can run past either array.
								int copyLen = Math.Min(ClassA.s4G.iReceiveLen, Math.Min(ClassA.s4G.ucReceiveData.Length - (j + 1), ClassA.MODBUS.ucRxData.Length));
								if (copyLen <= 0)
								{
									break;
								}
								Array.Copy(ClassA.s4G.ucReceiveData, j + 1, ClassA.MODBUS.ucRxData, 0, copyLen);
								String tstr = ClassA.MODBUS.HexToString(ClassA.MODBUS.ucRxData, 1, ClassA.s4G.iReceiveLen);
								
								// A field with no ';' ends parsing, and the text boxes still to be
								// filled stay cleared.
								pos = tstr.IndexOf(";");
								if (pos < 0)
								{
									break;
								}
								// Moves past this field: one tag byte, pos text bytes and the ';'.
								// This assumes each byte gives one character of tstr.
								j += pos + 2;
								// Tags outside 1..5 are skipped, but j still advances past them.
								switch (ClassA.MODBUS.ucRxData[0])
								{
									case 1:
										uiTextBox6.Text = tstr.Substring(0, pos);
										break;
									case 2:
										uiTextBox5.Text = tstr.Substring(0, pos);
										break;
									case 3:
										uiTextBox2.Text = tstr.Substring(0, pos);
										break;
									case 4:
										uiTextBox3.Text = tstr.Substring(0, pos);
										break;
									case 5:
										uiTextBox4.Text = tstr.Substring(0, pos);
										break;
								}
							}
							break;
						case 0x02:
							break;
						case 0x03:
							break;
					}
					break;
				case 0x9005:
					ClassA.s4G.ReceiveFunc = 0;
					switch (ClassA.s4G.ucReceiveData[0])
					{
						case 0x01:
							// Status 0x01 puts the 16-bit value at offset 1 into the up-down box.
							uiIntegerUpDown4.Value = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 1);
							break;
						case 0x02:
							break;
						case 0x03:
							break;
					}
					break;
				// Decodes the measurement block into row Ebuffindex using a fixed column layout,
				// 40 columns in all. Columns 0–2 and 4–6 are voltages and currents divided by 100,
				// and column 7 is divided by 10000. Columns 8–19 are divided by 100 and 20–23 by
				// 1000. Columns 24–35 are 32-bit values divided by 100. Columns 36–39 come from
				// offset 102.
				case 0x2000:   //MODBUS RTU 通用数据接收 报文长度大于85字节
					for (i = 0; i < 3; i++)         //把接收的 数据转到临时缓冲数组中
					{
						CacheData[Ebuffindex, i] = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + i * 2) /100;           //LANTEDEX339_3T 相电压
					}
					for (i = 0; i < 3; i++)
					{
						CacheData[Ebuffindex, 4 + i] = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 14 + i * 2) / 100;         //LANTEDEX339_3T 相电流	
					}
					// Column 3 is never written here, which is why its grid cell is blanked below.
					CacheData[Ebuffindex, 7] = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 20) / 10000;      //漏电流 	A 零线电流

					for (i = 0; i < 12; i++)
					{
						CacheData[Ebuffindex, 8 + i] = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 22 + i * 2) / 100;            //LANTEDEX339_3T 总有功 总无功 总视在功率 和相有功 相无功 相视在功率 	W
					}
					for (i = 0; i < 4; i++)
					{
						CacheData[Ebuffindex, 8 + 12 + i] = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 46 + i * 2) / 1000;    //LANTEDEX339_3T 总有功总、 相功 相率因数 	
					}
					// 32-bit fields take 4 bytes each, so the twelve values span offsets 54..101.
					for (i = 0; i < 12; i++)
					{
						CacheData[Ebuffindex, 8 + 12 + 4 + i] = (float)ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 54 + i * 4) / 100;  //LANTEDEX339_3T 相正向抒情 相有功 总有功 相无功 总无功 	  单位 W
					}
					for (i = 0; i < 4; i++)
					{
						CacheData[Ebuffindex, 8 + 12 + 4 + 12 + i] = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 102) / 100;      //频率	Hz 温度
					}
					// Grid row j, cell 2 + i shows column j * 4 + i. The 10 × 4 cells cover
					// columns 0..39, so the grid needs at least 10 rows and 6 cells per row.
					for (j = 0; j < 10; j++)
					{
						for (i = 0; i < 4; i++)
						{
							// Row 5 maps to columns 20..23, the group divided by 1000, so it gets
							// three decimals.
							if (j == 5)      //功率因数显示小数点后3位
							{
								uiDataGridView2.Rows[j].Cells[2 + i].Value = CacheData[Ebuffindex, j * 4 + i].ToString("0.000");
							}
							else
							{
								uiDataGridView2.Rows[j].Cells[2 + i].Value = CacheData[Ebuffindex, j * 4 + i].ToString("0.00");
							}
						}

					}

					// Row 0, cell 5 maps to column 3, which this branch never fills.
					uiDataGridView2.Rows[0].Cells[5].Value = " ";          //电压单位
					
					// Setting the flag hands the row to the charting block at the top of the next
					// tick, which plots it and advances Ebuffindex.
					bDataUpdataFlag = true;
					ClassA.s4G.ReceiveFunc = 0;  //标志处理完成
					break;
				// Same decoding as 0x2000, but bDataUpdataFlag is not set. The row is shown in the
				// grid only, and Ebuffindex does not advance, so the next reply overwrites the
				// same row.
				case 0xA000:   //MODBUS S2 4G 数据接收 报文长度大于85字节
					for (i = 0; i < 3; i++)         //把接收的 数据转到临时缓冲数组中
					{
						CacheData[Ebuffindex, i] = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + i * 2) / 100;           //LANTEDEX339_3T 相电压
					}
					for (i = 0; i < 3; i++)
					{
						CacheData[Ebuffindex, 4 + i] = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 14 + i * 2) / 100;         //LANTEDEX339_3T 相电流	
					}
					CacheData[Ebuffindex, 7] = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 20) / 10000;      //漏电流 	A 零线电流

					for (i = 0; i < 12; i++)
					{
						CacheData[Ebuffindex, 8 + i] = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 22 + i * 2) / 100;            //LANTEDEX339_3T 总有功 总无功 总视在功率 和相有功 相无功 相视在功率 	W
					}
					for (i = 0; i < 4; i++)
					{
						CacheData[Ebuffindex, 8 + 12 + i] = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 46 + i * 2) / 1000;    //LANTEDEX339_3T 总有功总、 相功 相率因数 	
					}
					for (i = 0; i < 12; i++)
					{
						CacheData[Ebuffindex, 8 + 12 + 4 + i] = (float)ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 54 + i * 4) / 100;  //LANTEDEX339_3T 相正向抒情 相有功 总有功 相无功 总无功 	  单位 W
					}
					for (i = 0; i < 4; i++)
					{
						CacheData[Ebuffindex, 8 + 12 + 4 + 12 + i] = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 102) / 100;      //频率	Hz 温度
					}
					for (j = 0; j < 10; j++)
					{
						for (i = 0; i < 4; i++)
						{
							if (j == 5)      //功率因数显示小数点后3位
							{
								uiDataGridView2.Rows[j].Cells[2 + i].Value = CacheData[Ebuffindex, j * 4 + i].ToString("0.000");
							}
							else
							{
								uiDataGridView2.Rows[j].Cells[2 + i].Value = CacheData[Ebuffindex, j * 4 + i].ToString("0.00");
							}
						}

					}

					uiDataGridView2.Rows[0].Cells[5].Value = " ";          //电压单位

					ClassA.s4G.ReceiveFunc = 0;  //标志处理完成
					break;
				case 0x1008:     //MODBUS RTU DTU IMEI读取
					ClassA.s4G.ReceiveFunc = 0;
					datas.Clear();
					// Walks variable-length device records. Each record needs 38 bytes available,
					// because the widest layout (0x141) reads up to offset m + 37.
					for (m =0; m < ClassA.s4G.iReceiveLen && m + 38 <= ClassA.s4G.ucReceiveData.Length;)
					{
						Data d = new Data();
						// j is still 0 when this branch starts, so rows are numbered 1, 2, 3 and
						// so on.
						d.Column1 = (++j).ToString("0");
						d.Column2 = ClassA.s4G.IMEI;
						d.Column3 = ClassA.s4G.ucReceiveData[m].ToString("0");
						d.Column4 = ClassA.s4G.ucReceiveData[1+m] == 0x01 ? "在线" : "离线";
                        // Model and length are built high byte first with explicit shifts,
                        // independent of ArrayToUInt16.
                        ushort model = (ushort)((ClassA.s4G.ucReceiveData[2+ m] << 8) | ClassA.s4G.ucReceiveData[3 + m]);
                        d.Column5 = model.ToString("X2");
						d.Column6 = ClassA.s4G.ucReceiveData[4 + m].ToString("X2") + ClassA.s4G.ucReceiveData[5 + m].ToString("X2");
                        ushort leng = (ushort)((ClassA.s4G.ucReceiveData[6 + m] << 8) | ClassA.s4G.ucReceiveData[7 + m]);
						d.Column7 = "0x"+  leng.ToString("X2"); 
                        String str = "";

						// The model code picks the payload layout, which starts at m + 8. An
						// unknown model leaves str empty, so Column8 shows nothing.
						switch (model)
						{
							case 0x1039:   //读数据
								float Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + m) / 100;           //LANTEDEX339_3T 相电压
								str = " 电压：" + Dat.ToString("0.00") + " V ";

								ushort tt = ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 10 + m);         //LANTEDEX339_3T 相电流	
								// Current is sign-magnitude: bit 15 is the sign and the low 15
								// bits are hundredths. Example: 0x8064 becomes −1.00.
								if ((tt & 0x8000) > 1)
								{
									Dat = -(float)((tt & 0x7FFF) / 100d);
								}
								else
								{
									Dat = (float)((tt & 0x7FFF) / 100d);
								}
								str += " 电流：" + Dat.ToString("0.00") + " A ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12 + m);  //LANTEDEX339_3T 总有功 
								str += " 功率：" + Dat.ToString() + " W ";
								Dat = (float)ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 14 + m) / 100;
								str += " 正向电能：" + Dat.ToString("0.00") + " kWh ";
								Dat = (float)ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 18 + m) / 100;
								str += " 反向电能：" + Dat.ToString("0.00") + " kWh ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 22 + m) / 1000;
								str += " 功率因数：" + Dat.ToString("0.000") + "  ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 24 + m) / 100;      //频率	Hz
								str += " 频率：" + Dat.ToString("0.00") + "  Hz ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 26 + m) / 10000;      //漏电流 	A 零线电流
								str += " 漏电流：" + Dat.ToString("0.0000") + "  A ";
								break;
							case 0x211:   //读数据
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + m) / 100;           //LANTEDEX339_3T 相电压
								str = " 电压：" + Dat.ToString("0.00") + " V ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 10 + m) / 100;         //LANTEDEX339_3T 相电流	
								str += " 电流：" + Dat.ToString("0.000") + " A ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12 + m);  //LANTEDEX339_3T 总有功 
								str += " 功率：" + Dat.ToString() + " W ";
								// This model stores energy as a count divided by 3200, whereas
								// 0x1039 divides by 100.
								Dat = (float)ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 14 + m) / 3200;
								str += " 电能：" + Dat.ToString("0.000") + " kWh ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 18 + m) / 1000;
								str += " 功率因数：" + Dat.ToString("0.000") + "  ";
								Dat = (float)ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 20 + m) / 1000;
								str += " CO2：" + Dat.ToString("0.000") + " kg ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 24 + m) / 100;      //频率	Hz
								str += " 频率：" + Dat.ToString("0.00") + "  Hz ";
								break;
							case 0x138:   //读数据
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + m) / 100;
								str = " 1路电压：" + Dat.ToString("0.00") + " V ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 10 + m) / 100;
								str += " 1路电流：" + Dat.ToString("0.000") + " A ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12 + m);
								str += " 1路有功功率：" + Dat.ToString() + " W ";
								Dat = (float)ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 14 + m) / 100;
								str += " 1路有功电能：" + Dat.ToString("0.00") + " kWh ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 18 + m) / 1000;
								str += " 1路功率因数：" + Dat.ToString("0.000") + "  ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 20 + m) / 100;
								str += " 1路频率：" + Dat.ToString("0.00") + "  Hz ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 22 + m) / 100;
								str += " 2路电压：" + Dat.ToString("0.00") + " V ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 24 + m) / 100;
								str += " 2路电流：" + Dat.ToString("0.000") + " A ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 26 + m);
								str += " 2路有功功率：" + Dat.ToString() + " W ";
								Dat = (float)ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 28 + m) / 100;
								str += " 2路有功电能：" + Dat.ToString("0.00") + " kWh ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 32 + m) / 1000;
								str += " 2路功率因数：" + Dat.ToString("0.000") + "  ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 34 + m) / 100;
								str += " 2路频率：" + Dat.ToString("0.00") + "  Hz ";
								break;
							case 0x149:   //读数据
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + m) / 100;         //电压	V
								str = " 电压：" + Dat.ToString("0.00") + " V ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 10 + m) /1000;        //电流	A  
								str += " 电流：" + Dat.ToString("0.000") + " A ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12 + m);  //P_i 有功功率 	W
								str += " 有功功率：" + Dat.ToString() + " W ";
								Dat = (float)ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 14 + m) / 3200;   //电能	kWh
								str += " 正向有功电能：" + Dat.ToString("0.00") + " kWh ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 18 + m) / 1000;     //功率因数	
								str += " 功率因数：" + Dat.ToString("0.000") + "  ";
								Dat = (float)ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 20 + m) / 3200;                           //反向有功电能 	kWh 
								str += " 反向有功电能：" + Dat.ToString("0.00") + " kWh ";
								// Byte 24 is a single flag byte: 1 selects the first label, and
								// any other value selects the second.
								str += ClassA.s4G.ucReceiveData[24 + m] == 1 ? "反向" : "正向";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 26 + m) / 100;          //频率 	Hz
								str += " 频率：" + Dat.ToString("0.00") + "  Hz ";
								break;
							case 0x323:   //读数据815E2001
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + m) / 100;         //电压	V
								str = " A路电压：" + Dat.ToString("0.00") + " V ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 10 + m) / 100;        //电流	A  
								str += " A路电流：" + Dat.ToString("0.000") + " A ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12 + m);  //P_i 有功功率 	W
								str += " A路有功功率：" + Dat.ToString() + " W ";
								Dat = (float)ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 14 + m) / 800;   //电能	kWh
								str += " A路正向有功电能：" + Dat.ToString("0.00") + " kWh ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 18 + m) / 1000;     //功率因数	
								str += " A路功率因数：" + Dat.ToString("0.000") + "  ";
								Dat = (float)ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 20 + m) / 800;                           //反向有功电能 	kWh 
								str += " A路反向向有功电能：" + Dat.ToString("0.00") + " kWh ";
								break;
							case 0x1030:   //读数据
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + m) / 100;      //	电压	V
								str = " 电压：" + Dat.ToString("0.00") + " V ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 10 + m) / 100;         //电流	A  
								str += " 电流：" + Dat.ToString("0.00") + " A ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12 + m);  //P_i 有功功率 	W
								str += " 功率：" + Dat.ToString() + " W ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 14 + m) / 1000;
								str += " 功率因数：" + Dat.ToString("0.000") + "  ";
								Dat = (float)ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 16 + m) / 100;
								str += " 有功电能：" + Dat.ToString("0.00") + " kWh ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 20 + m) / 100;
								str += " 频率：" + Dat.ToString("0.00") + "  Hz ";
								// The switch state at offset 24 is appended before the flags at
								// offset 22. Values other than 0 or 1 add no text.
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 24 + m);
								if (Dat == 0)
								{
									str += " 拉闸";
								}
								else if (Dat == 1)
								{
									str += " 合闸";
								}
								// Bits 0..2 each add their own label, so 0x0005 shows two labels.
								// Only a value of exactly 0 adds the final label.
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 22 + m);
								if (((int)Dat & 0x0001) == 0x1)
								{
									str += " 过压 ";
								}
								if (((int)Dat & 0x0002) == 0x02)
								{
									str += " 欠压 ";
								}
								if (((int)Dat & 0x0004) == 0x04)
								{
									str += " 过流 ";
								}
								if (Dat == 0)
								{
									str += " 正常";
								}
								break;
							case 0x141:   //读数据
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 8 + m) / 100;      //	电压	V
								str = " 1路电压：" + Dat.ToString("0.00") + " V ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 10 + m) / 1000;         //电流	A  
								str += " 1路电流：" + Dat.ToString("0.000") + " A ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 12 + m);  //P_i 有功功率 	W
								str += " 1路有功功率：" + Dat.ToString() + " W ";
								Dat = (float)ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 14 + m) / 100;   //电能	kWh
								str += " 1路有功电能：" + Dat.ToString("0.00") + " kWh ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 18 + m) / 1000;     //功率因数	
								str += " 1路功率因数：" + Dat.ToString("0.000") + "  ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 20 + m) / 100;      //频率 	Hz
								str += " 1路频率：" + Dat.ToString("0.00") + "  Hz ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 22 + m) / 100;     //	电压	V
								str += " 2路电压：" + Dat.ToString("0.00") + " V ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 24 + m) / 100;        //电流	A  
								str += " 2路电流：" + Dat.ToString("0.000") + " A ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 26 + m);  //P_i 有功功率 	W
								str += " 2路有功功率：" + Dat.ToString() + " W ";
								Dat = (float)ClassA.MODBUS.ArrayToUIn32(ClassA.s4G.ucReceiveData, 28 + m) / 100;   //电能	kWh
								str += " 2路有功电能：" + Dat.ToString("0.00") + " kWh ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 34 + m) / 1000;     //功率因数	
								str += " 2路功率因数：" + Dat.ToString("0.000") + "  ";
								Dat = (float)ClassA.MODBUS.ArrayToUInt16(ClassA.s4G.ucReceiveData, 36 + m) / 100;      //频率 	Hz
								str += " 2路频率：" + Dat.ToString("0.00") + "  Hz ";
								break;
						}
                        // Skips the 8-byte header plus leng 16-bit registers. Example: leng 10
                        // moves the next record to m + 28. The step is at least 8, so the loop
                        // always moves forward.
                        m = m + leng * 2 + 8;
						d.Column8 = str;
						datas.Add(d);

					}

					// A new list copy is bound each time, so the grid gets a fresh instance rather
					// than the datas object that is cleared on the next reply.
					uiDataGridView1.DataSource = new System.Collections.Generic.List<Data>(datas);
					break;
				// With status 0x01, clears and rebuilds the rows of uiDataGridView2, the same grid
				// the measurement branches write into. Each 6-byte entry after byte 0 becomes
				// three cells of four hex digits.
				case 0x1007:     //MODBUS RTU DTU IMEI读取
					j = 0;
					if (ClassA.s4G.ucReceiveData[0] == 0x01)
					{
						pos = 0;

						uiDataGridView2.Rows.Clear();
						i = 0;

						pos = 0;
						// pos + 6 must stay inside the array because byte 6 + pos is read.
						// Example: iReceiveLen 13 yields entries at pos 0 and 6, then stops at 12.
						while (pos < ClassA.s4G.iReceiveLen - 1 && pos + 6 < ClassA.s4G.ucReceiveData.Length)
						{
							j = uiDataGridView2.Rows.Add();
							uiDataGridView2.Rows[j].Cells[0].Value = ClassA.s4G.ucReceiveData[1 + pos].ToString("X2") + ClassA.s4G.ucReceiveData[2 + pos].ToString("X2");
							uiDataGridView2.Rows[j].Cells[1].Value = ClassA.s4G.ucReceiveData[3 + pos].ToString("X2") + ClassA.s4G.ucReceiveData[4 + pos].ToString("X2"); ;
							uiDataGridView2.Rows[j].Cells[2].Value = ClassA.s4G.ucReceiveData[5 + pos].ToString("X2") + ClassA.s4G.ucReceiveData[6 + pos].ToString("X2"); ;
							pos += 6;
							i++;
						}

						// i equals the number of entry rows added, so the blank trailing row it
						// creates is at index i.
						uiDataGridView2.Rows.Add();
						uiDataGridView2.Rows[i].Cells[0].Value = "";
						uiDataGridView2.Rows[i].Cells[1].Value = "";
						uiDataGridView2.Rows[i].Cells[2].Value = "";

					}
					ClassA.s4G.ReceiveFunc = 0;
					break;
				case 0x2002:   //MODBUS S2 4G 设置服务器IP读取
					break;
				case 0x2005:   //MODBUS S2 4G 修改串口参数读取
					break;
				case 0x2006:     //MODBUS S2 4G 删除账户读取
					// Only a success tip is shown; the reply bytes are not inspected.
					ClassA.s4G.ReceiveFunc = 0;
					this.ShowSuccessTip("删除成功");
					break;
				case 0x2004:     //MODBUS S2 4G 新建账户读取
					ClassA.s4G.ReceiveFunc = 0;
					this.ShowSuccessTip("新建成功");
					break;

			}
		}

	}
}
