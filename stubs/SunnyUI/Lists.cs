// Stand-in for the SunnyUI control library: data grid, tab controls, navigation bar/menu, tree view and pagination.
// As SunnyUI's, the controls draw in their own ForeColor, not their parent's, unless the layout sets theirs.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIDataGridView : DataGridView
    {
        public UIDataGridView() { ForeColor = SystemColors.ControlText; }

        public UIStyle Style { get; set; }
        public bool IsScaled { get; set; }
        public bool ShowGridLine { get; set; }
        public Color StripeOddColor { get; set; }
        public Color StripeEvenColor { get; set; }

        public int RowHeight { get => RowTemplate.Height; set => RowTemplate.Height = value; }

        /// <summary>Index of the current row, -1 when none; setting -1 clears the selection.</summary>
        public int SelectedIndex
        {
            get => CurrentRow?.Index ?? -1;
            set
            {
                if (value >= 0 && value < Rows.Count) { CurrentCell = Rows[value].Cells[0]; Rows[value].Selected = true; }
                else ClearSelection();
            }
        }

        /// <summary>Adds a text column bound to dataPropertyName, fillWeight sizing the column.</summary>
        public DataGridViewColumn AddColumn(string headerText, string dataPropertyName, int fillWeight = 100,
            DataGridViewContentAlignment alignment = DataGridViewContentAlignment.MiddleLeft, bool readOnly = true)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn
            {
                HeaderText = headerText, DataPropertyName = dataPropertyName, Name = dataPropertyName,
                FillWeight = fillWeight, ReadOnly = readOnly, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill
            };
            c.DefaultCellStyle.Alignment = alignment;
            Columns.Add(c);
            return c;
        }
    }

    public class UIDataGridViewFooter : Panel
    {
        public UIStyle Style { get; set; }
        public DataGridView DataGridView { get; set; }
    }

    public class UIPagination : Panel
    {
        /// <summary>
        /// This stub never raises PageChanged and draws no page buttons, unlike SunnyUI's
        /// pagination, which raises PageChanged when the active page changes.
        /// </summary>
        public delegate void OnPageChangeEventHandler(object sender, object pagingSource, int pageIndex, int count);
        public event OnPageChangeEventHandler PageChanged;

        public UIStyle Style { get; set; }
        public bool IsScaled { get; set; }
        public int PageSize { get; set; } = 20;
        public int TotalCount { get; set; }
        public int ActivePage { get; set; } = 1;
    }

    /// <summary>Tab control; RemoveTabPage (also a middle click on a tab) asks BeforeRemoveTabPage first.</summary>
    public class UITabControl : TabControl
    {
        public delegate bool OnBeforeRemoveTabPage(object sender, int index);
        public event OnBeforeRemoveTabPage BeforeRemoveTabPage;

        public UITabControl() { ForeColor = SystemColors.ControlText; }

        public UIStyle Style { get; set; }
        public bool IsScaled { get; set; }
        public string MainPage { get; set; }
        public UIMenuStyle MenuStyle { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowActiveCloseButton { get; set; }
        public Color FillColor { get; set; }
        public Color TabBackColor { get; set; }
        public Color TabSelectedColor { get; set; }
        public Color TabSelectedForeColor { get; set; }
        public Color TabUnSelectedForeColor { get; set; }

        public bool RemoveTabPage(int index)
        {
            if (BeforeRemoveTabPage != null && !BeforeRemoveTabPage(this, index)) return false;
            TabPages.RemoveAt(index);
            return true;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, ForeColor);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Middle) return;
            for (int i = 0; i < TabCount; i++)
                if (GetTabRect(i).Contains(e.Location)) { RemoveTabPage(i); return; }
        }
    }

    public class UITabControlMenu : TabControl
    {
        public UITabControlMenu() { ForeColor = SystemColors.ControlText; }

        public UIStyle Style { get; set; }
        public bool IsScaled { get; set; }
        public UIMenuStyle MenuStyle { get; set; }
    }

    /// <summary>Menu bar: one cell per top node; a node with children opens a drop-down of them.
    /// MenuItemClick gets the clicked item's text, the top node index and the child index (the top index for a node without children).</summary>
    public class UINavBar : Control
    {
        public delegate void OnMenuItemClick(string itemText, int menuIndex, int pageIndex);
        public event OnMenuItemClick MenuItemClick;

        readonly TreeView tree = new TreeView();

        public UINavBar() { ForeColor = SystemColors.ControlText; }

        public UIStyle Style { get; set; }
        public bool IsScaled { get; set; }
        public UIMenuStyle MenuStyle { get; set; }
        public Font DropMenuFont { get; set; }
        public StringAlignment NodeAlignment { get; set; }
        public int NodeInterval { get; set; }
        public Size NodeSize { get; set; } = new Size(100, 40);
        public TreeNodeCollection Nodes => tree.Nodes;

        /// <summary>Raises MenuItemClick as a click on that item does.</summary>
        public void SelectItem(int menuIndex, int childIndex = -1)
        {
            TreeNode n = Nodes[menuIndex];
            if (childIndex >= 0) MenuItemClick?.Invoke(n.Nodes[childIndex].Text, menuIndex, childIndex);
            else MenuItemClick?.Invoke(n.Text, menuIndex, menuIndex);
        }

        Rectangle Cell(int i) => new Rectangle(i * (NodeSize.Width + NodeInterval), 0, NodeSize.Width, Height);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < Nodes.Count; i++)
                TextRenderer.DrawText(e.Graphics, Nodes[i].Text, Font, Cell(i), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            for (int i = 0; i < Nodes.Count; i++)
            {
                if (!Cell(i).Contains(e.Location)) continue;
                int menuIndex = i;
                if (Nodes[i].Nodes.Count == 0) { SelectItem(i); return; }
                ContextMenuStrip menu = new ContextMenuStrip { Font = DropMenuFont ?? Font };
                for (int j = 0; j < Nodes[i].Nodes.Count; j++)
                {
                    int childIndex = j;
                    menu.Items.Add(Nodes[i].Nodes[j].Text, null, (s, a) => SelectItem(menuIndex, childIndex));
                }
                menu.Show(this, new Point(Cell(i).Left, Height));
                return;
            }
        }
    }

    public class NavMenuItem
    {
        public int PageIndex { get; set; }
        public string Text { get; set; }
    }

    public class UINavMenu : TreeView
    {
        public delegate void OnMenuItemClick(TreeNode node, NavMenuItem item, int pageIndex);
        public event OnMenuItemClick MenuItemClick;

        public UINavMenu() { ForeColor = SystemColors.ControlText; }

        public UIStyle Style { get; set; }
        public bool IsScaled { get; set; }
        public UIMenuStyle MenuStyle { get; set; }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            // This stub passes the node's index among its siblings as PageIndex and pageIndex,
            // whereas SunnyUI passes the page index bound to the node.
            MenuItemClick?.Invoke(e.Node, new NavMenuItem { PageIndex = e.Node.Index, Text = e.Node.Text }, e.Node.Index);
        }
    }

    public class UITreeView : TreeView
    {
        public UITreeView() { ForeColor = SystemColors.ControlText; }

        public UIStyle Style { get; set; }
        public bool IsScaled { get; set; }
        public Color FillColor { get; set; }
        public ContentAlignment TextAlignment { get; set; }
    }
}
