/*
 * Maps Library_De_Nghi entities to and from the database. The write methods copy each entity field
 * into a parameter of an insert, update, combined insert-or-update or delete stored procedure. The
 * read methods run select procedures or a text query and turn the rows into entities or
 * DataTables. Every method opens and disposes its own SqlConnection from the inherited
 * ConnectionString, so no connection or transaction is shared between calls.
 * GetOnlyOneEntityFromReader is the row mapper that both entity select methods use, and each
 * method rethrows an SqlException as a plain Exception carrying the server's message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using LorsaFen.Entity;


namespace LorsaFen.DAL
{
	//Class Name: Library_De_NghiDAO

	/// <summary>
	/// Class Library_De_NghiDAO implement methods for process Library_De_Nghi table.
	/// </summary>
	public class Library_De_NghiDAO : BaseDAO
	{
		/// <summary>
		/// Leaves the connection string to the parameterless BaseDAO constructor; the overload
		/// below passes one in explicitly.
		/// </summary>
		public Library_De_NghiDAO() : base() { }
        public Library_De_NghiDAO(string strConnect) : base(strConnect) { }

        #region [ PUBLIC METHOD ]
		/// <summary>
		/// Creates a new record into table Library_De_Nghi in the database.
		/// </summary>
        public void Create(Library_De_Nghi objLibrary_De_Nghi)
		{
			// Only SqlException is caught and rewrapped; a FormatException from parsing Ngay, or
			// any other exception, reaches the caller unchanged.
			try
			{
				using ( SqlConnection cnn = new SqlConnection(ConnectionString)) 
				{
					SqlCommand cmd = new SqlCommand("sp_Library_De_Nghi_Ins", cnn);
					cmd.CommandType = CommandType.StoredProcedure;
					
					

					// Char parameters are added without a size, so ADO.NET sizes each one from the
					// length of the value it is given.
					cmd.Parameters.Add("@Ma_Hd", SqlDbType.Char ).Value = objLibrary_De_Nghi.Ma_Hd;
					
					// A blank date arrives either as an empty string or as the literal "/  /", and
					// both are sent as SQL NULL. SqlDateTime.Null is used rather than a null Value
					// because ADO.NET treats a parameter whose Value is null as not supplied. Any
					// other string is parsed with the cultureFrench format provider.
					if (objLibrary_De_Nghi.Ngay == "/  /" || objLibrary_De_Nghi.Ngay == "")
                         cmd.Parameters.Add("@Ngay", SqlDbType.SmallDateTime).Value = System.Data.SqlTypes.SqlDateTime.Null;
                    else
                        cmd.Parameters.Add("@Ngay", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_De_Nghi.Ngay, cultureFrench);
					cmd.Parameters.Add("@Gio", SqlDbType.VarChar).Value = objLibrary_De_Nghi.Gio;
					cmd.Parameters.Add("@Serial", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Serial;
					cmd.Parameters.Add("@Ma_Don_Vi", SqlDbType.Char ).Value = objLibrary_De_Nghi.Ma_Don_Vi;
					cmd.Parameters.Add("@Ma_Nv0", SqlDbType.Char ).Value = objLibrary_De_Nghi.Ma_Nv0;
					cmd.Parameters.Add("@Ten_Nv0", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Ten_Nv0;
					cmd.Parameters.Add("@Chuc_Vu0", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Chuc_Vu0;
					cmd.Parameters.Add("@Ma_Nv1", SqlDbType.Char ).Value = objLibrary_De_Nghi.Ma_Nv1;
					cmd.Parameters.Add("@Ten_Nv1", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Ten_Nv1;
					cmd.Parameters.Add("@Chuc_Vu1", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Chuc_Vu1;
					cmd.Parameters.Add("@Ghi_Chu0", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Ghi_Chu0;
					cmd.Parameters.Add("@Ghi_Chu1", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Ghi_Chu1;
					// Username and Table_Name are sent with every write. Edit_Date is read back in
					// GetOnlyOneEntityFromReader but is never sent by this class.
					cmd.Parameters.Add("@Username", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Username;
					cmd.Parameters.Add("@Table_Name", SqlDbType.VarChar).Value = objLibrary_De_Nghi.Table_Name;

					// The connection opens only after all parameters are built, so it stays open
					// just for the procedure call. Disposing it at the end of the using block
					// closes it even if the call throws.
					cnn.Open();
					cmd.ExecuteNonQuery();
				}
			} 
			catch (SqlException sqlEx) 
			{
				// The new Exception keeps the SQL error text, but its InnerException is the
				// SqlException's own inner exception. Callers catching SqlException therefore will
				// not catch this one.
				throw new Exception(sqlEx.Message, sqlEx.InnerException);
			}

		}


		/// <summary>
		/// Updates a record into table Library_De_Nghi in the database.
		/// </summary>
        public void Update(Library_De_Nghi objLibrary_De_Nghi)
		{
			try
			{
				using ( SqlConnection cnn = new SqlConnection(ConnectionString)) 
				{
					// Sends the same parameters as Create, with the same blank-date rule; only the
					// procedure name differs.
					SqlCommand cmd = new SqlCommand("sp_Library_De_Nghi_Upd", cnn);
					cmd.CommandType = CommandType.StoredProcedure;
					
					

					cmd.Parameters.Add("@Ma_Hd", SqlDbType.Char ).Value = objLibrary_De_Nghi.Ma_Hd;
					if (objLibrary_De_Nghi.Ngay == "/  /" || objLibrary_De_Nghi.Ngay == "")
                        cmd.Parameters.Add("@Ngay", SqlDbType.SmallDateTime).Value = System.Data.SqlTypes.SqlDateTime.Null;
                    else
                        cmd.Parameters.Add("@Ngay", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_De_Nghi.Ngay, cultureFrench);
                    cmd.Parameters.Add("@Gio", SqlDbType.VarChar).Value = objLibrary_De_Nghi.Gio;
					cmd.Parameters.Add("@Serial", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Serial;
					cmd.Parameters.Add("@Ma_Don_Vi", SqlDbType.Char ).Value = objLibrary_De_Nghi.Ma_Don_Vi;
					cmd.Parameters.Add("@Ma_Nv0", SqlDbType.Char ).Value = objLibrary_De_Nghi.Ma_Nv0;
					cmd.Parameters.Add("@Ten_Nv0", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Ten_Nv0;
					cmd.Parameters.Add("@Chuc_Vu0", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Chuc_Vu0;
					cmd.Parameters.Add("@Ma_Nv1", SqlDbType.Char ).Value = objLibrary_De_Nghi.Ma_Nv1;
					cmd.Parameters.Add("@Ten_Nv1", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Ten_Nv1;
					cmd.Parameters.Add("@Chuc_Vu1", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Chuc_Vu1;
					cmd.Parameters.Add("@Ghi_Chu0", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Ghi_Chu0;
					cmd.Parameters.Add("@Ghi_Chu1", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Ghi_Chu1;
					cmd.Parameters.Add("@Username", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Username;
					cmd.Parameters.Add("@Table_Name", SqlDbType.VarChar).Value = objLibrary_De_Nghi.Table_Name;

					cnn.Open();
					cmd.ExecuteNonQuery();
				}
			} 
			catch (SqlException sqlEx) 
			{
				throw new Exception(sqlEx.Message, sqlEx.InnerException);
			}
		}


        public void Create_Update(Library_De_Nghi objLibrary_De_Nghi, string IsAddEdit)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_De_Nghi_InsUpd", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // @flag is a one-character Char, so a longer IsAddEdit string is cut to its
                    // first character when sent.
                    cmd.Parameters.Add("@flag", SqlDbType.Char, 1).Value = IsAddEdit;
                    cmd.Parameters.Add("@Ma_Hd", SqlDbType.Char).Value = objLibrary_De_Nghi.Ma_Hd;
                    if (objLibrary_De_Nghi.Ngay == "/  /" || objLibrary_De_Nghi.Ngay == "")
                        cmd.Parameters.Add("@Ngay", SqlDbType.SmallDateTime).Value = System.Data.SqlTypes.SqlDateTime.Null;
                    else
                        cmd.Parameters.Add("@Ngay", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_De_Nghi.Ngay, cultureFrench);
                    cmd.Parameters.Add("@Gio", SqlDbType.VarChar).Value = objLibrary_De_Nghi.Gio;
                    cmd.Parameters.Add("@Serial", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Serial;
                    cmd.Parameters.Add("@Ma_Don_Vi", SqlDbType.Char).Value = objLibrary_De_Nghi.Ma_Don_Vi;
                    cmd.Parameters.Add("@Ma_Nv0", SqlDbType.Char).Value = objLibrary_De_Nghi.Ma_Nv0;
                    cmd.Parameters.Add("@Ten_Nv0", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Ten_Nv0;
                    cmd.Parameters.Add("@Chuc_Vu0", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Chuc_Vu0;
                    cmd.Parameters.Add("@Ma_Nv1", SqlDbType.Char).Value = objLibrary_De_Nghi.Ma_Nv1;
                    cmd.Parameters.Add("@Ten_Nv1", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Ten_Nv1;
                    cmd.Parameters.Add("@Chuc_Vu1", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Chuc_Vu1;
                    cmd.Parameters.Add("@Ghi_Chu0", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Ghi_Chu0;
                    cmd.Parameters.Add("@Ghi_Chu1", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Ghi_Chu1;
                    cmd.Parameters.Add("@Username", SqlDbType.NVarChar).Value = objLibrary_De_Nghi.Username;
                    cmd.Parameters.Add("@Table_Name", SqlDbType.VarChar).Value = objLibrary_De_Nghi.Table_Name;



                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException sqlEx)
            {
                throw new Exception(sqlEx.Message, sqlEx.InnerException);
            }
        }


		/// <summary>
		/// Reads the reader's current row without calling Read, so callers must advance the reader
		/// first. Every column goes through ToString, so a database NULL becomes an empty string
		/// and a date value becomes text in the thread's current culture, not cultureFrench. Each
		/// named column must exist in the result set, or the reader's indexer throws an exception
		/// that the SqlException handler does not catch.
		/// </summary>
		public Library_De_Nghi GetOnlyOneEntityFromReader(IDataReader reader)
        {
            Library_De_Nghi objLibrary_De_Nghi = new Library_De_Nghi();
            try
			{
					objLibrary_De_Nghi.Ma_Hd  = reader["Ma_Hd"].ToString();
					objLibrary_De_Nghi.Ngay  = reader["Ngay"].ToString();
					objLibrary_De_Nghi.Gio  = reader["Gio"].ToString();
					objLibrary_De_Nghi.Serial  = reader["Serial"].ToString();
					objLibrary_De_Nghi.Ma_Don_Vi  = reader["Ma_Don_Vi"].ToString();
					objLibrary_De_Nghi.Ma_Nv0  = reader["Ma_Nv0"].ToString();
					objLibrary_De_Nghi.Ten_Nv0  = reader["Ten_Nv0"].ToString();
					objLibrary_De_Nghi.Chuc_Vu0  = reader["Chuc_Vu0"].ToString();
					objLibrary_De_Nghi.Ma_Nv1  = reader["Ma_Nv1"].ToString();
					objLibrary_De_Nghi.Ten_Nv1  = reader["Ten_Nv1"].ToString();
					objLibrary_De_Nghi.Chuc_Vu1  = reader["Chuc_Vu1"].ToString();
					objLibrary_De_Nghi.Ghi_Chu0  = reader["Ghi_Chu0"].ToString();
					objLibrary_De_Nghi.Ghi_Chu1  = reader["Ghi_Chu1"].ToString();
					objLibrary_De_Nghi.Username  = reader["Username"].ToString();
					objLibrary_De_Nghi.Edit_Date  = reader["Edit_Date"].ToString();
					objLibrary_De_Nghi.Table_Name  = reader["Table_Name"].ToString();
					
                return objLibrary_De_Nghi;

			} 
			catch (SqlException sqlEx) 
			{
				throw new Exception(sqlEx.Message, sqlEx.InnerException);
			}
		}


		/// <summary>
		/// Deletes a record from table Library_De_Nghi by a Library_De_Nghi object in the database using primary key.
		/// </summary>
        public void Delete(Library_De_Nghi objLibrary_De_Nghi)
		{
			try
			{
				using(SqlConnection cnn = new SqlConnection(ConnectionString))
				{
					SqlCommand cmd = new SqlCommand("sp_Library_De_Nghi_Del", cnn);
					cmd.CommandType = CommandType.StoredProcedure;
					
					// Only the key field Ma_Hd is sent; every other field of the entity is
					// ignored.
					cmd.Parameters.Add("@Ma_Hd", SqlDbType.Char ).Value = objLibrary_De_Nghi.Ma_Hd;


					cnn.Open();
					cmd.ExecuteNonQuery();
				}
			} 
			catch (SqlException sqlEx) 
			{
				throw new Exception(sqlEx.Message, sqlEx.InnerException);
			}
		}
		/// <summary>
		/// Selects all records from table Library_De_Nghi in the database.
		/// </summary>
        public List<Library_De_Nghi> SelectAllEntity(string strFilterExp)
		{
            // Starts empty, so a filter matching no rows returns an empty list rather than null.
            List<Library_De_Nghi> ret_val = new List<Library_De_Nghi>();
			try
			{
				using ( SqlConnection cnn = new SqlConnection(ConnectionString))
				{
					SqlCommand cmd = new SqlCommand("sp_Library_De_Nghi_Select", cnn);
					cmd.CommandType = CommandType.StoredProcedure;
                    // strFilterExp is passed to the procedure as a parameter value and is never
                    // spliced into SQL here.
                    cmd.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;
					
					
					cnn.Open();
					// CloseConnection closes the connection when the reader is disposed; the
					// enclosing using then disposes a connection that is already closed.
					using ( IDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection)) 
					{
						while (reader.Read()) 
						{
							ret_val.Add(GetOnlyOneEntityFromReader(reader));
						}
					}
				}
				return ret_val;
			} 
			catch (SqlException sqlEx) 
			{
				throw new Exception(sqlEx.Message, sqlEx.InnerException);
			}
		}

        public Library_De_Nghi SelectOnlyOneEntityByID(string strIDEntity)
        {
            // When no row matches, this fresh entity is returned instead of null, so callers must
            // check its fields to tell a miss from a hit.
            Library_De_Nghi ret_val = new Library_De_Nghi();
            try
            {
                using (SqlConnection cnn = new SqlConnection(ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_De_Nghi_GetEntityByID", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // A null strIDEntity throws NullReferenceException here, before any database
                    // call, and the SqlException handler does not catch it.
                    cmd.Parameters.Add("@ma_hd", SqlDbType.Char).Value = strIDEntity.ToString();

                    cnn.Open();
                    // Only the first row is read; SingleRow tells the provider that no more rows
                    // are needed.
                    using (IDataReader reader = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (reader.Read())
                        {
                            ret_val = GetOnlyOneEntityFromReader(reader);
                        }
                    }
                }
                return ret_val;
            }
            catch (SqlException sqlEx)
            {
                throw new Exception(sqlEx.Message, sqlEx.InnerException);
            }
        }

        /// <summary>
        /// Delete 1 record
        /// </summary>
        public void Delete(string strIDEntity)
		{
		try
		{
			using(SqlConnection cnn = new SqlConnection(ConnectionString))
			{
				SqlCommand cmd = new SqlCommand("sp_Library_De_Nghi_Del", cnn);
				cmd.CommandType = CommandType.StoredProcedure;
				
				   // Uses the same procedure as Delete(Library_De_Nghi) but is keyed by a raw ID;
				   // a null ID throws NullReferenceException from ToString.
				   cmd.Parameters.Add("@ma_hd", SqlDbType.Char ).Value = strIDEntity.ToString();
   

				cnn.Open();
				cmd.ExecuteNonQuery();
			}
         } 
			catch (SqlException sqlEx) 
			{
				throw new Exception(sqlEx.Message, sqlEx.InnerException);
			}

		}


        /// <summary>
        /// Check whether an ID exists in the database.
        /// </summary>
        public int CheckIDExitsInDB(string strID)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(ConnectionString))
                {
                    // Returns the number of rows whose ma_hd equals strID. That is 0 when there
                    // are none, 1 for a single match, and more if the key is duplicated. A null ID
                    // is sent as an empty string, so the query then counts rows with a blank key.
                    string strSQL = "Select ma_hd from Library_De_Nghi Where (ma_hd=@ma_hd)";

                    SqlCommand cmd = new SqlCommand(strSQL, cnn);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add("@ma_hd", SqlDbType.Char).Value = strID ?? "";
                    DataTable ret_val = new DataTable("LOADDATA");
                    SqlDataAdapter ad = new SqlDataAdapter();

                    // gan rong  
                    ad.SelectCommand = cmd;


                    cnn.Open();
                    // Fill runs the query on the already opened connection and leaves it open; the
                    // using block closes it afterwards.
                    ad.Fill(ret_val);

                    // ko ton tai
                    if (ret_val == null || ret_val.Rows.Count == 0)
                        return 0;
                    else
                        return ret_val.Rows.Count;
                }
            }
            catch (SqlException sqlEx)
            {
                throw new Exception(sqlEx.Message, sqlEx.InnerException);
            }
        }

        /// <summary>
        /// Returns the procedure's rows as an untyped DataTable named LOADDATA with whatever
        /// columns the procedure selects. No matching rows gives an empty table, not null.
        /// </summary>
        public DataTable Load_Items_Into_List(string strFilterExp)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(ConnectionString))
                {
                    SqlCommand objCommand = new SqlCommand("sp_Library_De_Nghi_Load", cnn);
                    objCommand.CommandType = CommandType.StoredProcedure;
                    objCommand.Parameters.Add("@filter", System.Data.SqlDbType.NVarChar).Value = strFilterExp;

                    DataTable ret_val = new DataTable("LOADDATA");
                    SqlDataAdapter ad = new SqlDataAdapter();

                    // gan rong  
                    ad.SelectCommand = objCommand;


                    cnn.Open();
                    ad.Fill(ret_val);

                    return ret_val;
                }
            }
            catch (SqlException sqlEx)
            {
                    throw new Exception(sqlEx.Message, sqlEx.InnerException);
            }
        }
		#endregion
	}
}
