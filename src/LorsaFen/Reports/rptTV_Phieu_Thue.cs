/*
 * ReportClass for rptTV_Phieu_Thue.rpt whose overrides return constants, namely the file name, its
 * LorsaFen.Reports-qualified form and NewGenerator true, so assigning these properties leaves
 * their values unchanged.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace LorsaFen.Reports
{
    public class rptTV_Phieu_Thue : ReportClass
    {
        public rptTV_Phieu_Thue()
        {
        }

        public override string ResourceName
        {
            get { return "rptTV_Phieu_Thue.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "LorsaFen.Reports.rptTV_Phieu_Thue.rpt"; }
            set { }
        }
    }
}
