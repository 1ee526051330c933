using System;

namespace Sunny.UI.ClassA
{
    /// <summary>Settings and state shared by all pages; the start sets them from App.config.</summary>
    public static partial class GlobalData
    {
        public enum Type { RS485 = 0, TCP_Client = 1, UDP_Client = 2 }

        /// <summary>true: pages talk over the serial port; false: through the 4G terminal.</summary>
        public static bool ControlFlag_RS485 = true;
        /// <summary>LANTEDEX655's link, a <see cref="Type"/> value.</summary>
        public static int ControlWay = 0;
        /// <summary>Where LANTEDEX1014_2 sends its AP-mode UDP frames (setting ApBroadcast).</summary>
        public static System.Net.IPAddress ApBroadcast = System.Net.IPAddress.Broadcast;
        /// <summary>true while the main window is minimised.</summary>
        public static bool MinState;

        /// <summary>Adds a time-stamped line to the program's trace log.</summary>
        public static void FillLogStr(string text)
        {
            System.Diagnostics.Trace.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + text.TrimEnd());
        }
    }

    /// <summary>Samples kept for history charts: Count rows of DATA are filled.</summary>
    public static class HISTORY
    {
        public static int Count;
        public static float[,] DATA = new float[10000, 64];
    }
}
