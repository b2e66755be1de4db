// Stand-in for DevComponents DotNetBar, written for LorsaFen: RibbonBar and its ButtonItems.
// The RibbonBar is a Panel (forms put labels on it) that shows each visible top-level
// ButtonItem as a Button, left to right, skipping over the controls hosted on it.
// When they do not fit, captions wrap onto two lines, then the rest goes into a "»" menu.
// An item with sub-items opens a drop-down menu of them; if the item itself has a Click
// handler it gets a narrow arrow button beside it (split button). Click fires only while
// the item is Enabled and Visible (ButtonItem.PerformClick is the single entry point).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Base of the items a RibbonBar holds.</summary>
    public class BaseItem : Component
    {
        internal BaseItem ParentItem;
        internal RibbonBar Ribbon;
        internal RibbonBar Host => Ribbon ?? ParentItem?.Host;
    }

    /// <summary>Items.AddRange / SubItems.AddRange.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        readonly Action<BaseItem> added;
        internal SubItemsCollection(Action<BaseItem> added) { this.added = added; }
        public void AddRange(BaseItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseItem item) { base.InsertItem(index, item); added(item); }
    }

    public class ButtonItem : BaseItem
    {
        string text = "", tooltip;
        bool enabled = true, visible = true, beginGroup;
        Image image;
        EventHandler click;
        internal Button View, Arrow;

        public ButtonItem() { SubItems = new SubItemsCollection(i => { i.ParentItem = this; Changed(); }); }

        public event EventHandler Click { add { click += value; Changed(); } remove { click -= value; Changed(); } }
        public string Text { get => text; set { text = value ?? ""; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public string Tooltip { get => tooltip; set { tooltip = value; Changed(); } }
        public Image Image { get => image; set { image = value; Changed(); } }
        public bool BeginGroup { get => beginGroup; set { beginGroup = value; Changed(); } }
        public string Name { get; set; }
        public SubItemsCollection SubItems { get; }
        public List<eShortcut> Shortcuts { get; } = new List<eShortcut>();
        /// <summary>
        /// ImagePaddingHorizontal, ImagePosition, RibbonWordWrap and SubItemsExpandWidth are only
        /// stored and never read. A ribbon button therefore always shows its image above the text,
        /// and its caption wraps only when OnLayout narrows it for lack of width, whereas in
        /// DotNetBar these settings change how the item is laid out.
        /// </summary>
        public int ImagePaddingHorizontal { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public bool RibbonWordWrap { get; set; }
        public int SubItemsExpandWidth { get; set; }

        /// <summary>Raises Click, as a user's click would: only while the item is Enabled and Visible.
        /// Returns whether it fired.</summary>
        public bool PerformClick()
        {
            if (!enabled || !visible) return false;
            click?.Invoke(this, EventArgs.Empty);
            return true;
        }

        internal bool HasClickHandler => click != null;
        internal IEnumerable<ButtonItem> Subs => SubItems.OfType<ButtonItem>();
        void Changed() => Host?.Sync(this);

        internal bool TryShortcut(Keys keys)
        {
            if (!enabled || !visible) return false;
            if (Shortcuts.Any(s => (Keys)s == keys)) return PerformClick();
            return Subs.Any(s => s.TryShortcut(keys));
        }
    }

    public class RibbonBar : Panel
    {
        const int Pad = 3;
        static readonly Color ButtonBack = Color.FromArgb(250, 252, 255);
        readonly ToolTip tips = new ToolTip();
        ContextMenuStrip menu;
        Button more;
        readonly HashSet<Control> generated = new HashSet<Control>();

        public RibbonBar()
        {
            Items = new SubItemsCollection(Attach);
            BackColor = Color.FromArgb(223, 233, 245);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public SubItemsCollection Items { get; }
        /// <summary>
        /// AutoOverflowEnabled and ShowShortcutKeysInToolTips are only stored, whereas DotNetBar
        /// acts on both. The "»" overflow in OnLayout happens whatever value is set, and Sync sets
        /// each tooltip to the item's Tooltip alone, never listing shortcut keys.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }
        public bool ShowShortcutKeysInToolTips { get; set; }
        public eDotNetBarStyle Style { get; set; }
        /// <summary>
        /// Style, TitleStyle and TitleStyleMouseOver are never read: OnPaint draws the title strip
        /// with fixed colours and no hover change, unlike DotNetBar, where these styles set the
        /// bar's and title's look.
        /// </summary>
        public ElementStyle TitleStyle { get; } = new ElementStyle(null);
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle(null);
        public override string Text { get => base.Text; set { base.Text = value; PerformLayout(); Invalidate(); } }

        void Attach(BaseItem bi)
        {
            bi.Ribbon = this;
            var item = bi as ButtonItem;
            if (item == null) return;
            item.View = NewButton();
            item.View.Click += (s, e) => { if (item.HasClickHandler || !item.Subs.Any(x => x.Visible)) item.PerformClick(); else DropDown(item.Subs, item.View); };
            item.Arrow = NewButton();
            item.Arrow.Text = "\u25BE";
            item.Arrow.Click += (s, e) => DropDown(item.Subs, item.View);
            Controls.Add(item.View);
            Controls.Add(item.Arrow);
            Sync(item);
        }

        Button NewButton()
        {
            var b = new Button { FlatStyle = FlatStyle.Flat, TextImageRelation = TextImageRelation.ImageAboveText, BackColor = ButtonBack, UseMnemonic = true };
            b.FlatAppearance.BorderColor = Color.FromArgb(141, 178, 227);
            generated.Add(b);
            return b;
        }

        Button More
        {
            get
            {
                if (more != null) return more;
                more = NewButton();
                more.Text = "\u00BB";
                more.Click += (s, e) => DropDown(Items.OfType<ButtonItem>().Where(i => i.View != null && i.View.Left < 0), more);
                Controls.Add(more);
                return more;
            }
        }

        void DropDown(IEnumerable<ButtonItem> items, Button under)
        {
            if (!under.Enabled) return;
            if (menu == null) menu = new ContextMenuStrip { Font = Font };
            menu.Items.Clear();
            menu.Items.AddRange(MenuItems(items));
            menu.Show(under, new Point(0, under.Height));
        }

        static ToolStripItem[] MenuItems(IEnumerable<ButtonItem> items) => items.Where(x => x.Visible).Select(s =>
        {
            var mi = new ToolStripMenuItem(Caption(s), s.Image) { Enabled = s.Enabled, ToolTipText = s.Tooltip };
            if (s.Subs.Any(x => x.Visible))
            {
                if (s.HasClickHandler) { var self = new ToolStripMenuItem(Caption(s)); self.Click += (o, e) => s.PerformClick(); mi.DropDownItems.Add(self); }
                mi.DropDownItems.AddRange(MenuItems(s.Subs));
            }
            else mi.Click += (o, e) => s.PerformClick();
            return (ToolStripItem)mi;
        }).ToArray();

        /// <summary>Text; for an item with neither text nor image (no art in this port), its Tooltip or Name.</summary>
        static string Caption(ButtonItem i) =>
            i.Text.Length > 0 || i.Image != null ? i.Text : !string.IsNullOrEmpty(i.Tooltip) ? i.Tooltip : i.Name ?? "";

        internal void Sync(ButtonItem item)
        {
            var top = item.Ribbon == this ? item : item.ParentItem as ButtonItem;
            if (top?.View == null) return;
            bool hasSubs = top.Subs.Any(x => x.Visible), split = hasSubs && top.HasClickHandler;
            top.View.Text = Caption(top) + (hasSubs && !split ? " \u25BE" : "");
            top.View.Image = top.Image;
            top.View.Enabled = top.Arrow.Enabled = top.Enabled;
            top.View.BackColor = top.Arrow.BackColor = top.Enabled ? ButtonBack : BackColor;
            top.View.Visible = top.Visible;
            top.Arrow.Visible = top.Visible && split;
            tips.SetToolTip(top.View, top.Tooltip);
            PerformLayout();
        }

        /// <summary>Buttons go left to right at their natural width, skipping hosted controls; if they do not
        /// all fit, their captions wrap onto two lines, and what still does not fit goes into a "»" menu.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int titleH = string.IsNullOrEmpty(Text) ? 0 : Font.Height + 2;
            int h = Math.Max(24, ClientSize.Height - titleH - 2 * Pad), right = ClientSize.Width - Pad;
            var hosted = Controls.Cast<Control>().Where(c => !generated.Contains(c)).ToList();
            var items = Items.OfType<ButtonItem>().Where(i => i.Visible && i.View != null).ToList();
            bool overflow = false;
            for (int pass = 0; pass < 3; pass++)
            {
                int x = Pad;
                overflow = false;
                foreach (var item in items)
                {
                    // BeginGroup here only leaves a 6-pixel gap before the item and draws no
                    // separator line as DotNetBar does; the first item placed gets no gap because
                    // x still equals Pad.
                    if (item.BeginGroup && x > Pad) x += 6;
                    int w = ItemWidth(item, pass > 0), aw = item.Arrow.Visible ? 16 : 0;
                    for (bool moved = true; moved;)
                    {
                        moved = false;
                        var r = new Rectangle(x, Pad, w + aw, h);
                        foreach (var c in hosted.Where(c => c.Bounds.IntersectsWith(r))) { x = Math.Max(x, c.Right + 4); moved = true; }
                    }
                    int limit = pass == 2 && item != items[items.Count - 1] ? right - 22 : right;
                    if (overflow || x + w + aw > limit) { overflow = true; x = -1000; }
                    item.View.Bounds = new Rectangle(x, Pad, w, h);
                    item.Arrow.Bounds = new Rectangle(x + w, Pad, aw, h);
                    if (x >= 0) x += w + aw + 2;
                }
                if (!overflow) break;
            }
            if (overflow || more != null) { More.Visible = overflow; More.Bounds = new Rectangle(right - 20, Pad, 20, h); }
        }

        int ItemWidth(ButtonItem item, bool wrap)
        {
            var text = item.View.Text;
            int w = TextRenderer.MeasureText(text, item.View.Font).Width;
            if (wrap)
                for (int i = text.IndexOf(' '); i > 0; i = text.IndexOf(' ', i + 1))
                    w = Math.Min(w, Math.Max(TextRenderer.MeasureText(text.Substring(0, i), item.View.Font).Width, TextRenderer.MeasureText(text.Substring(i + 1), item.View.Font).Width));
            w = Math.Max(wrap ? 40 : 56, w + (wrap ? 12 : 16));
            return item.Image == null ? w : Math.Max(w, item.Image.Width + 16);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = ClientRectangle;
            if (!string.IsNullOrEmpty(Text))
            {
                var t = new Rectangle(0, r.Height - Font.Height - 2, r.Width, Font.Height + 2);
                using (var b = new SolidBrush(Color.FromArgb(193, 211, 236))) e.Graphics.FillRectangle(b, t);
                TextRenderer.DrawText(e.Graphics, Text, Font, t, Color.FromArgb(21, 66, 139), TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
            using (var p = new Pen(Color.FromArgb(141, 178, 227))) e.Graphics.DrawRectangle(p, 0, 0, r.Width - 1, r.Height - 1);
        }

        internal bool TryShortcut(Keys keys) => Visible && Items.OfType<ButtonItem>().Any(i => i.TryShortcut(keys));

        protected override void Dispose(bool disposing) { if (disposing) { tips.Dispose(); menu?.Dispose(); } base.Dispose(disposing); }
    }
}
