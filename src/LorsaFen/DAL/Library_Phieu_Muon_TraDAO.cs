/*
 * Moves Library_Phieu_Muon_Tra records between SQL Server and the entity class. Most calls go
 * through stored procedures, and two build inline SQL text. Every method that reaches the database
 * opens its own SqlConnection from the inherited ConnectionString inside a using block, runs one
 * command and disposes the connection, so no connection or transaction is shared between calls.
 * Writes bind entity properties or string arguments to typed parameters, turning date strings into
 * SmallDateTime values or SQL NULL. Reads either map rows through GetOnlyOneEntityFromReader into
 * entities or fill DataTables with SqlDataAdapter. Each method catches only SqlException and
 * rethrows it as a plain Exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Common;
using LorsaFen.Entity;

namespace LorsaFen.DAL
{
    /// <summary>
    /// Holds no fields of its own; ConnectionString and the cultureFrench format provider used
    /// below come from BaseDAO, so one instance can serve any number of calls.
    /// </summary>
    public class Library_Phieu_Muon_TraDAO : BaseDAO
	{
		/// <summary>
		/// Leaves the connection string to BaseDAO's parameterless constructor.
		/// </summary>
		public Library_Phieu_Muon_TraDAO()
		{
		}
        public Library_Phieu_Muon_TraDAO(string strConnect)
            : base(strConnect)
        {
        }
        #region "Method"
        public void Create_Update(Library_Phieu_Muon_Tra objLibrary_Phieu_Muon_Tra, string IsAddEdit)
        {
            SqlCommand objSqlCommand;
            SqlConnection objSqlConnection;
            try
            {
                using (objSqlConnection = new SqlConnection(ConnectionString))
                {
                    objSqlCommand = new SqlCommand("sp_Library_Phieu_Muon_Tra_InsUpd", objSqlConnection);
                    objSqlCommand.CommandType = CommandType.StoredProcedure;

                    // With Size set to 1, only the first character of IsAddEdit is sent.
                    objSqlCommand.Parameters.Add("@flag", SqlDbType.Char, 1).Value = IsAddEdit;
                    objSqlCommand.Parameters.Add("@Ma_Hd", SqlDbType.Char).Value = objLibrary_Phieu_Muon_Tra.Ma_Hd;
                    objSqlCommand.Parameters.Add("@Ma_The_Doc", SqlDbType.VarChar).Value = objLibrary_Phieu_Muon_Tra.Ma_The_Doc;
                    objSqlCommand.Parameters.Add("@Ma_Sach", SqlDbType.Char).Value = objLibrary_Phieu_Muon_Tra.Ma_Sach;
                    // Text equal to "/  /" or empty goes as SQL NULL; any other text is parsed by
                    // Convert.ToDateTime with cultureFrench, and text that does not parse throws
                    // FormatException, which passes the SqlException handler unchanged.
                    if (objLibrary_Phieu_Muon_Tra.Ngay_Muon == "/  /" || objLibrary_Phieu_Muon_Tra.Ngay_Muon == "")
                    {
                        objSqlCommand.Parameters.Add("@Ngay_Muon", SqlDbType.SmallDateTime).Value = System.Data.SqlTypes.SqlDateTime.Null;
                    }
                    else
                    {
                        objSqlCommand.Parameters.Add("@Ngay_Muon", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_Phieu_Muon_Tra.Ngay_Muon,cultureFrench);
                    }
                    objSqlCommand.Parameters.Add("@Gio_Muon", SqlDbType.VarChar).Value = objLibrary_Phieu_Muon_Tra.Gio_Muon;
                    objSqlCommand.Parameters.Add("@Ma_Ca_Biet", SqlDbType.Char).Value = objLibrary_Phieu_Muon_Tra.Ma_Ca_Biet;
                    objSqlCommand.Parameters.Add("@Ma_Tinh_Trang0", SqlDbType.Char).Value = objLibrary_Phieu_Muon_Tra.Ma_Tinh_Trang0;
                    if (objLibrary_Phieu_Muon_Tra.Ngay_Hen_Tra == "/  /" || objLibrary_Phieu_Muon_Tra.Ngay_Hen_Tra == "")
                    {
                        objSqlCommand.Parameters.Add("@Ngay_Hen_Tra", SqlDbType.SmallDateTime).Value = System.Data.SqlTypes.SqlDateTime.Null;
                    }
                    else
                    {
                        objSqlCommand.Parameters.Add("@Ngay_Hen_Tra", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_Phieu_Muon_Tra.Ngay_Hen_Tra, cultureFrench);
                    }
                    objSqlCommand.Parameters.Add("@Ghi_Chu0", SqlDbType.NVarChar).Value = objLibrary_Phieu_Muon_Tra.Ghi_Chu0;
                    objSqlCommand.Parameters.Add("@Kieu_Muon", SqlDbType.Char).Value = objLibrary_Phieu_Muon_Tra.Kieu_Muon;
                    // Ty_Le and Thanh_Tien are sent exactly as held on the entity; nothing here
                    // derives one from the other.
                    objSqlCommand.Parameters.Add("@ty_le", SqlDbType.Float).Value = objLibrary_Phieu_Muon_Tra.Ty_Le;
                    objSqlCommand.Parameters.Add("@thanh_tien", SqlDbType.Float).Value = objLibrary_Phieu_Muon_Tra.Thanh_Tien;
                    objSqlCommand.Parameters.Add("@Username", SqlDbType.NVarChar).Value = objLibrary_Phieu_Muon_Tra.Username;

                    // The connection is opened only after every parameter is built, so a date that
                    // fails to parse stops the call before any round trip to the server.
                    objSqlConnection.Open();
                    objSqlCommand.ExecuteNonQuery();
                }
            }
            catch (SqlException sqlExcep)
            {
                // Callers receive a plain Exception carrying the server message; its inner
                // exception is the SqlException's own InnerException, not the SqlException itself.
                throw new Exception(sqlExcep.Message, sqlExcep.InnerException);
            }
        }
		
		/// <summary>
		/// Copies the current row of a reader the caller has already advanced with Read into a new
		/// entity; this method never moves the reader. Each column goes through ToString, so DBNull
		/// becomes an empty string and a DateTime becomes text in the current culture's format.
		/// Fifteen columns are read, and Gio_Muon, Gio_Tra, Kieu_Muon, the descriptive fields and
		/// the three doubles keep their defaults (null or 0). A missing column throws from the
		/// indexer and is not caught here.
		/// </summary>
		public Library_Phieu_Muon_Tra GetOnlyOneEntityFromReader(IDataReader reader)
		{
			Library_Phieu_Muon_Tra objLibrary_Phieu_Muon_Tra = new Library_Phieu_Muon_Tra();
            try
            {
                objLibrary_Phieu_Muon_Tra.Ma_Hd = reader["Ma_Hd"].ToString();
                objLibrary_Phieu_Muon_Tra.Ma_The_Doc = reader["Ma_The_Doc"].ToString();
                objLibrary_Phieu_Muon_Tra.Ma_Sach = reader["Ma_Sach"].ToString();
                // Create_Update parses this text with cultureFrench when the entity is written
                // back, so the two formats must agree for a round trip.
                objLibrary_Phieu_Muon_Tra.Ngay_Muon = reader["Ngay_Muon"].ToString();
                objLibrary_Phieu_Muon_Tra.Ma_Ca_Biet = reader["Ma_Ca_Biet"].ToString();
                objLibrary_Phieu_Muon_Tra.Ma_Tinh_Trang0 = reader["Ma_Tinh_Trang0"].ToString();
                objLibrary_Phieu_Muon_Tra.Ngay_Hen_Tra = reader["Ngay_Hen_Tra"].ToString();
                objLibrary_Phieu_Muon_Tra.Ghi_Chu0 = reader["Ghi_Chu0"].ToString();
                objLibrary_Phieu_Muon_Tra.Ngay_Tra = reader["Ngay_Tra"].ToString();
                objLibrary_Phieu_Muon_Tra.Ma_Tinh_Trang1 = reader["Ma_Tinh_Trang1"].ToString();
                objLibrary_Phieu_Muon_Tra.Ghi_Chu1 = reader["Ghi_Chu1"].ToString();
                objLibrary_Phieu_Muon_Tra.Ma_Nhan_Vien = reader["Ma_Nhan_Vien"].ToString();
                objLibrary_Phieu_Muon_Tra.Ten_Nhan_Vien = reader["Ten_Nhan_Vien"].ToString();
                objLibrary_Phieu_Muon_Tra.Username = reader["Username"].ToString();
                objLibrary_Phieu_Muon_Tra.Edit_Date = reader["Edit_Date"].ToString();
                return objLibrary_Phieu_Muon_Tra;
            }
            catch (SqlException sqlExcep)
            {
                throw new Exception(sqlExcep.Message, sqlExcep.InnerException);
            }
		}

        /// <summary>
        /// Deletes by the entity's Ma_Hd alone; every other property is ignored, and what happens
        /// when no row matches is up to sp_Library_Phieu_Muon_Tra_Del.
        /// </summary>
        public void Delete(Library_Phieu_Muon_Tra objLibrary_Phieu_Muon_Tra)
        {
            SqlCommand objSqlCommand;
            SqlConnection objSqlConnection;
            try
            {
                using (objSqlConnection = new SqlConnection(ConnectionString))
                {
                    objSqlCommand = new SqlCommand("sp_Library_Phieu_Muon_Tra_Del", objSqlConnection);
                    objSqlCommand.CommandType = CommandType.StoredProcedure;

                    objSqlCommand.Parameters.Add("@Ma_Hd", SqlDbType.Char).Value = objLibrary_Phieu_Muon_Tra.Ma_Hd;

                    objSqlConnection.Open();
                    objSqlCommand.ExecuteNonQuery();
                }
            }
            catch (SqlException sqlExcep)
            {
                throw new Exception(sqlExcep.Message, sqlExcep.InnerException);
            }
        }
        /// <summary>
        /// Same procedure keyed by a bare id; a null strIDEntity throws NullReferenceException at
        /// ToString before the connection is opened.
        /// </summary>
        public void Delete(string strIDEntity)
        {
            SqlCommand objSqlCommand;
            SqlConnection objSqlConnection;
            try
            {
                using (objSqlConnection = new SqlConnection(ConnectionString))
                {
                    objSqlCommand = new SqlCommand("sp_Library_Phieu_Muon_Tra_Del", objSqlConnection);
                    objSqlCommand.CommandType = CommandType.StoredProcedure;
                    objSqlCommand.Parameters.Add("@ma_hd", SqlDbType.Char).Value = strIDEntity.ToString();

                    objSqlConnection.Open();
                    objSqlCommand.ExecuteNonQuery();
                }
            }
            catch (SqlException sqlExcep)
            {
                throw new Exception(sqlExcep.Message, sqlExcep.InnerException);
            }
        }
		
		public List<Library_Phieu_Muon_Tra> SelectAllEntity(string strFilterExp)
		{
			List<Library_Phieu_Muon_Tra> arrValues= new List<Library_Phieu_Muon_Tra>();
			try
			{
				using(SqlConnection objSqlConnection = new SqlConnection(ConnectionString))
				{
                    SqlCommand objSqlCommand = new SqlCommand("sp_Library_Phieu_Muon_Tra_Select", objSqlConnection);
						objSqlCommand.CommandType = CommandType.StoredProcedure;
                        objSqlCommand.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;
						objSqlConnection.Open();
						
 						// CloseConnection closes the connection as soon as the reader is disposed;
 						// the outer using disposes it again afterwards, so either path releases
 						// it.
 						using (IDataReader reader = objSqlCommand.ExecuteReader(CommandBehavior.CloseConnection))
						{
							while (reader.Read())
							{
								arrValues.Add(GetOnlyOneEntityFromReader(reader));
							}
						}
				}
				// No rows gives an empty list, never null.
				return arrValues;
			}
			catch (SqlException sqlExcep)
			{
				throw new Exception(sqlExcep.Message, sqlExcep.InnerException);
			}            
        }
        
		/// <summary>
		/// Fetches one record by id through sp_Library_Phieu_Muon_Tra_GetEntityByID.
		/// </summary>
		public Library_Phieu_Muon_Tra SelectOnlyOneEntityByID(string strIDEntity)
		{
			// When no row matches, this blank entity is returned with all strings null and doubles
			// 0, not null, so callers test a field such as Ma_Hd to tell a miss from a hit.
			Library_Phieu_Muon_Tra objValues= new Library_Phieu_Muon_Tra();
			try
			{
                using (SqlConnection objSqlConnection = new SqlConnection(ConnectionString))
				{
                    SqlCommand objSqlCommand = new SqlCommand("sp_Library_Phieu_Muon_Tra_GetEntityByID", objSqlConnection);
						objSqlCommand.CommandType = CommandType.StoredProcedure;
						objSqlCommand.Parameters.Add("@ma_hd", SqlDbType.Char).Value = strIDEntity.ToString();
						objSqlConnection.Open();
						// SingleRow limits the read to the first row, and only that row is mapped.
						using (IDataReader reader = objSqlCommand.ExecuteReader(CommandBehavior.SingleRow))
						{
							if (reader.Read())
							{
								objValues = GetOnlyOneEntityFromReader(reader);
							}
						}
				}
				return objValues;
			}
			catch (SqlException sqlExcep)
			{
				throw new Exception(sqlExcep.Message, sqlExcep.InnerException);
			}
			
        }
		
        #endregion



        /// <summary>
        /// Counts rows of Library_Phieu_Muon_Tra whose ma_hd equals strID, using parameterised
        /// inline SQL instead of a procedure. A null strID is sent as an empty string rather than
        /// as NULL.
        /// </summary>
        public int CheckIDExitsInDB(string strID)
        {
            try
            {
                using (SqlConnection objSqlConnection = new SqlConnection(ConnectionString))
                {
                    String SQL = "Select ma_hd from Library_Phieu_Muon_Tra Where (ma_hd=@ma_hd)";

                    SqlCommand objSqlCommand = new SqlCommand(SQL, objSqlConnection);
                    objSqlCommand.CommandType = CommandType.Text;
                    objSqlCommand.Parameters.Add("@ma_hd", SqlDbType.VarChar).Value = strID ?? "";
                    DataTable dbTable = new DataTable("LOADDATA");
                    SqlDataAdapter adapter = new SqlDataAdapter();
                    adapter.SelectCommand = objSqlCommand;
                    objSqlConnection.Open();
                    adapter.Fill(dbTable);
                    // The count is returned as is: no match gives 0, one match gives 1, and
                    // repeated keys give a higher number, so callers should test for a value above
                    // 0.
                    if (dbTable == null || dbTable.Rows.Count == 0)
                        return (0);
                    else
                        return dbTable.Rows.Count;
                }
            }
            catch (SqlException sqlExcep)
            {
                throw new Exception(sqlExcep.Message, sqlExcep.InnerException);
            }
        }
          

        #region "Method"
        /// <summary>
        /// Returns the raw result of sp_Library_Phieu_Muon_Tra_Load as a DataTable named LOADDATA.
        /// Rows are not mapped into entities, so the columns reach the caller exactly as the
        /// procedure selects them.
        /// </summary>
        public DataTable Load_Items_Into_List(string strFilterExp)
        {
            try
            {
                using (SqlConnection objSqlConnection = new SqlConnection(ConnectionString))
                {

                    SqlCommand objSqlCommand = new SqlCommand("sp_Library_Phieu_Muon_Tra_Load", objSqlConnection);
                    objSqlCommand.CommandType = CommandType.StoredProcedure;
                    objSqlCommand.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;

                    DataTable dbTable = new DataTable("LOADDATA");
                    SqlDataAdapter adapter = new SqlDataAdapter();
                    adapter.SelectCommand = objSqlCommand;
                    objSqlConnection.Open();
                    adapter.Fill(dbTable);
                    return dbTable;
                }
            }
            catch (SqlException sqlExcep)
            {
                throw new Exception(sqlExcep.Message, sqlExcep.InnerException);
            }
        }
        #endregion
        /// <summary>
        /// Sends one id and two date strings to sp_Library_Gia_Han_Muon_An_Pham. Both dates follow
        /// the rule in Create_Update: "/  /" or empty becomes SQL NULL, and any other text is
        /// parsed with cultureFrench or throws FormatException.
        /// </summary>
        public void Gia_Han_Muon_An_Pham(string _MaHD,string _NgayGiaHan,string _NgayHenTra)
        {
            SqlCommand objSqlCommand;
            SqlConnection objSqlConnection;
            try
            {
                using (objSqlConnection = new SqlConnection(ConnectionString))
                {
                    objSqlCommand = new SqlCommand("sp_Library_Gia_Han_Muon_An_Pham", objSqlConnection);
                    objSqlCommand.CommandType = CommandType.StoredProcedure;

                    objSqlCommand.Parameters.Add("@ma_hd", SqlDbType.Char).Value = _MaHD;
                    if (_NgayGiaHan == "/  /" || _NgayGiaHan == "")
                    {
                        objSqlCommand.Parameters.Add("@Ngay_Gia_Han", SqlDbType.SmallDateTime).Value = System.Data.SqlTypes.SqlDateTime.Null;
                    }
                    else
                    {
                        objSqlCommand.Parameters.Add("@Ngay_Gia_Han", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(_NgayGiaHan, cultureFrench);
                    }
                    if (_NgayHenTra == "/  /" || _NgayHenTra == "")
                    {
                        objSqlCommand.Parameters.Add("@Ngay_Hen_Tra", SqlDbType.SmallDateTime).Value = System.Data.SqlTypes.SqlDateTime.Null;
                    }
                    else
                    {
                        objSqlCommand.Parameters.Add("@Ngay_Hen_Tra", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(_NgayHenTra, cultureFrench);
                    }
                    objSqlConnection.Open();
                    objSqlCommand.ExecuteNonQuery();
                }
            }
            catch (SqlException sqlExcep)
            {
                throw new Exception(sqlExcep.Message, sqlExcep.InnerException);
            }
        }

        /// <summary>
        /// Sets ma_trang_thai on the Library_Dang_Ky_Ca_Biet row with the given ma_ca_biet to a
        /// fixed code chosen by _Mode. Matching is exact and case-sensitive, so "muon" or a null
        /// mode falls to the default code. TRA and HUY_MUON write the same code. A key that matches
        /// no row updates nothing and raises no error.
        /// </summary>
        public void Update_Trang_Thai_An_Pham(string _MaCaBiet,string _Mode)
        {
            SqlCommand objSqlCommand;
            SqlConnection objSqlConnection;
            try
            {
                // The trailing space keeps the table name apart from the SET fragment appended
                // next.
                String SQL = "Update Library_Dang_Ky_Ca_Biet ";
                using (objSqlConnection = new SqlConnection(ConnectionString))
                {
                    switch (_Mode)
                    {
                        case "MUON":
                            SQL +="Set ma_trang_thai = '9991'";
                            break;
                        case "TRA":
                            SQL += "Set ma_trang_thai = '9990'";
                            break;
                        case "HUY_MUON":
                            SQL += "Set ma_trang_thai = '9990'";
                            break;
                        case "THANH_LY":
                            SQL += "Set ma_trang_thai = '9992'";
                            break;
                        case "MAT":
                            SQL += "Set ma_trang_thai = '9994'";
                            break;
                        case "HONG":
                            SQL += "Set ma_trang_thai = '9993'";
                            break;
                        // Any mode not listed above lands here.
                        default:
                            SQL  += "Set ma_trang_thai = '9999'";
                            break;
                    }
                    // Example: _Mode "MAT" builds "Update Library_Dang_Ky_Ca_Biet Set
                    // ma_trang_thai = '9994' Where (ma_ca_biet = @ma_ca_biet)". _Mode only picks
                    // one of the fixed fragments and never enters the SQL text itself, while
                    // _MaCaBiet goes in as a parameter, with null sent as an empty string.
                    SQL += " Where (ma_ca_biet = @ma_ca_biet)";
                    objSqlCommand = new SqlCommand(SQL, objSqlConnection);
                    objSqlCommand.CommandType = CommandType.Text;
                    objSqlCommand.Parameters.Add("@ma_ca_biet", SqlDbType.VarChar).Value = _MaCaBiet ?? "";
                    objSqlConnection.Open();
                    objSqlCommand.ExecuteNonQuery();
                }
            }
            catch (SqlException sqlExcep)
            {
                throw new Exception(sqlExcep.Message, sqlExcep.InnerException);
            }
        }


        public DataTable Load_Nhat_Ky_Muon_Tra(string strFilterExp)
        {
            try
            {
                using (SqlConnection objSqlConnection = new SqlConnection(ConnectionString))
                {

                    SqlCommand objSqlCommand = new SqlCommand("sp_Library_Nhat_Ky_Muon_Tra_Load", objSqlConnection);
                    objSqlCommand.CommandType = CommandType.StoredProcedure;
                    objSqlCommand.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;

                    DataTable dbTable = new DataTable("LOADDATA");
                    SqlDataAdapter adapter = new SqlDataAdapter();
                    adapter.SelectCommand = objSqlCommand;
                    objSqlConnection.Open();
                    adapter.Fill(dbTable);
                    return dbTable;
                }
            }
            catch (SqlException sqlExcep)
            {
                throw new Exception(sqlExcep.Message, sqlExcep.InnerException);
            }
        }

    }
}
