using System;
using System.Data;
using System.Windows.Forms;
using Garrario.HelpDesk.Common;

namespace Garrario.HelpDesk.UserControls
{
    /// <summary>
    /// The base of the dashboard widgets (Graph, Gauge): a user control that shows the issues of
    /// one widget, refreshes them on demand and raises IssuesActivated with the issue numbers the
    /// user clicked.
    /// </summary>
    public class IssueWidgetControl : UserControl
    {
        private long lngWidgetID;
        private string strTitle = "";
        private bool bIsFromPreview = false;
        private DataTable dtIssues;

        public event EventHandler<IssueListEventArgs> IssuesActivated;

        public long WidgetID
        {
            get { return lngWidgetID; }
            set { lngWidgetID = value; }
        }

        public string Title
        {
            get { return strTitle; }
            set { strTitle = value; }
        }

        public bool IsFromPreview
        {
            get { return bIsFromPreview; }
            set { bIsFromPreview = value; }
        }

        public DataTable Issues
        {
            get { return dtIssues; }
            set { dtIssues = value; }
        }

        public virtual void RefreshData()
        {
        }

        protected virtual void OnIssuesActivated(IssueListEventArgs e)
        {
            if (IssuesActivated != null)
            {
                IssuesActivated(this, e);
            }
        }
    }
}
