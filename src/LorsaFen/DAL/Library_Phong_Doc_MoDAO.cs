/*
 * Reads and writes Library_Phong_Doc_Mo records in SQL Server, mostly through stored procedures
 * named sp_Library_Phong_Doc_Mo_*. Each method opens its own SqlConnection from the inherited
 * ConnectionString, runs one command and disposes the connection through using, so calls share no
 * connection and can come in any order. Create, Update and Create_Update map the entity's fields
 * to parameters the same way: Ngay and Ngay0 go as SQL NULL when they are "" or "/  /", and are
 * otherwise parsed with cultureFrench into SmallDateTime. Read paths build entities through
 * GetOnlyOneEntityFromReader. A SqlException is thrown again as a plain Exception that keeps its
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
    public class Library_Phong_Doc_MoDAO : BaseDAO
    {
        public Library_Phong_Doc_MoDAO() { }

        /// <summary>
        /// The connection string is stored by BaseDAO and read back through ConnectionString by
        /// every method; the parameterless constructor leaves it to BaseDAO.
        /// </summary>
        public Library_Phong_Doc_MoDAO(string strConnect) : base(strConnect) { }

        /// <summary>
        /// Inserts through sp_Library_Phong_Doc_Mo_Ins with seven parameters: Ma_Hd, Ma_The_Doc,
        /// Ngay, Gio, Ngay0, Gio0 and Ghi_Chu. Nothing is read back.
        /// </summary>
        public void Create(Library_Phong_Doc_Mo objLibrary_Phong_Doc_Mo)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Phong_Doc_Mo_Ins", conn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@Ma_Hd", SqlDbType.VarChar).Value = objLibrary_Phong_Doc_Mo.Ma_Hd;
                    cmd.Parameters.Add("@Ma_The_Doc", SqlDbType.VarChar).Value = objLibrary_Phong_Doc_Mo.Ma_The_Doc;
                    // Only the exact strings "" and "/  /" become NULL. Any other text, even " ",
                    // goes to Convert.ToDateTime.
                    if (objLibrary_Phong_Doc_Mo.Ngay == "/  /" || objLibrary_Phong_Doc_Mo.Ngay == "")
                    {
                        cmd.Parameters.Add("@Ngay", SqlDbType.SmallDateTime).Value = System.Data.SqlTypes.SqlDateTime.Null;
                    }
                    else
                    {
                        // An unparsable date throws FormatException before the connection opens.
                        // Because the catch below handles only SqlException, that error reaches
                        // the caller without being wrapped.
                        cmd.Parameters.Add("@Ngay", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_Phong_Doc_Mo.Ngay, cultureFrench);
                    }
                    // The time fields Gio and Gio0 are sent as plain text, with no parsing or
                    // checks in this method.
                    cmd.Parameters.Add("@Gio", SqlDbType.VarChar).Value = objLibrary_Phong_Doc_Mo.Gio;
                    if (objLibrary_Phong_Doc_Mo.Ngay0 == "/  /" || objLibrary_Phong_Doc_Mo.Ngay0 == "")
                    {
                        cmd.Parameters.Add("@Ngay0", SqlDbType.SmallDateTime).Value = System.Data.SqlTypes.SqlDateTime.Null;
                    }
                    else
                    {
                        cmd.Parameters.Add("@Ngay0", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_Phong_Doc_Mo.Ngay0, cultureFrench);
                    }
                    cmd.Parameters.Add("@Gio0", SqlDbType.VarChar).Value = objLibrary_Phong_Doc_Mo.Gio0;
                    cmd.Parameters.Add("@Ghi_Chu", SqlDbType.NVarChar).Value = objLibrary_Phong_Doc_Mo.Ghi_Chu;

                    // The connection is opened only after every parameter is built, so a
                    // conversion failure never opens it.
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                // Callers receive a base Exception with the SQL message. The SqlException itself
                // is not attached; only its own InnerException is passed as the new inner
                // exception.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Uses the same seven parameters and the same date rules as Create, but calls
        /// sp_Library_Phong_Doc_Mo_Upd.
        /// </summary>
        public void Update(Library_Phong_Doc_Mo objLibrary_Phong_Doc_Mo)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Phong_Doc_Mo_Upd", conn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@Ma_Hd", SqlDbType.VarChar).Value = objLibrary_Phong_Doc_Mo.Ma_Hd;
                    cmd.Parameters.Add("@Ma_The_Doc", SqlDbType.VarChar).Value = objLibrary_Phong_Doc_Mo.Ma_The_Doc;
                    if (objLibrary_Phong_Doc_Mo.Ngay == "/  /" || objLibrary_Phong_Doc_Mo.Ngay == "")
                    {
                        cmd.Parameters.Add("@Ngay", SqlDbType.SmallDateTime).Value = System.Data.SqlTypes.SqlDateTime.Null;
                    }
                    else
                    {
                        cmd.Parameters.Add("@Ngay", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_Phong_Doc_Mo.Ngay, cultureFrench);
                    }
                    cmd.Parameters.Add("@Gio", SqlDbType.VarChar).Value = objLibrary_Phong_Doc_Mo.Gio;
                    if (objLibrary_Phong_Doc_Mo.Ngay0 == "/  /" || objLibrary_Phong_Doc_Mo.Ngay0 == "")
                    {
                        cmd.Parameters.Add("@Ngay0", SqlDbType.SmallDateTime).Value = System.Data.SqlTypes.SqlDateTime.Null;
                    }
                    else
                    {
                        cmd.Parameters.Add("@Ngay0", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_Phong_Doc_Mo.Ngay0, cultureFrench);
                    }
                    cmd.Parameters.Add("@Gio0", SqlDbType.VarChar).Value = objLibrary_Phong_Doc_Mo.Gio0;
                    cmd.Parameters.Add("@Ghi_Chu", SqlDbType.NVarChar).Value = objLibrary_Phong_Doc_Mo.Ghi_Chu;

                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public void Create_Update(Library_Phong_Doc_Mo objLibrary_Phong_Doc_Mo, string IsAddEdit)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Phong_Doc_Mo_InsUpd", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The parameter has a fixed size of 1 character, so only a one-character
                    // IsAddEdit is sent whole; a longer string such as "AB" goes as "A".
                    cmd.Parameters.Add("@flag", SqlDbType.Char, 1).Value = IsAddEdit;
                    cmd.Parameters.Add("@Ma_Hd", SqlDbType.VarChar).Value = objLibrary_Phong_Doc_Mo.Ma_Hd;
                    cmd.Parameters.Add("@Ma_The_Doc", SqlDbType.VarChar).Value = objLibrary_Phong_Doc_Mo.Ma_The_Doc;
                    if (objLibrary_Phong_Doc_Mo.Ngay == "/  /" || objLibrary_Phong_Doc_Mo.Ngay == "")
                    {
                        cmd.Parameters.Add("@Ngay", SqlDbType.SmallDateTime).Value = System.Data.SqlTypes.SqlDateTime.Null;
                    }
                    else
                    {
                        cmd.Parameters.Add("@Ngay", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_Phong_Doc_Mo.Ngay, cultureFrench);
                    }
                    cmd.Parameters.Add("@Gio", SqlDbType.VarChar).Value = objLibrary_Phong_Doc_Mo.Gio;
                    if (objLibrary_Phong_Doc_Mo.Ngay0 == "/  /" || objLibrary_Phong_Doc_Mo.Ngay0 == "")
                    {
                        cmd.Parameters.Add("@Ngay0", SqlDbType.SmallDateTime).Value = System.Data.SqlTypes.SqlDateTime.Null;
                    }
                    else
                    {
                        cmd.Parameters.Add("@Ngay0", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_Phong_Doc_Mo.Ngay0, cultureFrench);
                    }
                    cmd.Parameters.Add("@Gio0", SqlDbType.VarChar).Value = objLibrary_Phong_Doc_Mo.Gio0;
                    cmd.Parameters.Add("@Ghi_Chu", SqlDbType.NVarChar).Value = objLibrary_Phong_Doc_Mo.Ghi_Chu;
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
        /// Builds an entity from the row the reader is already on; the caller must have called Read
        /// and got true. Each column goes through ToString, so a DBNull value becomes "" and a date
        /// comes back as text formatted under the current thread culture, not through
        /// cultureFrench.
        /// </summary>
        public Library_Phong_Doc_Mo GetOnlyOneEntityFromReader(IDataReader reader)
        {
            Library_Phong_Doc_Mo objLibrary_Phong_Doc_Mo = new Library_Phong_Doc_Mo();
            try
            {
                // A missing column throws IndexOutOfRangeException, which is not a SqlException
                // and so is not caught by the handler below.
                objLibrary_Phong_Doc_Mo.Ma_Hd = reader["Ma_Hd"].ToString();
                objLibrary_Phong_Doc_Mo.Ma_The_Doc = reader["Ma_The_Doc"].ToString();
                objLibrary_Phong_Doc_Mo.Ngay = reader["Ngay"].ToString();
                objLibrary_Phong_Doc_Mo.Gio = reader["Gio"].ToString();
                objLibrary_Phong_Doc_Mo.Ngay0 = reader["Ngay0"].ToString();
                objLibrary_Phong_Doc_Mo.Gio0 = reader["Gio0"].ToString();
                objLibrary_Phong_Doc_Mo.Ghi_Chu = reader["Ghi_Chu"].ToString();
                return objLibrary_Phong_Doc_Mo;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Only Ma_Hd is sent to sp_Library_Phong_Doc_Mo_Del; the other fields of the entity play
        /// no part in the delete.
        /// </summary>
        public void Delete(Library_Phong_Doc_Mo objLibrary_Phong_Doc_Mo)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Phong_Doc_Mo_Del", conn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@Ma_Hd", SqlDbType.VarChar).Value = objLibrary_Phong_Doc_Mo.Ma_Hd;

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
        /// Calls the same procedure as the entity overload, with the key passed directly. A null
        /// strIDEntity throws NullReferenceException at ToString before any connection is opened.
        /// </summary>
        public void Delete(string strIDEntity)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Phong_Doc_Mo_Del", conn);
                    cmd.CommandType = CommandType.StoredProcedure;

                        cmd.Parameters.Add("@ma_hd", SqlDbType.VarChar).Value = strIDEntity.ToString();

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
        /// Returns one entity for each row of sp_Library_Phong_Doc_Mo_Select, in the order the
        /// reader gives them, or an empty list when there are none.
        /// </summary>
        public List<Library_Phong_Doc_Mo> SelectAllEntity(string strFilterExp)
        {
            List<Library_Phong_Doc_Mo> ObList = new List<Library_Phong_Doc_Mo>();
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Phong_Doc_Mo_Select", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    
                    // The filter text is passed unchanged as NVarChar, and the procedure decides
                    // how to apply it.
                    cmd.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;

                    conn.Open();
                    // With CloseConnection, disposing the reader also closes the connection; the
                    // outer using disposes it again.
                    using (IDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                    {
                        while (reader.Read())
                        {
                            ObList.Add(GetOnlyOneEntityFromReader(reader));
                        }
                    }
                }
                return ObList;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Runs sp_Library_Phong_Doc_Mo_GetEntityByID and maps only the first row. When no row
        /// matches, the freshly constructed entity from the first line is returned instead of null,
        /// so callers must check its fields to detect a miss.
        /// </summary>
        public Library_Phong_Doc_Mo SelectOnlyOneEntityByID(string strIDEntity)
        {
            Library_Phong_Doc_Mo ObjEnity = new Library_Phong_Doc_Mo();
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Phong_Doc_Mo_GetEntityByID", conn);
                    cmd.CommandType = CommandType.StoredProcedure;

                        cmd.Parameters.Add("@ma_hd", SqlDbType.VarChar).Value = strIDEntity.ToString();

                    conn.Open();
                    using (IDataReader reader = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (reader.Read())
                        {
                            ObjEnity = GetOnlyOneEntityFromReader(reader);
                        }
                    }
                }
                return ObjEnity;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Counts the rows in Library_Phong_Doc_Mo whose ma_hd equals strID. It uses parameterized
        /// inline SQL rather than a procedure. For example, no match returns 0, and two rows
        /// sharing one ma_hd return 2.
        /// </summary>
        public int CheckIDExitsInDB(string strID)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    string str = "Select ma_hd from Library_Phong_Doc_Mo Where (ma_hd=@ma_hd)";
                    SqlCommand cmd = new SqlCommand(str, conn);
                    cmd.CommandType = System.Data.CommandType.Text;
                    // A null strID is sent as "", so the query still runs and matches only rows
                    // whose ma_hd is "".
                    cmd.Parameters.Add("@ma_hd", SqlDbType.VarChar).Value = strID ?? "";
                    DataTable dt = new DataTable("LOADDATA");
                    SqlDataAdapter adt = new SqlDataAdapter();
                    adt.SelectCommand = cmd;
                    conn.Open();
                    // Fill copies every matching row into memory, and the count below is taken
                    // from that copy.
                    adt.Fill(dt);

                    if ((dt == null) || (dt.Rows.Count == 0))
                    {
                        return 0;
                    }
                    else
                    {
                        return dt.Rows.Count;
                    }
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Returns whatever columns sp_Library_Phong_Doc_Mo_Load produces, in a DataTable named
        /// "LOADDATA". Fill copies the rows into memory, so the table is still usable after the
        /// connection is disposed.
        /// </summary>
        public DataTable Load_Items_Into_List(string strFilterExp)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Phong_Doc_Mo_Load", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;
                    DataTable dt = new DataTable("LOADDATA");
                    SqlDataAdapter adt = new SqlDataAdapter();
                    adt.SelectCommand = cmd;
                    conn.Open();
                    adt.Fill(dt);

                    return dt;
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// The date goes to the procedure as NVarChar text. Unlike the write methods, it is not
        /// parsed with cultureFrench here, so the procedure decides how to read its format.
        /// </summary>
        public DataTable Load_Items_Into_List_By_Date(string _Ngay)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Phong_Doc_Mo_GetAllEntityByDate", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@ngay", SqlDbType.NVarChar).Value = _Ngay;
                    DataTable dt = new DataTable("LOADDATA");
                    SqlDataAdapter adt = new SqlDataAdapter();
                    adt.SelectCommand = cmd;
                    conn.Open();
                    adt.Fill(dt);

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
