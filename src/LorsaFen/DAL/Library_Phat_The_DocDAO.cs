/*
 * Data access for Library_Phat_The_Doc rows over ADO.NET and SQL Server. Writes and reads go
 * through stored procedures named sp_Library_Phat_The_Doc_*, while the id check uses a
 * parameterised text query. Each method opens its own SqlConnection inside a using block, so no
 * connection is shared between calls. Both select methods map rows through
 * GetOnlyOneEntityFromReader, which fixes the column names those procedures must return. A
 * SqlException is rethrown as a plain Exception carrying its message and its InnerException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Common;
using LorsaFen.Entity;

namespace LorsaFen.DAL
{
    public class Library_Phat_The_DocDAO : BaseDAO
    {
        public Library_Phat_The_DocDAO()
            : base()
        {
        }
        public Library_Phat_The_DocDAO(string strConnect)
            : base(strConnect)
        {
        }       

        public void Create_Update(Library_Phat_The_Doc objLibrary_Phat_The_Doc, string IsAddEdit)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Phat_The_Doc_InsUpd", conn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@flag", SqlDbType.Char, 1).Value = IsAddEdit;
                    cmd.Parameters.Add("@Ma_Hd", SqlDbType.Char).Value = objLibrary_Phat_The_Doc.Ma_Hd;
                    cmd.Parameters.Add("@Ma_The_Doc", SqlDbType.VarChar).Value = objLibrary_Phat_The_Doc.Ma_The_Doc;
                    // Date fields arrive as text. An empty string or "/  /" becomes SQL NULL, and
                    // anything else is parsed with the inherited cultureFrench provider, so day
                    // and month order follows that culture. Text it cannot parse throws
                    // FormatException, which the SqlException handler does not catch.
                    if (objLibrary_Phat_The_Doc.Ngay == "/  /" || objLibrary_Phat_The_Doc.Ngay == "")
                    {
                        cmd.Parameters.Add("@Ngay", SqlDbType.SmallDateTime).Value = DBNull.Value;
                    }
                    else
                    {
                        cmd.Parameters.Add("@Ngay", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_Phat_The_Doc.Ngay, cultureFrench);
                    }

                    cmd.Parameters.Add("@Ma_Ly_Do", SqlDbType.Char).Value = objLibrary_Phat_The_Doc.Ma_Ly_Do;
                    cmd.Parameters.Add("@Ma_Hinh_Thuc", SqlDbType.Char).Value = objLibrary_Phat_The_Doc.Ma_Hinh_Thuc;
                    cmd.Parameters.Add("@Ten_Hinh_Thuc", SqlDbType.NVarChar).Value = objLibrary_Phat_The_Doc.Ten_Hinh_Thuc;

                    // Each end of the range gets the same empty-to-NULL rule on its own, so one
                    // end may be NULL while the other is set.
                    if (objLibrary_Phat_The_Doc.Phat_Tu_Ngay == "/  /" || objLibrary_Phat_The_Doc.Phat_Tu_Ngay == "")
                    {
                        cmd.Parameters.Add("@Phat_Tu_Ngay", SqlDbType.SmallDateTime).Value = DBNull.Value;
                    }
                    else
                    {
                        cmd.Parameters.Add("@Phat_Tu_Ngay", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_Phat_The_Doc.Phat_Tu_Ngay, cultureFrench);
                    }
                    if (objLibrary_Phat_The_Doc.Phat_Toi_Ngay == "/  /" || objLibrary_Phat_The_Doc.Phat_Toi_Ngay == "")
                    {
                        cmd.Parameters.Add("@Phat_Toi_Ngay", SqlDbType.SmallDateTime).Value = DBNull.Value;
                    }
                    else
                    {
                        cmd.Parameters.Add("@Phat_Toi_Ngay", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_Phat_The_Doc.Phat_Toi_Ngay, cultureFrench);
                    }

                    // Phat_So_Tien is sent as Float, matching the double read back in
                    // GetOnlyOneEntityFromReader.
                    cmd.Parameters.Add("@Phat_So_Tien", SqlDbType.Float).Value = objLibrary_Phat_The_Doc.Phat_So_Tien;
                    cmd.Parameters.Add("@Phat_Ht_Khac", SqlDbType.NVarChar).Value = objLibrary_Phat_The_Doc.Phat_Ht_Khac;
                    cmd.Parameters.Add("@Ghi_Chu", SqlDbType.NVarChar).Value = objLibrary_Phat_The_Doc.Ghi_Chu;
                    cmd.Parameters.Add("@User_Name", SqlDbType.NVarChar).Value = objLibrary_Phat_The_Doc.User_Name;
                    // The connection opens only after all parameters are built, and the using
                    // block closes it even if ExecuteNonQuery throws.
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
        /// Maps the reader's current row to a new entity by column name. Every procedure feeding it
        /// must return all these columns, including ho_dem, ten, So_The_Doc, ghi_chu0 and ngay_sinh
        /// beside the table's own fields. A missing column throws IndexOutOfRangeException, which
        /// is not a SqlException and so leaves unwrapped.
        /// </summary>
        public Library_Phat_The_Doc GetOnlyOneEntityFromReader(IDataReader reader)
        {
            Library_Phat_The_Doc result = new Library_Phat_The_Doc();
            try
            {
                result.Ma_Hd = reader["Ma_Hd"].ToString();
                result.Ma_The_Doc = reader["Ma_The_Doc"].ToString();                
                // The Ma_Loai_The column fills the Loai_The property, even though the names
                // differ.
                result.Loai_The = reader["Ma_Loai_The"].ToString();
                // Dates are kept as the text ToString gives, so their format follows the current
                // culture. A NULL column becomes an empty string.
                result.Ngay = reader["Ngay"].ToString();
                result.Ma_Ly_Do = reader["Ma_Ly_Do"].ToString();
                result.Ma_Hinh_Thuc = reader["Ma_Hinh_Thuc"].ToString();
                result.Ten_Hinh_Thuc = reader["Ten_Hinh_Thuc"].ToString();                
                result.Phat_Tu_Ngay = reader["Phat_Tu_Ngay"].ToString();
                result.Phat_Toi_Ngay = reader["Phat_Toi_Ngay"].ToString(); 
                result.Phat_So_Tien = Convert.ToDouble(reader["Phat_So_Tien"]);
                result.Phat_Ht_Khac = reader["Phat_Ht_Khac"].ToString();
                result.Ghi_Chu = reader["Ghi_Chu"].ToString();
                
                // Ho_Ten joins the trimmed parts with one space. For example, ho_dem "A B  " and
                // ten " C" give "A B C", while an empty ten leaves a trailing space.
                result.Ho_Ten = reader["ho_dem"].ToString().Trim() + " " + reader["ten"].ToString().Trim();
                result.So_The_Doc = reader["So_The_Doc"].ToString();
                // Ten_Don_Vi is read from the ghi_chu0 column, which is separate from Ghi_Chu
                // above.
                result.Ten_Don_Vi = reader["ghi_chu0"].ToString();
                result.Ngay_Sinh = reader["ngay_sinh"].ToString();
                return result;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
 
        /// <summary>
        /// Only Ma_Hd is sent, so deleting by entity and deleting by id string run the same
        /// procedure with the same key.
        /// </summary>
        public void Delete(Library_Phat_The_Doc objLibrary_Phat_The_Doc)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Phat_The_Doc_Del", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Ma_Hd", SqlDbType.Char).Value = objLibrary_Phat_The_Doc.Ma_Hd;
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
                    SqlCommand cmd = new SqlCommand("sp_Library_Phat_The_Doc_Del", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@ma_hd", SqlDbType.Char).Value = strIDEntity.ToString();
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
 
        public List<Library_Phat_The_Doc> SelectAllEntity(string strFilterExp)
        {
            List<Library_Phat_The_Doc> result = new List<Library_Phat_The_Doc>();
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Phat_The_Doc_Select", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;
                    conn.Open();

                    // CloseConnection shuts the connection when the reader is disposed; the outer
                    // using would also close it.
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
        /// When no row matches, the freshly constructed empty entity is returned instead of null,
        /// so callers must inspect its fields to detect a miss.
        /// </summary>
        public Library_Phat_The_Doc SelectOnlyOneEntityByID(string strIDEntity)
        {
            Library_Phat_The_Doc result = new Library_Phat_The_Doc();
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Phat_The_Doc_GetEntityByID", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@ma_hd", SqlDbType.Char).Value = strIDEntity.ToString();
                    conn.Open();

                    // SingleRow reads at most the first row, and any further matches are ignored.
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
        /// Counts the rows whose ma_hd equals strID. A null strID is sent as DBNull, and under the
        /// default ANSI_NULLS setting ma_hd = NULL matches nothing, giving 0.
        /// </summary>
        public int CheckIDExitsInDB(string strID)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    string strExec = "Select ma_hd from Library_Phat_The_Doc Where (ma_hd=@ma_hd)";
                    SqlCommand cmd = new SqlCommand(strExec, conn);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@ma_hd", (object)strID ?? DBNull.Value);

                    DataTable dt = new DataTable("LOADDATA");
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    conn.Open();
                    da.Fill(dt);
                    // dt is never null here, so this reduces to returning the row count, which is
                    // 0 when the table is empty.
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
        /// Fills and returns a DataTable named LOADDATA from sp_Library_Phat_The_Doc_Load. Its
        /// column layout is whatever that procedure returns.
        /// </summary>
        public DataTable Load_Items_Into_List(string strFilterExp)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Phat_The_Doc_Load", conn);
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
