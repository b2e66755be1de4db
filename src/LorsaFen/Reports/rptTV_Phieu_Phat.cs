/*
 * Ties rptTV_Phieu_Phat.rpt to a ReportClass through fixed property values: the bare resource
 * name, the LorsaFen.Reports-qualified name and NewGenerator set to true, each with a setter that
 * discards what it receives.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace LorsaFen.Reports
{
    public class rptTV_Phieu_Phat : ReportClass
    {
        public rptTV_Phieu_Phat()
        {
        }

        public override string ResourceName
        {
            get { return "rptTV_Phieu_Phat.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "LorsaFen.Reports.rptTV_Phieu_Phat.rpt"; }
            set { }
        }
    }
}
