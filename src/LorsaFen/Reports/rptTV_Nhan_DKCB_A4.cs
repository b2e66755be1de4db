/*
 * Binds the report rptTV_Nhan_DKCB_A4.rpt to a ReportClass. ResourceName gives the file name,
 * FullResourceName gives the same name under LorsaFen.Reports, NewGenerator stays true, and all
 * three setters ignore assignments.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace LorsaFen.Reports
{
    public class rptTV_Nhan_DKCB_A4 : ReportClass
    {
        public rptTV_Nhan_DKCB_A4()
        {
        }

        public override string ResourceName
        {
            get { return "rptTV_Nhan_DKCB_A4.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "LorsaFen.Reports.rptTV_Nhan_DKCB_A4.rpt"; }
            set { }
        }
    }
}
