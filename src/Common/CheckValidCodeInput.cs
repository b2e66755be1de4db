/*
 * Looks up a code in a catalogue table and keeps the name and symbol of the first match in shared
 * static fields for the two getters to read. Each lookup overwrites the previous result, so call
 * the getters right after it.
 */
using System.Data;

namespace Common
{
    /// <summary>
    /// Lay ten, ky hieu cua mot ma da luu trong danh muc
    /// </summary>
    public static class CheckValidCodeInput
    {
        private static string _ten = "", _ky_hieu = "";

        public static void Get_Ten_From_CodeValue(DataTable dt, string strCode, string colMa, string colTen, string colKyHieu)
        {
            _ten = _ky_hieu = "";
            if (dt == null || strCode == null)
                return;
            // Doubling quotes keeps the code a literal inside the filter expression.
            DataRow[] found = dt.Select("(" + colMa + " = '" + strCode.Trim().Replace("'", "''") + "')");
            if (found.Length > 0)
            {
                _ten = found[0][colTen].ToString().Trim();
                _ky_hieu = found[0][colKyHieu].ToString().Trim();
            }
        }

        public static string Get_Value_Ten() { return _ten; }
        public static string Get_Value_KyHieu() { return _ky_hieu; }
    }
}
