/*
 * Moves Library_Nhap_An_Pham entities to and from SQL Server through ADO.NET. Each public method
 * opens its own SqlConnection from the inherited ConnectionString, runs one stored procedure or
 * text query, and disposes the connection when its using block ends. Writes go through
 * Create_Update and the three Delete overloads. Reads go through SelectAllEntity,
 * SelectOnlyOneEntityByID and Get_Entity_By_Serial, which all build entities with
 * GetOnlyOneEntityFromReader, while CheckIDExitsInDB and Load_Items_Into_List return a count or a
 * raw DataTable. Every method rewraps a SqlException as a plain Exception, and no state is shared
 * between calls beyond the connection string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LorsaFen.Entity;

namespace LorsaFen.DAL
{
    /// <summary>
    /// ConnectionString and cultureFrench both come from Common.BaseDAO; the parameterless
    /// constructor keeps whatever connection string the base sets up.
    /// </summary>
    public class Library_Nhap_An_PhamDAO : Common.BaseDAO
    {
        #region Contruction
        public Library_Nhap_An_PhamDAO()
            : base()
        {

        }

        public Library_Nhap_An_PhamDAO(string strConnect)
            : base(strConnect)
        {
        }

        #endregion

        #region Method

        /// <summary>
        /// Inserts or updates one row through a single stored procedure; the IsAddEdit flag tells
        /// the procedure which to do, and on insert the key generated by the database is copied
        /// back onto the passed entity.
        /// </summary>
        public void Create_Update(ref Library_Nhap_An_Pham objLibrary_Nhap_An_Pham, string IsAddEdit)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {


                    // Disposing the connection at the end of the using block closes it even when
                    // ExecuteNonQuery throws.
                    SqlCommand cmd = new SqlCommand("sp_Library_Nhap_An_Pham_InsUpd", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    // The flag is sent as one character; "N" is the only value this method itself
                    // acts on, when it reads the key back after execution.
                    cmd.Parameters.Add("@flag", SqlDbType.Char, 1).Value = IsAddEdit;

                    //----------------------------------------------------                  
                    SqlParameter param = new SqlParameter();
                    // @ma_id is built separately, not with Parameters.Add(...).Value, because its
                    // Value must be read again after ExecuteNonQuery; as InputOutput it sends the
                    // current Ma_Id and receives whatever the procedure writes back.
                    param.ParameterName = "@ma_id";
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = objLibrary_Nhap_An_Pham.Ma_Id;
                    param.Direction = ParameterDirection.InputOutput;
                    cmd.Parameters.Add(param);

                    // A date text equal to "/  /" or to an empty string is sent as SQL NULL; any
                    // other text is parsed with the inherited cultureFrench provider, so
                    // unparsable text throws a FormatException that is not caught here.
                    if (objLibrary_Nhap_An_Pham.Ngay == "/  /" || objLibrary_Nhap_An_Pham.Ngay == "")
                        cmd.Parameters.Add("@Ngay", SqlDbType.SmallDateTime).Value = System.Data.SqlTypes.SqlDateTime.Null;
                    else
                        cmd.Parameters.Add("@Ngay", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_Nhap_An_Pham.Ngay, cultureFrench);
                    cmd.Parameters.Add("@Serial", SqlDbType.NVarChar).Value = objLibrary_Nhap_An_Pham.Serial;
                    cmd.Parameters.Add("@Ma_Tcnx", SqlDbType.Char).Value = objLibrary_Nhap_An_Pham.Ma_Tcnx;
                    cmd.Parameters.Add("@Ma_Nguon_Von", SqlDbType.Char).Value = objLibrary_Nhap_An_Pham.Ma_Nguon_Von;
                    cmd.Parameters.Add("@Ma_Ly_Do", SqlDbType.Char).Value = objLibrary_Nhap_An_Pham.Ma_Ly_Do;
                    cmd.Parameters.Add("@Ma_Kho", SqlDbType.Char).Value = objLibrary_Nhap_An_Pham.Ma_Kho;
                    cmd.Parameters.Add("@Ma_Kho_Nx", SqlDbType.Char).Value = objLibrary_Nhap_An_Pham.Ma_Kho_Nx;
                    cmd.Parameters.Add("@Ten_Kho_Nx", SqlDbType.NVarChar).Value = objLibrary_Nhap_An_Pham.Ten_Kho_Nx;
                    cmd.Parameters.Add("@Dia_Chi_Kho_Nx", SqlDbType.NVarChar).Value = objLibrary_Nhap_An_Pham.Dia_Chi_Kho_Nx;
                    cmd.Parameters.Add("@So_Hdtc", SqlDbType.NVarChar).Value = objLibrary_Nhap_An_Pham.So_Hdtc;
                    cmd.Parameters.Add("@Ky_Hieu_Hdtc", SqlDbType.NVarChar).Value = objLibrary_Nhap_An_Pham.Ky_Hieu_Hdtc;

                    // Same NULL-or-parse rule as @Ngay, applied to Ngay_Hdtc.
                    if (objLibrary_Nhap_An_Pham.Ngay_Hdtc == "/  /" || objLibrary_Nhap_An_Pham.Ngay_Hdtc == "")
                        cmd.Parameters.Add("@Ngay_Hdtc", SqlDbType.SmallDateTime).Value = System.Data.SqlTypes.SqlDateTime.Null;
                    else
                        cmd.Parameters.Add("@Ngay_Hdtc", SqlDbType.SmallDateTime).Value = Convert.ToDateTime(objLibrary_Nhap_An_Pham.Ngay_Hdtc, cultureFrench);
                    cmd.Parameters.Add("@Ma_Sach", SqlDbType.Char).Value = objLibrary_Nhap_An_Pham.Ma_Sach;
                    cmd.Parameters.Add("@Ten", SqlDbType.NVarChar).Value = objLibrary_Nhap_An_Pham.Ten;
                    cmd.Parameters.Add("@So_Luong", SqlDbType.Float).Value = objLibrary_Nhap_An_Pham.So_Luong;
                    cmd.Parameters.Add("@Don_Gia", SqlDbType.Float).Value = objLibrary_Nhap_An_Pham.Don_Gia;
                    cmd.Parameters.Add("@Vat", SqlDbType.Float).Value = objLibrary_Nhap_An_Pham.Vat;
                    cmd.Parameters.Add("@Chiet_Khau", SqlDbType.Float).Value = objLibrary_Nhap_An_Pham.Chiet_Khau;
                    cmd.Parameters.Add("@Thanh_Tien", SqlDbType.Float).Value = objLibrary_Nhap_An_Pham.Thanh_Tien;
                    cmd.Parameters.Add("@Ghi_Chu", SqlDbType.NVarChar).Value = objLibrary_Nhap_An_Pham.Ghi_Chu;
                    cmd.Parameters.Add("@Ghi_Chu0", SqlDbType.NVarChar).Value = objLibrary_Nhap_An_Pham.Ghi_Chu0;
                    cmd.Parameters.Add("@Ghi_Chu1", SqlDbType.NVarChar).Value = objLibrary_Nhap_An_Pham.Ghi_Chu1;
                    cmd.Parameters.Add("@Username", SqlDbType.NVarChar).Value = objLibrary_Nhap_An_Pham.Username;



                    // The connection is opened only after every parameter is built, so a parse
                    // failure above never opens it.
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                    // For an insert the procedure must leave an integer in @ma_id: Convert.ToInt32
                    // on a DBNull output throws. For example, if the procedure assigns 57, the
                    // entity's Ma_Id becomes 57 for the caller.
                    if (IsAddEdit == "N")
                    {
                        objLibrary_Nhap_An_Pham.Ma_Id = Convert.ToInt32(param.Value);

                    }


                    //----------------------------------------------------



                }

            }

            catch (SqlException ex)
            {
                // Only SqlException is caught; the new Exception keeps its message but takes the
                // SqlException's own InnerException as inner, so the SqlException object itself is
                // not attached.
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Copies one reader row into a new entity and requires every listed column to exist in the
        /// result set. Text and date columns come back through ToString, so NULL becomes an empty
        /// string and dates become the DateTime's default string form. The numeric columns throw on
        /// NULL.
        /// </summary>
        public Library_Nhap_An_Pham GetOnlyOneEntityFromReader(IDataReader reader)
        {
            Library_Nhap_An_Pham objLibrary_Nhap_An_Pham = new Library_Nhap_An_Pham();
            try
            {
                // Ma_Id must be non-NULL: Convert.ToInt32 on DBNull throws InvalidCastException,
                // which the SqlException handler below does not catch.
                objLibrary_Nhap_An_Pham.Ma_Id = Convert.ToInt32(reader["Ma_Id"]);
                objLibrary_Nhap_An_Pham.Ngay = reader["Ngay"].ToString();
                objLibrary_Nhap_An_Pham.Serial = reader["Serial"].ToString();
                objLibrary_Nhap_An_Pham.Ma_Tcnx = reader["Ma_Tcnx"].ToString();
                objLibrary_Nhap_An_Pham.Ma_Nguon_Von = reader["Ma_Nguon_Von"].ToString();
                objLibrary_Nhap_An_Pham.Ma_Ly_Do = reader["Ma_Ly_Do"].ToString();
                objLibrary_Nhap_An_Pham.Ma_Kho = reader["Ma_Kho"].ToString();
                objLibrary_Nhap_An_Pham.Ma_Kho_Nx = reader["Ma_Kho_Nx"].ToString();
                objLibrary_Nhap_An_Pham.Ten_Kho_Nx = reader["Ten_Kho_Nx"].ToString();
                objLibrary_Nhap_An_Pham.Dia_Chi_Kho_Nx = reader["Dia_Chi_Kho_Nx"].ToString();
                objLibrary_Nhap_An_Pham.So_Hdtc = reader["So_Hdtc"].ToString();
                objLibrary_Nhap_An_Pham.Ky_Hieu_Hdtc = reader["Ky_Hieu_Hdtc"].ToString();
                objLibrary_Nhap_An_Pham.Ngay_Hdtc = reader["Ngay_Hdtc"].ToString();
                objLibrary_Nhap_An_Pham.Ma_Sach = reader["Ma_Sach"].ToString();
                objLibrary_Nhap_An_Pham.Ten = reader["Ten"].ToString();
                objLibrary_Nhap_An_Pham.So_Luong = Convert.ToDouble(reader["So_Luong"]);
                objLibrary_Nhap_An_Pham.Don_Gia = Convert.ToDouble(reader["Don_Gia"]);
                objLibrary_Nhap_An_Pham.Vat = Convert.ToDouble(reader["Vat"]);
                objLibrary_Nhap_An_Pham.Chiet_Khau = Convert.ToDouble(reader["Chiet_Khau"]);
                objLibrary_Nhap_An_Pham.Thanh_Tien = Convert.ToDouble(reader["Thanh_Tien"]);
                objLibrary_Nhap_An_Pham.Ghi_Chu = reader["Ghi_Chu"].ToString();
                objLibrary_Nhap_An_Pham.Ghi_Chu0 = reader["Ghi_Chu0"].ToString();
                objLibrary_Nhap_An_Pham.Ghi_Chu1 = reader["Ghi_Chu1"].ToString();
                objLibrary_Nhap_An_Pham.Username = reader["Username"].ToString();
                // Edit_Date is read but never sent by Create_Update, so its value is maintained on
                // the database side.
                objLibrary_Nhap_An_Pham.Edit_Date = reader["Edit_Date"].ToString();


                return objLibrary_Nhap_An_Pham;
            }

            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Deletes by the entity's Ma_Id; it uses the same procedure as Delete(int), which differs
        /// only in taking the key directly.
        /// </summary>
        public void Delete(Library_Nhap_An_Pham objLibrary_Nhap_An_Pham)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Nhap_An_Pham_Del", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@Ma_Id", SqlDbType.Int).Value = objLibrary_Nhap_An_Pham.Ma_Id;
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
                    SqlCommand cmd = new SqlCommand("sp_Library_Nhap_An_Pham_Del_ChungTu", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@ma_hd", SqlDbType.Char).Value = strIDEntity;
                    cnn.Open();
                    cmd.ExecuteNonQuery();

                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        public void Delete(int intID)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Nhap_An_Pham_Del", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@ma_id", SqlDbType.Int).Value = intID;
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
        /// Returns an empty list, never null, when the procedure yields no rows; the filter text is
        /// passed unchanged and how it is applied is up to the procedure.
        /// </summary>
        public List<Library_Nhap_An_Pham> SelectAllEntity(string strFilterExp)
        {

            List<Library_Nhap_An_Pham> lstEntity = new List<Library_Nhap_An_Pham>();
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Nhap_An_Pham_Select", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;

                    cnn.Open();
                    // CloseConnection closes the connection as soon as the reader is disposed,
                    // before the outer using block disposes it again.
                    using (IDataReader dr = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                    {
                        while (dr.Read())
                        {
                            lstEntity.Add(GetOnlyOneEntityFromReader(dr));
                        }
                        return lstEntity;
                    }
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// When no row matches, the blank entity created below is returned rather than null, so
        /// callers must inspect its fields, such as Ma_Id, to tell that nothing was found.
        /// </summary>
        public Library_Nhap_An_Pham SelectOnlyOneEntityByID(int intIDEntity)
        {
            Library_Nhap_An_Pham objLibrary_Nhap_An_Pham = new Library_Nhap_An_Pham();
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Nhap_An_Pham_GetEntityByID", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@ma_id", SqlDbType.Int).Value = intIDEntity;
                    cnn.Open();

                    // SingleRow lets the provider stop after the first row; any further matching
                    // rows are ignored.
                    using (IDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (dr.Read())
                        {
                            {
                                objLibrary_Nhap_An_Pham = GetOnlyOneEntityFromReader(dr);
                            }
                        }
                        return objLibrary_Nhap_An_Pham;
                    }

                }

            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Returns how many rows have this ma_id: 0 when none match, otherwise the row count,
        /// normally 1 for a unique key. For example, strID "15" matching one row yields 1.
        /// </summary>
        public int CheckIDExitsInDB(string strID)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    string strSQL = "Select ma_id from Library_Nhap_An_Pham Where (ma_id=@ma_id)";




                    SqlCommand cmd = new SqlCommand(strSQL, cnn);
                    cmd.CommandType = CommandType.Text;
                    // The id is bound as NVarChar and compared with ma_id on the server; a null
                    // strID is sent as an empty string instead of NULL.
                    cmd.Parameters.Add("@ma_id", SqlDbType.NVarChar).Value = (object)strID ?? string.Empty;
                    DataTable dt = new DataTable("LOADDATA");
                    SqlDataAdapter apter = new SqlDataAdapter();
                    apter.SelectCommand = cmd;
                    cnn.Open();

                    apter.Fill(dt);

                    // Fill always leaves a DataTable here, so the null test never fires and the
                    // result is simply the row count.
                    return (dt == null || dt.Rows.Count == 0) ? 0 : dt.Rows.Count;

                }

            }

            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Returns the procedure's result as a DataTable named "LOADDATA", with whatever columns
        /// the procedure selects; an empty result gives a table with no rows.
        /// </summary>
        public DataTable Load_Items_Into_List(string strFilterExp)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Nhap_An_Pham_Load", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@filter", SqlDbType.NVarChar).Value = strFilterExp;

                    DataTable dt = new DataTable("LOADDATA");
                    SqlDataAdapter apter = new SqlDataAdapter();
                    apter.SelectCommand = cmd;
                    cnn.Open();
                    apter.Fill(dt);
                    return dt;
                }
            }

            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }

        #endregion
        /// <summary>
        /// Same lookup and not-found rule as SelectOnlyOneEntityByID, keyed by the Serial text
        /// instead of ma_id; a blank entity, not null, comes back when nothing matches.
        /// </summary>
        public Library_Nhap_An_Pham Get_Entity_By_Serial(string _Serial)
        {
            Library_Nhap_An_Pham objLibrary_Nhap_An_Pham = new Library_Nhap_An_Pham();
            try
            {
                using (SqlConnection cnn = new SqlConnection(this.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("sp_Library_Nhap_An_Pham_GetEntityBySerial", cnn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@serial", SqlDbType.NVarChar).Value = _Serial;
                    cnn.Open();

                    using (IDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (dr.Read())
                        {
                            {
                                objLibrary_Nhap_An_Pham = GetOnlyOneEntityFromReader(dr);
                            }
                        }
                        return objLibrary_Nhap_An_Pham;
                    }

                }

            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message, ex.InnerException);
            }
        }  
    }
}
