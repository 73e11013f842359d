namespace Garrario.HelpDesk.Reports {
    
    
    /// <summary>
    /// The Crystal report class of the default issue ticket for MS Access databases, which
    /// CachedDefaultIssueTicket_Access creates; the report itself is the embedded .rpt it names.
    /// </summary>
    public class DefaultIssueTicket_Access : global::CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public DefaultIssueTicket_Access() {
        }
        
        public override string ResourceName {
            get {
                return "DefaultIssueTicket_Access.rpt";
            }
            set {
            }
        }
    }
}
