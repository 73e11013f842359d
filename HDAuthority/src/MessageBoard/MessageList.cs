/*
 * Shows the message board entries in a grid and lets the user add, edit, delete and reorder them.
 * On Load the column table is filled, texts are loaded, the connection settings are read from the
 * app config, the list is built, events are wired and privileges are applied, in that order.
 * BuildList fetches the raw rows through MessageBoard, turns system codes and numeric dates into a
 * display table and binds it. The list is rebuilt after an editor window closes, after a delete,
 * and on the next paint when LoadGrid is set. Selecting a row decides which buttons are enabled,
 * and every enabling passes a privilege check.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Garrario.Common.DateEngine;
using Garrario.HelpDesk;
using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.MessageBoard;
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Appearance = Infragistics.Win.Appearance;

namespace Garrario.HelpDesk.MessageBoard
{
	/// <summary>
	/// Lists message board announcements in a grid and opens the add, edit and sequence windows;
	/// the selected message's id is shared through the static MessageId.
	/// </summary>
	public class MessageList : MdiDialogBoxChildTemplate
	{
		/// <summary>
		/// Filled by InitializeValues and read by BuildList, the layout handler and FormatDataGrid,
		/// so it must be filled before the first BuildList.
		/// </summary>
		private string[,] arrTableInfo = new string[6, 3];

		/// <summary>
		/// Stays 0 until InitializeValues runs; before that, the column loops in BuildList and
		/// grdMessages_InitializeLayout run zero times.
		/// </summary>
		private int intTotalFields;

		/// <summary>
		/// Static, so it is shared by every MessageList instance. btnAdd_Click resets it to empty,
		/// and the selection handlers set it to the text of the MB_MESSAGE_ID cell.
		/// </summary>
		public static string MessageId = "";

		private string strConnectionString;

		private string strDbType;

		/// <summary>
		/// Static; holds the raw fetched table, with numeric dates and system codes, and is
		/// replaced on each BuildList.
		/// </summary>
		public static DataTable dtgbMsg;

		/// <summary>
		/// Static flag read and cleared in MessageList_Paint; setting it to true asks for a rebuild
		/// on the next paint.
		/// </summary>
		public static bool LoadGrid = false;

		private KSDataGrid grdMessages;

		private KSButton btnCancel;

		private KSButton btnDefSeq;

		private KSButton btnDelete;

		private KSButton btnAdd;

		private KSButton btnModify;

		private System.ComponentModel.Container components;

		public MessageList()
		{
			// Only builds the controls; data loading waits for the Load event.
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the grid and five buttons at fixed positions, all with the same colour scheme.
		/// btnDefSeq starts disabled and only Add gets text here. Because btnCancel is the form's
		/// CancelButton, pressing Escape clicks it.
		/// </summary>
		private void InitializeComponent()
		{
			Appearance appearance = new Appearance();
			Appearance appearance2 = new Appearance();
			Appearance mouseDownAppearance = new Appearance();
			Appearance appearance3 = new Appearance();
			Appearance appearance4 = new Appearance();
			Appearance mouseDownAppearance2 = new Appearance();
			Appearance appearance5 = new Appearance();
			Appearance appearance6 = new Appearance();
			Appearance mouseDownAppearance3 = new Appearance();
			Appearance appearance7 = new Appearance();
			Appearance appearance8 = new Appearance();
			Appearance mouseDownAppearance4 = new Appearance();
			Appearance appearance9 = new Appearance();
			Appearance appearance10 = new Appearance();
			Appearance mouseDownAppearance5 = new Appearance();
			ResourceManager resourceManager = new ResourceManager(typeof(MessageList));
			grdMessages = new KSDataGrid();
			btnCancel = new KSButton();
			btnDefSeq = new KSButton();
			btnDelete = new KSButton();
			btnModify = new KSButton();
			btnAdd = new KSButton();
			((System.ComponentModel.ISupportInitialize)grdMessages).BeginInit();
			SuspendLayout();
			((Control)grdMessages).Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			((Control)grdMessages).Cursor = Cursors.Default;
			((UltraGridBase)grdMessages).DisplayLayout.MaxColScrollRegions = 1;
			((UltraGridBase)grdMessages).DisplayLayout.MaxRowScrollRegions = 1;
			((Control)grdMessages).Location = new Point(16, 16);
			((Control)grdMessages).Name = "grdMessages";
			((Control)grdMessages).Size = new Size(558, 366);
			((Control)grdMessages).TabIndex = 23;
			((Control)btnCancel).Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			appearance.BackColor = Color.FromArgb(246, 246, 243);
			appearance.ForeColor = Color.Black;
			((KSButton)btnCancel).Appearance = appearance;
			((Control)btnCancel).BackColor = Color.FromArgb(243, 245, 247);
			((UltraButtonBase)btnCancel).ButtonStyle = UIElementButtonStyle.Button3D;
			((UltraButtonBase)btnCancel).DialogResult = DialogResult.Cancel;
			((Control)btnCancel).Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)btnCancel).ForeColor = Color.FromArgb(82, 107, 165);
			appearance2.BackColor = Color.White;
			appearance2.BackColor2 = Color.FromArgb(255, 255, 192);
			appearance2.BackGradientAlignment = GradientAlignment.Element;
			appearance2.BackGradientStyle = GradientStyle.Vertical;
			((KSButton)btnCancel).HotTrackAppearance = appearance2;
			((KSButton)btnCancel).HotTracking = true;
			((Control)btnCancel).Location = new Point(590, 176);
			((Control)btnCancel).Name = "btnCancel";
			mouseDownAppearance.BackColor = Color.WhiteSmoke;
			mouseDownAppearance.BackColor2 = Color.FromArgb(255, 255, 192);
			mouseDownAppearance.BackGradientAlignment = GradientAlignment.Element;
			mouseDownAppearance.BackGradientStyle = GradientStyle.Vertical;
			((UltraButtonBase)btnCancel).PressedAppearance = mouseDownAppearance;
			((UltraButtonBase)btnCancel).ShowOutline = false;
			((Control)btnCancel).Size = new Size(96, 24);
			((Control)btnCancel).TabIndex = 31;
			((Control)btnCancel).Click += new EventHandler(btnCancel_Click);
			((Control)btnDefSeq).Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			appearance3.BackColor = Color.FromArgb(246, 246, 243);
			appearance3.ForeColor = Color.Black;
			((KSButton)btnDefSeq).Appearance = appearance3;
			((Control)btnDefSeq).BackColor = Color.FromArgb(243, 245, 247);
			((UltraButtonBase)btnDefSeq).ButtonStyle = UIElementButtonStyle.Button3D;
			((Control)btnDefSeq).Enabled = false;
			((Control)btnDefSeq).Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)btnDefSeq).ForeColor = Color.FromArgb(82, 107, 165);
			appearance4.BackColor = Color.White;
			appearance4.BackColor2 = Color.FromArgb(255, 255, 192);
			appearance4.BackGradientAlignment = GradientAlignment.Element;
			appearance4.BackGradientStyle = GradientStyle.Vertical;
			((KSButton)btnDefSeq).HotTrackAppearance = appearance4;
			((KSButton)btnDefSeq).HotTracking = true;
			((Control)btnDefSeq).Location = new Point(590, 136);
			((Control)btnDefSeq).Name = "btnDefSeq";
			mouseDownAppearance2.BackColor = Color.WhiteSmoke;
			mouseDownAppearance2.BackColor2 = Color.FromArgb(255, 255, 192);
			mouseDownAppearance2.BackGradientAlignment = GradientAlignment.Element;
			mouseDownAppearance2.BackGradientStyle = GradientStyle.Vertical;
			((UltraButtonBase)btnDefSeq).PressedAppearance = mouseDownAppearance2;
			((UltraButtonBase)btnDefSeq).ShowOutline = false;
			((Control)btnDefSeq).Size = new Size(96, 24);
			((Control)btnDefSeq).TabIndex = 30;
			((Control)btnDefSeq).Click += new EventHandler(btnDefSeq_Click);
			((Control)btnDelete).Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			appearance5.BackColor = Color.FromArgb(246, 246, 243);
			appearance5.ForeColor = Color.Black;
			((KSButton)btnDelete).Appearance = appearance5;
			((Control)btnDelete).BackColor = Color.FromArgb(243, 245, 247);
			((UltraButtonBase)btnDelete).ButtonStyle = UIElementButtonStyle.Button3D;
			((Control)btnDelete).Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)btnDelete).ForeColor = Color.FromArgb(82, 107, 165);
			appearance6.BackColor = Color.White;
			appearance6.BackColor2 = Color.FromArgb(255, 255, 192);
			appearance6.BackGradientAlignment = GradientAlignment.Element;
			appearance6.BackGradientStyle = GradientStyle.Vertical;
			((KSButton)btnDelete).HotTrackAppearance = appearance6;
			((KSButton)btnDelete).HotTracking = true;
			((Control)btnDelete).Location = new Point(590, 96);
			((Control)btnDelete).Name = "btnDelete";
			mouseDownAppearance3.BackColor = Color.WhiteSmoke;
			mouseDownAppearance3.BackColor2 = Color.FromArgb(255, 255, 192);
			mouseDownAppearance3.BackGradientAlignment = GradientAlignment.Element;
			mouseDownAppearance3.BackGradientStyle = GradientStyle.Vertical;
			((UltraButtonBase)btnDelete).PressedAppearance = mouseDownAppearance3;
			((UltraButtonBase)btnDelete).ShowOutline = false;
			((Control)btnDelete).Size = new Size(96, 24);
			((Control)btnDelete).TabIndex = 29;
			((Control)btnDelete).Click += new EventHandler(btnDelete_Click);
			((Control)btnModify).Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			appearance7.BackColor = Color.FromArgb(246, 246, 243);
			appearance7.ForeColor = Color.Black;
			((KSButton)btnModify).Appearance = appearance7;
			((Control)btnModify).BackColor = Color.FromArgb(243, 245, 247);
			((UltraButtonBase)btnModify).ButtonStyle = UIElementButtonStyle.Button3D;
			((Control)btnModify).Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)btnModify).ForeColor = Color.FromArgb(82, 107, 165);
			appearance8.BackColor = Color.White;
			appearance8.BackColor2 = Color.FromArgb(255, 255, 192);
			appearance8.BackGradientAlignment = GradientAlignment.Element;
			appearance8.BackGradientStyle = GradientStyle.Vertical;
			((KSButton)btnModify).HotTrackAppearance = appearance8;
			((KSButton)btnModify).HotTracking = true;
			((Control)btnModify).Location = new Point(590, 56);
			((Control)btnModify).Name = "btnModify";
			mouseDownAppearance4.BackColor = Color.WhiteSmoke;
			mouseDownAppearance4.BackColor2 = Color.FromArgb(255, 255, 192);
			mouseDownAppearance4.BackGradientAlignment = GradientAlignment.Element;
			mouseDownAppearance4.BackGradientStyle = GradientStyle.Vertical;
			((UltraButtonBase)btnModify).PressedAppearance = mouseDownAppearance4;
			((UltraButtonBase)btnModify).ShowOutline = false;
			((Control)btnModify).Size = new Size(96, 24);
			((Control)btnModify).TabIndex = 28;
			((Control)btnModify).Click += new EventHandler(btnModify_Click);
			((Control)btnAdd).Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			appearance9.BackColor = Color.FromArgb(246, 246, 243);
			appearance9.ForeColor = Color.Black;
			((KSButton)btnAdd).Appearance = appearance9;
			((Control)btnAdd).BackColor = Color.FromArgb(243, 245, 247);
			((UltraButtonBase)btnAdd).ButtonStyle = UIElementButtonStyle.Button3D;
			((Control)btnAdd).Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			((Control)btnAdd).ForeColor = Color.FromArgb(82, 107, 165);
			appearance10.BackColor = Color.White;
			appearance10.BackColor2 = Color.FromArgb(255, 255, 192);
			appearance10.BackGradientAlignment = GradientAlignment.Element;
			appearance10.BackGradientStyle = GradientStyle.Vertical;
			((KSButton)btnAdd).HotTrackAppearance = appearance10;
			((KSButton)btnAdd).HotTracking = true;
			((Control)btnAdd).Location = new Point(590, 16);
			((Control)btnAdd).Name = "btnAdd";
			mouseDownAppearance5.BackColor = Color.WhiteSmoke;
			mouseDownAppearance5.BackColor2 = Color.FromArgb(255, 255, 192);
			mouseDownAppearance5.BackGradientAlignment = GradientAlignment.Element;
			mouseDownAppearance5.BackGradientStyle = GradientStyle.Vertical;
			((UltraButtonBase)btnAdd).PressedAppearance = mouseDownAppearance5;
			((UltraButtonBase)btnAdd).ShowOutline = false;
			((Control)btnAdd).Size = new Size(96, 24);
			((Control)btnAdd).TabIndex = 27;
			((Control)btnAdd).Text = "&Add";
			((Control)btnAdd).Click += new EventHandler(btnAdd_Click);
			AutoScaleBaseSize = new Size(5, 13);
			CancelButton = (IButtonControl)btnCancel;
			base.ClientSize = new Size(704, 405);
			base.Controls.Add((Control)btnCancel);
			base.Controls.Add((Control)btnDefSeq);
			base.Controls.Add((Control)btnDelete);
			base.Controls.Add((Control)btnModify);
			base.Controls.Add((Control)btnAdd);
			base.Controls.Add((Control)grdMessages);
			base.Icon = (Icon)resourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			MinimumSize = new Size(712, 432);
			base.Name = "MessageList";
			Text = "";
			base.Load += new EventHandler(Form1_Load);
			((System.ComponentModel.ISupportInitialize)grdMessages).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// Must run before BuildList. The order of the rows fixes the grid's column indexes, which
		/// other methods read by number.
		/// </summary>
		private void InitializeValues()
		{
			arrTableInfo[0, 0] = "MB_TITLE";
			arrTableInfo[0, 1] = "200";
			arrTableInfo[0, 2] = "System.String";
			arrTableInfo[1, 0] = "MB_MESSAGE_ID";
			arrTableInfo[1, 1] = "0";
			arrTableInfo[1, 2] = "System.String";
			arrTableInfo[2, 0] = "MB_SYSTEM";
			arrTableInfo[2, 1] = "87";
			arrTableInfo[2, 2] = "System.String";
			arrTableInfo[3, 0] = "MB_ENTER_DATETIME";
			arrTableInfo[3, 1] = "0";
			arrTableInfo[3, 2] = "System.DateTime";
			arrTableInfo[4, 0] = "MB_POST_DATETIME";
			arrTableInfo[4, 1] = "116";
			arrTableInfo[4, 2] = "System.DateTime";
			arrTableInfo[5, 0] = "MB_EXP_DATETIME";
			arrTableInfo[5, 1] = "119";
			arrTableInfo[5, 2] = "System.DateTime";
			// Rows of arrTableInfo hold the column name, the value passed on to FormatDataGrid and
			// the .NET type name; with six rows this gives 6.
			intTotalFields = arrTableInfo.GetUpperBound(0) + 1;
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			try
			{
				// Hooked only after load, so LoadGrid has no effect until the form has loaded.
				Paint += MessageList_Paint;
				InitializeValues();
				LoadTextFromResourceFiles();
				strConnectionString = ConfigurationSettings.AppSettings["ConnectionString"];
				strDbType = ConfigurationSettings.AppSettings["DbType"];
				// Attached before BuildList so that the first binding already gets the captions
				// and the date formats.
				grdMessages.InitializeLayout += grdMessages_InitializeLayout;
				BuildList();
				// Disables Edit and Delete after BuildList. The EnabledChanged handlers are
				// attached only here, so BuildList's first setting of btnDefSeq does not go
				// through Button_EnabledChanged.
				FormEvents();
				// Runs last so that the privileges win over BuildList, which enables btnDefSeq
				// whenever rows exist.
				PerformSecurityPrivChecks();
			}
			catch (Exception exception)
			{
				ErrorLogger.LogErrorWithMsgBox(exception.ToString(), "MessageList", "Form1_Load");
			}
		}

		/// <summary>
		/// Meant to run once; a second call would subscribe every handler twice.
		/// </summary>
		private void FormEvents()
		{
			Closed += MessageList_Closed;
			btnDelete.Enabled = false;
			btnModify.Enabled = false;
			grdMessages.BeforeRowsDeleted += grdMessages_BeforeRowsDeleted;
			grdMessages.DoubleClick += grdMessages_DoubleClick;
			grdMessages.AfterSelectChange += grdMessages_AfterSelectChange;
			grdMessages.MouseUp += grdMessages_MouseUp;
			btnAdd.EnabledChanged += Button_EnabledChanged;
			btnModify.EnabledChanged += Button_EnabledChanged;
			btnDelete.EnabledChanged += Button_EnabledChanged;
			btnDefSeq.EnabledChanged += Button_EnabledChanged;
		}

		private void LoadTextFromResourceFiles()
		{
			// Replaces the "&Add" text set in InitializeComponent.
			btnAdd.Text = GetDBLabelText("BTN_ADD");
			btnModify.Text = GetDBLabelText("BTN_EDIT");
			btnDelete.Text = GetDBLabelText("BTN_DELETE");
			btnCancel.Text = GetDBLabelText("BTN_CLOSE");
			btnDefSeq.Text = GetDBLabelText("BTN_SETSEQUENCE");
			Text = GetStaticLabelText("FORM_CAPTION");
		}

		/// <summary>
		/// Public, and also called from the paint handler, the editor's Disposed handler and
		/// DeleteMessage. Each call fetches everything again and rebinds a new table, so the grid's
		/// current selection is lost.
		/// </summary>
		public void BuildList()
		{
			try
			{
				dtgbMsg = new DataTable();
				grdMessages.Refresh();
				// Same schema as dtgbMsg but holds the converted values shown in the grid.
				DataTable dataTable = new DataTable();
				for (int i = 0; i < intTotalFields; i++)
				{
					// Type.GetType needs the full names such as System.String; a short name
					// returns null and the column is created untyped.
					dtgbMsg.Columns.Add(arrTableInfo[i, 0], Type.GetType(arrTableInfo[i, 2]));
					dataTable.Columns.Add(arrTableInfo[i, 0], Type.GetType(arrTableInfo[i, 2]));
				}
				// A new MessageBoard is created for each call, using the connection settings read
				// in Form1_Load.
				Garrario.HelpDeskBus.MessageBoard.MessageBoard messageBoard = new Garrario.HelpDeskBus.MessageBoard.MessageBoard(strConnectionString, strDbType);
				// The fetched table replaces dtgbMsg; dataTable is the separate display copy bound
				// to the grid.
				dtgbMsg = messageBoard.GetMessages();
				// One parser serves every row of this build.
				DateParser dateParser = new DateParser();
				foreach (DataRow row in dtgbMsg.Rows)
				{
					DataRow value = dataTable.NewRow();
					value["MB_TITLE"] = row["MB_TITLE"];
					value["MB_MESSAGE_ID"] = row["MB_MESSAGE_ID"];
					// Codes other than 1, 2 or 3 leave MB_SYSTEM empty in the display row.
					switch (row["MB_SYSTEM"].ToString())
					{
					case "1":
						value["MB_SYSTEM"] = "Help Desk Authority";
						break;
					case "2":
						value["MB_SYSTEM"] = "HDAccess";
						break;
					case "3":
						value["MB_SYSTEM"] = "Both";
						break;
					}
					// Dates are stored as numbers and turned back into DateTime by DateParser;
					// MB_ENTER_DATETIME is not copied and stays empty.
					value["MB_POST_DATETIME"] = Convert.ToDateTime(dateParser.GetDateFromNumber(Convert.ToInt64(row["MB_POST_DATETIME"])));
					value["MB_EXP_DATETIME"] = Convert.ToDateTime(dateParser.GetDateFromNumber(Convert.ToInt64(row["MB_EXP_DATETIME"])));
					dataTable.Rows.Add(value);
				}
				// Binding a new source makes the grid raise InitializeLayout again, which
				// reapplies the captions and formats.
				grdMessages.DataSource = dataTable;
				grdMessages.FormatDataGrid(arrTableInfo, gstrFormName);
				// Reordering needs at least one message.
				if (grdMessages.Rows.Count > 0)
				{
					btnDefSeq.Enabled = true;
				}
				else
				{
					btnDefSeq.Enabled = false;
				}
			}
			catch (Exception exception)
			{
				ErrorLogger.LogErrorWithMsgBox(exception.ToString(), "MessageList", "BuildList");
			}
		}

		/// <summary>
		/// Captions are looked up by column name, but the formats use indexes 4 and 5, which are
		/// MB_POST_DATETIME and MB_EXP_DATETIME in the order of arrTableInfo. "g" shows the short
		/// date together with the short time.
		/// </summary>
		private void grdMessages_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			try
			{
				for (int i = 0; i < intTotalFields; i++)
				{
					grdMessages.DisplayLayout.Bands[0].Columns[arrTableInfo[i, 0]].Header.Caption = GetDBLabelText(arrTableInfo[i, 0]);
				}
				grdMessages.DisplayLayout.Bands[0].Columns[4].Format = "g";
				grdMessages.DisplayLayout.Bands[0].Columns[5].Format = "g";
			}
			catch (Exception exception)
			{
				ErrorLogger.LogErrorWithMsgBox(exception.ToString(), "MessageList", "grdMessages_InitializeLayout");
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CancelForm();
		}

		public override void CancelForm()
		{
			base.CancelForm();
		}

		private void MessageList_Closed(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// With no selected row, MessageId keeps the value it last had and EditMessage still runs.
		/// </summary>
		private void btnModify_Click(object sender, EventArgs e)
		{
			try
			{
				if (grdMessages.Selected.Rows.Count > 0)
				{
					// Cells[1] is MB_MESSAGE_ID because columns follow the order of arrTableInfo;
					// reordering that array changes which cell is read here and in the other
					// handlers.
					MessageId = grdMessages.Selected.Rows[0].Cells[1].Text;
				}
				EditMessage();
			}
			catch (Exception exception)
			{
				ErrorLogger.LogErrorWithMsgBox(exception.ToString(), "MessageList", "btnModify_Click");
			}
		}

		/// <summary>
		/// Shared by the Edit button and the grid double-click. The window opens modeless under the
		/// same MDI parent, so this list stays usable while it is open.
		/// </summary>
		private void EditMessage()
		{
			try
			{
				AddEditMessage addEditMessage = new AddEditMessage();
				addEditMessage.MdiParent = base.MdiParent;
				// Rebuilds the list when the editor closes, whether the message was saved or not.
				addEditMessage.Disposed += objAddMsg_Disposed;
				addEditMessage.Show();
				// The selection is cleared once the editor is open; the list is rebuilt when the
				// editor is disposed.
				if (grdMessages.Selected.Rows.Count > 0)
				{
					grdMessages.Selected.Rows.Clear();
					btnModify.Enabled = false;
					btnDelete.Enabled = false;
				}
			}
			catch (Exception exception)
			{
				ErrorLogger.LogErrorWithMsgBox(exception.ToString(), "MessageList", "btnModify_Click");
			}
		}

		/// <summary>
		/// Used for both the add and the edit windows.
		/// </summary>
		private void objAddMsg_Disposed(object sender, EventArgs e)
		{
			try
			{
				// The editor can be closed after this list, so rebuilding is skipped once this
				// form is disposed.
				if (!base.IsDisposed)
				{
					BuildList();
				}
			}
			catch (Exception exception)
			{
				ErrorLogger.LogErrorWithMsgBox(exception.ToString(), "MessageList", "objAddMsg_Disposed");
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (grdMessages.Selected.Rows.Count > 0)
				{
					MessageId = grdMessages.Selected.Rows[0].Cells[1].Text;
				}
				DeleteMessage();
			}
			catch (Exception exception)
			{
				ErrorLogger.LogErrorWithMsgBox(exception.ToString(), "MessageList", "btnDelete_Click");
			}
		}

		/// <summary>
		/// Asks for confirmation first; choosing Cancel leaves the data and the grid unchanged.
		/// </summary>
		private void DeleteMessage()
		{
			try
			{
				if (KSMessageBox("MSG_MESSAGE_DELETE_CONFIRMATION", GetStaticLabelText("FORM_CAPTION"), MessageBoxButtons.OKCancel) == DialogResult.OK)
				{
					bool @checked = false;
					// The message board toolbar button is switched off during the delete and
					// switched back on afterwards only if it was on before.
					if (HelpDeskMain.stbtntoolMsgBoard.Checked)
					{
						@checked = true;
					}
					if (@checked)
					{
						HelpDeskMain.stbtntoolMsgBoard.Checked = false;
					}
					Garrario.HelpDeskBus.MessageBoard.MessageBoard messageBoard = new Garrario.HelpDeskBus.MessageBoard.MessageBoard(strConnectionString, strDbType);
					// Deletes the first selected row only, even when several are selected.
					messageBoard.DeleteMessage(grdMessages.Selected.Rows[0].Cells[1].Text);
					// Rebuilding clears the selection, so Edit and Delete are disabled to match.
					BuildList();
					btnModify.Enabled = false;
					btnDelete.Enabled = false;
					if (@checked)
					{
						HelpDeskMain.stbtntoolMsgBoard.Checked = true;
					}
				}
			}
			catch (Exception exception)
			{
				ErrorLogger.LogErrorWithMsgBox(exception.ToString(), "MessageList", "DeleteMessage");
			}
		}

		/// <summary>
		/// Only enables buttons and never disables them; clearing is handled by MouseUp,
		/// EditMessage and DeleteMessage. The enabling goes through Button_EnabledChanged, which
		/// switches a button off again when the privilege is missing.
		/// </summary>
		private void grdMessages_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			try
			{
				if (grdMessages.Selected.Rows.Count > 0)
				{
					btnModify.Enabled = true;
					btnDelete.Enabled = true;
					MessageId = grdMessages.Selected.Rows[0].Cells[1].Text;
				}
			}
			catch (Exception exception)
			{
				ErrorLogger.LogErrorWithMsgBox(exception.ToString(), "MessageList", "grdMessages_AfterSelectChange");
			}
		}

		/// <summary>
		/// Add is not tied to the selection; only PerformSecurityPrivChecks and
		/// Button_EnabledChanged affect its state.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			try
			{
				// Cleared so the add window does not pick up the id of a row selected earlier.
				MessageId = "";
				AddEditMessage addEditMessage = new AddEditMessage();
				addEditMessage.MdiParent = base.MdiParent;
				addEditMessage.Disposed += objAddMsg_Disposed;
				addEditMessage.Show();
			}
			catch (Exception exception)
			{
				ErrorLogger.LogErrorWithMsgBox(exception.ToString(), "MessageList", "btnAdd_Click");
			}
		}

		private void btnDefSeq_Click(object sender, EventArgs e)
		{
			try
			{
				// No Disposed handler is attached, so closing this window does not rebuild the
				// list unless LoadGrid is set.
				new ChangeSequence
				{
					MdiParent = base.MdiParent
				}.Show();
			}
			catch (Exception exception)
			{
				ErrorLogger.LogErrorWithMsgBox(exception.ToString(), "MessageList", "btnDefSeq_Click");
			}
		}

		/// <summary>
		/// Reads the id from the first selected row, so a double-click with no row selected does
		/// nothing.
		/// </summary>
		private void grdMessages_DoubleClick(object sender, EventArgs e)
		{
			try
			{
				if (grdMessages.Selected.Rows.Count > 0)
				{
					MessageId = grdMessages.Selected.Rows[0].Cells[1].Text;
					// A double-click does not go through btnModify, so the edit permission is
					// checked here again.
					if (!CommonUtils.UserHasPermission("Message.Edit"))
					{
						KSMessageBox("GLOBAL_NO_PRIV", Text, MessageBoxButtons.OK);
					}
					else
					{
						EditMessage();
					}
				}
			}
			catch (Exception exception)
			{
				ErrorLogger.LogErrorWithMsgBox(exception.ToString(), "MessageList", "grdMessages_DoubleClick");
			}
		}

		private void grdMessages_MouseUp(object sender, MouseEventArgs e)
		{
			try
			{
				// The mouse coordinates are relative to the grid, which is what ElementFromPoint
				// expects.
				UIElement uIElement = grdMessages.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
				if (uIElement != null && uIElement.SelectableItem != null)
				{
					// A click on a header, scrollbar or empty area clears the selection so Edit
					// and Delete cannot act on a row that is not highlighted.
					if (uIElement.SelectableItem.ToString() != "Infragistics.Win.UltraWinGrid.UltraGridRow" && grdMessages.Selected.Rows.Count > 0)
					{
						grdMessages.Selected.Rows.Clear();
						btnModify.Enabled = false;
						btnDelete.Enabled = false;
					}
				}
				else if (grdMessages.Selected.Rows.Count > 0)
				{
					grdMessages.Selected.Rows.Clear();
					btnModify.Enabled = false;
					btnDelete.Enabled = false;
				}
			}
			catch (Exception exception)
			{
				ErrorLogger.LogErrorWithMsgBox(exception.ToString(), "MessageList", "grdMessages_MouseUp");
			}
		}

		/// <summary>
		/// Both this path and the Delete button end in DeleteMessage; this path checks
		/// Message.Delete itself.
		/// </summary>
		private void grdMessages_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{
			try
			{
				if (!CommonUtils.UserHasPermission("Message.Delete"))
				{
					KSMessageBox("GLOBAL_NO_PRIV", Text, MessageBoxButtons.OK);
				}
				else
				{
					DeleteMessage();
				}
				// The grid's own row removal is always cancelled; the row leaves the grid only
				// when DeleteMessage rebuilds the list, so a declined confirmation keeps it.
				e.Cancel = true;
			}
			catch (Exception exception)
			{
				ErrorLogger.LogErrorWithMsgBox(exception.ToString(), "MessageList", "grdMessages_BeforeRowsDeleted");
			}
		}

		/// <summary>
		/// Can run many times while the form is shown; LoadGrid keeps the rebuild to one per
		/// request.
		/// </summary>
		private void MessageList_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				// LoadGrid is a static flag that other windows can set; the next paint rebuilds
				// the list once and the flag is then cleared.
				if (LoadGrid)
				{
					BuildList();
				}
				LoadGrid = false;
			}
			catch (Exception exception)
			{
				ErrorLogger.LogErrorWithMsgBox(exception.ToString(), "MessageList", "MessageList_Paint");
			}
		}

		/// <summary>
		/// Message.Edit governs both Edit and Set Sequence. This method only disables buttons;
		/// later enablings are caught by Button_EnabledChanged.
		/// </summary>
		private void PerformSecurityPrivChecks()
		{
			if (!CommonUtils.UserHasPermission("Message.Add"))
			{
				btnAdd.Enabled = false;
			}
			if (!CommonUtils.UserHasPermission("Message.Edit"))
			{
				btnModify.Enabled = false;
			}
			if (!CommonUtils.UserHasPermission("Message.Edit"))
			{
				btnDefSeq.Enabled = false;
			}
			if (!CommonUtils.UserHasPermission("Message.Delete"))
			{
				btnDelete.Enabled = false;
			}
		}

		/// <summary>
		/// The sender is one of the four buttons subscribed in FormEvents, and the cast to KSButton
		/// depends on that.
		/// </summary>
		private void Button_EnabledChanged(object sender, EventArgs e)
		{
			// Runs on every Enabled change, so enabling a button on row selection cannot override
			// missing privileges. Setting it to false again raises no further change, so there is
			// no loop.
			if (!CommonUtils.CheckAddModDelSearchButtonPriv(sender, "Message"))
			{
				((Control)(KSButton)sender).Enabled = false;
			}
		}
	}
}
