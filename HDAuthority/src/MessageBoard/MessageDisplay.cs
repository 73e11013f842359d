/*
 * Shows the message board as a grid of messages with the chosen message's title and text below it.
 * LoadMessage fetches the messages, copies them into a local table with post dates converted to
 * display strings, binds the grid, hides the id and text columns, and activates the row whose id
 * equals MessageId, or else the first row. Each selection change calls ShowMessage, which reads
 * title and text from the local table by the grid row's index.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.Common.DateEngine;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.MessageBoard
{
	/// <summary>
	/// The message board as the desktop program shows it: the messages posted for it that are
	/// current (posted and not yet expired), in their display order, with the text of the one
	/// chosen. The main window's ticker sets the static MessageId to the message clicked and calls
	/// LoadMessage when this window is open already.
	/// </summary>
	public class MessageDisplay : MdiFreeFloatChildTemplate
	{
		/// <summary>
		/// Being static, this value is shared by every instance and kept between openings of the
		/// window. When no row's id matches it, the first row is shown.
		/// </summary>
		public static string MessageId = "";

		private KSDataGrid grdMessages;
		private KSLabel lblTitle;
		private KSTextBox txtMessage;
		private KSButton btnClose;

		private DataTable tblMessages;

		public MessageDisplay()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.grdMessages = new KSDataGrid();
			this.lblTitle = new KSLabel();
			this.txtMessage = new KSTextBox();
			this.btnClose = new KSButton();
			((System.ComponentModel.ISupportInitialize)(this.grdMessages)).BeginInit();
			this.SuspendLayout();
			// 
			// grdMessages
			// 
			this.grdMessages.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.grdMessages.Location = new Point(8, 8);
			this.grdMessages.Name = "grdMessages";
			this.grdMessages.Size = new Size(504, 160);
			this.grdMessages.TabIndex = 0;
			this.grdMessages.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.grdMessages_AfterSelectChange);
			// 
			// lblTitle
			// 
			this.lblTitle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.lblTitle.Location = new Point(8, 176);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new Size(504, 16);
			this.lblTitle.TabIndex = 1;
			// 
			// txtMessage
			// 
			this.txtMessage.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.txtMessage.Location = new Point(8, 196);
			this.txtMessage.Multiline = true;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.ReadOnly = true;
			this.txtMessage.ScrollBars = ScrollBars.Vertical;
			this.txtMessage.Size = new Size(504, 160);
			this.txtMessage.TabIndex = 2;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(432, 364);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(80, 24);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// MessageDisplay
			// 
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(520, 396);
			this.Controls.Add(this.grdMessages);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.txtMessage);
			this.Controls.Add(this.btnClose);
			this.MinimumSize = new Size(400, 300);
			this.Name = "MessageDisplay";
			this.Text = "Message Board";
			this.Load += new EventHandler(this.MessageDisplay_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdMessages)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void MessageDisplay_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("FORM_CAPTION");
			btnClose.Text = GetDBLabelText("BTN_CLOSE");
			LoadMessage();
		}

		/// <summary>
		/// Reads the current messages in display order and shows the one in MessageId, or the
		/// first.
		/// </summary>
		public void LoadMessage()
		{
			try
			{
				Garrario.HelpDeskBus.MessageBoard.MessageBoard objMessageBoard = new Garrario.HelpDeskBus.MessageBoard.MessageBoard(System.Configuration.ConfigurationManager.AppSettings["ConnectionString"], System.Configuration.ConfigurationManager.AppSettings["DbType"]);
				DataTable dtMessages = objMessageBoard.GetBridgeTrakMessagesToDisplay();
				DateParser objDateParser = new DateParser();

				// A new table replaces the previous one on each call, so calling LoadMessage again
				// rebuilds the grid completely.
				tblMessages = new DataTable("MESSAGE_BOARD_MSGS");
				tblMessages.Columns.Add("MB_BT_MESSAGE_ID", typeof(string));
				tblMessages.Columns.Add("MB_TITLE", typeof(string));
				tblMessages.Columns.Add("MB_POST_DATETIME", typeof(string));
				tblMessages.Columns.Add("MB_TEXT", typeof(string));
				foreach (DataRow drMessage in dtMessages.Rows)
				{
					// Post dates arrive as numbers and are turned into strings here. A value that
					// can't be converted throws and ends up in the catch below.
					tblMessages.Rows.Add(drMessage["MB_BT_MESSAGE_ID"].ToString(), drMessage["MB_TITLE"].ToString(), objDateParser.GetDateFromNumber(Convert.ToInt64(drMessage["MB_POST_DATETIME"])), drMessage["MB_TEXT"].ToString());
				}

				grdMessages.DataSource = tblMessages;
				grdMessages.DataBind();
				grdMessages.FormatDataGrid(null, gstrFormName);
				grdMessages.DisplayLayout.Bands[0].Columns["MB_BT_MESSAGE_ID"].Hidden = true;
				grdMessages.DisplayLayout.Bands[0].Columns["MB_TEXT"].Hidden = true;
				grdMessages.DisplayLayout.Bands[0].Columns["MB_TITLE"].Header.Caption = GetDBLabelText("MB_TITLE");
				grdMessages.DisplayLayout.Bands[0].Columns["MB_POST_DATETIME"].Header.Caption = GetDBLabelText("MB_POST_DATETIME");

				int intRow = 0;
				// The loop doesn't stop at the first match, so a repeated id selects its last row.
				// For example, ids "3","5","3" with MessageId "3" give intRow 2.
				for (int i = 0; i < tblMessages.Rows.Count; i++)
				{
					if (tblMessages.Rows[i]["MB_BT_MESSAGE_ID"].ToString() == MessageId)
					{
						intRow = i;
					}
				}
				// With no messages, intRow stays 0 but there is no row 0. ActiveRow stays unset,
				// so ShowMessage clears the title and text.
				if (grdMessages.Rows.Count > 0)
				{
					grdMessages.ActiveRow = grdMessages.Rows[intRow];
					grdMessages.ActiveRow.Selected = true;
				}
				ShowMessage();
			}
			catch (Exception ex)
			{
				// Errors while reading, converting or binding are logged and shown in a message
				// box instead of being thrown.
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "MessageDisplay", "LoadMessage");
			}
		}

		private void ShowMessage()
		{
			if (grdMessages.ActiveRow == null)
			{
				lblTitle.Text = "";
				txtMessage.Text = "";
				return;
			}
			// The grid row's Index is used directly as a row position in tblMessages. This relies
			// on the grid rows being in the same order as the table rows.
			DataRow drMessage = tblMessages.Rows[grdMessages.ActiveRow.Index];
			lblTitle.Text = drMessage["MB_TITLE"].ToString();
			txtMessage.Text = drMessage["MB_TEXT"].ToString();
		}

		private void grdMessages_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			ShowMessage();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			CancelForm();
		}
	}
}
