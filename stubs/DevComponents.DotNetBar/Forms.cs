// Stand-in for DevComponents DotNetBar, written for LorsaFen: Office2007Form, ButtonX,
// ExpandablePanel, ExpandableSplitter. Plain Windows Forms underneath.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A Form that also runs the Shortcuts of the RibbonBar items and ButtonX buttons on it.</summary>
    public class Office2007Form : Form
    {
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (RunShortcut(this, keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        static bool RunShortcut(Control parent, Keys keys)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is RibbonBar rb && rb.TryShortcut(keys)) return true;
                if (c is ButtonX bx && bx.Shortcuts.Any(s => (Keys)s == keys) && bx.Enabled && bx.Visible) { bx.PerformClick(); return true; }
                if (c.HasChildren && !(c is Form) && RunShortcut(c, keys)) return true;
            }
            return false;
        }
    }

    public class ButtonX : Button
    {
        ToolTip tip;
        eImagePosition imagePosition;
        public List<eShortcut> Shortcuts { get; } = new List<eShortcut>();
        public eButtonColor ColorTable { get; set; }
        public bool ThemeAware { get; set; }
        public string Tooltip
        {
            get => tip?.GetToolTip(this);
            set { if (tip == null) tip = new ToolTip(); tip.SetToolTip(this, value); }
        }
        public eImagePosition ImagePosition
        {
            get => imagePosition;
            // Only Top changes the layout: every other position, Left included, gives
            // TextBeforeImage, which puts the image after the text, whereas DotNetBar's ButtonX
            // places a Left image before the text.
            set { imagePosition = value; TextImageRelation = value == eImagePosition.Top ? TextImageRelation.ImageAboveText : TextImageRelation.TextBeforeImage; }
        }
        protected override void Dispose(bool disposing) { if (disposing) tip?.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>A panel with a title strip (TitleText) over its controls; it does not collapse.</summary>
    public class ExpandablePanel : Panel
    {
        const int TitleHeight = 26;
        string titleText = "";
        Font titleFont;
        public ExpandablePanel() { Padding = new Padding(0, TitleHeight, 0, 0); SetStyle(ControlStyles.ResizeRedraw, true); }
        public string TitleText { get => titleText; set { titleText = value ?? ""; Invalidate(); } }
        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle TitleStyle { get; } = new ItemStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public eCollapseDirection CollapseDirection { get; set; }

        protected override void OnFontChanged(EventArgs e) { titleFont = null; base.OnFontChanged(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var t = new Rectangle(0, 0, Width, TitleHeight);
            using (var b = new SolidBrush(Color.FromArgb(193, 211, 236))) e.Graphics.FillRectangle(b, t);
            t.Inflate(-6, 0);
            if (titleFont == null) titleFont = new Font(Font, FontStyle.Bold);
            TextRenderer.DrawText(e.Graphics, titleText, titleFont, t, Color.FromArgb(21, 66, 139), TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            using (var p = new Pen(Color.FromArgb(141, 178, 227))) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>
    /// Every colour and colour-scheme property below is only stored and never used in drawing, and
    /// nothing here collapses a panel, so this paints and acts as a plain Splitter; DotNetBar's
    /// ExpandableSplitter draws its gradient and grip from these values and has an expand button.
    /// </summary>
    public class ExpandableSplitter : Splitter
    {
        public eSplitterStyle Style { get; set; }
        public Color BackColor2 { get; set; }
        public Color ExpandFillColor { get; set; }
        public Color ExpandLineColor { get; set; }
        public Color GripDarkColor { get; set; }
        public Color GripLightColor { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
        public Color HotExpandFillColor { get; set; }
        public Color HotExpandLineColor { get; set; }
        public Color HotGripDarkColor { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
    }
}
