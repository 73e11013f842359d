using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Garrario.HelpDesk.MessageBoard;
using Garrario.HelpDesk.UIControls;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Xunit;
using static HelpDesk.Tests.ToolScreens.MainWindow;

namespace HelpDesk.Tests.ToolScreens
{
	/// <summary>
	/// The message board as the Tools menu opens it: messages posted in the manage list, their
	/// display order changed, and the board that shows them.
	/// </summary>
	[Collection("Database")]
	public class MessageBoardScreenTests : ScreenTest
	{
		static void Post(MessageList list, string title)
		{
			Click(list, "btnAdd");
			AddEditMessage message = Newest<AddEditMessage>();
			Choose(Field<KSComboBox>(message, "cboViewOption"), "Help Desk Authority");
			Field<KSTextBox>(message, "txtTitle").Text = title;
			Field<KSTextBox>(message, "txtMessage").Text = "Text of " + title;
			Field<UltraCalendarCombo>(message, "calStartDate").Value = DateTime.Now.AddMinutes(-1);
			Field<UltraCalendarCombo>(message, "calEndDate").Value = DateTime.Now.AddDays(1);
			Click(message, "btnOk");
			Assert.True(message.IsDisposed);
		}

		[Fact]
		public void PostedMessagesAreShownOnTheBoardInTheOrderSet()
		{
			int n = Next();
			MessageList list = Launch<MessageList>("menumanagemessageboard");
			Post(list, "Mbt first " + n);
			Post(list, "Mbt second " + n);

			// The second message is moved above the first.
			Click(list, "btnDefSeq");
			ChangeSequence order = Newest<ChangeSequence>();
			KSDataGrid rows = Field<KSDataGrid>(order, "grdBridgeTrak");
			int second = rows.Rows.Count - 1;
			Assert.Equal("Mbt second " + n, rows.Rows[second].Cells["MB_TITLE"].Value);
			rows.Rows[second].Selected = true;
			rows.ActiveRow = rows.Rows[second];
			Click(order, "btnBTRowUp");
			Click(order, "btnOk");
			list.Close();

			MessageDisplay board = Launch<MessageDisplay>("menuviewmessageboard");
			List<string> shown = new List<string>();
			foreach (DataRow row in ((DataTable)Field<KSDataGrid>(board, "grdMessages").DataSource).Rows)
			{
				shown.Add((string)row["MB_TITLE"]);
			}
			Assert.Equal(new[] { "Mbt second " + n, "Mbt first " + n }, shown.FindAll(t => t.EndsWith(" " + n)));
			Assert.Equal("Text of Mbt second " + n, Field<KSTextBox>(board, "txtMessage").Text);
			board.Close();
		}

		[Fact]
		public void DefinedHeadlineIsShownInTheMainWindowTickerAtOnce()
		{
			int n = Next();
			MessageList list = Launch<MessageList>("menumanagemessageboard");
			Post(list, "Mbt headline " + n);

			// The message is made a headline (the space key on its row) and the sequence saved.
			Click(list, "btnDefSeq");
			ChangeSequence order = Newest<ChangeSequence>();
			KSDataGrid rows = Field<KSDataGrid>(order, "grdBridgeTrak");
			int last = rows.Rows.Count - 1;
			Assert.Equal("Mbt headline " + n, rows.Rows[last].Cells["MB_TITLE"].Value);
			rows.ActiveRow = rows.Rows[last];
			Call(order, "grdBridgeTrak_KeyUp", rows, new KeyEventArgs(Keys.Space));
			Click(order, "btnOk");
			Assert.Equal("Mbt headline " + n, Field<Label>(Open(), "objMq").Text);

			// Deleted again, so the board's other tests find their own messages first.
			KSDataGrid messages = Field<KSDataGrid>(list, "grdMessages");
			foreach (UltraGridRow row in messages.Rows)
			{
				row.Selected = "Mbt headline " + n == row.Cells["MB_TITLE"].Text;
			}
			Answering("OK", () => Click(list, "btnDelete"));
			list.Close();
		}
	}
}
