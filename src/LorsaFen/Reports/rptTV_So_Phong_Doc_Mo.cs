/*
 * Report class whose ResourceName is rptTV_So_Phong_Doc_Mo.rpt and whose FullResourceName puts the
 * LorsaFen.Reports namespace in front of it; NewGenerator always returns true, and setting any of
 * the three has no effect.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace LorsaFen.Reports
{
    public class rptTV_So_Phong_Doc_Mo : ReportClass
    {
        public rptTV_So_Phong_Doc_Mo()
        {
        }

        public override string ResourceName
        {
            get { return "rptTV_So_Phong_Doc_Mo.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "LorsaFen.Reports.rptTV_So_Phong_Doc_Mo.rpt"; }
            set { }
        }
    }
}
