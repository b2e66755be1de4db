/*
 * Reads and writes Library_Dm_Chung rows through stored procedures plus one inline query. Each
 * call opens its own SqlConnection from the inherited ConnectionString, and a using block closes
 * it before the method returns. Writes copy entity properties into procedure parameters. Reads
 * either pass each reader row through GetOnlyOneEntityFromReader or return a raw DataTable. No
 * state is kept between calls beyond the connection string. Each method catches only SqlException
 * and rethrows it as a plain Exception with the same message and the SqlException's
 * InnerException, so callers must catch Exception rather than SqlException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Common;
using System.Collections.Generic;
using LorsaFen.Entity;

namespace LorsaFen.DAL
{
    public class Library_Dm_ChungDAO: BaseDAO
    {
        public Library_Dm_ChungDAO()
        {
        }
        /// <summary>
        /// Hands strConnect to the BaseDAO constructor; every method here that opens a connection
        /// reads ConnectionString from the base.
        /// </summary>
        public Library_Dm_ChungDAO(string strConnect)
            : base(strConnect)
        {

        }
        /// <summary>
        /// Inserts through sp_Library_Dm_Chung_Ins with eight parameters; Edit_Date is not sent.
        /// The Char and NVarChar parameters are added without a size, so each length is taken from
        /// the value given.
        /// </summary>
        public void Create(Library_Dm_Chung objLibrary_Dm_Chung)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Dm_Chung_Ins", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@Ma",SqlDbType.Char).Value= objLibrary_Dm_Chung.Ma;
                cmd.Parameters.Add("@Ten",SqlDbType.NVarChar).Value= objLibrary_Dm_Chung.Ten;
                cmd.Parameters.Add("@Ky_Hieu",SqlDbType.NVarChar).Value= objLibrary_Dm_Chung.Ky_Hieu;
                cmd.Parameters.Add("@Ghi_Chu",SqlDbType.NVarChar).Value= objLibrary_Dm_Chung.Ghi_Chu;
                cmd.Parameters.Add("@Active",SqlDbType.Bit).Value= objLibrary_Dm_Chung.Active;
                cmd.Parameters.Add("@Ma_Parent",SqlDbType.Char).Value= objLibrary_Dm_Chung.Ma_Parent;
                cmd.Parameters.Add("@Username",SqlDbType.NVarChar).Value= objLibrary_Dm_Chung.Username;
                cmd.Parameters.Add("@Table_Name", SqlDbType.VarChar).Value = objLibrary_Dm_Chung.Table_Name;
                    // The connection is opened only after all parameters are bound. The
                    // affected-row count from ExecuteNonQuery is discarded, so an insert that
                    // changes nothing still returns normally.
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                // Other exception types pass through unwrapped. The new exception's InnerException
                // is the SqlException's own inner exception, not the SqlException, so its error
                // number is not carried along.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Sends the same eight parameters as Create, in the same order, to
        /// sp_Library_Dm_Chung_Upd; which row changes is decided inside that procedure.
        /// </summary>
        public void Update(Library_Dm_Chung objLibrary_Dm_Chung)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Dm_Chung_Upd", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@Ma",SqlDbType.Char).Value= objLibrary_Dm_Chung.Ma;
                cmd.Parameters.Add("@Ten",SqlDbType.NVarChar).Value= objLibrary_Dm_Chung.Ten;
                cmd.Parameters.Add("@Ky_Hieu",SqlDbType.NVarChar).Value= objLibrary_Dm_Chung.Ky_Hieu;
                cmd.Parameters.Add("@Ghi_Chu",SqlDbType.NVarChar).Value= objLibrary_Dm_Chung.Ghi_Chu;
                cmd.Parameters.Add("@Active",SqlDbType.Bit).Value= objLibrary_Dm_Chung.Active;
                cmd.Parameters.Add("@Ma_Parent",SqlDbType.Char).Value= objLibrary_Dm_Chung.Ma_Parent;
                cmd.Parameters.Add("@Username",SqlDbType.NVarChar).Value= objLibrary_Dm_Chung.Username;
                cmd.Parameters.Add("@Table_Name", SqlDbType.VarChar).Value = objLibrary_Dm_Chung.Table_Name;
                    cnn.Open(); 
                    cmd.ExecuteNonQuery();

                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public void Create_Update(Library_Dm_Chung objLibrary_Dm_Chung, string IsAddEdit)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Dm_Chung_InsUpd", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@flag", SqlDbType.Char,1).Value = IsAddEdit;
                    cmd.Parameters.Add("@Ma", SqlDbType.Char).Value = objLibrary_Dm_Chung.Ma;
                    cmd.Parameters.Add("@Ten", SqlDbType.NVarChar).Value = objLibrary_Dm_Chung.Ten;
                    cmd.Parameters.Add("@Ky_Hieu", SqlDbType.NVarChar).Value = objLibrary_Dm_Chung.Ky_Hieu;
                    cmd.Parameters.Add("@Ghi_Chu", SqlDbType.NVarChar).Value = objLibrary_Dm_Chung.Ghi_Chu;
                    cmd.Parameters.Add("@Active", SqlDbType.Bit).Value = objLibrary_Dm_Chung.Active;
                    cmd.Parameters.Add("@Ma_Parent", SqlDbType.Char).Value = objLibrary_Dm_Chung.Ma_Parent;
                    cmd.Parameters.Add("@Username", SqlDbType.NVarChar).Value = objLibrary_Dm_Chung.Username;
                    cmd.Parameters.Add("@Table_Name", SqlDbType.VarChar).Value = objLibrary_Dm_Chung.Table_Name;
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
        /// Maps the reader's current row to a new entity by column name, so any procedure feeding
        /// it must return all nine columns, or the lookup throws. NULL text columns become empty
        /// strings through DBNull.ToString. A NULL Active makes Convert.ToBoolean throw
        /// InvalidCastException, which the SqlException catch does not wrap. Edit_Date is read here
        /// although no write method sends it.
        /// </summary>
        public Library_Dm_Chung GetOnlyOneEntityFromReader(IDataReader reader)
        {
            Library_Dm_Chung objLibrary_Dm_Chung = new Library_Dm_Chung();
            try
            {
                objLibrary_Dm_Chung.Ma=reader["Ma"].ToString();
                objLibrary_Dm_Chung.Ten=reader["Ten"].ToString();
                objLibrary_Dm_Chung.Ky_Hieu=reader["Ky_Hieu"].ToString();
                objLibrary_Dm_Chung.Ghi_Chu=reader["Ghi_Chu"].ToString();
                objLibrary_Dm_Chung.Active=Convert.ToBoolean(reader["Active"]);
                objLibrary_Dm_Chung.Ma_Parent=reader["Ma_Parent"].ToString();
                objLibrary_Dm_Chung.Username=reader["Username"].ToString();
                objLibrary_Dm_Chung.Edit_Date=reader["Edit_Date"].ToString();
                objLibrary_Dm_Chung.Table_Name = reader["Table_Name"].ToString();
                return objLibrary_Dm_Chung;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }

        }

        /// <summary>
        /// Deletes by the entity's Ma only; every other property is ignored.
        /// </summary>
        public void Delete(Library_Dm_Chung objLibrary_Dm_Chung)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Dm_Chung_Del", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@Ma",SqlDbType.Char).Value = objLibrary_Dm_Chung.Ma;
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
        /// Uses the same procedure as the entity overload, keyed by a raw id string. A null id
        /// throws NullReferenceException at ToString before the connection opens.
        /// </summary>
        public void Delete(string strIDEntity)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Dm_Chung_Del", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@ma", SqlDbType.Char).Value = strIDEntity.ToString();
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        public List<Library_Dm_Chung> SelectAllEntity(string strFilterExp)
        {
            List<Library_Dm_Chung> objList = new List<Library_Dm_Chung>();
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Dm_Chung_Select", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;
                    cnn.Open();
                    // CloseConnection closes cnn as soon as the reader is disposed, ahead of the
                    // outer using.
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
        /// When no row matches, the blank entity created below is returned instead of null. Callers
        /// must inspect its fields to tell that nothing was found.
        /// </summary>
        public Library_Dm_Chung SelectOnlyOneEntityByID(string strIDEntity)
        {
            Library_Dm_Chung objLibrary_Dm_Chung = new Library_Dm_Chung();
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Dm_Chung_GetEntityByID", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@ma", SqlDbType.Char).Value = strIDEntity.ToString();
                    cnn.Open();
                    // SingleRow asks for at most one row, and only the first row read is mapped.
                    using (IDataReader reader = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (reader.Read())
                        {
                            objLibrary_Dm_Chung = GetOnlyOneEntityFromReader(reader);
                        }
                    }
                }
                return objLibrary_Dm_Chung;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Counts rows with the same Table_Name whose right-trimmed ky_hieu equals the trimmed
        /// strID. When _Ma is not blank, the row with that Ma is excluded. For example, strID " A1
        /// " with a blank _Ma counts every row of that table whose ky_hieu is "A1" plus trailing
        /// spaces. Passing the edited row's Ma keeps that row from counting against itself. A null
        /// _Ma throws NullReferenceException.
        /// </summary>
        public int CheckIDExitsInDB(string strID, string _Ma, string _TableName)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    // The fragments are joined without spaces; the closing parenthesis before each
                    // And keeps the SQL well formed.
                    string sCommand = "Select ma from Library_Dm_Chung Where (Rtrim(ky_hieu) = @Ky_Hieu)";
                    sCommand += "And (Table_Name = @Table_Name)";
                    if (_Ma.Trim() != "") sCommand += "And (Ma != @Ma)";
                    SqlCommand cmd = new SqlCommand(sCommand, cnn);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@Ky_Hieu", SqlDbType.NVarChar).Value = strID.Trim();
                    // A null table name is sent as an empty string, so it matches rows with an
                    // empty Table_Name instead of comparing against NULL.
                    cmd.Parameters.Add("@Table_Name", SqlDbType.VarChar).Value = _TableName ?? "";
                    if (_Ma.Trim() != "") cmd.Parameters.Add("@Ma", SqlDbType.Char).Value = _Ma;
                    DataTable dtable = new DataTable("LOADDATA");
                    SqlDataAdapter sqlAdapter = new SqlDataAdapter();
                    sqlAdapter.SelectCommand = cmd;
                    cnn.Open();
                    sqlAdapter.Fill(dtable);
                    // Yields the number of matches: 0 when none, or 2 when two other rows of that
                    // table share the symbol.
                    return (dtable == null || dtable.Rows.Count == 0 ? 0 : dtable.Rows.Count);
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Returns the rows of sp_Library_Dm_Chung_Load as an untyped DataTable named LOADDATA. It
        /// keeps whatever columns the procedure yields, instead of mapping them to entities as
        /// SelectAllEntity does.
        /// </summary>
        public DataTable Load_Items_Into_List(string strFilterExp)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Dm_Chung_Load", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;
                    DataTable dtable = new DataTable("LOADDATA");
                    SqlDataAdapter sqlAdapter = new SqlDataAdapter();
                    sqlAdapter.SelectCommand = cmd;
                    // Fill leaves an already open connection open, and the using block closes it
                    // once the table is returned.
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
