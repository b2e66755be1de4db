/*
 * Runs library report queries against SQL Server and returns each result as a DataTable. Most
 * methods build a SELECT over a reporting view by concatenating strings and splice in a filter
 * expression supplied by the caller as raw SQL text. For the methods that take NameReport, a
 * switch also picks an ORDER BY and sometimes an extra status condition. Some methods post-process
 * the filled table in C#, deriving a remainder column or, for the daily summary, running one
 * parameterised aggregate per day and collecting the single-row results. The methods up to
 * Thong_Ke turn a SqlException into a plain Exception, while the later ones show a MessageBox and
 * return null, so callers must handle both styles.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Common;
using System.Linq;

namespace LorsaFen.DAL
{
    /// <summary>
    /// Holds no state of its own beyond what BaseDAO provides; every method opens and disposes its
    /// own SqlConnection from the inherited ConnectionString.
    /// </summary>
    public class Library_ReportDAO : BaseDAO
    {
        #region Define Contructor

        public Library_ReportDAO()
        {
        }

        /// <summary>
        /// Passes strConnect on to BaseDAO; the methods below connect through the inherited
        /// ConnectionString.
        /// </summary>
        public Library_ReportDAO(string strConnect)
            : base(strConnect)
        {
        }

        #endregion

        #region Include Function

        /// <summary>
        /// Xoá hết toàn bộ giá trị trong CSDL
        /// </summary>
        /// <returns>Xoá thành công</returns>        
        public bool Sys_Delete_Database()
        {
            // A SqlException is rethrown as a plain Exception with the same message, and its
            // InnerException becomes the new exception's InnerException, so the SqlException
            // object itself and its error number are not passed on. Exceptions of other types
            // propagate unchanged.
            try
            {

                using (SqlConnection cnn = new SqlConnection(ConnectionString))
                {
                    // The stored procedure takes no parameters; what it removes is defined on the
                    // server, not here.
                    SqlCommand cmd = new SqlCommand("sp_Sys_Delete_All_DataRow", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    cnn.Open();

                    cmd.ExecuteNonQuery();

                    // Only true is ever returned, because every failure leaves the method through
                    // an exception.
                    return true;
                }
            }
            catch (SqlException sqlEx)
            {
                throw new Exception(sqlEx.Message, sqlEx.InnerException);
            }
        }
        /// <summary>
        /// Lấy dữ liệu báo cáo thư viện
        /// </summary>
        /// <param name="NameReport">Tên báo cáo</param>
        /// <param name="strFilterExp">Điều kiện lọc</param>
        /// <returns>DataTable chứa dữ liệu báo cáo</returns>        

        public DataTable Create_Library_Report(string NameReport, string strFilterExp)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(ConnectionString))
                {
                    // Both the report key and the filter text go to sp_Library_Report as NVarChar
                    // parameters, so the procedure, not this method, decides which columns and
                    // rows come back.
                    SqlCommand cmd = new SqlCommand("sp_Library_Report", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Name", SqlDbType.NVarChar).Value =NameReport ;
                    cmd.Parameters.Add("@Filter", SqlDbType.NVarChar).Value = strFilterExp;

                    DataTable tmpTbl = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();

                    da.SelectCommand = cmd;
                    cnn.Open();
                    // Fill builds the table's columns from the procedure's first result set; the
                    // explicitly opened connection is closed when the using block disposes it.
                    da.Fill(tmpTbl);
                    return tmpTbl;
                }
            }
            catch (SqlException sqlEx)
            {
                throw new Exception(sqlEx.Message, sqlEx.InnerException);
            }
        }

        /// <summary>
        /// Lấy danh sách đăng ký cá biệt
        /// </summary>
        /// <param name="_FilterExp">Điều kiện lọc</param>
        /// <returns>DataTable chứa danh sách đăng ký cá biệt</returns>
        public DataTable So_DK_Ca_Biet(string _FilterExp)
        {
            try
            {
                string sql = "";

                // Builds a register listing from vwLib_RptSoDangKyCaBiet with 0/1 flag columns N1
                // to N8 per row that a report can total.
                sql = "Select ky_hieu_ca_biet, ";
                // Substring(Ngay, 1, 5) keeps the first five characters, which in a dd/mm/yyyy
                // string are the day and month.
                sql += " Substring(Ngay, 1, 5) as ngay,";
                sql += "ten_nha_xb, nam_xuat_ban, noi_xuat_ban, ";
                sql += "ma_sach,ma_tac_gia,tac_gia,ds_tac_gia,ma_ddc,";
                sql += "Ltrim(Rtrim(ten)) as ten_sach, ";
                sql += " don_gia, mon_loai as ten_kho,serial as ma_hd,ky_hieu as ky_hieu_sach, ngay_giam,";
                // N1 and N2 are 1 when the lower-cased ten_nguon_von contains the respective text.
                // N3 is only a 0 placeholder so that the column exists; its value is computed in
                // C# after the fill.
                sql += "  case when lower(ten_nguon_von) LIKE N'%mua%' then 1 else 0 end as N1,";
                sql += "  case when lower(ten_nguon_von) LIKE N'%cấp%' then 1 else 0 end as N2,";
                sql += "  0  as N3, ";
                // N4 to N8 flag rows whose toi_ngay year, read from characters 7 to 10 as in a
                // dd/mm/yyyy string, equals the server's current year minus 0 to 4. For example, a
                // year part one less than YEAR(GETDATE()) gives N5 = 1 and 0 in the other four. A
                // row older than that gets 0 in all five.
                sql += "  case when Substring(toi_ngay, 7, 4)=year(getdate()) then 1 else 0 end as N4,";
                sql += "  case when Substring(toi_ngay, 7, 4)=year(getdate())-1 then 1 else 0 end as N5,";
                sql += "  case when Substring(toi_ngay, 7, 4)=year(getdate())-2 then 1 else 0 end as N6,";
                sql += "  case when Substring(toi_ngay, 7, 4)=year(getdate())-3 then 1 else 0 end as N7,";
                sql += "  case when Substring(toi_ngay, 7, 4)=year(getdate())-4 then 1 else 0 end as N8";
                sql += "  from vwLib_RptSoDangKyCaBiet tblData";                

                // Where is always appended here, so _FilterExp must be a non-empty SQL condition;
                // it can refer to the view through the alias tblData.
                sql += " Where " + _FilterExp;

                // Converting Ngay with style 103 (dd/mm/yyyy) sorts by date instead of by text,
                // where the day would lead; ky_hieu_ca_biet orders rows within the same day.
                sql += " Order By  Convert(smalldatetime, tblData.Ngay, 103),ky_hieu_ca_biet ASC ";
                using (SqlConnection cnn = new SqlConnection(ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand(sql, cnn);
                    cmd.CommandType = CommandType.Text;

                    DataTable tmpTbl = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();

                    da.SelectCommand = cmd;
                    cnn.Open();
                    da.Fill(tmpTbl);

                    // N3 becomes 1 minus the two flags, so a row matching neither source text gets
                    // N3 = 1 and a row with N1 = 1, N2 = 0 gets 0. The lower-case names n1 to n3
                    // work because DataTable column lookup falls back to a case-insensitive match.
                    for (int i = 0; i < tmpTbl.Rows.Count; i++)
                    {
                        tmpTbl.Rows[i]["n3"] = 1 - Convert.ToInt32(tmpTbl.Rows[i]["n1"]) - Convert.ToInt32(tmpTbl.Rows[i]["n2"]);
                    }
                    // AcceptChanges marks the edited rows Unchanged, so the table reaches the
                    // caller with no pending modifications.
                    tmpTbl.AcceptChanges();

                    return tmpTbl;

                }
            }
            catch (SqlException sqlEx)
            {
                throw new Exception(sqlEx.Message, sqlEx.InnerException);
            }
        }
        public DataTable So_DK_Ca_Biet_ToXacNhan(string _FilterExp)
        {
            try
            {
                string sql = "";

                // Returns the ky_hieu_ca_biet values of the earliest and latest rows by Ngay among
                // those matching the filter.
                sql = "Select ky_hieu_ca_biet";
                sql += " from vwLib_Dang_Ky_Ca_Biet";
                // _FilterExp is inserted into both subqueries, which alias the view as tblData,
                // while the outer query is unfiltered. It returns every view row whose
                // ky_hieu_ca_biet equals either picked value, giving one value when earliest and
                // latest coincide and repeated rows when several view rows share a value. When
                // rows tie on Ngay, TOP 1 may pick any one of them.
                sql += " Where " + " ky_hieu_ca_biet = (select top 1 ky_hieu_ca_biet from vwLib_Dang_Ky_Ca_Biet tblData WHERE " + _FilterExp + " Order By  Convert(smalldatetime, tblData.Ngay, 103) ASC) OR ky_hieu_ca_biet = (select top 1 ky_hieu_ca_biet from vwLib_Dang_Ky_Ca_Biet tblData WHERE " + _FilterExp + " Order By  Convert(smalldatetime, tblData.Ngay, 103) DESC)";
                using (SqlConnection cnn = new SqlConnection(ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand(sql, cnn);
                    cmd.CommandType = CommandType.Text;
                    DataTable tmpTbl = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();

                    da.SelectCommand = cmd;
                    cnn.Open();
                    da.Fill(tmpTbl);

                    tmpTbl.AcceptChanges();

                    return tmpTbl;

                }
            }
            catch (SqlException sqlEx)
            {
                throw new Exception(sqlEx.Message, sqlEx.InnerException);
            }
        }

        /// <summary>
        /// Thống kê ấn phẩm theo tiêu chí
        /// </summary>
        /// <param name="NameReport">Tên tiêu chí</param>
        /// <param name="strFilterExp">Điều kiện lọc</param>
        /// <returns>DataTable chứa số liệu thống kê</returns>
        public DataTable Thong_Ke(string NameReport, string strFilterExp)
        {
            try
            {
                string sql = "";
                string join = "";
                // The switch picks the grouping column, exposed as noi_dung, and its ORDER BY.
                // Each case ends its SELECT list with a comma so the shared Sum columns below can
                // follow. NameReport must be one of the six keys, because the default case leaves
                // both strings empty and the statement would then begin at Sum(...).
                switch (NameReport)
                {
                    case "TK_AP_MON_LOAI":
                        sql = " SELECT tblData.ma_ddc as noi_dung, ";
                        sql += "Count(tblData.ma_ddc) as N1,";
                        join = " Group By ma_ddc Order By Ma_DDc ASC";
                        break;
                    case "TK_AP_NHAN_DE":
                        sql = " SELECT ";
                        sql += "tblData.ten as noi_dung, ";
                        sql += "Count(tblData.ten) as N1,";
                        // ORDER BY may name the alias noi_dung, which SQL Server resolves to
                        // tblData.ten.
                        join = " Group By ten Order By noi_dung  ASC";
                        break;
                    case "TK_AP_NGON_NGU":
                        sql = " SELECT tblData.ma_ngon_ngu,";
                        sql += "tblData.ten_ngon_ngu  as noi_dung, ";
                        sql += "Count(tblData.ma_ngon_ngu) as N1,";
                        join = " Group By ma_ngon_ngu, ten_ngon_ngu Order By Ma_ngon_ngu ASC";
                        break;

                    case "TK_AP_KHO_XEP":
                        sql = " SELECT tblData.ma_kho, ";
                        sql += "tblData.ten_kho  as noi_dung, ";
                        sql += "Count(tblData.ma_kho) as N1,";
                        join = " Group By ma_kho, ten_kho Order By Ma_kho ASC";
                        break;

                    case "TK_AP_NHA_XUAT_BAN":
                        sql = " SELECT tblData.ma_nha_xb, ";
                        sql += "tblData.ten_nha_xb  as noi_dung, ";
                        sql += "Count(tblData.ma_nha_xb) as N1,";
                        join = " Group By ma_nha_xb, ten_nha_xb Order By Ma_nha_xb ASC";
                        break;

                    case "TK_AP_NAM_XUAT_BAN":
                        sql = " SELECT ";
                        sql += "tblData.nam_xuat_ban  as noi_dung, ";
                        sql += "Count(tblData.nam_xuat_ban) as N1,";
                        join = " Group By nam_xuat_ban Order By nam_xuat_ban ASC";
                        break;
                    default:
                        break;
                }

                // N2 to N5 count the rows in each group that have one particular ma_trang_thai
                // value; N6 starts at 0 and is derived after the fill.
                sql += "Sum(case when tblData.ma_trang_thai = '9990'  then 1 else 0 end) as N2,";
                sql += "Sum(case when tblData.ma_trang_thai = '9991'  then 1 else 0 end) as N3,";
                sql += "Sum(case when tblData.ma_trang_thai =  '9992' then 1 else 0 end) as N4,";
                sql += "Sum(case when tblData.ma_trang_thai =  '9994'  then 1 else 0 end) as N5,";
                sql += "0 as N6 ";

                sql += " FROM    vwLib_Dang_Ky_Ca_Biet tblData ";
                // Unlike So_DK_Ca_Biet, a blank or whitespace filter drops the Where clause, and
                // the statistics then cover the whole view.
                if (strFilterExp.Trim() != "")
                {
                    sql += " Where " + strFilterExp;
                }
                sql += join;
                using (SqlConnection cnn = new SqlConnection(ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand(sql, cnn);
                    cmd.CommandType = CommandType.Text;

                    DataTable tmpTbl = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();

                    da.SelectCommand = cmd;
                    cnn.Open();
                    da.Fill(tmpTbl);
                    for (int i = 0; i < tmpTbl.Rows.Count; i++)
                    {
                        // ToString on DBNull yields an empty string, so both NULL and blank group
                        // values receive the fixed label.
                        if (tmpTbl.Rows[i]["noi_dung"].ToString().Trim() == "")
                        {
                            tmpTbl.Rows[i]["noi_dung"] = "Chưa xác định";
                        }
                        // N6 is the group count minus the four status counts, which for a non-NULL
                        // group is the number of rows having none of those four codes. Example: N1
                        // = 10, N2 = 2, N3 = 1, N4 = 0, N5 = 3 gives N6 = 4.
                        tmpTbl.Rows[i]["n6"] = Convert.ToInt32(tmpTbl.Rows[i]["n1"]) - Convert.ToInt32(tmpTbl.Rows[i]["n2"])
                            - Convert.ToInt32(tmpTbl.Rows[i]["n3"]) - Convert.ToInt32(tmpTbl.Rows[i]["n4"])
                            - Convert.ToInt32(tmpTbl.Rows[i]["n5"]);

                    }
                    tmpTbl.AcceptChanges();

                    return tmpTbl;

                }
            }
            catch (SqlException sqlEx)
            {
                throw new Exception(sqlEx.Message, sqlEx.InnerException);
            }
        }
        
        public DataTable Bang_Ke_An_Pham_Muon_Tra(string NameReport
            , string strFilterExp)
        {
            // Any exception, including a failed connection, is shown in a MessageBox and the
            // method then returns null, so callers must test for null before using the result.
            try
            {
                string sql = "";
                string join = "";
                // The SELECT over vwLib_RptMuonTra is the same for every report key; NameReport
                // only chooses the ORDER BY and, for one key, an extra condition. so_the_doc is
                // also returned as ma_the_doc, and ty_le and Thanh_Tien are exposed as N1 and N2.
                sql = "SELECT tblData.ma_hd,tblData.ma_loai_the,Rtrim(tblData.ho_dem) + space(1) + Rtrim(tblData.ten) as ten_the_doc,tblData.so_the_doc,tblData.so_the_doc as ma_the_doc,tblData.gioi_tinh,tblData.ngay_sinh,tblData.gioi_tinh,tblData.ghi_chu0,tblData.ghi_chu1,tblData.ghi_chu0,tblData.ghi_chu as hs_ten,tblData.hansd_toi,tblData.ky_hieu_ca_biet,tblData.ma_ca_biet,tblData.ngay_muon,tblData.gio_muon,tblData.kieu_muon,tblData.ngay_tra,tblData.gio_tra,tblData.ngay_hen_tra,tblData.ngay_gia_han,tblData.ngay_giam,tblData.ma_sach,tblData.ten_sach,tblData.ky_hieu_sach,tblData.tac_gia,tblData.ten_nha_xb, tblData.nam_xuat_ban, tblData.don_gia,tblData.so_trang,tblData.ten_ngon_ngu,tblData.ma_ddc,tblData.ty_le as N1,tblData.Thanh_Tien as N2,tblData.ma_kho, tblData.ky_hieu_kho, tblData.ten_kho  FROM    dbo.vwLib_RptMuonTra tblData ";

                // The three SO_MUON_ keys share one ordering: by reader card, then by ngay_muon
                // converted with style 103. An unknown key leaves join empty and the rows in
                // server order.
                switch (NameReport)
                {
                    case "SO_MUON_GIAO_VIEN":
                    case "SO_MUON_HOC_SINH":
                    case "SO_MUON_DOI_TUONG_KHAC":
                        join = " Order By so_the_doc ASC, Convert(smalldatetime, ngay_muon, 103) ASC ";
                        break;
                    case "BK_AN_PHAM_DANG_MUON":
                        // The extra status condition is joined with AND, so for this key
                        // strFilterExp must already hold a condition; an empty filter would put
                        // AND directly after Where.
                        strFilterExp = strFilterExp + " AND tblData.ma_trang_thai !='9994'";
                        join = " Order By ma_kho ASC, Convert(smalldatetime, ngay_muon, 103) ASC ";
                        break;
                    case "BK_AN_PHAM_MUON":
                        join = " Order By ma_kho ASC, Convert(smalldatetime, ngay_muon, 103) ASC ";
                        break;
                    case "BK_AN_PHAM_TRA":
                        // Within each store, only this key sorts by ngay_tra; the other keys that
                        // sort by store use ngay_muon.
                        join = " Order By ma_kho ASC, Convert(smalldatetime, ngay_tra, 103) ASC ";
                        break;
                    case "BK_AN_PHAM_QUA_HAN":
                        join = " Order By ma_kho ASC, Convert(smalldatetime, ngay_muon, 103) ASC ";
                        break;
                    case "BK_CHO_THUE_AN_PHAM":
                        join = " Order By ma_kho ASC, Convert(smalldatetime, ngay_muon, 103) ASC ";
                        break;
                    case "SO_THUE_AN_PHAM":
                        // This key sorts by date first, then by ma_the_doc, which is an alias of
                        // so_the_doc, then by ky_hieu_ca_biet.
                        join = " Order By Convert(smalldatetime, ngay_muon, 103) ASC, ma_the_doc ASC, ky_hieu_ca_biet  ";
                        break;
                    default:
                        break;
                }

                // Where and the ORDER BY are added only when they are non-blank; the leading space
                // in join keeps it apart from the filter text.
                if (strFilterExp.Trim() != "")
                {
                    sql = sql + "Where " + strFilterExp;
                }
                if (join.Trim() != "")
                {
                    sql += join;
                }
                using (SqlConnection cnn = new SqlConnection(ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand(sql, cnn);
                    cmd.CommandType = CommandType.Text;

                    DataTable tmpTbl = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();

                    da.SelectCommand = cmd;
                    cnn.Open();
                    da.Fill(tmpTbl);

                    return tmpTbl;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached only through the catch block, because the try block returns from inside the
            // using block.
            return null;
        }
        public DataTable Bang_Ke_An_Pham_Ca_Biet(string NameReport
           , string strFilterExp)
        {
            try
            {
                string sql = "";
                string join = "";
                // Lists individual copies from vwLib_Dang_Ky_Ca_Biet. ten and ky_hieu are renamed
                // ten_sach and ky_hieu_sach, and the ORDER BY strings below use those aliases.
                sql = "SELECT tblData.ma_ca_biet,tblData.ky_hieu_ca_biet,tblData.ma_trang_thai,tblData.ma_sach,tblData.ten as ten_sach,tblData.ky_hieu as ky_hieu_sach,tblData.tac_gia,tblData.ten_nha_xb, tblData.nam_xuat_ban, tblData.don_gia,tblData.so_trang,tblData.ten_ngon_ngu,tblData.ma_ddc,tblData.ngay_giam,tblData.ma_kho, tblData.ky_hieu_kho, tblData.ten_kho  FROM    vwLib_Dang_Ky_Ca_Biet tblData ";

                switch (NameReport)
                {
                    // These two keys keep only rows whose ma_trang_thai is one of two codes, while
                    // the HIEN_CO keys exclude exactly those two, so the two groups of keys split
                    // the copies between them. As in the loan list, the appended AND needs a
                    // non-empty strFilterExp.
                    case "BK_AN_PHAM_HONG":
                    case "BK_AN_PHAM_THANH_LY":
                        strFilterExp = strFilterExp + " AND (tblData.ma_trang_thai ='9992' or tblData.ma_trang_thai ='9994')";
                        join = " Order By ma_kho ASC, Convert(smalldatetime, ngay_giam, 103) ASC ";
                        break;
                    // This key adds no status condition and reads vwLib_Dang_Ky_Ca_Biet, unlike
                    // the key of the same name in Bang_Ke_An_Pham_Muon_Tra.
                    case "BK_AN_PHAM_TRA":
                        join = " Order By ma_kho ASC, Convert(smalldatetime, ngay_giam, 103) ASC ";
                        break;
                    // The 1 and 2 variants differ only in the second sort key, ky_hieu_ca_biet or
                    // ten_sach; ngay_giam converted with style 103 orders rows after that.
                    case "BK_AN_PHAM_HIEN_CO1":
                        strFilterExp = strFilterExp + " AND tblData.ma_trang_thai !='9992' and tblData.ma_trang_thai !='9994'";
                        join = " Order By ma_kho ASC,ky_hieu_ca_biet ASC, Convert(smalldatetime, ngay_giam, 103) ASC ";
                        break;
                    case "BK_AN_PHAM_HIEN_CO2":
                        strFilterExp = strFilterExp + " AND tblData.ma_trang_thai !='9992' and tblData.ma_trang_thai !='9994'";
                        join = " Order By ma_kho ASC,ten_sach ASC, Convert(smalldatetime, ngay_giam, 103) ASC ";
                        break;
                    // The ALL keys add no status condition, so every copy matching the caller's
                    // filter is listed.
                    case "BK_AN_PHAM_ALL1":
                        join = " Order By ma_kho ASC,ky_hieu_ca_biet ASC, Convert(smalldatetime, ngay_giam, 103) ASC ";
                        break;
                    case "BK_AN_PHAM_ALL2":
                        join = " Order By ma_kho ASC,ten_sach ASC, Convert(smalldatetime, ngay_giam, 103) ASC ";
                        break;
                    default:
                        break;
                }

                if (strFilterExp.Trim() != "")
                {
                    sql = sql + "Where " + strFilterExp;
                }
                if (join.Trim() != "")
                {
                    sql += join;
                }

                using (SqlConnection cnn = new SqlConnection(ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand(sql, cnn);
                    cmd.CommandType = CommandType.Text;

                    DataTable tmpTbl = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();

                    da.SelectCommand = cmd;
                    cnn.Open();
                    da.Fill(tmpTbl);

                    return tmpTbl;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        public DataTable Bang_Ke_An_Pham_Nhap_Moi(string NameReport
            , string strFilterExp)
        {
            try
            {
                string sql = "";
                string join = "";
                // Reads intake rows from vwLib_Nhap_An_Pham. Only BK_AN_PHAM_MUA gets an ORDER BY
                // (store, then date via style 103, then Serial); any other key returns rows in
                // server order.
                sql = "SELECT tblData.ngay,tblData.serial,tblData.ma_nguon_von,tblData.ten_nguon_von,tblData.ma_sach,tblData.ten as ten_sach,tblData.so_luong,tblData.don_gia,tblData.ma_kho, tblData.ten_kho_nx, tblData.ten_kho  FROM    vwLib_Nhap_An_Pham tblData ";
               
                switch (NameReport)
                {
                    case "BK_AN_PHAM_MUA":
                        join = " Order By ma_kho ASC, Convert(smalldatetime, ngay, 103) ASC, Serial ASC ";
                        break;

                    default:
                        break;
                }

                // The filter is optional here; blank text returns the whole view.
                if (strFilterExp.Trim() != "")
                {
                    sql = sql + "Where " + strFilterExp;
                }
                if (join.Trim() != "")
                {
                    sql += join;
                }
                using (SqlConnection cnn = new SqlConnection(ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand(sql, cnn);
                    cmd.CommandType = CommandType.Text;

                    DataTable tmpTbl = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();

                    da.SelectCommand = cmd;
                    cnn.Open();
                    da.Fill(tmpTbl);

                    return tmpTbl;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        public DataTable Phong_Doc_Mo(string NameReport
           , string strFilterExp)
        {
            try
            {
                string sql = "";
                string join = "";
                // gio and gio0 come back under the names ngay_muon and ngay_tra, and so_the_doc as
                // ma_the_doc, so this result shares column names with the loan lists. ho_dem and
                // ten are concatenated without trimming.
                sql = "SELECT tblData.ngay,tblData.gio as ngay_muon,tblData.gio0 as ngay_tra,tblData.so_the_doc as ma_the_doc,tblData.ho_dem + Space(1) + tblData.ten as ten_the_doc  FROM    vwLib_Phong_Doc_Mo tblData ";

                switch (NameReport)
                {
                    case "SO_PHONG_DOC_MO":
                        // Orders by the day converted with style 103, then by gio as stored.
                        join = " Order By Convert(smalldatetime, tblData.ngay, 103) ASC, tblData.gio ASC ";
                        break;

                    default:
                        break;
                }

                if (strFilterExp.Trim() != "")
                {
                    sql = sql + "Where " + strFilterExp;
                }
                if (join.Trim() != "")
                {
                    sql += join;
                }
                using (SqlConnection cnn = new SqlConnection(ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand(sql, cnn);
                    cmd.CommandType = CommandType.Text;

                    DataTable tmpTbl = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();

                    da.SelectCommand = cmd;
                    cnn.Open();
                    da.Fill(tmpTbl);

                    return tmpTbl;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }
        /// <summary>
        /// Hàm thống kê Độc giả mượn/trả nhiều nhất.
        /// </summary>
        /// <param name="strFilterExp">Chuỗi điều kiện lọc</param>
        public DataTable TH_Doc_Gia_Doc_Max(string strFilterExp)
        {
            try
            {
                string sql = "";

                // Counts rows of vwLibrary_Muon_Tra per reader and labels ma_loai_the '0', '1' and
                // '2' with fixed text; any other value gives a NULL loai_the.
                sql = "SELECT Rtrim(tblData.ho_dem) + space(1) + Rtrim(tblData.ten) as ten_the_doc,tblData.so_the_doc as ma_the_doc, case tblData.ma_loai_the   " +
                        "when '0' then N'Giáo viên' " +
                        " when '1' then N'Học sinh' " +
                        " when '2' then N'Khác' " +
                        " end as loai_the," +
                        "Count(tblData.ma_the_doc) as N1" +
                        "  FROM    dbo.vwLibrary_Muon_Tra tblData ";
                // The filter is applied in WHERE before grouping, so it limits which loan rows are
                // counted, not which groups survive.
                if (strFilterExp.Trim() != "")
                {
                    sql = sql + "Where " + strFilterExp;
                }
                // There is no ORDER BY or TOP, so ranking readers by N1 is left to the caller. N1
                // counts the rows in each distinct combination of card and name columns.
                sql += "  Group By tblData.ma_the_doc, tblData.so_the_doc,   tblData.ho_dem, tblData.ten, tblData.ma_loai_the ";
                using (SqlConnection cnn = new SqlConnection(ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand(sql, cnn);
                    cmd.CommandType = CommandType.Text;

                    DataTable tmpTbl = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();

                    da.SelectCommand = cmd;
                    cnn.Open();
                    da.Fill(tmpTbl);

                    return tmpTbl;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }
        /// <summary>
        /// Hàm thống kê Ấn phẩm được mượn nhiều nhất
        /// </summary>
        /// <param name="strFilterExp">Chuỗi điều kiện lọc</param>
        public DataTable TH_An_Pham_Muon_Max(string strFilterExp)
        {
            try
            {
                string sql = "";

                // Same approach for titles: N1 counts loan rows per store and book, and the
                // descriptive columns sit in the GROUP BY so they can be selected. The result has
                // no ORDER BY.
                sql = "SELECT tblData.Ma_Kho,tblData.Ten_Kho,tblData.Ma_Sach,tblData.Ten_Sach,tblData.Tac_Gia,tblData.Nam_Xuat_Ban," +
                        "Count(tblData.ma_sach) as N1" +
                        "  FROM    dbo.vwLibrary_Muon_Tra tblData ";
                if (strFilterExp.Trim() != "")
                {
                    sql = sql + "Where " + strFilterExp;
                }
                sql += "  Group By tblData.ma_kho, tblData.ten_kho,   tblData.ma_sach, tblData.ten_sach, tblData.tac_gia,  tblData.nam_xuat_ban ";
                using (SqlConnection cnn = new SqlConnection(ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand(sql, cnn);
                    cmd.CommandType = CommandType.Text;

                    DataTable tmpTbl = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();

                    da.SelectCommand = cmd;
                    cnn.Open();
                    da.Fill(tmpTbl);

                    return tmpTbl;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        /// <summary>
        /// Hàm thống kê Ấn phẩm luân chuyển
        /// </summary>
        /// <param name="dtTuNgay">Thời gian từ</param>
        /// <param name="dtToiNgay">Thời gian đến</param>
        public DataTable TH_An_Pham_Luu_Thong(DateTime dtTuNgay, DateTime dtToiNgay)
        {
            try
            {
                string sql = "";
                using (SqlConnection cnn = new SqlConnection(ConnectionString))
                {
                    // The command starts with empty text; its text and its single parameter are
                    // set inside the loop after the connection is opened.
                    SqlCommand cmd = new SqlCommand("", cnn);
                    cmd.CommandType = CommandType.Text;

                    DataTable tmpTbl = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();

                    // This connection stays open for every Fill in the loop, because
                    // SqlDataAdapter leaves an already-open connection open.
                    cnn.Open();
                    
                    // The loop runs i from 0 to TongSoNgay inclusive, adding one output row per
                    // day. For example, if Functions.BetweenDays returns 2, the loop makes three
                    // rows: one for dtTuNgay and one for each of the two days after it.
                    int TongSoNgay = Functions.BetweenDays(dtTuNgay, dtToiNgay);
                    string Ngay_BD = "";
                    // dt is the table returned to the caller: ngay holds each day's text and n1 to
                    // n6 hold that day's counts.
                    DataTable dt = new DataTable();
                    dt.Columns.Add("ngay",typeof(string));
                    dt.Columns.Add("n1", typeof(int));
                    dt.Columns.Add("n2", typeof(int));
                    dt.Columns.Add("n3", typeof(int));
                    dt.Columns.Add("n4", typeof(int));
                    dt.Columns.Add("n5", typeof(int));
                    dt.Columns.Add("n6", typeof(int));
                    // The parameter is created once and only its Value changes per day. SQL
                    // converts it with style 103, so ConvertData.DateToString must produce
                    // dd/mm/yyyy text for the equality tests to match.
                    cmd.Parameters.Add("@Ngay_BD", SqlDbType.NVarChar);
                    for (int i = 0; i <= TongSoNgay; i++)
                    {
                        Ngay_BD = ConvertData.DateToString(dtTuNgay.AddDays(i));
                        // n1 and n2 split the day's loans by kieu_muon ('1' versus '0' or '2'), n3
                        // counts all loans that day, n4 counts returns that day, and n6 counts
                        // rows whose ngay_giam is that day. n5 counts rows whose ngay_hen_tra is
                        // before the day and that had not been returned by then (ngay_tra NULL or
                        // later). Example: a row due on day 5 and returned on day 8 counts in n5
                        // on days 6 and 7 but not on day 8.
                        sql = "select"
                        + "	sum(case when convert(smalldatetime, ngay_muon,103) = Convert(smalldatetime, @Ngay_BD, 103) And (kieu_muon = '1') then 1 else 0 end) as n1,"
                        + "sum(case when convert(smalldatetime, ngay_muon,103) = Convert(smalldatetime, @Ngay_BD, 103) And (kieu_muon = '0' or kieu_muon = '2') then 1 else 0 end) as n2,"
                        + "Sum(case when convert(smalldatetime, ngay_muon,103) = Convert(smalldatetime, @Ngay_BD, 103) "
                        + " then 1 else 0 end ) as n3,"
                        + " Sum(case when convert(smalldatetime, ngay_tra,103) = Convert(smalldatetime, @Ngay_BD, 103) then 1 else 0 end) as n4,"
                        + " Sum(case when (convert(smalldatetime, ngay_hen_tra,103) < Convert(smalldatetime, @Ngay_BD"
                        + ", 103)) And (ngay_tra is null OR convert(smalldatetime, ngay_tra,103) > Convert(smalldatetime, @Ngay_BD, 103)) then 1 else 0 end) as n5,"
                        + " Sum(case when convert(smalldatetime, ngay_giam,103) = Convert(smalldatetime, @Ngay_BD, 103) then 1 else 0 end) as n6 "
                        + "  from dbo.vwLibrary_Muon_Tra ";
                        // The same text is assigned on every pass; only the parameter value
                        // differs between days.
                        cmd.CommandText = sql;
                        cmd.Parameters["@Ngay_BD"].Value = Ngay_BD;
                        da.SelectCommand = cmd;
                        // An aggregate with no GROUP BY returns exactly one row even when nothing
                        // matches, so Rows[0] always exists. Its sums are NULL only when the view
                        // is empty, and DBNull is then copied into dt.
                        da.Fill(tmpTbl);
                        DataRow dr = dt.NewRow();
                        dr["ngay"] = Ngay_BD;
                        dr["n1"] = tmpTbl.Rows[0]["n1"];
                        dr["n2"] = tmpTbl.Rows[0]["n2"];
                        dr["n3"] = tmpTbl.Rows[0]["n3"];
                        dr["n4"] = tmpTbl.Rows[0]["n4"];
                        dr["n5"] = tmpTbl.Rows[0]["n5"];
                        dr["n6"] = tmpTbl.Rows[0]["n6"];
                        dt.Rows.Add(dr);
                        // Clearing tmpTbl before the next Fill is required: Fill appends rows, so
                        // without this Rows[0] would keep returning the first day's totals.
                        if (tmpTbl != null)
                        {
                            tmpTbl.Rows.Clear();
                            tmpTbl.AcceptChanges();
                        }
                    }
                    return dt;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }
        public DataTable TH_An_Pham_Ghi_Giam(string strFilterExp)
        {
            try
            {
                string sql = "";

                // Counts copies in vwLib_Dang_Ky_Ca_Biet per store and book. No status condition
                // is built in, so the caller's filter alone decides which copies are counted.
                sql = "SELECT tblData.Ma_Kho,tblData.Ten_Kho,tblData.Ma_Sach,tblData.Ten AS ten_Sach,tblData.Tac_Gia,tblData.Ten_Nha_XB,tblData.Nam_Xuat_Ban," +
                        "Count(tblData.ma_sach) as N1" +
                        "  FROM    vwLib_Dang_Ky_Ca_Biet tblData ";
                if (strFilterExp.Trim() != "")
                {
                    sql = sql + "Where " + strFilterExp;
                }
                // Every non-aggregated selected column appears in the GROUP BY, as SQL Server
                // requires; ten is grouped under its base name although it is selected as
                // ten_Sach.
                sql += "  Group By tblData.ma_kho, tblData.ten_kho,   tblData.ma_sach, tblData.ten, tblData.tac_gia, tblData.ten_nha_xb, tblData.nam_xuat_ban ";
                using (SqlConnection cnn = new SqlConnection(ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand(sql, cnn);
                    cmd.CommandType = CommandType.Text;

                    DataTable tmpTbl = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();

                    da.SelectCommand = cmd;
                    cnn.Open();
                    da.Fill(tmpTbl);

                    return tmpTbl;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }
        #region Thống kê nhap số tổng quát
        public DataTable dtSoTongQuatP1(string strFilterExp)
        {
            try
            {
                string sql = "";

                sql = "";              
                // The filter is pasted inside every CASE instead of a WHERE, so the query always
                // returns one row of totals. strFilterExp must be non-empty here, because an empty
                // one leaves an empty condition in the first CASE.
                sql += "SELECT Sum(case when (" + strFilterExp + ") then so_luong else 0 end) as so_luong,";
                sql += " Sum(case when (ma_loai ='0120' AND " + strFilterExp + ") then so_luong else 0 end) as N1,";
                sql += "Sum(case when (ma_loai ='0122' AND " + strFilterExp + ") then so_luong else 0 end) as N2,";
                sql += "Sum(case when ((ma_loai ='0123' OR ma_loai ='0124' OR ma_loai ='0125') AND " + strFilterExp + ") then so_luong else 0 end) as N3,";
                sql += "Sum(case when (" + strFilterExp + ") then thanh_tien else 0 end) as N5,";
                // N6 to N9 match ky_hieu_kho by substring, so a value containing two of the
                // patterns adds its so_luong to both columns; N11 to N13 match ten_ngon_ngu the
                // same way.
                sql += "Sum(case when (ky_hieu_kho LIKE '%GK%' AND " + strFilterExp + ")then so_luong else 0 end) as N6,";
                sql += "Sum(case when (ky_hieu_kho LIKE '%TK%' AND " + strFilterExp + ") then so_luong else 0 end) as N7,";
                sql += "Sum(case when (ky_hieu_kho LIKE '%NV%' AND " + strFilterExp + ") then so_luong else 0 end) as N8,";
                sql += "Sum(case when (ky_hieu_kho LIKE '%TN%' AND " + strFilterExp + ") then so_luong else 0 end) as N9,";
                sql += "Sum(case when (ten_ngon_ngu LIKE '%Anh%' AND " + strFilterExp + ") then so_luong else 0 end ) as N11,";
                sql += "Sum(case when (ten_ngon_ngu LIKE '%Pháp%' AND " + strFilterExp + ") then so_luong else 0 end ) as N12,";
                sql += "Sum(case when (ten_ngon_ngu LIKE '%Việt%' AND " + strFilterExp + ") then so_luong else 0 end ) as N13";               
                // With no WHERE, every row of the view is read and each CASE decides whether that
                // row contributes. Sums over an empty view come back NULL.
                sql += " FROM vwLib_Nhap_An_Pham tblData ";
                using (SqlConnection cnn = new SqlConnection(ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand(sql, cnn);
                    cmd.CommandType = CommandType.Text;

                    DataTable tmpTbl = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();

                    da.SelectCommand = cmd;
                    cnn.Open();
                    da.Fill(tmpTbl);
                    return tmpTbl;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }
        public DataTable dtSoTongQuatP2(string strFilterExp)
        {
            try
            {
                string sql = "";

                sql = "";
                // Groups intake rows by the year of ngay parsed with style 103, giving one row per
                // year in ascending order.
                sql += "SELECT distinct Year(Convert(smalldatetime, ngay, 103)) as groups,";
                // ngay is the latest date in each year's group, and N0 and N1 total so_luong and
                // thanh_tien. N2 to N8 split so_luong by ky_hieu_kho and ten_ngon_ngu substrings
                // as in dtSoTongQuatP1, but with different column numbers.
                sql += "Max(Convert(smalldatetime,ngay,103)) as ngay,Sum(so_luong) as N0,Sum(thanh_tien) as N1,";
                sql += "Sum(case when ky_hieu_kho LIKE '%GK%' then so_luong else 0 end ) as N2,";
                sql += "Sum(case when ky_hieu_kho LIKE '%NV%' then so_luong else 0 end ) as N3,";
                sql += "Sum(case when ky_hieu_kho LIKE '%TK%' then so_luong else 0 end ) as N4,";
                sql += "Sum(case when ky_hieu_kho LIKE '%TN%' then so_luong else 0 end ) as N5,";
                sql += "Sum(case when ten_ngon_ngu LIKE '%Anh%' then so_luong else 0 end ) as N6,";
                sql += "Sum(case when ten_ngon_ngu LIKE '%Pháp%' then so_luong else 0 end ) as N7,";
                sql += "Sum(case when ten_ngon_ngu LIKE '%Việt%' then so_luong else 0 end ) as N8";
                sql += " FROM vwLib_Nhap_An_Pham tblData ";
                // Here the filter is an ordinary WHERE and may be blank, unlike in dtSoTongQuatP1.
                if (strFilterExp.Trim() != "")
                {
                    sql = sql + "WHERE " + strFilterExp;
                }
                sql += "  Group By Year(Convert(smalldatetime, ngay, 103)) ";
                sql += "  ORDER BY Year(Convert(smalldatetime, ngay, 103)) ASC";
                using (SqlConnection cnn = new SqlConnection(ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand(sql, cnn);
                    cmd.CommandType = CommandType.Text;

                    DataTable tmpTbl = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();

                    da.SelectCommand = cmd;
                    cnn.Open();
                    da.Fill(tmpTbl);
                    return tmpTbl;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }
        #endregion
        #endregion
    }
}
