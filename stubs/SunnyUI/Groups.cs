// Stand-in for the SunnyUI control library: check-box and radio-button groups laid out in a titled box.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>Item list of a group; every change rebuilds the group's buttons.</summary>
    public class UIGroupItems : Collection<object>
    {
        readonly Action changed;
        internal UIGroupItems(Action changed) { this.changed = changed; }

        public void AddRange(object[] items)
        {
            foreach (object o in items) Items.Add(o);
            changed();
        }

        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); changed(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }
    }

    /// <summary>Common part: one button per item in a grid of ColumnCount columns of ItemSize cells from StartPos.</summary>
    public abstract class UIButtonGroup<T> : UIGroupBox where T : ButtonBase, new()
    {
        protected readonly List<T> buttons = new List<T>();
        int columnCount = 1, columnInterval, rowInterval;
        Size itemSize = new Size(150, 35);
        Point startPos = new Point(12, 12);

        protected UIButtonGroup() { Items = new UIGroupItems(Rebuild); }

        public UIGroupItems Items { get; }
        public int ColumnCount { get => columnCount; set { columnCount = Math.Max(1, value); Place(); } }
        public int ColumnInterval { get => columnInterval; set { columnInterval = value; Place(); } }
        public int RowInterval { get => rowInterval; set { rowInterval = value; Place(); } }
        public Size ItemSize { get => itemSize; set { itemSize = value; Place(); } }
        public Point StartPos { get => startPos; set { startPos = value; Place(); } }

        protected abstract void Changed(int index);

        void Rebuild()
        {
            bool[] old = buttons.Select(Checked).ToArray();
            foreach (T b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            for (int i = 0; i < Items.Count; i++)
            {
                int index = i;
                T b = new T { Text = Convert.ToString(Items[i]), AutoSize = false, Tag = i };
                if (i < old.Length) SetChecked(b, old[i]);
                if (b is CheckBox c) c.CheckedChanged += (s, e) => Changed(index);
                if (b is RadioButton r) r.CheckedChanged += (s, e) => { if (r.Checked) Changed(index); };
                buttons.Add(b);
                Controls.Add(b);
            }
            Place();
        }

        void Place()
        {
            int top = Font.Height;
            for (int i = 0; i < buttons.Count; i++)
                buttons[i].Bounds = new Rectangle(startPos.X + i % columnCount * (itemSize.Width + columnInterval),
                    top + startPos.Y + i / columnCount * (itemSize.Height + rowInterval), itemSize.Width, itemSize.Height);
        }

        protected static bool Checked(T b) => b is CheckBox c ? c.Checked : ((RadioButton)(ButtonBase)b).Checked;

        protected static void SetChecked(T b, bool value)
        {
            if (b is CheckBox c) c.Checked = value;
            else ((RadioButton)(ButtonBase)b).Checked = value;
        }
    }

    public class UICheckBoxGroup : UIButtonGroup<CheckBox>
    {
        public delegate void OnValueChanged(object sender, int index, string text, bool isChecked);
        public event OnValueChanged ValueChanged;

        protected override void Changed(int index) => ValueChanged?.Invoke(this, index, buttons[index].Text, buttons[index].Checked);

        public bool this[int index]
        {
            get => buttons[index].Checked;
            set => buttons[index].Checked = value;
        }

        public List<int> SelectedIndexes
        {
            get => Enumerable.Range(0, buttons.Count).Where(i => buttons[i].Checked).ToList();
            // Ticks the listed items and leaves the others as they are (the pages clear with UnSelectAll).
            set { if (value != null) foreach (int i in value) if (i >= 0 && i < buttons.Count) buttons[i].Checked = true; }
        }

        public List<object> SelectedItems => SelectedIndexes.Select(i => Items[i]).ToList();

        public void SetItemCheckState(int index, bool isChecked) => this[index] = isChecked;
        public void SelectAll() { foreach (CheckBox b in buttons) b.Checked = true; }
        public void UnSelectAll() { foreach (CheckBox b in buttons) b.Checked = false; }
    }

    public class UIRadioButtonGroup : UIButtonGroup<RadioButton>
    {
        public delegate void OnValueChanged(object sender, int index, string text);
        public event OnValueChanged ValueChanged;

        protected override void Changed(int index) => ValueChanged?.Invoke(this, index, buttons[index].Text);

        /// <summary>Index of the checked item, -1 when none.</summary>
        public int SelectedIndex
        {
            get => buttons.FindIndex(b => b.Checked);
            set
            {
                if (value >= 0 && value < buttons.Count) buttons[value].Checked = true;
                else foreach (RadioButton b in buttons) b.Checked = false;
            }
        }
    }
}
