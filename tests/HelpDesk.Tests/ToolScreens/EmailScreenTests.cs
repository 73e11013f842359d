/*
 * Creates an e-mail template through the Setup menu's template list, makes it the default in mail
 * options that send over SMTP to the fixture's server, then composes and sends the mail for a new
 * issue. The test checks the message the server received and the activity the send recorded.
 * IClassFixture hands the same MailServerFixture to every test in the class.
 */
using System;
using Garrario.HelpDesk.Issues;
using Garrario.HelpDesk.Tools.Email;
using Garrario.HelpDesk.UIControls;
using HelpDesk.Tests.Issues;
using HelpDesk.Tests.Mail;
using MimeKit;
using Xunit;
using static HelpDesk.Tests.ToolScreens.MainWindow;

namespace HelpDesk.Tests.ToolScreens
{
	/// <summary>
	/// E-mail templates as the Setup menu opens them, and an issue mail composed from one the way
	/// the issue window's e-mail button composes it, sent over SMTP.
	/// </summary>
	[Collection("Database")]
	public class EmailScreenTests : ScreenTest, IClassFixture<MailServerFixture>
	{
		readonly MailServerFixture servers;

		public EmailScreenTests(MailServerFixture servers)
		{
			this.servers = servers;
		}

		[Fact]
		public void TemplateSavedInTheListComposesTheIssueMail()
		{
			int n = Next();
			EmailTemplates templates = Launch<EmailTemplates>("menuemailtemplates");
			// The first delegate opens the dialog; the second fills it in and confirms it.
			Modal<AddEditTemplate>(delegate { Click(templates, "btnAdd"); }, delegate(AddEditTemplate template)
			{
				// "<@Issue No>" in the subject and "<@IS_SUMMARY>" in the body are replaced from
				// the issue, which the subject and body assertions below rely on.
				Field<KSTextBox>(template, "txtSubject").Text = "Ets toner " + n + " <@Issue No>";
				Field<KSTextBox>(template, "txtMessage").Text = "About: <@IS_SUMMARY>";
				Click(template, "btnOK");
			});
			templates.Close();
			// The template is looked up by a name equal to the subject as typed, placeholder
			// included.
			int id = Convert.ToInt32(Db.ExecuteScalar("SELECT ET_TEMPLATE_ID FROM EMAIL_TEMPLATES WHERE ET_TEMPLATE_NAME = 'Ets toner " + n + " <@Issue No>'"));

			// The system's mail settings: SMTP to the test server, the new template the default.
			Garrario.HelpDeskBus.SendMail.Mail.SaveEmailOptions("SMTP", "127.0.0.1", servers.SmtpPort.ToString(), "support@example.test", "Support", "", "", id.ToString());
			int no = IssueTests.NewIssue("Ets printer out of toner", "Open");
			// The customer carries an e-mail address and the issue is linked to that customer, so
			// the composed mail is addressed to them.
			Db.ExecuteSql("INSERT INTO CUSTOMERS (CM_CUSTOMER_ID, CM_FULL_NAME, CM_EMAIL, CM_COMPANY_ID, CM_LOCATION_ID, CM_INACTIVE) VALUES (" + n + ", 'Ets Cust', 'ets" + n + "@example.test', 0, 0, 0)");
			Db.ExecuteSql("UPDATE ISSUES SET IS_CUSTOMER_ID = " + n + " WHERE IS_ISSUE_NO = " + no);

			IssueManagement.ComposeIssueEmail(no, ComposeMailPreferences.GetCurrentComposeMailPreferences(false, "", "", ""), Open(), null);
			ComposeMail mail = Newest<ComposeMail>();
			Assert.Equal("Ets toner " + n + " " + no, Field<KSTextBox>(mail, "txtSubject").Text);
			Click(mail, "btnSend");

			// The received message is found by its expanded subject, which n and the issue number
			// make unique.
			MimeMessage sent = servers.Received().Find(m => m.Subject == "Ets toner " + n + " " + no);
			Assert.Equal("ets" + n + "@example.test", ((MailboxAddress)sent.To[0]).Address);
			Assert.Contains("About: Ets printer out of toner", sent.TextBody);
			// Sending must record exactly one "Email Sent" activity against the issue.
			Assert.Equal(1, Convert.ToInt32(Db.ExecuteScalar("SELECT COUNT(*) FROM ISSUE_ACTIVITIES WHERE IAC_ISSUE_NO = " + no + " AND IAC_ACTIVITY_TYPE = 'Email Sent'")));
		}
	}
}
