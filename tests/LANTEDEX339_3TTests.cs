/*
 * Tests the LANTEDEX339_3T page. It runs every shared job from the generic base and adds three
 * cases: a CSV log row written per serial read, a meter clock that reports month 13, and the row
 * cache shifting at row 900. Each test builds a fresh page on the serial stub, either through
 * OnSerial or by attaching its own model with Harness.Serial, and then calls handlers by name.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Stubs.Devices;
using Sunny.UI;
using Sunny.UI.Demo;
using Xunit;

namespace Tests
{
    public class LANTEDEX339_3TTests : LANTEDEX339_3Jobs<LANTEDEX339_3T, Model_LANTEDEX339_3T>
    {
        [Fact]
        public void EachSerialReadAppendsALogRow()
        {
            OnSerial();
            // The working directory moves to a new temporary folder, so log.csv starts absent and
            // holds only this run's rows; the finally block restores the old directory and deletes
            // the folder.
            string cwd = Directory.GetCurrentDirectory(), dir = Path.Combine(Path.GetTempPath(), "339_3T-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            try
            {
                Click("uiSymbolButton1_Click_1");
                Click("uiSymbolButton1_Click_1");
                string[] lines = File.ReadAllLines("log.csv");
                // Two reads give one header line plus two data rows, so three lines; the second
                // data row's fields after the time column start with address 1 and voltage
                // 220.120.
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("Time,Addr,Ua", lines[0]);
                Assert.Equal(new[] { "1", "220.120" }, lines[2].Split(',').Skip(1).Take(2));
                // Once the serial link is stopped, another read adds no log row and leaves grid
                // cell (0, 2) empty, since Grid turns a null value into "".
                Harness.StopSerial();
                Click("uiSymbolButton1_Click_1");
                Assert.Equal(3, File.ReadAllLines("log.csv").Length);
                Assert.Equal("", Grid(0, 2));
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
                Directory.Delete(dir, true);
            }
        }

        // A meter whose clock was never set: it reports month 13.
        class UnsetClock : Model_LANTEDEX339_3T
        {
            public override byte[] AnswerModbus(byte[] frame)
            {
                byte[] r = base.AnswerModbus(frame);
                // Only replies to a function-3 read whose start register is Clock are altered;
                // byte 7 of the reply becomes 13, and the first nine bytes get a fresh CRC so the
                // page still accepts the frame.
                if (r == null || frame[1] != 3 || (frame[2] << 8 | frame[3]) != Clock) return r;
                r[7] = 13;
                return Crc.Append(r.Take(9).ToList());
            }
        }

        [Fact]
        public void ClockNeverSetReadsAsFirstOfJanuary()
        {
            Harness.Serial(new UnsetClock());
            P = Harness.Page<LANTEDEX339_3T>();
            Click("uiSymbolButton26_Click");
            DateTime shown = Ctl<UIDatetimePicker>("uiDatetimePicker1").Value;
            Assert.Equal(new[] { 1, 1 }, new[] { shown.Month, shown.Day });
        }

        [Fact]
        public void CacheShiftsBy100AfterRow900()
        {
            OnSerial();
            // Ebuffindex is private, so it is set by reflection. One read moves the index past 900
            // and the cache shifts down by 100 rows, for example 900 + 1 - 100 = 801, with the
            // chart's largest X at 800.
            typeof(LANTEDEX339_3T).GetField("Ebuffindex", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(P, 900);
            Click("uiSymbolButton1_Click_1");
            Until(() => Harness.Get<int>(P, "Ebuffindex") != 900);
            Assert.Equal(801, Harness.Get<int>(P, "Ebuffindex"));
            Assert.Equal(800, Ctl<UILineChart>("LineChart").Option.Series["Line1"].XData.Max());   // the chart moves with the rows
        }
    }
}
