/*
 * Sends one issue mail through the SMTP path of the SendMail Mail class to the fixture's server,
 * then finds it among the received messages. The subject and body come from the class's template
 * methods for a new issue. The test checks the recipient and that the body contains the issue
 * summary.
 */
using System.Collections.Generic;
using HelpDesk.Tests.Issues;
using HelpDesk.Tests.Queries;
using MimeKit;
using Xunit;

namespace HelpDesk.Tests.Mail
{
	using Garrario.HelpDeskBus.SendMail;
	using Mail = Garrario.HelpDeskBus.SendMail.Mail;

	[Collection("Database")]
	public class SendMailTests : IClassFixture<MailServerFixture>
	{
		readonly MailServerFixture servers;

		public SendMailTests(MailServerFixture servers)
		{
			this.servers = servers;
		}

		[Fact]
		public void IssueMailSentBySmtpArrivesInTheMailbox()
		{
			// The pick-list rows of the default issue mail's fields, as the first run (027) seeds them.
			QueryTests.EnsureFilter("IS_ISSUE_NO", "numeric");
			QueryTests.EnsureFilter("IS_STATUS", "text");
			QueryTests.EnsureFilter("IS_SUMMARY", "text");
			QueryTests.EnsureFilter("IS_RECEIVED_DATETIME", "DateTime");
			// The SMTP host and the fixture's port are stored before sending, so SendSmtpMail
			// delivers to the loopback server.
			Mail.SaveEmailOptions("SMTP", "127.0.0.1", servers.SmtpPort.ToString(), "support@example.test", "Support", "", "", "0");
			int no = IssueTests.NewIssue("Printer out of toner", "Open");

			Mail.SendSmtpMail(new Email(new List<string> { "customer@example.test" }, new List<string>(), new List<string>(), "Support", "support@example.test",
				Mail.GetTemplatedEmailSubject(no, 0), Mail.GetTemplatedEmailBody(no, 0), new List<string>()), 0);

			// The mailbox also holds mail from other tests, so the message is found by the "Issue
			// No n" ending of its subject.
			MimeMessage mail = servers.Received().Find(m => m.Subject.EndsWith("Issue No " + no));
			Assert.NotNull(mail);
			Assert.Equal("customer@example.test", ((MailboxAddress)mail.To[0]).Address);
			Assert.Contains("Printer out of toner", mail.TextBody);
		}
	}
}
