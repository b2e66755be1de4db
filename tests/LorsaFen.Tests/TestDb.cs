using System;
using System.Data;
using Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LorsaFen.Tests
{
    /// <summary>
    /// Points the program at the SQL Server stand-in that the test command started, as the connection files would.
    /// </summary>
    public static class TestDb
    {
        /// <summary>
        /// When the variable is unset, the port falls back to 14330.
        /// </summary>
        public static readonly string Port = System.Environment.GetEnvironmentVariable("LORSAFEN_TDS_PORT") ?? "14330";

        public static string Connection(string strDatabase)
        {
            return "Data Source=127.0.0.1," + Port + ";Initial Catalog=" + strDatabase + ";User ID=sa;Password=lorsafen";
        }

        /// <summary>
        /// Runs once per process, so all tests share these connections.
        /// </summary>
        static TestDb()
        {
            Common.Environment.SetEnvironmentCulture();
            AppVariable.g_strConnection_LorsaFen = Connection("LorsaFen");
            AppVariable.g_strConnection_VEMIS_Student = Connection("VEMIS_Student");
            AppVariable.g_strConnection_VEMIS_System = Connection("VEMIS_Common");
            AppVariable.g_strConnection_VEMIS_Launcher = Connection("VEMIS_Launcher");
            GlobalUser.gs_UserName = "test";
        }

        // Called by each test class's constructor: runs the static constructor above
        public static void Init() { }

        /// <summary>
        /// Reads the global back, so a test that reassigns it also moves Select and Execute.
        /// </summary>
        public static string Lib { get { return AppVariable.g_strConnection_LorsaFen; } }

        private class Sql : BaseDAO
        {
            public Sql(string strConnect) : base(strConnect) { }
        }

        public static DataTable Select(string strSql)
        {
            return new Sql(Lib).SelectTable(strSql);
        }

        public static void Execute(string strSql)
        {
            new Sql(Lib).ExecuteQuery(strSql);
        }

        // A fresh code for the test's own rows
        public static string NewCode(string strPrefix)
        {
            // Keeps the tick digits after the first eight, so codes differ between ticks; two
            // calls in the same tick give the same code.
            return strPrefix + DateTime.Now.Ticks.ToString().Substring(8);
        }
    }
}
