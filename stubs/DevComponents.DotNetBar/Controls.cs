// Stand-in for DevComponents DotNetBar, written for LorsaFen: GroupPanel and CheckBoxX
// (namespace DevComponents.DotNetBar.Controls).
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A Panel with a thin border; its Text, when set, is drawn as a caption at the top left.
    /// Style.BackColor / BackgroundStyle.BackColor and TextColor colour the panel.</summary>
    public class GroupPanel : Panel
    {
        public GroupPanel()
        {
            Style = new ElementStyle(this);
            BackgroundStyle = new ElementStyle(this);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public ElementStyle Style { get; }
        public ElementStyle BackgroundStyle { get; }
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var p = new Pen(Color.FromArgb(141, 178, 227))) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            if (!string.IsNullOrEmpty(Text))
                TextRenderer.DrawText(e.Graphics, Text, Font, new Point(4, 2), ForeColor, TextFormatFlags.NoPrefix);
        }
    }

    /// <summary>A CheckBox. With CheckBoxStyle = RadioButton it looks and acts like a radio button:
    /// checking it unchecks the other radio-style CheckBoxX with the same Parent (their
    /// CheckedChanged fires first), and clicking it when checked leaves it checked.</summary>
    public class CheckBoxX : CheckBox
    {
        eCheckBoxStyle style;
        public CheckBoxX() { BackgroundStyle = new ElementStyle(null); }

        public eCheckBoxStyle CheckBoxStyle { get => style; set { style = value; Invalidate(); } }
        public object CheckValue { get; set; }
        public ElementStyle BackgroundStyle { get; }
        public Color TextColor { get => ForeColor; set => ForeColor = value; }
        bool Radio => style == eCheckBoxStyle.RadioButton;

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && Radio && Parent != null)
                foreach (var other in Parent.Controls.OfType<CheckBoxX>().Where(c => c != this && c.Radio && c.Checked).ToList())
                    other.Checked = false;
            base.OnCheckedChanged(e);
        }

        protected override void OnClick(EventArgs e)
        {
            if (!(Radio && Checked)) { base.OnClick(e); return; }
            AutoCheck = false;
            try { base.OnClick(e); } finally { AutoCheck = true; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!Radio) { base.OnPaint(e); return; }
            const int s = 13;
            var state = (Checked ? ButtonState.Checked : ButtonState.Normal) | (Enabled ? 0 : ButtonState.Inactive);
            ControlPaint.DrawRadioButton(e.Graphics, 1, (Height - s) / 2, s, s, state);
            var r = new Rectangle(s + 4, 0, Width - s - 4, Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, r);
        }
    }
}
