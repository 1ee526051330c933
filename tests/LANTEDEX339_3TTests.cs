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
            string cwd = Directory.GetCurrentDirectory(), dir = Path.Combine(Path.GetTempPath(), "339_3T-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            try
            {
                Click("uiSymbolButton1_Click_1");
                Click("uiSymbolButton1_Click_1");
                string[] lines = File.ReadAllLines("log.csv");
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("Time,Addr,Ua", lines[0]);
                Assert.Equal(new[] { "1", "220.120" }, lines[2].Split(',').Skip(1).Take(2));
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void CacheShiftsBy100AfterRow900()
        {
            OnSerial();
            typeof(LANTEDEX339_3T).GetField("Ebuffindex", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(P, 900);
            Click("uiSymbolButton1_Click_1");
            Until(() => Harness.Get<int>(P, "Ebuffindex") != 900);
            Assert.Equal(801, Harness.Get<int>(P, "Ebuffindex"));
        }
    }
}
