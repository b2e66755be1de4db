/*
 * Crystal Reports class for the embedded rptTV_DS_Ma_Ca_Biet.rpt layout.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace LorsaFen.Reports
{
    public class rptTV_DS_Ma_Ca_Biet : ReportClass
    {
        public rptTV_DS_Ma_Ca_Biet()
        {
        }

        /// <summary>
        /// The resource properties return fixed names, and their setters discard assigned values.
        /// </summary>
        public override string ResourceName
        {
            get { return "rptTV_DS_Ma_Ca_Biet.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "LorsaFen.Reports.rptTV_DS_Ma_Ca_Biet.rpt"; }
            set { }
        }
    }
}
