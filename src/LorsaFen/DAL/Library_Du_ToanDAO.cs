/*
 * Reads and writes purchase-estimate vouchers and their detail lines in SQL Server, mostly through
 * stored procedures, with one plain-text query for the existence check. Each public method opens
 * its own SqlConnection inside a using block, so calls share no connection and each one stands
 * alone. GetOnlyOneEntityFromReader maps header rows to Library_Du_Toan objects, while lists and
 * detail lines come back as DataTables. Save_Hoa_Don_Chi_Tiet saves detail lines in one
 * transaction. It takes a buffer of removed keys built by Create_Buffer_Deleted and, after commit,
 * writes the keys of newly inserted lines back into the caller's table. Any SqlException is
 * rethrown as a plain Exception that carries its message and its inner exception.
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
    /// Truy xuất dữ liệu phiếu dự toán mua ấn phẩm (Library_Du_Toan) và các dòng chi tiết (Library_Du_Toan_Chi_Tiet)
    /// </summary>
    public class Library_Du_ToanDAO : BaseDAO
    {
        public Library_Du_ToanDAO()
            : base()
        {
        }
        public Library_Du_ToanDAO(string strConnect)
            : base(strConnect)
        {
        }

        /// <summary>
        /// Calls Create_Update with flag "N", which means insert.
        /// </summary>
        public void Create(Library_Du_Toan objLibrary_Du_Toan)
        {
            Create_Update(objLibrary_Du_Toan, "N");
        }

        /// <summary>
        /// Sends the same parameters as Create with flag "E", which means edit; only the flag
        /// differs.
        /// </summary>
        public void Update(Library_Du_Toan objLibrary_Du_Toan)
        {
            Create_Update(objLibrary_Du_Toan, "E");
        }

        public void Create_Update(Library_Du_Toan objLibrary_Du_Toan, string IsAddEdit)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Du_Toan_InsUpd", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The flag is passed as given, with no check here that it is "N" or "E".
                    cmd.Parameters.Add("@flag", SqlDbType.Char, 1).Value = IsAddEdit;
                    cmd.Parameters.Add("@Ma_Hd", SqlDbType.Char).Value = objLibrary_Du_Toan.Ma_Hd;
                    // A null, blank or "/  /" date is sent as SQL NULL instead of being parsed.
                    // Any other text is parsed with cultureFrench. Text that does not parse throws
                    // a FormatException, which is not a SqlException and so leaves the method
                    // unwrapped.
                    if (objLibrary_Du_Toan.Ngay == null || objLibrary_Du_Toan.Ngay.Trim() == "/  /" || objLibrary_Du_Toan.Ngay.Trim() == "")
                        cmd.Parameters.Add("@Ngay", SqlDbType.SmallDateTime).Value = System.Data.SqlTypes.SqlDateTime.Null;
                    else
                        cmd.Parameters.Add("@Ngay", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_Du_Toan.Ngay, cultureFrench);
                    cmd.Parameters.Add("@Serial", SqlDbType.NVarChar).Value = objLibrary_Du_Toan.Serial;
                    cmd.Parameters.Add("@Dien_Giai", SqlDbType.NVarChar).Value = objLibrary_Du_Toan.Dien_Giai;
                    cmd.Parameters.Add("@Ghi_Chu0", SqlDbType.NVarChar).Value = objLibrary_Du_Toan.Ghi_Chu0;
                    cmd.Parameters.Add("@Ghi_Chu1", SqlDbType.NVarChar).Value = objLibrary_Du_Toan.Ghi_Chu1;
                    cmd.Parameters.Add("@Ghi_Chu2", SqlDbType.NVarChar).Value = objLibrary_Du_Toan.Ghi_Chu2;
                    cmd.Parameters.Add("@Username", SqlDbType.NVarChar).Value = objLibrary_Du_Toan.Username;
                    // The connection opens only after every parameter is built, so a date that
                    // fails to parse never opens it.
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is rewrapped, keeping its message and its InnerException.
                // Other exceptions pass through as they are.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Maps the reader's current row, so the caller must already have called Read and got true.
        /// A DBNull column becomes "" through ToString, so a NULL Ngay gives "". A date value comes
        /// back as text formatted by DateTime.ToString in the current culture.
        /// </summary>
        public Library_Du_Toan GetOnlyOneEntityFromReader(IDataReader reader)
        {
            Library_Du_Toan objLibrary_Du_Toan = new Library_Du_Toan();
            try
            {
                objLibrary_Du_Toan.Ma_Hd = reader["Ma_Hd"].ToString();
                objLibrary_Du_Toan.Ngay = reader["Ngay"].ToString();
                objLibrary_Du_Toan.Serial = reader["Serial"].ToString();
                objLibrary_Du_Toan.Dien_Giai = reader["Dien_Giai"].ToString();
                objLibrary_Du_Toan.Ghi_Chu0 = reader["Ghi_Chu0"].ToString();
                objLibrary_Du_Toan.Ghi_Chu1 = reader["Ghi_Chu1"].ToString();
                objLibrary_Du_Toan.Ghi_Chu2 = reader["Ghi_Chu2"].ToString();
                objLibrary_Du_Toan.Username = reader["Username"].ToString();
                objLibrary_Du_Toan.Edit_Date = reader["Edit_Date"].ToString();
                return objLibrary_Du_Toan;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Deletes by the Ma_Hd of the given object and uses the same stored procedure as
        /// Delete(string).
        /// </summary>
        public void Delete(Library_Du_Toan objLibrary_Du_Toan)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Du_Toan_Del", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Ma_Hd", SqlDbType.Char).Value = objLibrary_Du_Toan.Ma_Hd;
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Xoá phiếu dự toán và toàn bộ các dòng chi tiết của phiếu
        /// </summary>
        public void Delete(string strIDEntity)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Du_Toan_Del", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // A null strIDEntity throws NullReferenceException here, before any connection
                    // is opened.
                    cmd.Parameters.Add("@ma_hd", SqlDbType.Char).Value = strIDEntity.ToString();
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Passes the filter text to the stored procedure unchanged. Returns an empty list, not
        /// null, when no row matches.
        /// </summary>
        public List<Library_Du_Toan> SelectAllEntity(string strFilterExp)
        {
            List<Library_Du_Toan> objList = new List<Library_Du_Toan>();
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Du_Toan_Select", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;
                    cnn.Open();
                    // CloseConnection closes the connection when the reader is disposed, and the
                    // outer using disposes it again after that.
                    using (IDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                    {
                        while (reader.Read())
                        {
                            objList.Add(GetOnlyOneEntityFromReader(reader));
                        }
                    }
                }
                return objList;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Never returns null. When no row has the key, the new Library_Du_Toan built above is
        /// returned with its default values.
        /// </summary>
        public Library_Du_Toan SelectOnlyOneEntityByID(string strIDEntity)
        {
            Library_Du_Toan objLibrary_Du_Toan = new Library_Du_Toan();
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Du_Toan_GetEntityByID", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@ma_hd", SqlDbType.Char).Value = strIDEntity.ToString();
                    cnn.Open();
                    // SingleRow asks the provider for at most one row, and only the first row is
                    // read.
                    using (IDataReader reader = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (reader.Read())
                        {
                            objLibrary_Du_Toan = GetOnlyOneEntityFromReader(reader);
                        }
                    }
                }
                return objLibrary_Du_Toan;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Returns the number of header rows whose ma_hd equals strID: 0 means the key is free, and
        /// a value above 0 means it is taken. A null id is sent as "".
        /// </summary>
        public int CheckIDExitsInDB(string strID)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    string strSQL = "Select ma_hd from Library_Du_Toan Where (ma_hd=@ma_hd)";
                    SqlCommand cmd = new SqlCommand(strSQL, cnn);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@ma_hd", SqlDbType.Char).Value = strID ?? "";
                    DataTable dtable = new DataTable("LOADDATA");
                    SqlDataAdapter sqlAdapter = new SqlDataAdapter();
                    sqlAdapter.SelectCommand = cmd;
                    cnn.Open();
                    sqlAdapter.Fill(dtable);
                    return (dtable == null || dtable.Rows.Count == 0 ? 0 : dtable.Rows.Count);
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Returns the procedure's rows as a DataTable named LOADDATA. The table is empty, not
        /// null, when nothing matches.
        /// </summary>
        public DataTable Load_Items_Into_List(string strFilterExp)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Du_Toan_Load", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;
                    DataTable dtable = new DataTable("LOADDATA");
                    SqlDataAdapter sqlAdapter = new SqlDataAdapter();
                    sqlAdapter.SelectCommand = cmd;
                    cnn.Open();
                    sqlAdapter.Fill(dtable);
                    return dtable;
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        #region "HOA DON CHI TIET"

        /// <summary>
        /// Lấy các dòng chi tiết của phiếu dự toán
        /// (ma_id, ma_hd, ma_sach, ten, so_luong, vat, don_gia, chiet_khau, thanh_tien, ma_kho)
        /// </summary>
        public DataTable GetAll_ItemDetails_Of_Entity_By_ID(string strIDHD)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Du_Toan_Chi_Tiet_Load", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // A null voucher id is sent as "", so the call still runs instead of failing
                    // on the parameter.
                    cmd.Parameters.Add("@ma_hd", SqlDbType.Char).Value = strIDHD ?? "";
                    DataTable dtable = new DataTable("LOADDATA");
                    SqlDataAdapter sqlAdapter = new SqlDataAdapter();
                    sqlAdapter.SelectCommand = cmd;
                    cnn.Open();
                    sqlAdapter.Fill(dtable);
                    return dtable;
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Lưu các dòng chi tiết của phiếu: xoá các dòng có ma_id trong dtDeleted,
        /// thêm mới các dòng ma_id = 0 (ghi lại ma_id, ma_hd mới vào dtChiTiet), sửa các dòng còn lại
        /// </summary>
        public bool Save_Hoa_Don_Chi_Tiet(string strIDMaHD, DataTable dtChiTiet, DataTable dtDeleted)
        {
            // All deletes, inserts and edits below run on one connection and one transaction. If
            // an exception is thrown before Commit, the transaction stays uncommitted and is
            // rolled back when the connection is disposed, so either every change is saved or none
            // is.
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    cnn.Open();
                    SqlTransaction tran = cnn.BeginTransaction();
                    // Holds each new row with the key the database returned. Keys are written into
                    // the rows only after Commit, so the caller's table is left unchanged when the
                    // save fails.
                    List<KeyValuePair<DataRow, int>> lstNew = new List<KeyValuePair<DataRow, int>>();

                    // Xoá các dòng chi tiết đã bỏ
                    if (dtDeleted != null)
                    {
                        SqlCommand cmdDel = new SqlCommand("sp_Library_Du_Toan_Chi_Tiet_Del", cnn, tran);
                        cmdDel.CommandType = CommandType.StoredProcedure;
                        for (int i = 0; i < dtDeleted.Rows.Count; i++)
                        {
                            // Fields of a row already in Deleted state cannot be read, so such
                            // buffer rows are skipped.
                            if (dtDeleted.Rows[i].RowState == DataRowState.Deleted) continue;
                            int iMaId = ToInt(dtDeleted.Rows[i]["ma_id"]);
                            // A ma_id of 0 or less belongs to a line that was never saved, or is
                            // unreadable, so there is nothing to delete.
                            if (iMaId <= 0) continue;
                            // One command object is reused for every row, so its parameters are
                            // cleared on each pass.
                            cmdDel.Parameters.Clear();
                            cmdDel.Parameters.Add("@ma_id", SqlDbType.Int).Value = iMaId;
                            cmdDel.ExecuteNonQuery();
                        }
                    }

                    // With no detail table, only the deletions are committed. The buffer is then
                    // cleared and true is returned.
                    if (dtChiTiet == null)
                    {
                        tran.Commit();
                        ClearDeleted(dtDeleted);
                        return true;
                    }

                    SqlCommand cmd = new SqlCommand("sp_Library_Du_Toan_Chi_Tiet_InsUpd", cnn, tran);
                    cmd.CommandType = CommandType.StoredProcedure;
                    for (int i = 0; i < dtChiTiet.Rows.Count; i++)
                    {
                        DataRow row = dtChiTiet.Rows[i];
                        // Rows deleted inside dtChiTiet are skipped here. They are removed from
                        // the database only if their ma_id was also put in dtDeleted.
                        if (row.RowState == DataRowState.Deleted) continue;

                        int iMaId = ToInt(row["ma_id"]);
                        // Example: a ma_id of DBNull, "" or 0 gives "N" and the row is inserted,
                        // while a ma_id of 57 gives "E" and row 57 is updated.
                        string strFlag = (iMaId <= 0) ? "N" : "E";

                        cmd.Parameters.Clear();
                        cmd.Parameters.Add("@flag", SqlDbType.Char, 1).Value = strFlag;
                        SqlParameter param = new SqlParameter();
                        param.ParameterName = "@ma_id";
                        param.SqlDbType = SqlDbType.Int;
                        param.Value = iMaId;
                        // InputOutput sends the existing key on an edit and sends 0 on an insert.
                        // On an insert, the value the procedure writes back is read below as the
                        // new key.
                        param.Direction = ParameterDirection.InputOutput;
                        cmd.Parameters.Add(param);
                        // Every line is bound to strIDMaHD, not to the row's own ma_hd column.
                        cmd.Parameters.Add("@Ma_Hd", SqlDbType.Char).Value = strIDMaHD;
                        cmd.Parameters.Add("@Ma_Sach", SqlDbType.Char).Value = row["ma_sach"].ToString();
                        cmd.Parameters.Add("@Ten", SqlDbType.NVarChar).Value = row["ten"].ToString();
                        cmd.Parameters.Add("@So_Luong", SqlDbType.Float).Value = ToDouble(row["so_luong"]);
                        cmd.Parameters.Add("@Vat", SqlDbType.Float).Value = ToDouble(row["vat"]);
                        cmd.Parameters.Add("@Don_Gia", SqlDbType.Float).Value = ToDouble(row["don_gia"]);
                        cmd.Parameters.Add("@Chiet_Khau", SqlDbType.Float).Value = ToDouble(row["chiet_khau"]);
                        cmd.Parameters.Add("@Thanh_Tien", SqlDbType.Float).Value = ToDouble(row["thanh_tien"]);
                        cmd.Parameters.Add("@Ma_Kho", SqlDbType.NVarChar).Value = row["ma_kho"].ToString();
                        // The user name comes from GlobalUser, which login sets, not from the
                        // voucher header.
                        cmd.Parameters.Add("@Username", SqlDbType.NVarChar).Value = GlobalUser.gs_UserName;
                        cmd.ExecuteNonQuery();

                        if (strFlag == "N")
                        {
                            // Dòng mới: ghi lại khoá để lần lưu sau là sửa chứ không thêm lặp
                            lstNew.Add(new KeyValuePair<DataRow, int>(row, Convert.ToInt32(param.Value)));
                        }
                    }
                    // Commit happens before the new keys are written back, so the rows change only
                    // once the database has accepted every line.
                    tran.Commit();
                    foreach (KeyValuePair<DataRow, int> item in lstNew)
                    {
                        // Example: an inserted line that came back with key 57 gets ma_id 57 and
                        // the voucher id. On the next save it is flagged "E", so it is not
                        // inserted twice.
                        item.Key["ma_id"] = item.Value;
                        item.Key["ma_hd"] = strIDMaHD;
                    }
                    ClearDeleted(dtDeleted);
                    // AcceptChanges marks every row Unchanged and drops rows in Deleted state from
                    // dtChiTiet.
                    dtChiTiet.AcceptChanges();
                }
                // true is the only value returned. Every failure is thrown as an exception.
                return true;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Bảng tạm lưu ma_id của các dòng chi tiết bị xoá
        /// </summary>
        public DataTable Create_Buffer_Deleted()
        {
            // The caller adds the ma_id of each removed detail line to this buffer, then passes
            // the buffer to Save_Hoa_Don_Chi_Tiet as dtDeleted.
            DataTable dtable = new DataTable("DELETED");
            dtable.Columns.Add("ma_id", typeof(Int32));
            return dtable;
        }

        #endregion

        /// <summary>
        /// Empties the buffer after a commit, so the same ids are not deleted again on the next
        /// save. A null buffer is ignored.
        /// </summary>
        private static void ClearDeleted(DataTable dtDeleted)
        {
            if (dtDeleted == null) return;
            dtDeleted.Rows.Clear();
            dtDeleted.AcceptChanges();
        }

        /// <summary>
        /// Example: "12 " gives 12, while "abc", DBNull and null give 0. So a key that cannot be
        /// read is treated as a new line.
        /// </summary>
        private static int ToInt(object value)
        {
            int iResult;
            if (value == null || value == DBNull.Value) return 0;
            return int.TryParse(value.ToString().Trim(), out iResult) ? iResult : 0;
        }

        private static double ToDouble(object value)
        {
            if (value == null || value == DBNull.Value || value.ToString().Trim() == "") return 0;
            return Convert.ToDouble(value);
        }
    }
}
