using System.Data;

namespace LorsaFen.Class
{
    /// <summary>
    /// Nhãn gáy: môn loại (DDC) + ký hiệu nhan đề hoặc tác giả, hoặc kho + số ĐKCB; dòng cuối là mã cá biệt.
    /// Ấn phẩm chưa có môn loại (hoặc kho) thì không có nhãn.
    /// </summary>
    public static class NhanGay
    {
        public static DataTable dtList;

        public static void CreateTemplate()
        {
            dtList = NhanIn.Template(dtList, 4, 3);
        }

        public static void Ceate_Nhan_Gay(DataRow[] rowsCaBiet, KindOfNhanGay kind)
        {
            int iSTT = 0;
            foreach (DataRow r in rowsCaBiet)
            {
                string strMaCaBiet = r["ky_hieu_ca_biet"].ToString().Trim();
                string strDong1 = (kind == KindOfNhanGay.KHO_AN_PHAM ? r["ky_hieu_kho"] : r["ma_ddc"]).ToString().Trim();
                string strDong2 = kind == KindOfNhanGay.MON_LOAI_NHAN_DE ? r["ten_vtat"].ToString().Trim()
                                : kind == KindOfNhanGay.MON_LOAI_TAC_GIA ? r["ma_chu_bien"].ToString().Trim()
                                : strMaCaBiet.Substring(strMaCaBiet.IndexOf('-') + 1);
                if (strDong1 == "")
                    continue;
                NhanIn.Add(dtList, iSTT++, 4, strDong1, strDong2, strMaCaBiet);
            }
            dtList.AcceptChanges();
        }
    }
}
