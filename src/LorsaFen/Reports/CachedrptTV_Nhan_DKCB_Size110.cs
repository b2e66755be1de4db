/*
 * Wraps the rptTV_Nhan_DKCB_Size110 report as an ICachedReport with fixed cache settings, and
 * builds a new report instance each time CreateReport is called. Every setter here discards its
 * value, so neither callers nor the designer can change these settings.
 */
namespace LorsaFen.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptTV_Nhan_DKCB_Size110 : Component, ICachedReport
    {
        public CachedrptTV_Nhan_DKCB_Size110()
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Always true; the empty setter ignores any assignment.
                return true;
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Always false, so database logon info is reported as not shared.
                return false;
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Uses the library's default timeout constant rather than a value specific to this
                // report.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            ReportDocument document1 = new rptTV_Nhan_DKCB_Size110();
            // Passing on this component's Site puts the new report in the same site as this
            // component.
            document1.Site = this.Site;
            return document1;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Always null; the request argument is never read.
            string text1 = null;
            return text1;
        }
    }
}
