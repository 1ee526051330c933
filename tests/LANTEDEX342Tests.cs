/*
 * Exercises the LANTEDEX342 page against a Model_LANTEDEX342 serial stub. The tests cover reading
 * both measuring ways into their grids, the sign and scale rules for raw registers, timed polling,
 * and the chart cache. They also cover the remarks file, device info, address and baud, energy
 * clearing, virtual outputs, inputs, relays and the Data Setup pages. Start builds a fresh model
 * and page for each test. Handlers are called by name through Harness, and private fields such as
 * CacheData, Ebuffindex and bDataUpdataFlag are read or set by reflection to reach cache edge
 * cases.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Stubs.Devices;
using Sunny.UI;
using Sunny.UI.Demo;
using Xunit;

namespace Tests
{
    public class LANTEDEX342Tests
    {
        /// <summary>
        /// The model is attached with Harness.Serial before the page is built, and it is handed
        /// back so tests can seed or inspect its registers.
        /// </summary>
        private static LANTEDEX342 Start(out Model_LANTEDEX342 m)
        {
            m = new Model_LANTEDEX342();
            Harness.Serial(m);
            return Harness.Page<LANTEDEX342>();
        }

        /// <summary>
        /// Convert.ToString turns a null cell into "", so empty cells compare as empty strings.
        /// </summary>
        private static string Cell(LANTEDEX342 p, string grid, int row, int col) => Convert.ToString(Harness.Get<UIDataGridView>(p, grid).Rows[row].Cells[col].Value);

        private static UICheckBoxGroup Group(LANTEDEX342 p, int n) => Harness.Get<UICheckBoxGroup>(p, "uiCheckBoxGroup" + n);

        private static int Points(LANTEDEX342 p, string channel) => Harness.Get<UILineChart>(p, "LineChart").Option.Series[channel].DataCount;

        [Fact]
        public void Way1GetDataFillsTheGrids()
        {
            var p = Start(out _);
            Harness.Call(p, "uiSymbolButton1_Click_1");
            Assert.Equal("230.12 V", Cell(p, "uiDataGridView4", 0, 1));
            Assert.Equal("50.00 Hz", Cell(p, "uiDataGridView4", 3, 1));
            Assert.Equal("1.20 V", Cell(p, "uiDataGridView4", 3, 3));
            Assert.Equal("1.500 A", Cell(p, "uiDataGridView2", 0, 1));
            Assert.Equal("0.956", Cell(p, "uiDataGridView2", 6, 1).Trim());
            Assert.Equal("1234.56 kWh", Cell(p, "uiDataGridView2", 7, 1));
            Assert.Equal("1244.56 kWh", Cell(p, "uiDataGridView2", 8, 1));
            Assert.Equal("0.030 A", Cell(p, "uiDataGridView2", 12, 1));
        }

        [Fact]
        public void Way2GetDataFillsTheGrids()
        {
            var p = Start(out _);
            Harness.Call(p, "uiSymbolButton19_Click");
            Assert.Equal("231.12 V", Cell(p, "uiDataGridView3", 0, 1));
            Assert.Equal("1.600 A", Cell(p, "uiDataGridView1", 0, 1));
            Assert.Equal("-0.150 A", Cell(p, "uiDataGridView1", 0, 7));
            Assert.Equal("2.50 %", Cell(p, "uiDataGridView1", 2, 7));
            Assert.Equal("1235.56 kWh", Cell(p, "uiDataGridView1", 7, 1));
            Assert.Equal("0.045 A", Cell(p, "uiDataGridView1", 12, 1));
        }

        [Fact]
        public void SignAndScaleRules()
        {
            var p = Start(out var m);
            // Each seeded word is 0x8000 plus a 15-bit magnitude: 0x85DC is 0x8000 | 1500 and
            // 0x8064 is 0x8000 | 100. The assertions show which fields read the top bit as a minus
            // sign, which ignore it, and which use all 16 bits, as 0x8001 gives 32769 and so
            // "32.769 A".
            m.Memory.Holding[82] = 0x85DC;   // sign bit + 1500 mA
            m.Memory.Holding[93] = 0x8064;   // -100 W
            m.Memory.Holding[101] = 0x8064;  // apparent power shows no sign
            m.Memory.Holding[105] = 0x83B6;  // power factor drops the sign bit
            m.Memory.Holding[217] = 0x8001;  // zero-sequence current is unsigned
            Harness.Call(p, "uiSymbolButton1_Click_1");
            Assert.Equal("-1.500 A", Cell(p, "uiDataGridView2", 0, 1));
            Assert.Equal("-100 W", Cell(p, "uiDataGridView2", 3, 1));
            Assert.Equal("100 Va", Cell(p, "uiDataGridView2", 5, 1));
            Assert.Equal("0.950 ", Cell(p, "uiDataGridView2", 6, 1));
            Assert.Equal("32.769 A", Cell(p, "uiDataGridView2", 12, 1));
            // The cache keeps the signed value, -1.5, not the raw word.
            Assert.Equal(-1.5f, Harness.Get<float[,]>(p, "CacheData")[0, 3]);
        }

        [Fact]
        public void TimedPollingOfEachWayPlotsTheTickedChannels()
        {
            var p = Start(out var m);
            // With all channels ticked and both intervals at 200 ms, checkTiming starts Way1
            // polling; the test waits until register 72 = 22000 shows as "220.00 V" and Channel 1
            // has two points, and the Way1 interval box stays disabled meanwhile.
            Harness.Call(p, "uiButton1_Click");   // select all channels
            var n1 = Harness.Get<NumericUpDown>(p, "numericUpDown1");
            var n2 = Harness.Get<NumericUpDown>(p, "numericUpDown2");
            n1.Value = n2.Value = 200;
            Harness.Get<CheckBox>(p, "checkTiming").Checked = true;
            m.Memory.Holding[72] = 22000;
            Assert.True(Harness.Until(() => Cell(p, "uiDataGridView4", 0, 1) == "220.00 V" && Points(p, "Channel 1") >= 2));
            Assert.Equal("220.00 V", Cell(p, "uiDataGridView4", 0, 1));
            Assert.True(Points(p, "Channel 1") >= 2);
            Assert.Equal(-0.15, Harness.Get<UILineChart>(p, "LineChart").Option.Series["Channel 7"].YData.Last(), 3);   // Way1 In
            Assert.False(n1.Enabled);

            // Ticking checkBox1 hands the timer to Way2: checkTiming unticks, the Way1 interval
            // box is enabled again and the Way2 one is disabled.
            Harness.Get<CheckBox>(p, "checkBox1").Checked = true;   // Way2 takes over the timer
            Assert.False(Harness.Get<CheckBox>(p, "checkTiming").Checked);
            Assert.True(n1.Enabled);
            Assert.False(n2.Enabled);
            m.Memory.Holding[0x3E] = 21000;
            // The count is taken after the switch, so the wait needs two new points beyond any
            // late Way1 point.
            int way1 = Points(p, "Channel 11");                   // a Way1 read may still be plotted after the switch
            Assert.True(Harness.Until(() => Cell(p, "uiDataGridView3", 0, 1) == "210.00 V" && Points(p, "Channel 11") >= way1 + 2));
            Harness.Get<CheckBox>(p, "checkBox1").Checked = false;
            Assert.True(n2.Enabled);
            Assert.Equal("210.00 V", Cell(p, "uiDataGridView3", 0, 1));
            Assert.Equal(-0.15, Harness.Get<UILineChart>(p, "LineChart").Option.Series["Channel 11"].YData.Last(), 3);   // Way2 leakage
        }

        [Fact]
        public void CurvesRefreshClearAndSelect()
        {
            var p = Start(out _);
            var channels = Group(p, 12);
            // uiButton2 unticks every channel and only Channel 4 is ticked again. Three
            // read-and-tick cycles plot three points there and none on Channel 1; after uiButton1
            // ticks all 11, refresh rebuilds every ticked series from the cache.
            Harness.Call(p, "uiButton2_Click");
            Assert.Empty(channels.SelectedIndexes);
            channels[3] = true;                      // Channel 4: current Ia
            for (int i = 0; i < 3; i++)
            {
                Harness.Call(p, "uiSymbolButton1_Click_1");
                Harness.Call(p, "timer1_Tick");
            }
            Assert.Equal(3, Points(p, "Channel 4"));
            Assert.Equal(0, Points(p, "Channel 1"));
            Harness.Call(p, "uiButton1_Click");
            Assert.Equal(11, channels.SelectedIndexes.Count);
            Harness.Call(p, "uiSymbolButton63_Click");   // refresh replays the cache for the ticked channels
            Assert.Equal(3, Points(p, "Channel 1"));
            Assert.Equal(1.5, Harness.Get<UILineChart>(p, "LineChart").Option.Series["Channel 4"].YData[2], 3);
            Harness.Call(p, "uiSymbolButton64_Click");   // clear
            Assert.Equal(0, Points(p, "Channel 4"));
            // Clearing empties the series and also resets the cache index to 0.
            Assert.Equal(0, Harness.Get<int>(p, "Ebuffindex"));
        }

        [Fact]
        public void CacheIsCompactedPast1500Rows()
        {
            var p = Start(out _);
            Harness.Call(p, "uiButton1_Click");
            float[,] cache = Harness.Get<float[,]>(p, "CacheData");
            // Rows 0 to 1500 carry their own number in column 0, so a moved row shows where it
            // came from.
            for (int r = 0; r <= 1500; r++) cache[r, 0] = r;
            typeof(LANTEDEX342).GetField("Ebuffindex", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(p, 1500);
            typeof(LANTEDEX342).GetField("bDataUpdataFlag", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(p, true);
            // One tick with the update flag set and 1500 as index compacts the cache: the first
            // 500 rows are dropped, so row 0 holds 500, row 1000 holds 1500, and 1501 - 500 = 1001
            // rows stay in the cache and on the chart.
            Harness.Call(p, "timer1_Tick");
            Assert.Equal(1001, Harness.Get<int>(p, "Ebuffindex"));
            Assert.Equal(500f, cache[0, 0]);
            Assert.Equal(1500f, cache[1000, 0]);
            Assert.Equal(1001, Points(p, "Channel 1"));
        }

        [Fact]
        public void RemarksOfBothWaysShowTheFileBesideTheProgram()
        {
            var p = Start(out _);
            // A fresh temporary folder becomes the current directory and gets a Remarks.txt.
            // AskAnswer is swapped for a recorder so the shown text can be checked without a
            // dialog, and the finally block restores both the directory and AskAnswer.
            string dir = Path.Combine(Path.GetTempPath(), "dc342-" + Guid.NewGuid().ToString("N")), old = Environment.CurrentDirectory;
            var oldAnswer = UIPage.AskAnswer;
            var shown = new List<string>();
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "Remarks.txt"), "line one\nline two\n");
            try
            {
                Environment.CurrentDirectory = dir;
                UIPage.AskAnswer = s => { shown.Add(s); return true; };
                Harness.Call(p, "uiSymbolButton9_Click");
                // Way2's button sits on tabPage7, so that tab is selected before the click.
                Harness.Get<UITabControl>(p, "uiTabControl4").SelectedTab = Harness.Get<TabPage>(p, "tabPage7");
                Harness.Get<UISymbolButton>(p, "uiSymbolButton18").PerformClick();   // Way2's Remarks
            }
            finally
            {
                Environment.CurrentDirectory = old;
                UIPage.AskAnswer = oldAnswer;
                Directory.Delete(dir, true);
            }
            // Both ways show the same file, with its LF line ends turned into CRLF.
            Assert.Equal(new[] { "line one\r\nline two\r\n", "line one\r\nline two\r\n" }, shown);
        }

        [Fact]
        public void DeviceInfoAndAddressBaud()
        {
            var p = Start(out var m);
            Harness.Call(p, "uiSymbolButton8_Click");
            var list = Harness.Get<ListView>(p, "DeceiveMessageList");
            Assert.Equal(new[] { "0342", "V0101", "V0200", "V0103", "1", "9600 bps" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray());

            Harness.Get<UIIntegerUpDown>(p, "uiIntegerUpDown1").Value = 5;
            // Register 4 starts at 0x0106; a baud rate that is not in the table leaves it
            // unchanged. With 19200 it becomes 0x0507: address 5 in the high byte, baud code 7 in
            // the low byte.
            Harness.Get<UIComboBox>(p, "uiComboBox1").Text = "1200";   // not in the table: nothing is sent
            Harness.Call(p, "uiSymbolButton10_Click");
            Assert.Equal(0x0106, m.Memory.Holding[4]);
            Harness.Get<UIComboBox>(p, "uiComboBox1").Text = "19200";
            Harness.Call(p, "uiSymbolButton10_Click");
            Assert.Equal(0x0507, m.Memory.Holding[4]);
            Assert.Equal(5, m.Memory.Address);
        }

        [Fact]
        public void ClearEnergyOfEachWay()
        {
            var p = Start(out var m);
            // uiSymbolButton21 zeroes only the Way1 energy at 109 and leaves 176 set;
            // uiSymbolButton26 then zeroes 176.
            Harness.Call(p, "uiSymbolButton21_Click");
            Assert.Equal(0u, m.Memory.GetU32(109));
            Assert.NotEqual(0u, m.Memory.GetU32(176));
            Harness.Call(p, "uiSymbolButton1_Click_1");
            Assert.Equal("0.00 kWh", Cell(p, "uiDataGridView2", 7, 1));
            Harness.Call(p, "uiSymbolButton26_Click");
            Assert.Equal(0u, m.Memory.GetU32(176));
        }

        [Fact]
        public void VirtualOutputsReadResetAndClear()
        {
            var p = Start(out var m);
            Harness.Call(p, "uiSymbolButton6_Click");
            // The seeded virtual outputs appear as ticks 0, 2, 8, 31 and 80; after the alarm
            // reset, a new read shows none.
            Assert.Equal(new[] { 0, 2, 8, 31, 80 }, Group(p, 5).SelectedIndexes);
            Harness.Call(p, "uiSymbolButton62_Click");   // alarm reset: 1 to 0x26
            Harness.Call(p, "uiSymbolButton6_Click");
            Assert.Empty(Group(p, 5).SelectedIndexes);
            m.Memory.Holding[0x23] = 0xFFFF;
            Harness.Call(p, "uiSymbolButton7_Click_1");  // clear state: zeros to 0x20..0x25
            Assert.Equal(0, m.Memory.Holding[0x23]);
        }

        [Fact]
        public void InputsAndLeds()
        {
            var p = Start(out _);
            Harness.Call(p, "uiSymbolButton13_Click");
            // uiSymbolButton13 reads inputs into group 4, and uiSymbolButton14 lights the matching
            // LEDs.
            Assert.Equal(new[] { 0, 3, 9 }, Group(p, 4).SelectedIndexes);
            Harness.Call(p, "uiSymbolButton14_Click");
            // Inputs 0x10, 0x12, 0x19 are on: bits 8, 10 and 1 of the big-endian word.
            Assert.True(Harness.Get<UILedBulb>(p, "uiLedBulb36").On);
            Assert.True(Harness.Get<UILedBulb>(p, "uiLedBulb34").On);
            Assert.True(Harness.Get<UILedBulb>(p, "uiLedBulb29").On);
            Assert.False(Harness.Get<UILedBulb>(p, "uiLedBulb30").On);
            Harness.Call(p, "uiSymbolButton4_Click_1");                   // the IO tab's Get State, with no log.txt beside the program
            Assert.Equal(new[] { 0, 3, 9 }, Group(p, 2).SelectedIndexes);
        }

        [Fact]
        public void RelaysWrittenWithFc15ReadBackWithFc01()
        {
            var p = Start(out var m);
            var relays = Group(p, 7);
            // Relays 0 and 2 are written; coil 4 is then set directly in the model, so the
            // read-back ticks 0, 2 and 4, proving the boxes are filled from the device.
            relays.UnSelectAll();
            relays[0] = relays[2] = true;
            Harness.Call(p, "uiSymbolButton15_Click");
            Assert.Equal(new[] { true, false, true, false, false }, m.Memory.Coils.Take(5).ToArray());
            m.Memory.Coils[4] = true;
            relays.UnSelectAll();
            Harness.Call(p, "uiSymbolButton16_Click");
            Assert.Equal(new[] { 0, 2, 4 }, relays.SelectedIndexes);
        }

        // Get/Set button pairs of the Data Setup pages 1-5, registers 0x100..0x198.
        private static readonly string[][] Setup =
        {
            new[] { "11", "12" }, new[] { "38", "39" }, new[] { "34", "35" }, new[] { "36", "37" }, new[] { "17", "20" },
            new[] { "144", "143" }, new[] { "55", "54" }, new[] { "27_Click_1", "29_Click_1" }, new[] { "152", "154" },
            new[] { "28", "25" }, new[] { "23", "22" }, new[] { "41", "40" }, new[] { "52", "53" }, new[] { "57", "56" },
            new[] { "3", "2" }, new[] { "31", "30" }, new[] { "32", "33" }, new[] { "151", "153" }, new[] { "42", "43" },
            new[] { "44", "45" }, new[] { "47", "46" }, new[] { "49", "48" }, new[] { "51", "50" }, new[] { "59", "58" }, new[] { "61", "60" },
        };

        /// <summary>
        /// A bare number gets "_Click" appended, as in "11" to "uiSymbolButton11_Click"; an entry
        /// that already has a suffix, such as "27_Click_1", is used as given.
        /// </summary>
        private static string Handler(string s) => "uiSymbolButton" + s + (s.Contains("_") ? "" : "_Click");

        [Fact]
        public void DataSetupPagesSetWhatGetShows()
        {
            var p = Start(out var m);
            // 0x99 registers from 0x100 are copied first. Every Get loads the controls, the range
            // is zeroed, and every Set writes back; equality shows each Set writes exactly what
            // its Get read.
            ushort[] seeded = m.Memory.Holding.Skip(0x100).Take(0x99).ToArray();
            foreach (var pair in Setup) Harness.Call(p, Handler(pair[0]));
            Array.Clear(m.Memory.Holding, 0x100, 0x99);
            foreach (var pair in Setup) Harness.Call(p, Handler(pair[1]));
            Assert.Equal(seeded, m.Memory.Holding.Skip(0x100).Take(0x99).ToArray());

            Harness.Get<UIDoubleUpDown>(p, "uiDoubleUpDown14").Value = 2.5;   // L1 warning, thousandths
            Harness.Get<UIDoubleUpDown>(p, "uiDoubleUpDown2").Value = 2.5;    // L3 warning, hundredths
            Group(p, 10).UnSelectAll();
            Group(p, 10)[3] = true;                                            // "*Current Dev" is bit 3
            Harness.Call(p, "uiSymbolButton25_Click");
            Harness.Call(p, "uiSymbolButton20_Click");
            // The same 2.5 becomes 2500 in register 311 (thousandths) and 250 in register 315
            // (hundredths); ticking only bit 3 writes 0x8 to register 274.
            Assert.Equal(new ushort[] { 2500, 250 }, new[] { m.Memory.Holding[311], m.Memory.Holding[315] });
            Assert.Equal(0x8, m.Memory.Holding[274]);
            // 0.29 × 100 is 28.999… in floating point, so the stored 29 shows the value is
            // rounded, not truncated.
            Harness.Get<UIDoubleUpDown>(p, "uiDoubleUpDown2").Value = 0.29;   // 0.29 * 100 is 28.999...
            Harness.Call(p, "uiSymbolButton25_Click");
            Assert.Equal(29, m.Memory.Holding[315]);
            // The box is zeroed first, so the 2.5 it shows after the Get comes from 2500 in
            // register 311.
            Harness.Get<UIDoubleUpDown>(p, "uiDoubleUpDown14").Value = 0;
            Harness.Call(p, "uiSymbolButton28_Click");
            Assert.Equal(2.5, Harness.Get<UIDoubleUpDown>(p, "uiDoubleUpDown14").Value);
        }
    }
}
