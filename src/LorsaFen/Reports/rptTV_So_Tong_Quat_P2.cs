/*
 * Fixes the resource of this ReportClass to rptTV_So_Tong_Quat_P2.rpt, in short and
 * LorsaFen.Reports-qualified form, with NewGenerator true; the property setters are empty, so
 * these values cannot be overwritten.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace LorsaFen.Reports
{
    public class rptTV_So_Tong_Quat_P2 : ReportClass
    {
        public rptTV_So_Tong_Quat_P2()
        {
        }

        public override string ResourceName
        {
            get { return "rptTV_So_Tong_Quat_P2.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "LorsaFen.Reports.rptTV_So_Tong_Quat_P2.rpt"; }
            set { }
        }
    }
}
