/*
 * Holds one mail message as plain data: the sender's name and address, the To, CC and BCC address
 * lists, the subject, the body text and a list of attachment strings. Each field is read and
 * replaced through a matching property with no checks. The class is marked Serializable, so all
 * eight fields take part in serialization.
 */
using System;
using System.Collections.Generic;

namespace Garrario.HelpDeskBus.SendMail
{
	[Serializable]
	public class Email
	{
		#region Fields

		private string fromAddress;
		private string fromName;
		private List<string> to;
		private List<string> cc;
		private List<string> bcc;
		private string subject;
		private string body;
		private List<string> attachments;
		#endregion

		#region Constructors

		/// <summary>
		/// Starts every list empty and every string as "", so a new message can be filled in with
		/// Add calls and string assignments without null checks.
		/// </summary>
		public Email() {
			to=new List<string>();
			cc=new List<string>();
			bcc=new List<string>();
			attachments=new List<string>();

			fromAddress="";

			fromName="";

			subject ="";

			body="";
		}
		/// <summary>
		/// Stores the caller's list objects themselves rather than copies, so later changes to
		/// those lists show up here. A null argument stays null.
		/// </summary>
		public Email(List<string> ToAddresses, List<string> CCAddresses, List<string> BCCAddresses, string FromName, string FromAddress, string MessageSubject, string MessageBody, List<string> MessageAttachments) {

			to =ToAddresses;
			cc =CCAddresses;
			bcc=BCCAddresses;
			fromAddress=FromAddress;
			fromName =FromName;
			subject  =MessageSubject;
			body=MessageBody;
			attachments=MessageAttachments;
		}
		#endregion

		#region    Properties

		public List<string> Attachments {
			get { return attachments ;}
			set { attachments =value ;}
		}

		public List<string> BCC {
			get { return bcc ;}
			set { bcc =value ;}
		}

		public string Body {
			get { return body ;}
			set { body = value;}
		}

		public List<string> CC {
			get { return cc ;}
			set { cc =value ;}
		}

		public string FromAddress {
			get { return fromAddress ;}
			set { fromAddress = value;}
		}

		public string FromName {
			get { return fromName ;}
			set { fromName =value ;}
		}

		public string Subject {
			get { return subject ;}
			set { subject =value ;}
		}

		public List<string> To {
			get { return to ;}
			set { to =value;}
		}
		#endregion
	}
}
