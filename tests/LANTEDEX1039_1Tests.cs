/*
 * Tests the LANTEDEX1039_1 page, a terminal with sub-devices, over two transports. Serial()
 * attaches the model through a serial link, and those tests assert right after each call.
 * Terminal() attaches it over the terminal link, where replies come later, so those tests wait
 * with Harness.Until. Both open a new page and store it in the static page field that Get, Call
 * and Cell read, so a test must call one of them before using the helpers. The model's Memory
 * holds the registers the page reads and writes, and List holds sub-device entries of address and
 * two further values; tests set these directly to shape replies and read them to check writes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Stubs.Devices;
using Sunny.UI;
using Sunny.UI.ClassA;
using Sunny.UI.Demo;
using Xunit;

namespace Tests
{
    public class LANTEDEX1039_1Tests
    {
        /// <summary>
        /// Holds the page opened by the latest Serial or Terminal call; every helper reads it.
        /// </summary>
        static LANTEDEX1039_1 page;

        static T Get<T>(string field) => Harness.Get<T>(page, field);
        static void Call(string method, params object[] args) => Harness.Call(page, method, args);
        /// <summary>
        /// Convert.ToString turns a null cell into an empty string, so blank cells compare equal to
        /// "".
        /// </summary>
        static string Cell(string grid, int row, int col) => Convert.ToString(Get<UIDataGridView>(grid).Rows[row].Cells[col].Value);

        static Model_LANTEDEX1039_1 Serial()
        {
            var m = new Model_LANTEDEX1039_1();
            // The page is opened before the model is attached.
            page = Harness.Page<LANTEDEX1039_1>();
            Harness.Serial(m);
            return m;
        }

        static Model_LANTEDEX1039_1 Terminal()
        {
            var m = new Model_LANTEDEX1039_1();
            page = Harness.Page<LANTEDEX1039_1>();
            Harness.Terminal(m);
            return m;
        }

        [Fact]
        public void Poll_Serial_FillsTerminalRowAndSubDevicesOfAllFourBlocks()
        {
            var m = Serial();
            // The default list is replaced by thirteen entries, so the poll needs a fourth block
            // for the last one.
            m.List.Clear();
            for (ushort a = 3; a < 15; a++) m.List.Add(new ushort[] { a, 0x48, 7 });   // slots 0-11 offline
            m.List.Add(new ushort[] { 2, 0x48, 7 });                                   // slot 12: the fourth block read
            Call("uiSymbolButton1_Click_1");
            Assert.Equal("1039", Cell("uiDataGridView4", 0, 2));
            Assert.Contains("U=220.50 V; I=1.25 A; P=275 W; E+=1234.56 kWh;", Cell("uiDataGridView4", 0, 6));
            // Column 0 is the grid row plus one (row 1 shows 2, row 13 shows 14), column 1 is the
            // sub-device address, and an offline slot shows FFFF and 掉线.
            Assert.Equal(new[] { "2", "3", "FFFF", "掉线" }, Enumerable.Range(0, 4).Select(c => Cell("uiDataGridView4", 1, c)));
            Assert.Equal(new[] { "13", "14", "FFFF", "掉线" }, Enumerable.Range(0, 4).Select(c => Cell("uiDataGridView4", 12, c)));
            // Only the entry at address 2 answers; its row shows the entry's other two values as
            // four hex digits, 0x48 as 0048 and 7 as 0007.
            Assert.Equal(new[] { "14", "2", "1064", "在线", "0048", "0007" }, Enumerable.Range(0, 6).Select(c => Cell("uiDataGridView4", 13, c)));
            Assert.Contains("U=220.10 V; I=5.20 A; P=1140 W; E=567.89 kWh;", Cell("uiDataGridView4", 13, 6));
        }

        [Fact]
        public void Poll_4G_FillsRowsFromTheRecords()
        {
            Terminal();
            // Blanking the state cell lets the wait below see when the poll has written the row
            // again.
            Get<UIDataGridView>("uiDataGridView4").Rows[1].Cells[3].Value = "";
            Call("uiSymbolButton1_Click_1");
            Harness.Until(() => Cell("uiDataGridView4", 1, 3) != "");
            Assert.Contains("U=220.50 V", Cell("uiDataGridView4", 0, 6));
            Assert.Equal("在线", Cell("uiDataGridView4", 1, 3));
            Assert.Contains("E=567.89 kWh", Cell("uiDataGridView4", 1, 6));
            // Address 3 is listed but does not answer, so its row shows offline.
            Assert.Equal("掉线", Cell("uiDataGridView4", 2, 3));
        }

        [Fact]
        public void Poll_4G_DropsTheRowOfADeviceGoneFromTheList()
        {
            var m = Terminal();
            Call("uiSymbolButton1_Click_1");
            Assert.True(Harness.Until(() => Cell("uiDataGridView4", 2, 3) == "掉线"));
            m.List.RemoveAt(1);                                  // device 3 is cut from the list
            var pages = Get<UIPagination>("uiPagination1");
            // TotalCount grows by the rows each poll adds, so the difference measures the second
            // poll alone.
            int listed = pages.TotalCount;
            Call("uiSymbolButton1_Click_1");
            Assert.True(Harness.Until(() => pages.TotalCount > listed));
            // Row 2 belonged to device 3; once the device is gone from the list, the poll leaves
            // its state cell empty.
            Assert.Equal("", Cell("uiDataGridView4", 2, 3));
            Assert.Equal(listed + 2, pages.TotalCount);          // the terminal and device 2 only
        }

        [Fact]
        public void TimedPolling_PollsUntilUnticked()
        {
            Serial();
            // With timing ticked and a 200 ms interval the page polls again and again; six rows
            // means at least two polls of three rows each, the terminal and two sub-devices.
            Get<NumericUpDown>("numericUpDown1").Value = 200;
            Get<CheckBox>("checkTiming").Checked = true;
            Assert.True(Harness.Until(() => Get<UIPagination>("uiPagination1").TotalCount >= 6));
            Get<CheckBox>("checkTiming").Checked = false;
            Assert.True(Get<UIPagination>("uiPagination1").TotalCount >= 6);   // 3 rows a poll
            Assert.Equal("1039", Cell("uiDataGridView4", 0, 2));
        }

        [Fact]
        public void DeviceInfo_ShowsModelVersionsAddressBaud()
        {
            Serial();
            // The items are the model number, three versions, the address and the baud; the serial
            // model answers with address 1 at 9600bps.
            Call("uiSymbolButton8_Click");
            Assert.Equal(new[] { "1039", "V0102", "V0105", "V0100", "1", "9600bps" },
                Get<ListView>("DeceiveMessageList").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
        }

        [Fact]
        public void ModuleInfo_ShowsTextsPeriodAndState()
        {
            Serial();
            Call("uiSymbolButton9_Click");
            var items = Get<ListView>("listView_4G").Items;
            Assert.Equal("89860012345678901234", items[0].SubItems[1].Text);
            // These texts can carry trailing NUL padding from their fixed-length registers, so the
            // padding is trimmed before comparing.
            Assert.Equal("860000000000001", items[1].SubItems[1].Text.TrimEnd('\0'));
            Assert.Equal("EC20CEHCLG", items[2].SubItems[1].Text.TrimEnd('\0'));
            Assert.Equal("300", items[3].SubItems[1].Text);
            Assert.Equal("正常工作", items[6].SubItems[1].Text);
        }

        [Fact]
        public void Clock_WriteThenRead_Serial_AndNow()
        {
            Serial();
            var picker = Get<UIDatetimePicker>("uiDatetimePicker1");
            // Write a fixed time, blank the picker, then read; the device clock runs on in
            // between, so up to 3 seconds later is accepted.
            picker.Value = new DateTime(2031, 5, 6, 7, 8, 9);
            Call("uiSymbolButton11_Click");
            picker.Value = new DateTime(2020, 1, 1);
            Call("uiSymbolButton12_Click");
            Assert.InRange((picker.Value - new DateTime(2031, 5, 6, 7, 8, 9)).TotalSeconds, 0, 3);
            // This button sets the picker to the PC's current time, within 2 seconds.
            Call("uiSymbolButton13_Click_1");
            Assert.InRange((DateTime.Now - picker.Value).TotalSeconds, 0, 2);
        }

        [Fact]
        public void Clock_WriteThenRead_4G()
        {
            Terminal();
            var picker = Get<UIDatetimePicker>("uiDatetimePicker1");
            picker.Value = new DateTime(2030, 2, 3, 4, 5, 6);
            Call("uiSymbolButton11_Click");
            // Pumping 200 ms lets the write be answered before the read is sent.
            Harness.Pump(200);
            picker.Value = new DateTime(2020, 1, 1);
            Call("uiSymbolButton12_Click");
            Harness.Until(() => picker.Value.Year == 2030);
            Assert.InRange((picker.Value - new DateTime(2030, 2, 3, 4, 5, 6)).TotalSeconds, 0, 3);
        }

        [Fact]
        public void AddressBaud_WritesRegister4_OnlyForKnownRates()
        {
            var m = Serial();
            Get<UIIntegerUpDown>("uiIntegerUpDown1").Value = 7;
            // An unlisted rate: the page shows the tip and the model keeps address 1.
            Get<UIComboBox>("uiComboBox1").Text = "1200";
            Call("uiSymbolButton10_Click");
            Assert.Equal("Error: 请检查波特率", UIMessageTip.LastTip);
            Assert.Equal(1, m.Memory.Address);
            Get<UIComboBox>("uiComboBox1").Text = "19200";
            Call("uiSymbolButton10_Click");
            Assert.Equal(7, m.Memory.Address);
            // 0x0707 packs address 7 in the high byte and code 7, for 19200, in the low byte.
            Assert.Equal(0x0707, m.Memory.Holding[4]);
        }

        /// <summary>
        /// Leaves out the grid's last row and joins the three cells of each entry with slashes.
        /// </summary>
        static string[] ListRows() => Enumerable.Range(0, Get<UIDataGridView>("uiDataGridView2").Rows.Count - 1)
            .Select(r => Cell("uiDataGridView2", r, 0) + "/" + Cell("uiDataGridView2", r, 1) + "/" + Cell("uiDataGridView2", r, 2)).ToArray();

        static void Select(int row)
        {
            var grid = Get<UIDataGridView>("uiDataGridView2");
            // Clearing other selections first means the delete button acts on exactly one row.
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
        }

        [Fact]
        public void DeviceList_ReadAddDelete_Serial()
        {
            var m = Serial();
            // Entries start at register 289 with three registers each, so slot 3 begins at 289 + 3
            // * 3 = 298; 0xFFFF there marks it empty.
            m.Memory.Holding[289 + 3 * 3] = 0xFFFF;   // a slot marked empty is skipped
            Call("uiSymbolButton17_Click");
            Assert.Equal(new[] { "0002/0048/0007", "0003/0048/0007" }, ListRows());
            Get<UIDataGridView>("uiDataGridView2").Rows.Add("0005", "0048", "0007");
            // Writing sends every filled row, so the model's list becomes 2, 3, 5.
            Call("uiSymbolButton16_Click");
            Assert.Equal(new ushort[] { 2, 3, 5 }, m.List.Select(e => e[0]));
            // Row 1 holds device 3, the one removed.
            Select(1);
            Call("uiSymbolButton15_Click");
            Assert.Equal(new ushort[] { 2, 5 }, m.List.Select(e => e[0]));
            Call("uiSymbolButton17_Click");
            Assert.Equal(new[] { "0002/0048/0007", "0005/0048/0007" }, ListRows());
        }

        [Fact]
        public void DeviceList_ReadAddDelete_4G()
        {
            var m = Terminal();
            Call("uiSymbolButton17_Click");
            Harness.Until(() => ListRows().Length == 2);
            Assert.Equal(new[] { "0002/0048/0007", "0003/0048/0007" }, ListRows());
            Get<UIDataGridView>("uiDataGridView2").Rows.Add("0005", "0048", "0007");
            Call("uiSymbolButton16_Click");
            Harness.Until(() => m.List.Count == 3);
            // Here row 0 holds device 2.
            Select(0);
            Call("uiSymbolButton15_Click");
            Harness.Until(() => m.List.ToArray().Select(e => e[0]).SequenceEqual(new ushort[] { 3, 5 }));   // the device edits its list on its own thread
            Assert.Equal(new ushort[] { 3, 5 }, m.List.ToArray().Select(e => e[0]));
        }

        [Fact]
        public void DeviceList_AddChecksTheGrid()
        {
            var m = Serial();
            Call("uiSymbolButton16_Click");                       // empty grid: warned, nothing sent
            Assert.Equal("Warning: 请输入数据", UIMessageTip.LastTip);
            Assert.Equal(2, m.List.Count);
            var grid = Get<UIDataGridView>("uiDataGridView2");
            grid.Rows.Add("6", "48", "7");                        // one-byte hex values
            grid.Rows.Add("0008", "", "0007");                   // a row with an empty cell is left out
            Call("uiSymbolButton16_Click");
            Assert.Equal(new ushort[] { 2, 3, 6 }, m.List.Select(e => e[0]));
            // "6" and "48" are read as hex, one register each: 6, 0x48, 7.
            Assert.Equal(new ushort[] { 6, 0x48, 7 }, m.List[2]);
            grid.Rows.Add("12345", "0048", "0007");              // more than two bytes
            Call("uiSymbolButton16_Click");
            Assert.Equal("Warning: 请检查数据", UIMessageTip.LastTip);
            // With no row selected, the delete refuses with an error tip.
            grid.ClearSelection();
            Call("uiSymbolButton15_Click");
            Assert.Equal("Error: 请选择删除的设备", UIMessageTip.LastTip);
        }

        [Fact]
        public void GlobalParameter_RoundTrips_SerialAnd4G()
        {
            var m = Serial();
            var box = Get<UIIntegerUpDown>("uiIntegerUpDown4");
            box.Value = 120;
            Call("uiSymbolButton20_Click");
            // Register 286 holds the parameter; reading it back after zeroing the box shows the
            // value came from the device.
            Assert.Equal(120, m.Memory.Holding[286]);
            box.Value = 0;
            Call("uiSymbolButton19_Click");
            Assert.Equal(120, box.Value);

            // The page is reopened over the terminal link, and m now refers to the new model.
            m = Terminal();
            box = Get<UIIntegerUpDown>("uiIntegerUpDown4");
            box.Value = 90;
            Call("uiSymbolButton20_Click");
            Harness.Until(() => m.Memory.Holding[286] == 90);
            box.Value = 0;
            Call("uiSymbolButton19_Click");
            Harness.Until(() => box.Value == 90);
            Assert.Equal(90, box.Value);
        }

        [Fact]
        public void Meter_ReadWriteRelayClear_ThroughSeriaNet16()
        {
            var m = Serial();
            Call("uiSymbolButton29_Click");
            // Reading the meter at its default address fills four decimal and three integer boxes
            // from the meter's registers.
            Assert.Equal(new double[] { 264, 176, 60, 8 }, new[] { "uiDoubleUpDown1", "uiDoubleUpDown2", "uiDoubleUpDown3", "uiDoubleUpDown6" }.Select(n => Get<UIDoubleUpDown>(n).Value));
            Assert.Equal(new[] { 5, 5, 3 }, new[] { "uiIntegerUpDown5", "uiIntegerUpDown2", "uiIntegerUpDown3" }.Select(n => Get<UIIntegerUpDown>(n).Value));
            Get<UIDoubleUpDown>("uiDoubleUpDown1").Value = 250.5;
            Call("uiSymbolButton27_Click");
            // 250.5 is stored as hundredths: 25050 in register 0x100.
            Assert.Equal(25050, m.Meter.Memory.Holding[0x100]);
            Call("uiButton1_Click");
            // uiButton1 zeroes 0x50, 0x49 and 0x4A, uiButton5 then sets 0x50 to 1, and uiButton11
            // clears the 32-bit value at 0x4B.
            Assert.Equal(new ushort[] { 0, 0, 0 }, new[] { 0x50, 0x49, 0x4A }.Select(r => m.Meter.Memory.Holding[r]));
            Call("uiButton5_Click");
            Assert.Equal(1, m.Meter.Memory.Holding[0x50]);
            Call("uiButton11_Click");
            Assert.Equal(0u, m.Meter.Memory.GetU32(0x4B));
        }

        [Fact]
        public void Meter_NoMeterAtThatAddress_LeavesTheValues()
        {
            Serial();
            // No meter answers at address 9, so both boxes keep the values set here.
            Get<UIIntegerUpDown>("uiIntegerUpDown6").Value = 9;
            Get<UIDoubleUpDown>("uiDoubleUpDown1").Value = 1.5;
            Call("uiSymbolButton29_Click");
            Assert.Equal(9, Get<UIIntegerUpDown>("uiIntegerUpDown6").Value);
            Assert.Equal(1.5, Get<UIDoubleUpDown>("uiDoubleUpDown1").Value);
        }

        [Fact]
        public void Meter_Read_4G_ShowsTheMeterReply()
        {
            var m = Terminal();
            Call("uiSymbolButton29_Click");
            Harness.Until(() => Get<TextBox>("receiveBox").Text != "");
            // The reply is shown in hex: meter address 2, Modbus function 3, then the byte count
            // 0x0E for fourteen data bytes.
            Assert.StartsWith("Rx: 02 03 0E 67 20 00 05 44 C0", Get<TextBox>("receiveBox").Text);
            Call("uiButton1_Click");
            Harness.Until(() => m.Meter.Memory.Holding[0x50] == 0);
            Assert.Equal(0, m.Meter.Memory.Holding[0x50]);
        }

        [Fact]
        public void Texts_WriteThenReadAll_Serial()
        {
            var m = Serial();
            Get<UITextBox>("uiTextBox2").Text = "10.0.0.9:7000";
            Call("uiSymbolButton4_Click");
            // Setting 3 lives at register 1050 and spans 25 registers.
            Assert.Equal("10.0.0.9:7000", m.Memory.GetText(1050, 25));
            Get<UITextBox>("uiTextBox2").Text = "";
            Call("uiSymbolButton14_Click");
            // The first two settings are the model's defaults; settings 4 and 5 are empty.
            Assert.Equal(new[] { "example.com:5000", "192.168.1.10:6000", "10.0.0.9:7000", "", "" },
                new[] { "uiTextBox6", "uiTextBox1", "uiTextBox2", "uiTextBox3", "uiTextBox4" }.Select(n => Get<UITextBox>(n).Text));
        }

        [Fact]
        public void Texts_OddLength_Serial_LastRegisterPadsWithZero()
        {
            var m = Serial();
            // Each setting spans 25 registers, starting at 1000 in steps of 25.
            foreach (var (box, button, reg) in new[] { ("uiTextBox6", "uiSymbolButton2_Click", 1000), ("uiTextBox1", "uiSymbolButton3_Click", 1025),
                ("uiTextBox2", "uiSymbolButton4_Click", 1050), ("uiTextBox3", "uiSymbolButton5_Click", 1075), ("uiTextBox4", "uiSymbolButton6_Click", 1100) })
            {
                Get<UITextBox>(box).Text = "mqtt.test.cn:18830";
                Call(button);
                Get<UITextBox>(box).Text = "mqtt.test.cn:8883";   // 17 bytes after 18: nothing of the longer text may stay
                Call(button);
                // 18 bytes fill 9 registers, and 17 bytes also take 9, so the last register must
                // get a zero low byte instead of keeping the '0' written before.
                Assert.Equal("mqtt.test.cn:8883", m.Memory.GetText(reg, 25));
            }
        }

        [Fact]
        public void Texts_WriteThenReadAll_4G()
        {
            var m = Terminal();
            Get<UITextBox>("uiTextBox2").Text = "主站:1883";      // GBK: a Chinese character is two bytes
            Call("uiSymbolButton4_Click");
            // 主站:1883 is 2 + 2 + 5 = 9 bytes in GBK, so it takes five registers with a zero pad.
            Harness.Until(() => m.Memory.GetText(1050, 25) == "主站:1883");
            Get<UITextBox>("uiTextBox4").Text = "备用服务器:900";
            Call("uiSymbolButton6_Click");
            // 备用服务器:900 is 5 × 2 + 4 = 14 bytes, seven registers.
            Harness.Until(() => m.Memory.GetText(1100, 25) == "备用服务器:900");
            Get<UITextBox>("uiTextBox1").Text = "";
            Call("uiSymbolButton3_Click");                       // empty text clears setting 2
            Harness.Until(() => m.Memory.GetText(1025, 25) == "");
            Get<UITextBox>("uiTextBox4").Text = "";
            Call("uiSymbolButton14_Click");
            // Reading all refills box 4, emptied just before, so a non-empty box shows the read
            // has landed.
            Harness.Until(() => Get<UITextBox>("uiTextBox4").Text != "");
            Assert.Equal(new[] { "example.com:5000", "", "主站:1883", "", "备用服务器:900" },
                new[] { "uiTextBox6", "uiTextBox1", "uiTextBox2", "uiTextBox3", "uiTextBox4" }.Select(n => Get<UITextBox>(n).Text));
        }

        [Fact]
        public void ClearRegisters12And13_ZeroesTheEnergy()
        {
            var m = Serial();
            // Registers 12 and 13 hold the energy as one 32-bit value; after the clear, the next
            // poll shows E+=0.00 kWh.
            Call("uiSymbolButton18_Click_1");
            Assert.Equal(0u, m.Memory.GetU32(12));
            Call("uiSymbolButton1_Click_1");
            Assert.Contains("E+=0.00 kWh", Cell("uiDataGridView4", 0, 6));
        }

        [Fact]
        public void DataList_PagesThePolledRows()
        {
            Serial();
            // Three polls of three rows give 9 rows; the data list shows 8 per page.
            for (int i = 0; i < 3; i++) Call("uiSymbolButton1_Click_1");
            var grid = Get<UIDataGridView>("uiDataGridView1");
            Assert.Equal(9, Get<UIPagination>("uiPagination1").TotalCount);
            Assert.Equal(8, grid.Rows.Count);
            Assert.Equal("1039", Convert.ToString(grid.Rows[3].Cells["Column5"].Value));
            // Page 2 at size 8 holds only the ninth row: device 3 from the last poll, offline.
            Call("uiPagination1_PageChanged", null, null, 2, 8);
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal(new[] { "9", "3", "掉线" }, new[] { "Column1", "Column3", "Column4" }.Select(c => Convert.ToString(grid.Rows[0].Cells[c].Value)));
        }
    }
}
