/*
 * Tests the message board and the headline marquee. Messages are added through a MessageBoard
 * bound to a connection string and database type, then read back as tables in display order. A
 * sequence table reorders them and sets the headline, which a new Headline picks up from the
 * database. Other tests cover a deleted message, a board on a second database, and a new Headline
 * leaving a running one's timer alone.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Garrario.Common.NativeData;
using Garrario.HelpDeskBus.MarqueeControl;
using Garrario.HelpDeskBus.MessageBoard;
using HelpDesk.Tests.Database;
using Xunit;

namespace HelpDesk.Tests.Business
{
	[Collection("Database")]
	public class MessageBoardTests
	{
		/// <summary>
		/// One shared client supplies the connection string and database type for every board and
		/// headline built here.
		/// </summary>
		static readonly DbClient Client = new DbClient();

		static MessageBoard Board()
		{
			return new MessageBoard(Client.ConnectionString, Client.Dbtype);
		}

		/// <summary>
		/// Each test uses its own titles, so the first match is the message; the key is returned as
		/// a string, as the board's methods take it.
		/// </summary>
		static string IdOf(DataTable Messages, string Title)
		{
			return Messages.Select("MB_TITLE = '" + Title + "'")[0]["MB_BT_MESSAGE_ID"].ToString();
		}

		[Fact]
		public void MessagesKeepTheOrderAndHeadlineChosenInChangeSequence()
		{
			MessageBoard objBoard = Board();
			string strYesterday = DateTime.Now.AddDays(-1).ToString();
			string strNextWeek = DateTime.Now.AddDays(7).ToString();
			objBoard.AddMessage("Bus1 Server patching", "Tonight at ten.", DateTime.Now.ToString(), "3", strYesterday, strNextWeek);
			objBoard.AddMessage("Bus1 New printer", "", DateTime.Now.ToString(), "1", strYesterday, strNextWeek);
			objBoard.AddMessage("Bus1 Portal only", "", DateTime.Now.ToString(), "2", strYesterday, strNextWeek);
			Assert.Equal(1, objBoard.TitleExists("Bus1 New printer", "1"));
			Assert.Equal(2, objBoard.TitleExists("Bus1 Portal only", "3"));

			DataTable dtMessages = objBoard.GetBridgeTrakMessages();
			// The first two rows come back in the order the messages were added.
			Assert.Equal(new[] { "Bus1 Server patching", "Bus1 New printer" }, new[] { dtMessages.Rows[0]["MB_TITLE"].ToString(), dtMessages.Rows[1]["MB_TITLE"].ToString() });

			// ChangeSequence keeps the sequence values in place and moves the messages; the
			// headline flag is edited in the grid.
			DataTable dtSequence = new DataTable();
			dtSequence.Columns.Add("MB_BT_HEADLINE", typeof(long));
			dtSequence.Columns.Add("MB_BT_MESSAGE_ID", typeof(string));
			dtSequence.Columns.Add("MB_BT_DISPLAY_SEQUENCE", typeof(string));
			// The printer message takes row 0's sequence value and the headline flag, and patching
			// takes row 1's value, so the two trade places.
			dtSequence.Rows.Add(1, IdOf(dtMessages, "Bus1 New printer"), dtMessages.Rows[0]["MB_BT_DISPLAY_SEQUENCE"].ToString());
			dtSequence.Rows.Add(0, IdOf(dtMessages, "Bus1 Server patching"), dtMessages.Rows[1]["MB_BT_DISPLAY_SEQUENCE"].ToString());
			objBoard.SetBridgeTrakSequence(dtSequence);

			dtMessages = objBoard.GetBridgeTrakMessages();
			Assert.Equal("Bus1 New printer", dtMessages.Rows[0]["MB_TITLE"].ToString());
			Assert.Equal(1, Convert.ToInt32(dtMessages.Rows[0]["MB_BT_HEADLINE"]));
			// A Headline built from the database shows the message flagged as headline, as its
			// text and key confirm.
			using (Headline objHeadline = new Headline(Client.ConnectionString, Client.Dbtype))
			{
				Assert.Equal("Bus1 New printer", objHeadline.Text);
				Assert.Equal(IdOf(dtMessages, "Bus1 New printer"), objHeadline.MessageId);
			}

			objBoard.DeleteMessage(IdOf(dtMessages, "Bus1 Server patching"));
			Assert.Equal(0, objBoard.TitleExists("Bus1 Server patching", "3"));
			Assert.Single(objBoard.GetBridgeAccessMessages().Rows);
		}

		[Fact]
		public void ADeletedMessageReadsEmptyAndItsEditAddsNothing()
		{
			MessageBoard objBoard = Board();
			string strYesterday = DateTime.Now.AddDays(-1).ToString();
			string strNextWeek = DateTime.Now.AddDays(7).ToString();
			objBoard.AddMessage("Bus1 Withdrawn", "Gone soon.", DateTime.Now.ToString(), "1", strYesterday, strNextWeek);
			string strId = IdOf(objBoard.GetBridgeTrakMessages(), "Bus1 Withdrawn");
			objBoard.DeleteMessage(strId);

			// Once deleted, the message text reads back as "", and editing it reports 0 and brings
			// nothing back.
			Assert.Equal("", objBoard.GetMessageFromMessageId(strId));
			Assert.Equal(0, objBoard.EditMessageDetails("Bus1 Withdrawn", "Back again.", "3", strId, strYesterday, strNextWeek));
			Assert.Equal(0, objBoard.TitleExists("Bus1 Withdrawn", "3"));
		}

		[Fact]
		public void TheBoardUsesTheDatabaseItIsGiven()
		{
			// NewDatabase returns a connection string for a separate database, so the board built
			// on it must write there and not into the default one.
			string strOther = DatabaseFixture.NewDatabase(Client.ConnectionString, "HDMessageBoardOther");
			string strYesterday = DateTime.Now.AddDays(-1).ToString();
			string strNextWeek = DateTime.Now.AddDays(7).ToString();
			new MessageBoard(strOther, Client.Dbtype).AddMessage("Bus1 Elsewhere", "", DateTime.Now.ToString(), "1", strYesterday, strNextWeek);

			Assert.Equal(1, new MessageBoard(strOther, Client.Dbtype).TitleExists("Bus1 Elsewhere", "1"));
			Assert.Equal(0, Board().TitleExists("Bus1 Elsewhere", "1"));
		}

		[Fact]
		public void ANewHeadlineLeavesARunningOneRotating()
		{
			// The flags include Static so the field is found either way; a static timer would make
			// both reads below return the same Timer, and the two asserts could not both hold.
			FieldInfo timer = typeof(Headline).GetField("objTimer", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
			using (Headline objRunning = new Headline { Interval = 5000 })
			{
				objRunning.arrNews.Add("Bus1 Running");
				// StartMarquee enables the running headline's timer; building a second Headline
				// from the database must leave it enabled and its own timer off.
				objRunning.StartMarquee();
				using (Headline objNew = new Headline(Client.ConnectionString, Client.Dbtype))
				{
					Assert.True(((Timer)timer.GetValue(objRunning)).Enabled);
					Assert.False(((Timer)timer.GetValue(objNew)).Enabled);
				}
			}
		}
	}
}
