/*
 * Drives the LANTEDEX1014 page against a simulated socket reached over the terminal link. Each
 * test checks what a button does to the model or to the page's controls. Every test gets a fresh
 * fixture: the constructor builds the model, opens the link and the page, waits until the socket's
 * Id shows as a node in the page's tree, and clicks that node so later button calls act on this
 * device. Controls and handlers are reached by field and method name through Harness. Values that
 * arrive later are checked through Harness.Until rather than at once.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Stubs.Devices;
using Sunny.UI;
using Sunny.UI.ClassA;
using Sunny.UI.Demo;
using Xunit;

namespace Tests
{
    public class LANTEDEX1014Tests
    {
        /// <summary>
        /// The Id is both the tree-node text DeviceNode looks for and the name of the CSV file the
        /// sample test writes.
        /// </summary>
        private readonly Model_LANTEDEX1014 socket = new Model_LANTEDEX1014 { Id = "WIFI-1014-0001" };
        /// <summary>
        /// Kept so tests can push frames to the page themselves, as the sample tests do with code
        /// 0x2000.
        /// </summary>
        private readonly TerminalDevice link;
        private readonly LANTEDEX1014 page;

        public LANTEDEX1014Tests()
        {
            link = Harness.Terminal(socket);
            page = Harness.Page<LANTEDEX1014>();
            Assert.True(Harness.Until(() => DeviceNode() != null), "device in the tree");
            // The synthetic left click on the node is what makes this socket the page's current
            // device; every read or write below relies on it.
            Harness.Call(page, "uiTreeView1_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(DeviceNode(), MouseButtons.Left, 1, 0, 0));
            Harness.Pump(100);
        }

        /// <summary>
        /// Searches only the children of the root nodes, so the device must sit one level down; it
        /// returns null while the node is absent, which the silence test waits for.
        /// </summary>
        private TreeNode DeviceNode() =>
            Harness.Get<UITreeView>(page, "uiTreeView1").Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).FirstOrDefault(n => n.Text == socket.Id);

        private T Control<T>(string name) => Harness.Get<T>(page, name);

        private void Click(string button) => Harness.Call(page, button);

        [Fact]
        public void SelectedDeviceShowsItsInfo()
        {
            var grid = Control<UIDataGridView>("uiDataGridView1");
            // Column 2 holds the values: rows 0, 1, 3 and 11 show the Id, the model number, the
            // network name the Wi-Fi test reads back, and the version.
            Assert.Equal(socket.Id, grid.Rows[0].Cells[2].Value);
            Assert.Equal("1014", grid.Rows[1].Cells[2].Value);
            Assert.Equal("LTD-Office", grid.Rows[3].Cells[2].Value);
            Assert.Equal("V0102", grid.Rows[11].Cells[2].Value);
        }

        [Fact]
        public void ServerAddressReadsAndWrites()
        {
            Click("uiSymbolButton14_Click");
            Assert.True(Harness.Until(() => Control<UITextBox>("uiTextBox13").Text == "127.0.0.1,9000"));
            // Host and port are one text joined by a comma; after the write the model must hold
            // exactly the edited text.
            Control<UITextBox>("uiTextBox13").Text = "127.0.0.1,9100";
            Click("uiSymbolButton2_Click");
            Assert.True(Harness.Until(() => socket.Server == "127.0.0.1,9100"));
        }

        [Fact]
        public void HeartbeatAliasAndWifiWrite()
        {
            Click("uiSymbolButton3_Click");
            Assert.True(Harness.Until(() => Control<UIIntegerUpDown>("uiIntegerUpDown4").Value == 60));
            Control<UIIntegerUpDown>("uiIntegerUpDown4").Value = 90;
            Click("uiSymbolButton4_Click");
            Control<UITextBox>("uiTextBox6").Text = "厨房";
            Click("uiSymbolButton5_Click");
            // Name and password share one box, split at the comma; the model is checked for the
            // name only, and the whole text is checked on read-back.
            Control<UITextBox>("uiTextBox16").Text = "Lab,pw123456";
            Click("uiSymbolButton15_Click");
            // The three writes go out back to back, so this condition holds only once all three
            // have reached the model.
            Assert.True(Harness.Until(() => socket.Heartbeat == 90 && socket.Alias == "厨房" && socket.WifiName == "Lab"));
            Click("uiSymbolButton16_Click");
            Assert.True(Harness.Until(() => Control<UITextBox>("uiTextBox16").Text == "Lab,pw123456"));
        }

        [Fact]
        public void DefaultPasswordsReadWriteAndReset()
        {
            Control<UITextBox>("uiTextBox14").Text = "new-pass";
            Click("uiSymbolButton7_Click_1");
            Control<UITextBox>("uiTextBox8").Text = "";
            // The model's copy is changed directly so that the check below shows the reset
            // restored the factory value, rather than seeing the value it started with.
            socket.Passwords[4] = "changed";
            Click("uiSymbolButton11_Click");
            Assert.True(Harness.Until(() => socket.Passwords[1] == "new-pass" && socket.Passwords[4] == socket.FactoryPasswords[4]));
            Control<UITextBox>("uiTextBox14").Text = "";
            Click("uiSymbolButton12_Click");
            Assert.True(Harness.Until(() => Control<UITextBox>("uiTextBox14").Text == "new-pass"));
            // The read also fills uiTextBox15 with factory password 0, which this test never
            // wrote.
            Assert.Equal(socket.FactoryPasswords[0], Control<UITextBox>("uiTextBox15").Text);
        }

        [Fact]
        public void RepliesAreNotLostWhileSamplesArePushed()
        {
            Click("uiSymbolButton12_Click");
            Click("uiSymbolButton16_Click");
            // The page's timer runs only while the test pumps: both replies and then a push of samples arrive first.
            Assert.True(SpinUntil(() => s4G.waiting.Count == 2));
            link.Send(0x2000, socket.Samples());
            Assert.True(SpinUntil(() => s4G.waiting.Count == 3));
            Assert.True(Harness.Until(() => Control<UITextBox>("uiTextBox15").Text == socket.FactoryPasswords[0]
                && Control<UITextBox>("uiTextBox16").Text == "LTD-Office,12345678" && s4G.waiting.Count == 0));
        }

        /// <summary>
        /// SpinWait does not pump the page's messages, so the page's timer cannot drain the queue
        /// while these counts are checked; it gives up after 3000 ms and returns false.
        /// </summary>
        private static bool SpinUntil(Func<bool> condition) => System.Threading.SpinWait.SpinUntil(condition, 3000);

        [Fact]
        public void MeasurementsRefreshResetAndEnergyClear()
        {
            Click("uiSymbolButton1_Click_1");
            var list = Control<ListView>("listView1");
            // The first cell of the list shows the model's first reading with two decimals.
            Assert.True(Harness.Until(() => list.Items[0].SubItems[0].Text == "220.50"));
            Click("uiSymbolButton18_Click");
            Click("uiSymbolButton17_Click");
            // Resets counts the reset commands the model received; EnergyWh only has to drop below
            // 1 after the clear.
            Assert.True(Harness.Until(() => socket.Resets == 1 && socket.EnergyWh < 1));
        }

        [Fact]
        public void CurrentSamplesGoToChartAndCsv()
        {
            // The page writes samples to a folder under the working directory, one file per device
            // Id; a file left from an earlier run is removed so the line count starts fresh.
            string csv = Path.Combine(".", "数据记录", socket.Id + ".csv");
            if (File.Exists(csv)) File.Delete(csv);
            // The same button starts recording here and stops it further down, which also sets
            // DATA_Cnt back to 0.
            Click("uiSymbolButton13_Click");
            link.Send(0x2000, socket.Samples());
            Assert.True(Harness.Until(() => LANTEDEX1014_W.DATA_Cnt == 5));
            // A float range rather than an exact value, as the first current goes through float
            // arithmetic.
            Assert.InRange(LANTEDEX1014_W.DATA_Current[0], 1.1f, 1.3f);
            // Five samples give six lines in the file.
            Assert.Equal(6, File.ReadAllLines(csv).Length);
            Click("uiSymbolButton13_Click");
            Assert.Equal(0, LANTEDEX1014_W.DATA_Cnt);
        }

        [Fact]
        public void SilentDeviceDropsFromTheTree()
        {
            int i = Array.IndexOf(LANTEDEX1014_W.DeviceIMEI, socket.Id);
            // Backdating this device's last-seen time by 200 seconds makes the page drop its node
            // and clear the selected ID.
            LANTEDEX1014_W.DATA_Time[i] = DateTime.Now.AddSeconds(-200);
            Assert.True(Harness.Until(() => DeviceNode() == null));
            Assert.Null(LANTEDEX1014_W.ID);
        }

        [Fact]
        public void ConfigTabCaptionsKeepTheirOwnColour()
        {
            // The tab caption must keep a colour of its own, different from the button on that
            // page.
            Assert.NotEqual(Control<TabPage>("tabPage2").ForeColor, Control<UISymbolButton>("uiSymbolButton17").ForeColor);
        }
    }
}
