/*
 * Loads the embedded rptTV_Bia_So_DKCB.rpt template as a Crystal Reports document and pairs it
 * with a component that lets a report cache create instances of it. The report class fixes the
 * resource names and exposes five sections by index. The cached class reports itself as cacheable
 * and keeps logon information unshared. On each CreateReport call it builds a new report that
 * carries its own Site.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace LorsaFen.Reports
{
    public class rptTV_Bia_So_DKCB : ReportClass
    {
		// Constructors
		public rptTV_Bia_So_DKCB()
        {
		}

		public override string ResourceName
        {
			get
            {
				// The getter returns a fixed file name, and any assignment is ignored.
				return "rptTV_Bia_So_DKCB.rpt";
			}
			set
            {
				// do nothing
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
				// do nothing
			}
		}

		public override string FullResourceName
        {
			get
            {
				// Must match the manifest resource name of the embedded .rpt, which is built from
				// the namespace and the file name.
				return "LorsaFen.Reports.rptTV_Bia_So_DKCB.rpt";
			}
			set
            {
				// do nothing
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
        {
			get
            {
				// Indexes 0 to 4 assume this section order in the template, so a change to the
				// template's sections shifts what each getter returns.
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
        {
			get
            {
				return this.ReportDefinition.Sections[4];
			}
		}
	}

	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedrptTV_Bia_So_DKCB : Component, ICachedReport
    {
		// Constructors
		public CachedrptTV_Bia_So_DKCB()
        {
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
        {
			get
            {
				// Returns true whatever is assigned, so caching cannot be turned off through this
				// property.
				return true;
			}
			set
            {
				// do nothing
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool ShareDBLogonInfo
        {
			get
            {
				// Returns false, so logon details stay separate for each cached report.
				return false;
			}
			set
            {
				// do nothing
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
        {
			get
            {
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
            {
				// do nothing
			}
		}

		public virtual ReportDocument CreateReport()
        {
			// Builds a new instance on each call, so no report object is handed out twice by this
			// method.
			rptTV_Bia_So_DKCB rpt = new rptTV_Bia_So_DKCB();
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returning null means no request-specific cache key is added.
            string key = null;
            return key;
        }
    }
}
