/*
 * Names rptTV_So_Muon.rpt as this report's resource, plain and with the LorsaFen.Reports prefix,
 * and reports NewGenerator as true; these values stay fixed because every setter has an empty
 * body.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace LorsaFen.Reports
{
    public class rptTV_So_Muon : ReportClass
    {
        public rptTV_So_Muon()
        {
        }

        public override string ResourceName
        {
            get { return "rptTV_So_Muon.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "LorsaFen.Reports.rptTV_So_Muon.rpt"; }
            set { }
        }
    }
}
