/*
 * Subclass of ReportClass that names its report file, rptTV_Nhan_Loai_Mau1.rpt, both plainly and
 * qualified by the LorsaFen.Reports namespace; NewGenerator reads true, and writing any of these
 * three properties changes nothing.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace LorsaFen.Reports
{
    public class rptTV_Nhan_Loai_Mau1 : ReportClass
    {
        public rptTV_Nhan_Loai_Mau1()
        {
        }

        public override string ResourceName
        {
            get { return "rptTV_Nhan_Loai_Mau1.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "LorsaFen.Reports.rptTV_Nhan_Loai_Mau1.rpt"; }
            set { }
        }
    }
}
