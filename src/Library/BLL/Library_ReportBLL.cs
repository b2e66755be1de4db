using System;
using System.Data;

namespace LorsaFen.BLL
{
    public class Library_ReportBLL : Common.BaseDAO
    {
        #region Constructor
        public Library_ReportBLL() { }
        public Library_ReportBLL(string strConnect) : base(strConnect) { }
        #endregion
        public bool Sys_Delete_Database()
        {
            try
            {
                LorsaFen.DAL.Library_ReportDAO target = new DAL.Library_ReportDAO(this.ConnectionString);
                return target.Sys_Delete_Database();
            }
            catch (Exception ex) { throw ex; }
        }
        public DataTable Create_Library_Report(string NameReport, string strFilterExp)
        {
            try
            {
                LorsaFen.DAL.Library_ReportDAO target = new DAL.Library_ReportDAO(this.ConnectionString);
                return target.Create_Library_Report(NameReport,strFilterExp);
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
