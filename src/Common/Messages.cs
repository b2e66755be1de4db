/*
 * Shows modal message boxes with fixed captions and icons, so screens report information,
 * warnings, errors and yes/no questions the same way. Each method blocks until the user closes the
 * box.
 */
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Cac hop thong bao dung chung (thu vien Common cua VEMIS)
    /// </summary>
    public static class Messages
    {
        public const string Caption = "Thông báo";
        /// <summary>
        /// Callers append this suffix after a field label, for example "Tên  " + this, to build a
        /// "must not be empty or invalid" message.
        /// </summary>
        public const string Msg_Error_CheckValid = "không được để trống hoặc không hợp lệ.";
        public const string Msg_Question_Delete = "Bạn có chắc chắn muốn xoá dữ liệu đã chọn không?";

        public static void ShowDialog(string strMessage)
        {
            MessageBox.Show(strMessage, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowWarning(string strMessage)
        {
            MessageBox.Show(strMessage, "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowError(string strMessage)
        {
            MessageBox.Show(strMessage, "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static bool ShowYesNo(string strQuestion)
        {
            // Returns true only when the user picks Yes; No gives false.
            return MessageBox.Show(strQuestion, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
