/*
 * Reads and writes inventory-check records (Library_Kiem_Ke) through SqlClient, mostly by stored
 * procedures and once by an inline parameterised query. Each public method opens its own
 * SqlConnection inside a using block, so no connection is shared and each call stands alone. Dates
 * travel as strings: the writers turn "/  /" or "" into SQL null and parse any other text with the
 * inherited cultureFrench, while GetOnlyOneEntityFromReader turns the five columns it reads back
 * into text. Only SqlException is caught, and it is rethrown as a plain Exception carrying the
 * same message and inner exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using LorsaFen.Entity;

namespace LorsaFen.DAL
{
    /// <summary>
    /// ConnectionString and cultureFrench are inherited from BaseDAO; the constructor taking
    /// strConnect hands it to BaseDAO, where ConnectionString comes from.
    /// </summary>
    public class Library_Kiem_KeDAO : BaseDAO
    {
        /// <summary>
        /// hàm khởi tạo phương thức
        /// </summary>
        public Library_Kiem_KeDAO()
        {
        }

        /// <summary>
        /// hàm khởi tạo phương thức có truyền chuỗi kết nối vào SQL server
        /// </summary>
        /// <param name="strConnect">chuỗi kết nối vào SQL server</param>
        public Library_Kiem_KeDAO(string strConnect)
            : base(strConnect)
        {
        }

        /// <summary>
        /// [6]_Nhập kiểm kê
        /// </summary>
        /// <param name="objLibrary_Kiem_Ke">đối tượng</param>
        /// <param name="IsAddEdit">A: Edit, N: New</param>
        public void Create_Update(Library_Kiem_Ke objLibrary_Kiem_Ke, String IsAddEdit)
        {
            // Only SqlException is wrapped, so a FormatException from Convert.ToDateTime on badly
            // formed date text reaches the caller unchanged.
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {
                    // The header goes through sp_Library_Bien_Ban_Kiem_Ke_InsUpd, a different
                    // procedure from the one Insert_Kiem_Ke uses; the procedure reads @flag to
                    // choose between insert and update.
                    SqlCommand cmd = new SqlCommand("sp_Library_Bien_Ban_Kiem_Ke_InsUpd", conn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    // The parameter size is 1, so only the first character of IsAddEdit is sent.
                    cmd.Parameters.Add("@flag", SqlDbType.Char, 1).Value = IsAddEdit;

                    cmd.Parameters.Add("@Ma_Hd", SqlDbType.Char).Value = objLibrary_Kiem_Ke.Ma_Hd;
                    cmd.Parameters.Add("@Ten", SqlDbType.NVarChar).Value = objLibrary_Kiem_Ke.Ten;
                    // Both the masked-empty text "/  /" and an empty string mean no date, so
                    // SmallDateTime gets SQL null instead of a failed parse; any other text, even
                    // text made only of spaces, goes to the parse.
                    if (objLibrary_Kiem_Ke.Tu_Ngay == "/  /" || objLibrary_Kiem_Ke.Tu_Ngay == "")
                    {
                        cmd.Parameters.Add("@Tu_Ngay", SqlDbType.SmallDateTime).Value = SqlDateTime.Null;
                    }
                    else
                    {
                        // cultureFrench reads dates day first, so the first number of the text is
                        // taken as the day.
                        cmd.Parameters.Add("@Tu_Ngay", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_Kiem_Ke.Tu_Ngay, cultureFrench);
                    }

                    // The end date is checked on its own, so either date may be null while the
                    // other is set.
                    if (objLibrary_Kiem_Ke.Toi_Ngay == "/  /" || objLibrary_Kiem_Ke.Toi_Ngay == "")
                    {
                        cmd.Parameters.Add("@Toi_Ngay", SqlDbType.SmallDateTime).Value = SqlDateTime.Null;
                    }
                    else
                    {
                        cmd.Parameters.Add("@Toi_Ngay", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_Kiem_Ke.Toi_Ngay, cultureFrench);
                    }

                    cmd.Parameters.Add("@Ghi_Chu", SqlDbType.NVarChar).Value = objLibrary_Kiem_Ke.Ghi_Chu;
                    // The connection opens only after every parameter is built, and the using
                    // block closes it even when ExecuteNonQuery throws.
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException Err)
            {
                // Only the message and the inner exception are carried over; the SqlException
                // itself, with its error number, is not attached.
                throw new Exception(Err.Message, Err.InnerException);
            }
        }

        /// <summary>
        /// _Phương thức tách một Entity từ một dòng dữ liệu reader
        /// </summary>
        /// <param name="reader">một dòng dữ liệu cần tách</param>
        /// <returns>trả về một đối tượng từ dòng dữ liệu cùng dạng</returns>
        public Library_Kiem_Ke GetOnlyOneEntityFromReader(IDataReader reader)
        {
            // Called for each row by SelectAllEntity and for the single row of
            // SelectOnlyOneEntityByID. A column name the procedure does not return makes the
            // indexer throw IndexOutOfRangeException, which the SqlException catch does not
            // handle.
            Library_Kiem_Ke objLibrary_Kiem_Ke = new Library_Kiem_Ke();
            try
            {
                objLibrary_Kiem_Ke.Ma_Hd = reader["Ma_Hd"].ToString();
                // A SQL null comes back as an empty string through DBNull.ToString, which the
                // writers treat as no date.
                objLibrary_Kiem_Ke.Tu_Ngay = reader["Tu_Ngay"].ToString();
                objLibrary_Kiem_Ke.Toi_Ngay = reader["Toi_Ngay"].ToString();
                objLibrary_Kiem_Ke.Ten = reader["Ten"].ToString();
                objLibrary_Kiem_Ke.Ghi_Chu = reader["Ghi_Chu"].ToString();
                return objLibrary_Kiem_Ke;
            }
            catch (SqlException Err)
            {
                throw new Exception(Err.Message, Err.InnerException);
            }
        }

        /// <summary>
        /// _Phương thức xóa đối tượng xác định trong CSDL (2)
        /// </summary>
        /// <param name="objLibrary_Kiem_Ke">đối tượng</param>
        public void Delete(Library_Kiem_Ke objLibrary_Kiem_Ke)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {
                    // Deletes by the entity's numeric Ma_Id; the Ma_Hd code is not sent.
                    SqlCommand cmd = new SqlCommand("sp_Library_Kiem_Ke_Del", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Ma_Id", SqlDbType.Int).Value = objLibrary_Kiem_Ke.Ma_Id;

                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException Err)
            {
                throw new Exception(Err.Message, Err.InnerException);
            }
        }

        /// <summary>
        /// _Phuong thức xóa trường cần chỉ định trong CSDL bằng Id (4)
        /// </summary>
        /// <param name="strIDEntity">Id trường cần xóa</param>
        public void Delete(String strIDEntity)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Kiem_Ke_Del", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // Convert.ToInt32 throws FormatException on text that is not a number, which
                    // escapes the SqlException catch; a null string converts to 0.
                    cmd.Parameters.Add("@ma_id", SqlDbType.Int).Value = Convert.ToInt32(strIDEntity);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException Err)
            {
                throw new Exception(Err.Message, Err.InnerException);
            }
        }

        /// <summary>
        /// _Phương thức trả về tất cả danh sách các đối tượng (1)
        /// </summary>
        /// <param name="strFilterExp">điều kiện tìm kiếm</param>
        /// <returns>danh sách các đối tượng (List)</returns>
        public List<Library_Kiem_Ke> SelectAllEntity(string strFilterExp)
        {
            List<Library_Kiem_Ke> objLibra_kiem_ke_list = new List<Library_Kiem_Ke>();
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Kiem_Ke_Select", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The filter text is passed as-is; how it is applied is decided inside the
                    // procedure.
                    cmd.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;

                    conn.Open();
                    // CloseConnection closes the connection when the reader is disposed; the outer
                    // using block would also close it.
                    using (IDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                    {
                        while (reader.Read())
                        {
                            objLibra_kiem_ke_list.Add(GetOnlyOneEntityFromReader(reader));
                        }
                    }
                }
                // When nothing matches, an empty list is returned, not null.
                return objLibra_kiem_ke_list;
            }
            catch (SqlException Err)
            {
                throw new Exception(Err.Message, Err.InnerException);
            }
        }

        /// <summary>
        /// _Phương thức trả về đối tượng bằng ID xác dịnh trong CSDL (3)
        /// </summary>
        /// <param name="strIDEntity">Id của đối tượng cần xác định trong CSDL</param>
        /// <returns>trả về đối tượng tương ứng nếu có (None-null)</returns>
        public Library_Kiem_Ke SelectOnlyOneEntityByID(string strIDEntity)
        {
            // Because the entity is created up front, an ID that matches nothing yields an empty
            // Library_Kiem_Ke rather than null.
            Library_Kiem_Ke objLibrary_Kiem_Ke = new Library_Kiem_Ke();
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Bien_Ban_Kiem_Ke_GetEntityByID", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The lookup key is sent as @ma_hd, so strIDEntity is matched as the Ma_Hd
                    // code, not the numeric Ma_Id.
                    cmd.Parameters.Add("@ma_hd", SqlDbType.Char).Value = strIDEntity;
                    conn.Open();
                    // SingleRow asks the provider for one row; only the first row is read in any
                    // case.
                    using (IDataReader reader = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (reader.Read())
                        {
                            objLibrary_Kiem_Ke = GetOnlyOneEntityFromReader(reader);
                        }
                    }
                }
                return objLibrary_Kiem_Ke;
            }
            catch (SqlException Err)
            {
                throw new Exception(Err.Message, Err.InnerException);
            }
        }

        /// <summary>
        /// Returns 0 when no Library_Kiem_Ke row has ma_id equal to strID, otherwise the number of
        /// matching rows. A null strID is sent as DBNull, and under default ANSI null rules ma_id =
        /// NULL matches nothing, so the result is 0.
        /// </summary>
        public int CheckIDExitsInDB(string strID)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {
                    string strSql = "Select ma_id from Library_Kiem_Ke Where (ma_id=@ma_id)";
                    SqlCommand cmd = new SqlCommand(strSql, conn);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@ma_id", SqlDbType.NVarChar).Value = (object)strID ?? DBNull.Value;

                    DataTable dt = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    conn.Open();
                    da.Fill(dt);

                    if ((dt == null) || (dt.Rows.Count == 0))
                        return 0;
                    return dt.Rows.Count;
                }
            }
            catch (SqlException Err)
            {
                throw new Exception(Err.Message, Err.InnerException);
            }
        }

        /// <summary>
        /// Returns the rows of sp_Library_Kiem_Ke_Load as a DataTable named LOADDATA; its columns
        /// are whatever the procedure selects.
        /// </summary>
        public System.Data.DataTable Load_Items_Into_List(string strFilterExp)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Kiem_Ke_Load", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;

                    DataTable dt = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    conn.Open();
                    da.Fill(dt);
                    // The table stays usable after the using block closes the connection, because
                    // Fill has already copied every row into memory.
                    return dt;
                }
            }
            catch (SqlException Err)
            {
                throw new Exception(Err.Message, Err.InnerException);
            }
        }

        /// <summary>
        /// Inserts one row through sp_Library_Kiem_Ke_InsUpd and returns the ma_id the procedure
        /// leaves in its output. The flag is fixed to N, so this method never edits.
        /// </summary>
        public int Insert_Kiem_Ke(Library_Kiem_Ke objLibrary_Kiem_Ke)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Kiem_Ke_InsUpd", conn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@flag", SqlDbType.Char, 1).Value = "N";
                    // @ma_id is InputOutput: the entity's Ma_Id goes in, and the value the
                    // procedure assigns is read back after execution.
                    SqlParameter output = new SqlParameter();
                    output.ParameterName = "@ma_id";
                    output.SqlDbType = SqlDbType.Int;
                    output.Value = objLibrary_Kiem_Ke.Ma_Id;
                    output.Direction = ParameterDirection.InputOutput;
                    cmd.Parameters.Add(output);
                    cmd.Parameters.Add("@Ma_Hd", SqlDbType.Char).Value = objLibrary_Kiem_Ke.Ma_Hd;
                    cmd.Parameters.Add("@Ma_Ca_Biet", SqlDbType.Char).Value = objLibrary_Kiem_Ke.Ma_Ca_Biet;
                    cmd.Parameters.Add("@Ma_Tinh_Trang", SqlDbType.Char).Value = objLibrary_Kiem_Ke.Ma_Tinh_Trang;

                    // This uses the same empty-date rule as Create_Update: "/  /" or "" sends SQL
                    // null.
                    if (objLibrary_Kiem_Ke.Ngay == "/  /" || objLibrary_Kiem_Ke.Ngay == "")
                    {
                        cmd.Parameters.Add("@Ngay", SqlDbType.SmallDateTime).Value = SqlDateTime.Null;
                    }
                    else
                    {
                        cmd.Parameters.Add("@Ngay", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_Kiem_Ke.Ngay, cultureFrench);
                    }

                    cmd.Parameters.Add("@Ghi_Chu", SqlDbType.NVarChar).Value = objLibrary_Kiem_Ke.Ghi_Chu;
                    cmd.Parameters.Add("@Username", SqlDbType.NVarChar).Value = objLibrary_Kiem_Ke.Username;
                    conn.Open();
                    cmd.ExecuteNonQuery();

                    // The output value is available right after ExecuteNonQuery; if the procedure
                    // leaves it as DBNull, Convert.ToInt32 throws InvalidCastException.
                    return Convert.ToInt32(output.Value);
                }
            }
            catch (SqlException Err)
            {
                throw new Exception(Err.Message, Err.InnerException);
            }
        }
    }
}
