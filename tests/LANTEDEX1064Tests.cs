/*
 * Drives the LANTEDEX1064 page against a Model_LANTEDEX1064 device. Each test links the model over
 * the serial line with Harness.Serial or over the terminal with Harness.Terminal, then builds a
 * fresh page with Harness.Page. It calls the page's handlers by name through reflection and checks
 * either the page's controls or the model's registers, relays and list. The link is made before
 * the page wherever one is used; the chart test needs none.
 */
using System.Linq;
using System.Windows.Forms;
using Stubs.Devices;
using Sunny.UI;
using Sunny.UI.ClassA;
using Sunny.UI.Demo;
using Xunit;

namespace Tests
{
    public class LANTEDEX1064Tests
    {
        /// <summary>
        /// Column 2 of a row in the meter grid; the cast gives null for an empty cell and throws if
        /// the cell holds anything but a string.
        /// </summary>
        static string Cell(LANTEDEX1064 p, int row) => (string)Harness.Get<UIDataGridView>(p, "uiDataGridView2").Rows[row].Cells[2].Value;

        [Fact]
        public void MeterReadAndTimedPolling()
        {
            var m = new Model_LANTEDEX1064();
            Harness.Serial(m);
            var p = Harness.Page<LANTEDEX1064>();
            // The assertion follows the click directly, so the serial read and the grid update
            // finish inside the handler; each row keeps its own number of decimals.
            Harness.Call(p, "uiSymbolButton1_Click_1");
            Assert.Equal(new[] { "220.50", "5.12", "1129", "1234.56", "0.985", "50.00" }, new[] { Cell(p, 0), Cell(p, 1), Cell(p, 2), Cell(p, 3), Cell(p, 4), Cell(p, 5) });
            Harness.Get<NumericUpDown>(p, "numericUpDown1").Value = 200;
            var timing = Harness.Get<CheckBox>(p, "checkTiming");
            timing.Checked = true;
            // Row 0 follows register 0x48: 23000 shows as 230.00, the register divided by 100.
            // Only a timed poll can pick up the change, so Until waits up to 3 s.
            m.Memory.Holding[0x48] = 23000;
            Assert.True(Harness.Until(() => Cell(p, 0) == "230.00"));
            // Unchecking stops polling but leaves the last value in the grid.
            timing.Checked = false;
            Assert.Equal("230.00", Cell(p, 0));
        }

        [Fact]
        public void DeviceInfoReadsFiveRegisters()
        {
            Harness.Serial(new Model_LANTEDEX1064());
            var p = Harness.Page<LANTEDEX1064>();
            // Six items come back; the last gives the rate as 9600bps, the rate Harness.Serial
            // opens the port at.
            Harness.Call(p, "uiSymbolButton8_Click");
            var items = Harness.Get<ListView>(p, "DeceiveMessageList").Items;
            Assert.Equal(new[] { "1064", "V0100", "V0102", "V0100", "1", "9600bps" },
                new[] { items[0].SubItems[1].Text, items[1].SubItems[1].Text, items[2].SubItems[1].Text, items[3].SubItems[1].Text, items[4].SubItems[1].Text, items[5].SubItems[1].Text });
        }

        [Fact]
        public void CommSettingsBothGroupsRoundTrip()
        {
            var m = new Model_LANTEDEX1064();
            Harness.Serial(m);
            var p = Harness.Page<LANTEDEX1064>();
            Harness.Get<UIComboBox>(p, "uiComboBox1").Text = "19200";
            Harness.Get<UIComboBox>(p, "uiComboBox2").Text = "偶校验,8,E,1";
            // Writes the first group's rate and parity; the model then holds 0x0147 in holding
            // register 4.
            Harness.Call(p, "uiSymbolButton10_Click");
            Assert.Equal(0x0147, m.Memory.Holding[4]);
            // Reading fills the second group's boxes, uiComboBox4 and uiComboBox3, with what was
            // just written.
            Harness.Call(p, "uiSymbolButton44_Click");
            Assert.Equal("19200", Harness.Get<UIComboBox>(p, "uiComboBox4").Text);
            Assert.Equal("偶校验,8,E,1", Harness.Get<UIComboBox>(p, "uiComboBox3").Text);

            // The second group sends the address of its own box and knows baud codes 2-7; the first group only 5-7.
            Harness.Get<UIComboBox>(p, "uiComboBox4").Text = "2400";
            Harness.Get<UIComboBox>(p, "uiComboBox3").Text = "奇校验,8,O,1";
            Harness.Call(p, "uiSymbolButton45_Click");
            Assert.Equal(0x0184, m.Memory.Holding[4]);
            // Reading through the first group now meets a rate code it does not know: it shows the
            // error tip and leaves uiComboBox1 at 19200 instead of clearing it.
            Harness.Call(p, "uiSymbolButton4_Click_1");
            Assert.Equal("Error: 数据有误", UIMessageTip.LastTip);
            Assert.Equal("19200", Harness.Get<UIComboBox>(p, "uiComboBox1").Text);
            Harness.Get<UIComboBox>(p, "uiComboBox4").Text = "";
            Harness.Call(p, "uiSymbolButton45_Click");
            Assert.Equal("Error: 请检查波特率", UIMessageTip.LastTip);
        }

        [Fact]
        public void RelaySwitchesReadAllAndAllOnOff()
        {
            var m = new Model_LANTEDEX1064();
            Harness.Serial(m);
            var p = Harness.Page<LANTEDEX1064>();
            // Setting Active sends the change at once, with no button; the asserts pin uiSwitch1
            // to relay 2 and uiSwitch12 to relay 12.
            Harness.Get<UISwitch>(p, "uiSwitch1").Active = true;
            Harness.Get<UISwitch>(p, "uiSwitch12").Active = true;
            Assert.True(m.Relay(2) && m.Relay(12));

            // Read all mirrors the device without writing back; the next change by the user is sent.
            m.Memory.Holding[0x104] = 1;
            // Cleared so that the Null check below proves the read raised no tip.
            UIMessageTip.LastTip = null;
            Harness.Call(p, "uiSymbolButton5_Click");
            var sw5 = Harness.Get<UISwitch>(p, "uiSwitch5");
            Assert.True(sw5.Active && Harness.Get<UISwitch>(p, "uiSwitch3").Active);
            Assert.Null(UIMessageTip.LastTip);
            // A change made after the read still goes out: relay 5 turns off.
            sw5.Active = false;
            Assert.False(m.Relay(5));

            // All on reaches relays 1, 7 and 11; all off then clears 1, 2 and 12, which were set
            // earlier.
            Harness.Call(p, "uiSymbolButton9_Click");
            Assert.True(m.Relay(1) && m.Relay(7) && m.Relay(11));
            Harness.Call(p, "uiSymbolButton11_Click");
            Assert.False(m.Relay(1) || m.Relay(2) || m.Relay(12));
        }

        [Fact]
        public void TimingReadWrite()
        {
            var m = new Model_LANTEDEX1064();
            Harness.Serial(m);
            var p = Harness.Page<LANTEDEX1064>();
            Harness.Call(p, "uiSymbolButton49_Click");
            var t1 = Harness.Get<UIIntegerUpDown>(p, "uiIntegerUpDown7");
            // Reading fills uiIntegerUpDown7 and 8 with 5 and 10; the write below sends
            // uiIntegerUpDown7 to register 0x10D.
            Assert.Equal(new[] { 5, 10 }, new[] { t1.Value, Harness.Get<UIIntegerUpDown>(p, "uiIntegerUpDown8").Value });
            t1.Value = 30;
            Harness.Call(p, "uiSymbolButton48_Click");
            Assert.Equal(30, m.Memory.Holding[0x10D]);
        }

        [Fact]
        public void IoMappingReadWriteSelectAll()
        {
            var m = new Model_LANTEDEX1064();
            Harness.Serial(m);
            var p = Harness.Page<LANTEDEX1064>();
            var outputs = Harness.Get<UICheckBoxGroup>(p, "uiCheckBoxGroup3");
            Harness.Call(p, "uiSymbolButton21_Click_1");   // input 2
            Assert.Equal(new[] { 1 }, outputs.SelectedIndexes);
            // Select all, then write: register 0x131 gets 0x0FFF, its low twelve bits set.
            // Clearing all and writing for input 12 then leaves 0x13B at 0.
            Harness.Call(p, "uiSymbolButton46_Click");
            Harness.Call(p, "uiSymbolButton14_Click");
            Assert.Equal(0x0FFF, m.Memory.Holding[0x131]);
            Harness.Call(p, "uiSymbolButton47_Click");
            Harness.Call(p, "uiSymbolButton32_Click");     // input 12
            Assert.Equal(0, m.Memory.Holding[0x13B]);
        }

        [Fact]
        public void Register200AndClearEnergy()
        {
            var m = new Model_LANTEDEX1064();
            Harness.Serial(m);
            var p = Harness.Page<LANTEDEX1064>();
            Harness.Get<UIIntegerUpDown>(p, "uiIntegerUpDown6").Value = 1234;
            Harness.Call(p, "uiSymbolButton50_Click");
            Assert.Equal(1234, m.Memory.Holding[0x200]);
            // PerformClick goes through the button's Click event, so no handler name is needed;
            // the meter read after it shows the energy row, 1234.56 before, as 0.00.
            Harness.Get<UISymbolButton>(p, "uiSymbolButton7").PerformClick();   // "清除电能"
            Harness.Call(p, "uiSymbolButton1_Click_1");
            Assert.Equal("0.00", Cell(p, 3));
        }

        [Fact]
        public void ChartsSwitchBetweenTemperatureAndCurrent()
        {
            var p = Harness.Page<LANTEDEX1064>();
            var chart = Harness.Get<UILineChart>(p, "LineChart");
            // The chart starts with ten series, and the temperature button replaces them with two.
            Assert.Equal(10, chart.Option.Series.Count);
            Harness.Call(p, "uiSymbolButton2_Click_1");
            Assert.Equal("温度", chart.Option.Title.Text);
            Assert.Equal(2, chart.Option.Series.Count);
        }

        [Fact]
        public void DynamicListQueryAndUpload()
        {
            var m = new Model_LANTEDEX1064();
            Harness.Terminal(m);
            var p = Harness.Page<LANTEDEX1064>();
            var grid = Harness.Get<UIDataGridView>(p, "uiDataGridView2");
            // Over the terminal the reply arrives asynchronously, so the grid is polled with Until
            // instead of being checked right after the click.
            Harness.Call(p, "uiSymbolButton17_Click");
            Assert.True(Harness.Until(() => (string)grid.Rows[0].Cells[0].Value == "0001"));   // the meter rows give way to the list
            Assert.Equal(new[] { "0001", "0003", "0048" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value));
            Assert.Equal(2, grid.Rows.Count);   // the entry and the grid's new row

            grid.Rows[0].Cells[2].Value = "1";                // one byte where two are sent
            Harness.Call(p, "uiSymbolButton16_Click");
            Assert.Equal("Warning: 请检查数据", UIMessageTip.LastTip);
            grid.Rows[0].Cells[2].Value = null;               // a cell left empty
            Harness.Call(p, "uiSymbolButton16_Click");
            Assert.Equal("Warning: 请检查数据", UIMessageTip.LastTip);
            grid.Rows[0].Cells[2].Value = "0100";
            Harness.Call(p, "uiSymbolButton16_Click");
            // Each cell goes out as two bytes, high first: 0001, 0003 and 0100 become 00 01, 00 03
            // and 01 00. Byte 4 turning 1 marks the upload's arrival, and Single shows the entry
            // was replaced, not appended.
            Assert.True(Harness.Until(() => { var list = m.List.ToArray(); return list.Length > 0 && list[0][4] == 1; }));   // rebuilt on the device's thread
            Assert.Equal(new byte[] { 0x00, 0x01, 0x00, 0x03, 0x01, 0x00 }, Assert.Single(m.List.ToArray()));
        }
    }
}
