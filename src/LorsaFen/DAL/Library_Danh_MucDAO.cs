/*
 * Stores and fetches Library_Danh_Muc records in SQL Server through ADO.NET, with one access class
 * that keeps no state but the ConnectionString inherited from BaseDAO. Each method opens its own
 * SqlConnection inside a using block, runs a stored procedure or a parameterized text query, and
 * lets the using close the connection on every exit path. Writes send every entity property as a
 * named parameter to sp_Library_Danh_Muc_InsUpd, and both list and single-record reads turn each
 * row into an entity through GetOnlyOneEntityFromReader. SqlExceptions come out rewrapped as a
 * plain Exception, so callers catching SqlException will not see them.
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
/// Data access for the Library_Danh_Muc table; an instance must carry a usable connection string
/// before any method is called, because every method builds a new connection from it.
/// </summary>
public class Library_Danh_MucDAO:BaseDAO
{
        /// <summary>
        /// Relies on BaseDAO's parameterless constructor to provide the connection string.
        /// </summary>
        public Library_Danh_MucDAO()
        {
        }

        /// <summary>
        /// Passes the connection string to BaseDAO, whose ConnectionString every method here reads.
        /// </summary>
        public Library_Danh_MucDAO(string strConnect): base(strConnect)
        {
        }

        /// <param name="objLibrary_Danh_Muc">Doi tuong can them moi</param>

        public  void Create_Update(Library_Danh_Muc objLibrary_Danh_Muc,string IsAddEdit)
        {
                        // One procedure handles both insert and update, and IsAddEdit is passed
                        // through unchanged as @flag so the procedure can choose between them.
                        try
                	   {
                            // The connection is disposed when this block ends, even if
                            // ExecuteNonQuery throws.
                            using (SqlConnection sqlConn = new SqlConnection(this.ConnectionString))
                            {

                                //Create SqlCommand object 
                                SqlCommand sqlCmd = new SqlCommand("sp_Library_Danh_Muc_InsUpd", sqlConn);

                        //Declare SqlCommand object property
                                sqlCmd.CommandType = CommandType.StoredProcedure;
                                //input paramaters
                                    sqlCmd.Parameters.Add("@flag",SqlDbType.Char,1).Value=IsAddEdit;
                // Parameters other than @flag get no explicit size, so ADO.NET infers each size
                // from the value assigned; a null property is not turned into DBNull.Value, so the
                // parameter is handled as one with no value supplied.
                sqlCmd.Parameters.Add("@Ma",SqlDbType.Char).Value=objLibrary_Danh_Muc.Ma;
                sqlCmd.Parameters.Add("@Ten",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Ten;
                sqlCmd.Parameters.Add("@Ten0",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Ten0;
                sqlCmd.Parameters.Add("@Ky_Hieu",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Ky_Hieu;
                sqlCmd.Parameters.Add("@Ten_Vtat",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Ten_Vtat;
                sqlCmd.Parameters.Add("@Serial",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Serial;
                sqlCmd.Parameters.Add("@Dvt",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Dvt;
                sqlCmd.Parameters.Add("@Noi_Dung",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Noi_Dung;
                sqlCmd.Parameters.Add("@Tt_Trach_Nhiem",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Tt_Trach_Nhiem;
                sqlCmd.Parameters.Add("@Tu_Khoa",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Tu_Khoa;
                sqlCmd.Parameters.Add("@De_Muc",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.De_Muc;
                sqlCmd.Parameters.Add("@Ma_Ngon_Ngu",SqlDbType.Char).Value=objLibrary_Danh_Muc.Ma_Ngon_Ngu;
                sqlCmd.Parameters.Add("@Ma_Tac_Gia",SqlDbType.Char).Value=objLibrary_Danh_Muc.Ma_Tac_Gia;
                sqlCmd.Parameters.Add("@Tac_Gia",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Tac_Gia;
                sqlCmd.Parameters.Add("@Ds_Tac_Gia",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Ds_Tac_Gia;
                sqlCmd.Parameters.Add("@Noi_Xuat_Ban",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Noi_Xuat_Ban;
                sqlCmd.Parameters.Add("@Nam_Xuat_Ban",SqlDbType.VarChar).Value=objLibrary_Danh_Muc.Nam_Xuat_Ban;
                sqlCmd.Parameters.Add("@Ma_Nha_Xb",SqlDbType.Char).Value=objLibrary_Danh_Muc.Ma_Nha_Xb;
                sqlCmd.Parameters.Add("@Ten_Nha_Xb",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Ten_Nha_Xb;
                sqlCmd.Parameters.Add("@Lan_Xuat_Ban",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Lan_Xuat_Ban;
                sqlCmd.Parameters.Add("@Tung_Thu",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Tung_Thu;
                sqlCmd.Parameters.Add("@Tap_So",SqlDbType.VarChar).Value=objLibrary_Danh_Muc.Tap_So;
                sqlCmd.Parameters.Add("@Ma_Cap_Hoc",SqlDbType.Char).Value=objLibrary_Danh_Muc.Ma_Cap_Hoc;
                sqlCmd.Parameters.Add("@Ma_Khoi_Hoc",SqlDbType.Char).Value=objLibrary_Danh_Muc.Ma_Khoi_Hoc;
                sqlCmd.Parameters.Add("@Ma_Mon_Hoc",SqlDbType.Char).Value=objLibrary_Danh_Muc.Ma_Mon_Hoc;
                sqlCmd.Parameters.Add("@Ma_Linh_Vuc",SqlDbType.Char).Value=objLibrary_Danh_Muc.Ma_Linh_Vuc;
                sqlCmd.Parameters.Add("@Ma_Loai",SqlDbType.Char).Value=objLibrary_Danh_Muc.Ma_Loai;
                sqlCmd.Parameters.Add("@Ma_Nhom",SqlDbType.Char).Value=objLibrary_Danh_Muc.Ma_Nhom;
                sqlCmd.Parameters.Add("@Ma_Size",SqlDbType.VarChar).Value=objLibrary_Danh_Muc.Ma_Size;
                sqlCmd.Parameters.Add("@Minh_Hoa",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Minh_Hoa;
                sqlCmd.Parameters.Add("@Tai_Lieu_Nghe_Nhin",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Tai_Lieu_Nghe_Nhin;
                sqlCmd.Parameters.Add("@Size_Ma_Ca_Biet",SqlDbType.VarChar).Value=objLibrary_Danh_Muc.Size_Ma_Ca_Biet;
                sqlCmd.Parameters.Add("@Ma_Ca_Biet",SqlDbType.VarChar).Value=objLibrary_Danh_Muc.Ma_Ca_Biet;
                sqlCmd.Parameters.Add("@So_Trang",SqlDbType.VarChar).Value=objLibrary_Danh_Muc.So_Trang;
                // Don_Gia is the only floating-point parameter and Active the only bit; everything
                // else goes as character data, including fields such as So_Trang and Nam_Xuat_Ban.
                sqlCmd.Parameters.Add("@Don_Gia",SqlDbType.Float).Value=objLibrary_Danh_Muc.Don_Gia;
                sqlCmd.Parameters.Add("@Ghi_Chu",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Ghi_Chu;
                sqlCmd.Parameters.Add("@Ghi_Chu0",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Ghi_Chu0;
                sqlCmd.Parameters.Add("@Ghi_Chu1",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Ghi_Chu1;
                sqlCmd.Parameters.Add("@Ghi_Chu2",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Ghi_Chu2;
                sqlCmd.Parameters.Add("@Active",SqlDbType.Bit).Value=objLibrary_Danh_Muc.Active;
                sqlCmd.Parameters.Add("@So_Isbn",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.So_Isbn;
                sqlCmd.Parameters.Add("@Ma_Ddc",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Ma_Ddc;
                sqlCmd.Parameters.Add("@Ma_Chu_Bien",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Ma_Chu_Bien;
                // Username is sent but Edit_Date is not, so Edit_Date as read back comes from the
                // database side.
                sqlCmd.Parameters.Add("@Username",SqlDbType.NVarChar).Value=objLibrary_Danh_Muc.Username;

                // The connection is opened only after all parameters are in place, which keeps it
                // open for the shortest time.
                sqlConn.Open();
                sqlCmd.ExecuteNonQuery();

            }
            }
                           catch (System.Data.SqlClient.SqlException ex)
        	   {
            	    // The new Exception keeps the SqlException's message and its InnerException,
            	    // not the SqlException itself, so server error numbers are not carried on the
            	    // thrown object.
            	    throw new Exception(ex.Message, ex.InnerException);
        	   }
        }

        /// <summary>
        /// Gets the only one entity from reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns></returns>
        public  Library_Danh_Muc GetOnlyOneEntityFromReader(IDataReader reader)
		{
			 // A fresh entity is built for each row, so entities in a list never share an
			 // instance.
			 Library_Danh_Muc objLibrary_Danh_Muc = new  Library_Danh_Muc();
			// Only SqlException is caught here; a missing column throws IndexOutOfRangeException
			// and a bad conversion throws from Convert, and both pass up unwrapped.
			try
			{
                                // ToString on a DBNull column gives an empty string, so NULL text
                                // columns become "" rather than null.
                                objLibrary_Danh_Muc.Ma = reader["Ma"].ToString();
                objLibrary_Danh_Muc.Ten = reader["Ten"].ToString();
                objLibrary_Danh_Muc.Ten0 = reader["Ten0"].ToString();
                objLibrary_Danh_Muc.Ky_Hieu = reader["Ky_Hieu"].ToString();
                objLibrary_Danh_Muc.Ten_Vtat = reader["Ten_Vtat"].ToString();
                objLibrary_Danh_Muc.Serial = reader["Serial"].ToString();
                objLibrary_Danh_Muc.Dvt = reader["Dvt"].ToString();
                objLibrary_Danh_Muc.Noi_Dung = reader["Noi_Dung"].ToString();
                objLibrary_Danh_Muc.Tt_Trach_Nhiem = reader["Tt_Trach_Nhiem"].ToString();
                objLibrary_Danh_Muc.Tu_Khoa = reader["Tu_Khoa"].ToString();
                objLibrary_Danh_Muc.De_Muc = reader["De_Muc"].ToString();
                objLibrary_Danh_Muc.Ma_Ngon_Ngu = reader["Ma_Ngon_Ngu"].ToString();
                objLibrary_Danh_Muc.Ma_Tac_Gia = reader["Ma_Tac_Gia"].ToString();
                objLibrary_Danh_Muc.Tac_Gia = reader["Tac_Gia"].ToString();
                objLibrary_Danh_Muc.Ds_Tac_Gia = reader["Ds_Tac_Gia"].ToString();
                objLibrary_Danh_Muc.Noi_Xuat_Ban = reader["Noi_Xuat_Ban"].ToString();
                objLibrary_Danh_Muc.Nam_Xuat_Ban = reader["Nam_Xuat_Ban"].ToString();
                objLibrary_Danh_Muc.Ma_Nha_Xb = reader["Ma_Nha_Xb"].ToString();
                objLibrary_Danh_Muc.Ten_Nha_Xb = reader["Ten_Nha_Xb"].ToString();
                objLibrary_Danh_Muc.Lan_Xuat_Ban = reader["Lan_Xuat_Ban"].ToString();
                objLibrary_Danh_Muc.Tung_Thu = reader["Tung_Thu"].ToString();
                objLibrary_Danh_Muc.Tap_So = reader["Tap_So"].ToString();
                objLibrary_Danh_Muc.Ma_Cap_Hoc = reader["Ma_Cap_Hoc"].ToString();
                objLibrary_Danh_Muc.Ma_Khoi_Hoc = reader["Ma_Khoi_Hoc"].ToString();
                objLibrary_Danh_Muc.Ma_Mon_Hoc = reader["Ma_Mon_Hoc"].ToString();
                objLibrary_Danh_Muc.Ma_Linh_Vuc = reader["Ma_Linh_Vuc"].ToString();
                objLibrary_Danh_Muc.Ma_Loai = reader["Ma_Loai"].ToString();
                objLibrary_Danh_Muc.Ma_Nhom = reader["Ma_Nhom"].ToString();
                objLibrary_Danh_Muc.Ma_Size = reader["Ma_Size"].ToString();
                objLibrary_Danh_Muc.Minh_Hoa = reader["Minh_Hoa"].ToString();
                objLibrary_Danh_Muc.Tai_Lieu_Nghe_Nhin = reader["Tai_Lieu_Nghe_Nhin"].ToString();
                objLibrary_Danh_Muc.Size_Ma_Ca_Biet = reader["Size_Ma_Ca_Biet"].ToString();
                objLibrary_Danh_Muc.Ma_Ca_Biet = reader["Ma_Ca_Biet"].ToString();
                objLibrary_Danh_Muc.So_Trang = reader["So_Trang"].ToString();
                objLibrary_Danh_Muc.Don_Gia = Convert.ToDouble(reader["Don_Gia"]);
                objLibrary_Danh_Muc.Ghi_Chu = reader["Ghi_Chu"].ToString();
                objLibrary_Danh_Muc.Ghi_Chu0 = reader["Ghi_Chu0"].ToString();
                objLibrary_Danh_Muc.Ghi_Chu1 = reader["Ghi_Chu1"].ToString();
                objLibrary_Danh_Muc.Ghi_Chu2 = reader["Ghi_Chu2"].ToString();
                // A NULL Active also throws from Convert.ToBoolean; a bit column comes back as a
                // bool and converts directly.
                objLibrary_Danh_Muc.Active = Convert.ToBoolean(reader["Active"]);
                objLibrary_Danh_Muc.So_Isbn = reader["So_Isbn"].ToString();
                objLibrary_Danh_Muc.Ma_Ddc = reader["Ma_Ddc"].ToString();
                objLibrary_Danh_Muc.Ma_Chu_Bien = reader["Ma_Chu_Bien"].ToString();
                objLibrary_Danh_Muc.Username = reader["Username"].ToString();
                // Edit_Date is kept as text, so its format is whatever the reader value's ToString
                // produces under the current culture.
                objLibrary_Danh_Muc.Edit_Date = reader["Edit_Date"].ToString();
                // The reader stays on the current row; the caller owns advancing it.
                return objLibrary_Danh_Muc;
			}
			catch (System.Data.SqlClient.SqlException ex)
			{
			   throw new Exception(ex.Message, ex.InnerException);
			}
		}

        
        /// <param name="objLibrary_Danh_Muc">Doi tuong can xoa</param>
        public   void Delete(Library_Danh_Muc objLibrary_Danh_Muc)
        {
                        // Same error wrapping as the other write methods: only SqlException is
                        // rewrapped.
                        try
                       {
                            using (SqlConnection sqlConn = new SqlConnection(this.ConnectionString))
                            {

                                //Create SqlCommand object 
                                SqlCommand sqlCmd = new SqlCommand("sp_Library_Danh_Muc_Del", sqlConn);

                                //Declare SqlCommand object property
                                sqlCmd.CommandType = CommandType.StoredProcedure;
                                // Only the key is read from the entity, so an object with just Ma
                                // filled deletes the same row as a fully loaded one.
                                sqlCmd.Parameters.Add("@Ma", SqlDbType.Char).Value = objLibrary_Danh_Muc.Ma;

                                // A missing key is not reported here; ExecuteNonQuery's
                                // affected-row count is discarded.
                                sqlConn.Open();
                                sqlCmd.ExecuteNonQuery();

                            }
                }
                           catch (System.Data.SqlClient.SqlException ex)
               {
                    throw new Exception(ex.Message, ex.InnerException);
               }
        }

         /// <summary>
        /// Phuong thuc xoa mot ban ghi.Su dung chung cho tat ca cac du an
        /// Phuong thuc nay xoa mot ban ghi dua vao ID truyen vao, ID su dung la dang chuoi
        /// </summary>
        /// <param name="strIDEntity">Ma doi tuong can xoa</param>
        public void Delete(string strIDEntity)
        {
            // Deletes by key string alone, sending the same procedure as the entity overload.
            try
            {
                using (SqlConnection sqlConn = new SqlConnection(this.ConnectionString))
                {

                    //Create SqlCommand object 
                    SqlCommand sqlCmd = new SqlCommand("sp_Library_Danh_Muc_Del", sqlConn);

                    //Declare SqlCommand object property
                    sqlCmd.CommandType = CommandType.StoredProcedure;
                    // Calling ToString on the string returns it unchanged, but a null strIDEntity
                    // throws NullReferenceException here, before the connection opens.
                    sqlCmd.Parameters.Add("@ma", SqlDbType.Char).Value = strIDEntity.ToString();

                    sqlConn.Open();
                    sqlCmd.ExecuteNonQuery();

                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Phuong thuc lay ra tat ca cac ban ghi trong bang voi dieu kien l truyen vao la 1 bien chuoi dac tu where.
        /// </summary>
        /// <param name="strFilterExp">bien Chuoi chan du lieu truyen vao</param>
        public  List<Library_Danh_Muc> SelectAllEntity(string strFilterExp)
        {
            // Created before the query runs, so a query with no matching rows returns an empty
            // list, never null.
            List<Library_Danh_Muc> lstLibrary_Danh_Muc = new List<Library_Danh_Muc>();
            try
            {
                // The filter text is handed to sp_Library_Danh_Muc_Select as-is; how it is applied
                // is up to that procedure.
                using (SqlConnection sqlConn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand sqlCmd = new SqlCommand("sp_Library_Danh_Muc_Select", sqlConn);
                    sqlCmd.CommandType = CommandType.StoredProcedure;
                    sqlCmd.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;
                    sqlConn.Open();
                    // CloseConnection makes disposing the reader close the connection too, ahead
                    // of the outer using's own dispose.
                    using (IDataReader dr = sqlCmd.ExecuteReader(CommandBehavior.CloseConnection))
                    {
                        while (dr.Read())
                        {
                            // Each row goes through the shared mapper, so a NULL Don_Gia or Active
                            // in any row aborts the whole list.
                            lstLibrary_Danh_Muc.Add(this.GetOnlyOneEntityFromReader(dr));
                        }
                    }
                }
                // The list is returned after both usings have closed the connection; the entities
                // are plain objects and need no open reader.
                return lstLibrary_Danh_Muc;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Phuong thuc lay ra mot ban ghi theo ma truyen vao.
        /// </summary>
        /// <param name="strIDEntity">Ma doi tuong can lay</param>
        public Library_Danh_Muc SelectOnlyOneEntityByID(string strIDEntity)
        {
            // This blank entity is what the caller gets when no row matches, so the method never
            // returns null; callers test a field such as Ma for "" to detect a miss.
            Library_Danh_Muc objLibrary_Danh_Muc = new Library_Danh_Muc();
            try
            {
                using (SqlConnection sqlConn = new SqlConnection(this.ConnectionString))
                {
                    // sp_Library_Danh_Muc_GetEntityByID receives the key as @ma and must return
                    // the columns GetOnlyOneEntityFromReader reads.
                    SqlCommand sqlCmd = new SqlCommand("sp_Library_Danh_Muc_GetEntityByID", sqlConn);
                    sqlCmd.CommandType = CommandType.StoredProcedure;
                    sqlCmd.Parameters.Add("@ma", SqlDbType.Char).Value = strIDEntity.ToString();
                    sqlConn.Open();
                    // SingleRow asks the provider for at most one row, and only the first row is
                    // read either way.
                    using (IDataReader dr = sqlCmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (dr.Read())
                        {
                            // Overwrites the blank default only when a row exists.
                            objLibrary_Danh_Muc = this.GetOnlyOneEntityFromReader(dr);
                        }
                    }
                }
                // The connection is closed by the using before the entity is returned.
                return objLibrary_Danh_Muc;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

             /// <summary>
        /// Hàm kiểm tra ID Truyền vào có bị trùng hay bị không có trong CSDL
        /// </summary>
        /// <param name="strID">ID cần kiểm tra trùng lặp</param>
        /// <returns>Nếu =0 thì ID chưa có trong CSDL. =1 trở lên thì ID đã có trong CSDL </returns>

        public int CheckIDExitsInDB(string strID)
        {
            // Counts rows whose ma equals the given ID with a text query, not a stored procedure.
            try
            {
                using (SqlConnection sqlConn = new SqlConnection(this.ConnectionString))
                {
                    // The ID is bound as @ma rather than pasted into the SQL text.
                    string strQuery = "Select ma from Library_Danh_Muc Where (ma=@ma)";

              //Create SqlCommand object 
                    SqlCommand sqlCmd = new SqlCommand(strQuery, sqlConn);

                    sqlCmd.CommandType = CommandType.Text;
                    // A null ID is sent as an empty string, so it counts rows whose ma is ""
                    // instead of failing.
                    sqlCmd.Parameters.Add("@ma", SqlDbType.NVarChar).Value = strID ?? "";

                  //Create datatable object
                    DataTable dtLocation = new DataTable("LOADDATA");

                      //Create SqlDataAdapter object 
                    SqlDataAdapter sqlDataAdap = new SqlDataAdapter();

                      //Declare SqlDataAdapter object
                    sqlDataAdap.SelectCommand = sqlCmd;


                    // Opening first means Fill leaves the connection open, and the using closes it
                    // afterward.
                    sqlConn.Open();
                    sqlDataAdap.Fill(dtLocation);

                    // Fill writes into the table passed in, so both zero branches end in the same
                    // result.
                    if (dtLocation == null )
                    {
                        return 0;
                    }
                    else if ( dtLocation.Rows.Count == 0)
                    {
                        return 0;
                    }
                    else
                    {
                        // Returns the number of matching rows, not a flag: with two rows sharing
                        // ma "0005", CheckIDExitsInDB("0005") returns 2, and callers treat any
                        // value of 1 or more as "exists".
                        return dtLocation.Rows.Count;
                    }
                    
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Phuong thuc lay ra tat ca cac ban ghi trong bang voi dieu kien l truyen vao la 1 bien chuoi dac tu where.
        /// </summary>
        /// <param name="strFilterExp">bien Chuoi chan du lieu truyen vao</param>
       

        public DataTable Load_Items_Into_List(string strFilterExp)
                {
                    // Unlike SelectAllEntity, this hands back raw rows in a DataTable named
                    // LOADDATA, with whatever columns sp_Library_Danh_Muc_Load returns.
                    try
                    {
                        // The connection is closed by the using after Fill; the returned DataTable
                        // is disconnected and stays usable.
                        using(SqlConnection sqlConn = new SqlConnection(this.ConnectionString))
                        {

                            //Create SqlCommand object 
                            SqlCommand sqlCmd = new SqlCommand("sp_Library_Danh_Muc_Load", sqlConn);

                            //Declare SqlCommand object property
                            sqlCmd.CommandType = CommandType.StoredProcedure;
                            // The filter string is passed unchanged to sp_Library_Danh_Muc_Load as
                            // @filter.
                            sqlCmd.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;

                            //Create datatable object
                            DataTable dtLibrary_Danh_Muc = new DataTable("LOADDATA");

                            //Create SqlDataAdapter object 
                            SqlDataAdapter sqlDataAdap = new SqlDataAdapter();
                            //Declare SqlDataAdapter object
                            sqlDataAdap.SelectCommand = sqlCmd;


                            // Fill would open a closed connection itself; opening here just makes
                            // it explicit.
                            sqlConn.Open();
                            sqlDataAdap.Fill(dtLibrary_Danh_Muc);
                            // A query with no rows returns an empty table with its columns, never
                            // null.
                            return dtLibrary_Danh_Muc;
                            
                        }
                    }
                     catch(System.Data.SqlClient.SqlException ex)
                           {
                              throw new Exception(ex.Message, ex.InnerException);
                           }
                }

        /// <summary>
        /// Hàm tự động tăng mã ấn phẩm
        /// </summary>
        /// <returns>string Auto: Format(Ma,"0000")</returns>
        public string Auto_Ma_An_Pham(string _Mode)
        {
            // Builds the next ma value for Library_Danh_Muc as a four-digit string.
            try
            {
                // The value returned comes from the FunctionLibrary call alone; this connection
                // and the command on it do not take part in the result.
                using (SqlConnection sqlConn = new SqlConnection(this.ConnectionString))
                {

                    string query = "";

                    

                    SqlCommand sqlCmd = new SqlCommand(query,sqlConn);
                    sqlCmd.CommandType = CommandType.Text;


                    sqlConn.Open();
                    // The helper gets the table name, the key column and a width of 4.
                    string _tmp = FunctionLibrary.GetLowestEmptyPrimaryKey_NumericStringType("Library_Danh_Muc", "ma", 4);
                    // Trim then PadLeft(4,'0') zero-fills short results, so " 7" becomes "0007";
                    // PadLeft never truncates, so a five-character "12345" comes back unchanged.
                    return _tmp.Trim().PadLeft(4, '0');
                 }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Only a SqlException is rewrapped; anything else thrown by FunctionLibrary passes
                // up unchanged.
                throw new Exception(ex.Message, ex.InnerException);

            }
        }

     
}
}
