using System.Data;

namespace LorsaFen.Class
{
    /// <summary>
    /// Bảng dữ liệu in nhãn: mỗi hàng là một hàng nhãn trên tờ giấy,
    /// cột nhan{k}_{nn} là dòng thứ nn của nhãn thứ k trong hàng.
    /// </summary>
    internal static class NhanIn
    {
        public static DataTable Template(DataTable dtList, int iSoNhan, int iSoDong)
        {
            if (dtList != null)
            {
                dtList.Rows.Clear();
                dtList.AcceptChanges();
                return dtList;
            }
            dtList = new DataTable();
            for (int k = 0; k < iSoNhan; k++)
                for (int n = 1; n <= iSoDong; n++)
                    dtList.Columns.Add("nhan" + k + "_" + n.ToString("00"), typeof(string));
            return dtList;
        }

        // Đặt nhãn thứ iSTT (đếm từ 0) vào hàng của nó, mỗi hàng iSoCot nhãn
        public static void Add(DataTable dtList, int iSTT, int iSoCot, params string[] arrDong)
        {
            if (iSTT % iSoCot == 0)
                dtList.Rows.Add(dtList.NewRow());
            DataRow row = dtList.Rows[dtList.Rows.Count - 1];
            for (int n = 0; n < arrDong.Length; n++)
                row["nhan" + (iSTT % iSoCot) + "_" + (n + 1).ToString("00")] = arrDong[n];
        }
    }
}
