// LorsaFen's own implementation of the VEMIS BaseControlLib controls TextBox_AlphaNumeric and
// TextBox_Character, and the enum gc_enumCheckNormalizeString (written from their callers).
// CodeID_DataSource is the code/ID kept behind the visible text (the text shows a name, the
// code goes to the entity).
using System.Windows.Forms;

namespace BaseControlLib
{
    /// <summary>Kieu chuan hoa chuoi khi nhap; cac form chi dung none (khong chuan hoa).</summary>
    public enum gc_enumCheckNormalizeString
    {
        none = 0
    }

    /// <summary>O nhap chu va so; giu kem ma (CodeID_DataSource) cua muc dang hien thi.</summary>
    public class TextBox_AlphaNumeric : TextBox
    {
        private string m_sCodeID = "";

        /// <summary>Ma an sau noi dung hien thi; null duoc doi thanh "".</summary>
        public string CodeID_DataSource
        {
            get { return m_sCodeID; }
            set { m_sCodeID = value ?? ""; }
        }
    }

    /// <summary>O nhap chuoi ky tu.</summary>
    public class TextBox_Character : TextBox
    {
        private string m_sCodeID = "";

        /// <summary>Chuan hoa chuoi khi nhap (none = khong lam gi).</summary>
        public gc_enumCheckNormalizeString CheckNormalizeString { get; set; }

        public string CodeID_DataSource
        {
            get { return m_sCodeID; }
            set { m_sCodeID = value ?? ""; }
        }
    }
}
