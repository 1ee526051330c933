/*
 * Exercises the LANTEDEX1014_2 page in AP mode, where it talks to the socket over UDP rather than
 * through the terminal link. Each test points GlobalData.ApBroadcast at loopback and runs a
 * UdpDevice on port 4002 inside a using block, so the simulated socket is closed even when an
 * assert fails. The Id typed into uiTextBox17 is the socket the page's commands address.
 */
using System.Net;
using Stubs.Devices;
using Sunny.UI;
using Sunny.UI.ClassA;
using Sunny.UI.Demo;
using Xunit;

namespace Tests
{
    public class LANTEDEX1014_2Tests
    {
        // The page binds to the first local address it finds (not 127.0.0.1 on these machines), as a user starts it.
        [Fact]
        public void ApModeCommandsRoundTripOverUdp()
        {
            GlobalData.ApBroadcast = IPAddress.Loopback;
            var socket = new Model_LANTEDEX1014_2 { Id = "WIFI-AP-000001" };
            using (new UdpDevice(4002, socket))
            {
                var page = Harness.Page<LANTEDEX1014_2>();
                Harness.Get<UITextBox>(page, "uiTextBox17").Text = socket.Id;

                // Reading the server setting fills uiTextBox13 with the socket's host and port.
                Harness.Call(page, "uiSymbolButton14_Click");
                Assert.True(Harness.Until(() => Harness.Get<UITextBox>(page, "uiTextBox13").Text == "127.0.0.1,9000"));
                Harness.Get<UIIntegerUpDown>(page, "uiIntegerUpDown4").Value = 120;
                Harness.Call(page, "uiSymbolButton4_Click");
                Harness.Get<UITextBox>(page, "uiTextBox6").Text = "阳台";
                Harness.Call(page, "uiSymbolButton5_Click");
                // The page drops a frame that comes while its timer still handles the one before: wait for it to finish.
                Assert.True(Harness.Until(() => socket.Heartbeat == 120 && socket.Alias == "阳台" && Harness.Get<int>(page, "usRxLen") == 0));
                Harness.Call(page, "uiSymbolButton3_Click");
                Assert.True(Harness.Until(() => Harness.Get<UIIntegerUpDown>(page, "uiIntegerUpDown4").Value == 120));
                // Button 1 sends the reset; Resets counts those the socket received.
                Harness.Call(page, "uiSymbolButton1_Click");
                Assert.True(Harness.Until(() => socket.Resets == 1));
            }
        }

        [Fact]
        public void ShortIdIsRefused()
        {
            GlobalData.ApBroadcast = IPAddress.Loopback;
            var socket = new Model_LANTEDEX1014_2 { Id = "WIFI-AP-000002" };
            using (new UdpDevice(4002, socket))
            {
                var page = Harness.Page<LANTEDEX1014_2>();
                // Two characters are too short for an Id, so the reset must never reach the
                // socket.
                Harness.Get<UITextBox>(page, "uiTextBox17").Text = "AB";
                Harness.Call(page, "uiSymbolButton1_Click");
                // Pumping for 300 ms gives any reset time to arrive before the count is checked.
                Harness.Pump(300);
                Assert.Equal(0, socket.Resets);
            }
        }
    }
}
