/*
 * Holds a shared configuration table and tests a connection string by opening it once; any
 * failure, including a malformed string, returns false.
 */
using System.Data;
using System.Data.SqlClient;

namespace Common
{
    public static class GlobalVar
    {
        public static DataTable dtConfigFormSelected;

        public static bool CheckSqlConnection(string strConnection)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(strConnection))
                {
                    conn.Open();
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
