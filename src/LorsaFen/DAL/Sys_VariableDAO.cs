/*
 * Reads and writes rows of a Sys_Variable store in SQL Server, mostly through stored procedures,
 * mapping them to and from Sys_Variable objects. Each method opens its own SqlConnection from the
 * inherited ConnectionString and disposes it before returning, so no connection or transaction is
 * shared between calls. The write methods (Create, Update, Create_Update, Delete) send entity
 * properties as typed parameters. The read methods either map rows through
 * GetOnlyOneEntityFromReader into entities or return raw DataTables. Every method catches
 * SqlException and rethrows it as a plain Exception with the same message, while other exceptions
 * pass through unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Common;
using LorsaFen.Entity;

namespace LorsaFen.DAL
{
	public class Sys_VariableDAO : BaseDAO
	{

		/// <summary>
		/// Leaves connection setup to BaseDAO's parameterless constructor.
		/// </summary>
		public Sys_VariableDAO():base()
		{
		
		}

        /// <summary>
        /// Passes the given connection string to BaseDAO, and every method below connects through
        /// the inherited ConnectionString.
        /// </summary>
        public Sys_VariableDAO(string strConnect): base(strConnect) { }

        /// <summary>
        /// Inserts through sp_Sys_Variable_Ins, sending seven of the entity's eight properties;
        /// Edit_Date is not passed, so any value set on it is ignored here.
        /// </summary>
        public void Create(Sys_Variable objSys_Variable)
		{
			try 
			{
                // The using block closes the connection even when ExecuteNonQuery throws, before
                // the catch below runs.
                using (SqlConnection objConnection = new SqlConnection(ConnectionString))
				{ 
					SqlCommand objCommand = new SqlCommand("sp_Sys_Variable_Ins", objConnection);
					objCommand.CommandType = CommandType.StoredProcedure;

                   objCommand.Parameters.Add("@Variable", System.Data.SqlDbType.VarChar).Value = objSys_Variable.Variable;
                   objCommand.Parameters.Add("@Comments", System.Data.SqlDbType.NVarChar).Value = objSys_Variable.Comments;
                   objCommand.Parameters.Add("@Types", System.Data.SqlDbType.Char).Value = objSys_Variable.Types;
                   objCommand.Parameters.Add("@Defaulvalue", System.Data.SqlDbType.NVarChar).Value = objSys_Variable.Defaulvalue;
                   objCommand.Parameters.Add("@Realvalue", System.Data.SqlDbType.NVarChar).Value = objSys_Variable.Realvalue;
                   objCommand.Parameters.Add("@Groups", System.Data.SqlDbType.VarChar).Value = objSys_Variable.Groups;
                   objCommand.Parameters.Add("@Username", System.Data.SqlDbType.NVarChar).Value = objSys_Variable.Username;

					objConnection.Open();
					objCommand.ExecuteNonQuery();
				}
			}
			catch (SqlException ex) 
			{
				// Callers get a general Exception with the SQL error text; the SqlException itself
				// is not attached as InnerException, only its own inner exception, so its error
				// number is not reachable from the caller.
				throw new  Exception(ex.Message, ex.InnerException);
			}
		}
		/// <summary>
		/// Sends the same seven parameters as Create, but to sp_Sys_Variable_Upd. Which row changes
		/// is decided by the procedure, and Variable is the value Delete uses alone to identify a
		/// row.
		/// </summary>
		public void Update(Sys_Variable objSys_Variable)
		{
			try 
			{
                using (SqlConnection objConnection = new SqlConnection(ConnectionString))
				{ 
					SqlCommand objCommand = new SqlCommand("sp_Sys_Variable_Upd", objConnection);
					objCommand.CommandType = CommandType.StoredProcedure;

                    objCommand.Parameters.Add("@Variable", System.Data.SqlDbType.VarChar).Value = objSys_Variable.Variable;
                    objCommand.Parameters.Add("@Comments", System.Data.SqlDbType.NVarChar).Value = objSys_Variable.Comments;
                    objCommand.Parameters.Add("@Types", System.Data.SqlDbType.Char).Value = objSys_Variable.Types;
                    objCommand.Parameters.Add("@Defaulvalue", System.Data.SqlDbType.NVarChar).Value = objSys_Variable.Defaulvalue;
                    objCommand.Parameters.Add("@Realvalue", System.Data.SqlDbType.NVarChar).Value = objSys_Variable.Realvalue;
                    objCommand.Parameters.Add("@Groups", System.Data.SqlDbType.VarChar).Value = objSys_Variable.Groups;
                    objCommand.Parameters.Add("@Username", System.Data.SqlDbType.NVarChar).Value = objSys_Variable.Username;

					objConnection.Open();
					objCommand.ExecuteNonQuery();
				}
			}
			catch (SqlException ex) 
			{
				throw new  Exception(ex.Message, ex.InnerException);
			}
		}
		public void Create_Update(Sys_Variable objSys_Variable, String IsAddEdit)
		{
			try 
			{
                using (SqlConnection objConnection = new SqlConnection(ConnectionString))
				{ 
					SqlCommand objCommand = new SqlCommand("sp_Sys_Variable_InsUpd", objConnection);
					objCommand.CommandType = CommandType.StoredProcedure;

                    // @flag is declared as a one-character CHAR, so callers pass a
                    // single-character code here.
                    objCommand.Parameters.Add("@flag", SqlDbType.Char, 1).Value = IsAddEdit;
                    objCommand.Parameters.Add("@Variable", System.Data.SqlDbType.VarChar).Value = objSys_Variable.Variable;
                    objCommand.Parameters.Add("@Comments", System.Data.SqlDbType.NVarChar).Value = objSys_Variable.Comments;
                    objCommand.Parameters.Add("@Types", System.Data.SqlDbType.Char).Value = objSys_Variable.Types;
                    objCommand.Parameters.Add("@Defaulvalue", System.Data.SqlDbType.NVarChar).Value = objSys_Variable.Defaulvalue;
                    objCommand.Parameters.Add("@Realvalue", System.Data.SqlDbType.NVarChar).Value = objSys_Variable.Realvalue;
                    objCommand.Parameters.Add("@Groups", System.Data.SqlDbType.VarChar).Value = objSys_Variable.Groups;
                    objCommand.Parameters.Add("@Username", System.Data.SqlDbType.NVarChar).Value = objSys_Variable.Username;

					objConnection.Open();
					objCommand.ExecuteNonQuery();
				}
			}
			catch (SqlException ex) 
			{
				throw new  Exception(ex.Message, ex.InnerException);
			}
		}

        /// <summary>
        /// Maps the reader's current row into a new Sys_Variable by column name. The caller must
        /// already have called Read() and keeps ownership of the reader. Each value goes through
        /// ToString(), so a database NULL (DBNull) becomes an empty string rather than null. Unlike
        /// the write methods, this fills Edit_Date too.
        /// </summary>
        public Sys_Variable GetOnlyOneEntityFromReader(IDataReader reader)
		{
            Sys_Variable objSys_Variable = new Sys_Variable();
			try
			{
                  objSys_Variable.Variable = reader["Variable"].ToString();
                  objSys_Variable.Comments = reader["Comments"].ToString();
                  objSys_Variable.Types = reader["Types"].ToString();
                  objSys_Variable.Defaulvalue = reader["Defaulvalue"].ToString();
                  objSys_Variable.Realvalue = reader["Realvalue"].ToString();
                  objSys_Variable.Groups = reader["Groups"].ToString();
                  objSys_Variable.Username = reader["Username"].ToString();
                  objSys_Variable.Edit_Date = reader["Edit_Date"].ToString();

				return objSys_Variable;
			}
			catch (SqlException ex)
			{
				throw new  Exception(ex.Message, ex.InnerException);
			}
		}

		/// <summary>
		/// Deletes through sp_Sys_Variable_Del using only the entity's Variable; no other property
		/// is sent.
		/// </summary>
		public void Delete(Sys_Variable objSys_Variable)
		{
			try 
			{
                using (SqlConnection objConnection = new SqlConnection(ConnectionString))
				{ 
					SqlCommand objCommand = new SqlCommand("sp_Sys_Variable_Del", objConnection);
					objCommand.CommandType = CommandType.StoredProcedure;
					objCommand.Parameters.Add("@Variable", System.Data.SqlDbType.VarChar).Value = objSys_Variable.Variable;
					
					objConnection.Open();
					objCommand.ExecuteNonQuery();
                }
			}
			catch (SqlException ex) 
			{
				throw new  Exception(ex.Message, ex.InnerException);
			}
		}
		/// <summary>
		/// Uses the same procedure as the entity overload, keyed by a raw id string. A null
		/// strIDEntity throws NullReferenceException at ToString() before any connection opens, and
		/// the SqlException catch does not convert it.
		/// </summary>
		public void Delete(string strIDEntity)
		{
			try 
			{
                using (SqlConnection objConnection = new SqlConnection(ConnectionString))
				{ 
                    SqlCommand objCommand = new SqlCommand("sp_Sys_Variable_Del", objConnection);
					objCommand.CommandType = CommandType.StoredProcedure;
					objCommand.Parameters.Add("@variable", System.Data.SqlDbType.VarChar).Value = strIDEntity.ToString();
					
					objConnection.Open();
					objCommand.ExecuteNonQuery();
                }
			}
			catch (SqlException ex) 
			{
				throw new  Exception(ex.Message, ex.InnerException);
			}
		}
		/// <summary>
		/// Returns every row that sp_Sys_Variable_Select yields for strFilterExp, mapped to
		/// entities in reader order. An empty result gives an empty list, never null. The filter
		/// string is passed to the procedure unchanged.
		/// </summary>
		public List<Sys_Variable> SelectAllEntity(String strFilterExp)
		{
            List<Sys_Variable> listSys_Variable = new List<Sys_Variable>();
			try 
			{      
                using (SqlConnection objConnection = new SqlConnection(ConnectionString))
				{    
                    SqlCommand objCommand = new SqlCommand("sp_Sys_Variable_Select", objConnection);
					objCommand.CommandType = CommandType.StoredProcedure;
                    objCommand.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;
			   
					objConnection.Open();
					// CloseConnection closes the connection as soon as the reader is disposed; the
					// outer using would close it in any case.
					using (IDataReader reader = objCommand.ExecuteReader(CommandBehavior.CloseConnection))
					{
						while (reader.Read())
						{
                            listSys_Variable.Add(GetOnlyOneEntityFromReader(reader));
						}
					}
				}

                return listSys_Variable;
            }
			catch (SqlException ex) 
			{
				throw new  Exception(ex.Message, ex.InnerException);
			}
		}
		/// <summary>
		/// Looks up one variable by id through sp_Sys_Variable_GetEntityByID. When no row matches,
		/// the result is the blank Sys_Variable created at the start, with all properties null, not
		/// a null reference. Callers therefore detect a miss by checking Variable.
		/// </summary>
		public Sys_Variable SelectOnlyOneEntityByID(string strIDEntity)
		{
            Sys_Variable objSys_Variable = new Sys_Variable();
			try 
			{      
                using (SqlConnection objConnection = new SqlConnection(ConnectionString))
				{    
                    SqlCommand objCommand = new SqlCommand("sp_Sys_Variable_GetEntityByID", objConnection);
					objCommand.CommandType = CommandType.StoredProcedure;
					objCommand.Parameters.Add("@variable", System.Data.SqlDbType.VarChar).Value = strIDEntity.ToString();
			   
					objConnection.Open();
					// SingleRow lets the provider stop after the first row, so any further matches
					// are ignored.
					using (IDataReader reader = objCommand.ExecuteReader(CommandBehavior.SingleRow))
					{
						if (reader.Read())
						{
                            objSys_Variable = GetOnlyOneEntityFromReader(reader);
						}
					}
				}

                return objSys_Variable;
            }
			catch (SqlException ex) 
			{
				throw new  Exception(ex.Message, ex.InnerException);
			}
		}
		/// <summary>
		/// Counts rows whose variable column equals strID, using an inline parameterized query
		/// rather than a procedure. A null strID is sent as an empty string. The result is 0 when
		/// absent and 1 for a single match; it exceeds 1 only if the table holds duplicate variable
		/// values.
		/// </summary>
		public Int32 CheckIDExitsInDB(string strID)
		{
			try
			{
                using (SqlConnection objConnection = new SqlConnection(ConnectionString))
				{
                    string strproc = "Select variable from Sys_Variable Where (variable=@variable)";
					SqlCommand objCommand = new SqlCommand(strproc, objConnection);
					objCommand.CommandType = CommandType.Text;
					objCommand.Parameters.Add("@variable", System.Data.SqlDbType.VarChar).Value = strID ?? "";
					DataTable objLoadData = new DataTable("LOADDATA");
					SqlDataAdapter objAdapter = new SqlDataAdapter();
					objAdapter.SelectCommand = objCommand;

					objConnection.Open();
					objAdapter.Fill(objLoadData);

                    // objLoadData is never null here, so this reduces to Rows.Count; for example,
                    // 2 matching rows return 2.
                    return (objLoadData != null) && (objLoadData.Rows.Count > 0) ? objLoadData.Rows.Count : 0;
				}
			}
			catch (SqlException ex) 
			{
				throw new  Exception(ex.Message, ex.InnerException);
			}
		}
		/// <summary>
		/// Returns the raw result of sp_Sys_Variable_Load as a DataTable named LOADDATA, with
		/// whatever columns the procedure returns and without mapping to entities. The filter is
		/// passed through unchanged.
		/// </summary>
		public DataTable Load_Items_Into_List(String strFilterExp)
		{   
			try
			{
                using (SqlConnection objConnection = new SqlConnection(ConnectionString))
				{
                    SqlCommand objCommand = new SqlCommand("sp_Sys_Variable_Load", objConnection);
					objCommand.CommandType = CommandType.StoredProcedure;
					objCommand.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;

					DataTable objLoadData = new DataTable("LOADDATA");
					SqlDataAdapter objAdapter = new SqlDataAdapter();
					objAdapter.SelectCommand = objCommand;

					objConnection.Open();
					// Fill copies all rows into the table, so the table stays readable after the
					// using block disposes the connection.
					objAdapter.Fill(objLoadData);

					return objLoadData;
				}
			}
			catch (SqlException ex) 
			{
				throw new  Exception(ex.Message, ex.InnerException);
			}
		}
	}
}
