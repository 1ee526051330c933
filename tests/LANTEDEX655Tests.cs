/*
 * Drives the LANTEDEX655 page through each transport it supports and checks what it shows against
 * a simulated meter collector. Tests pick the transport with GlobalData.ControlWay: 0 uses the
 * serial harness model, 1 uses a TcpDevice on the shared port, and 2 sends over UDP to that same
 * port. Each test builds a fresh page with Harness.Page, clicks its buttons or grid cells through
 * Harness.Call, and then checks the model's holding registers or the page's controls. Replies over
 * TCP and UDP arrive later, so those tests pump the message loop until a control fills or a tip
 * appears. ControlWay, TCP_Client.Server and UIMessageTip.LastTip are static and shared, so tests
 * that change them set them back at the end.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Stubs.Devices;
using Sunny.UI;
using Sunny.UI.ClassA;
using Sunny.UI.Demo;
using Xunit;

namespace Tests
{
    public class LANTEDEX655Tests
    {
        /// <summary>
        /// Free loopback port chosen once. The UDP model and the TCP client both use it.
        /// </summary>
        private static readonly int Port;
        /// <summary>
        /// One TcpDevice for the whole class. It is created on first use and reused after that.
        /// </summary>
        private static TcpDevice tcp;
        private static Model_LANTEDEX655 tcpModel;

        static LANTEDEX655Tests()
        {
            // Binding to port 0 makes the OS choose a free port. The listener is stopped again at
            // once, so TcpDevice can bind the same number later.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // This runs before any test touches the class, so every page built later already
            // points at the free port.
            Model_LANTEDEX655.UdpPort = Port;
            TCP_Client.Server = "127.0.0.1:" + Port;
        }

        private static LANTEDEX655 Serial(out Model_LANTEDEX655 model)
        {
            GlobalData.ControlWay = 0;
            // Connects a fresh model to the serial harness, so each RS485 test starts from freshly
            // created meter data.
            Harness.Serial(model = new Model_LANTEDEX655());
            return Harness.Page<LANTEDEX655>();
        }

        private static LANTEDEX655 Tcp()
        {
            // The port can host only one listener. Later calls call Seed on the existing model
            // instead of starting a second device.
            if (tcp == null) tcp = new TcpDevice(Port, tcpModel = new Model_LANTEDEX655());
            else tcpModel.Seed();
            GlobalData.ControlWay = 1;
            return Harness.Page<LANTEDEX655>();
        }

        /// <summary>
        /// Runs the message loop until done returns true or ms milliseconds pass (5000 by default).
        /// </summary>
        private static void PumpUntil(Func<bool> done, int ms = 5000) => Harness.Until(done, ms);

        private static string Item(LANTEDEX655 page, int i) => Harness.Get<ListView>(page, "listView1").Items[i].SubItems[1].Text;
        /// <summary>
        /// Fixed-length text fields come back padded with NULs, so those are trimmed before
        /// comparing.
        /// </summary>
        private static string Text(LANTEDEX655 page, string box) => Harness.Get<Control>(page, box).Text.TrimEnd('\0');

        private static void Click(LANTEDEX655 page, string grid, int row, int col)
        {
            var g = Harness.Get<UIDataGridView>(page, grid);
            g.CurrentCell = g.Rows[row].Cells[col];
            // Sets CurrentCell first because the handler may read the clicked row and column from
            // the grid itself, not only from the event args.
            Harness.Call(page, grid + "_CellContentClick", g, new DataGridViewCellEventArgs(col, row));
        }

        // Chooses a data item in the nav menu and reads row `row` of it from the meter at address `addr`.
        private static string ReadItem(LANTEDEX655 page, string menu, int row, string addr = "000000000001", int shown = -1)
        {
            Harness.Get<UIComboBox>(page, "uiComboBox4").Text = addr;
            var nav = Harness.Get<UINavMenu>(page, "uiNavMenu1");
            // Selects the last node whose text matches. If none matches, the previous selection
            // stays.
            foreach (TreeNode n in nav.Nodes) if (n.Text == menu) nav.SelectedNode = n;
            var grid = Harness.Get<UIDataGridView>(page, "uiDataGridView3");
            // Clears the tip so the wait below reacts only to a tip raised by this read.
            UIMessageTip.LastTip = "";
            Click(page, "uiDataGridView3", row, 0);
            // Block reads put their value in a row other than the one clicked, so shown can point
            // to that row.
            if (shown < 0) shown = row;
            // Stops on a value in column 2 or on an Error or Warning tip. A failed read therefore
            // returns an empty string instead of hanging.
            PumpUntil(() => grid.Rows[shown].Cells[2].Value as string != "" || UIMessageTip.LastTip.StartsWith("Error") || UIMessageTip.LastTip.StartsWith("Warning"));
            return grid.Rows[shown].Cells[2].Value as string;
        }

        [Fact]
        public void NetworkParametersReadOverRs485()
        {
            var page = Serial(out _);
            Harness.Call(page, "uiSymbolButton4_Click");
            // The rows of listView1 hold device info in a fixed order: rows 0, 2, 4 and 5 are
            // checked here.
            Assert.Equal("0655", Item(page, 0));
            Assert.Equal("V0203", Item(page, 2));
            Assert.Equal("24路电表采集器", Item(page, 4).TrimEnd('\0'));
            Assert.Equal("1", Item(page, 5));
            Assert.Equal("LT655-000001", Text(page, "uiTextBox6"));
            Assert.Equal("9600", Text(page, "uiComboBox2"));
            Assert.Equal("DHCP", Text(page, "uiComboBox3"));
            Assert.Equal("192.168.1.100", Text(page, "uiTextBox1"));
            Assert.Equal("02 00 06 55 00 01", Text(page, "uiTextBox4"));
            Assert.Equal("127.0.0.1", Text(page, "uiTextBox5"));
            Assert.Equal("8080", Text(page, "uiTextBox9"));
        }

        // The server name goes out in GBK as it is read back (655.cs:246 wrote it as ASCII).
        [Fact]
        public void NetworkParametersWriteRoundTripOverRs485()
        {
            // Reads first so every field is filled, then changes some fields, writes them, and
            // reads them back on a new page.
            var page = Serial(out var model);
            Harness.Call(page, "uiSymbolButton4_Click");
            Harness.Get<UIComboBox>(page, "uiComboBox2").Text = "19200";
            Harness.Get<UIComboBox>(page, "uiComboBox5").Text = "偶校验,8,E,1";
            Harness.Get<UIComboBox>(page, "uiComboBox3").Text = "静态IP";
            Harness.Get<UITextBox>(page, "uiTextBox1").Text = "10.0.0.5";
            Harness.Get<UITextBox>(page, "uiTextBox5").Text = "数据中心.example";
            Harness.Call(page, "uiSymbolButton5_Click");
            // Register 13 must hold 0x0017 after the new baud rate and parity are written.
            Assert.Equal(0x0017, model.Memory.Holding[13]);
            // The server name takes 16 registers starting at 33. Chinese characters are included
            // so the text encoding is tested both ways.
            Assert.Equal("数据中心.example", model.Memory.GetText(33, 16));
            page = Harness.Page<LANTEDEX655>();
            Harness.Call(page, "uiSymbolButton4_Click");
            Assert.Equal("19200", Text(page, "uiComboBox2"));
            Assert.Equal("偶校验,8,E,1", Text(page, "uiComboBox5"));
            Assert.Equal("静态IP", Text(page, "uiComboBox3"));
            Assert.Equal("10.0.0.5", Text(page, "uiTextBox1"));
            Assert.Equal("数据中心.example", Text(page, "uiTextBox5"));
            // The serial number was not edited, so it must come back unchanged after the write.
            Assert.Equal("LT655-000001", Text(page, "uiTextBox6"));
        }

        [Fact]
        public void WrongIpIsNotWritten()
        {
            var page = Serial(out var model);
            Harness.Call(page, "uiSymbolButton4_Click");
            // Covers three bad forms: only three octets, an octet above 255, and a non-digit.
            foreach (string ip in new[] { "10.0.5", "10.0.5.300", "10.0.x.5" })
            {
                Harness.Get<UITextBox>(page, "uiTextBox1").Text = ip;
                Harness.Call(page, "uiSymbolButton5_Click");
                Assert.Equal("Error: 设置设备IP错误", UIMessageTip.LastTip);
                // 0xC0A8 is 192 and 168, the first two octets of the seeded 192.168.1.100. Finding
                // it unchanged shows the bad address was not written.
                Assert.Equal(0xC0A8, model.Memory.Holding[23]);
            }
        }

        [Fact]
        public void NetworkParametersRoundTripOverTcp()
        {
            var page = Tcp();
            Harness.Call(page, "uiSymbolButton4_Click");
            // Over TCP the reply is asynchronous, so the test waits for the field to fill before
            // checking it.
            PumpUntil(() => Text(page, "uiTextBox1") != "");
            Assert.Equal("192.168.1.100", Text(page, "uiTextBox1"));
            Assert.Equal("LT655-000001", Text(page, "uiTextBox6"));
            Harness.Get<UITextBox>(page, "uiTextBox9").Text = "9100";
            Harness.Call(page, "uiSymbolButton5_Click");
            // Register 49 holds the remote port. The test waits until the device has received the
            // write.
            PumpUntil(() => tcpModel.Memory.Holding[49] == 9100);
            page = Harness.Page<LANTEDEX655>();
            Harness.Call(page, "uiSymbolButton4_Click");
            PumpUntil(() => Text(page, "uiTextBox9") != "");
            Assert.Equal("9100", Text(page, "uiTextBox9"));
            // Puts the shared transport back to serial for the tests that follow.
            GlobalData.ControlWay = 0;
        }

        private static void AssertChannels(UIDataGridView grid)
        {
            // Row 0 is online with the seeded energy and power. Row 23, the 24th channel, is
            // offline.
            Assert.Equal("在线", grid.Rows[0].Cells[1].Value);
            Assert.Equal("1012.34 kWh", grid.Rows[0].Cells[2].Value);
            Assert.Equal("2.696 kW", grid.Rows[0].Cells[3].Value);
            Assert.Equal("1024.68 kWh", grid.Rows[1].Cells[2].Value);
            Assert.Equal("掉线", grid.Rows[23].Cells[1].Value);
        }

        // Each read is a new HISTORY row (the count never advanced before).
        [Fact]
        public void ChannelReadFillsGridAndHistoryOverRs485AndTcp()
        {
            var page = Serial(out _);
            // HISTORY is static, so the count is taken relative to its value before the read.
            int count = HISTORY.Count;
            Harness.Call(page, "uiSymbolButton9_Click");
            AssertChannels(Harness.Get<UIDataGridView>(page, "uiDataGridView1"));
            Assert.Equal(count + 1, HISTORY.Count);
            // Column 0 of the new HISTORY row holds the first channel's forward energy, stored as
            // a float.
            Assert.Equal(1012.34f, HISTORY.DATA[count, 0]);

            page = Tcp();
            Harness.Call(page, "uiSymbolButton9_Click");
            var grid = Harness.Get<UIDataGridView>(page, "uiDataGridView1");
            PumpUntil(() => grid.Rows[0].Cells[1].Value as string != "");
            AssertChannels(grid);
            // The TCP read adds a second row, for two in all since count was taken.
            Assert.Equal(count + 2, HISTORY.Count);
            GlobalData.ControlWay = 0;
        }

        [Fact]
        public void ChannelReadOverUdp()
        {
            Harness.Serial(new Model_LANTEDEX655());
            GlobalData.ControlWay = 2;
            var page = Harness.Page<LANTEDEX655>();
            Harness.Call(page, "uiSymbolButton9_Click");
            var grid = Harness.Get<UIDataGridView>(page, "uiDataGridView1");
            PumpUntil(() => grid.Rows[0].Cells[1].Value as string != "");
            AssertChannels(grid);
            // The scrolling text names the data source. This confirms the UDP path was used.
            Assert.Equal("当前数据来源是UDP", Harness.Get<Control>(page, "uiScrollingText2").Text);
            GlobalData.ControlWay = 0;
        }

        [Fact]
        public void TimedReadFollowsTheDevice()
        {
            var page = Serial(out var model);
            // A 200 ms interval with a 300 ms pump lets at least one timed read happen before the
            // meter value changes.
            Harness.Get<NumericUpDown>(page, "numericUpDown2").Value = 200;
            Harness.Get<CheckBox>(page, "checkBox1").Checked = true;
            Harness.Pump(300);
            model.Meters[0].Forward = 2000;
            // Passes only if a later timed read picks up the new value 2000 from the model.
            Assert.True(Harness.Until(() => "2000.00 kWh".Equals(Harness.Get<UIDataGridView>(page, "uiDataGridView1").Rows[0].Cells[2].Value)));
            Harness.Get<CheckBox>(page, "checkBox1").Checked = false;
            // Unchecking stops the timer, and the last value shown stays in the grid.
            Assert.Equal("2000.00 kWh", Harness.Get<UIDataGridView>(page, "uiDataGridView1").Rows[0].Cells[2].Value);
        }

        [Fact]
        public void MeterIdReadAndWrite()
        {
            var page = Serial(out var model);
            var grid = Harness.Get<UIDataGridView>(page, "uiDataGridView4");
            Control.CheckForIllegalCrossThreadCalls = true;    // as under a debugger: the read threads must hand their cells to the page's thread
            try
            {
                // Column 2 reads the ID of the meter in that row. Column 3 writes the ID typed
                // into column 1.
                Click(page, "uiDataGridView4", 2, 2);
                PumpUntil(() => grid.Rows[2].Cells[1].Value as string != "");
                Assert.Equal("000000000003", grid.Rows[2].Cells[1].Value);

                grid.Rows[2].Cells[1].Value = "112233445566";
                Click(page, "uiDataGridView4", 2, 3);
                // For the ID 112233445566, register 78 gets 0x6655 and register 80 gets 0x2211, so
                // the last byte pair is stored first.
                Assert.Equal(0x6655, model.Memory.Holding[78]);
                Assert.Equal(0x2211, model.Memory.Holding[80]);
                // The meter now answers at its new address, which confirms the write took effect.
                Assert.Equal("220.1", ReadItem(page, "电压", 0, "112233445566"));
            }
            finally { Control.CheckForIllegalCrossThreadCalls = false; }

            // An ID shorter than 12 digits is refused with a warning before anything is sent.
            grid.Rows[2].Cells[1].Value = "1122";
            Click(page, "uiDataGridView4", 2, 3);
            Assert.Equal("Warning: 识别码错误", UIMessageTip.LastTip);
        }

        [Fact]
        public void DataItemFromTheMenuIsDecodedFromBcd()
        {
            var page = Serial(out _);
            Assert.Equal("220.1", ReadItem(page, "电压", 0));
            Assert.Equal("5.123", ReadItem(page, "电流", 0));
            Assert.Equal("1012.34", ReadItem(page, "电能量", 1));
            Assert.Equal("50.02", ReadItem(page, "电网频率", 0));
            Assert.Equal("0.950", ReadItem(page, "功率因数", 2));
            // Row 2 of the power-factor item carries the B-phase label, so a read of row 2 is that
            // phase.
            Assert.Equal("B相功率因数", Harness.Get<UIDataGridView>(page, "uiDataGridView3").Rows[2].Cells[1].Value);
        }

        [Fact]
        public void BlockReadFillsTheRowsAbove()
        {
            var page = Serial(out _);
            // Clicking row 4 of active power reads a block, and the waited-on value lands in row
            // 3.
            ReadItem(page, "有功功率", 4, shown: 3);
            var grid = Harness.Get<UIDataGridView>(page, "uiDataGridView3");
            Assert.Equal("2.6959", grid.Rows[0].Cells[2].Value);
            Assert.Equal("1.0712", grid.Rows[1].Cells[2].Value);
            Assert.Equal("0.6786", grid.Rows[3].Cells[2].Value);
        }

        // Meter 2 is single-phase: its B-phase voltage gets the abnormal reply.
        [Fact]
        public void MissingItemGivesTheAbnormalReply()
        {
            var page = Serial(out _);
            Assert.Equal("", ReadItem(page, "电压", 1, "000000000002"));
            Assert.Equal("Warning: 从站异常应答", UIMessageTip.LastTip);
            // No meter uses address 99, so the read ends with the timeout warning.
            Assert.Equal("", ReadItem(page, "电压", 0, "000000000099"));
            Assert.Equal("Warning: 超时未收到数据", UIMessageTip.LastTip);
        }

        [Fact]
        public void DataItemOverUdp()
        {
            Harness.Serial(new Model_LANTEDEX655());
            GlobalData.ControlWay = 2;
            var page = Harness.Page<LANTEDEX655>();
            Assert.Equal("221.3", ReadItem(page, "电压", 1));
            GlobalData.ControlWay = 0;
        }

        // A reply with a wrong checksum shows the error and no value (the page went on to decode the last frame).
        [Fact]
        public void BadChecksumShowsNoValue()
        {
            var page = Serial(out _);
            Assert.Equal("220.1", ReadItem(page, "电压", 0));
            // The using statement wraps the try, so the socket closes only after finally has
            // restored the server and transport.
            using (var peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            try
            {
                // Points the UDP client at this socket instead of the model, so the test controls
                // the reply.
                TCP_Client.Server = "127.0.0.1:" + ((IPEndPoint)peer.Client.LocalEndPoint).Port;
                GlobalData.ControlWay = 2;
                page = Harness.Page<LANTEDEX655>();
                // The receive thread stops after 2 seconds if no request arrives. Its
                // SocketException is swallowed.
                peer.Client.ReceiveTimeout = 2000;
                var from = new IPEndPoint(IPAddress.Any, 0);
                new System.Threading.Thread(() =>
                {
                    try
                    {
                        byte[] rx = peer.Receive(ref from);
                        // The byte before the final 0x16 terminator is the checksum.
                        rx[rx.Length - 2]++;            // the request echoed with its CS spoiled
                        peer.Send(rx, rx.Length, from);
                    }
                    catch (SocketException) { }
                }).Start();
                Assert.Equal("", ReadItem(page, "电压", 0));
                Assert.Equal("Error: 接收数据错误", UIMessageTip.LastTip);
            }
            finally
            {
                TCP_Client.Server = "127.0.0.1:" + Port;
                GlobalData.ControlWay = 0;
            }
        }

        [Fact]
        public void Dlt645FrameRules()
        {
            // address A0 first as given, DI sent DI0 first, +0x33, CS over 68..data
            byte[] f = DLT645.SendData(new byte[] { 1, 0, 0, 0, 0, 0 }, 0x11, 4, new byte[] { 0x02, 0x01, 0x01, 0x00 });
            // The DI 02 01 01 00 goes out reversed, each byte plus 0x33: 33 34 34 35. The checksum
            // is the sum of 68, 01, 68, 11, 04, 33, 34, 34 and 35, which is 0x1B6, and its low
            // byte B6 is what appears.
            Assert.Equal("FE-FE-FE-FE-68-01-00-00-00-00-00-68-11-04-33-34-34-35-B6-16", BitConverter.ToString(f));
            // This frame has no data. Its bytes sum to 0x162, which does not match the checksum
            // byte 0x00, so it is rejected.
            Assert.False(DLT645.CheckRcvData(new byte[] { 0x68, 1, 0, 0, 0, 0, 0, 0x68, 0x91, 0, 0x00, 0x16 }, 12));
            // Leading FE bytes are skipped. The bytes 68, 01, 68, 91, 01 and 35 sum to 0x198,
            // whose low byte matches the checksum 0x98.
            Assert.True(DLT645.CheckRcvData(new byte[] { 0xFE, 0x68, 1, 0, 0, 0, 0, 0, 0x68, 0x91, 1, 0x35, 0x98, 0x16 }, 14));
            Assert.Equal(0x91, DLT645_Frame.Cmd);
            // The stored data has 0x33 taken off: 0x35 becomes 2.
            Assert.Equal(2, DLT645_Frame.DATA[0]);
            // BCD bytes are read with the lowest byte first, so 78 56 34 12 gives 12345678.
            Assert.Equal(12345678L, DLT645.ConvertBCDToInt(new byte[] { 0x78, 0x56, 0x34, 0x12 }, 0, 4));
        }
    }
}
