/*
 * Crystal Reports class for the embedded rptTV_KK_ChuaKiem.rpt layout.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace LorsaFen.Reports
{
    public class rptTV_KK_ChuaKiem : ReportClass
    {
        public rptTV_KK_ChuaKiem()
        {
        }

        /// <summary>
        /// The resource properties return fixed names, and their setters discard assigned values.
        /// </summary>
        public override string ResourceName
        {
            get { return "rptTV_KK_ChuaKiem.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "LorsaFen.Reports.rptTV_KK_ChuaKiem.rpt"; }
            set { }
        }
    }
}
