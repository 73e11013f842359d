/*
 * Exception that carries the numeric ID of the issue it concerns, set by every constructor. The ID
 * survives serialization: GetObjectData stores it under "intIssueID", and the serialization
 * constructor reads it back under that same key.
 */
using System;
using System.Runtime.Serialization;

namespace Garrario.HelpDeskBus.Issues
{
	/// <summary>
	/// Summary description for IssueException.
	/// </summary>
	[SerializableAttribute()]
	public class IssueException:Exception
	{
		private int intIssueID;

		public int IssueID
		{
			get{return intIssueID;}
		}

		public IssueException(int issueID)
			: base() 
		{
			intIssueID = issueID;
		}

		public IssueException(int issueID,string message)
			: base(message)
		{
			intIssueID = issueID;
		}

		public IssueException(int issueID,string message,Exception innerException)
			: base(message, innerException) 
		{
			intIssueID = issueID;
		}

		public IssueException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The key must match the one written in GetObjectData.
			this.intIssueID = info.GetInt32("intIssueID");
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The base call stores the message and inner exception.
			base.GetObjectData( info, context);

			info.AddValue("intIssueID", intIssueID);
		}
	}
}
