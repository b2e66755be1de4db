/*
 * Crystal Reports class for the embedded rptSys_Dm_Ky_Hieu_Ten.rpt layout.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace LorsaFen.Reports
{
    public class rptSys_Dm_Ky_Hieu_Ten : ReportClass
    {
        public rptSys_Dm_Ky_Hieu_Ten()
        {
        }

        /// <summary>
        /// The resource properties return fixed names, and their setters discard assigned values.
        /// </summary>
        public override string ResourceName
        {
            get { return "rptSys_Dm_Ky_Hieu_Ten.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "LorsaFen.Reports.rptSys_Dm_Ky_Hieu_Ten.rpt"; }
            set { }
        }
    }
}
