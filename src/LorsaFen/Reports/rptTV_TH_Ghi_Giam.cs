/*
 * ReportClass bound to rptTV_TH_Ghi_Giam.rpt: the two name properties give that file name alone
 * and under LorsaFen.Reports, NewGenerator gives true, and assignments to any of them are dropped.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace LorsaFen.Reports
{
    public class rptTV_TH_Ghi_Giam : ReportClass
    {
        public rptTV_TH_Ghi_Giam()
        {
        }

        public override string ResourceName
        {
            get { return "rptTV_TH_Ghi_Giam.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "LorsaFen.Reports.rptTV_TH_Ghi_Giam.rpt"; }
            set { }
        }
    }
}
