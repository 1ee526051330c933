namespace Sunny.UI.Demo
{
    /// <summary>One row of a data list bound to a grid.</summary>
    public class Data
    {
        public string Column1 { get; set; }
        public string Column2 { get; set; }
        public string Column3 { get; set; }
        public string Column4 { get; set; }
        public string Column5 { get; set; }
        public string Column6 { get; set; }
        public string Column7 { get; set; }
        public string Column8 { get; set; }
        public override string ToString() => Column1;
    }

    /// <summary>Hex text typed into a cell to bytes.</summary>
    public static class myConverter
    {
        /// <summary>"1A2B" or "1A 2B" gives {0x1A, 0x2B}; an odd digit count is padded with a leading zero.</summary>
        public static byte[] GetByteByInputHex(string hex)
        {
            hex = (hex ?? "").Replace(" ", "");
            if (hex.Length % 2 != 0) hex = "0" + hex;
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = System.Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return bytes;
        }
    }
}

// Namespaces that pages name in using directives.
namespace UIControl { }
namespace Sunny.UI.Demo.MAX30102 { }
namespace Sunny.UI.Demo.UserControls { }
namespace Sunny.UI.Demo.Classes { }
namespace Sunny.UI.Demo.Properties { }
