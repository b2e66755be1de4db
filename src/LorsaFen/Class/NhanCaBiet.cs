using System.Data;

namespace LorsaFen.Class
{
    /// <summary>
    /// Nhãn đăng ký cá biệt: tên đơn vị, kho ấn phẩm, số đăng ký cá biệt.
    /// </summary>
    public static class NhanCaBiet
    {
        public static DataTable dtList;

        public static void CreateTemplate()
        {
            dtList = NhanIn.Template(dtList, 4, 3);
        }

        /// <param name="rowsCaBiet">Các mã cá biệt (dòng của vwLib_Dang_Ky_Ca_Biet) cần in</param>
        /// <param name="iSoCot">Số nhãn trên một hàng: 3 (khổ A4), 4 (decan loại 110)</param>
        public static void DK_Ca_Biet(DataRow[] rowsCaBiet, int iSoCot)
        {
            for (int i = 0; i < rowsCaBiet.Length; i++)
                NhanIn.Add(dtList, i, iSoCot, AppVariable.g_sCompanyName, rowsCaBiet[i]["ten_kho"].ToString().Trim(),
                           rowsCaBiet[i]["ky_hieu_ca_biet"].ToString().Trim());
            dtList.AcceptChanges();
        }
    }
}
