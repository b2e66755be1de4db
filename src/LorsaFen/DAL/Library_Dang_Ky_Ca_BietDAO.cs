/*
 * Reads and writes Library_Dang_Ky_Ca_Biet records in SQL Server through stored procedures, plus
 * one parameterised text query. Each method opens its own SqlConnection from the inherited
 * ConnectionString and disposes it before returning, so no connection or transaction is shared
 * between calls; only the connection string is kept. Row readers funnel through
 * GetOnlyOneEntityFromReader, except Get_Entity_Ma_Ca_Biet, which maps a wider joined row itself.
 * Every method catches SqlException and rethrows a plain Exception carrying its message and inner
 * exception; other exceptions, such as conversion failures, pass through unwrapped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LorsaFen.Entity;
using Common;

namespace LorsaFen.DAL
{
    /// <summary>
    /// Data access object for the copy registration table; the connection string comes from
    /// BaseDAO, either its default or the one given to the second constructor.
    /// </summary>
    public class Library_Dang_Ky_Ca_BietDAO : BaseDAO
    {
        public Library_Dang_Ky_Ca_BietDAO()
            : base()
        { }
        public Library_Dang_Ky_Ca_BietDAO(String strConnect)
            : base(strConnect)
        {
        }

        /// <summary>
        /// Sends one entity to sp_Library_Dang_Ky_Ca_Biet_InsUpd. IsAddEdit is the procedure's
        /// flag; Save_List_MaCaBiet_Of_AnPham passes "N" for new rows and "E" for edits to this
        /// same procedure. Serial, Dac_Tinh and Ghi_Chu are not sent, even though
        /// GetOnlyOneEntityFromReader reads them back.
        /// </summary>
        public void Create_Update(Library_Dang_Ky_Ca_Biet objLibrary_Dang_Ky_Ca_Biet, String IsAddEdit)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Dang_Ky_Ca_Biet_InsUpd", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    // The parameter size is 1, so only the first character of IsAddEdit reaches
                    // the procedure.
                    cmd.Parameters.Add("@flag", SqlDbType.Char, 1).Value = IsAddEdit;
                    cmd.Parameters.Add("@Ma_Id", SqlDbType.Int).Value = objLibrary_Dang_Ky_Ca_Biet.Ma_Id;
                    cmd.Parameters.Add("@Ma_Hd", SqlDbType.Char).Value = objLibrary_Dang_Ky_Ca_Biet.Ma_Hd;
                    cmd.Parameters.Add("@Ma_Sach", SqlDbType.Char).Value = objLibrary_Dang_Ky_Ca_Biet.Ma_Sach;
                    cmd.Parameters.Add("@Ma_Ca_Biet", SqlDbType.Char).Value = objLibrary_Dang_Ky_Ca_Biet.Ma_Ca_Biet;
                    cmd.Parameters.Add("@Ky_Hieu_Ca_Biet", SqlDbType.NVarChar).Value = objLibrary_Dang_Ky_Ca_Biet.Ky_Hieu_Ca_Biet;
                    cmd.Parameters.Add("@Ma_Trang_Thai", SqlDbType.Char).Value = objLibrary_Dang_Ky_Ca_Biet.Ma_Trang_Thai;
                    cmd.Parameters.Add("@Active", SqlDbType.Bit).Value = objLibrary_Dang_Ky_Ca_Biet.Active;

                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                // The new Exception takes the SqlException's InnerException, not the SqlException
                // itself, so callers get the message but not the SQL error number or original
                // stack.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// Copies the reader's current row into a new entity; the caller must already have called
        /// Read and got true. A column missing from the result set throws IndexOutOfRangeException,
        /// and a NULL in Ma_Id or Active makes Convert throw InvalidCastException; neither is a
        /// SqlException, so neither is rewrapped here.
        /// </summary>
        public Library_Dang_Ky_Ca_Biet GetOnlyOneEntityFromReader(IDataReader reader)
        {
            Library_Dang_Ky_Ca_Biet objLibrary_Dang_Ky_Ca_Biet = new Library_Dang_Ky_Ca_Biet();
            try
            {
                objLibrary_Dang_Ky_Ca_Biet.Ma_Id = Convert.ToInt32(reader["Ma_Id"]);
                // ToString on a NULL column gives an empty string, so text fields come back as ""
                // rather than null.
                objLibrary_Dang_Ky_Ca_Biet.Ma_Hd = reader["Ma_Hd"].ToString();
                objLibrary_Dang_Ky_Ca_Biet.Ma_Sach = reader["Ma_Sach"].ToString();
                objLibrary_Dang_Ky_Ca_Biet.Ma_Ca_Biet = reader["Ma_Ca_Biet"].ToString();
                objLibrary_Dang_Ky_Ca_Biet.Ky_Hieu_Ca_Biet = reader["Ky_Hieu_Ca_Biet"].ToString();
                objLibrary_Dang_Ky_Ca_Biet.Serial = reader["Serial"].ToString();
                objLibrary_Dang_Ky_Ca_Biet.Dac_Tinh = reader["Dac_Tinh"].ToString();
                objLibrary_Dang_Ky_Ca_Biet.Ghi_Chu = reader["Ghi_Chu"].ToString();
                objLibrary_Dang_Ky_Ca_Biet.Ma_Trang_Thai = reader["Ma_Trang_Thai"].ToString();
                objLibrary_Dang_Ky_Ca_Biet.Active = Convert.ToBoolean(reader["Active"]);
                return objLibrary_Dang_Ky_Ca_Biet;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Deletes by the entity's Ma_Id only; no other field of the entity is sent.
        /// </summary>
        public void Delete(Library_Dang_Ky_Ca_Biet objLibrary_Dang_Ky_Ca_Biet)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Dang_Ky_Ca_Biet_Del", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@Ma_Id", SqlDbType.Int).Value = objLibrary_Dang_Ky_Ca_Biet.Ma_Id;
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        public void Delete(int intIDEntity)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Dang_Ky_Ca_Biet_Del", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@ma_id", SqlDbType.Int).Value = intIDEntity;
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        public List<Library_Dang_Ky_Ca_Biet> SelectAllEntity(string strFilterExp)
        {
            List<Library_Dang_Ky_Ca_Biet> listObj = new List<Library_Dang_Ky_Ca_Biet>();
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Dang_Ky_Ca_Biet_Select", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;
                    cnn.Open();
                    // CloseConnection closes the connection when the reader is disposed; the outer
                    // using disposes it again, which is harmless.
                    using (IDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                    {
                        while (reader.Read())
                        {
                            listObj.Add(this.GetOnlyOneEntityFromReader(reader));
                        }
                    }
                }
                return listObj;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
        /// <summary>
        /// strIDEntity is converted to int before the connection opens: null gives 0, and a
        /// non-numeric string throws FormatException without touching the database.
        /// </summary>
        public Library_Dang_Ky_Ca_Biet SelectOnlyOneEntityByID(String strIDEntity)
        {
            // If no row matches, this empty entity is returned instead of null, so callers must
            // test a field such as Ma_Id to tell a miss from a hit.
            Library_Dang_Ky_Ca_Biet objLibrary_Dang_Ky_Ca_Biet = new Library_Dang_Ky_Ca_Biet();
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Dang_Ky_Ca_Biet_GetEntityByID", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@ma_id", SqlDbType.Int).Value = Convert.ToInt32(strIDEntity);
                    cnn.Open();
                    using (IDataReader reader = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (reader.Read())
                        {
                            objLibrary_Dang_Ky_Ca_Biet = this.GetOnlyOneEntityFromReader(reader);
                        }
                    }
                }
                return objLibrary_Dang_Ky_Ca_Biet;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Counts rows in Library_Dang_Ky_Ca_Biet whose ma_id equals strID, using a text query
        /// rather than a procedure. A result above 0 means the id exists; with duplicates the count
        /// can exceed 1.
        /// </summary>
        public int CheckIDExitsInDB(String strID)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    string _SqlSELECT = "";
                    _SqlSELECT += " Select ma_id from Library_Dang_Ky_Ca_Biet";
                    _SqlSELECT += " Where (ma_id=@ma_id)";
                    SqlCommand cmd = new SqlCommand(_SqlSELECT, cnn);
                    cmd.CommandType = CommandType.Text;
                    // A null strID is sent as an empty string.
                    cmd.Parameters.Add("@ma_id", SqlDbType.NVarChar).Value = strID ?? "";
                    DataTable dt = new DataTable("LOADDATA");
                    SqlDataAdapter adap = new SqlDataAdapter();
                    adap.SelectCommand = cmd;
                    cnn.Open();
                    adap.Fill(dt);


                    // dt was created above, so only the row count decides the result; 0 rows
                    // returns 0.
                    if ((dt != null) && (dt.Rows.Count != 0))
                        return dt.Rows.Count;
                    return 0;
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Returns the procedure's result set as a DataTable named LOADDATA; its columns are
        /// whatever sp_Library_Dang_Ky_Ca_Biet_Load returns, not the entity's fields.
        /// </summary>
        public DataTable Load_Items_Into_List(string strFilterExp)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Dang_Ky_Ca_Biet_Load", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;
                    DataTable dt = new DataTable("LOADDATA");
                    SqlDataAdapter adap = new SqlDataAdapter();
                    adap.SelectCommand = cmd;
                    cnn.Open();
                    adap.Fill(dt);
                    return dt;
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Loads the registered copy codes for one item (Ma_Sach) under one document code (Ma_Hd)
        /// as a DataTable.
        /// </summary>
        public DataTable Load_MaCaBiet_Of_AnPham(string _MaHD, string _MaAnPham)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Dang_Ky_Ca_Biet_Load_All_Items", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@ma_hd", SqlDbType.Char).Value = _MaHD;
                    cmd.Parameters.Add("@Ma_Sach", SqlDbType.Char).Value = _MaAnPham;
                    DataTable dt = new DataTable("LOADDATA");
                    SqlDataAdapter adap = new SqlDataAdapter();
                    adap.SelectCommand = cmd;
                    cnn.Open();
                    adap.Fill(dt);
                    return dt;
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Deletes by serial and item code through sp_Library_Dang_Ky_Ca_Biet_Del_All; how many
        /// rows that removes is decided by the procedure.
        /// </summary>
        public void Delete_MaCaBiet_Of_AnPham(string _Serial, string _MaAnPham)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Dang_Ky_Ca_Biet_Del_All", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@Serial", SqlDbType.Char).Value = _Serial;
                    cmd.Parameters.Add("@Ma_Sach", SqlDbType.Char).Value = _MaAnPham;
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
        /// Writes each row of dtChiTiet through the same insert/update procedure on one open
        /// connection and one reused command. Rows go one at a time with no transaction, so if row
        /// 3 fails, rows 1 and 2 stay written and the exception propagates. The method returns true
        /// on success and throws otherwise; it never returns false. Unlike Create_Update, it also
        /// sends Id_Hoa_Don, so dtChiTiet must contain that column.
        /// </summary>
        public bool Save_List_MaCaBiet_Of_AnPham(DataTable dtChiTiet)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    cnn.Open();
                    SqlCommand cmd = new SqlCommand("sp_Library_Dang_Ky_Ca_Biet_InsUpd", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;                    

                    for (int i = 0; i < dtChiTiet.Rows.Count; i++)
                    {
                        // The command object is reused, so the previous row's parameters must be
                        // removed before the next row's are added.
                        cmd.Parameters.Clear();
                        // The flag comes from ma_id: an empty value, including DBNull, or "0"
                        // means a new row ("N"); anything else, such as "15", is an edit ("E").
                        // Surrounding spaces are trimmed first, so " 0 " also counts as new.
                        if (dtChiTiet.Rows[i]["ma_id"].ToString().Trim() == "" || dtChiTiet.Rows[i]["ma_id"].ToString().Trim() == "0")
                        {
                            // NEW
                            cmd.Parameters.Add("@flag", SqlDbType.Char).Value = "N";
                        }
                        else
                        {
                            //EDIT
                            cmd.Parameters.Add("@flag", SqlDbType.Char).Value = "E";
                        }
                        // Row values go in as they are; a DBNull cell is sent as SQL NULL.
                        cmd.Parameters.Add("@Ma_Id", SqlDbType.Int).Value = dtChiTiet.Rows[i]["Ma_Id"];
                        cmd.Parameters.Add("@Id_Hoa_Don", SqlDbType.Int).Value = dtChiTiet.Rows[i]["Id_Hoa_Don"];
                        cmd.Parameters.Add("@Ma_Hd", SqlDbType.Char).Value = dtChiTiet.Rows[i]["Ma_Hd"];
                        cmd.Parameters.Add("@Ma_Sach", SqlDbType.Char).Value = dtChiTiet.Rows[i]["Ma_Sach"];
                        cmd.Parameters.Add("@Ma_Ca_Biet", SqlDbType.Char).Value = dtChiTiet.Rows[i]["Ma_Ca_Biet"];
                        cmd.Parameters.Add("@Ky_Hieu_Ca_Biet", SqlDbType.NVarChar).Value = dtChiTiet.Rows[i]["Ky_Hieu_Ca_Biet"];
                        cmd.Parameters.Add("@Ma_Trang_Thai", SqlDbType.Char).Value = dtChiTiet.Rows[i]["Ma_Trang_Thai"];
                        cmd.Parameters.Add("@Active", SqlDbType.Bit).Value = dtChiTiet.Rows[i]["Active"];
                        cmd.ExecuteNonQuery();                        
                    }
                }
                return true;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public bool Check_Exit_DKMaCaBiet(string _MaCaBiet, string _KyHieuCaBiet)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Dang_Ky_Ca_Biet_CheckMaCaBiet", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Ma_Ca_Biet", SqlDbType.Char).Value = _MaCaBiet;
                    cmd.Parameters.Add("@Ky_Hieu_Ca_Biet", SqlDbType.NVarChar).Value = _KyHieuCaBiet;
                    SqlParameter outPut = new SqlParameter("@result", SqlDbType.Int);
                    outPut.Direction = ParameterDirection.Output;
                    // The output parameter starts at 0, but after execution it holds whatever the
                    // procedure set.
                    outPut.Value = 0;
                    cmd.Parameters.Add(outPut);
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                    if (Convert.ToInt32(outPut.Value) > 0)
                        return true;
                    return false;
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public int Get_So_DK_Ma_Ca_Biet(string _MaKho)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Get_LastCode_Ma_Ca_Biet", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Ma_Kho", SqlDbType.NVarChar).Value = _MaKho;
                    SqlParameter outPut = new SqlParameter("@MaCaBiet", SqlDbType.Int);
                    outPut.Direction = ParameterDirection.Output;
                    outPut.Value = 0;
                    cmd.Parameters.Add(outPut);
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                    return Convert.ToInt32(outPut.Value);
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Stores _MaCaBiet as the last copy-code number for warehouse _MaKho; the counterpart of
        /// Get_So_DK_Ma_Ca_Biet.
        /// </summary>
        public void Set_So_DK_Ma_Ca_Biet(string _MaKho, int _MaCaBiet)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Set_LastCode_Ma_Ca_Biet", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Ma_Kho", SqlDbType.NVarChar).Value = _MaKho;
                    cmd.Parameters.Add("@Ma_Ca_Biet", SqlDbType.Int).Value = _MaCaBiet;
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
        /// Looks up one copy by its copy code and maps a wide joined row: the registration fields
        /// plus warehouse, title, author, publisher, subject and classification columns. If no row
        /// matches, the empty entity from the line below is returned. Every listed column must be
        /// present in the result.
        /// </summary>
        public Library_Dang_Ky_Ca_Biet Get_Entity_Ma_Ca_Biet(string _MaCaBiet)
        {
            Library_Dang_Ky_Ca_Biet obj = new Library_Dang_Ky_Ca_Biet();
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Ma_Ca_Biet_GetEntityByID", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@ma_ca_biet", SqlDbType.Char).Value = _MaCaBiet;
                    cnn.Open();
                    // SingleRow is enough because only the first row is read even if more match.
                    using (IDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (dr.Read())
                        {                            
                            obj.Ma_Id = Convert.ToInt32(dr["Ma_Id"]);
                            obj.Ma_Hd = dr["Ma_Hd"].ToString();
                            obj.Ma_Sach = dr["Ma_Sach"].ToString();
                            obj.Ma_Ca_Biet = dr["Ma_Ca_Biet"].ToString();
                            obj.Ky_Hieu_Ca_Biet = dr["Ky_Hieu_Ca_Biet"].ToString();
                            obj.Serial = dr["Serial"].ToString();
                            obj.Dac_Tinh = dr["Dac_Tinh"].ToString();
                            obj.Ma_Trang_Thai = dr["Ma_Trang_Thai"].ToString();
                            obj.Ghi_Chu = dr["Ghi_Chu"].ToString();
                            obj.Active = Convert.ToBoolean(dr["Active"]);
                            obj.Ngay = dr["Ngay"].ToString();
                            obj.Ma_Kho = dr["Ma_Kho"].ToString();
                            obj.Ten_Kho = dr["Ten_Kho"].ToString();
                            obj.Ky_Hieu_Kho = dr["Ky_Hieu_Kho"].ToString();
                            obj.Ma_Tcnx = dr["Ma_Tcnx"].ToString();
                            obj.Ten = dr["Ten"].ToString();
                            obj.Ten0 = dr["Ten0"].ToString();
                            obj.Ky_Hieu = dr["Ky_Hieu"].ToString();
                            obj.Ten_Vtat = dr["Ten_Vtat"].ToString();
                            obj.Noi_Dung = dr["Noi_Dung"].ToString();
                            obj.Ma_Ngon_Ngu = dr["Ma_Ngon_Ngu"].ToString();
                            obj.Ma_Tac_Gia = dr["Ma_Tac_Gia"].ToString();
                            obj.Tac_Gia = dr["Tac_Gia"].ToString();
                            obj.Ds_Tac_Gia = dr["Ds_Tac_Gia"].ToString();
                            obj.Nam_Xuat_Ban = dr["Nam_Xuat_Ban"].ToString();
                            obj.Ten_Nha_Xb = dr["Ten_Nha_Xb"].ToString();
                            obj.Lan_Xuat_Ban = dr["Lan_Xuat_Ban"].ToString();
                            obj.Ma_Linh_Vuc = dr["Ma_Linh_Vuc"].ToString();
                            obj.Ma_Loai = dr["Ma_Loai"].ToString();
                            obj.Ma_Nhom = dr["Ma_Nhom"].ToString();
                            obj.Ma_Size = dr["Ma_Size"].ToString();
                            obj.So_Trang = dr["So_Trang"].ToString();
                            obj.Phu_De = dr["Phu_De"].ToString();
                            obj.Ghi_Chu0 = dr["Ghi_Chu0"].ToString();
                            obj.Ghi_Chu1 = dr["Ghi_Chu1"].ToString();
                            obj.Ghi_Chu2 = dr["Ghi_Chu2"].ToString();
                            obj.Ten_Ngon_Ngu = dr["Ten_Ngon_Ngu"].ToString();
                            obj.Ten_Linh_Vuc = dr["Ten_Linh_Vuc"].ToString();
                            obj.Ten_Loai = dr["Ten_Loai"].ToString();
                            obj.Don_Gia = Convert.ToDouble(dr["Don_Gia"]);
                            obj.So_Isbn = dr["So_Isbn"].ToString();
                            obj.Ma_Ddc = dr["Ma_Ddc"].ToString();
                            obj.Ma_Chu_Bien = dr["Ma_Chu_Bien"].ToString();
                            obj.Ten_Mon_Hoc = dr["Ten_Mon_Hoc"].ToString();
                            obj.Ma_Mon_Hoc = dr["Ma_Mon_Hoc"].ToString();
                            obj.Ma_Khoi_Hoc = dr["Ma_Khoi_Hoc"].ToString();
                            obj.Tung_Thu = dr["Tung_Thu"].ToString();
                            obj.Tap_So = dr["Tap_So"].ToString();
                            obj.Ma_Cap_Hoc = dr["Ma_Cap_Hoc"].ToString();
                            obj.Ten_Khoi_Hoc = dr["Ten_Khoi_Hoc"].ToString();
                            obj.Ky_Hieu_Linh_Vuc = dr["Ky_Hieu_Linh_Vuc"].ToString();
                            obj.Minh_Hoa = dr["Minh_Hoa"].ToString();
                            obj.Tai_Lieu_Nghe_Nhin = dr["Tai_Lieu_Nghe_Nhin"].ToString();
                            obj.Size_Ma_Ca_Biet = dr["Size_Ma_Ca_Biet"].ToString();
                            obj.Tt_Trach_Nhiem = dr["Tt_Trach_Nhiem"].ToString();
                            obj.Tu_Khoa = dr["Tu_Khoa"].ToString();
                            obj.De_Muc = dr["De_Muc"].ToString();
                            obj.Noi_Xuat_Ban = dr["Noi_Xuat_Ban"].ToString();
                        }
                    }
                }
                return obj;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }
    }
}
