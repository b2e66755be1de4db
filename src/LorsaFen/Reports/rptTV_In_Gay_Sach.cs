/*
 * Crystal Reports class for the embedded rptTV_In_Gay_Sach.rpt layout.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace LorsaFen.Reports
{
    public class rptTV_In_Gay_Sach : ReportClass
    {
        public rptTV_In_Gay_Sach()
        {
        }

        /// <summary>
        /// The resource properties return fixed names, and their setters discard assigned values.
        /// </summary>
        public override string ResourceName
        {
            get { return "rptTV_In_Gay_Sach.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "LorsaFen.Reports.rptTV_In_Gay_Sach.rpt"; }
            set { }
        }
    }
}
