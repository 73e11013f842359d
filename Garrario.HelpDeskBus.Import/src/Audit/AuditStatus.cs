using System;

namespace Garrario.HelpDeskBus.Audit
{
	/// <summary>
	/// The stages and outcomes of an audit and of its import. Screens and logs show them through the
	/// label "AUDIT_STATUS_" + the member name.
	/// </summary>
	public enum AuditStatus
	{
		Working,
		InitFailed,
		AuditFailure,
		/// <summary>The audit's results are imported; a scanned row's audit is over.</summary>
		ReturningResultSetSvc,
		Complete,
		Importing,
		ImportedWithSuccess,
		ImportFailure,
		ReadSucceeded,
		ReadFailed,
		AUDIT_STATUS_FAILED_IMPORT,
		AUDIT_STATUS_FAILED_TO_AUDIT
	}

	/// <summary>
	/// Why an audit or import failed. Screens and logs show it through the label "AUDIT_ERROR_" +
	/// the member name.
	/// </summary>
	public enum AuditErrorCode
	{
		NO_ERROR,
		CONNECTION_FAILED,
		AUDIT_ERROR,
		FILE_ERROR,
		IMPORT_ERROR
	}

	public delegate void AuditStatusEventHandler(object sender, AuditStatusEventArgs e);

	public class AuditStatusEventArgs : EventArgs
	{
		private AuditStatus status;
		private AuditErrorCode errorCode;
		private object data;

		/// <param name="data">Details of the status, such as an error text; may be null.</param>
		public AuditStatusEventArgs(AuditStatus status, AuditErrorCode errorCode, object data)
		{
			this.status = status;
			this.errorCode = errorCode;
			this.data = data;
		}

		public AuditStatus Status
		{
			get { return status; }
		}

		public AuditErrorCode ErrorCode
		{
			get { return errorCode; }
		}

		public object Data
		{
			get { return data; }
		}
	}
}
