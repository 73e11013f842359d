/*
 * Drives the escalation service end to end against the SMTP server of a shared mail fixture. The
 * constructor runs before each test and points the send-mail system parameters at that server.
 * NewRule saves a summary query, an hourly rule using it and one recipient, and RunService makes
 * one processing pass under the service's product name. The tests then read the fixture's received
 * mail and the NOTIFICATION_LOG and NOTIFICATION_RULES tables.
 */
using System;
using System.Configuration;
using System.Data;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.QueryManager;
using Garrario.HelpDeskBus.Escalation;
using HelpDesk.Tests.Issues;
using HelpDesk.Tests.Queries;
using MimeKit;
using Xunit;

namespace HelpDesk.Tests.Mail
{
	[Collection("Database")]
	public class EscalationTests : IClassFixture<MailServerFixture>
	{
		readonly MailServerFixture servers;

		public EscalationTests(MailServerFixture servers)
		{
			this.servers = servers;
			SysParms parms = new SysParms();
			// The port comes from the fixture, so outgoing mail reaches its local server.
			parms.SaveSystemParm("SP_SendMail_HostName_RALNEREL", 1, "127.0.0.1");
			parms.SaveSystemParm("SP_SendMail_PortNumber_RALNEREL", 1, servers.SmtpPort.ToString());
			parms.SaveSystemParm("SP_SendMail_SMTPDomain_RALNEREL", 1, "support@example.test");
			parms.SaveSystemParm("SP_SendMail_DisplayName_RALNEREL", 1, "Help Desk");
			parms.SaveSystemParm("SP_Credential_RALNEREL", 1, "N");
		}

		/// <summary>
		/// An hourly rule as the rule window saves it: its condition is a saved query for the issues
		/// whose summary contains Word, and it mails Address.
		/// </summary>
		static int NewRule(string name, string word, string address)
		{
			// The filter on IS_SUMMARY must exist before criteria for it are built and saved.
			QueryTests.EnsureFilter("IS_SUMMARY", "text");
			DataTable criteria = QueryTests.Criteria("IS_SUMMARY", "text", word);
			SavedQuery query = new SavedQuery();
			query.UserId = 1;
			// A query category named after the rule is saved first, and its id, as text, files the
			// query. The returned query id becomes the rule's NR_QUERY_ID.
			int queryID = query.SaveQuery(QueryCategory.Save(1, name).ToString(), name, criteria, true);

			RuleConfiguration rules = new RuleConfiguration();
			DataRow rule = rules.GetRuleDetails(0).NewRow();
			// Each pair is a column name and its value. The subject and message hold placeholders
			// that the run fills in, so issue 42 would be mailed as "Escalated: issue 42".
			// NR_LAST_RUN starts at 0, which the tests' NR_LAST_RUN > 0 checks tell apart from a
			// recorded run.
			foreach (object[] value in new object[][] {
				new object[] { "NR_RULE_ID", 0 }, new object[] { "NR_USER_ID", 1 }, new object[] { "NR_RULE_NAME", name },
				new object[] { "NR_ISSUE_STATUS", "" }, new object[] { "NR_QUERY_ID", queryID }, new object[] { "NR_LAST_RUN", 0 },
				new object[] { "NR_NEXT_RUN", 0 }, new object[] { "NR_NOTIFY_FREQUENCY", 0 }, new object[] { "NR_NOTIFY_FREQUENCY_DAYS", 0 },
				new object[] { "NR_NOTIFY_FREQUENCY_HHMMSS", "00:00:00" }, new object[] { "NR_ISSUE_DAYS", 0 }, new object[] { "NR_ISSUE_HHMM", "0" },
				new object[] { "NR_EMAIL_SUBJECT", "Escalated: issue <@Issue No>" }, new object[] { "NR_CUSTOM_MESSAGE", "<@IS_SUMMARY> is still open." },
				new object[] { "NR_EMAIL_TEMPLATE_ID", 0 }, new object[] { "NR_BUSINESS_HOUR", "N" }, new object[] { "NR_ACTIVE", "Y" },
				new object[] { "NR_KEYFIELD_CHECK", "N" }, new object[] { "NR_MAIL_CHECK", "Y" }, new object[] { "NS_SCHD_TYPE", "h" },
				new object[] { "NS_HOURS", "01:00" }, new object[] { "NR_CREATED_DATETIME", 0 } })
				rule[(string)value[0]] = value[1];
			DataRow recipient = rules.GetPeopleToNotifyEmailAdd(0).NewRow();
			recipient["NEA_EMAIL"] = address;
			recipient["NEA_NOTIFY_EVERY"] = "N";
			recipient["NEA_NOTIFY_FREQUENCY_DAYS"] = 0;
			recipient["NEA_NOTIFY_FREQUENCY_HHMMSS"] = "00:00:00";
			recipient["NEA_NOTIFY_MAX_FREQUENCY"] = 0;
			// Only the recipient list is filled and the other row lists are empty. The add writes
			// the new rule id into the row, which the helper returns.
			Assert.True(rules.UpdateRuleConfiguration(rule, new DataRow[0], new DataRow[0], new DataRow[0], new DataRow[0], new DataRow[0], new DataRow[0], new[] { recipient }, "ADD", 0));
			return Convert.ToInt32(rule["NR_RULE_ID"]);
		}

		/// <summary>One pass of the escalation service, whose configuration names its product BridgeAutoEscalate.</summary>
		static void RunService()
		{
			// The current product name is kept and put back in finally, so later tests see it even
			// if the pass throws.
			string product = ConfigurationManager.AppSettings["ProductName"];
			HelpDesk.Tests.Database.DatabaseFixture.SetSetting("ProductName", "BridgeAutoEscalate");
			try
			{
				new RunRuleMain().RunProcessing();
			}
			finally
			{
				HelpDesk.Tests.Database.DatabaseFixture.SetSetting("ProductName", product);
			}
		}

		static int Count(string sql)
		{
			return Convert.ToInt32(new DbClient().ExecuteScalar(sql));
		}

		[Fact]
		public void RuleWhoseConditionMatchesAnIssueSendsItsNotificationAndLogsTheRun()
		{
			int no = IssueTests.NewIssue("Backup tape overdue", "Open");
			int rule = NewRule("Overdue tapes", "tape overdue", "manager@example.test");

			RunService();

			// Find returns null when no received mail has this address as its first To entry,
			// which the next assertion catches.
			MimeMessage mail = servers.Received().Find(m => "manager@example.test" == ((MailboxAddress)m.To[0]).Address);
			Assert.NotNull(mail);
			Assert.Equal("Escalated: issue " + no, mail.Subject);
			Assert.Contains("Backup tape overdue is still open.", mail.TextBody);
			// Exactly one log row must exist for this rule, issue and address, and the rule's last
			// run must have moved above the 0 it was saved with.
			Assert.Equal(1, Count("SELECT COUNT(*) FROM NOTIFICATION_LOG WHERE NL_RULEID = " + rule + " AND NL_ISSUE_NO = " + no + " AND NL_EMAIL_ID = 'manager@example.test'"));
			Assert.Equal(1, Count("SELECT COUNT(*) FROM NOTIFICATION_RULES WHERE NR_RULE_ID = " + rule + " AND NR_LAST_RUN > 0"));
		}

		[Fact]
		public void RuleWithNoLastOrNextRunStoredStillRuns()
		{
			int no = IssueTests.NewIssue("Projector bulb blown", "Open");
			int rule = NewRule("Blown bulbs", "bulb blown", "facilities@example.test");
			// Both run times are cleared to NULL rather than 0, and the rule must still be
			// processed and record a last run.
			new DbClient().ExecuteSql("UPDATE NOTIFICATION_RULES SET NR_LAST_RUN = NULL, NR_NEXT_RUN = NULL WHERE NR_RULE_ID = " + rule);

			RunService();

			Assert.Equal(1, Count("SELECT COUNT(*) FROM NOTIFICATION_LOG WHERE NL_RULEID = " + rule + " AND NL_ISSUE_NO = " + no + " AND NL_EMAIL_ID = 'facilities@example.test'"));
			Assert.Equal(1, Count("SELECT COUNT(*) FROM NOTIFICATION_RULES WHERE NR_RULE_ID = " + rule + " AND NR_LAST_RUN > 0"));
		}

		[Fact]
		public void FieldChangeOnTwoIssuesRecordsEachIssuesPreviousValue()
		{
			int first = IssueTests.NewIssue("Fax line dead", "Open");
			int second = IssueTests.NewIssue("Fax line dead again", "Open");
			int rule = NewRule("Dead fax lines", "fax line dead", "telecom@example.test");
			// A key-field action that sets IS_STATUS to Pending is added for the rule, with the
			// rule id bound to @p0.
			new DbClient().ExecuteSql("INSERT INTO NOTIFICATION_KEYFIELD_ACTION (NKA_RULE_ID, NKA_KEYFIELD, NKA_ACTFIELD_VALUE) VALUES (@p0, 'IS_STATUS', 'Pending')", rule);

			RunService();

			// Each issue gets its own activity naming its previous status, Open, so the count over
			// both issues is 2.
			Assert.Equal(2, Count("SELECT COUNT(*) FROM ISSUE_ACTIVITIES WHERE IAC_ISSUE_NO IN (" + first + "," + second + ") AND IAC_ISSUE_ACTIVITY_TEXT LIKE '%changed: Open --> Pending%'"));
		}

		[Fact]
		public void RuleThatMatchesNothingSendsNothing()
		{
			int rule = NewRule("Melting servers", "server melted", "director@example.test");

			RunService();

			Assert.DoesNotContain(servers.Received(), m => "director@example.test" == ((MailboxAddress)m.To[0]).Address);
			Assert.Equal(0, Count("SELECT COUNT(*) FROM NOTIFICATION_LOG WHERE NL_RULEID = " + rule));
			// A rule that matches nothing still records its run.
			Assert.Equal(1, Count("SELECT COUNT(*) FROM NOTIFICATION_RULES WHERE NR_RULE_ID = " + rule + " AND NR_LAST_RUN > 0"));
		}
	}
}
