// Stand-in for the SunnyUI control library: buttons, labels, text boxes, panels, up-downs and small controls.
// As SunnyUI's, the controls draw in their own ForeColor, not their parent's, unless the layout sets theirs.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIButton : Button
    {
        public UIButton() { ForeColor = SystemColors.ControlText; }

        /// <summary>
        /// Style, Radius, FillColor and RectColor are only stored in this stub and never change how
        /// the button is drawn, unlike SunnyUI, whose buttons paint themselves with them.
        /// </summary>
        public UIStyle Style { get; set; }
        public bool IsScaled { get; set; }
        public int Radius { get; set; }
        public Color FillColor { get; set; }
        public Color RectColor { get; set; }
    }

    public class UISymbolButton : Button, UIControl
    {
        public UISymbolButton() { ForeColor = SystemColors.ControlText; }

        public UIStyle Style { get; set; }
        public bool IsScaled { get; set; }
        public int Radius { get; set; }
        public int Symbol { get; set; }
        public Color FillColor { get; set; }
        public Color FillHoverColor { get; set; }
        public Color FillPressColor { get; set; }
        public Color FillSelectedColor { get; set; }
        public Color RectColor { get; set; }
        public Color RectHoverColor { get; set; }
        public Color RectPressColor { get; set; }
        public Color RectSelectedColor { get; set; }
        public string TipsText { get; set; }

        public void SetStyle(UIStyle style) => Style = style;
    }

    public class UILabel : Label
    {
        public UILabel() { ForeColor = SystemColors.ControlText; }

        public UIStyle Style { get; set; }
        public bool IsScaled { get; set; }
    }

    public class UIScrollingText : Label, UIControl
    {
        public UIScrollingText() { ForeColor = SystemColors.ControlText; }

        public UIStyle Style { get; set; }
        public bool IsScaled { get; set; }
        public int Radius { get; set; }
        public Color FillColor { get; set; }
        public Color RectColor { get; set; }
    }

    public class UITextBox : TextBox
    {
        public UITextBox() { ForeColor = SystemColors.ControlText; }

        public UIStyle Style { get; set; }
        public bool IsScaled { get; set; }
        public int Radius { get; set; }
        public int Symbol { get; set; }
        public int ButtonSymbol { get; set; }
        public int ButtonWidth { get; set; }
        public double Maximum { get; set; }
        public double Minimum { get; set; }
        public string Watermark { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public Color FillColor { get; set; }
    }

    public class UIRichTextBox : RichTextBox
    {
        public UIRichTextBox() { ForeColor = SystemColors.ControlText; }

        public UIStyle Style { get; set; }
        public bool IsScaled { get; set; }
        public Color FillColor { get; set; }
    }

    public class UIComboBox : ComboBox
    {
        public UIComboBox() { ForeColor = SystemColors.ControlText; }

        public UIStyle Style { get; set; }
        public bool IsScaled { get; set; }
        public string Watermark { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public Color FillColor { get; set; }
        public UICornerRadiusSides RadiusSides { get; set; }
        public ToolStripStatusLabelBorderSides RectSides { get; set; }
    }

    /// <summary>Panel with a Load event raised once when its handle is first created.</summary>
    public class UIPanel : Panel
    {
        public event EventHandler Load;

        public UIPanel() { ForeColor = SystemColors.ControlText; }

        public UIStyle Style { get; set; }
        public bool IsScaled { get; set; }
        public int Radius { get; set; }
        public Color FillColor { get; set; }
        public Color RectColor { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public UICornerRadiusSides RadiusSides { get; set; }
        public ToolStripStatusLabelBorderSides RectSides { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Load?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Panel with a framed title (Text) at the top.</summary>
    public class UIGroupBox : UIPanel
    {
        public int TitleTop { get; set; }
        public int TitleInterval { get; set; }
        public HorizontalAlignment TitleAlignment { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int h = Font.Height;
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, h / 2, Width - 1, Height - h / 2 - 1);
            using (Brush b = new SolidBrush(BackColor))
            {
                SizeF s = e.Graphics.MeasureString(Text, Font);
                e.Graphics.FillRectangle(b, 8, 0, s.Width, h);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(8, 0), ForeColor);
        }
    }

    /// <summary>Integer up-down: a panel holding a NumericUpDown; Value is clamped to Minimum..Maximum (unbounded by default).</summary>
    public class UIIntegerUpDown : UIPanel
    {
        public delegate void OnValueChanged(object sender, int value);
        public event OnValueChanged ValueChanged;

        readonly NumericUpDown box = new NumericUpDown { Dock = DockStyle.Fill, Minimum = int.MinValue, Maximum = int.MaxValue };
        int value, minimum = int.MinValue, maximum = int.MaxValue;
        bool setting;

        public UIIntegerUpDown()
        {
            Controls.Add(box);
            box.ValueChanged += (s, e) => { if (!setting) Value = (int)box.Value; };
        }

        public bool HasMaximum { get; set; }
        public bool HasMinimum { get; set; }
        public bool MaximumEnabled { get; set; }
        public bool MinimumEnabled { get; set; }
        public int Step { get; set; } = 1;

        public int Minimum { get => minimum; set { minimum = value; Value = this.value; } }
        public int Maximum { get => maximum; set { maximum = value; Value = this.value; } }

        public int Value
        {
            get => value;
            set
            {
                int v = Math.Max(minimum, Math.Min(maximum, value));
                setting = true;
                box.Value = v;
                setting = false;
                if (v == this.value) return;
                this.value = v;
                ValueChanged?.Invoke(this, v);
            }
        }
    }

    /// <summary>Double up-down: a panel holding a NumericUpDown with Decimal places; no limits unless Minimum/Maximum are set.</summary>
    public class UIDoubleUpDown : UIPanel
    {
        public delegate void OnValueChanged(object sender, double value);
        public event OnValueChanged ValueChanged;

        readonly NumericUpDown box = new NumericUpDown { Dock = DockStyle.Fill, Minimum = -79228162514264337593543950335m, Maximum = 79228162514264337593543950335m, DecimalPlaces = 1 };
        double value, minimum = double.MinValue, maximum = double.MaxValue;
        bool setting;

        public UIDoubleUpDown()
        {
            Controls.Add(box);
            box.ValueChanged += (s, e) => { if (!setting) Value = (double)box.Value; };
        }

        public int Decimal { get => box.DecimalPlaces; set => box.DecimalPlaces = value; }
        public double Step { get; set; } = 0.1;
        public double Minimum { get => minimum; set { minimum = value; Value = this.value; } }
        public double Maximum { get => maximum; set { maximum = value; Value = this.value; } }

        public double Value
        {
            get => value;
            set
            {
                double v = Math.Max(minimum, Math.Min(maximum, value));
                setting = true;
                box.Value = (decimal)v;
                setting = false;
                if (v == this.value) return;
                this.value = v;
                ValueChanged?.Invoke(this, v);
            }
        }
    }

    /// <summary>On/off switch: a push-button style check box; setting Active raises ValueChanged.</summary>
    public class UISwitch : CheckBox
    {
        public delegate void OnValueChanged(object sender, bool value);
        public event OnValueChanged ValueChanged;

        public UISwitch()
        {
            ForeColor = SystemColors.ControlText;
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            UpdateText();
        }

        public UIStyle Style { get; set; }
        public bool IsScaled { get; set; }
        string activeText = "On", inActiveText = "Off";
        public string ActiveText { get => activeText; set { activeText = value; UpdateText(); } }
        public string InActiveText { get => inActiveText; set { inActiveText = value; UpdateText(); } }
        public Color ActiveColor { get; set; }

        public bool Active { get => Checked; set => Checked = value; }

        void UpdateText() => Text = Checked ? activeText : inActiveText;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            UpdateText();
            ValueChanged?.Invoke(this, Checked);
        }
    }

    /// <summary>Round lamp drawn in Color when On, gray when off.</summary>
    public class UILedBulb : Control
    {
        bool on;
        Color color = Color.Green;
        public bool On { get => on; set { on = value; Invalidate(); } }
        public Color Color { get => color; set { color = value; Invalidate(); } }
        /// <summary>
        /// Blink is stored but ignored in this stub, so the lamp stays steady, unlike SunnyUI's
        /// UILedBulb, which blinks while Blink is set.
        /// </summary>
        public bool Blink { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int d = Math.Min(Width, Height) - 1;
            using (Brush b = new SolidBrush(on ? color : Color.Gray))
                e.Graphics.FillEllipse(b, 0, 0, d, d);
        }
    }

    /// <summary>Separator line with optional text.</summary>
    public class UILine : Control
    {
        public enum LineDirection { Horizontal, Vertical }

        public UILine() { ForeColor = SystemColors.ControlText; }

        public UIStyle Style { get; set; }
        public bool IsScaled { get; set; }
        public LineDirection Direction { get; set; }
        public int LineSize { get; set; } = 1;
        public ContentAlignment TextAlign { get; set; }
        public Color LineColor { get; set; } = Color.Gray;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen p = new Pen(LineColor, LineSize))
            {
                if (Direction == LineDirection.Vertical) e.Graphics.DrawLine(p, Width / 2, 0, Width / 2, Height);
                else e.Graphics.DrawLine(p, 0, Height / 2, Width, Height / 2);
            }
            if (!string.IsNullOrEmpty(Text) && Direction == LineDirection.Horizontal)
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, BackColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public class UIDatetimePicker : DateTimePicker
    {
        public UIDatetimePicker() { ForeColor = SystemColors.ControlText; }

        public UIStyle Style { get; set; }
        public bool IsScaled { get; set; }
        public Color FillColor { get; set; }
        public string DateFormat { get => CustomFormat; set { CustomFormat = value; Format = DateTimePickerFormat.Custom; } }
    }

    public class UIToolTip : ToolTip
    {
        public UIToolTip() { }
        public UIToolTip(IContainer container) : base(container) { }
    }

    /// <summary>Timer component (Interval, Enabled, Start/Stop, Tick).</summary>
    public class UIMillisecondTimer : Timer
    {
        public UIMillisecondTimer() { }
        public UIMillisecondTimer(IContainer container) : base(container) { }
        public string TagString { get; set; }
    }
}
