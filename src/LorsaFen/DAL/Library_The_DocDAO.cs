/*
 * Handles reader cards stored in Library_The_Doc: saving, loading into entities, deleting, and
 * checks that return duplicate counts or a deletion status code. Saves, loads and deletes go
 * through the sp_Library_The_Doc_* procedures; the duplicate checks use parameterised inline
 * SELECTs on ma and serial, and CheckValidDeleteTheDoc queries library_phieu_muon_tra through the
 * base class's SelectTable. The key is the text Ma, passed as Char and supplied by the caller, so
 * Create_Update has no output parameter and writes nothing back. Each method opens and disposes
 * its own connection, and every method rethrows a SqlException as a plain Exception carrying the
 * message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Common;
using LorsaFen.Entity;

namespace LorsaFen.DAL
{
    /// <summary>
    /// Truy xuất dữ liệu thẻ đọc (bảng Library_The_Doc)
    /// </summary>
    public class Library_The_DocDAO : BaseDAO
    {
        /// <summary>
        /// Uses the connection string set up by the parameterless BaseDAO constructor; the overload
        /// below takes one explicitly.
        /// </summary>
        public Library_The_DocDAO()
            : base()
        {
        }
        public Library_The_DocDAO(string strConnect)
            : base(strConnect)
        {
        }

        public void Create_Update(Library_The_Doc objLibrary_The_Doc, string IsAddEdit)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_The_Doc_InsUpd", conn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    // The flag is sent unchanged. Ma must already be filled in by the caller for
                    // both inserts and edits, because no key comes back from the procedure.
                    cmd.Parameters.Add("@flag", SqlDbType.Char, 1).Value = IsAddEdit;
                    cmd.Parameters.Add("@Ma", SqlDbType.Char).Value = objLibrary_The_Doc.Ma;
                    cmd.Parameters.Add("@Serial", SqlDbType.NVarChar).Value = objLibrary_The_Doc.Serial;
                    cmd.Parameters.Add("@Ho_Dem", SqlDbType.NVarChar).Value = objLibrary_The_Doc.Ho_Dem;
                    cmd.Parameters.Add("@Ten", SqlDbType.NVarChar).Value = objLibrary_The_Doc.Ten;

                    // Ngày sinh đến từ nhiều nguồn (Excel, VEMIS, PEMIS): không đọc được thì để trống
                    DateTime dNgaySinh;
                    // A birth date is accepted only if it parses with cultureFrench and its year
                    // falls in 1900..2079, the year span of SQL Server's smalldatetime. A year of
                    // 1850, unparseable text or null all go in as NULL instead of failing the
                    // save.
                    if (objLibrary_The_Doc.Ngay_Sinh != null
                        && DateTime.TryParse(objLibrary_The_Doc.Ngay_Sinh.Trim(), cultureFrench, System.Globalization.DateTimeStyles.None, out dNgaySinh)
                        && dNgaySinh.Year >= 1900 && dNgaySinh.Year <= 2079)
                    {
                        cmd.Parameters.Add("@Ngay_Sinh", SqlDbType.SmallDateTime).Value = dNgaySinh;
                    }
                    else
                    {
                        // Sending DBNull.Value here, instead of throwing, keeps a card savable
                        // when its birth date is missing or unreadable.
                        cmd.Parameters.Add("@Ngay_Sinh", SqlDbType.SmallDateTime).Value = DBNull.Value;
                    }

                    cmd.Parameters.Add("@Gioi_Tinh", SqlDbType.NVarChar).Value = objLibrary_The_Doc.Gioi_Tinh;
                    cmd.Parameters.Add("@Ma_Loai_The", SqlDbType.Char).Value = objLibrary_The_Doc.Ma_Loai_The;

                    // Unlike Ngay_Sinh, the validity dates use Convert.ToDateTime, so text that is
                    // not null, blank or "/  /" but does not parse throws FormatException and
                    // stops the save.
                    if (objLibrary_The_Doc.Hansd_Tu == null || objLibrary_The_Doc.Hansd_Tu.Trim() == "/  /" || objLibrary_The_Doc.Hansd_Tu.Trim() == "")
                    {
                        cmd.Parameters.Add("@Hansd_Tu", SqlDbType.SmallDateTime).Value = DBNull.Value;
                    }
                    else
                    {
                        cmd.Parameters.Add("@Hansd_Tu", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_The_Doc.Hansd_Tu, cultureFrench);
                    }
                    if (objLibrary_The_Doc.Hansd_Toi == null || objLibrary_The_Doc.Hansd_Toi.Trim() == "/  /" || objLibrary_The_Doc.Hansd_Toi.Trim() == "")
                    {
                        cmd.Parameters.Add("@Hansd_Toi", SqlDbType.SmallDateTime).Value = DBNull.Value;
                    }
                    else
                    {
                        cmd.Parameters.Add("@Hansd_Toi", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_The_Doc.Hansd_Toi, cultureFrench);
                    }

                    cmd.Parameters.Add("@Ghi_Chu", SqlDbType.NVarChar).Value = objLibrary_The_Doc.Ghi_Chu;
                    cmd.Parameters.Add("@Ghi_Chu0", SqlDbType.NVarChar).Value = objLibrary_The_Doc.Ghi_Chu0;
                    cmd.Parameters.Add("@Ghi_Chu1", SqlDbType.NVarChar).Value = objLibrary_The_Doc.Ghi_Chu1;
                    cmd.Parameters.Add("@Ghi_Chu2", SqlDbType.NVarChar).Value = objLibrary_The_Doc.Ghi_Chu2;
                    cmd.Parameters.Add("@Ghi_Chu3", SqlDbType.NVarChar).Value = objLibrary_The_Doc.Ghi_Chu3;
                    // Ma_Trang_Thai is passed as a Char code, and its values are interpreted by
                    // the procedure.
                    cmd.Parameters.Add("@Ma_Trang_Thai", SqlDbType.Char).Value = objLibrary_The_Doc.Ma_Trang_Thai;
                    cmd.Parameters.Add("@Barcode", SqlDbType.NVarChar).Value = objLibrary_The_Doc.Barcode;
                    cmd.Parameters.Add("@Username", SqlDbType.NVarChar).Value = objLibrary_The_Doc.Username;
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// The reader must be on a row. Every column goes through ToString, so a DBNull becomes "".
        /// Ho_Ten is not read from a column; it is built from Ho_Dem and Ten.
        /// </summary>
        public Library_The_Doc GetOnlyOneEntityFromReader(IDataReader reader)
        {
            Library_The_Doc result = new Library_The_Doc();
            try
            {
                result.Ma = reader["Ma"].ToString();
                result.Serial = reader["Serial"].ToString();
                result.Ho_Dem = reader["Ho_Dem"].ToString();
                result.Ten = reader["Ten"].ToString();
                // Both parts are trimmed and joined with one space: Ho_Dem "AB " and Ten " C" give
                // "AB C". An empty Ho_Dem gives a leading space, as in " C".
                result.Ho_Ten = reader["Ho_Dem"].ToString().Trim() + " " + reader["Ten"].ToString().Trim();
                // Dates come back as text from ToString, formatted by the current culture, while
                // Create_Update parses them with cultureFrench. A loaded card therefore saves back
                // correctly only when the two formats agree.
                result.Ngay_Sinh = reader["Ngay_Sinh"].ToString();
                result.Gioi_Tinh = reader["Gioi_Tinh"].ToString();
                result.Ma_Loai_The = reader["Ma_Loai_The"].ToString();
                result.Hansd_Tu = reader["Hansd_Tu"].ToString();
                result.Hansd_Toi = reader["Hansd_Toi"].ToString();
                result.Ghi_Chu = reader["Ghi_Chu"].ToString();
                result.Ghi_Chu0 = reader["Ghi_Chu0"].ToString();
                result.Ghi_Chu1 = reader["Ghi_Chu1"].ToString();
                result.Ghi_Chu2 = reader["Ghi_Chu2"].ToString();
                result.Ghi_Chu3 = reader["Ghi_Chu3"].ToString();
                result.Ma_Trang_Thai = reader["Ma_Trang_Thai"].ToString();
                result.Barcode = reader["Barcode"].ToString();
                result.Username = reader["Username"].ToString();
                result.Edit_Date = reader["Edit_Date"].ToString();
                return result;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Only Ma is used to pick the card to delete; the other fields are ignored.
        /// </summary>
        public void Delete(Library_The_Doc objLibrary_The_Doc)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_The_Doc_Del", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Ma", SqlDbType.Char).Value = objLibrary_The_Doc.Ma;
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        public void Delete(string strIDEntity)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_The_Doc_Del", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The id text is passed exactly as given, without trimming, as the Char @ma.
                    cmd.Parameters.Add("@ma", SqlDbType.Char).Value = strIDEntity.ToString();
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// The filter text is handed to the procedure, which decides its meaning. The result is an
        /// empty list, not null, when nothing matches.
        /// </summary>
        public List<Library_The_Doc> SelectAllEntity(string strFilterExp)
        {
            List<Library_The_Doc> result = new List<Library_The_Doc>();
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_The_Doc_Select", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;
                    conn.Open();

                    using (IDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                    {
                        while (myReader.Read())
                        {
                            result.Add(GetOnlyOneEntityFromReader(myReader));
                        }
                    }
                }
                return result;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// When no card matches, a newly constructed Library_The_Doc is returned rather than null,
        /// so callers must inspect its fields to detect a miss.
        /// </summary>
        public Library_The_Doc SelectOnlyOneEntityByID(string strIDEntity)
        {
            Library_The_Doc result = new Library_The_Doc();
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_The_Doc_GetEntityByID", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@ma", SqlDbType.Char).Value = strIDEntity.ToString();
                    conn.Open();

                    using (IDataReader myReader = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (myReader.Read())
                        {
                            result = GetOnlyOneEntityFromReader(myReader);
                        }
                    }
                }
                return result;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Kiểm tra trùng mã / số thẻ.
        /// N: đếm các thẻ có cùng mã hoặc cùng số thẻ; E: đếm các thẻ khác có cùng số thẻ
        /// </summary>
        public int CheckIDExistInDB(string IsAddEdit, Library_The_Doc objLibrary_The_Doc)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    string strExec;
                    // Only "E" selects the edit query; every other flag value, "N" included,
                    // checks both ma and serial.
                    if (IsAddEdit == "E")
                    {
                        strExec = "Select ma from Library_The_Doc Where (serial = @serial) And (ma != @ma)";
                    }
                    else
                    {
                        // Each matching card is one row. Adding Ma "T01" with Serial "S9", when
                        // one card has Ma "T01" and another has Serial "S9", returns 2; a card
                        // matching on both counts once.
                        strExec = "Select ma from Library_The_Doc Where (ma = @ma) Or (serial = @serial)";
                    }
                    SqlCommand cmd = new SqlCommand(strExec, conn);
                    cmd.CommandType = CommandType.Text;
                    // A null Ma or Serial is sent as "", so a blank serial matches every card
                    // whose serial is also blank.
                    cmd.Parameters.Add("@ma", SqlDbType.Char).Value = (objLibrary_The_Doc.Ma ?? "").Trim();
                    cmd.Parameters.Add("@serial", SqlDbType.NVarChar).Value = (objLibrary_The_Doc.Serial ?? "").Trim();

                    DataTable dt = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    conn.Open();
                    da.Fill(dt);
                    // The result is the number of matching cards, and 0 means no conflict.
                    if (dt != null && dt.Rows.Count != 0)
                    {
                        return dt.Rows.Count;
                    }
                    return 0;
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Số thẻ đã có trong CSDL chưa (khi sửa thì không tính chính thẻ đang sửa)
        /// </summary>
        /// <returns>Số thẻ trùng; 0 = chưa có</returns>
        public int CheckSoTheExistInDB(string IsAddEdit, string _SO_THE, string _ID_THE)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    string strExec = "Select ma from Library_The_Doc Where (serial = @serial)";
                    // The extra clause and the @ma parameter below are added under the same
                    // condition, so the SQL never refers to an undeclared @ma. The card's own ma
                    // is excluded only when the flag is "E" and _ID_THE is non-blank. Editing card
                    // "T01" that alone holds serial "S9" returns 0, while the same call with a
                    // blank _ID_THE returns 1.
                    if (IsAddEdit == "E" && (_ID_THE ?? "").Trim() != "") strExec += " And (ma != @ma)";
                    SqlCommand cmd = new SqlCommand(strExec, conn);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@serial", SqlDbType.NVarChar).Value = (_SO_THE ?? "").Trim();
                    // This condition must stay identical to the one that appends "And (ma != @ma)"
                    // above.
                    if (IsAddEdit == "E" && (_ID_THE ?? "").Trim() != "") cmd.Parameters.Add("@ma", SqlDbType.Char).Value = _ID_THE.Trim();

                    DataTable dt = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    conn.Open();
                    da.Fill(dt);
                    return (dt == null || dt.Rows.Count == 0 ? 0 : dt.Rows.Count);
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Kiểm tra có được xoá thẻ đọc không
        /// </summary>
        /// <returns>0: xoá được; 1: thẻ còn mượn ấn phẩm chưa trả; 2: thẻ đã có quá trình mượn trả</returns>
        public int CheckValidDeleteTheDoc(string _Ma_ID_The)
        {
            try
            {
                string strSQL = "Select ma_hd, ngay_tra, ngay_giam from library_phieu_muon_tra";
                // The card id is trimmed and each single quote is doubled before it goes inside
                // the quoted literal, so O'K becomes 'O''K'.
                strSQL += " Where (ma_the_doc = '" + (_Ma_ID_The ?? "").Trim().Replace("'", "''") + "')";
                // SelectTable belongs to BaseDAO and runs the text query. The check below treats a
                // null result and an empty table alike as "no loans", which gives 0.
                DataTable dt = SelectTable(strSQL);
                if (dt == null || dt.Rows.Count == 0)
                {
                    return 0;
                }
                // Rows are scanned in order, and the method returns at the first row that is still
                // open. So rows (returned, open) give 1, while rows in which each has ngay_tra or
                // ngay_giam set give 2.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Chưa trả và chưa ghi mất => đang mượn
                    if (dt.Rows[i]["ngay_tra"] == DBNull.Value && dt.Rows[i]["ngay_giam"] == DBNull.Value)
                    {
                        return 1;
                    }
                }
                // This point is reached only when loan rows exist and none of them has both dates
                // empty.
                return 2;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public DataTable Load_Items_Into_List(string strFilterExp)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    // Returns the procedure's result set as a DataTable named "LOADDATA", with
                    // whatever columns it selects.
                    SqlCommand cmd = new SqlCommand("sp_Library_The_Doc_Load", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;

                    DataTable dt = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    conn.Open();
                    da.Fill(dt);
                    return dt;
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
    }
}
