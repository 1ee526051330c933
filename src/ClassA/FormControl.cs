using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Sunny.UI.ClassA
{
    /// <summary>Records the layout of a page's controls and lays them out again scaled to the page's present size.</summary>
    public class FormControl
    {
        private readonly Control form;
        private readonly Size start;
        private readonly Dictionary<Control, KeyValuePair<Rectangle, float>> layout = new Dictionary<Control, KeyValuePair<Rectangle, float>>();

        public FormControl(Control form)
        {
            this.form = form;
            start = form.ClientSize;
        }

        /// <summary>Records the bounds and font size of every control inside the container.</summary>
        public void GetInit(Control container, FormControl fc)
        {
            foreach (Control c in container.Controls)
            {
                fc.layout[c] = new KeyValuePair<Rectangle, float>(c.Bounds, c.Font.Size);
                GetInit(c, fc);
            }
        }

        /// <summary>Lays out the recorded controls again, all scaled by the size now of the control given to the constructor against its size then.</summary>
        public void Reset(Control container, FormControl fc)
        {
            Reset(container, fc, (float)fc.form.ClientSize.Width / System.Math.Max(1, fc.start.Width), (float)fc.form.ClientSize.Height / System.Math.Max(1, fc.start.Height));
        }

        private void Reset(Control container, FormControl fc, float sx, float sy)
        {
            foreach (Control c in container.Controls)
            {
                if (!fc.layout.TryGetValue(c, out var rec)) continue;
                Rectangle r = rec.Key;
                c.Bounds = new Rectangle((int)(r.X * sx), (int)(r.Y * sy), (int)(r.Width * sx), (int)(r.Height * sy));
                c.Font = new Font(c.Font.FontFamily, System.Math.Max(1f, rec.Value * System.Math.Min(sx, sy)), c.Font.Style);
                Reset(c, fc, sx, sy);
            }
        }
    }
}

namespace Sunny.UI.Demo
{
    /// <summary>Maps an object onto a new one of another type by property names.</summary>
    public static class MapperDemo
    {
        public static TOut Map<TIn, TOut>(TIn source) where TOut : new()
        {
            TOut target = new TOut();
            foreach (PropertyInfo p in typeof(TOut).GetProperties())
            {
                PropertyInfo from = typeof(TIn).GetProperty(p.Name);
                if (p.CanWrite && from != null && from.CanRead && p.PropertyType.IsAssignableFrom(from.PropertyType))
                    p.SetValue(target, from.GetValue(source));
            }
            return target;
        }

        /// <summary>Maps a sample data row onto a new row and returns the copy.</summary>
        public static Data Demo()
        {
            var row = new Data { Column1 = "1", Column2 = "LANTEDEX", Column3 = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
            var copy = Map<Data, Data>(row);
            System.Diagnostics.Trace.WriteLine("MapperDemo: " + copy.Column1 + "," + copy.Column2 + "," + copy.Column3);
            return copy;
        }
    }
}
