/*
 * Wraps the DefaultIssueTicket_Access report as a Crystal Reports cached report source, so a
 * caller can ask it for a fresh report document on demand. Its properties report fixed caching
 * settings: cacheable, no shared database logon info, and the library's default timeout. Their
 * setters discard any value. CreateReport builds a new report on each call and passes on this
 * component's site.
 */
namespace Garrario.HelpDesk.Reports {
    
    
    #pragma warning disable 1591
    
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedDefaultIssueTicket_Access : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedDefaultIssueTicket_Access() {
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            // Assignments are ignored, so the getter keeps returning true.
            set {
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut {
            get {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            global::Garrario.HelpDesk.Reports.DefaultIssueTicket_Access rpt = new global::Garrario.HelpDesk.Reports.DefaultIssueTicket_Access();
            // Copying Site gives the new report the same container context as this component.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request) {
            // Returns null for every request, so no customized key is supplied.
            string key = null;
            return key;
        }
    }
}
#pragma warning restore 1591
