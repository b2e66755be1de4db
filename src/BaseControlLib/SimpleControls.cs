// LorsaFen's own implementation of the VEMIS BaseControlLib controls NormalCheckBox and
// TreeViewWithOutDataBound (written from their callers: only the standard CheckBox/TreeView
// members are used - Checked, Enabled, Nodes, SelectedNode, Refresh, AfterSelect).
using System.Windows.Forms;

namespace BaseControlLib
{
    /// <summary>O danh dau thuong.</summary>
    public class NormalCheckBox : CheckBox
    {
    }

    /// <summary>Cay khong gan du lieu: cac nut do form tu them vao Nodes.</summary>
    public class TreeViewWithOutDataBound : TreeView
    {
    }
}
