// Stand-in for DevComponents DotNetBar, written for LorsaFen: the enums and style objects
// the forms set. Only the values the forms use. Style objects are inert except for the
// few colours that keep text readable (see GroupPanel).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Only the enum members the forms set exist here, far fewer than DotNetBar defines, and the
    /// style classes mostly hold values without painting them.
    /// </summary>
    public enum eStyleBorderType { Solid = 1 }
    public enum eImagePosition { Top, Right }
    public enum eDotNetBarStyle { Office2007 }
    public enum eColorSchemePart
    {
        PanelBorder, PanelText, PanelBackground, PanelBackground2, ItemText, BarBackground, BarDockedBorder,
        ItemPressedBackground, ItemPressedBackground2, PanelBackColor, PanelBackColor2
    }
    public enum eCornerType { Rounded = 1 }
    public enum eStyleTextAlignment { Near, Center }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eBorderType { SingleLine = 1, RaisedInner }
    public enum eButtonColor { OrangeWithBackground, BlueWithBackground, Office2007WithBackground, BlueOrb, Flat, Magenta }
    [Flags] public enum eBorderSide { Left = 1, Right = 2, Bottom = 8 }
    public enum eCollapseDirection { RightToLeft }
    public enum eTabLayoutType { FixedWithNavigationBox }
    public enum eSplitterStyle { Office2007 }

    /// <summary>Keyboard shortcuts; each value is the System.Windows.Forms.Keys it stands for.</summary>
    public enum eShortcut
    {
        F2 = Keys.F2, F3 = Keys.F3, F4 = Keys.F4, F5 = Keys.F5, F7 = Keys.F7, F8 = Keys.F8, F10 = Keys.F10,
        CtrlA = Keys.Control | Keys.A, CtrlB = Keys.Control | Keys.B, CtrlF = Keys.Control | Keys.F,
        CtrlG = Keys.Control | Keys.G, CtrlH = Keys.Control | Keys.H, CtrlN = Keys.Control | Keys.N, CtrlP = Keys.Control | Keys.P,
        CtrlQ = Keys.Control | Keys.Q, CtrlS = Keys.Control | Keys.S, CtrlW = Keys.Control | Keys.W,
        AltUp = Keys.Alt | Keys.Up, AltDown = Keys.Alt | Keys.Down, AltLeft = Keys.Alt | Keys.Left, AltRight = Keys.Alt | Keys.Right,
        AltUpArrow = AltUp, AltDownArrow = AltDown, AltLeftArrow = AltLeft, AltRightArrow = AltRight
    }

    /// <summary>Style of GroupPanel.Style/BackgroundStyle, CheckBoxX.BackgroundStyle, RibbonBar.TitleStyle.
    /// BackColor and TextColor are passed on to the owning control; the rest is accepted and ignored.</summary>
    public class ElementStyle
    {
        /// <summary>
        /// Unlike DotNetBar, which paints with these styles, this class only copies a non-empty
        /// BackColor or TextColor onto the owning control; gradients, borders, corners, scheme
        /// parts and Font are stored but never drawn.
        /// </summary>
        readonly Control owner;
        Color back, text;
        internal ElementStyle(Control owner) { this.owner = owner; }
        public Color BackColor { get => back; set { back = value; if (owner != null && !value.IsEmpty) owner.BackColor = value; } }
        public Color TextColor { get => text; set { text = value; if (owner != null && !value.IsEmpty) owner.ForeColor = value; } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public StringAlignment Alignment { get; set; }
        public StringAlignment LineAlignment { get; set; }
        public eBorderType Border { get; set; }
        public string Class { get; set; } = "";
        public Font Font { get; set; }
    }

    /// <summary>Style of ExpandablePanel.Style/TitleStyle and TabControlPanel.Style (inert).</summary>
    public class ItemStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
        public StringAlignment Alignment { get; set; }
    }

    /// <summary>A colour slot of ItemStyle (inert).</summary>
    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }
}
