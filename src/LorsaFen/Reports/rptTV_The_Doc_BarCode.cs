/*
 * Binds the embedded Crystal Reports layout rptTV_The_Doc_BarCode.rpt to a typed ReportClass.
 * ReportClass loads the layout from the names given in ResourceName and FullResourceName, and the
 * five section properties pick sections 0 to 4 of ReportDefinition.Sections by position.
 * CachedrptTV_The_Doc_BarCode implements ICachedReport: its CreateReport builds a new report, and
 * its fixed property values give the cache settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
namespace LorsaFen.Reports
{
    public class rptTV_The_Doc_BarCode : ReportClass
    {
        public rptTV_The_Doc_BarCode()
        {
        }

        /// <summary>
        /// The setter ignores assignments, so the resource name stays fixed.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rptTV_The_Doc_BarCode.rpt";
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
        /// This must match the embedded resource's full name in the assembly, or the layout cannot
        /// be loaded.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "LorsaFen.Reports.rptTV_The_Doc_BarCode.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Section1 to Section5 map in order to indices 0 to 4. If sections in the layout are added
        /// or moved, these properties point at different sections. The attributes keep the
        /// properties out of the property grid and out of designer serialization.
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

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
    }

    /// <summary>
    /// Serves the barcode report to callers that use cached reports, with fixed cache settings.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptTV_The_Doc_BarCode : Component, ICachedReport
    {
        public CachedrptTV_The_Doc_BarCode()
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // The setters here ignore assigned values, so IsCacheable stays true, ShareDBLogonInfo
            // stays false and CacheTimeOut stays at CachedReportConstants.DEFAULT_TIMEOUT.
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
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
        /// Builds a new report on each call and gives it this component's Site.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            rptTV_The_Doc_BarCode rptTV_The_Doc_BarCode = new rptTV_The_Doc_BarCode();
            rptTV_The_Doc_BarCode.Site = this.Site;
            return rptTV_The_Doc_BarCode;
        }

        /// <summary>
        /// Always returns null for every request, so no custom cache key is added.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string text = null;
            return text;
        }
    }
}
