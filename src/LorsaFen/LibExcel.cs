using System;
using System.Data;
using System.Globalization;
using System.IO;
using ExcelDataReader;

namespace LorsaFen
{
    /// <summary>
    /// Đọc file Excel (.xls, .xlsx) theo các file mẫu Template\M0x_*.xls: trang tính đầu tiên, dòng 1 là tiêu đề,
    /// cột A là số thứ tự; cột thứ i của bảng trả về là cột thứ i của trang tính (ngày ghi dạng dd/MM/yyyy).
    /// </summary>
    public static class LibExcel
    {
        private static readonly string[] arrCotTheDoc = { "STT", "Số thẻ", "Họ và tên", "Ngày sinh", "Giới tính", "Địa chỉ" };

        public static DataTable Import_DS_GiaoVien(string strFileName)
        {
            return Read(strFileName, arrCotTheDoc, "Tổ chuyên môn");
        }

        public static DataTable Import_DS_HocSinh(string strFileName)
        {
            return Read(strFileName, arrCotTheDoc, "Lớp", "Năm học");
        }

        public static DataTable Import_DS_TheKhac(string strFileName)
        {
            return Read(strFileName, arrCotTheDoc, "Cơ quan công tác");
        }

        public static DataTable Import_Bien_Muc(string strFileName)
        {
            return Read(strFileName, new string[] { "STT", "Nhan đề", "Nhan đề viết tắt", "Tác giả", "Mã tác giả", "Lần xuất bản",
                "Năm xuất bản", "Nhà xuất bản", "Nơi xuất bản", "Số trang", "Mã khổ cỡ", "Ghi chú", "Mã DDC" });
        }

        public static DataTable Import_Nhap_An_Pham(string strFileName)
        {
            return Read(strFileName, new string[] { "STT", "Ngày nhập", "Số chứng từ", "Nhập từ", "Nguồn kinh phí", "Kho",
                "Tên ấn phẩm", "Số lượng", "Đơn giá" });
        }

        private static DataTable Read(string strFileName, string[] arrCot, params string[] arrCotThem)
        {
            DataTable dt = new DataTable("EXCEL");
            foreach (string strCot in arrCot) dt.Columns.Add(strCot, typeof(string));
            foreach (string strCot in arrCotThem) dt.Columns.Add(strCot, typeof(string));

            using (FileStream fs = File.Open(strFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(fs))
            {
                reader.Read(); // Dòng tiêu đề
                while (reader.Read())
                {
                    DataRow dr = dt.NewRow();
                    bool bCoDuLieu = false;
                    for (int i = 0; i < dt.Columns.Count && i < reader.FieldCount; i++)
                    {
                        object objValue = reader.GetValue(i);
                        string strValue = objValue is DateTime ? ((DateTime)objValue).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture)
                            : Convert.ToString(objValue).Trim();
                        dr[i] = strValue;
                        // Dòng chỉ có số thứ tự là dòng trống
                        if (i > 0 && strValue != "") bCoDuLieu = true;
                    }
                    if (bCoDuLieu) dt.Rows.Add(dr);
                }
            }
            return dt;
        }
    }
}
