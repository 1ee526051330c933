/*
 * Exercises the LANTEDEX339_2 page against Model_LANTEDEX339_2 over three paths: register reads
 * and writes on the serial line, the same through the terminal link, and HJ 212 text frames. The
 * helpers build a serial-linked page, read controls by field name, and count chart points as the
 * sign that an asynchronous read has landed. They also wait out each HJ 212 exchange until the
 * page's flags drop. The last tests drive the static HJ212 decoder directly, checking its CRC
 * against a routine kept here and against a device subclass that spoils every reply's CRC.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Stubs.Devices;
using Sunny.UI;
using Sunny.UI.ClassA;
using Sunny.UI.Demo;
using Xunit;

namespace Tests
{
    public class LANTEDEX339_2Tests
    {
        /// <summary>
        /// The link comes first, then the page, as in every serial test here.
        /// </summary>
        static LANTEDEX339_2 SerialPage(Model_LANTEDEX339_2 m)
        {
            Harness.Serial(m);
            return Harness.Page<LANTEDEX339_2>();
        }

        /// <summary>
        /// Rows of a grid by field name; with no name given, the main data grid uiDataGridView2.
        /// </summary>
        static DataGridViewRowCollection Rows(LANTEDEX339_2 p, string grid = "uiDataGridView2") => Harness.Get<UIDataGridView>(p, grid).Rows;

        /// <summary>
        /// Text of the second column of item i, where these ListViews show each value.
        /// </summary>
        static string Item(LANTEDEX339_2 p, string list, int i) => Harness.Get<ListView>(p, list).Items[i].SubItems[1].Text;

        static T C<T>(LANTEDEX339_2 p, string name) => Harness.Get<T>(p, name);

        /// <summary>
        /// One completed read adds one point to Line1, as the Single() checks show, so a growing
        /// count means an asynchronous read has landed.
        /// </summary>
        static int Points(LANTEDEX339_2 p) => C<UILineChart>(p, "LineChart").Option.Series["Line1"].YData.Count;

        // Clicks an HJ 212 button and waits until the page's timer has taken the reply and the log.
        static void Hj(LANTEDEX339_2 p, string button)
        {
            Harness.Call(p, button);
            // Both flags have to drop within Until's default 3 s; a reply that never comes fails
            // here, not in the caller's later asserts.
            Assert.True(Harness.Until(() => !HJ212.bReceiveFlag && !GlobalData.HJ212flag));
        }

        [Fact]
        public void SerialReadFillsGridAndChart()
        {
            var p = SerialPage(new Model_LANTEDEX339_2());
            Harness.Call(p, "uiSymbolButton1_Click_1");
            // Over serial the grid shows two decimals; over the terminal, in the next test, three.
            Assert.True(Harness.Until(() => Points(p) > 0));
            Assert.Equal(new object[] { "220.50", "221.10", "219.80", "0.982" }, new[] { Rows(p)[0].Cells[2].Value, Rows(p)[0].Cells[3].Value, Rows(p)[0].Cells[4].Value, Rows(p)[5].Cells[2].Value });
            var s = C<UILineChart>(p, "LineChart").Option.Series;
            // Each of the three lines holds exactly one point, matching the three values of row 0.
            Assert.Equal(new[] { 220.5, 221.1, 219.8 }, new[] { "Line1", "Line2", "Line3" }.Select(n => Math.Round(s[n].YData.Single(), 2)));
        }

        [Fact]
        public void TerminalReadFillsGridAndTimedReadRepeats()
        {
            Harness.Terminal(new Model_LANTEDEX339_2());
            var p = Harness.Page<LANTEDEX339_2>();
            Harness.Call(p, "uiSymbolButton1_Click_1");
            Assert.True(Harness.Until(() => Points(p) > 0));
            Assert.Equal(new object[] { "220.500", "5.120", "50.000" }, new[] { Rows(p)[0].Cells[2].Value, Rows(p)[1].Cells[2].Value, Rows(p)[9].Cells[2].Value });
            C<NumericUpDown>(p, "numericUpDown1").Value = 100;
            C<CheckBox>(p, "checkTiming").Checked = true;
            // With one manual read giving the first point, three points mean at least two timed
            // reads; unchecking stops them without dropping points.
            Assert.True(Harness.Until(() => Points(p) >= 3));
            C<CheckBox>(p, "checkTiming").Checked = false;
            Assert.True(Points(p) >= 3);
        }

        [Fact]
        public void DeviceInfoShowsTheWrittenAddressAndBaud()
        {
            var m = new Model_LANTEDEX339_2();
            var p = SerialPage(m);
            C<UIComboBox>(p, "uiComboBox1").Text = "19200";
            C<UIIntegerUpDown>(p, "uiIntegerUpDown1").Value = 1;
            // Address 1 and rate 19200 go to holding register 6 as 0x0107; the info read then
            // shows both, as 1 and 19200bps.
            Harness.Call(p, "uiSymbolButton10_Click");
            Assert.Equal(0x0107, m.Memory.Holding[6]);
            Harness.Call(p, "uiSymbolButton8_Click");
            Assert.Equal(new[] { "0339", "V0100", "V0102", "220 V", "60 A", "1", "19200bps" },
                new[] { 0, 1, 2, 4, 5, 6, 7 }.Select(i => Item(p, "DeceiveMessageList", i)));
            C<UIComboBox>(p, "uiComboBox1").Text = "2400";                 // a rate the device cannot take
            // Refused before any write: the tip appears and register 6 keeps 0x0107.
            Harness.Call(p, "uiSymbolButton10_Click");
            Assert.Equal("Error: 请检查波特率", UIMessageTip.LastTip);
            Assert.Equal(0x0107, m.Memory.Holding[6]);
        }

        [Fact]
        public void ModuleInfoAndServerAddress()
        {
            var m = new Model_LANTEDEX339_2();
            var p = SerialPage(m);
            Harness.Call(p, "uiSymbolButton9_Click");
            Assert.StartsWith("866123456789012", Item(p, "listView_4G", 0));
            Assert.Equal(new[] { "25", "127.0.0.1", "8899", "正常工作" }, Enumerable.Range(3, 4).Select(i => Item(p, "listView_4G", i)));
            C<UITextBox>(p, "uiTextBox6").Text = "192.168.1.10";
            C<UITextBox>(p, "uiTextBox2").Text = "9100";
            Harness.Call(p, "uiSymbolButton13_Click");
            C<UITextBox>(p, "uiTextBox6").Text = C<UITextBox>(p, "uiTextBox2").Text = "";
            Harness.Call(p, "uiSymbolButton14_Click");
            Assert.Equal("192.168.1.10:9100", C<UITextBox>(p, "uiTextBox6").Text + ":" + C<UITextBox>(p, "uiTextBox2").Text);
            // An empty octet and an octet over 255 are both refused with the IP tip, and an empty
            // port with the port tip.
            C<UITextBox>(p, "uiTextBox6").Text = "192.168..1";
            Harness.Call(p, "uiSymbolButton13_Click");
            Assert.Equal("Error: 请输入正确IP格式", UIMessageTip.LastTip);
            C<UITextBox>(p, "uiTextBox6").Text = "10.0.0.300";
            Harness.Call(p, "uiSymbolButton13_Click");
            Assert.Equal("Error: 请输入正确IP格式", UIMessageTip.LastTip);
            C<UITextBox>(p, "uiTextBox6").Text = "10.0.0.1";
            C<UITextBox>(p, "uiTextBox2").Text = "";
            Harness.Call(p, "uiSymbolButton13_Click");
            Assert.Equal("Error: 请输入正确端口", UIMessageTip.LastTip);
            // 0xC0A8 is 192 and 168, the first two octets of the last good write, so none of the
            // refused writes reached register 0x21A.
            Assert.Equal(0xC0A8, m.Memory.Holding[0x21A]);
        }

        [Fact]
        public void ClockWriteThenRead()
        {
            var p = SerialPage(new Model_LANTEDEX339_2());
            var picker = C<UIDatetimePicker>(p, "uiDatetimePicker1");
            picker.Value = new DateTime(2024, 5, 6, 7, 8, 9);
            Harness.Call(p, "uiSymbolButton11_Click");
            picker.Value = new DateTime(2020, 1, 1);
            Harness.Call(p, "uiSymbolButton12_Click");
            // The read may come back a few seconds after the written time, hence the 0 to 3 s
            // window.
            Assert.InRange((picker.Value - new DateTime(2024, 5, 6, 7, 8, 9)).TotalSeconds, 0, 3);
        }

        [Fact]
        public void ClearAndBreakerOverSerialAndTerminal()
        {
            var m = new Model_LANTEDEX339_2();
            var p = SerialPage(m);
            Harness.Call(p, "uiSymbolButton21_Click");
            // Clearing zeroes the twelve model values from index 23 on.
            Assert.All(m.Values.Skip(23).Take(12), v => Assert.Equal(0, v));
            var combo = C<UIComboBox>(p, "uiComboBox2");
            combo.Text = "拉闸";
            Harness.Call(p, "uiSymbolButton23_Click");
            // 拉闸 is stored as 0 at register 0xFF and reads back into the emptied box.
            Assert.Equal(0, m.Memory.Holding[0xFF]);
            combo.Text = "";
            Harness.Call(p, "uiSymbolButton22_Click");
            Assert.Equal("拉闸", combo.Text);
            var t = new Model_LANTEDEX339_2();
            // Harness.Terminal turns ControlFlag_RS485 off, so the same open page now sends over
            // the terminal. The register is set to 0 first, so a 1 proves the write arrived, and
            // Until waits because this path does not finish within the click.
            Harness.Terminal(t);
            t.Memory.Holding[0xFF] = 0;
            combo.Text = "合闸";
            Harness.Call(p, "uiSymbolButton23_Click");
            Assert.True(Harness.Until(() => t.Memory.Holding[0xFF] == 1));
            Assert.Equal(1, t.Memory.Holding[0xFF]);
        }

        [Fact]
        public void TerminalRecordTableAndListReadWrite()
        {
            var m = new Model_LANTEDEX339_2();
            Harness.Terminal(m);
            var p = Harness.Page<LANTEDEX339_2>();
            Harness.Call(p, "uiSymbolButton7_Click");
            var d = Rows(p, "uiDataGridView3");
            Assert.True(Harness.Until(() => d.Count > 0));
            Assert.Equal(new object[] { "1039", "211", "1030" }, d.Cast<DataGridViewRow>().Select(r => r.Cells[4].Value));
            // Column 4 holds the model's three values, and column 7 holds a text that includes a
            // negative current.
            Assert.Contains("电流：-1.50 A", (string)d[0].Cells[7].Value);
            Harness.Call(p, "uiSymbolButton17_Click");
            Assert.True(Harness.Until(() => "0001".Equals(Rows(p)[0].Cells[0].Value)));
            // Rows 0 and 1 hold the model's entries; row 2 starts with an empty first cell and is
            // filled in below to become a third entry.
            Assert.Equal(new object[] { "0001", "0010", "0100", "0002", "" }, new[] { Rows(p)[0].Cells[0].Value, Rows(p)[0].Cells[1].Value, Rows(p)[0].Cells[2].Value, Rows(p)[1].Cells[0].Value, Rows(p)[2].Cells[0].Value });
            Rows(p)[2].Cells[0].Value = "3";                           // one byte where two are sent
            Harness.Call(p, "uiSymbolButton16_Click");
            Assert.Equal("Warning: 请检查数据", UIMessageTip.LastTip);
            Rows(p)[2].Cells[0].Value = "0003";
            Rows(p)[2].Cells[1].Value = null;                          // a cell left empty
            Harness.Call(p, "uiSymbolButton16_Click");
            Assert.Equal("Warning: 请检查数据", UIMessageTip.LastTip);
            Rows(p)[2].Cells[1].Value = "0010";
            Rows(p)[2].Cells[2].Value = "0102";
            // Cleared so that Until waits for this upload's own success tip, not an old one.
            UIMessageTip.LastTip = null;
            Harness.Call(p, "uiSymbolButton16_Click");
            Assert.True(Harness.Until(() => UIMessageTip.LastTip == "OK: 新建成功"));
            Assert.Equal("OK: 新建成功", UIMessageTip.LastTip);
            // The new entry is stored as three 16-bit values, the cells read as hex: 0003, 0010
            // and 0102 give 3, 0x10 and 0x102.
            Assert.Equal(new ushort[] { 3, 0x10, 0x102 }, m.List[2]);
            Rows(p).Clear();                                           // only the new-row line: nothing to send
            Harness.Call(p, "uiSymbolButton16_Click");
            // The pump gives any stray send time to land before the count is checked; the list
            // stays at three.
            Harness.Pump(300);
            Assert.Equal("Warning: 请输入数据", UIMessageTip.LastTip);
            Assert.Equal(3, m.List.Count);
        }

        [Fact]
        public void ChartButtonsAndNavMenuAndStationCode()
        {
            var p = SerialPage(new Model_LANTEDEX339_2());
            Harness.Call(p, "uiSymbolButton1_Click_1");
            Assert.True(Harness.Until(() => Points(p) > 0));
            // The current button redraws the three lines from the read already made; no new read
            // is needed.
            Harness.Call(p, "uiSymbolButton3_Click_1");
            var o = C<UILineChart>(p, "LineChart").Option;
            Assert.Equal("电流", o.Title.Text);
            Assert.Equal(new[] { 5.12, 4.98, 5.05 }, new[] { "Line1", "Line2", "Line3" }.Select(n => Math.Round(o.Series[n].YData.Single(), 2)));
            var nav = C<UINavBar>(p, "uiNavBar1");
            nav.SelectItem(1, 1);
            // Nav item (1,1) opens tab 5 and (4,1) opens tab 11.
            Assert.Equal(5, C<UITabControlMenu>(p, "uiTabControlMenu1").SelectedIndex);
            nav.SelectItem(4, 1);
            Assert.Equal(11, C<UITabControlMenu>(p, "uiTabControlMenu1").SelectedIndex);
            C<UITextBox>(p, "uiTextBox3").Text = "32";
            Harness.Call(p, "uiSymbolButton4_Click_1");
            C<UITextBox>(p, "uiTextBox3").Text = "99";
            Harness.Call(p, "uiSymbolButton5_Click_1");
            // Station code 32 is written, 99 is typed over it, and the read restores 32 in the box
            // and as ST=32 in the label.
            Assert.Equal("ST=32 32", C<UILabel>(p, "uiLabel28").Text + " " + C<UITextBox>(p, "uiTextBox3").Text);
        }

        [Fact]
        public void Hj212SetThenGetIntervalsAndClock()
        {
            var m = new Model_LANTEDEX339_2();
            var p = SerialPage(m);
            C<UIIntegerUpDown>(p, "uiIntegerUpDown8").Value = 30;
            Hj(p, "uiSymbolButton34_Click");
            C<UIIntegerUpDown>(p, "uiIntegerUpDown7").Value = 15;
            Hj(p, "uiSymbolButton38_Click");
            // Both boxes are zeroed so that the two get buttons must bring back 30 and 15 from the
            // device.
            C<UIIntegerUpDown>(p, "uiIntegerUpDown8").Value = C<UIIntegerUpDown>(p, "uiIntegerUpDown7").Value = 0;
            Hj(p, "uiSymbolButton36_Click");
            Hj(p, "uiSymbolButton37_Click");
            Assert.Equal(new[] { 30, 15 }, new[] { C<UIIntegerUpDown>(p, "uiIntegerUpDown8").Value, C<UIIntegerUpDown>(p, "uiIntegerUpDown7").Value });
            var picker = C<UIDatetimePicker>(p, "uiDatetimePicker2");
            picker.Value = new DateTime(2023, 1, 2, 3, 4, 5);
            Hj(p, "uiSymbolButton30_Click");                          // 1012 sends the picker's time
            Harness.Call(p, "uiSymbolButton33_Click");
            Hj(p, "uiSymbolButton32_Click");
            // The get reads the device clock back into the picker; anything from 0 to 3 s after
            // the time sent passes.
            Assert.InRange((picker.Value - new DateTime(2023, 1, 2, 3, 4, 5)).TotalSeconds, 0, 3);
            // The log keeps every exchange, so it holds both the CN=1062 and the CN=9012 frames.
            string log = C<TextBox>(p, "textBox2").Text;
            Assert.Contains("CN=1062;", log);
            Assert.Contains("CN=9012;", log);
        }

        [Fact]
        public void Hj212ServersSimAndLocation()
        {
            var m = new Model_LANTEDEX339_2();
            var p = SerialPage(m);
            // Answers every confirmation with yes so that no dialog blocks; the finally resets it
            // even when an assert fails.
            UIPage.AskAnswer = _ => true;
            try
            {
                // Three servers, each an IP box and a port box, are written, cleared and read back
                // in this order.
                string[] boxes = { "uiTextBox5", "uiTextBox9", "uiTextBox11", "uiTextBox10", "uiTextBox17", "uiTextBox16" };
                string[] values = { "10.1.2.3", "7001", "10.1.2.4", "7002", "10.1.2.7", "7005" };
                for (int i = 0; i < boxes.Length; i++) C<UITextBox>(p, boxes[i]).Text = values[i];
                Hj(p, "uiSymbolButton41_Click");
                foreach (string b in boxes) C<UITextBox>(p, b).Text = "";
                Hj(p, "uiSymbolButton40_Click");
                Assert.Equal(values, boxes.Select(b => C<UITextBox>(p, b).Text));
                Assert.Equal(0x0A01, m.Memory.Holding[0x21A]);            // server 1 is the device's IP register
            }
            finally { UIPage.AskAnswer = null; }
            // The SIM and location reads fill uiTextBox18 and uiTextBox19 from the model.
            Hj(p, "uiSymbolButton43_Click");
            Hj(p, "uiSymbolButton45_Click");
            Assert.Equal("89860112345678 5A3C-0B2D1E07", C<UITextBox>(p, "uiTextBox18").Text + " " + C<UITextBox>(p, "uiTextBox19").Text);
        }

        [Fact]
        public void Hj212RealtimeDataTimeoutsAndPassword()
        {
            var m = new Model_LANTEDEX339_2();
            var p = SerialPage(m);
            Hj(p, "uiSymbolButton47_Click");
            var r = Rows(p, "uiDataGridView1");
            Assert.Equal(new object[] { "1", "DataTime", "时间" }, Enumerable.Range(0, 3).Select(i => r[0].Cells[i].Value));
            // From row 1 on, each row gives a number, a code, a name and the value with its unit,
            // down to frequency in row 28.
            Assert.Equal(new object[] { "2", "e01-Rtd", "A相电流", "5.12 A" }, Enumerable.Range(0, 4).Select(i => r[1].Cells[i].Value));
            Assert.Equal(new object[] { "频率", "50 Hz" }, new[] { r[28].Cells[2].Value, r[28].Cells[3].Value });
            // Starting the realtime upload sets the model's Realtime flag, and the stop button
            // clears it.
            Assert.True(m.Realtime);
            Hj(p, "uiSymbolButton48_Click");
            Assert.False(m.Realtime);
            C<UIIntegerUpDown>(p, "uiIntegerUpDown4").Value = 20;
            C<UIIntegerUpDown>(p, "uiIntegerUpDown6").Value = 5;
            // Timeout 20 and count 5 go out together; the password follows in its own exchange.
            Hj(p, "uiSymbolButton24_Click");
            C<UITextBox>(p, "uiTextBox4").Text = "654321";
            Hj(p, "uiSymbolButton26_Click");
            Assert.Equal("20 5 654321", m.OverTime + " " + m.ReCount + " " + m.Password);
        }

        [Fact]
        public void Hj212SampleDecodeButton()
        {
            var p = Harness.Page<LANTEDEX339_2>();
            Harness.Call(p, "uiButton1_Click");
            // With no link and no reply yet, the button decodes a frame of its own; the first line
            // is skipped.
            Assert.Equal(new[] { "CN=1000", "MN=000000000000000000000000", "CP=10" }, C<TextBox>(p, "textBox1").Lines.Skip(1).Take(3));
        }

        [Fact]
        public void Hj212DecodeButtonAfterAReply()
        {
            var p = SerialPage(new Model_LANTEDEX339_2());
            Hj(p, "uiSymbolButton36_Click");                          // 1061: 9011, 1061, 9012; the timer keeps the last
            Harness.Call(p, "uiButton1_Click");
            // The lines before CN= vary, so the check starts at the first CN= line; MN matches
            // uiTextBox8 and CP is empty.
            Assert.Equal(new[] { "CN=9012", "MN=" + C<UITextBox>(p, "uiTextBox8").Text, "CP=" }, C<TextBox>(p, "textBox1").Lines.SkipWhile(l => !l.StartsWith("CN=")).Take(3));
        }

        [Fact]
        public void Hj212CrcLengthAndDecodeRules()
        {
            const string data = "QN=1;ST=80;CN=2011;PW=1;MN=2;Flag=4;CP=&&DataTime=20240101000000;e01-Rtd=1.5,e01-Flag=N&&";
            // A frame is ##, the data length in four decimal digits, the data, four hex CRC digits
            // and CRLF.
            string frame = "##" + data.Length.ToString("D4") + data + Crc(data) + "\r\n";
            Assert.True(HJ212.Crc16(frame));
            // The changed frame keeps its length, so only the CRC can catch it; the next frame has
            // a length one too many and no CRLF.
            Assert.False(HJ212.Crc16(frame.Replace("e01-Rtd=1.5", "e01-Rtd=1.6")));        // data changed, CRC kept
            Assert.False(HJ212.Crc16("##" + (data.Length + 1).ToString("D4") + data + Crc(data)));   // wrong length
            // Decoding fills the static DATA_HEAD and CP; the CP keys come in frame order, with
            // the comma splitting Rtd and Flag into two keys.
            Assert.True(HJ212.DecodeData(frame));
            Assert.Equal("2011", HJ212.DATA_HEAD["CN"]);
            Assert.Equal(new[] { "DataTime", "e01-Rtd", "e01-Flag" }, HJ212.CP.Keys);
            // A failed decode resets CN to empty instead of keeping 2011.
            Assert.False(HJ212.DecodeData("##0010QN=1;CN=1011"));                            // no CP segment
            Assert.Equal("", HJ212.DATA_HEAD["CN"]);
        }

        // The device's HJ 212 CRC, written out here from the rule: 0xFFFF; per byte reg = (reg >> 8) ^ byte, 8 shifts with 0xA001.
        static string Crc(string s)
        {
            // The register stays within 16 bits: it starts at 0xFFFF, only shifts right, and is
            // XORed with a byte or with 0xA001; X4 writes it as four uppercase hex digits.
            int c = 0xFFFF;
            foreach (byte b in Encoding.ASCII.GetBytes(s))
            {
                c = (c >> 8) ^ b;
                for (int i = 0; i < 8; i++) c = (c & 1) != 0 ? (c >> 1) ^ 0xA001 : c >> 1;
            }
            return c.ToString("X4");
        }

        /// <summary>
        /// Spoils every reply the model gives, so the page's CRC check is exercised from end to
        /// end.
        /// </summary>
        class BadCrcDevice : Model_LANTEDEX339_2
        {
            public override byte[] AnswerOther(byte[] frame)
            {
                byte[] r = base.AnswerOther(frame);
                // Starting at 1 keeps i - 1 in range; XOR with 1 always changes the character, and
                // a null reply passes through.
                for (int i = 1; r != null && i < r.Length; i++)
                    if (r[i] == '\r') r[i - 1] ^= 1;                   // last CRC digit of every frame
                return r;
            }
        }

        [Fact]
        public void Hj212ReplyWithBadCrcIsDropped()
        {
            var p = SerialPage(new BadCrcDevice());
            C<UIIntegerUpDown>(p, "uiIntegerUpDown8").Value = 7;
            Hj(p, "uiSymbolButton36_Click");
            // The get reply is dropped, so the box keeps the 7 set before, and the log records the
            // rejected frame after 校验错误：.
            Assert.Equal(7, C<UIIntegerUpDown>(p, "uiIntegerUpDown8").Value);
            Assert.Contains("校验错误：##", C<TextBox>(p, "textBox2").Text);
        }
    }
}
