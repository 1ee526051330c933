/*
 * Defines a generic base holding the test cases that both LANTEDEX339_3 and LANTEDEX339_3T must
 * pass, plus a concrete class binding it to LANTEDEX339_3 with two further cases; xUnit runs the
 * inherited facts once per derived class. Each test first calls OnSerial or OnTerminal, which
 * creates a new model, attaches it through Harness over the serial stub or a TerminalDevice, and
 * builds the page into P. The helpers then read P's controls by field name and call its handlers
 * by name. Serial tests assert right after a click, while terminal tests wait with Until for the
 * page to change.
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
    /// <summary>The jobs LANTEDEX339_3 and LANTEDEX339_3T share, run through each page's handlers.</summary>
    public abstract class LANTEDEX339_3Jobs<TPage, TModel> where TPage : UIPage, new() where TModel : Model_LANTEDEX339_3, new()
    {
        /// <summary>
        /// M, P and T are set by OnSerial or OnTerminal, and T only by OnTerminal, so it stays
        /// unset in serial tests; the test class is rebuilt for each fact, so no state carries
        /// over.
        /// </summary>
        protected TModel M;
        protected TerminalDevice T;
        protected TPage P;

        /// <summary>
        /// The model is attached through Harness before Harness.Page builds the page, and the page
        /// is kept in P for every helper below.
        /// </summary>
        protected TPage OnSerial() { M = new TModel(); Harness.Serial(M); return P = Harness.Page<TPage>(); }
        protected TPage OnTerminal() { M = new TModel(); T = Harness.Terminal(M); return P = Harness.Page<TPage>(); }
        protected void Click(string handler) => Harness.Call(P, handler);
        protected T Ctl<T>(string name) => Harness.Get<T>(P, name);
        /// <summary>
        /// Reads uiDataGridView2 as text; Convert.ToString maps a null cell value to "", which the
        /// empty-cell assertions rely on.
        /// </summary>
        protected string Grid(int row, int cell) => Convert.ToString(Ctl<UIDataGridView>("uiDataGridView2").Rows[row].Cells[cell].Value);
        /// <summary>
        /// Takes the second column of a ListView row and strips trailing NUL characters, so
        /// fixed-width device strings compare as plain text.
        /// </summary>
        protected string Item(string list, int row) => Ctl<ListView>(list).Items[row].SubItems[1].Text.TrimEnd('\0');
        protected string Box(string name) => Ctl<UITextBox>(name).Text;
        /// <summary>
        /// Counts the points in the chart's Line1 series; tests wait on this count because the
        /// chart updates after the grid.
        /// </summary>
        protected int Points => Ctl<UILineChart>("LineChart").Option.Series["Line1"].DataCount;

        /// <summary>
        /// Fails the test if done is not true within ms milliseconds, 5000 by default.
        /// </summary>
        protected static void Until(Func<bool> done, int ms = 5000) => Assert.True(Harness.Until(done, ms));

        [Fact]
        public void ReadMeterFloatsIntoGridAndChart()
        {
            OnSerial();
            Click("uiSymbolButton1_Click_1");
            // Row 0, columns 2 to 5; the fourth column is expected to hold a single space rather
            // than a number.
            Assert.Equal(new[] { "220.12", "221.05", "219.87", " " }, Enumerable.Range(2, 4).Select(c => Grid(0, c)));
            Assert.Equal("0.983", Grid(5, 5));
            Assert.Equal("3616.51", Grid(6, 5));
            Assert.Equal("50.00", Grid(9, 2));
            Until(() => Points == 1);
        }

        [Fact]
        public void ReadMeterIntegersAt0x48()
        {
            OnSerial();
            // Holding register 0x48 is seeded with 23000 and radioButton3 switches to the integer
            // read, so the grid shows 23000 / 100 = "230.00".
            M.Memory.Holding[0x48] = 23000;
            Ctl<RadioButton>("radioButton3").Checked = true;
            Click("uiSymbolButton1_Click_1");
            Assert.Equal("230.00", Grid(0, 2));
            Assert.Equal("0.985", Grid(5, 2));
            Assert.Equal("1234.56", Grid(6, 2));
        }

        [Fact]
        public void ReadMeterOver4GFillsGridAndChart()
        {
            OnTerminal();
            // The meter value is changed and published by the model itself, so the page must take
            // the new 230.5 from the terminal and show it as "230.50".
            M.Meter[0] = 230.5f;
            M.Publish();
            Click("uiSymbolButton1_Click_1");
            Until(() => Grid(0, 2) == "230.50");
            Assert.Equal("3616.51", Grid(6, 5));
            Until(() => Points == 1);
        }

        [Fact]
        public void TimedPollingRepeatsTheRead()
        {
            OnSerial();
            // With a 150 ms interval and checkTiming ticked, the read repeats until the uiTextBox1
            // counter reaches at least 3; unticking must enable the interval box again.
            Ctl<NumericUpDown>("numericUpDown1").Value = 150;
            Ctl<CheckBox>("checkTiming").Checked = true;
            Until(() => int.Parse(Box("uiTextBox1")) >= 3);
            Ctl<CheckBox>("checkTiming").Checked = false;
            Assert.True(Ctl<NumericUpDown>("numericUpDown1").Enabled);
        }

        [Fact]
        public void CurrentChartThenClear()
        {
            OnSerial();
            // uiSymbolButton3 switches the chart to current before the read, so the first Y value
            // is 5.23; uiSymbolButton6 then empties the series and resets the counter box to "0".
            Click("uiSymbolButton3_Click_1");
            Click("uiSymbolButton1_Click_1");
            Until(() => Points == 1);
            Assert.Equal(5.23, Ctl<UILineChart>("LineChart").Option.Series["Line1"].YData[0], 2);
            Click("uiSymbolButton6_Click_1");
            Assert.Equal(0, Points);
            Assert.Equal("0", Box("uiTextBox1"));
        }

        [Fact]
        public void DeviceInfo()
        {
            OnSerial();
            // Register 6 is seeded with 0x0107; the list then shows its high byte 1 as the address
            // and its low byte 7 as 19200bps.
            M.Memory.Holding[6] = 0x0107;
            Click("uiSymbolButton8_Click");
            Assert.Equal(M.Model.ToString("X4"), Item("DeceiveMessageList", 0));
            Assert.Equal("V0102", Item("DeceiveMessageList", 2));
            Assert.Equal("220 V", Item("DeceiveMessageList", 4));
            Assert.Equal("1", Item("DeceiveMessageList", 6));
            Assert.Equal("19200bps", Item("DeceiveMessageList", 7));
        }

        [Fact]
        public void ModuleInfo4G()
        {
            OnSerial();
            Click("uiSymbolButton9_Click");
            Assert.Equal("89860012345678901234", Item("listView_4G", 0));
            Assert.Equal(M.Id, Item("listView_4G", 1));
            Assert.Equal("25", Item("listView_4G", 3));
        }

        [Fact]
        public void AddressAndBaudWrite()
        {
            OnSerial();
            Ctl<UIIntegerUpDown>("uiIntegerUpDown1").Value = 5;
            Ctl<UIComboBox>("uiComboBox1").SelectedItem = "19200";
            // Writing address 5 and 19200 changes the model's address and puts 7, the same baud
            // code DeviceInfo shows as 19200bps, in the low byte of register 6.
            Click("uiSymbolButton10_Click");
            Assert.Equal(5, M.Memory.Address);
            Assert.Equal(7, M.Memory.Holding[6] & 0xFF);
        }

        [Fact]
        public void ServerTextsReadAndWriteOnSerial()
        {
            OnSerial();
            Click("uiSymbolButton25_Click");
            Assert.Equal("127.0.0.1,9000", Box("uiTextBox6"));
            Assert.Equal("192.168.1.10,502", Box("uiTextBox5"));
            Assert.Equal("", Box("uiTextBox4"));
            // Boxes and buttons are paired by index, so field f is set from boxes[f], written with
            // buttons[f] and read back as model text f + 1.
            string[] boxes = { "uiTextBox6", "uiTextBox5", "uiTextBox2", "uiTextBox3", "uiTextBox4" };
            string[] buttons = { "uiSymbolButton24_Click", "uiSymbolButton14_Click_1", "uiSymbolButton13_Click_1", "uiSymbolButton5_Click_1", "uiSymbolButton4_Click_1" };
            for (int f = 0; f < 5; f++)
            {
                Ctl<UITextBox>(boxes[f]).Text = "10.0.0." + (f + 1) + ",188" + f;
                Click(buttons[f]);
                Assert.Equal("10.0.0." + (f + 1) + ",188" + f, M.Text(f + 1));
            }
        }

        [Fact]
        public void ServerTextOfOddLengthKeepsNoStrayByte()
        {
            OnSerial();
            // Longer content is seeded into the model's text area first. After "xyz", which fills
            // one and a half registers, is written, Text(1) must hold exactly those three
            // characters, with nothing left over from before.
            M.Memory.SetText(Model_LANTEDEX339_3.Texts + 100, 25, "abcdefgh");
            Click("uiSymbolButton25_Click");
            Ctl<UITextBox>("uiTextBox6").Text = "xyz";
            Click("uiSymbolButton24_Click");
            Assert.Equal("xyz", M.Text(1));
        }

        [Fact]
        public void ServerTextsOver4GEachField()
        {
            OnTerminal();
            Click("uiSymbolButton25_Click");
            Until(() => Box("uiTextBox5") == "192.168.1.10,502");
            Assert.Equal("127.0.0.1,9000", Box("uiTextBox6"));
            Ctl<UITextBox>("uiTextBox3").Text = "mqtt.example,1883";
            Click("uiSymbolButton5_Click_1");
            Until(() => M.Text(4) == "mqtt.example,1883");
            // An empty box must clear field 2 while field 1 keeps its value.
            Ctl<UITextBox>("uiTextBox5").Text = "";
            Click("uiSymbolButton14_Click_1");
            Until(() => M.Text(2) == "");
            Assert.Equal("127.0.0.1,9000", M.Text(1));
        }

        [Fact]
        public void ClockWriteReadAndNowOnSerial()
        {
            OnSerial();
            var picker = Ctl<UIDatetimePicker>("uiDatetimePicker1");
            var set = new DateTime(2024, 5, 6, 7, 8, 9);
            picker.Value = set;
            Click("uiSymbolButton12_Click_1");
            // The written time must reach the model within 2 s; uiSymbolButton11 sets the picker
            // to the PC's clock, and uiSymbolButton26 then reads back the device clock, which
            // still tracks the written time.
            Assert.InRange((M.Now - set).TotalSeconds, 0, 2);
            Click("uiSymbolButton11_Click_1");
            Assert.InRange((DateTime.Now - picker.Value).TotalSeconds, 0, 2);
            Click("uiSymbolButton26_Click");
            Assert.InRange((picker.Value - set).TotalSeconds, 0, 2);
        }

        [Fact]
        public void ClockOver4G()
        {
            OnTerminal();
            var picker = Ctl<UIDatetimePicker>("uiDatetimePicker1");
            // The time written is one minute before a year ends, so the device clock read back may
            // already be in the next year; the picker is first set to 2020 so the final check
            // proves the value was read back.
            var set = new DateTime(2023, 12, 31, 23, 59, 0);
            picker.Value = set;
            Click("uiSymbolButton12_Click_1");
            Until(() => Math.Abs((M.Now - set).TotalSeconds) < 2);
            picker.Value = new DateTime(2020, 1, 1);
            Click("uiSymbolButton26_Click");
            Until(() => picker.Value.Year == 2023 || picker.Value.Year == 2024);
        }

        [Fact]
        public void TimeoutWriteAndRead()
        {
            OnSerial();
            var box = Ctl<UIIntegerUpDown>("uiIntegerUpDown4");
            // The box is zeroed before the read, so the 600 it shows afterwards must come from the
            // device register.
            box.Value = 600;
            Click("uiSymbolButton30_Click");
            Assert.Equal(600, M.Memory.Holding[Model_LANTEDEX339_3.Timeout]);
            box.Value = 0;
            Click("uiSymbolButton31_Click");
            Assert.Equal(600, box.Value);
        }

        [Fact]
        public void TimeoutOver4G()
        {
            OnTerminal();
            var box = Ctl<UIIntegerUpDown>("uiIntegerUpDown4");
            Click("uiSymbolButton31_Click");
            // The model's timeout starts at 300, so the first read must show 300 before 1200 is
            // written.
            Until(() => box.Value == 300);
            box.Value = 1200;
            Click("uiSymbolButton30_Click");
            Until(() => M.Memory.Holding[Model_LANTEDEX339_3.Timeout] == 1200);
        }

        [Fact]
        public void ClearEnergy()
        {
            OnSerial();
            // Clearing zeroes the 32-bit value at 0x48 + 23, and a following read shows "0.00" in
            // row 6.
            Click("uiSymbolButton21_Click");
            Assert.Equal(0u, M.Memory.GetU32(0x48 + 23));
            Click("uiSymbolButton1_Click_1");
            Assert.Equal("0.00", Grid(6, 2));
        }

        [Fact]
        public void BreakerOpenReadClose()
        {
            OnSerial();
            // uiSymbolButton28 writes 0 to Breaker and uiSymbolButton23 writes 1. uiSymbolButton22
            // reads the state and sets button styles: with state 0, button 28 turns Red after
            // being set Blue. With the value 7, button 23 is Blue and the given info tip is shown.
            Click("uiSymbolButton28_Click");
            Assert.Equal(0, M.Memory.Holding[Model_LANTEDEX339_3.Breaker]);
            Ctl<UISymbolButton>("uiSymbolButton28").SetStyle(UIStyle.Blue);
            Click("uiSymbolButton22_Click");
            Assert.Equal(UIStyle.Red, Ctl<UISymbolButton>("uiSymbolButton28").Style);
            Click("uiSymbolButton23_Click");
            Assert.Equal(1, M.Memory.Holding[Model_LANTEDEX339_3.Breaker]);
            M.Memory.Holding[Model_LANTEDEX339_3.Breaker] = 7;
            Click("uiSymbolButton22_Click");
            Assert.Equal(UIStyle.Blue, Ctl<UISymbolButton>("uiSymbolButton23").Style);
            Assert.Equal("Info: 未知情况", UIMessageTip.LastTip);
        }

        [Fact]
        public void BreakerOver4G()
        {
            OnTerminal();
            Click("uiSymbolButton28_Click");
            Until(() => M.Memory.Holding[Model_LANTEDEX339_3.Breaker] == 0);
            Click("uiSymbolButton23_Click");
            Until(() => M.Memory.Holding[Model_LANTEDEX339_3.Breaker] == 1);
        }

        [Fact]
        public void ListsOver4G()
        {
            OnTerminal();
            Click("uiSymbolButton7_Click");
            var records = Ctl<UIDataGridView>("uiDataGridView1").Rows;
            // uiSymbolButton7 loads the device's records into uiDataGridView1, and
            // uiSymbolButton17 loads its list into uiDataGridView2 with a blank third row.
            Until(() => records.Count == 2);
            Assert.Equal("1039", records[0].Cells[4].Value);
            Assert.Contains("电压：220.12 V", (string)records[0].Cells[7].Value);
            Assert.Contains("合闸", (string)records[1].Cells[7].Value);
            Click("uiSymbolButton17_Click");
            Until(() => Grid(0, 1) == "1039");
            Assert.Equal("0048", Grid(0, 2));
            Assert.Equal("", Grid(2, 0));
            // "0009" in row 1 is sent with uiSymbolButton16, and the model must rebuild its second
            // entry with 9. The shorter "9" and a null cell are refused with a warning tip.
            Ctl<UIDataGridView>("uiDataGridView2").Rows[1].Cells[0].Value = "0009";
            Click("uiSymbolButton16_Click");
            Until(() => { var list = M.List.ToArray(); return list.Length == 2 && list[1][1] == 9; });   // the device rebuilds its list on its own thread
            Ctl<UIDataGridView>("uiDataGridView2").Rows[1].Cells[0].Value = "9";
            Click("uiSymbolButton16_Click");
            Assert.Equal("Warning: 请检查数据", UIMessageTip.LastTip);
            Ctl<UIDataGridView>("uiDataGridView2").Rows[1].Cells[0].Value = null;   // a cell left empty
            Click("uiSymbolButton16_Click");
            Assert.Equal("Warning: 请检查数据", UIMessageTip.LastTip);
            // With only the blank row left, the page warns and sends nothing; Pump gives any stray
            // write time to land before the list size is checked.
            Ctl<UIDataGridView>("uiDataGridView2").Rows.Clear();
            Ctl<UIDataGridView>("uiDataGridView2").Rows.Add();                      // only the blank entry row: nothing is sent
            Click("uiSymbolButton16_Click");
            Harness.Pump(300);
            Assert.Equal("Warning: 请输入数据", UIMessageTip.LastTip);
            Assert.Equal(2, M.List.Count);
        }
    }

    /// <summary>
    /// Runs every shared job against LANTEDEX339_3 and adds its own cases for register 7 and the
    /// record table.
    /// </summary>
    public class LANTEDEX339_3Tests : LANTEDEX339_3Jobs<LANTEDEX339_3, Model_LANTEDEX339_3>
    {
        [Fact]
        public void Register7ReadWriteAndZeroRejected()
        {
            OnSerial();
            var box = Ctl<UIIntegerUpDown>("uiIntegerUpDown6");
            // Register 7 reads as 100 at first; 250 is written, then a zero write is refused with
            // an error tip and the register keeps 250.
            Click("uiSymbolButton32_Click");
            Assert.Equal(100, box.Value);
            box.Value = 250;
            Click("uiSymbolButton33_Click");
            Assert.Equal(250, M.Memory.Holding[7]);
            box.Value = 0;
            Click("uiSymbolButton33_Click");
            Assert.Equal("Error: 数据错误", UIMessageTip.LastTip);
            Assert.Equal(250, M.Memory.Holding[7]);
        }

        [Fact]
        public void RecordTableDecodesEachRecordsOwnDirection()
        {
            OnTerminal();
            // Builds a 28-byte record; the two records sent to 0x1008 differ only in byte 24, so
            // each table row must take its direction from its own record.
            byte[] Record(byte reverse)   // type 0x0149: 220.00 V, direction byte at data offset 24, 50.00 Hz
            {
                byte[] r = new byte[28];
                r[0] = r[1] = 1; r[2] = 0x01; r[3] = 0x49; r[7] = 10;
                r[8] = 0x55; r[9] = 0xF0; r[24] = reverse; r[26] = 0x13; r[27] = 0x88;
                return r;
            }
            T.Send(0x1008, Record(0).Concat(Record(1)).ToArray());
            var datas = Harness.Get<List<Data>>(P, "datas");
            Until(() => datas.Count == 2);
            Assert.Contains("正向", datas[0].Column8);
            Assert.Contains("反向", datas[1].Column8);
        }
    }
}
