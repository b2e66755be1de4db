/*
 * Declares rptTV_TH_Luu_Thong.rpt as the report behind this ReportClass, exposing its short and
 * LorsaFen.Reports-qualified resource names and NewGenerator as constant values whose setters do
 * nothing.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace LorsaFen.Reports
{
    public class rptTV_TH_Luu_Thong : ReportClass
    {
        public rptTV_TH_Luu_Thong()
        {
        }

        public override string ResourceName
        {
            get { return "rptTV_TH_Luu_Thong.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "LorsaFen.Reports.rptTV_TH_Luu_Thong.rpt"; }
            set { }
        }
    }
}
