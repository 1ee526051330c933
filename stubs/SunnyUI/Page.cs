// Stand-in for the SunnyUI control library: UIPage, UIForm, tips and message dialogs.
// As SunnyUI's, pages and forms draw in their own ForeColor, not their parent's, unless the layout sets it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>A page: a non-top-level form that FMain hosts in a panel; Text is its menu name.
    /// Its font is SunnyUI's page font, 微软雅黑 12 pt, against which layouts with AutoScaleMode.Font scale.</summary>
    public class UIPage : Form
    {
        /// <summary>When set, ShowAskDialog / UIMessageDialog return its answer instead of opening the dialog (tests).</summary>
        public static Func<string, bool> AskAnswer;

        public UIPage()
        {
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
            Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ForeColor = SystemColors.ControlText;
        }

        public int Symbol { get; set; }
        public UIStyle Style { get; set; }
        public bool ShowTitle { get; set; }
        public bool AllowShowTitle { get; set; }
        public int TitleHeight { get; set; }
        public Font TitleFont { get; set; }
        public int PageIndex { get; set; }

        /// <summary>Raised by Init.</summary>
        public event EventHandler Initialize;

        /// <summary>Called by the host when the page is shown.</summary>
        public virtual void Init() => Initialize?.Invoke(this, EventArgs.Empty);

        public void ShowSuccessTip(string text, int delay = 1000, bool floating = true) => UIMessageTip.Show("OK", text);
        public void ShowErrorTip(string text, int delay = 1000, bool floating = true) => UIMessageTip.Show("Error", text);
        public void ShowWarningTip(string text, int delay = 1000, bool floating = true) => UIMessageTip.Show("Warning", text);
        public void ShowInfoTip(string text, int delay = 1000, bool floating = true) => UIMessageTip.Show("Info", text);
        public void ShowErrorNotifier(string text, bool isDialog = false, int timeout = 2000) => UIMessageTip.Show("Error", text);

        public bool ShowAskDialog(string text, bool showMask = false) => UIMessageDialog.ShowMessageDialog(text, UILocalize.AskTitle, true, Style);
    }

    /// <summary>A form with SunnyUI's page font, like UIPage.</summary>
    public class UIForm : Form
    {
        public UIForm()
        {
            Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ForeColor = SystemColors.ControlText;
        }

        public UIStyle Style { get; set; }
        public bool ShowTitle { get; set; } = true;
        public int TitleHeight { get; set; }
        public Font TitleFont { get; set; }
        public Color TitleColor { get; set; }
        public Color RectColor { get; set; }
        public bool ZoomScaleDisabled { get; set; }
    }

    /// <summary>Non-blocking tips: written to the console; the last one is kept for tests.</summary>
    public static class UIMessageTip
    {
        public static string LastTip;

        internal static void Show(string kind, string text)
        {
            LastTip = kind + ": " + text;
            Console.WriteLine("[tip] " + LastTip);
        }

        public static void ShowOk(string text, int delay = 1000, bool floating = true) => Show("OK", text);
        public static void ShowError(string text, int delay = 1000, bool floating = true) => Show("Error", text);
        public static void ShowWarning(string text, int delay = 1000, bool floating = true) => Show("Warning", text);
    }

    public static class UIMessageDialog
    {
        /// <summary>Modal OK (and Cancel when showCancel) dialog; UIPage.AskAnswer answers instead when set.</summary>
        public static bool ShowMessageDialog(string message, string title, bool showCancel, UIStyle style)
        {
            if (UIPage.AskAnswer != null) return UIPage.AskAnswer(message);
            using (Form f = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen,
                MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, ClientSize = new Size(360, 140) })
            {
                f.Controls.Add(new Label { Text = message, Location = new Point(12, 12), Size = new Size(336, 80) });
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(showCancel ? 180 : 270, 104) };
                f.Controls.Add(ok);
                f.AcceptButton = ok;
                if (showCancel)
                {
                    Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(270, 104) };
                    f.Controls.Add(cancel);
                    f.CancelButton = cancel;
                }
                return f.ShowDialog() == DialogResult.OK;
            }
        }
    }
}
