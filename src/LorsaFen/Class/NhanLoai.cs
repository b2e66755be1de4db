using System.Data;

namespace LorsaFen.Class
{
    /// <summary>
    /// Nhãn xếp giá: kho ấn phẩm, rồi ký hiệu phân loại (DDC) và ký hiệu tác giả + nhan đề (xếp theo kho)
    /// hoặc số đăng ký cá biệt và nhan đề (xếp theo số ĐKCB).
    /// </summary>
    public static class NhanLoai
    {
        public static DataTable dtList;

        public static void CreateTemplate()
        {
            dtList = NhanIn.Template(dtList, 3, 3);
        }

        public static void CreateNhanLoai(DataRow[] rowsCaBiet, KindOfNhanLoai kind)
        {
            for (int i = 0; i < rowsCaBiet.Length; i++)
            {
                DataRow r = rowsCaBiet[i];
                if (kind == KindOfNhanLoai.KHO_SACH)
                    NhanIn.Add(dtList, i, 3, r["ten_kho"].ToString().Trim(), r["ma_ddc"].ToString().Trim(),
                               (r["ma_chu_bien"].ToString().Trim() + " " + r["ten_vtat"].ToString().Trim()).Trim());
                else
                    NhanIn.Add(dtList, i, 3, r["ten_kho"].ToString().Trim(), r["ky_hieu_ca_biet"].ToString().Trim(),
                               r["ten"].ToString().Trim());
            }
            dtList.AcceptChanges();
        }
    }
}
