/*
 * Static helpers for a WinForms front end over SQL Server. Init_Variable and Init_Common_Table
 * pull configuration and lookup rows through Library_Dm_ChungBLL into shared static holders in
 * AppVariable, Common.GlobalVar and CommonTable, and later lookups such as Get_TheDocEntity_By_ID
 * read those cached tables instead of the database, so the init calls must run first. The other
 * checks and key searches open their own SqlConnection on AppVariable.g_strConnection_LorsaFen,
 * except Check_AnPham_Co_TheDoc_Muon, which uses the BaseDAO it is given. Most methods catch any
 * exception, show its full text in an error MessageBox and return a fallback value (false, 0,
 * null, -1 or the last string built) rather than rethrowing. Get_Infor_By_ID keeps the result of
 * the latest Get_Caption call in static fields that its getters read back, so each call overwrites
 * what the previous one left.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using BaseControlLib;
using Common;
using System.Security.Cryptography;
using DevComponents.DotNetBar;
using LorsaFen.BLL;
using LorsaFen.Entity;
using LorsaFen.GUI;

namespace LorsaFen
{
    /// <summary>
    /// Lớp thư viện hàm dùng chung toàn ứng dụng.
    /// </summary>
    public static class FunctionLibrary
    {
        #region BIẾN TOÀN CỤC (GLOBAL VARIABLE)
        #endregion
        #region HẰNG SỐ (CONSTANT)
        /// <summary>
        /// Base for the alphanumeric key search: digit values 0 to 9 print as '0'..'9' and 10 to 35
        /// print as 'A'..'Z' in ConversionOnTheRadix.
        /// </summary>
        private const int RADIX_CARD = 36;//CƠ SỐ 36
        /// <summary>
        /// Size of the power table in ConversionOnTheRadix (radix^0 through radix^5), which caps
        /// converted numbers at five digits; with base 36, anything from 36^5 = 60466176 up
        /// converts to an empty string.
        /// </summary>
        private const int MAX_LENGTH = 6;// ĐỘ DÀI TỐI ĐA
        #endregion
        #region KHAI BÁO HÀM (DELEGATES)
        #endregion
        #region CÁC HÀM CON (SUB-ROUTINE)
        #region :::::::::::Load dulieu lần đầu khi chương trình có thay đổi nhiều
        public static bool Init_Variable()
        {
            try
            {
                // Reads go through the BLL built on the global connection string. The steps run in
                // order, and an exception at any step leaves earlier assignments in place and
                // skips the rest.
                Library_Dm_ChungBLL objBLL = new Library_Dm_ChungBLL(AppVariable.g_strConnection_LorsaFen);
                Common.GlobalVar.dtConfigFormSelected = new System.Data.DataTable();
                Common.GlobalVar.dtConfigFormSelected = objBLL.SelectTable("Select * from sys_grid_config ");
                System.Data.DataTable dtAppVariable = new DataTable();
                // ORDER BY ma_id hands Get_GlobalVar_FromDB the rows in the same order on every
                // load.
                dtAppVariable = objBLL.SelectTable("Select * from sys_variable order by ma_id");
                AppVariable.Get_GlobalVar_FromDB(dtAppVariable);

                System.Data.DataTable dtAppVariableMuonTra = new DataTable();
                dtAppVariableMuonTra = objBLL.SelectTable("Select * from library_tham_so_muon");
                AppVariable.Get_Variable_Muon_Tra(dtAppVariableMuonTra);

                //DÙNG CHUNG
                CommonTable.dtTV_TheDoc = new DataTable();
                CommonTable.dtTV_TheDoc = objBLL.SelectTable("Select * from library_the_doc");
                // The extra Int32 column chon exists only in memory, not in library_the_doc, and
                // its values start as DBNull; Get_List_The_Doc later clears rows only, so this
                // column survives reloads.
                CommonTable.dtTV_TheDoc.Columns.Add("chon", typeof(Int32));

                // The selection form is created only after the card table and the loan parameters
                // have been loaded.
                AppVariable.frmSelectTheDoc = new frmSelect_TheDoc();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure shows the full exception text, stack trace included, and the method
                // then reports false.
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }
        /// <summary>
        /// Load  các bảng trong dm chung để dùng chung toàn phần mềm
        /// </summary>
        /// <returns></returns>
        public static bool Init_Common_Table()
        {
            // Each lookup list is read from library_dm_chung by filtering table_name. If one query
            // throws, the table it was loading is left as the empty DataTable assigned just before
            // it, later tables keep whatever they held, and false is returned.
            try
            {
                Library_Dm_ChungBLL objBLL = new Library_Dm_ChungBLL(AppVariable.g_strConnection_LorsaFen);

                // add các bàng vào commontable
                CommonTable.dtDm_ToBoMon = new DataTable();
                // LIKE with % on both sides matches any table_name containing the pattern, and in
                // LIKE each _ also matches any single character, so this filter is looser than an
                // exact name comparison.
                CommonTable.dtDm_ToBoMon = objBLL.SelectTable("select * from library_dm_chung where (table_name LIKE '%dm_bo_mon%')");

                CommonTable.dtDm_MonHoc = new DataTable();
                CommonTable.dtDm_MonHoc = objBLL.SelectTable("select * from library_dm_chung where (table_name LIKE '%dm_mon_hoc%')");

                CommonTable.dtDm_CapHoc = new DataTable();
                CommonTable.dtDm_CapHoc = objBLL.SelectTable("select * from library_dm_chung where (table_name LIKE '%dm_cap_hoc%')");

                CommonTable.dtDm_KhoiHoc = new DataTable();
                CommonTable.dtDm_KhoiHoc = objBLL.SelectTable("select * from library_dm_chung where (table_name LIKE '%dm_khoi_hoc%')");

                CommonTable.dtDm_LopHoc = new DataTable();
                CommonTable.dtDm_LopHoc = objBLL.SelectTable("select * from library_dm_chung where (table_name LIKE '%dm_lop_hoc%')");

                CommonTable.dtDm_NamHoc = new DataTable();
                CommonTable.dtDm_NamHoc = objBLL.SelectTable("select * from library_dm_chung where (table_name LIKE '%dm_nam_hoc%')");

                //************
                CommonTable.dtTV_Dm_LinhVuc = new DataTable();
                CommonTable.dtTV_Dm_LinhVuc = objBLL.SelectTable("select * from library_dm_chung where (table_name LIKE '%lib_dm_linh_vuc%')");

                CommonTable.dtTV_Dm_NgonNgu = new DataTable();
                CommonTable.dtTV_Dm_NgonNgu = objBLL.SelectTable("select * from library_dm_chung where (table_name LIKE '%lib_dm_ngon_ngu%')");

                CommonTable.dtTV_Dm_TacGia = new DataTable();
                CommonTable.dtTV_Dm_TacGia = objBLL.SelectTable("select * from library_dm_chung where (table_name LIKE '%lib_dm_tac_gia%')");

                CommonTable.dtTV_Dm_NhaXB = new DataTable();
                CommonTable.dtTV_Dm_NhaXB = objBLL.SelectTable("select * from library_dm_chung where (table_name LIKE '%lib_dm_nha_xuat_ban%')");

                CommonTable.dtTV_Dm_Dinh_Dang = new DataTable();
                CommonTable.dtTV_Dm_Dinh_Dang = objBLL.SelectTable("select * from library_dm_chung where (table_name LIKE '%lib_dm_dinh_dang%')");

                CommonTable.dtTV_Dm_Nhom = new DataTable();
                CommonTable.dtTV_Dm_Nhom = objBLL.SelectTable("select * from library_dm_chung where (table_name LIKE '%lib_dm_phan_nhom%')");

                CommonTable.dtTV_Dm_TinhTrang = new DataTable();
                CommonTable.dtTV_Dm_TinhTrang = objBLL.SelectTable("select * from library_dm_chung where (table_name LIKE '%lib_dm_tinh_trang%')");

                CommonTable.dtTV_Dm_Kho = new DataTable();
                CommonTable.dtTV_Dm_Kho = objBLL.SelectTable("select * from library_dm_chung where (table_name LIKE '%lib_dm_kho_an_pham%')");

                CommonTable.dtTV_Dm_NhaCungCap = new DataTable();
                CommonTable.dtTV_Dm_NhaCungCap = objBLL.SelectTable("select * from library_dm_chung where (table_name LIKE '%lib_dm_nha_cung_cap%')");

                CommonTable.dtTV_Dm_Ma_DDC = new DataTable();
                CommonTable.dtTV_Dm_Ma_DDC = objBLL.SelectTable("select * from library_dm_chung where (table_name LIKE '%lib_dm_ma_ddc%')");

                CommonTable.dtTV_Dm_Ly_Do_Phat = new DataTable();
                CommonTable.dtTV_Dm_Ly_Do_Phat = objBLL.SelectTable("select * from library_dm_chung where (table_name LIKE '%lib_dm_ly_do_phat%')");

                CommonTable.dtTV_Dm_Trang_Thai = new DataTable();
                CommonTable.dtTV_Dm_Trang_Thai = objBLL.SelectTable("select * from library_dm_chung where (table_name LIKE '%lib_dm_trang_thai%')");

                CommonTable.dtTV_Dm_NguonKP = new DataTable();
                CommonTable.dtTV_Dm_NguonKP = objBLL.SelectTable("select * from library_dm_chung where (table_name LIKE '%lib_dm_nguon_kp%')");

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }
        #endregion
        #region :::::::::::Thẻ đọc
        public static bool Get_TheDocEntity_By_ID(string _MaThe, out Library_The_Doc objEntity)
        {
            // objEntity is always assigned, so on every false return the caller still gets an
            // empty Library_The_Doc rather than null.
            objEntity = new Library_The_Doc();
            try
            {
                // Needs the card cache filled by Init_Variable or Get_List_The_Doc; a null or
                // empty cache returns false without any message.
                if (CommonTable.dtTV_TheDoc == null || CommonTable.dtTV_TheDoc.Rows.Count == 0)
                {
                    return false;
                }

                // The match is on serial, not ma. A null argument becomes an empty string, and
                // single quotes are doubled so the value stays one literal in the DataTable.Select
                // filter; for example, O'B becomes 'O''B'.
                DataRow[] arrDtr = CommonTable.dtTV_TheDoc.Select("(serial = '" + (_MaThe ?? "").Replace("'", "''") + "')");
                if (arrDtr.Length == 0)
                {
                    // Unlike the empty-cache case, an unknown serial is reported to the user
                    // before returning false.
                    Messages.ShowError("Mã thẻ đọc không tồn tại trong danh sách thẻ bạn đọc.");
                    return false;
                }

                objEntity = new Library_The_Doc();
                // Only the first matching row is used if a serial occurs more than once.
                objEntity.Ma = arrDtr[0]["ma"].ToString().Trim();
                objEntity.Serial = arrDtr[0]["serial"].ToString().Trim();
                // Ma and Serial are trimmed; Ho_Ten joins ho_dem and ten with one space and, like
                // the remaining fields, is left untrimmed.
                objEntity.Ho_Ten = arrDtr[0]["ho_dem"].ToString() + " " + arrDtr[0]["ten"].ToString();
                objEntity.Ngay_Sinh = arrDtr[0]["ngay_sinh"].ToString();
                objEntity.Ma_Loai_The = arrDtr[0]["ma_loai_the"].ToString();
                objEntity.Hansd_Toi = arrDtr[0]["hansd_toi"].ToString();
                objEntity.Ghi_Chu0 = arrDtr[0]["ghi_chu0"].ToString();
                objEntity.Ghi_Chu1 = arrDtr[0]["ghi_chu1"].ToString();
                objEntity.Ma_Trang_Thai = arrDtr[0]["ma_trang_thai"].ToString();

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return false;
        }
        public static int Check_AnPham_Co_TheDoc_Muon(string _ID_An_Pham, BaseDAO objConnect)
        {
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                // Counts rows for this ma_sach whose ngay_tra and ngay_gia_han are both null. The
                // argument is null-guarded and has its quotes doubled before it goes into the SQL
                // text.
                dt = objConnect.SelectTable("Select count(ma_sach) as so_luot_muon from vwLibrary_Muon_Tra Where (ma_sach = '" + (_ID_An_Pham ?? "").Replace("'", "''") + "')" + "And (ngay_tra is null)" + "And (ngay_gia_han is null)");
                if (dt != null && dt.Rows.Count > 0)
                {
                    // COUNT always yields one row, so this is the usual return, and 0 here means
                    // no matching rows.
                    return Convert.ToInt32(dt.Rows[0]["so_luot_muon"]);
                }
                return 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A failure also returns 0, so callers can't tell an error from a zero count
                // except through the message box.
                return 0;
            }
        }
        #endregion
        #region :::::::::::Hàm dùng chung
        public static DateTime FindDateWorking(DateTime dtNgay)
        {
            try
            {
                // Saturday moves two days ahead to Monday only when
                // AppVariable.Saturday_Is_Working is false; a working Saturday is returned as is.
                if (dtNgay.DayOfWeek == DayOfWeek.Saturday)
                {
                    if (!AppVariable.Saturday_Is_Working)
                    {
                        dtNgay = dtNgay.AddDays(2);
                    }
                }
                // This runs after the Saturday step, which can only produce a Monday, so only a
                // Sunday input reaches here and becomes Monday; other weekdays pass through
                // unchanged.
                if (dtNgay.DayOfWeek == DayOfWeek.Sunday)
                {
                    dtNgay = dtNgay.AddDays(1);
                }
                return dtNgay;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On error the returned date is the input, since a failing AddDays leaves dtNgay
                // unchanged.
                return dtNgay;
            }
        }
        public static DataTable Get_List_MaCaBiet_Of_AnPham(string _ID_SACH)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(AppVariable.g_strConnection_LorsaFen))
                {
                    // The ma_sach value goes in as an NVarChar parameter, with null sent as an
                    // empty string.
                    string strSQL = "Select * from vwLib_Dang_Ky_Ca_Biet where (ma_sach = @ma_sach)";
                    SqlCommand cmd = new SqlCommand(strSQL, cnn);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@ma_sach", SqlDbType.NVarChar).Value = _ID_SACH ?? "";
                    DataTable dt = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    cnn.Open();
                    da.Fill(dt);
                    // The table is filled before the using block disposes the connection, so the
                    // caller gets a disconnected DataTable that may have no rows; null comes back
                    // only after an error.
                    return dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }
        public static DataTable Get_List_MaCaBiet_Of_AnPham_HoaDon(int _ID_HoaDon)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(AppVariable.g_strConnection_LorsaFen))
                {
                    // The integer id is written straight into the SQL text; the rest mirrors
                    // Get_List_MaCaBiet_Of_AnPham, including the null return on error.
                    string strSQL = "Select * from vwLib_Dang_Ky_Ca_Biet where (id_hoa_don = " + _ID_HoaDon + ")";
                    SqlCommand cmd = new SqlCommand(strSQL, cnn);
                    cmd.CommandType = CommandType.Text;
                    DataTable dt = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    cnn.Open();
                    da.Fill(dt);
                    return dt;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }
        public static int Check_TheDoc_HetHan_GiamThe(Library_The_Doc objTheDoc, string _NgayLamViec)
        {
            // 0 is the result when the card is neither past its date nor covered by a matching
            // library_phat_the_doc row, and also after an error.
            int intRow = 0;
            try
            {
                // Checked first, without touching the database: if Hansd_Toi, parsed by
                // ConvertData.StringToDate, is earlier than the working day, the answer is 1
                // whatever the other table holds.
                if (ConvertData.StringToDate(objTheDoc.Hansd_Toi) < ConvertData.StringToDate(_NgayLamViec))
                {
                    return 1;
                }
                using (SqlConnection cnn = new SqlConnection(AppVariable.g_strConnection_LorsaFen))
                {
                    string strSQL = "Select ma_the_doc ";
                    strSQL = strSQL + " from library_phat_the_doc where (ma_the_doc = @ma_the_doc)";
                    // Style 103 reads text as dd/mm/yyyy, so the stored phat_tu_ngay and
                    // phat_toi_ngay values and the _NgayLamViec string must all use that layout;
                    // the range test includes both ends.
                    strSQL = strSQL + " AND (Convert(smalldatetime, phat_tu_ngay,103) <= Convert(smalldatetime, @ngay_lam_viec , 103))";
                    strSQL = strSQL + " AND (Convert(smalldatetime, phat_toi_ngay,103) >= Convert(smalldatetime, @ngay_lam_viec, 103))";
                    // Only rows with ma_hinh_thuc '0' count, and the card is matched by its Ma,
                    // not its Serial.
                    strSQL += " AND (ma_hinh_thuc = '0')";

                    SqlCommand cmd = new SqlCommand(strSQL, cnn);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@ma_the_doc", SqlDbType.NVarChar).Value = objTheDoc.Ma ?? "";
                    cmd.Parameters.Add("@ngay_lam_viec", SqlDbType.NVarChar).Value = _NgayLamViec ?? "";
                    DataTable dt = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    cnn.Open();
                    da.Fill(dt);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Any matching row gives 2.
                        return 2;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return intRow;
        }
        public static void Get_List_The_Doc()
        {
            try
            {
                if (CommonTable.dtTV_TheDoc != null)
                {
                    // Clear removes rows but keeps columns, so the in-memory chon column added by
                    // Init_Variable survives the reload.
                    CommonTable.dtTV_TheDoc.Clear();
                }
                using (SqlConnection cnn = new SqlConnection(AppVariable.g_strConnection_LorsaFen))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_The_Doc_Load", cnn);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    // The stored procedure does the row selection, using the filter text from
                    // FilterExp.THEDOC_CON_SU_DUNG.
                    cmd.Parameters.Add("@filter", SqlDbType.NVarChar).Value = FilterExp.THEDOC_CON_SU_DUNG;
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    cnn.Open();
                    // Fills the shared cache in place, so code holding a reference to this
                    // DataTable sees the new rows. If the cache was never created, Fill receives
                    // null and the resulting exception is shown in the message box.
                    da.Fill(CommonTable.dtTV_TheDoc);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region :::::::::::Kiểm tra cho hộp thư đến
        public static bool Check_Deleted_An_Pham_Nhap_Moi(int ID_CHI_TIET_HDN)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(AppVariable.g_strConnection_LorsaFen))
                {
                    // Returns true when library_dang_ky_ca_biet has any row whose id_hoa_don
                    // equals the argument; no rows and errors both give false.
                    string strSQL = "Select ma_ca_biet from library_dang_ky_ca_biet where (id_hoa_don = " + ID_CHI_TIET_HDN.ToString().Trim() + ")";
                    SqlCommand cmd = new SqlCommand(strSQL, cnn);
                    cmd.CommandType = System.Data.CommandType.Text;
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    cnn.Open();
                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);
                    if (dt != null && dt.Rows.Count > 0)
                        return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }
        public static bool Check_Deleted_DangKyCaBiet(string ID_MA_CA_BIET)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(AppVariable.g_strConnection_LorsaFen))
                {
                    string strSQL = "Select ma_ca_biet from library_phieu_muon_tra where (ma_ca_biet = @ma_ca_biet)";
                    SqlCommand cmd = new SqlCommand(strSQL, cnn);
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Trim runs on the argument before the query, so a null id throws, is shown in
                    // the message box and yields false.
                    cmd.Parameters.Add("@ma_ca_biet", SqlDbType.NVarChar).Value = ID_MA_CA_BIET.Trim();
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    cnn.Open();
                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);
                    // True means some library_phieu_muon_tra row references this ma_ca_biet.
                    if (dt != null && dt.Rows.Count > 0)
                        return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }
        #endregion
        #endregion
        /// <summary>
        ///  Tìm primarray key thấp nhất còn trống 
        /// 
        /// </summary>


        #region :::::::::::Tìm primarray key thấp nhất còn trống : 3 loại
        /// <summary>
        /// Loại sử dùng kiểu dữ liệu số nhị phân : Bigint, int...
        /// </summary>
        /// <param name="strBang"></param>
        /// <param name="strCot"></param>
        /// <returns></returns>
        /// 
        public static int GetLowestEmptyPrimaryKey_IntegerType(string strBang, string strCot)
        {
            // -1 is returned when the table has no rows or the query fails.
            int nResult = -1;

            try
            {

                using (SqlConnection cnn = new SqlConnection(AppVariable.g_strConnection_LorsaFen))
                {

                    // Builds SELECT TOP (1) col FROM table AS T1, keeping rows whose col + 1 has
                    // no match in the same table, ordered by col. The table and column names go
                    // into the text as given, and the first such value is the lower edge of the
                    // first gap.
                    string strSQL = "SELECT TOP (1) ";
                    strSQL += strCot;
                    strSQL += " FROM ";
                    strSQL += strBang;
                    strSQL += " AS T1 WHERE (("; ;
                    strSQL += strCot;
                    strSQL += " + 1) NOT IN (SELECT ";
                    strSQL += strCot;
                    strSQL += " FROM ";
                    strSQL += strBang;
                    strSQL += " AS T2 WHERE (";
                    strSQL += strCot;
                    strSQL += " = T1.";
                    strSQL += strCot;
                    strSQL += " + 1))) ORDER BY ";
                    strSQL += strCot;


                    SqlCommand cmd = new SqlCommand(strSQL, cnn);

                    cmd.CommandType = CommandType.Text;

                    DataTable dt = new DataTable("LOADDATA");

                    SqlDataAdapter da = new SqlDataAdapter();

                    da.SelectCommand = cmd;

                    cnn.Open();

                    da.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {
                        // Example: with values 1, 2, 3, 5 the candidates are 3 and 5, TOP (1)
                        // picks 3 and the result is 4. Only values just above existing ones are
                        // tried, so with 3 and 4 stored the result is 5.
                        nResult = Convert.ToInt32(dt.Rows[0][strCot]) + 1;
                    }

                    return nResult;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return nResult;
            }
        }

        /// <summary>
        /// Kiểu dùng chữ số nhưng là kiểu string có thêm các số 0 phía trước. VD 001,002...
        /// </summary>
        /// <param name="strBang"></param>
        /// <param name="strCot"></param>
        /// <param name="nLength"></param>
        /// <returns></returns>

        public static string GetLowestEmptyPrimaryKey_NumericStringType(string strBang, string strCot, int nLength)
        {
            string strResult = "";

            try
            {

                using (SqlConnection cnn = new SqlConnection(AppVariable.g_strConnection_LorsaFen))
                {

                    // max = 10^nLength, so nLength 3 gives 1000 and candidates run from 1 to 999,
                    // padded to 001..999.
                    int max = 1;

                    for (int i = 0; i < nLength; i++)
                        max *= 10;
                    cnn.Open();

                    // One query per candidate on the single open connection, stopping at the first
                    // value with no row, so the cost grows with how many low values are already
                    // taken.
                    for (int i = 1; i < max; i++)
                    {

                        string str = i.ToString();

                        // Example: i = 7 with nLength 3 gives 007, which is compared as a quoted
                        // string, so stored keys must carry the same zero padding to match.
                        strResult = str.Trim().PadLeft(nLength, '0');

                        string strSQL = "SELECT * FROM ";
                        strSQL += strBang;
                        strSQL += " WHERE (";
                        strSQL += strCot;

                        strSQL += " = '" + strResult + "')";


                        SqlCommand cmd = new SqlCommand(strSQL, cnn);

                        cmd.CommandType = CommandType.Text;

                        DataTable dt = new DataTable("LOADDATA");

                        SqlDataAdapter da = new SqlDataAdapter();

                        da.SelectCommand = cmd;

                        da.Fill(dt);

                        if (dt.Rows.Count == 0)
                        {
                            // If every candidate exists, the loop ends without breaking and the
                            // last value tried is returned. After an exception, the value being
                            // tried when it failed is returned, or an empty string if none was
                            // built.
                            break;
                        }

                    }
                    cnn.Close();
                    return strResult;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return strResult;
            }
        }

        /// <summary>
        ///   Kiểu dùng chữ số hệ radix 36: Chữ số form 0..9 A..Z
        /// </summary>
        /// <param name="strBang"></param>
        /// <param name="strCot"></param>
        /// <param name="nLength"></param>
        /// <returns></returns>

        public static string GetLowestEmptyPrimaryKey_AlphaNumericStringType(string strBang, string strCot, int nLength)
        {
            string strResult = "";

            try
            {

                using (SqlConnection cnn = new SqlConnection(AppVariable.g_strConnection_LorsaFen))
                {

                    // max = 36^nLength, so nLength 3 gives 46656 and candidates run from 001
                    // through ZZZ.
                    int max = 1;

                    for (int i = 0; i < nLength; i++)
                        max *= RADIX_CARD;
                    cnn.Open();

                    for (int i = 1; i < max; i++)
                    {
                        // Example: i = 37 converts to 11 and pads to 011 for nLength 3, while i =
                        // 35 gives Z, padded to 00Z.
                        strResult = ConversionOnTheRadix(i, RADIX_CARD);


                        strResult = strResult.Trim().PadLeft(nLength, '0');

                        string strSQL = "SELECT * FROM ";
                        strSQL += strBang;
                        strSQL += " WHERE (";
                        strSQL += strCot;

                        strSQL += " = '" + strResult + "')";


                        SqlCommand cmd = new SqlCommand(strSQL, cnn);

                        cmd.CommandType = CommandType.Text;

                        DataTable dt = new DataTable("LOADDATA");

                        SqlDataAdapter da = new SqlDataAdapter();

                        da.SelectCommand = cmd;

                        da.Fill(dt);

                        // Same stop rule as the numeric search: the first candidate with no row is
                        // returned, and otherwise the last one tried.
                        if (dt.Rows.Count == 0)
                        {
                            break;
                        }

                    }
                    cnn.Close();
                    return strResult;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return strResult;
            }
        }


        /// <summary>
        /// Converts a non-negative number to digits in nRadix by dividing by descending powers,
        /// with no leading zeros; 0 yields 0.
        /// </summary>
        private static string ConversionOnTheRadix(int nNum, int nRadix)
        {
            int[] arrKetQua = new int[MAX_LENGTH];
            int i, j, k;
            // arrKetQua[i] = nRadix^i for i from 0 to 5; for base 36 that is 1, 36, 1296, 46656,
            // 1679616 and 60466176.
            for (i = 0; i < MAX_LENGTH; i++)
            {
                k = 1;
                for (j = 0; j < i; j++)
                    k *= nRadix;
                arrKetQua[i] = k;
            }
            // Numbers at or above the top power would need six digits, which the table can't
            // express, so they return an empty string.
            if (nNum >= arrKetQua[MAX_LENGTH - 1])
                return "";
            int lth = 0;
            // lth becomes the digit count, taken from the first power larger than nNum; for
            // example, 37 stops at 1296, giving two digits.
            for (i = 1; i < MAX_LENGTH; i++)
            {
                if (arrKetQua[i] > nNum)
                {
                    lth = i;
                    break;
                }
            }
            string strKetQua = "";
            for (; lth > 0; lth--)
            {
                // Each pass takes the digit for the current power and subtracts that digit's
                // share; for 37 the passes give 1 and then 1, so the result is 11.
                int a = (nNum / arrKetQua[(lth - 1)]);
                if (a >= 0 && a <= 9)
                {
                    // Digit values 0 to 9 map to the characters '0' to '9', starting at code 48.
                    char c = (char)(a + 48);
                    strKetQua += c;
                }
                else
                {
                    // Values 10 and up map to 'A' onward, starting at code 65, so 35 becomes 'Z'.
                    char c = (char)(a - 10 + 65);
                    strKetQua += c;
                }
                nNum -= arrKetQua[(lth - 1)] * a;
            }
            return strKetQua;
        }

        #endregion
    }

    #region :::::: GET INFOR BY ID:::::
    /// <summary>
    /// Lớp lưu trữ dữ liệu trả về của các bảng trong dm_chung.
    /// </summary>
    public static class Get_Infor_By_ID
    {
        #region:::::Khai báo biến:::::
        /// <summary>
        /// These hold the result of the latest Get_Caption call; every call first resets all three
        /// fields to empty.
        /// </summary>
        private static string strValue_Ten = "";
        private static string strValue_Ma = "";
        private static string strValue_KyHieu = "";
        #endregion

        #region :::::Khai báo hàm Getset:::::

        public static string Get_Value_Ten()
        {
            return strValue_Ten;
        }
        public static string Get_Value_Ma()
        {
            return strValue_Ma;
        }
        public static string Get_Value_KyHieu()
        {
            return strValue_KyHieu;
        }

        #endregion
        /// <summary>
        /// Hàm lấy tên theo mã
        /// </summary>
        /// <param name="dtSource">Bảng dữ liệu nguồn</param>
        /// <param name="strCodeValue">Mã</param>
        /// <param name="strNameFieldMa">Tên field lưu mã</param>
        /// <param name="strNameFieldTen">Tên field lưu tên đối tượng(cần trả về)</param>
        /// <returns></returns>
        public static string Get_Caption(System.Data.DataTable dtSource, string strCodeValue, string strNameFieldMa, string strNameFieldTen)
        {
            // Field names are trimmed and lowercased before use. The method returns an empty
            // string for a null or empty table, a blank field name, a blank code, no matching row,
            // or any exception such as a null code or an unknown column name.
            strValue_KyHieu = "";
            strValue_Ma = "";
            strValue_Ten = "";
            try
            {
                if (dtSource == null || dtSource.Rows.Count == 0)
                {
                    return "";
                }

                strNameFieldMa = strNameFieldMa.Trim().ToLower();
                strNameFieldTen = strNameFieldTen.Trim().ToLower();

                if (strNameFieldMa == "" || strNameFieldTen == "")
                {
                    return "";
                }
                if (strCodeValue.Trim() == "")
                {
                    return "";
                }

                // Quotes in the code are doubled for the Select filter, so A'B becomes 'A''B'; the
                // field name goes in unquoted.
                System.Data.DataRow[] arrDtr = dtSource.Select("(" + strNameFieldMa + " = '" + strCodeValue.Replace("'", "''") + "')");
                if (arrDtr.Length > 0)
                {
                    // Only the first matching row is used, and its trimmed value is both returned
                    // and kept for Get_Value_Ten.
                    strValue_Ten = arrDtr[0][strNameFieldTen].ToString().Trim();
                }
                return strValue_Ten;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Works like the four-argument overload but returns nothing, so callers read Get_Value_Ten
        /// and Get_Value_KyHieu afterwards. A blank strNameFieldKyHieu also aborts early, and an
        /// exception while reading the strNameFieldKyHieu column leaves strValue_Ten already set.
        /// </summary>
        public static void Get_Caption(System.Data.DataTable dtSource, string strCodeValue, string strNameFieldMa, string strNameFieldTen, string strNameFieldKyHieu)
        {
            strValue_KyHieu = "";
            strValue_Ma = "";
            strValue_Ten = "";
            try
            {
                if (dtSource == null || dtSource.Rows.Count == 0)
                {
                    return;
                }

                strNameFieldMa = strNameFieldMa.Trim().ToLower();
                strNameFieldTen = strNameFieldTen.Trim().ToLower();
                strNameFieldKyHieu = strNameFieldKyHieu.Trim().ToLower();

                if (strNameFieldMa == "" || strNameFieldTen == "" || strNameFieldKyHieu == "")
                {
                    return;
                }
                if (strCodeValue.Trim() == "")
                {
                    return;
                }

                System.Data.DataRow[] arrDtr = dtSource.Select("(" + strNameFieldMa + " = '" + strCodeValue.Replace("'", "''") + "')");
                if (arrDtr.Length > 0)
                {
                    strValue_Ten = arrDtr[0][strNameFieldTen].ToString().Trim();
                    strValue_KyHieu = arrDtr[0][strNameFieldKyHieu].ToString().Trim();
                }
            }
            catch
            {

            }
        }
    }

    #endregion
}
