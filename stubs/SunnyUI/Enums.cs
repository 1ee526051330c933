// Stand-in for the SunnyUI control library: enums, the UIControl interface and small shared types.
using System;

namespace Sunny.UI
{
    public enum UIStyle { Custom, Blue, Red }

    public enum UIMenuStyle { Custom }

    public enum UICornerRadiusSides { None }

    public enum UILinePointSymbol { None, Square, Star, Circle, Triangle, Round, Diamond }

    /// <summary>Common appearance members reached through casts like ((UIControl)button).Radius.</summary>
    public interface UIControl
    {
        bool IsScaled { get; set; }
        int Radius { get; set; }
        UIStyle Style { get; set; }
    }

    public static class StringEx
    {
        /// <summary>Splits on separator; empty pieces are dropped unless includeEmpty.</summary>
        public static string[] Split(this string str, string separator, bool includeEmpty)
        {
            if (str == null) return new string[0];
            return str.Split(new[] { separator }, includeEmpty ? StringSplitOptions.None : StringSplitOptions.RemoveEmptyEntries);
        }
    }

    public static class UILocalize
    {
        public static string InfoTitle = "提示";
        public static string AskTitle = "询问";
    }
}

namespace Sunny.UI.Win32
{
    public static class NativeMethods { }
}
