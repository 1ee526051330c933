/*
 * Tests the LANTEDEX1064_SP21 page, whose relays are driven through ten-byte frames that begin
 * 0x52 and end 0x4C and get no reply. Board subclasses the device model to record each frame it
 * answers, so Taken can wait for Frames.Count to grow instead of for a reply. Its Reply field
 * forges answers, which shows that the page drops answers not shaped like the board's. The meter,
 * settings, register, chart and list checks mirror those for the plain 1064 page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Stubs.Devices;
using Sunny.UI;
using Sunny.UI.Demo;
using Xunit;

namespace Tests
{
    public class LANTEDEX1064_SP21Tests
    {
        // The relay board, keeping the frames it was sent; Reply, when set, goes back instead of its own replies.
        class Board : Model_LANTEDEX1064_SP21
        {
            /// <summary>
            /// Every frame the base model answered with non-null, in arrival order; tests index it
            /// and Taken counts it.
            /// </summary>
            public List<byte[]> Frames = new List<byte[]>();
            public byte[] Reply;

            public override byte[] AnswerOther(byte[] f)
            {
                byte[] r = base.AnswerOther(f);
                // A null base answer means the frame was not handled, so it is neither recorded
                // nor replaced.
                if (r != null) Frames.Add(f);
                // An empty base answer, as for relay commands, stays empty even with Reply set, so
                // only real replies are forged.
                return Reply != null && r != null && r.Length > 0 ? Reply : r;
            }
        }

        /// <summary>
        /// Attaches a new Board over serial before building the page and returns both.
        /// </summary>
        static Board Start(out LANTEDEX1064_SP21 p)
        {
            var m = new Board();
            Harness.Serial(m);
            p = Harness.Page<LANTEDEX1064_SP21>();
            return m;
        }

        /// <summary>
        /// Relay switches are looked up by the number in their control name.
        /// </summary>
        static UISwitch Switch(LANTEDEX1064_SP21 p, int n) => Harness.Get<UISwitch>(p, "uiSwitch" + n);

        // Relay board commands get no reply: send one and wait until the board has taken it.
        static void Taken(Board m, Action send)
        {
            // Counted before sending so that only a frame from this action ends the wait.
            int n = m.Frames.Count;
            send();
            Assert.True(Harness.Until(() => m.Frames.Count > n));
        }

        [Fact]
        public void MeterReadAndCommSettings()
        {
            var m = Start(out var p);
            Harness.Call(p, "uiSymbolButton1_Click_1");
            var grid = Harness.Get<UIDataGridView>(p, "uiDataGridView2");
            Assert.Equal("220.50", grid.Rows[0].Cells[2].Value);
            Assert.Equal("1234.56", grid.Rows[3].Cells[2].Value);
            Harness.Get<UIComboBox>(p, "uiComboBox1").Text = "4800";
            Harness.Get<UIComboBox>(p, "uiComboBox2").Text = "无校验,8,N,2";
            Harness.Call(p, "uiSymbolButton10_Click");
            Harness.Call(p, "uiSymbolButton44_Click");
            Assert.Equal("4800", Harness.Get<UIComboBox>(p, "uiComboBox4").Text);
            Assert.Equal("无校验,8,N,2", Harness.Get<UIComboBox>(p, "uiComboBox3").Text);
            Harness.Get<UIComboBox>(p, "uiComboBox4").Text = "600";
            Harness.Call(p, "uiSymbolButton45_Click");
            // The second group takes 600, which lands in register 4 as 0x01C2, while the first
            // group's 4800 with two stop bits was read back above.
            Assert.Equal(0x01C2, m.Memory.Holding[4]);
        }

        [Fact]
        public void RelaySwitchesSendTheirRelayNumber()
        {
            var m = Start(out var p);
            Taken(m, () => Switch(p, 1).Active = true);
            // uiSwitch1 sends relay number 2 in byte 4, matching the m.Relay(2) check below.
            Assert.Equal(new byte[] { 0x52, 1, 0x01, 0, 0x02, 0x01, 0, 0, 0, 0x4C }, m.Frames[0]);
            // Waiting on each switch in turn keeps one frame per change.
            foreach (int n in new[] { 10, 11, 12 }) Taken(m, () => Switch(p, n).Active = true);
            Assert.True(m.Relay(2) && m.Relay(10) && m.Relay(11) && m.Relay(12));
            Taken(m, () => Switch(p, 11).Active = false);
            Assert.False(m.Relay(11));
        }

        [Fact]
        public void ReadAllMirrorsWithoutSendingAndAllOnOff()
        {
            var m = Start(out var p);
            m.Memory.Holding[0x104] = 1;
            Harness.Call(p, "uiSymbolButton5_Click");
            // The register value 1 turns on switches 3 and 5 and leaves switch 4 off.
            Assert.True(Switch(p, 3).Active && Switch(p, 5).Active && !Switch(p, 4).Active);
            Assert.Single(m.Frames);   // only the read, no relay command back
            Taken(m, () => Switch(p, 5).Active = false);
            Assert.False(m.Relay(5));

            // All on and all off each go out as one frame, checked at relays 1, 6 and 12.
            Taken(m, () => Harness.Call(p, "uiSymbolButton9_Click"));
            Assert.True(m.Relay(1) && m.Relay(6) && m.Relay(12));
            Taken(m, () => Harness.Call(p, "uiSymbolButton11_Click"));
            Assert.False(m.Relay(1) || m.Relay(6) || m.Relay(12));
        }

        [Fact]
        public void RepliesNotFromTheBoardAreIgnored()
        {
            var m = Start(out var p);
            m.Reply = new byte[24];   // all relays "on" but not starting 52
            for (int i = 2; i < 14; i++) m.Reply[i] = 1;
            Harness.Call(p, "uiSymbolButton5_Click");
            // Twelve ones from byte 2 on would switch every relay on if accepted; switch 4 staying
            // off shows that the reply was dropped.
            Assert.False(Switch(p, 4).Active);

            m.Reply = new byte[] { 0x52, 1, 0x08, 0, 1, 0xFF, 0x0F, 0, 0, 0x4C };   // a mask, but not echoing 0A
            Harness.Call(p, "uiSymbolButton12_Click");
            // The mask bytes 0xFF 0x0F would select all twelve outputs if the reply were taken.
            Assert.Empty(Harness.Get<UICheckBoxGroup>(p, "uiCheckBoxGroup3").SelectedIndexes);
        }

        [Fact]
        public void IoMappingReadWrite()
        {
            var m = Start(out var p);
            var outputs = Harness.Get<UICheckBoxGroup>(p, "uiCheckBoxGroup3");
            Harness.Call(p, "uiSymbolButton31_Click");   // input 3
            // Input 3 maps to output index 2 on a fresh board.
            Assert.Equal(new[] { 2 }, outputs.SelectedIndexes);
            Harness.Call(p, "uiSymbolButton46_Click");
            Taken(m, () => Harness.Call(p, "uiSymbolButton30_Click"));
            // Frames[1] is checked because Frames[0] is the read; byte 4 carries input 3 and bytes
            // 5 and 6 carry the mask, low byte first, 0x0FFF for twelve outputs.
            Assert.Equal(new byte[] { 0x52, 1, 0x09, 0, 3, 0xFF, 0x0F, 0, 0, 0x4C }, m.Frames[1]);
            Harness.Call(p, "uiSymbolButton47_Click");
            Harness.Call(p, "uiSymbolButton31_Click");
            // Clearing the selection sends nothing by itself, so re-reading input 3 brings back
            // all twelve written outputs.
            Assert.Equal(12, outputs.SelectedIndexes.Count);
        }

        [Fact]
        public void TimedRelaySettingsUpTo255()
        {
            var m = Start(out var p);
            Harness.Get<UIIntegerUpDown>(p, "uiIntegerUpDown7").Value = 30;
            // 30 fits within 255 and is taken.
            Taken(m, () => Harness.Call(p, "uiSymbolButton48_Click_1"));
            Harness.Get<UIIntegerUpDown>(p, "uiIntegerUpDown8").Value = 300;
            Harness.Call(p, "uiSymbolButton8_Click");
            Harness.Pump(100);                                      // refused: nothing may reach the board
            Assert.Equal("Error: 时间过长", UIMessageTip.LastTip);
            // 300 is over 255, so the tip reports it and both timing registers keep 30 and 10.
            Assert.Equal(new[] { 30, 10 }, new int[] { m.Memory.Holding[0x10D], m.Memory.Holding[0x10E] });
        }

        [Fact]
        public void Register200AndClearEnergy()
        {
            var m = Start(out var p);
            Harness.Get<UIIntegerUpDown>(p, "uiIntegerUpDown6").Value = 77;
            Harness.Call(p, "uiSymbolButton50_Click");
            Assert.Equal(77, m.Memory.Holding[0x200]);
            Harness.Get<UISymbolButton>(p, "uiSymbolButton7").PerformClick();   // "清除电能"
            // Clearing energy zeroes the 32-bit value read from register 0x4B onward.
            Assert.Equal(0u, m.Memory.GetU32(0x4B));
        }

        [Fact]
        public void ChartsSwitchBetweenTemperatureAndCurrent()
        {
            var p = Harness.Page<LANTEDEX1064_SP21>();
            var chart = Harness.Get<UILineChart>(p, "LineChart");
            Harness.Call(p, "uiSymbolButton2_Click_1");
            Assert.Equal(2, chart.Option.Series.Count);
            Harness.Call(p, "uiSymbolButton3_Click_1");
            Assert.Equal("电流", chart.Option.Title.Text);
            // The current view restores the ten series that the temperature view replaced.
            Assert.Equal(10, chart.Option.Series.Count);
        }

        [Fact]
        public void DynamicListQueryShowsTheList()
        {
            // The board is attached over Harness.Terminal here, the link on which the list query
            // is tested.
            Harness.Terminal(new Board());
            var p = Harness.Page<LANTEDEX1064_SP21>();
            var grid = Harness.Get<UIDataGridView>(p, "uiDataGridView2");
            Harness.Call(p, "uiSymbolButton17_Click");
            Assert.True(Harness.Until(() => (string)grid.Rows[0].Cells[0].Value == "0001"));   // the meter rows give way to the list
            Assert.Equal(new[] { "0001", "0003", "0048" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value));
            Assert.Equal(2, grid.Rows.Count);   // the entry and the grid's new row
        }

        [Fact]
        public void UploadWithAnEmptyListWarnsAndSendsNothing()
        {
            var m = new Board();
            Harness.Terminal(m);
            var p = Harness.Page<LANTEDEX1064_SP21>();
            // Clearing leaves only the grid's new row, so there is nothing to send.
            Harness.Get<UIDataGridView>(p, "uiDataGridView2").Rows.Clear();
            Harness.Call(p, "uiSymbolButton16_Click");
            Harness.Pump(200);
            Assert.Equal("Warning: 请输入数据", UIMessageTip.LastTip);
            // The board's list keeps its single starting entry.
            Assert.Single(m.List);
        }
    }
}
