/*
 * Wraps a Crystal Reports definition embedded as the resource
 * LorsaFen.Reports.rptTV_Nhan_Loai_Mau2.rpt. rptTV_Nhan_Loai_Mau2 names that resource and exposes
 * its first five sections. CachedrptTV_Nhan_Loai_Mau2 implements ICachedReport, so report caching
 * can build fresh instances through CreateReport. Every property setter in both classes is empty,
 * so assigned values are ignored and the getters keep returning constants.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;



namespace LorsaFen.Reports
{
	public class rptTV_Nhan_Loai_Mau2 : ReportClass
	{
		
		public rptTV_Nhan_Loai_Mau2()
		{
		}
		
		public override string ResourceName
		{
			get
			{
				return "rptTV_Nhan_Loai_Mau2.rpt";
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
		/// Gives the namespace-qualified form of ResourceName, under which the definition is
		/// embedded in the assembly.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "LorsaFen.Reports.rptTV_Nhan_Loai_Mau2.rpt";
			}
			set
			{
			}
		}
		
		/// <summary>
		/// Sections are indexed from zero in report order. Each of these getters throws if the
		/// loaded definition has fewer sections than its index needs.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				return base.ReportDefinition.Sections[0];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return base.ReportDefinition.Sections[1];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return base.ReportDefinition.Sections[2];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return base.ReportDefinition.Sections[3];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return base.ReportDefinition.Sections[4];
			}
		}
	}
	
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedrptTV_Nhan_Loai_Mau2 : Component, ICachedReport
	{
		
		public CachedrptTV_Nhan_Loai_Mau2()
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
			set
			{
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		/// Returns a new report on each call, carrying over this component's Site so the report has
		/// the same container context.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			rptTV_Nhan_Loai_Mau2 rpt = new rptTV_Nhan_Loai_Mau2();
			rpt.Site = base.Site;
			return rpt;
		}
		
		/// <summary>
		/// Always returns null, so no request-specific cache key is supplied.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			return key;
		}
	}
}
