/*
 * Reads and writes the rows of Library_De_Nghi_Chi_Tiet, mapping them to and from the
 * Library_De_Nghi_Chi_Tiet entity. Saves, deletes and loads go through the
 * sp_Library_De_Nghi_Chi_Tiet_* stored procedures, while the existence check uses an inline
 * parameterised SELECT. Each public method opens its own SqlConnection from the inherited
 * ConnectionString and disposes it at the end of its using block, so calls share no connection or
 * transaction. SelectAllEntity and SelectOnlyOneEntityByID both build entities through
 * GetOnlyOneEntityFromReader, so a column change needs to be made there only once. Every method
 * rethrows a SqlException as a plain Exception carrying its message.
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
    /// Truy xuất dữ liệu các dòng chi tiết của phiếu đề nghị (Library_De_Nghi_Chi_Tiet)
    /// </summary>
    public class Library_De_Nghi_Chi_TietDAO : BaseDAO
    {
        /// <summary>
        /// Leaves connection setup to the parameterless BaseDAO constructor; the overload below
        /// passes an explicit connection string to the base instead.
        /// </summary>
        public Library_De_Nghi_Chi_TietDAO()
            : base()
        {
        }
        public Library_De_Nghi_Chi_TietDAO(string strConnect)
            : base(strConnect)
        {
        }

        /// <summary>
        /// Thêm mới (N) hoặc sửa (E) một dòng chi tiết; khi thêm mới Ma_Id nhận khoá do CSDL cấp
        /// </summary>
        public void Create_Update(Library_De_Nghi_Chi_Tiet objLibrary_De_Nghi_Chi_Tiet, string IsAddEdit)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_De_Nghi_Chi_Tiet_InsUpd", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // IsAddEdit goes into a one-character @flag unchanged; after execution only
                    // the value "N" makes the method read the key back, and any other flag leaves
                    // Ma_Id as it was.
                    cmd.Parameters.Add("@flag", SqlDbType.Char, 1).Value = IsAddEdit;

                    SqlParameter param = new SqlParameter();
                    param.ParameterName = "@Ma_Id";
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = objLibrary_De_Nghi_Chi_Tiet.Ma_Id;
                    // InputOutput lets one parameter carry the current Ma_Id in, naming the row to
                    // edit, and bring the key chosen by the procedure back out after an insert.
                    param.Direction = ParameterDirection.InputOutput;
                    cmd.Parameters.Add(param);

                    // Char and NVarChar parameters are added without a size, so ADO.NET sizes each
                    // from the length of its value.
                    cmd.Parameters.Add("@Ma_Hd", SqlDbType.Char).Value = objLibrary_De_Nghi_Chi_Tiet.Ma_Hd;
                    cmd.Parameters.Add("@Ma_Sach", SqlDbType.Char).Value = objLibrary_De_Nghi_Chi_Tiet.Ma_Sach;
                    cmd.Parameters.Add("@So_Luong", SqlDbType.Float).Value = objLibrary_De_Nghi_Chi_Tiet.So_Luong;
                    cmd.Parameters.Add("@Don_Gia", SqlDbType.Float).Value = objLibrary_De_Nghi_Chi_Tiet.Don_Gia;
                    cmd.Parameters.Add("@Thanh_Tien", SqlDbType.Float).Value = objLibrary_De_Nghi_Chi_Tiet.Thanh_Tien;
                    cmd.Parameters.Add("@Ghi_Chu", SqlDbType.NVarChar).Value = objLibrary_De_Nghi_Chi_Tiet.Ghi_Chu;
                    cmd.Parameters.Add("@Username", SqlDbType.NVarChar).Value = objLibrary_De_Nghi_Chi_Tiet.Username;
                    cnn.Open();
                    // The output value of @Ma_Id is only filled once ExecuteNonQuery has returned,
                    // which is why the read-back comes after this call.
                    cmd.ExecuteNonQuery();
                    if (IsAddEdit == "N")
                    {
                        // The new key is written into the caller's own object, so after
                        // Create_Update(obj, "N") the same obj already holds the id needed by
                        // Delete or by a later call with "E".
                        objLibrary_De_Nghi_Chi_Tiet.Ma_Id = Convert.ToInt32(param.Value);
                    }
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught; the new Exception keeps ex.Message but takes
                // ex.InnerException rather than ex as its inner exception, so callers see the SQL
                // message text but not the SqlException object itself.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public Library_De_Nghi_Chi_Tiet GetOnlyOneEntityFromReader(IDataReader reader)
        {
            Library_De_Nghi_Chi_Tiet objLibrary_De_Nghi_Chi_Tiet = new Library_De_Nghi_Chi_Tiet();
            try
            {
                objLibrary_De_Nghi_Chi_Tiet.Ma_Id = Convert.ToInt32(reader["Ma_Id"]);
                objLibrary_De_Nghi_Chi_Tiet.Ma_Hd = reader["Ma_Hd"].ToString();
                objLibrary_De_Nghi_Chi_Tiet.Ma_Sach = reader["Ma_Sach"].ToString();
                objLibrary_De_Nghi_Chi_Tiet.So_Luong = Convert.ToDouble(reader["So_Luong"]);
                objLibrary_De_Nghi_Chi_Tiet.Don_Gia = Convert.ToDouble(reader["Don_Gia"]);
                objLibrary_De_Nghi_Chi_Tiet.Thanh_Tien = Convert.ToDouble(reader["Thanh_Tien"]);
                objLibrary_De_Nghi_Chi_Tiet.Ghi_Chu = reader["Ghi_Chu"].ToString();
                objLibrary_De_Nghi_Chi_Tiet.Username = reader["Username"].ToString();
                // Eidt_Date is read under exactly that spelling, which must match the column the
                // procedures return. A DateTime value arrives as text formatted by the current
                // culture.
                objLibrary_De_Nghi_Chi_Tiet.Eidt_Date = reader["Eidt_Date"].ToString();
                return objLibrary_De_Nghi_Chi_Tiet;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public void Delete(Library_De_Nghi_Chi_Tiet objLibrary_De_Nghi_Chi_Tiet)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_De_Nghi_Chi_Tiet_Del", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // Only Ma_Id is taken from the entity; every other field is ignored by the
                    // delete.
                    cmd.Parameters.Add("@Ma_Id", SqlDbType.Int).Value = objLibrary_De_Nghi_Chi_Tiet.Ma_Id;
                    cnn.Open();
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
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_De_Nghi_Chi_Tiet_Del", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The text is trimmed and then converted, so " 42 " deletes id 42. Empty or
                    // non-numeric text raises FormatException, which is not a SqlException and so
                    // leaves the method unwrapped.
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

        public List<Library_De_Nghi_Chi_Tiet> SelectAllEntity(string strFilterExp)
        {
            List<Library_De_Nghi_Chi_Tiet> objList = new List<Library_De_Nghi_Chi_Tiet>();
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_De_Nghi_Chi_Tiet_Select", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;
                    cnn.Open();
                    // CloseConnection closes the connection as soon as the reader is disposed; the
                    // outer using then disposes the connection object as well.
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

        public Library_De_Nghi_Chi_Tiet SelectOnlyOneEntityByID(string strIDEntity)
        {
            // This pre-built, empty entity is what gets returned when no row matches, so callers
            // always receive an object and must inspect its fields to tell a miss from a hit.
            Library_De_Nghi_Chi_Tiet objLibrary_De_Nghi_Chi_Tiet = new Library_De_Nghi_Chi_Tiet();
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_De_Nghi_Chi_Tiet_GetEntityByID", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@ma_id", SqlDbType.Int).Value = Convert.ToInt32(strIDEntity.Trim());
                    cnn.Open();
                    // SingleRow asks the provider for the first row only; any further rows the
                    // procedure returns are not read.
                    using (IDataReader reader = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (reader.Read())
                        {
                            objLibrary_De_Nghi_Chi_Tiet = GetOnlyOneEntityFromReader(reader);
                        }
                    }
                }
                return objLibrary_De_Nghi_Chi_Tiet;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Returns how many rows have ma_id equal to the parsed id, with 0 meaning absent. Text
        /// that is null, blank or not an integer returns 0 without a database call: "abc" gives 0,
        /// while " 7 " queries id 7.
        /// </summary>
        public int CheckIDExitsInDB(string strID)
        {
            try
            {
                int iMaId;
                if (!int.TryParse((strID ?? "").Trim(), out iMaId)) return 0;
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    string strSQL = "Select ma_id from Library_De_Nghi_Chi_Tiet Where (ma_id=@ma_id)";
                    SqlCommand cmd = new SqlCommand(strSQL, cnn);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@ma_id", SqlDbType.Int).Value = iMaId;
                    DataTable dtable = new DataTable("LOADDATA");
                    SqlDataAdapter sqlAdapter = new SqlDataAdapter();
                    sqlAdapter.SelectCommand = cmd;
                    cnn.Open();
                    sqlAdapter.Fill(dtable);
                    // Fill leaves dtable non-null, and both branches of the conditional yield the
                    // row count, so the result is simply Rows.Count.
                    return (dtable == null || dtable.Rows.Count == 0 ? 0 : dtable.Rows.Count);
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Returns the procedure's result set as a DataTable named "LOADDATA", with whatever
        /// columns the procedure selects; nothing is mapped to entities.
        /// </summary>
        public DataTable Load_Items_Into_List(string strFilterExp)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_De_Nghi_Chi_Tiet_Load", cnn);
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
