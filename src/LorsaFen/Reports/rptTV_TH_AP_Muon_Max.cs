/*
 * Binds an embedded Crystal Reports layout, rptTV_TH_AP_Muon_Max.rpt, to a typed ReportClass.
 * ReportClass loads the layout from the names given in ResourceName and FullResourceName. The
 * section properties pick sections by their position in ReportDefinition.Sections, from 0 to 6.
 * CachedrptTV_TH_AP_Muon_Max implements ICachedReport: its CreateReport builds a new instance of
 * the report and hands over its own Site, and its fixed property values give the cache settings.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

namespace LorsaFen.Reports
{
    public class rptTV_TH_AP_Muon_Max : ReportClass
    {
        public rptTV_TH_AP_Muon_Max()
        {
        }

        /// <summary>
        /// The getter always returns the same name and the setter ignores what it is given, so this
        /// name cannot be changed at runtime.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rptTV_TH_AP_Muon_Max.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// This must match the embedded resource's name in the assembly; if the .rpt file is
        /// renamed or moved, the layout can no longer be found.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "LorsaFen.Reports.rptTV_TH_AP_Muon_Max.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Each section property picks a section by its fixed index: Section1 is 0, Section2 is 1,
        /// GroupHeaderSection1 is 2, Section3 is 3, GroupFooterSection1 is 4, Section4 is 5 and
        /// Section5 is 6. If sections in the layout are added or moved, these properties return
        /// different sections. The two attributes hide the properties from the property grid and
        /// from designer serialization.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupFooterSection1
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }
    }

    /// <summary>
    /// Reports served from a cache can use this component; it supplies a new report on request and
    /// sets fixed cache settings.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptTV_TH_AP_Muon_Max : Component, ICachedReport
    {
        public CachedrptTV_TH_AP_Muon_Max()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // The setters of the three cache properties are empty, so assigned values are dropped
            // and the getters' constants always apply.
            set
            {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            // Always false, so database logon information is not shared.
            get
            {
                return false;
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        /// <summary>
        /// Each call returns a new report instance. Passing on Site links the report to the same
        /// container as this component.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            rptTV_TH_AP_Muon_Max rptTV_TH_AP_Muon_Max = new rptTV_TH_AP_Muon_Max();
            rptTV_TH_AP_Muon_Max.Site = this.Site;
            return rptTV_TH_AP_Muon_Max;
        }

        /// <summary>
        /// Always returns null, whatever the request holds, so no custom cache key is added.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string text = null;
            return text;
        }
    }
}
