/*
 * Typed Crystal Reports wrapper that ties the embedded report rptToBiaSoMuonSachGVHS.rpt to a
 * ReportClass. It exposes the report's five sections and its first parameter field by position.
 */
namespace LorsaFen.Reports {
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    
    
    /// <summary>
    /// The constructor does nothing itself; the base ReportClass locates the report definition
    /// through the resource names below.
    /// </summary>
    public class rptToBiaSoMuonSachGVHS : ReportClass {
        
        public rptToBiaSoMuonSachGVHS() {
        }
        
        /// <summary>
        /// The getter returns a constant and the setter discards any value, so assigning a
        /// different name has no effect.
        /// </summary>
        public override string ResourceName {
            get {
                return "rptToBiaSoMuonSachGVHS.rpt";
            }
            set {
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Must match the namespace-qualified name of the embedded .rpt resource. Moving the file
        /// or changing the namespace breaks loading unless this string changes too.
        /// </summary>
        public override string FullResourceName {
            get {
                return "LorsaFen.Reports.rptToBiaSoMuonSachGVHS.rpt";
            }
            set {
            }
        }

        /// <summary>
        /// Section1 to Section5 map to Sections[0] to Sections[4] by index, so adding or reordering
        /// sections in the report designer shifts what each property returns.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return base.ReportDefinition.Sections[0];
            }
        }

        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return base.ReportDefinition.Sections[1];
            }
        }
 
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return base.ReportDefinition.Sections[2];
            }
        }
 
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return base.ReportDefinition.Sections[3];
            }
        }

        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return base.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// Hidden from designer serialization and the property grid. Parameter_lblNam is simply
        /// ParameterFields[0], so it depends on the parameter order in the .rpt, not on a parameter
        /// name.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_lblNam {
            get {
                return base.DataDefinition.ParameterFields[0];
            }
        }
    }
}
