/*
 * Covers the LANTEDEX1059 page: live readings into a value grid, the static HISTORY store and the
 * line chart, timed reads, device info, threshold rows read and written one cell or all at once,
 * and the fault log filled by a reader thread. It also covers the clock, register clears, and the
 * record table over the terminal link. Serial() opens the page before attaching a serial model and
 * stores it in the static page field the helpers use; terminal tests open the page themselves. Two
 * model subclasses change the simulated device: Heard records the codes the terminal is sent, and
 * BadDate alters the clock reply. HISTORY and s4G are static, so tests clear history first and
 * reset ReceiveFunc afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Stubs.Devices;
using Sunny.UI;
using Sunny.UI.ClassA;
using Sunny.UI.Demo;
using Xunit;

namespace Tests
{
    public class LANTEDEX1059Tests
    {
        static LANTEDEX1059 page;

        static T Get<T>(string field) => Harness.Get<T>(page, field);
        static void Call(string method, params object[] args) => Harness.Call(page, method, args);
        static string Cell(string grid, int row, int col) => Convert.ToString(Get<UIDataGridView>(grid).Rows[row].Cells[col].Value);
        static string[] Column(string grid, int col) => Enumerable.Range(0, Get<UIDataGridView>(grid).Rows.Count).Select(r => Cell(grid, r, col)).ToArray();
        static int Points(string series) => Get<UILineChart>("LineChart").Option.Series[series].DataCount;

        static Model_LANTEDEX1059 Serial()
        {
            var m = new Model_LANTEDEX1059();
            page = Harness.Page<LANTEDEX1059>();
            Harness.Serial(m);
            return m;
        }

        // A click on the read ("读", column 3) or write ("写", column 4) button of a thresholds row.
        static void Click(int row, int col)
        {
            var grid = Get<UIDataGridView>("uiDataGridView1");
            // The current cell and the event arguments point at the same cell, so the handler sees
            // the same row and column whichever one it reads.
            grid.CurrentCell = grid.Rows[row].Cells[col];
            Call("uiDataGridView1_CellContentClick", null, new DataGridViewCellEventArgs(col, row));
        }

        [Fact]
        public void LiveRead_FillsGridCacheHistoryAndCharts()
        {
            Serial();
            // Clearing the history first makes the counts below start from zero.
            Call("uiSymbolButton6_Click_1");
            Call("uiSymbolButton1_Click_1");
            Call("uiSymbolButton1_Click_1");
            string[] values = Column("uiDataGridView2", 1);
            // The first eight rows are the leading values; row 29 shows 6.25, the value HISTORY
            // keeps for channel index 23.
            Assert.Equal(new[] { "220.30", "12.50", "2750", "3456.78", "0.985", "50.00", "0.50", "0.75" }, values.Take(8));
            Assert.Equal("6.25", values[29]);
            // uiTextBox1 counts the reads: two.
            Assert.Equal("2", Get<UITextBox>("uiTextBox1").Text);
            Assert.Equal(2, HISTORY.Count);
            Assert.Equal(6.25f, HISTORY.DATA[1, 23]);
            Assert.Equal(2, Points("24通道"));
            Call("uiSymbolButton5_Click");
            // Button 5 plots Line1 from the history, one point per read, both 3456.78.
            Assert.Equal(new[] { 3456.78, 3456.78 }, Get<UILineChart>("LineChart").Option.Series["Line1"].YData.Select(v => Math.Round(v, 2)));
        }

        // The terminal, keeping the codes it answers (the frames it was sent, and its own report on connecting).
        class Heard : Model_LANTEDEX1059
        {
            /// <summary>
            /// Grows as the terminal answers; the test searches a ToArray copy.
            /// </summary>
            public List<ushort> Codes = new List<ushort>();

            public override IEnumerable<KeyValuePair<ushort, byte[]>> AnswerTerminal(ushort code, byte[] data)
            {
                // The code is recorded before delegating, so the answer itself is unchanged.
                Codes.Add(code);
                return base.AnswerTerminal(code, data);
            }
        }

        [Fact]
        public void LiveRead_4G_SendsNothing()
        {
            page = Harness.Page<LANTEDEX1059>();
            var m = new Heard();
            Harness.Terminal(m);
            Call("uiSymbolButton1_Click_1");
            Call("uiSymbolButton7_Click");                       // the record table request, answered, follows on the same link
            Assert.True(Harness.Until(() => s4G.ReceiveFunc == 0x1008));
            // Over the terminal link the live read sends no 0x2000 frame, and the read count stays
            // 0.
            Assert.DoesNotContain((ushort)0x2000, m.Codes.ToArray());
            Assert.Equal("0", Get<UITextBox>("uiTextBox1").Text);
        }

        [Fact]
        public void TimedRead_RepeatsUntilUnticked()
        {
            Serial();
            // 100 ms interval; at least two reads must be counted before unticking.
            Get<NumericUpDown>("numericUpDown1").Value = 100;
            Get<CheckBox>("checkTiming").Checked = true;
            Assert.True(Harness.Until(() => int.Parse(Get<UITextBox>("uiTextBox1").Text) >= 2));
            Get<CheckBox>("checkTiming").Checked = false;
            Assert.True(int.Parse(Get<UITextBox>("uiTextBox1").Text) >= 2);
            Assert.Equal("220.30", Cell("uiDataGridView2", 0, 1));
        }

        [Fact]
        public void DeviceInfo_ShowsModelVersionsAddressBaud()
        {
            Serial();
            Call("uiSymbolButton8_Click");
            Assert.Equal(new[] { "1059", "V0100", "V0103", "V0100", "1", "9600bps" },
                Get<ListView>("DeceiveMessageList").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
        }

        [Fact]
        public void Thresholds_ReadAll_DecodesFloatsAndTimes()
        {
            Serial();
            Call("uiSymbolButton29_Click");
            // Rows alternate a value shown with two decimals and a time shown as an integer.
            Assert.Equal(new[] { "264.50", "5", "176.50", "5", "32.50", "3", "0.50", "10" }, Column("uiDataGridView1", 2));
        }

        [Fact]
        public void Thresholds_PerCellReadAndWrite()
        {
            var m = Serial();
            Click(0, 3);
            Click(2, 3);
            Click(7, 3);
            // Only the rows read one by one are filled; the others stay empty.
            Assert.Equal(new[] { "264.50", "", "176.50", "", "", "", "", "10" }, Column("uiDataGridView1", 2));
            var grid = Get<UIDataGridView>("uiDataGridView1");
            grid.Rows[0].Cells[2].Value = "270.25";
            Click(0, 4);
            grid.Rows[5].Cells[2].Value = "9";
            Click(5, 4);
            // Row r uses registers from 0x100 + 3 × (r / 2): a value row is a float in the first
            // two, a time row the third. Row 5 gives 0x100 + 6 + 2 = 0x108.
            Assert.Equal(270.25f, m.Memory.GetFloat(0x100));
            Assert.Equal(9, m.Memory.Holding[0x108]);
            Click(0, 3);
            Assert.Equal("270.25", Cell("uiDataGridView1", 0, 2));
        }

        [Fact]
        public void Thresholds_WriteAll_RoundTrips_AndNeedsEveryCell()
        {
            var m = Serial();
            var grid = Get<UIDataGridView>("uiDataGridView1");
            string[] values = { "250.5", "6", "180.25", "7", "40", "8", "1.5", "12" };
            for (int i = 0; i < 7; i++) grid.Rows[i].Cells[2].Value = values[i];
            Call("uiSymbolButton27_Click");                     // row 8 empty: nothing written
            Assert.Equal("Error: 请输入数据", UIMessageTip.LastTip);
            // The float at 0x100 keeps its default 264.5, so none of the seven filled rows was
            // written.
            Assert.Equal(264.5f, m.Memory.GetFloat(0x100));
            grid.Rows[7].Cells[2].Value = values[7];
            Call("uiSymbolButton27_Click");
            Assert.Equal(new[] { 250.5f, 180.25f, 40f, 1.5f }, new[] { 0x100, 0x103, 0x106, 0x109 }.Select(m.Memory.GetFloat));
            Assert.Equal(new ushort[] { 6, 7, 8, 12 }, new[] { 0x102, 0x105, 0x108, 0x10B }.Select(r => m.Memory.Holding[r]));
            Call("ShowUiDataGridView1");
            Call("uiSymbolButton29_Click");
            // Whole numbers come back in the format of their row: 40 as 40.00, 8 as 8.
            Assert.Equal(new[] { "250.50", "6", "180.25", "7", "40.00", "8", "1.50", "12" }, Column("uiDataGridView1", 2));
        }

        [Fact]
        public void FaultLog_ShowsRecordsUntilTheEnd_AndClears()
        {
            var m = Serial();
            Get<UITabControl>("uiTabControl1").SelectedIndex = 2;   // the grid on screen while the reader thread fills it
            Harness.Pump(100);
            int ui = System.Threading.Thread.CurrentThread.ManagedThreadId, written = 0, elsewhere = 0;
            // Counts cell writes and the ones made off the page's thread; the reader thread must
            // hand every write to the UI thread.
            Get<UIDataGridView>("uiDataGridView3").CellValueChanged += (s, e) => { written++; if (System.Threading.Thread.CurrentThread.ManagedThreadId != ui) elsewhere++; };
            Call("uiSymbolButton4_Click_1");
            // Waits up to 5000 ms for the reader thread to end, which it does after the last
            // record.
            Assert.True(Harness.Until(() => !Get<System.Threading.Thread>("FailureLoggingThread").IsAlive, 5000));
            // Rows follow record order (row 0 is record 1, row 4 record 5), with values to three
            // decimals and a unit.
            Assert.Equal(new[] { "1", "24/03/07 09:00.00", "1", "欠流", "0.250", "A" }, Enumerable.Range(0, 6).Select(c => Cell("uiDataGridView3", 0, c)));
            Assert.Equal(new[] { "5", "24/03/07 10:08.00", "2", "过流", "39.500", "A" }, Enumerable.Range(0, 6).Select(c => Cell("uiDataGridView3", 4, c)));
            Assert.Equal(new[] { "4", "24/03/07 09:51.00", "22", "欠流" }, Enumerable.Range(0, 4).Select(c => Cell("uiDataGridView3", 3, c)));
            Assert.Equal(new[] { "25", "欠压", "172.250", "V" }, Enumerable.Range(2, 4).Select(c => Cell("uiDataGridView3", 15, c)));
            Assert.Equal(new[] { "26", "过压", "284.500", "V" }, Enumerable.Range(2, 4).Select(c => Cell("uiDataGridView3", 19, c)));
            Assert.Equal("25", Cell("uiDataGridView3", 24, 0));     // second block
            Assert.Equal("", Cell("uiDataGridView3", 25, 0));
            Assert.True(written >= 25 * 6 && elsewhere == 0, "rows written on the page's thread");
            Call("uiSymbolButton2_Click_1");
            // Clearing the log empties the model's Faults.
            Assert.Empty(m.Faults);
        }

        [Fact]
        public void Clock_WriteReadAndNow()
        {
            Serial();
            var picker = Get<UIDatetimePicker>("uiDatetimePicker1");
            picker.Value = new DateTime(2033, 4, 5, 6, 7, 8);
            Call("uiSymbolButton11_Click_1");
            picker.Value = new DateTime(2020, 1, 1);
            Call("uiSymbolButton12_Click_1");
            Assert.InRange((picker.Value - new DateTime(2033, 4, 5, 6, 7, 8)).TotalSeconds, 0, 3);
            Call("uiSymbolButton13_Click_1");
            Assert.InRange((DateTime.Now - picker.Value).TotalSeconds, 0, 2);
        }

        // A device whose clock reports 31 February.
        class BadDate : Model_LANTEDEX1059
        {
            public override byte[] AnswerModbus(byte[] frame)
            {
                byte[] r = base.AnswerModbus(frame);
                // Only a reply to a function-3 read at register 288 is changed; a null reply or
                // any other request passes through untouched.
                if (r == null || frame[1] != 3 || (frame[2] << 8 | frame[3]) != 288) return r;
                r[6] = 31;
                r[7] = 2;
                // The frame is rebuilt from its first nine bytes with a new checksum, so the
                // altered reply still carries a valid one.
                return Crc.Append(r.Take(9).ToList());
            }
        }

        [Fact]
        public void Clock_ImpossibleDateReadsAsFirstOfJanuary()
        {
            page = Harness.Page<LANTEDEX1059>();
            Harness.Serial(new BadDate());
            Call("uiSymbolButton12_Click_1");
            DateTime shown = Get<UIDatetimePicker>("uiDatetimePicker1").Value;
            // The page falls back to 1 January for a date that cannot exist.
            Assert.Equal(new[] { 1, 1 }, new[] { shown.Month, shown.Day });
        }

        [Fact]
        public void ClearRegisters_11And12To13()
        {
            var m = Serial();
            Call("uiSymbolButton9_Click");
            Assert.Equal(0u, m.Memory.GetU32(12));
            // Button 9 has cleared the pair at 12 and 13; it is set to 5 again so button 21's
            // clear is seen on its own.
            m.Memory.SetU32(12, 5);
            Call("uiSymbolButton21_Click");
            Assert.Equal(0u, m.Memory.GetU32(12));
            Call("uiSymbolButton2_Click_1");
            // The button that empties the fault log also zeroes register 11.
            Assert.Equal(0, m.Memory.Holding[11]);
        }

        [Fact]
        public void HistoryChart_ShowsTheTickedChannels_AndClears()
        {
            Serial();
            Call("uiSymbolButton6_Click_1");
            for (int i = 0; i < 3; i++) Call("uiSymbolButton1_Click_1");
            var group = Get<UICheckBoxGroup>("uiCheckBoxGroup2");
            // uiButton2 unticks every channel; uiButton1 later ticks all 24.
            Call("uiButton2_Click");
            Assert.Empty(group.SelectedIndexes);
            group[0] = true;
            group[23] = true;
            Call("uiSymbolButton3_Click_1");
            // Only ticked channels get points: three reads give 3 each for channels 1 and 24, and
            // none for channel 2.
            Assert.Equal(new[] { 3, 0, 3 }, new[] { "1通道", "2通道", "24通道" }.Select(Points));
            Assert.Equal(6.25, Get<UILineChart>("LineChart").Option.Series["24通道"].YData[2], 2);
            Call("uiButton1_Click");
            Assert.Equal(24, group.SelectedIndexes.Count);
            Call("uiSymbolButton6_Click_1");
            Assert.Equal(0, HISTORY.Count);
            Assert.Equal(0, Points("1通道"));
        }

        [Fact]
        public void RecordTable_4G_TheTerminalAnswers()
        {
            page = Harness.Page<LANTEDEX1059>();
            Harness.Terminal(new Model_LANTEDEX1059());
            Call("uiSymbolButton7_Click");
            Assert.True(Harness.Until(() => s4G.ReceiveFunc == 0x1008));
            Assert.Equal(new byte[] { 1, 1, 0x10, 0x59, 0x00, 0x48, 0x00, 0x07, 0x56, 0x0E }, s4G.ucReceiveData.Take(10));
            // ReceiveFunc is static, so it is reset here to keep a later wait for 0x1008 from
            // passing on this test's reply.
            s4G.ReceiveFunc = 0;
        }
    }
}
