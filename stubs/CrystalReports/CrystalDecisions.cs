// A replacement written for this project: the Crystal Reports types the help desk names (a report
// engine and viewer that can't be had here), as a plain stand-in. A ReportDocument remembers the
// .rpt file it loads, its connection and its record selection formula, but reads nothing from the
// file: it has no tables and prints nothing. The viewer shows which report it was given and its
// selection, in place of the report.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
	public class ConnectionInfo
	{
		public string ServerName { get; set; }
		public string DatabaseName { get; set; }
		public string UserID { get; set; }
		public string Password { get; set; }

		public void SetConnection(string server, string database, string user, string password)
		{
			ServerName = server;
			DatabaseName = database;
			UserID = user;
			Password = password;
		}
	}

	public class TableLogOnInfo
	{
		private ConnectionInfo connectionInfo = new ConnectionInfo();

		public ConnectionInfo ConnectionInfo
		{
			get { return connectionInfo; }
			set { connectionInfo = value; }
		}
	}

	public class ExportOptions {}

	public class RequestContext {}
}

namespace CrystalDecisions.CrystalReports.Engine
{
	public class Table
	{
		private TableLogOnInfo logOnInfo = new TableLogOnInfo();

		public TableLogOnInfo LogOnInfo
		{
			get { return logOnInfo; }
		}

		public string Location { get; set; }

		public void ApplyLogOnInfo(TableLogOnInfo info)
		{
			logOnInfo = info;
		}
	}

	public class Tables : IEnumerable
	{
		private List<Table> list = new List<Table>();

		public int Count
		{
			get { return list.Count; }
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}

	public class Database
	{
		private Tables tables = new Tables();

		public Tables Tables
		{
			get { return tables; }
		}
	}

	public class DataDefinition
	{
		public string RecordSelectionFormula { get; set; }
	}

	public class ReportDocument : Component
	{
		private Database database = new Database();
		private DataDefinition dataDefinition = new DataDefinition();
		private List<ConnectionInfo> connections = new List<ConnectionInfo>();

		public ReportDocument()
		{
			connections.Add(new ConnectionInfo());
		}

		/// <summary>The .rpt file loaded.</summary>
		public string FileName { get; private set; }

		public Database Database
		{
			get { return database; }
		}

		public DataDefinition DataDefinition
		{
			get { return dataDefinition; }
		}

		public IList<ConnectionInfo> DataSourceConnections
		{
			get { return connections; }
		}

		public void Load(string fileName)
		{
			if (!File.Exists(fileName))
				throw new FileNotFoundException("Report file not found", fileName);
			FileName = fileName;
		}

		public void Refresh() {}
	}

	/// <summary>The base of the classes generated for embedded .rpt reports.</summary>
	public class ReportClass : ReportDocument
	{
		public virtual string ResourceName { get; set; }
	}
}

namespace CrystalDecisions.ReportSource
{
	public interface ICachedReport
	{
		bool IsCacheable { get; set; }
		bool ShareDBLogonInfo { get; set; }
		TimeSpan CacheTimeOut { get; set; }
		CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport();
		string GetCustomizedCacheKey(RequestContext request);
	}

	public class CachedReportConstants
	{
		public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
	}
}

namespace CrystalDecisions.Windows.Forms
{
	public class CrystalReportViewer : UserControl
	{
		private System.Windows.Forms.Label text;
		private object reportSource;

		public CrystalReportViewer()
		{
			text = new System.Windows.Forms.Label();
			text.Dock = DockStyle.Fill;
			text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			Controls.Add(text);
		}

		public int ActiveViewIndex { get; set; }
		public string SelectionFormula { get; set; }
		public string ViewTimeSelectionFormula { get; set; }

		public object ReportSource
		{
			get { return reportSource; }
			set
			{
				reportSource = value;
				CrystalDecisions.CrystalReports.Engine.ReportDocument document = value as CrystalDecisions.CrystalReports.Engine.ReportDocument;
				text.Text = document == null ? "" : "Crystal report " + Path.GetFileName(document.FileName) + Environment.NewLine
					+ document.DataDefinition.RecordSelectionFormula + Environment.NewLine
					+ "(this stand-in does not print Crystal reports)";
			}
		}
	}
}
