/*
 * Holds shared DataTable fields for lookup lists and system parameters. InitCommonTable fills only
 * dt_DM_NamHoc, dt_DM_HocKy and dt_ThamSoHeThong, in that order, through the caller's BaseDAO, and
 * none of the other fields is set here. It must run before AppVariable.Load_GlobalVar_FromDB,
 * which reads row 0 of dt_ThamSoHeThong.
 */
using System;
using System.Windows.Forms;
using System.Data;

using ConnectServerVEMIS;
using Common;

namespace LorsaFen
{
    public static class CommonTable
    {
        public static DataTable dtTV_Dm_NguonKP;

        public static DataTable dtDm_NamHoc;
        public static DataTable dtDm_MonHoc;
        public static DataTable dtDm_CapHoc;
        public static DataTable dtDm_KhoiHoc;
        public static DataTable dtDm_LopHoc;
        public static DataTable dtDm_ToBoMon;
        public static DataTable dtDm_HocSinh;
        public static DataTable dtDm_GiaoVien;

        public static DataTable dtTV_TheDoc;
        public static DataTable dtTV_Dm_An_Pham;
        public static DataTable dtTV_Dm_Nhom;
        public static DataTable dtTV_Dm_Dinh_Dang;
        public static DataTable dtTV_Dm_LinhVuc;
        public static DataTable dtTV_Dm_TinhTrang;
        public static DataTable dtTV_Dm_TacGia;
        public static DataTable dtTV_Dm_NhaXB;
        public static DataTable dtTV_Dm_NgonNgu;
        public static DataTable dtTV_Dm_Kho;
        public static DataTable dtTV_Dm_NhaCungCap;
        public static DataTable dtTV_Dm_Ma_DDC;
        public static DataTable dtTV_Dm_Ly_Do_Phat;
        public static DataTable dtTV_Dm_Trang_Thai;

        public static DataTable dtLibrary_Dm_Chung;
        public static DataTable dtLibrary_Nhap_An_Pham;

        public static DataTable dt_ThamSoHeThong;

        public static DataTable dt_DM_NamHoc;
        public static DataTable dt_DM_HocKy;

        /// <summary>
        /// Each field is first set to a new empty table, so if Load_Danh_Muc throws, that field is
        /// left empty and the fields after it stay unchanged. The error is shown, not rethrown. For
        /// example, a failed load of DM_vwThamSoHeThong leaves dt_ThamSoHeThong with no rows, and
        /// Load_GlobalVar_FromDB then fails on Rows[0].
        /// </summary>
        public static void InitCommonTable(BaseDAO objConnect)
        {
            try
            {
                dt_DM_NamHoc = new DataTable();
                dt_DM_NamHoc = objConnect.Load_Danh_Muc("DM_vwNamHoc");

                dt_DM_HocKy = new DataTable();
                dt_DM_HocKy = objConnect.Load_Danh_Muc("DM_vwHocKy");

                dt_ThamSoHeThong = new DataTable();
                dt_ThamSoHeThong = objConnect.Load_Danh_Muc("DM_vwThamSoHeThong");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
