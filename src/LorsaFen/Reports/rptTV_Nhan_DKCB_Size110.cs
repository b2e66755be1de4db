/*
 * Strongly typed Crystal Reports class bound to the embedded rptTV_Nhan_DKCB_Size110.rpt layout,
 * exposing its first five sections by position. The name and generator properties return constants
 * and their setters ignore any value, so the resource names cannot be redirected at run time.
 */
namespace LorsaFen.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class rptTV_Nhan_DKCB_Size110 : ReportClass
    {
        public rptTV_Nhan_DKCB_Size110()
        {
        }

        public override string ResourceName
        {
            get
            {
                // Bare file name of the layout; FullResourceName below carries the
                // namespace-qualified form.
                return "rptTV_Nhan_DKCB_Size110.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                // Always true; the setter does nothing.
                return true;
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                // Namespace plus file name; renaming the .rpt or moving it to another folder or
                // namespace means this string must be kept in step with the embedded resource
                // name.
                return "LorsaFen.Reports.rptTV_Nhan_DKCB_Size110.rpt";
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Sections are looked up by position on every get, from Section1 at index 0 to
                // Section5 at index 4, so reordering sections in the layout changes what each
                // property returns.
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
    }
}
