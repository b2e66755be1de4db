/*
 * Saves, deletes and lists the entries of the Library_Ds_Ngay_Nghi table through the
 * sp_Library_Ds_Ngay_Nghi_* stored procedures, with a fresh SqlConnection opened and disposed
 * inside each call. Create_Update turns the entity's text dates into smalldatetime parameters or
 * SQL NULL, and after an insert it copies the key set by the procedure back into the entity.
 * Load_Items_Into_List hands the procedure's result set back as a plain DataTable, and
 * SqlExceptions from any method are rethrown as plain Exceptions carrying the message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Common;
using LorsaFen.Entity;

namespace LorsaFen.DAL
{
    /// <summary>
    /// Truy xuất danh sách ngày nghỉ của thư viện (Library_Ds_Ngay_Nghi)
    /// </summary>
    public class Library_Ds_Ngay_NghiDAO : BaseDAO
    {
        /// <summary>
        /// Relies on the parameterless BaseDAO constructor for the connection string; the overload
        /// below supplies one explicitly.
        /// </summary>
        public Library_Ds_Ngay_NghiDAO()
            : base()
        {
        }
        public Library_Ds_Ngay_NghiDAO(string strConnect)
            : base(strConnect)
        {
        }

        /// <summary>
        /// Thêm mới (N) hoặc sửa (E) một ngày nghỉ; khi thêm mới Ma_Id nhận khoá do CSDL cấp
        /// </summary>
        public void Create_Update(Library_Ds_Ngay_Nghi objLibrary_Ds_Ngay_Nghi, string IsAddEdit)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Ds_Ngay_Nghi_InsUpd", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The flag is sent as given, but only "N" causes Ma_Id to be read back after
                    // execution.
                    cmd.Parameters.Add("@flag", SqlDbType.Char, 1).Value = IsAddEdit;

                    SqlParameter param = new SqlParameter();
                    param.ParameterName = "@Ma_Id";
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = objLibrary_Ds_Ngay_Nghi.Ma_Id;
                    // The same parameter carries the existing Ma_Id in for an edit and receives
                    // the generated key on an insert.
                    param.Direction = ParameterDirection.InputOutput;
                    cmd.Parameters.Add(param);

                    // Kieu_Thoi_Gian is sent as an Int; what each value means is up to the stored
                    // procedure.
                    cmd.Parameters.Add("@Kieu_Thoi_Gian", SqlDbType.Int).Value = objLibrary_Ds_Ngay_Nghi.Kieu_Thoi_Gian;
                    // Null, blank, or the literal "/  /" (a date with only its separators) sends
                    // SQL NULL. Any other text is parsed with the inherited cultureFrench culture,
                    // and text that does not parse throws FormatException before the command runs;
                    // the SqlException handler does not catch it.
                    if (objLibrary_Ds_Ngay_Nghi.Tu_Ngay == null || objLibrary_Ds_Ngay_Nghi.Tu_Ngay.Trim() == "/  /" || objLibrary_Ds_Ngay_Nghi.Tu_Ngay.Trim() == "")
                        cmd.Parameters.Add("@Tu_Ngay", SqlDbType.SmallDateTime).Value = System.Data.SqlTypes.SqlDateTime.Null;
                    else
                        cmd.Parameters.Add("@Tu_Ngay", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_Ds_Ngay_Nghi.Tu_Ngay, cultureFrench);
                    // Den_Ngay is converted under the same rule but independently of Tu_Ngay, so
                    // one end can go in as NULL while the other is set.
                    if (objLibrary_Ds_Ngay_Nghi.Den_Ngay == null || objLibrary_Ds_Ngay_Nghi.Den_Ngay.Trim() == "/  /" || objLibrary_Ds_Ngay_Nghi.Den_Ngay.Trim() == "")
                        cmd.Parameters.Add("@Den_Ngay", SqlDbType.SmallDateTime).Value = System.Data.SqlTypes.SqlDateTime.Null;
                    else
                        cmd.Parameters.Add("@Den_Ngay", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_Ds_Ngay_Nghi.Den_Ngay, cultureFrench);
                    // The bit flags Thu2 through Thu8 are passed straight from the entity, one
                    // parameter each.
                    cmd.Parameters.Add("@Thu2", SqlDbType.Bit).Value = objLibrary_Ds_Ngay_Nghi.Thu2;
                    cmd.Parameters.Add("@Thu3", SqlDbType.Bit).Value = objLibrary_Ds_Ngay_Nghi.Thu3;
                    cmd.Parameters.Add("@Thu4", SqlDbType.Bit).Value = objLibrary_Ds_Ngay_Nghi.Thu4;
                    cmd.Parameters.Add("@Thu5", SqlDbType.Bit).Value = objLibrary_Ds_Ngay_Nghi.Thu5;
                    cmd.Parameters.Add("@Thu6", SqlDbType.Bit).Value = objLibrary_Ds_Ngay_Nghi.Thu6;
                    cmd.Parameters.Add("@Thu7", SqlDbType.Bit).Value = objLibrary_Ds_Ngay_Nghi.Thu7;
                    cmd.Parameters.Add("@Thu8", SqlDbType.Bit).Value = objLibrary_Ds_Ngay_Nghi.Thu8;
                    cmd.Parameters.Add("@Ghi_Chu", SqlDbType.NVarChar).Value = objLibrary_Ds_Ngay_Nghi.Ghi_Chu;
                    cmd.Parameters.Add("@Username", SqlDbType.NVarChar).Value = objLibrary_Ds_Ngay_Nghi.Username;
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                    if (IsAddEdit == "N")
                    {
                        // The generated key can only be read from the parameter after
                        // ExecuteNonQuery, and it updates the caller's object in place.
                        objLibrary_Ds_Ngay_Nghi.Ma_Id = Convert.ToInt32(param.Value);
                    }
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// The id text is trimmed and converted to int, so " 12" deletes row 12; non-numeric text
        /// throws FormatException, which passes out unwrapped.
        /// </summary>
        public void Delete(string strIDEntity)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Ds_Ngay_Nghi_Del", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@ma_id", SqlDbType.Int).Value = Convert.ToInt32(strIDEntity.Trim());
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
        /// Danh sách ngày nghỉ: ma_id, kieu_thoi_gian, tu_ngay, den_ngay (dd/MM/yyyy), thu2..thu8 (bit), ghi_chu...
        /// </summary>
        public DataTable Load_Items_Into_List(string strFilterExp)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    // The filter text goes to the procedure unchanged, and the table comes back
                    // named "LOADDATA".
                    SqlCommand cmd = new SqlCommand("sp_Library_Ds_Ngay_Nghi_Load", cnn);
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
    }
}
