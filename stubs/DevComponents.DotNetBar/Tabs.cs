// Stand-in for DevComponents DotNetBar, written for LorsaFen: TabControl, TabControlPanel, TabItem.
// The TabControl is a Panel with a strip of tab headers along its top; each TabItem shows one
// TabControlPanel (linked by TabItem.AttachedControl or TabControlPanel.TabItem, set in either
// order). Clicking a header selects the tab, shows its panel and raises the TabItem's Click.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Tab selection lives in one index on the TabControl; adding a tab, changing a tab's text or
    /// attached panel, adding a child control, setting the index and EndInit all go through
    /// ShowSelected, which makes only the selected tab's panel visible among panels parented to the
    /// control and repaints the header strip.
    /// </summary>
    public class TabsCollection : Collection<TabItem>
    {
        readonly TabControl owner;
        internal TabsCollection(TabControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, TabItem item) { base.InsertItem(index, item); item.Owner = owner; owner.ShowSelected(); }
    }

    public class TabItem : Component
    {
        string text = "";
        Control attached;
        internal TabControl Owner;
        public TabItem(IContainer container) { container?.Add(this); }
        public event EventHandler Click;
        public string Name { get; set; }
        public string Text { get => text; set { text = value ?? ""; Owner?.ShowSelected(); } }
        public Control AttachedControl { get => attached; set { attached = value; Owner?.ShowSelected(); } }
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class TabControlPanel : Panel
    {
        TabItem tab;
        public ItemStyle Style { get; } = new ItemStyle();
        public TabItem TabItem
        {
            get => tab;
            set { tab = value; if (value != null && value.AttachedControl == null) value.AttachedControl = this; }
        }
    }

    public class TabControl : Panel, ISupportInitialize
    {
        const int StripHeight = 26;
        int selected;
        Font selectedFont;

        public TabControl()
        {
            Tabs = new TabsCollection(this);
            Padding = new Padding(0, StripHeight, 0, 0);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public TabsCollection Tabs { get; }
        /// <summary>
        /// This stub stores CanReorderTabs and TabLayoutType but never reads them, so headers
        /// cannot be dragged to reorder and always sit in one row, unlike DotNetBar, where these
        /// settings change that behaviour.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public Font SelectedTabFont { get => selectedFont ?? Font; set { selectedFont = value; Invalidate(); } }

        /// <summary>May be set before the tabs are added.</summary>
        public int SelectedTabIndex { get => selected; set { selected = value; ShowSelected(); } }
        public TabItem SelectedTab
        {
            get => selected >= 0 && selected < Tabs.Count ? Tabs[selected] : null;
            set { int i = Tabs.IndexOf(value); if (i >= 0) SelectedTabIndex = i; }
        }

        public void BeginInit() { }
        public void EndInit() => ShowSelected();

        internal void ShowSelected()
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                var panel = Tabs[i].AttachedControl;
                if (panel == null || panel.Parent != this) continue;
                panel.Visible = i == selected;
                if (i == selected) panel.BringToFront();
            }
            Invalidate();
        }

        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); ShowSelected(); }

        Rectangle[] Headers(Graphics g)
        {
            var r = new Rectangle[Tabs.Count];
            int x = 2;
            for (int i = 0; i < r.Length; i++)
            {
                int w = TextRenderer.MeasureText(g, Tabs[i].Text, i == selected ? SelectedTabFont : Font).Width + 20;
                r[i] = new Rectangle(x, 3, w, StripHeight - 3);
                x += w + 2;
            }
            return r;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var hs = Headers(g);
            using (var border = new Pen(Color.FromArgb(59, 97, 156)))
            {
                g.DrawLine(border, 0, StripHeight - 1, Width, StripHeight - 1);
                for (int i = 0; i < hs.Length; i++)
                {
                    bool sel = i == selected;
                    var h = hs[i];
                    if (sel) h = new Rectangle(h.X, h.Y - 2, h.Width, h.Height + 2);
                    using (var b = new SolidBrush(sel ? Color.White : Color.FromArgb(220, 232, 248))) g.FillRectangle(b, h);
                    g.DrawRectangle(border, h.X, h.Y, h.Width, h.Height - (sel ? 0 : 1));
                    TextRenderer.DrawText(g, Tabs[i].Text, sel ? SelectedTabFont : Font, h, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Rectangle[] hs;
            using (var g = CreateGraphics()) hs = Headers(g);
            int i = Array.FindIndex(hs, h => h.Contains(e.Location));
            if (i < 0) return;
            SelectedTabIndex = i;
            Tabs[i].RaiseClick();
        }
    }
}
