// LorsaFen's own implementation of the VEMIS BaseControlLib controls NormalLable, HeaderLable and
// CommentCodeLable (written from their callers: the forms set their appearance in the designer and
// read/write Text in code). The spelling "Lable" is the maker's and is kept.
using System.Windows.Forms;

namespace BaseControlLib
{
    /// <summary>Nhan thuong tren form.</summary>
    public class NormalLable : Label
    {
    }

    /// <summary>Nhan tieu de (thanh tieu de, thuong Dock = Top).</summary>
    public class HeaderLable : Label
    {
    }

    /// <summary>Nhan hien thi ten tuong ung voi mot ma (vd. ten doc gia cua ma the).</summary>
    public class CommentCodeLable : Label
    {
    }
}
