/*
 * Runs the service's POP3 and IMAP mail jobs against a shared fixture's mail servers and checks
 * what they store. Message builds a plain-text mail from a fixed sender to the support address,
 * and the fixture delivers it to a mailbox. RunJob saves the system parameters the job uses and
 * then runs the job for that protocol once. IssueNumber and DueDate read the resulting issue back
 * by its summary. Tests that change attachment, priority or operating-hour settings clear or
 * restore them in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.InboundMail;
using Garrario.HelpDeskBus.IssueTables;
using HelpDesk.Tests.Business;
using MimeKit;
using Xunit;

namespace HelpDesk.Tests.Mail
{
	[Collection("Database")]
	public class InboundMailTests : IClassFixture<MailServerFixture>
	{
		readonly MailServerFixture servers;

		public InboundMailTests(MailServerFixture servers)
		{
			this.servers = servers;
		}

		static MimeMessage Message(string subject, string body)
		{
			MimeMessage message = new MimeMessage();
			message.From.Add(new MailboxAddress("Dana Reporter", "dana@example.test"));
			message.To.Add(new MailboxAddress("Support", "support@example.test"));
			message.Subject = subject;
			message.Date = DateTimeOffset.Now;
			message.Body = new TextPart("plain") { Text = body };
			return message;
		}

		static int IssueNumber(string summary)
		{
			object no = new DbClient().ExecuteScalar("SELECT MAX(IS_ISSUE_NO) FROM ISSUES WHERE IS_SUMMARY = @p0", summary);
			// MAX over no rows yields NULL, read back as DBNull, so a missing summary gives 0,
			// which the tests treat as no issue made.
			return DBNull.Value == no ? 0 : Convert.ToInt32(no);
		}

		/// <summary>The mail job the service runs for the mailbox's protocol, with the settings the setup screens store.</summary>
		void RunJob(string protocol, string mailbox, string leaveCopy = "N")
		{
			SysParms parms = new SysParms();
			parms.SaveSystemParm("SP_Protocol", 1, protocol);
			parms.SaveSystemParm("SP_HostName", 1, "127.0.0.1");
			// Any protocol other than "IMAP" gets the POP3 port, and likewise the POP3 job below.
			parms.SaveSystemParm("SP_PortNumber", 1, ("IMAP" == protocol ? servers.ImapPort : servers.Pop3Port).ToString());
			parms.SaveSystemParm("SP_UserName", 1, mailbox);
			parms.SaveSystemParm("SP_Password", 1, MailServerFixture.Password);
			parms.SaveSystemParm("SP_IsAutoReceive_Mail", 1, "Y");
			parms.SaveSystemParm("SP_ReceiveMailOption_Field", 1, "3");
			parms.SaveSystemParm("SP_SendMail_From", 1, "support@example.test");
			// Stays "N" unless a test asks for mail to be left on the server.
			parms.SaveSystemParm("SP_LeaveCopy", 1, leaveCopy);
			ServiceInfo settings = new ServiceInfo();
			IMailJob job = "IMAP" == protocol ? (IMailJob)new KSIMAPMain(settings) : new KSPOP3Main(settings);
			job.Execute();
		}

		[Theory]
		[InlineData("POP3", "pop3desk")]
		[InlineData("IMAP", "imapdesk")]
		public void MailBecomesAnIssueAndTheReplyIsAppendedToIt(string protocol, string mailbox)
		{
			// The protocol in the summary keeps the two theory cases' issues apart, since
			// IssueNumber looks issues up by summary.
			string summary = "Scanner jams on every page (" + protocol + ")";
			servers.Deliver(mailbox, Message(summary, "The scanner in room 4 jams."));
			RunJob(protocol, mailbox);

			int no = IssueNumber(summary);
			Assert.NotEqual(0, no);
			Assert.Equal("email", new DbClient().ExecuteScalar("SELECT IS_ORIGIN FROM ISSUES WHERE IS_ISSUE_NO = " + no));

			// A reply whose subject names the issue, such as "RE: … - Issue No 57" for issue 57,
			// must be added to that issue's type 1 text beside the first body. It must not become
			// an issue of its own, so looking up its subject gives 0.
			servers.Deliver(mailbox, Message("RE: " + summary + " - Issue No " + no, "It jams on the second tray too."));
			RunJob(protocol, mailbox);

			string text = new DbClient().ExecuteScalar("SELECT ITX_ISSUE_TEXT FROM ISSUE_TEXT WHERE ITX_ISSUE_TEXT_TYPE = 1 AND ITX_ISSUE_NO = " + no).ToString();
			Assert.Contains("It jams on the second tray too.", text);
			Assert.Contains("The scanner in room 4 jams.", text);
			Assert.Equal(0, IssueNumber("RE: " + summary + " - Issue No " + no));
		}

		[Fact]
		public void TwoWaitingPop3MailsBecomeTwoIssuesInOneRun()
		{
			servers.Deliver("pop3desk", Message("Monitor flickers", "The monitor flickers."));
			servers.Deliver("pop3desk", Message("Mouse does not move", "The mouse is dead."));
			// Both mails are waiting before the single run, which must take each of them.
			RunJob("POP3", "pop3desk");

			Assert.NotEqual(0, IssueNumber("Monitor flickers"));
			Assert.NotEqual(0, IssueNumber("Mouse does not move"));
		}

		[Fact]
		public void Pop3MailLeftOnTheServerIsNotTakenTwice()
		{
			servers.Deliver("pop3desk", Message("Keyboard missing keys", "The E key is gone."));
			RunJob("POP3", "pop3desk", "Y");
			// With copies left on the server, the second run sees the same mail again. Counting
			// rows instead of taking MAX shows whether a second issue was made.
			RunJob("POP3", "pop3desk", "Y");

			Assert.Equal(1, Convert.ToInt32(new DbClient().ExecuteScalar("SELECT COUNT(*) FROM ISSUES WHERE IS_SUMMARY = 'Keyboard missing keys'")));
		}

		[Theory]
		[InlineData("POP3", "pop3desk")]
		[InlineData("IMAP", "imapdesk")]
		public void AttachmentOfAnExcludedTypeIsDroppedWhateverTheCaseOfItsExtension(string protocol, string mailbox)
		{
			// Attachments are kept, except zip files (as the mail setup stores its excluded types).
			string folder = Path.Combine(Path.GetTempPath(), "hd-inbound-" + Guid.NewGuid().ToString("N"));
			// Separate folders hold the mail's saved attachments and the issues' attachments, both
			// under one temporary root that finally deletes.
			System.IO.Directory.CreateDirectory(Path.Combine(folder, "mail"));
			System.IO.Directory.CreateDirectory(Path.Combine(folder, "issues"));
			SysParms parms = new SysParms();
			parms.SaveSystemParm("SP_IsProcessAttachment", 1, "Y");
			parms.SaveSystemParm("SP_Attachment_Path", 1, Path.Combine(folder, "mail"));
			parms.SaveSystemParm("attachdir", 1, Path.Combine(folder, "issues"));
			// The excluded type is stored in lower case while the attachment below ends in .ZIP,
			// so the drop must ignore case.
			parms.SaveSystemParm("SP_BRV_Excluded_Extn", 1, ".zip");
			try
			{
				string summary = "Door hinge broken (" + protocol + ")";
				MimeMessage message = Message(summary, "");
				BodyBuilder body = new BodyBuilder { TextBody = "Photos of the hinge are attached." };
				body.Attachments.Add("Hinge.ZIP", new byte[] { 80, 75, 5, 6 });
				body.Attachments.Add("Hinge.txt", Encoding.ASCII.GetBytes("The left hinge is cracked."));
				// The builder's body replaces the empty one Message gave, making a mail with a
				// text body and two attachments.
				message.Body = body.ToMessageBody();
				servers.Deliver(mailbox, message);
				RunJob(protocol, mailbox);

				Assert.NotEqual(0, IssueNumber(summary));
				List<string> stored = new List<string>();
				foreach (string file in System.IO.Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
					stored.Add(Path.GetFileName(file));
				// Across both folders, searched recursively, exactly one file is stored: the text
				// attachment.
				Assert.Equal(new[] { "Hinge.txt" }, stored.ToArray());
			}
			finally
			{
				parms.SaveSystemParm("SP_IsProcessAttachment", 1, "");
				parms.SaveSystemParm("SP_Attachment_Path", 1, "");
				parms.SaveSystemParm("attachdir", 1, "");
				parms.SaveSystemParm("SP_BRV_Excluded_Extn", 1, "");
				System.IO.Directory.Delete(folder, true);
			}
		}

		static long DueDate(string summary)
		{
			// IS_DUE_DATE is a yyyyMMddHHmmss number, read as long because 14 digits exceed Int32.
			return Convert.ToInt64(new DbClient().ExecuteScalar("SELECT IS_DUE_DATE FROM ISSUES WHERE IS_SUMMARY = @p0", summary));
		}

		[Fact]
		public void MailGetsItsDueDateWithinOperatingHoursThatEndAtHalfPastTwelve()
		{
			// Open Monday and Tuesday 8:00 to 12:30 (minutes after midnight, as the Operating Hours
			// window stores them); new mail gets a priority due in two hours.
			new OperatingHour().CheckOperatingHoursTableForRecords();
			// The current Monday and Tuesday hours are read first so the finally block can write
			// them back.
			DataTable hours = new DbClient().GetDataTable("SELECT OH_DAY_OF_WEEK, OH_START_TIME, OH_END_TIME FROM OPERATING_HOURS WHERE OH_DAY_OF_WEEK IN ('Monday', 'Tuesday')");
			// 480 and 750 minutes after midnight are 8:00 and 12:30 (480 = 8 × 60, 750 = 12 × 60 +
			// 30).
			new DbClient().ExecuteSql("UPDATE OPERATING_HOURS SET OH_START_TIME = @p0, OH_END_TIME = @p1 WHERE OH_DAY_OF_WEEK IN ('Monday', 'Tuesday')", 480, 750);
			DataRow priority = BusDb.NewRow("SELECT IP_PRIORITY_ID, IP_PRIORITY_NAME, IP_DUE_DAYS, IP_DUE_HOURS, IP_DUE_MINUTES, IP_HOURS_OVERRIDE, IP_INACTIVE FROM ISSUE_PRIORITIES");
			// Values follow the SELECT's column order: id 0, the name, 0 days, 2 hours, 0 minutes,
			// then 0 for the last two columns.
			priority.ItemArray = new object[] { 0, "Mail two hours", 0, 2, 0, 0, 0 };
			Assert.True(new Priority().UpdatePriority(priority, "Add"));
			object id = new DbClient().ExecuteScalar("SELECT IP_PRIORITY_ID FROM ISSUE_PRIORITIES WHERE IP_PRIORITY_NAME = @p0", "Mail two hours");
			SysParms parms = new SysParms();
			// This priority becomes the default, which the expected two-hour due dates below rely
			// on.
			parms.SaveSystemParm("SP_BRVDFLT_IS_PRIORITY_ID", 1, id.ToString());
			try
			{
				// Monday 14 December 2026: one mail at 11:00, one after closing.
				MimeMessage morning = Message("Fax line dead", "No dial tone on the fax.");
				// A DateTime with no kind becomes an offset in the machine's local time zone.
				morning.Date = new DateTimeOffset(new DateTime(2026, 12, 14, 11, 0, 0));
				MimeMessage evening = Message("Badge reader offline", "The badge reader shows no light.");
				evening.Date = new DateTimeOffset(new DateTime(2026, 12, 14, 18, 0, 0));
				servers.Deliver("pop3desk", morning);
				servers.Deliver("pop3desk", evening);
				RunJob("POP3", "pop3desk");

				// 90 minutes are left on Monday and the last 30 fall on Tuesday; the evening mail's
				// two hours are all Tuesday's.
				Assert.Equal(20261215083000, DueDate("Fax line dead"));
				Assert.Equal(20261215100000, DueDate("Badge reader offline"));
			}
			finally
			{
				parms.SaveSystemParm("SP_BRVDFLT_IS_PRIORITY_ID", 1, "");
				// Each saved day's start and end times are written back, matched by day name.
				foreach (DataRow day in hours.Rows)
					new DbClient().ExecuteSql("UPDATE OPERATING_HOURS SET OH_START_TIME = @p0, OH_END_TIME = @p1 WHERE OH_DAY_OF_WEEK = @p2", day["OH_START_TIME"], day["OH_END_TIME"], day["OH_DAY_OF_WEEK"]);
			}
		}
	}
}
