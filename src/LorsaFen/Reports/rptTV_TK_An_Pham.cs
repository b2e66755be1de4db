/*
 * ReportClass for rptTV_TK_An_Pham.rpt that returns constant values: the resource file name, that
 * name qualified by LorsaFen.Reports, and true for NewGenerator; assigning any of them is ignored.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace LorsaFen.Reports
{
    public class rptTV_TK_An_Pham : ReportClass
    {
        public rptTV_TK_An_Pham()
        {
        }

        public override string ResourceName
        {
            get { return "rptTV_TK_An_Pham.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "LorsaFen.Reports.rptTV_TK_An_Pham.rpt"; }
            set { }
        }
    }
}
