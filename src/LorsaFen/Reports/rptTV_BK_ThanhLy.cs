/*
 * Crystal Reports class for the embedded rptTV_BK_ThanhLy.rpt layout.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace LorsaFen.Reports
{
    public class rptTV_BK_ThanhLy : ReportClass
    {
        public rptTV_BK_ThanhLy()
        {
        }

        /// <summary>
        /// The resource properties return fixed names, and their setters discard assigned values.
        /// </summary>
        public override string ResourceName
        {
            get { return "rptTV_BK_ThanhLy.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "LorsaFen.Reports.rptTV_BK_ThanhLy.rpt"; }
            set { }
        }
    }
}
