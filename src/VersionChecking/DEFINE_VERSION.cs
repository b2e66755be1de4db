using System.Windows.Forms;

namespace VersionChecking
{
    /// <summary>
    /// Phien ban API cua cac thu vien dung chung (Class Library)
    /// </summary>
    public static class DEFINE_VERSION
    {
        public const string API_VERSION = "5";

        public static bool CheckCompatibility(string strApiVersion)
        {
            if (strApiVersion == API_VERSION)
                return true;
            MessageBox.Show("Phiên bản thư viện dùng chung (" + API_VERSION + ") không tương thích với chương trình (" + strApiVersion + ").",
                "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}
