/*
 * Crystal Reports wrapper for the embedded report rptTV_TH_DocGia_Muon_Max.rpt, plus a
 * cached-report component that builds it. The report class names its resource and exposes the
 * first five sections of its definition; the component reports cache settings and creates a fresh
 * report that takes over its Site.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace LorsaFen.Reports
{
/// <summary>
	/// Summary description for rptTV_TH_DocGia_Muon_Max.
	/// </summary>
	public class rptTV_TH_DocGia_Muon_Max : ReportClass
	{
		 public rptTV_TH_DocGia_Muon_Max()
		 {
		 }

		 /// <summary>
		 /// Resource name of the .rpt file; the setter ignores assigned values.
		 /// </summary>
		 public override string ResourceName
		 {
			 get
			 {
				  return "rptTV_TH_DocGia_Muon_Max.rpt";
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
		 /// Namespace-qualified name of the embedded .rpt resource. It must match the resource's
		 /// embedded name for the report to load, and assignments are ignored.
		 /// </summary>
		 public override string FullResourceName
		 {
			 get
			 {
				  return "LorsaFen.Reports.rptTV_TH_DocGia_Muon_Max.rpt";
			 }
			 set
			 {
			 }
		 }
 		/// <summary>
 		/// Section1 to Section5 return sections 0 to 4 of the loaded definition by position, so
 		/// their meaning follows the section order in the .rpt file.
 		/// </summary>
 		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
 
		{
			get
			{
				return this.ReportDefinition.Sections[0];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}

	}


	/// <summary>
	/// Summary description for CachedrptTV_TH_DocGia_Muon_Max.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedrptTV_TH_DocGia_Muon_Max : Component, ICachedReport
	{
		public CachedrptTV_TH_DocGia_Muon_Max()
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
			set 
			{ }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				   // Database logon info is not shared between cached instances.
				   return false;
			}
			set
			{ }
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
			{ }
		}

		/// <summary>
		/// Builds a new report instance each call and gives it this component's Site.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			rptTV_TH_DocGia_Muon_Max rpt = new rptTV_TH_DocGia_Muon_Max();
			rpt.Site = this.Site;
			return rpt;
		}

		/// <summary>
		/// Returns null, so no customised cache key is supplied.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			return key;
		}
	}
}
