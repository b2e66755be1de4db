/*
 * Wraps the embedded Crystal Reports layout rptTV_Nhan_Gay_Mau1.rpt as a typed ReportClass and
 * pairs it with an ICachedReport component that creates instances of it. The report class supplies
 * the resource names and exposes the first five sections by position. The cached class fixes the
 * caching options and builds a new report on each CreateReport call.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace LorsaFen.Reports {
    //
    //declaration of the report
    //
public
    class rptTV_Nhan_Gay_Mau1 : ReportClass
    {
        /// <summary>
        /// Adds nothing to ReportClass's own setup.
        /// </summary>
        public rptTV_Nhan_Gay_Mau1()
        {
        }
        /// <summary>
        /// Returns a fixed name; the setter discards any assigned value, so the name cannot be
        /// changed at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rptTV_Nhan_Gay_Mau1.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Always true; assignments are ignored.
        /// </summary>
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
        /// The namespace of this class plus the file name, the form .NET gives an embedded
        /// resource; renaming the namespace or the .rpt file means updating this string.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "LorsaFen.Reports.rptTV_Nhan_Gay_Mau1.rpt";
            }
            set
            {
            }
        }

        //
        //********* specific sections code from hkl file **********
        //
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            // Read from ReportDefinition on each access; Section1 to Section5 map to indexes 0 to
            // 4 in the layout's section order.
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

    //
    //declaration of the cachable report
    //
    [System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public
    class CachedrptTV_Nhan_Gay_Mau1 : Component, ICachedReport
    {
        /// <summary>
        /// Adds nothing to Component's own setup.
        /// </summary>
        public CachedrptTV_Nhan_Gay_Mau1()
        {
        }

        /// <summary>
        /// Always true; the setter ignores assigned values, like the other setters in this class.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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

        /// <summary>
        /// Always false, whatever is assigned.
        /// </summary>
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

        /// <summary>
        /// Uses the library's default timeout constant.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut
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
        /// Each call builds a fresh report and passes on this component's Site, so a report created
        /// from a designed component belongs to the same container.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            rptTV_Nhan_Gay_Mau1 rpt = new rptTV_Nhan_Gay_Mau1();
            rpt.Site = this.Site;
            return rpt;

        }

        /// <summary>
        /// Returning null gives no customized cache key for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
               return key;
        }
    }
}
