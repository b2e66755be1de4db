/*
 * Holds one connection string per instance and runs SQL against it. Each call opens its own
 * SqlConnection in a using block, so nothing stays open between calls, and subclasses such as
 * Sys_MenuBLL only pass the string to the constructor. Server errors propagate to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace Common
{
    /// <summary>
    /// Lop co so cua cac DAO/BLL: chuoi ket noi va cac thao tac SQL dung chung
    /// </summary>
    public abstract class BaseDAO
    {
        /// <summary>
        /// Stays empty with the parameterless constructor, so any query then fails when the
        /// connection opens.
        /// </summary>
        private string _connectionString = "";
        protected CultureInfo cultureFrench = new CultureInfo("fr-FR");

        public BaseDAO() { }

        public BaseDAO(string strConnect)
        {
            _connectionString = strConnect;
        }

        public string ConnectionString
        {
            get { return _connectionString; }
        }

        public DataTable SelectTable(string strSql)
        {
            using (SqlConnection conn = new SqlConnection(this.ConnectionString))
            {
                // Fill opens and closes the connection itself, so no explicit Open is needed, and
                // the table takes whatever columns the query returns.
                SqlDataAdapter da = new SqlDataAdapter(strSql, conn);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        public void ExecuteQuery(string strSql)
        {
            using (SqlConnection conn = new SqlConnection(this.ConnectionString))
            {
                SqlCommand cmd = new SqlCommand(strSql, conn);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public DataTable Load_Danh_Muc(string strTableName)
        {
            return SelectTable("Select * from " + strTableName);
        }

        /// <summary>
        /// Cap ma moi (tang bo dem luu trong CSDL), do dai iLength, them so 0 phia truoc
        /// </summary>
        public string Get_Last_Code_ID(string strKey, int iLength)
        {
            using (SqlConnection conn = new SqlConnection(this.ConnectionString))
            {
                SqlCommand cmd = new SqlCommand("sp_Sys_Last_Code_Next", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@code_key", SqlDbType.VarChar).Value = strKey;
                cmd.Parameters.Add("@code_length", SqlDbType.Int).Value = iLength;
                conn.Open();
                // Convert.ToString turns a null or DBNull scalar into an empty string, so a
                // missing result gives "" rather than an exception.
                return Convert.ToString(cmd.ExecuteScalar()).Trim();
            }
        }
    }
}
