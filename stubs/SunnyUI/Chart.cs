// Stand-in for the SunnyUI control library: the line chart, its option, axes and series, drawn with plain GDI+ lines.
// As SunnyUI's, the chart draws in its own ForeColor, not its parent's, unless the layout sets it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UITitle
    {
        public string Text { get; set; }
        public string SubText { get; set; }
    }

    public class UIChartToolTip
    {
        /// <summary>
        /// Visible has no effect in this stub, whereas SunnyUI shows a tooltip over the chart when
        /// it is set.
        /// </summary>
        public bool Visible { get; set; }
    }

    public class UIAxisLabel
    {
        public int DecimalCount { get; set; }
        public bool AutoFormat { get; set; } = true;
    }

    /// <summary>Axis; Min/Max are used when MinAuto/MaxAuto are false, otherwise the data range.</summary>
    public class UIAxis
    {
        /// <summary>
        /// Name is never drawn in this stub, unlike SunnyUI, which writes it as the axis caption.
        /// </summary>
        public string Name { get; set; }
        public double Min { get; set; }
        public double Max { get; set; }
        public bool MinAuto { get; set; } = true;
        public bool MaxAuto { get; set; } = true;
        public UIAxisLabel AxisLabel { get; } = new UIAxisLabel();
    }

    public class UILineSeries
    {
        public UILineSeries(string name) : this(name, Color.Blue) { }
        public UILineSeries(string name, Color color) { Name = name; Color = color; }

        public string Name { get; }
        public Color Color { get; set; }
        /// <summary>
        /// Smooth is stored only: OnPaint always joins points with straight segments, whereas
        /// SunnyUI draws a smoothed curve when Smooth is true.
        /// </summary>
        public bool Smooth { get; set; }
        /// <summary>
        /// Symbol, SymbolColor and SymbolSize are never drawn in this stub, while SunnyUI marks
        /// each point with the chosen symbol.
        /// </summary>
        public UILinePointSymbol Symbol { get; set; }
        public Color SymbolColor { get; set; }
        public int SymbolSize { get; set; } = 4;
        public List<double> XData { get; } = new List<double>();
        public List<double> YData { get; } = new List<double>();
        public int DataCount => XData.Count;

        public void Add(double x, double y) { XData.Add(x); YData.Add(y); }
        public void Clear() { XData.Clear(); YData.Clear(); }
    }

    public class UILineOption
    {
        public UITitle Title { get; set; }
        public UIChartToolTip ToolTip { get; set; } = new UIChartToolTip();
        public UIAxis XAxis { get; } = new UIAxis();
        public UIAxis YAxis { get; } = new UIAxis();
        public Dictionary<string, UILineSeries> Series { get; } = new Dictionary<string, UILineSeries>();

        public UILineSeries AddSeries(UILineSeries series)
        {
            Series[series.Name] = series;
            return series;
        }

        /// <summary>Adds a point to the series of that name; unknown names are ignored.</summary>
        public void AddData(string name, double x, double y)
        {
            if (name != null && Series.TryGetValue(name, out UILineSeries s)) s.Add(x, y);
        }

        public void Clear() { foreach (UILineSeries s in Series.Values) s.Clear(); }
    }

    public class UILineChart : Control
    {
        public UILineChart() { DoubleBuffered = true; ForeColor = SystemColors.ControlText; }

        public UILineOption Option { get; private set; } = new UILineOption();
        public UIStyle Style { get; set; }
        public bool IsScaled { get; set; }
        public Color FillColor { get; set; }
        public Font LegendFont { get; set; }
        public Font SubFont { get; set; }
        public float LegendFontSize { get; set; }
        public float SubTextFontSize { get; set; }
        public float TipsFontSize { get; set; }

        public void SetOption(UILineOption option)
        {
            Option = option;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int top = 20, left = 50;
            if (Option.Title != null)
            {
                TextRenderer.DrawText(g, Option.Title.Text + "  " + Option.Title.SubText, Font, new Point(left, 2), ForeColor);
                top += Font.Height;
            }
            Rectangle area = new Rectangle(left, top, Width - left - 20, Height - top - 30);
            if (area.Width <= 0 || area.Height <= 0) return;
            g.DrawRectangle(Pens.Gray, area);

            List<UILineSeries> all = Option.Series.Values.Where(s => s.DataCount > 0).ToList();
            if (all.Count == 0) return;
            double x0 = Option.XAxis.MinAuto ? all.Min(s => s.XData.Min()) : Option.XAxis.Min;
            double x1 = Option.XAxis.MaxAuto ? all.Max(s => s.XData.Max()) : Option.XAxis.Max;
            double y0 = Option.YAxis.MinAuto ? all.Min(s => s.YData.Min()) : Option.YAxis.Min;
            double y1 = Option.YAxis.MaxAuto ? all.Max(s => s.YData.Max()) : Option.YAxis.Max;
            if (x1 <= x0) x1 = x0 + 1;
            if (y1 <= y0) y1 = y0 + 1;
            string fy = "F" + Option.YAxis.AxisLabel.DecimalCount, fx = "F" + Option.XAxis.AxisLabel.DecimalCount;
            TextRenderer.DrawText(g, y1.ToString(fy), Font, new Point(2, area.Top), ForeColor);
            TextRenderer.DrawText(g, y0.ToString(fy), Font, new Point(2, area.Bottom - Font.Height), ForeColor);
            TextRenderer.DrawText(g, x0.ToString(fx), Font, new Point(area.Left, area.Bottom + 2), ForeColor);
            TextRenderer.DrawText(g, x1.ToString(fx), Font, new Point(area.Right - 40, area.Bottom + 2), ForeColor);

            int legend = area.Left;
            g.SetClip(new Rectangle(area.Left, area.Top - 2, area.Width + 3, area.Height + 4));
            foreach (UILineSeries s in all)
            {
                PointF[] pts = s.XData.Select((x, i) => new PointF(
                    (float)(area.Left + (x - x0) / (x1 - x0) * area.Width),
                    (float)(area.Bottom - (s.YData[i] - y0) / (y1 - y0) * area.Height))).ToArray();
                using (Pen p = new Pen(s.Color, 2))
                {
                    if (pts.Length > 1) g.DrawLines(p, pts);
                    else g.DrawEllipse(p, pts[0].X - 2, pts[0].Y - 2, 4, 4);
                }
                g.ResetClip();
                TextRenderer.DrawText(g, s.Name, Font, new Point(legend, area.Bottom + 2 + Font.Height), s.Color);
                legend += TextRenderer.MeasureText(s.Name, Font).Width + 10;
                g.SetClip(new Rectangle(area.Left, area.Top - 2, area.Width + 3, area.Height + 4));
            }
        }
    }
}
