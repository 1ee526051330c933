/*
 * Checks the LANTEDEX1039_2 page against a serial model. The tests cover reading measurements into
 * DeceiveList, timed polling, device info, changing address and baud through register 4, failure
 * once the link is gone, and switching between master and slave. Each test attaches a fresh model
 * with Harness.Serial, opens the page, and calls the page's handlers by name; the returned
 * device's Model.Memory is used to preset or check registers.
 */
using System.Windows.Forms;
using Stubs.Devices;
using Sunny.UI;
using Sunny.UI.Demo;
using Xunit;

namespace Tests
{
    public class LANTEDEX1039_2Tests
    {
        /// <summary>
        /// The page writes each value in the second column of its row.
        /// </summary>
        private static string Cell(ListView list, int row) => list.Items[row].SubItems[1].Text;

        [Fact]
        public void ReadDataFillsTheList()
        {
            Harness.Serial(new Model_LANTEDEX1039_2());
            var page = Harness.Page<LANTEDEX1039_2>();
            Harness.Call(page, "uiSymbolButton1_Click_1");
            var list = Harness.Get<ListView>(page, "DeceiveList");
            Assert.Equal("220.12", Cell(list, 0));
            Assert.Equal("5.23", Cell(list, 1));
            Assert.Equal("12345.67", Cell(list, 3));
            Assert.Equal("0.985", Cell(list, 5));
        }

        [Fact]
        public void NegativeCurrentIsSigned()
        {
            var device = Harness.Serial(new Model_LANTEDEX1039_2());
            // 0xFF9C is -100 as a signed 16-bit value, so with two decimals the page must show
            // -1.00 rather than 654.36.
            device.Model.Memory.Holding[73] = 0xFF9C;
            var page = Harness.Page<LANTEDEX1039_2>();
            Harness.Call(page, "uiSymbolButton1_Click_1");
            Assert.Equal("-1.00", Cell(Harness.Get<ListView>(page, "DeceiveList"), 1));
        }

        [Fact]
        public void TimedPollingReadsAgain()
        {
            var device = Harness.Serial(new Model_LANTEDEX1039_2());
            var page = Harness.Page<LANTEDEX1039_2>();
            Harness.Get<NumericUpDown>(page, "numericUpDown1").Value = 200;
            Harness.Get<CheckBox>(page, "checkTiming").Checked = true;
            // The first polls run before the register changes, so the new value can only come from
            // a repeated read.
            Harness.Pump(400);
            // 23000 hundredths shows as 230.00.
            device.Model.Memory.Holding[72] = 23000;
            Assert.True(Harness.Until(() => Cell(Harness.Get<ListView>(page, "DeceiveList"), 0) == "230.00"));
            Harness.Get<CheckBox>(page, "checkTiming").Checked = false;
            // After unticking, the last value read stays in the list.
            Assert.Equal("230.00", Cell(Harness.Get<ListView>(page, "DeceiveList"), 0));
        }

        [Fact]
        public void DeviceInfoShowsModelVersionsAndBaud()
        {
            Harness.Serial(new Model_LANTEDEX1039_2());
            var page = Harness.Page<LANTEDEX1039_2>();
            Harness.Call(page, "uiSymbolButton8_Click");
            var list = Harness.Get<ListView>(page, "DeceiveMessageList");
            Assert.Equal("1039", Cell(list, 0));
            Assert.Equal("V0103", Cell(list, 2));
            Assert.Equal("1", Cell(list, 4));
            Assert.Equal("9600bps", Cell(list, 5));
        }

        [Fact]
        public void ChangeAddressAndBaudWritesRegister4()
        {
            var device = Harness.Serial(new Model_LANTEDEX1039_2());
            var page = Harness.Page<LANTEDEX1039_2>();
            Harness.Get<UIIntegerUpDown>(page, "uiIntegerUpDown1").Value = 5;
            Harness.Get<UIComboBox>(page, "uiComboBox1").Text = "19200";
            Harness.Call(page, "uiSymbolButton10_Click");
            // Register 4 packs the address in the high byte and the baud code in the low byte:
            // 0x0507 is address 5 with code 7, for 19200.
            Assert.Equal(0x0507, device.Model.Memory.Holding[4]);
            Assert.Equal(5, device.Model.Memory.Address);
        }

        [Fact]
        public void UnknownBaudIsNotWritten()
        {
            var device = Harness.Serial(new Model_LANTEDEX1039_2());
            var page = Harness.Page<LANTEDEX1039_2>();
            Harness.Get<UIIntegerUpDown>(page, "uiIntegerUpDown1").Value = 5;
            Harness.Get<UIComboBox>(page, "uiComboBox1").Text = "1200";
            Harness.Call(page, "uiSymbolButton10_Click");
            // An unlisted rate writes nothing, so register 4 keeps 0x0106: address 1 with code 6,
            // for 9600.
            Assert.Equal(0x0106, device.Model.Memory.Holding[4]);
        }

        [Fact]
        public void WriteWithNoDeviceShowsTheErrorTip()
        {
            Harness.Serial(new Model_LANTEDEX1039_2());
            // Stopping the serial link after attaching leaves the page without a device, so the
            // write fails.
            Harness.StopSerial();
            var page = Harness.Page<LANTEDEX1039_2>();
            Harness.Get<UIComboBox>(page, "uiComboBox1").Text = "9600";
            Harness.Call(page, "uiSymbolButton10_Click");
            Assert.Contains("修改失败", UIMessageTip.LastTip);
        }

        [Fact]
        public void MasterAndSlaveTextsSwitchTheMode()
        {
            var model = new Model_LANTEDEX1039_2();
            Harness.Serial(model);
            var page = Harness.Page<LANTEDEX1039_2>();
            Harness.Call(page, "uiSymbolButton31_Click");
            // The model sets Mode when the command arrives, so the test waits for it before
            // checking.
            Assert.True(Harness.Until(() => model.Mode == "Master"));
            Assert.Equal("Master", model.Mode);
            Harness.Call(page, "uiSymbolButton30_Click");
            Assert.True(Harness.Until(() => model.Mode == "Slave"));
            Assert.Equal("Slave", model.Mode);
        }
    }
}
