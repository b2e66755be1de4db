/*
 * Exposes the library's report and statistics queries to callers through one business-layer class.
 * Each public method creates a new Library_ReportDAO with the ConnectionString inherited from
 * Common.BaseDAO, passes its arguments on unchanged and returns the DAO's result. The queries, the
 * filtering and the shape of each returned table are decided in the DAO. Nothing is kept between
 * calls, and any exception from the DAO is rethrown to the caller.
 */
using System;
using System.Data;

namespace LorsaFen.BLL
{
    /// <summary>
    /// Inherits ConnectionString from Common.BaseDAO, and every DAO created here is given that
    /// value.
    /// </summary>
    public class Library_ReportBLL : Common.BaseDAO
    {
        #region Constructor
        /// <summary>
        /// Leaves ConnectionString at the Common.BaseDAO default, and the methods below pass that
        /// value on as it stands.
        /// </summary>
        public Library_ReportBLL() { }
        /// <summary>
        /// Passes strConnect to the base class, so each DAO built by this instance opens against
        /// that connection string.
        /// </summary>
        public Library_ReportBLL(string strConnect) : base(strConnect) { }
        #endregion
        /// <summary>
        /// The bool comes straight from the DAO, and this layer adds no prompt or precondition
        /// before the call.
        /// </summary>
        public bool Sys_Delete_Database()
        {
            try
            {
                // A new DAO is built on each call, so no DAO instance is reused between report
                // methods.
                LorsaFen.DAL.Library_ReportDAO target = new DAL.Library_ReportDAO(this.ConnectionString);
                return target.Sys_Delete_Database();
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// NameReport and strFilterExp are forwarded as a pair, and
        /// Library_ReportDAO.Create_Library_Report decides what each of them means.
        /// </summary>
        public DataTable Create_Library_Report(string NameReport, string strFilterExp)
        {
            try
            {
                LorsaFen.DAL.Library_ReportDAO target = new DAL.Library_ReportDAO(this.ConnectionString);
                return target.Create_Library_Report(NameReport,strFilterExp);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Takes only a filter expression, so the report is fixed by the DAO method rather than
        /// picked by name.
        /// </summary>
        public DataTable So_DK_Ca_Biet(string strFilterExp)
        {
            try
            {
                LorsaFen.DAL.Library_ReportDAO target = new DAL.Library_ReportDAO(this.ConnectionString);
                return target.So_DK_Ca_Biet(strFilterExp);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Has the same signature as So_DK_Ca_Biet but calls a separate DAO method, so the two can
        /// return different tables for the same filter.
        /// </summary>
        public DataTable So_DK_Ca_Biet_ToXacNhan(string strFilterExp)
        {
            try
            {
                LorsaFen.DAL.Library_ReportDAO target = new DAL.Library_ReportDAO(this.ConnectionString);
                return target.So_DK_Ca_Biet_ToXacNhan(strFilterExp);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// NameReport is passed through untouched, and its meaning belongs to the DAO, as it does
        /// in the Bang_Ke_ and Phong_Doc_Mo methods below.
        /// </summary>
        public DataTable Thong_Ke(string NameReport, string strFilterExp)
        {
            try
            {
                LorsaFen.DAL.Library_ReportDAO target = new DAL.Library_ReportDAO(this.ConnectionString);
                return target.Thong_Ke(NameReport, strFilterExp);
            }
            catch (Exception ex) { throw ex; }
        }
        public DataTable Bang_Ke_An_Pham_Muon_Tra(string NameReport, string strFilterExp)
        {
            try
            {
                LorsaFen.DAL.Library_ReportDAO target = new DAL.Library_ReportDAO(this.ConnectionString);
                return target.Bang_Ke_An_Pham_Muon_Tra(NameReport, strFilterExp);
            }
            catch (Exception ex) { throw ex; }
        }
        public DataTable Bang_Ke_An_Pham_Ca_Biet(string NameReport, string strFilterExp)
        {
            try
            {
                LorsaFen.DAL.Library_ReportDAO target = new DAL.Library_ReportDAO(this.ConnectionString);
                return target.Bang_Ke_An_Pham_Ca_Biet(NameReport, strFilterExp);
            }
            catch (Exception ex) { throw ex; }
        }
        public DataTable Bang_Ke_An_Pham_Nhap_Moi(string NameReport, string strFilterExp)
        {
            try
            {
                LorsaFen.DAL.Library_ReportDAO target = new DAL.Library_ReportDAO(this.ConnectionString);
                return target.Bang_Ke_An_Pham_Nhap_Moi(NameReport, strFilterExp);
            }
            catch (Exception ex) { throw ex; }
        }
        public DataTable Phong_Doc_Mo(string NameReport, string strFilterExp)
        {
            try
            {
                LorsaFen.DAL.Library_ReportDAO target = new DAL.Library_ReportDAO(this.ConnectionString);
                return target.Phong_Doc_Mo(NameReport, strFilterExp);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Both this method and TH_An_Pham_Muon_Max take only a filter string and return whatever
        /// table their DAO query builds.
        /// </summary>
        public DataTable TH_Doc_Gia_Doc_Max(string strFilterExp)
        {
            try
            {
                LorsaFen.DAL.Library_ReportDAO target = new DAL.Library_ReportDAO(this.ConnectionString);
                return target.TH_Doc_Gia_Doc_Max(strFilterExp);
            }
            catch (Exception ex) { throw ex; }
        }
        public DataTable TH_An_Pham_Muon_Max(string strFilterExp)
        {
            try
            {
                LorsaFen.DAL.Library_ReportDAO target = new DAL.Library_ReportDAO(this.ConnectionString);
                return target.TH_An_Pham_Muon_Max(strFilterExp);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Takes a date range as DateTime values instead of a filter string, and forwards dtTuNgay
        /// before dtToiNgay in the same order it receives them.
        /// </summary>
        public DataTable TH_An_Pham_Luu_Thong(DateTime dtTuNgay, DateTime dtToiNgay)
        {
            try
            {
                LorsaFen.DAL.Library_ReportDAO target = new DAL.Library_ReportDAO(this.ConnectionString);
                return target.TH_An_Pham_Luu_Thong(dtTuNgay, dtToiNgay);
            }
            catch (Exception ex) { throw ex; }
        }
        public DataTable TH_An_Pham_Ghi_Giam(string strFilterExp)
        {
            try
            {
                LorsaFen.DAL.Library_ReportDAO target = new DAL.Library_ReportDAO(this.ConnectionString);
                return target.TH_An_Pham_Ghi_Giam(strFilterExp);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// This method and dtSoTongQuatP2 call separate DAO queries, so a caller that needs both
        /// tables makes two calls, each with its own DAO.
        /// </summary>
        public DataTable dtSoTongQuatP1(string strFilterExp)
        {
            try
            {
                LorsaFen.DAL.Library_ReportDAO target = new DAL.Library_ReportDAO(this.ConnectionString);
                return target.dtSoTongQuatP1(strFilterExp);
            }
            catch (Exception ex) { throw ex; }
        }
        public DataTable dtSoTongQuatP2(string strFilterExp)
        {
            try
            {
                LorsaFen.DAL.Library_ReportDAO target = new DAL.Library_ReportDAO(this.ConnectionString);
                return target.dtSoTongQuatP2(strFilterExp);
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
