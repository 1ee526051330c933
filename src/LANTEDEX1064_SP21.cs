/*
 * Runs a device-control page: it reads meter values into a six-row grid, reads and writes the
 * device's address, baud and parity register, zeroes two energy registers, sends relay on/off
 * frames from switches, sends a status query and a grid upload through `s4G`, and plots cached
 * samples as per-channel line charts. Register reads and writes go through `CommonRes` with the
 * static `MODBUS.ucRxData` and `MODBUS.ucTxData` buffers, which the handlers share and reuse as
 * scratch space. Each switch handler has a flag in `Switchi` that can swallow one change event.
 * The constructor builds the grid before any handler writes into it.
 */
using FCommon1;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Sunny.UI.ClassA;

namespace Sunny.UI.Demo
{
    public partial class LANTEDEX1064_SP21 : UIPage
    {
        /// <summary>
        /// Order matters: `InitializeComponent` must run first so the controls exist, and
        /// `ShowUiDataGridView2` creates the rows that `timer1_Tick` and the read handler later
        /// fill. The constructor then runs the select-all and current-chart handlers directly to
        /// set the first view. Last, it clears all twelve `Switchi` flags, so the next change on
        /// each switch sends a frame.
        /// </summary>
        public LANTEDEX1064_SP21()
        {
            InitializeComponent();
            timer1.Start();
            ShowUiDataGridView2();

            uiCheckBoxGroup1.SelectAll();
            uiButton1_Click(uiButton1, new EventArgs());

            uiSymbolButton3_Click_1(uiSymbolButton3, new EventArgs());
            Array.Clear(Switchi, 0, 12);
        }

        #region  电表部分
        #region 数据结构
        /// <summary>
        /// 数据结构
        /// </summary>
        List<Data> datas = new List<Data>();
        private bool bDataUpdataFlag;
        #endregion
        #region 协议部分

        /// <summary>
        /// Builds a frame of Len + 5 bytes: a fixed lead byte, the device address, the command, a
        /// zero byte, Len payload bytes copied from DATA, and a fixed trail byte. For example, Len
        /// = 5 gives 10 bytes, with the payload at indexes 4–8 and the trail byte at index 9.
        /// </summary>
        byte[] WriteSendPacket(byte Addr, byte Cmd, byte[] DATA, byte Len)
        {
            byte[] ucTxData = new byte[Len + 5];
            ucTxData[0] = 0x52;
            ucTxData[1] = Addr;
            ucTxData[2] = Cmd;
            ucTxData[3] = 0x00;
            // DATA must hold at least Len bytes, or `Array.Copy` throws `ArgumentException`.
            Array.Copy(DATA, 0, ucTxData, 4, Len);

            ucTxData[4 + Len] = 0x4C;

            return ucTxData;
        }
        #endregion
        #region uiDataGridView2 数据写入部分
        /// <summary>
        /// The row and cell must already exist; an index past the grid's rows or columns throws
        /// `ArgumentOutOfRangeException`.
        /// </summary>
        private void Write_uiDataGridView2_Data(int Rows, int Cells, string Text)
        {
            uiDataGridView2.Rows[Rows].Cells[Cells].Value = Text;
        }
        #endregion
        #region 数据表格显示

        /// <summary>
        /// Rebuilds the grid as six rows of name, unit and an empty value. Column 2 is the value
        /// cell that the read handler fills, and row order fixes which reading goes where: voltage
        /// 0, current 1, power 2, energy 3, power factor 4, frequency 5.
        /// </summary>
        private void ShowUiDataGridView2()
        {
            string[,] source = new string[,]
            {
                {"电压","V","" },
                {"电流","A","" },
                {"有功功率","W","" },
                {"有功电能","kWh","" },
                {"功率因素","","" },
                {"电压频率","Hz","" },
            };
            // Clearing first keeps the row count at six, so repeated calls do not append
            // duplicates.
            uiDataGridView2.Rows.Clear();
            for (int i = 0; i < source.GetLength(0); i++)
            {
                uiDataGridView2.Rows.Add();
                for (int j = 0; j < 3; j++)
                {
                    Write_uiDataGridView2_Data(i, j, source[i, j]);
                }
            }
        }
        #endregion
        #region uiSymbolButton1_Click 读数据
        /// <summary>
        /// Resets the grid so old values vanish, then requests 7 registers starting at 72. The
        /// values are decoded only when the receive call returns a positive count, so on failure
        /// the value column stays blank.
        /// </summary>
        private void uiSymbolButton1_Click_1(object sender, EventArgs e)
        {
            ShowUiDataGridView2();
            bool flag = CommonRes.Read_03(MODBUS.Deceice, 0x03, 72, 7) ? true : false;
            if (!flag)
            {
                return;
            }
            // 19 bytes = 3 leading bytes + 7 registers × 2 bytes + 2 trailing bytes. Register data
            // therefore starts at offset 3.
            int a = CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 19, 1000);
            if (a > 0)
            {
                // Voltage comes from the register at offset 3, scaled by 1/100. A raw value of
                // 22000 displays as "220.00".
                string source = (MODBUS.ArrayToUInt16(MODBUS.ucRxData, 3) / 100.0).ToString("0.00");
                Write_uiDataGridView2_Data(0, 2, source);
                source = (MODBUS.ArrayToUInt16(MODBUS.ucRxData, 5) / 100.0).ToString("0.00");
                Write_uiDataGridView2_Data(1, 2, source);
                // Active power is shown unscaled, as a whole number.
                source = ((int)MODBUS.ArrayToUInt16(MODBUS.ucRxData, 7)).ToString("0");
                Write_uiDataGridView2_Data(2, 2, source);
                // Energy is the only 32-bit value: it spans offsets 9–12, which is why the next
                // field starts at 13. A raw value of 123456 displays as "1234.56".
                source = (MODBUS.ArrayToUIn32(MODBUS.ucRxData, 9) / 100.0).ToString("0.00");
                Write_uiDataGridView2_Data(3, 2, source);
                // Power factor uses 1/1000 scaling and three decimals. A raw value of 985 displays
                // as "0.985".
                source = (MODBUS.ArrayToUInt16(MODBUS.ucRxData, 13) / 1000.0).ToString("0.000");
                Write_uiDataGridView2_Data(4, 2, source);
                source = (MODBUS.ArrayToUInt16(MODBUS.ucRxData, 15) / 100.0).ToString("0.00");
                Write_uiDataGridView2_Data(5, 2, source);
            }
        }
        #endregion
        #region 定时器
        /// <summary>
        /// Passes the grid to `LANTEDEX1064.ShowDynamicList` on every tick; `timer1` is started in
        /// the constructor.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            LANTEDEX1064.ShowDynamicList(uiDataGridView2);
        }
        #endregion
        #region timer3_Tick  状态栏
        private void timer3_Tick(object sender, EventArgs e)
        {
        }
        #endregion

        #region uiToolTip2_Popup
        private void uiToolTip2_Popup(object sender, PopupEventArgs e)
        {
        }
        #endregion
        #region checkTiming_CheckedChanged 定时读取
        /// <summary>
        /// While timed reading is on, the interval box is locked so its value cannot drift from the
        /// running timer. Unchecking unlocks it and stops `timer2`.
        /// </summary>
        private void checkTiming_CheckedChanged(object sender, EventArgs e)
        {
            if (checkTiming.Checked)
            {
                numericUpDown1.Enabled = false;
                // The box value becomes the interval in milliseconds. Below 1, the
                // `Timer.Interval` setter throws `ArgumentOutOfRangeException`.
                timer2.Interval = (int)numericUpDown1.Value;
                timer2.Start();
            }
            else
            {
                numericUpDown1.Enabled = true;
                timer2.Stop();
            }
        }
        #endregion
        #region timer2_Tick 读取数据按键
        /// <summary>
        /// Each tick runs the same path as the read button: the grid is reset, then the registers
        /// are requested and decoded.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            uiSymbolButton1_Click_1(uiSymbolButton1, new EventArgs());
        }
        #endregion
        #region IsNum判断字符串是否为数字
        /// <summary>
        /// Returns false at the first character that `Char.IsNumber` rejects. That test accepts any
        /// Unicode numeric character, not only 0–9. An empty string returns true, and a null string
        /// throws on `str.Length`.
        /// </summary>
        public static bool IsNum(string str)
        {

            for (int i = 0; i < str.Length; i++)
            {
                if (!Char.IsNumber(str, i))
                {
                    return false;
                }
            }
            return true;

        }
        #endregion

        #region uiSymbolButton4_Click 查看表参数
        /// <summary>
        /// Reads the single register at 4, which holds the device's communication settings, and
        /// shows them in the address, baud and parity controls.
        /// </summary>
        private void uiSymbolButton4_Click_1(object sender, EventArgs e)
        {
            bool flag = CommonRes.Read_03(MODBUS.Deceice, 0x03, 4, 1) ? true : false;
            if (!flag)
            {
                return;
            }
            // 7 bytes = 3 leading bytes + one 2-byte register + 2 trailing bytes. The register's
            // high byte lands at offset 3 and its low byte at 4.
            int a = CommonRes.UART_ModbbusReceive(MODBUS.ucRxData, 7, 500);
            // Byte 3 is the device address. In byte 4, the low nibble is the baud code (5 → 4800,
            // 6 → 9600, 7 → 19200) and the top two bits are the parity and stop-bit format. For
            // example, 0x46 decodes to 9600 with even parity.
            if (a > 0)
            {

                //地址校验
                uiIntegerUpDown1.Value = MODBUS.ucRxData[3];
                //波特率校验

                switch (MODBUS.ucRxData[4] & 0x0F)
                {
                    case 0x05:
                        uiComboBox1.Text = "4800";
                        break;
                    case 0x06:
                        uiComboBox1.Text = "9600";
                        break;
                    case 0x07:
                        uiComboBox1.Text = "19200";
                        break;
                    default:
                        // An unknown baud code returns before the parity bits are read, so
                        // `uiComboBox2` keeps its previous text.
                        ShowErrorTip("数据有误", 1000, true);
                        return;
                }
                //校验位控制
                switch (MODBUS.ucRxData[4] & 0xC0)
                {
                    case 0x00:
                        uiComboBox2.Text = "无校验,8,N,1";
                        break;
                    case 0x40:
                        uiComboBox2.Text = "偶校验,8,E,1";
                        break;
                    case 0x80:
                        uiComboBox2.Text = "奇校验,8,O,1";
                        break;
                    case 0xC0:
                        uiComboBox2.Text = "无校验,8,N,2";
                        break;
                    default:
                        ShowErrorTip("数据有误", 1000, true);
                        break;
                }


            }

        }
        #endregion
        #region  uiSymbolButton10_Click设备通讯参数配置
        /// <summary>
        /// Encodes the address and settings into the same layout that `uiSymbolButton4_Click_1`
        /// decodes, and writes it back to register 4. The payload is built in `MODBUS.ucRxData`, so
        /// this overwrites any earlier received data.
        /// </summary>
        private void uiSymbolButton10_Click(object sender, EventArgs e)
        {
            // The value is cast to a byte before the range check, so the check tests the truncated
            // byte.
            MODBUS.ucRxData[0] = (byte)uiIntegerUpDown1.Value;
            if (MODBUS.ucRxData[0] < 1 || MODBUS.ucRxData[0] > 255)
            {
                ShowErrorTip("请检查地址", 1000, true);
                return;
            }
            // Byte 1 is zeroed first because the baud and parity codes are ORed into it. For
            // example, 19200 with odd parity gives 0x07 | 0x80 = 0x87.
            MODBUS.ucRxData[1] = 0;
            // Non-numeric combo text parses as 0, so the default branch warns.
            int baud;
            int.TryParse(uiComboBox1.Text, out baud);
            switch (baud)
            {
                case 4800:
                    MODBUS.ucRxData[1] |= 0x05;
                    break;
                case 9600:
                    MODBUS.ucRxData[1] |= 0x06;
                    break;
                case 19200:
                    MODBUS.ucRxData[1] |= 0x07;
                    break;
                default:
                    ShowErrorTip("请检查波特率", 1000, true);
                    return;
            }
            // The combo text must match one of these strings exactly; any other text stops the
            // handler before anything is sent.
            switch (uiComboBox2.Text)
            {
                case "无校验,8,N,1":
                    MODBUS.ucRxData[1] |= 0x00;
                    break;
                case "偶校验,8,E,1":
                    MODBUS.ucRxData[1] |= 0x40;
                    break;
                case "奇校验,8,O,1":
                    MODBUS.ucRxData[1] |= 0x80;
                    break;
                case "无校验,8,N,2":
                    MODBUS.ucRxData[1] |= 0xC0;
                    break;
                default:
                    ShowErrorTip("请检查数据格式", 1000, true);
                    return;
            }
            // Writes one register (two bytes from the buffer) at address 4. The success or failure
            // tip depends only on the returned flag.
            bool flag = CommonRes.Wrtie_10(MODBUS.Deceice, 0x10, 4, 1, MODBUS.ucRxData, 1000);
            if (!flag)
            {
                ShowErrorTip("修改失败", 1000, true);
            }
            else ShowSuccessTip("修改成功", 1000, true);
        }
        #endregion
        #endregion

        #region 4G模块部分

        #region  查询状态
        /// <summary>
        /// Sends command 0x1007 with the one-byte payload 0x01. Only the first byte of `buf` is
        /// passed on.
        /// </summary>
        private void uiSymbolButton17_Click(object sender, EventArgs e)
        {
            byte[] buf = new byte[6];
            buf[0] = 0x01;
            s4G.SendData(0x1007, buf, 1);
        }
        #endregion
        #region  请求数据上传
        /// <summary>
        /// Packs grid rows into one upload for command 4103, which is the same value as 0x1007 used
        /// by the status query. The payload starts with a 0x02 byte, followed by six bytes per row
        /// taken from the row's three cells.
        /// </summary>
        private void uiSymbolButton16_Click(object sender, EventArgs e)
        {
            int a = uiDataGridView2.Rows.Count;
            if (a == 1)
            {
                ShowWarningTip("请输入数据", 1000, true);
                return;
            }
            // The buffer is sized a × 6, but only 1 + (a − 1) × 6 bytes are filled. For example,
            // with 4 rows the buffer holds 24 bytes, rows 0–2 fill bytes 1–18, and 19 bytes are
            // sent.
            byte[] ucTxData = new byte[a * 6];
            ucTxData[0] = 0x02;
            // The last row is never packed, and a row count of 1 is treated as no data. Row i
            // writes its three 2-byte values at offsets 1 + 6i, 3 + 6i and 5 + 6i.
            for (int i = 0; i < a - 1; i++)
            {
                byte[] source = myConverter.GetByteByInputHex(uiDataGridView2.Rows[i].Cells[0].Value?.ToString());
                byte[] source2 = myConverter.GetByteByInputHex(uiDataGridView2.Rows[i].Cells[1].Value?.ToString());
                byte[] source3 = myConverter.GetByteByInputHex(uiDataGridView2.Rows[i].Cells[2].Value?.ToString());
                // Each cell must convert to exactly two bytes; any other length is rejected here.
                if (source2.Length != 2 || source.Length != 2 || source3.Length != 2)
                {
                    ShowWarningTip("请检查数据", 1000, true);
                    return;
                }
                Array.Copy(source, 0, ucTxData, 1 + i * 6, 2);
                Array.Copy(source2, 0, ucTxData, 3 + i * 6, 2);
                Array.Copy(source3, 0, ucTxData, 5 + i * 6, 2);
            }
            // a × 6 − 5 equals 1 + (a − 1) × 6: the leading byte plus six bytes per packed row.
            s4G.SendData(4103, ucTxData, a * 6 - 5);
        }
        #endregion
        #endregion


        #region 数据画图部分
        #region 全局变量定义
        /// <summary>
        /// 数据画图缓存数据
        /// </summary>
        const int CacheIndex = 2000;
        /// <summary>
        /// `CacheData` holds up to 2000 samples (rows) of 20 channels (columns). Both charts read
        /// rows 0 through `Ebuffindex` − 1. The temperature chart uses columns 0–1, and the current
        /// chart uses columns 2–11.
        /// </summary>
        const int CacheNum = 20;
        float[,] CacheData = new float[CacheIndex, CacheNum];
        /// <summary>
        /// 记录数据的个数
        /// </summary>
        int Ebuffindex = 0;
        /// <summary>
        /// Set to the column of the active chart's first channel: 0 for temperature, 2 for current.
        /// </summary>
        ushort ChartStep;
        int TxCount;
        byte[] EventBuff = new byte[600];
        int formStartX = 0;
        int formStartY = 0;
        bool FormFLAG = false;
        #endregion

        #region uiSymbolButton2_Click 温度
        /// <summary>
        /// Replaces the chart with the two-channel temperature view. It then adds every cached
        /// sample for each checked box in `uiCheckBoxGroup1`, using the sample index as X.
        /// </summary>
        private void uiSymbolButton2_Click_1(object sender, System.EventArgs e)
        {
            UILineOption uiCharLineOptions = new UILineOption();
            ChartStep = 0;
            uiCharLineOptions.ToolTip.Visible = true;
            uiCharLineOptions.Title = new UITitle
            {
                Text = "温度",
                SubText = "单位：℃"
            };
            uiCharLineOptions.XAxis.Name = "次数";
            uiCharLineOptions.YAxis.Name = "数值";
            uiCharLineOptions.XAxis.AxisLabel.DecimalCount = 1;
            uiCharLineOptions.XAxis.AxisLabel.AutoFormat = false;
            uiCharLineOptions.YAxis.AxisLabel.DecimalCount = 1;
            uiCharLineOptions.YAxis.AxisLabel.AutoFormat = false;


            // Series names must equal the checkbox item text exactly, because `AddData` looks the
            // series up by the selected item's string.
            UILineSeries uiCharLineSeries = uiCharLineOptions.AddSeries(new UILineSeries("1通道", Color.Yellow));
            uiCharLineSeries.Smooth = true;
            uiCharLineSeries.Color = Color.Yellow;
            uiCharLineSeries.SymbolColor = Color.Blue;
            uiCharLineSeries.Symbol = UILinePointSymbol.Square;

            uiCharLineSeries = uiCharLineOptions.AddSeries(new UILineSeries("2通道", Color.Green));
            uiCharLineSeries.Smooth = true;
            uiCharLineSeries.Color = Color.Green;
            uiCharLineSeries.SymbolColor = Color.Blue;
            uiCharLineSeries.Symbol = UILinePointSymbol.Star;

            // The new option is installed before data is added, because `AddData` goes through
            // `LineChart.Option`.
            LineChart.SetOption(uiCharLineOptions);
            uiCheckBoxGroup1.SelectedIndexes = new List<int>();
            // Channel 1 reads column 0 and channel 2 reads column 1. Items with any other text add
            // nothing.
            for (int i = 0; i < Ebuffindex; i++)
            {
                for (int j = 0; j < uiCheckBoxGroup1.SelectedIndexes.Count; j++)
                {
                    if (uiCheckBoxGroup1.SelectedItems[j].ToString() == "1通道")
                    {
                        LineChart.Option.AddData(uiCheckBoxGroup1.SelectedItems[j].ToString(), Convert.ToInt32(i), CacheData[i, 0]);
                    }
                    if (uiCheckBoxGroup1.SelectedItems[j].ToString() == "2通道")
                    {
                        LineChart.Option.AddData(uiCheckBoxGroup1.SelectedItems[j].ToString(), Convert.ToInt32(i), CacheData[i, 1]);
                    }
                }
            }
            LineChart.Refresh();
        }
        #endregion
        #region uiButton1_Click 全选
        /// <summary>
        /// Checks every current-channel box in `uiCheckBoxGroup2`; `uiButton2_Click` clears them
        /// again.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            uiCheckBoxGroup2.SelectAll();
        }
        #endregion
        #region uiButton2_Click 取消全选
        private void uiButton2_Click(object sender, EventArgs e)
        {
            uiCheckBoxGroup2.UnSelectAll();
        }
        #endregion

        #region uiSymbolButton3_Click 电流
        /// <summary>
        /// 电流
        /// </summary>
        private void uiSymbolButton3_Click_1(object sender, System.EventArgs e)
        {
            // Builds the ten-series current chart and fills it from `uiCheckBoxGroup2` in the same
            // way as the temperature chart. Each series name "k通道" must match a checkbox item's
            // text.
            UILineOption uiCharLineOptions = new UILineOption();
            // Current channel 1 starts at cache column 2, so `ChartStep` is 2.
            ChartStep = 2;
            uiCharLineOptions.ToolTip.Visible = true;
            uiCharLineOptions.Title = new UITitle
            {
                Text = "电流",
                SubText = "单位：A"
            };
            uiCharLineOptions.XAxis.Name = "次数";
            uiCharLineOptions.YAxis.Name = "数值";
            uiCharLineOptions.XAxis.AxisLabel.DecimalCount = 1;
            uiCharLineOptions.XAxis.AxisLabel.AutoFormat = false;
            uiCharLineOptions.YAxis.AxisLabel.DecimalCount = 1;
            uiCharLineOptions.YAxis.AxisLabel.AutoFormat = false;


            UILineSeries uiCharLineSeries = uiCharLineOptions.AddSeries(new UILineSeries("1通道", Color.Yellow));
            uiCharLineSeries.Smooth = true;
            uiCharLineSeries.Color = Color.Yellow;
            uiCharLineSeries.SymbolColor = Color.Blue;
            uiCharLineSeries.Symbol = UILinePointSymbol.Square;

            uiCharLineSeries = uiCharLineOptions.AddSeries(new UILineSeries("2通道", Color.Green));
            uiCharLineSeries.Smooth = true;
            uiCharLineSeries.Color = Color.Green;
            uiCharLineSeries.SymbolColor = Color.Blue;
            uiCharLineSeries.Symbol = UILinePointSymbol.Star;


            uiCharLineSeries = uiCharLineOptions.AddSeries(new UILineSeries("3通道", Color.Red));
            uiCharLineSeries.Smooth = true;
            uiCharLineSeries.Color = Color.Red;
            uiCharLineSeries.SymbolColor = Color.Blue;
            uiCharLineSeries.Symbol = UILinePointSymbol.Circle;

            uiCharLineSeries = uiCharLineOptions.AddSeries(new UILineSeries("4通道", Color.Violet));
            uiCharLineSeries.Smooth = true;
            uiCharLineSeries.Color = Color.Violet;
            uiCharLineSeries.SymbolColor = Color.Blue;
            uiCharLineSeries.Symbol = UILinePointSymbol.Round;

            uiCharLineSeries = uiCharLineOptions.AddSeries(new UILineSeries("5通道", Color.WhiteSmoke));
            uiCharLineSeries.Smooth = true;
            uiCharLineSeries.Color = Color.WhiteSmoke;
            uiCharLineSeries.SymbolColor = Color.Blue;
            uiCharLineSeries.Symbol = UILinePointSymbol.Diamond;

            uiCharLineSeries = uiCharLineOptions.AddSeries(new UILineSeries("6通道", Color.YellowGreen));
            uiCharLineSeries.Smooth = true;
            uiCharLineSeries.Color = Color.YellowGreen;
            uiCharLineSeries.SymbolColor = Color.Blue;
            uiCharLineSeries.Symbol = UILinePointSymbol.Triangle;

            uiCharLineSeries = uiCharLineOptions.AddSeries(new UILineSeries("7通道", Color.Wheat));
            uiCharLineSeries.Smooth = true;
            uiCharLineSeries.Color = Color.Wheat;
            uiCharLineSeries.SymbolColor = Color.Blue;
            uiCharLineSeries.Symbol = UILinePointSymbol.Square;

            uiCharLineSeries = uiCharLineOptions.AddSeries(new UILineSeries("8通道", Color.Tomato));
            uiCharLineSeries.Smooth = true;
            uiCharLineSeries.Color = Color.Tomato;
            uiCharLineSeries.SymbolColor = Color.Blue;
            uiCharLineSeries.Symbol = UILinePointSymbol.Square;

            uiCharLineSeries = uiCharLineOptions.AddSeries(new UILineSeries("9通道", Color.Transparent));
            uiCharLineSeries.Smooth = true;
            uiCharLineSeries.Color = Color.Transparent;
            uiCharLineSeries.SymbolColor = Color.Blue;
            uiCharLineSeries.Symbol = UILinePointSymbol.Square;

            uiCharLineSeries = uiCharLineOptions.AddSeries(new UILineSeries("10通道", Color.SpringGreen));
            uiCharLineSeries.Smooth = true;
            uiCharLineSeries.Color = Color.SpringGreen;
            uiCharLineSeries.SymbolColor = Color.Blue;
            uiCharLineSeries.Symbol = UILinePointSymbol.Square;



            LineChart.SetOption(uiCharLineOptions);
            uiCheckBoxGroup2.SelectedIndexes = new List<int>();
            for (int i = 0; i < Ebuffindex; i++)
            {
                for (int j = 0; j < uiCheckBoxGroup2.SelectedIndexes.Count; j++)
                {
                    // Matches each selected item against "1通道" to "10通道". At most one k matches,
                    // so each selected box adds one point per sample.
                    for (int k = 1; k < 11; k++)
                    {
                        if (uiCheckBoxGroup2.SelectedItems[j].ToString() == (k + "通道"))
                        {
                            // Channel k reads cache column k + 1. For example, channel 3 takes
                            // `CacheData[i, 4]`.
                            LineChart.Option.AddData(uiCheckBoxGroup2.SelectedItems[j].ToString(), Convert.ToInt32(i), CacheData[i, k + 1]);
                        }
                    }
                }
            }
            LineChart.Refresh();
        }
        #endregion
        #endregion


        private Sunny.UI.ClassA.FormControl fc = null;

        #region 电器柜开关控制
        private void uiSymbolButton27_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region 初始化电能
        /// <summary>
        /// Writes four zero bytes, covering the two registers starting at 12, and reports success
        /// or failure from the returned flag.
        /// </summary>
        private void uiSymbolButton21_Click(object sender, EventArgs e)
        {
            byte[] source = new byte[4];
            bool flag = CommonRes.Wrtie_10(MODBUS.Deceice, 0x10, 12, 2, source, 1000);
            if (!flag)
            {
                ShowErrorTip("修改失败", 1000, true);
            }
            else ShowSuccessTip("修改成功", 1000, true);
        }
        #endregion

        #region  //IO继电器控制
        /// <summary>
        /// 继电器开关状态，只供初始化使用
        /// </summary>
        bool[] Switchi = new bool[12];

        private void uiGroupBox3_Click(object sender, EventArgs e)
        {

        }
        #region IO开关
        /// <summary>
        /// Sends relay channel 1 (for `uiSwitch3`) on or off. If `Switchi[0]` is set, the event is
        /// swallowed once and the flag is cleared, so a value change meant only to sync the display
        /// sends no frame.
        /// </summary>
        private void uiSwitch3_ValueChanged(object sender, bool value)
        {
            if (Switchi[0])
            {
                Switchi[0] = false;
                return;
            }
            else
            {
                Switchi[0] = false;
            }
            // Clearing the shared buffer keeps payload bytes 2–4 at zero, so leftovers from an
            // earlier frame never go out.
            Array.Clear(MODBUS.ucTxData, 0, MODBUS.ucTxData.Length);
            MODBUS.ucTxData[0] = 0x01;
            MODBUS.ucTxData[1] = (byte)(value == true ? 1 : 0);
            // Payload byte 0 is the channel and byte 1 is 1 for on or 0 for off. With Len 5 the
            // frame is 10 bytes, sent with command 0x01 to `MODBUS.Deceice`.
            byte[] buf = WriteSendPacket(MODBUS.Deceice, 0x01, MODBUS.ucTxData, 0X05);
           
            // The frame is only sent; no reply is read or checked here.
            CommonRes.UART_Send(buf, buf.Length);
            return;
        }
        /// <summary>
        /// Same pattern as `uiSwitch3_ValueChanged`, but for channel 2 with flag `Switchi[1]`.
        /// Channel numbers follow this handler order, not the control names.
        /// </summary>
        private void uiSwitch1_ValueChanged(object sender, bool value)
        {
            if (Switchi[1])
            {
                Switchi[1] = false;
                return;
            }
            else
            {
                Switchi[1] = false;
            }
            Array.Clear(MODBUS.ucTxData, 0, MODBUS.ucTxData.Length);
            MODBUS.ucTxData[0] = 0x02;
            MODBUS.ucTxData[1] = (byte)(value == true ? 1 : 0);
            byte[] buf = WriteSendPacket(MODBUS.Deceice, 0x01, MODBUS.ucTxData, 0X05);
     
            CommonRes.UART_Send(buf, buf.Length);
            return;
        }
        /// <summary>
        /// `uiSwitch2` drives channel 3, and `Switchi[2]` can suppress one event.
        /// </summary>
        private void uiSwitch2_ValueChanged(object sender, bool value)
        {
            if (Switchi[2])
            {
                Switchi[2] = false;
                return;
            }
            else
            {
                Switchi[2] = false;
            }
            Array.Clear(MODBUS.ucTxData, 0, MODBUS.ucTxData.Length);
            MODBUS.ucTxData[0] = 0x03;
            MODBUS.ucTxData[1] = (byte)(value == true ? 1 : 0);
            byte[] buf = WriteSendPacket(MODBUS.Deceice, 0x01, MODBUS.ucTxData, 0X05);
         
            CommonRes.UART_Send(buf, buf.Length);
            return;
        }
        /// <summary>
        /// `uiSwitch4` drives channel 4, and `Switchi[3]` can suppress one event.
        /// </summary>
        private void uiSwitch4_ValueChanged(object sender, bool value)
        {
            if (Switchi[3])
            {
                Switchi[3] = false;
                return;
            }
            else
            {
                Switchi[3] = false;
            }
            Array.Clear(MODBUS.ucTxData, 0, MODBUS.ucTxData.Length);
            MODBUS.ucTxData[0] = 0x04;
            MODBUS.ucTxData[1] = (byte)(value == true ? 1 : 0);
            byte[] buf = WriteSendPacket(MODBUS.Deceice, 0x01, MODBUS.ucTxData, 0X05);
            CommonRes.UART_Send(buf, buf.Length);
            return;
        }
        /// <summary>
        /// `uiSwitch5` drives channel 5, and `Switchi[4]` can suppress one event.
        /// </summary>
        private void uiSwitch5_ValueChanged(object sender, bool value)
        {
            if (Switchi[4])
            {
                Switchi[4] = false;
                return;
            }
            else
            {
                Switchi[4] = false;
            }
            Array.Clear(MODBUS.ucTxData, 0, MODBUS.ucTxData.Length);
            MODBUS.ucTxData[0] = 0x05;
            MODBUS.ucTxData[1] = (byte)(value == true ? 1 : 0);
            byte[] buf = WriteSendPacket(MODBUS.Deceice, 0x01, MODBUS.ucTxData, 0X05);
     
            CommonRes.UART_Send(buf, buf.Length);
            return;
        }
        /// <summary>
        /// `uiSwitch6` drives channel 6, and `Switchi[5]` can suppress one event.
        /// </summary>
        private void uiSwitch6_ValueChanged(object sender, bool value)
        {
            if (Switchi[5])
            {
                Switchi[5] = false;
                return;
            }
            else
            {
                Switchi[5] = false;
            }
            Array.Clear(MODBUS.ucTxData, 0, MODBUS.ucTxData.Length);
            MODBUS.ucTxData[0] = 0x06;
            MODBUS.ucTxData[1] = (byte)(value == true ? 1 : 0);
            byte[] buf = WriteSendPacket(MODBUS.Deceice, 0x01, MODBUS.ucTxData, 0X05);
         
            CommonRes.UART_Send(buf, buf.Length);
            return;
        }
        /// <summary>
        /// `uiSwitch7` drives channel 7, and `Switchi[6]` can suppress one event.
        /// </summary>
        private void uiSwitch7_ValueChanged(object sender, bool value)
        {
            if (Switchi[6])
            {
                Switchi[6] = false;
                return;
            }
            else
            {
                Switchi[6] = false;
            }
            Array.Clear(MODBUS.ucTxData, 0, MODBUS.ucTxData.Length);
            MODBUS.ucTxData[0] = 0x07;
            MODBUS.ucTxData[1] = (byte)(value == true ? 1 : 0);
            byte[] buf = WriteSendPacket(MODBUS.Deceice, 0x01, MODBUS.ucTxData, 0X05);
      
            CommonRes.UART_Send(buf, buf.Length);
            return;
        }
        /// <summary>
        /// `uiSwitch8` drives channel 8, and `Switchi[7]` can suppress one event.
        /// </summary>
        private void uiSwitch8_ValueChanged(object sender, bool value)
        {
            if (Switchi[7])
            {
                Switchi[7] = false;
                return;
            }
            else
            {
                Switchi[7] = false;
            }
            Array.Clear(MODBUS.ucTxData, 0, MODBUS.ucTxData.Length);
            MODBUS.ucTxData[0] = 0x08;
            MODBUS.ucTxData[1] = (byte)(value == true ? 1 : 0);
            byte[] buf = WriteSendPacket(MODBUS.Deceice, 0x01, MODBUS.ucTxData, 0X05);
            CommonRes.UART_Send(buf, buf.Length);
            return;
        }
        /// <summary>
        /// `uiSwitch9` drives channel 9, the last switch handled here. `Switchi[8]` is the highest
        /// flag these handlers use, so entries 9–11 are cleared but never read.
        /// </summary>
        private void uiSwitch9_ValueChanged(object sender, bool value)
        {
            if (Switchi[8])
            {
                Switchi[8] = false;
                return;
            }
            else
            {
                Switchi[8] = false;
            }
            Array.Clear(MODBUS.ucTxData, 0, MODBUS.ucTxData.Length);
            MODBUS.ucTxData[0] = 0x09;
            MODBUS.ucTxData[1] = (byte)(value == true ? 1 : 0);
            byte[] buf = WriteSendPacket(MODBUS.Deceice, 0x01, MODBUS.ucTxData, 0X05);
            CommonRes.UART_Send(buf, buf.Length);
            return;
        }
        #endregion
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components = null;
        private TabPage tabPage9;
        private Label label11;
        private NumericUpDown numericUpDown1;
        private CheckBox checkTiming;
        private UISymbolButton uiSymbolButton1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer3;
        private TabPage tabPage4;
        private UIGroupBox uiGroupBox3;
        private UIComboBox uiComboBox1;
        private UIIntegerUpDown uiIntegerUpDown1;
        private Label label36;
        private Label label35;
        private UISymbolButton uiSymbolButton10;
        private UIMillisecondTimer uiMillisecondTimer1;
        private UIToolTip uiToolTip1;
        private UIToolTip uiToolTip2;
        private UIDataGridView uiDataGridView2;
        private UIGroupBox uiGroupBox7;
        private UISymbolButton uiSymbolButton27;
        private UIDoubleUpDown uiDoubleUpDown6;
        private UIDoubleUpDown uiDoubleUpDown3;
        private UIDoubleUpDown uiDoubleUpDown2;
        private UIIntegerUpDown uiIntegerUpDown3;
        private UIIntegerUpDown uiIntegerUpDown2;
        private UIIntegerUpDown uiIntegerUpDown5;
        private UIDoubleUpDown uiDoubleUpDown1;
        private UISymbolButton uiSymbolButton29;
        private Label label33;
        private Label label34;
        private Label label23;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label14;
        private Label label15;
        private Label label12;
        private Label label26;
        private Label label28;
        private Label label27;
        private UISymbolButton uiSymbolButton6;
        private UISymbolButton uiSymbolButton3;
        private UISymbolButton uiSymbolButton2;
        private UISymbolButton uiSymbolButton20;
        private UISymbolButton uiSymbolButton19;
        private UISymbolButton uiSymbolButton18;
        private UISymbolButton uiSymbolButton17;
        private UISymbolButton uiSymbolButton16;
        private UISymbolButton uiSymbolButton15;
        private UISymbolButton uiSymbolButton7;
        private UIGroupBox uiGroupBox2;
        private UICheckBoxGroup uiCheckBoxGroup2;
        private UICheckBoxGroup uiCheckBoxGroup1;
        private UIButton uiButton2;
        private UIButton uiButton1;
        private UISymbolButton uiSymbolButton4;
        private UIComboBox uiComboBox2;
        private Label label2;
        private UILineChart LineChart;
        private UIGroupBox uiGroupBox4;
        private UISymbolButton uiSymbolButton5;
        private UISymbolButton uiSymbolButton11;
        private UISymbolButton uiSymbolButton9;
        private UISwitch uiSwitch12;
        private UISwitch uiSwitch11;
        private UISwitch uiSwitch10;
        private UISwitch uiSwitch9;
        private UISwitch uiSwitch8;
        private UISwitch uiSwitch7;
        private UISwitch uiSwitch6;
        private UISwitch uiSwitch5;
        private UISwitch uiSwitch4;
        private UISwitch uiSwitch2;
        private UISwitch uiSwitch1;
        private UISwitch uiSwitch3;
        private UIScrollingText uiScrollingText1;
        private UIScrollingText uiScrollingText12;
        private UIScrollingText uiScrollingText11;
        private UIScrollingText uiScrollingText10;
        private UIScrollingText uiScrollingText9;
        private UIScrollingText uiScrollingText8;
        private UIScrollingText uiScrollingText7;
        private UIScrollingText uiScrollingText6;
        private UIScrollingText uiScrollingText5;
        private UIScrollingText uiScrollingText4;
        private UIScrollingText uiScrollingText3;
        private UIScrollingText uiScrollingText2;
        private UICheckBoxGroup uiCheckBoxGroup3;
        private UISymbolButton uiSymbolButton32;
        private UISymbolButton uiSymbolButton33;
        private UISymbolButton uiSymbolButton34;
        private UISymbolButton uiSymbolButton35;
        private UISymbolButton uiSymbolButton36;
        private UISymbolButton uiSymbolButton37;
        private UISymbolButton uiSymbolButton38;
        private UISymbolButton uiSymbolButton39;
        private UISymbolButton uiSymbolButton40;
        private UISymbolButton uiSymbolButton41;
        private UISymbolButton uiSymbolButton42;
        private UISymbolButton uiSymbolButton43;
        private UISymbolButton uiSymbolButton26;
        private UISymbolButton uiSymbolButton28;
        private UISymbolButton uiSymbolButton30;
        private UISymbolButton uiSymbolButton31;
        private UISymbolButton uiSymbolButton24;
        private UISymbolButton uiSymbolButton25;
        private UISymbolButton uiSymbolButton22;
        private UISymbolButton uiSymbolButton23;
        private UISymbolButton uiSymbolButton14;
        private UISymbolButton uiSymbolButton21;
        private UISymbolButton uiSymbolButton13;
        private UISymbolButton uiSymbolButton12;
        private UIGroupBox uiGroupBox5;
        private UISymbolButton uiSymbolButton45;
        private UISymbolButton uiSymbolButton44;
        private Label label4;
        private UIComboBox uiComboBox4;
        private UIComboBox uiComboBox3;
        private Label label3;
        private Label label1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column2;
        private UISymbolButton uiSymbolButton47;
        private UISymbolButton uiSymbolButton46;
        private UIIntegerUpDown uiIntegerUpDown4;
        private UIGroupBox uiGroupBox6;
        private Label label6;
        private Label label5;
        private UIIntegerUpDown uiIntegerUpDown7;
        private UISymbolButton uiSymbolButton48;
        private UIIntegerUpDown uiIntegerUpDown8;
        private UISymbolButton uiSymbolButton8;
        #endregion
    }
}
