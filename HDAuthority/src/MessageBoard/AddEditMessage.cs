/*
 * Runs the form that both adds a new message-board message and edits an existing one; the
 * constructor picks the mode once, from whether MessageList.MessageId is empty. The Load handler
 * fills the view-option combo and, in edit mode, fills the fields from MessageList.dtgbMsg and the
 * business object, then attaches the other handlers, so values set during load raise no change
 * flag and trigger no date clamping. While the user edits, the date-combo handlers keep the start
 * date no earlier than today (add mode) or the entered date, and move end times to 11:59 PM.
 * SaveForm validates the fields in a fixed order, checks the title with TitleExists, then calls
 * AddMessage or EditMessageDetails, sets MessageList.LoadGrid and closes through CancelForm. The
 * shared state is messageNew, lblDateEntered (whose text is parsed as the lower date bound) and
 * four flags that the date handlers set.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.Common.DateEngine;

namespace Garrario.HelpDesk.MessageBoard
{
	/// <summary>
	/// Form for adding and editing Messages.
	/// </summary>
	public class AddEditMessage : Garrario.HelpDesk.MdiFreeFloatChildTemplate
	{
		#region DECLARATIONS
		private System.ComponentModel.Container components = null;		// Required designer variable.
		private Garrario.HelpDesk.UIControls.KSGroupBox grpMessage;
		private Garrario.HelpDesk.UIControls.KSComboBox cboViewOption;
		private Garrario.HelpDesk.UIControls.KSTextBox txtTitle;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo calStartDate;
		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo calEndDate;
		private Garrario.HelpDesk.UIControls.KSLabel lblDateEntered;
		private Garrario.HelpDesk.UIControls.KSLabel lblDate;
		private Garrario.HelpDesk.UIControls.KSLabel lblEndDate;
		private Garrario.HelpDesk.UIControls.KSLabel lblStartDate;
		private Garrario.HelpDesk.UIControls.KSLabel lblViewOption;
		private Garrario.HelpDesk.UIControls.KSLabel lblMessage;
		private Garrario.HelpDesk.UIControls.KSLabel lblTitle;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private Garrario.HelpDesk.UIControls.KSButton btnOk;
		/// <summary>
		/// lblViewRed, lblTileRed, lblStartRed and lblEndReq show red asterisks beside required
		/// inputs; none of them is touched after InitializeComponent.
		/// </summary>
		private Garrario.HelpDesk.UIControls.KSLabel lblViewRed;
		private Garrario.HelpDesk.UIControls.KSLabel lblTileRed;
		private Garrario.HelpDesk.UIControls.KSLabel lblStartRed;
		private Garrario.HelpDesk.UIControls.KSLabel lblEndRed;
		private Garrario.HelpDesk.UIControls.KSLabel lblEndReq;
		private Garrario.HelpDesk.UIControls.KSTextBox txtMessage;
		// CONTAINERS
		private string strConnectionString;
		/// <summary>
		/// Passed with the connection string to the MessageBoard business object; both values come
		/// from appSettings.
		/// </summary>
		private string strDbType;
		/// <summary>
		/// Becomes true after the first Delete or Backspace in the start combo; after that, those
		/// keys no longer reset the start value.
		/// </summary>
		private bool bolStartDateAction = false;
		/// <summary>
		/// Same role for the end combo; once it is true, only the 12:00 AM to 11:59 PM rewrite runs
		/// in AfterPerformAction.
		/// </summary>
		private bool bolEndDateAction = false;
		/// <summary>
		/// False while the start combo's text holds neither "AM" nor "PM"; calStartDate_TextChanged
		/// sets it.
		/// </summary>
		private bool bolStCheckAMPM = true;
		/// <summary>
		/// False while the end combo's text holds neither "AM" nor "PM"; when it is false,
		/// calEndDate_Leave forces a non-empty end to 11:59 PM.
		/// </summary>
		private bool bolEdCheckAMPM = true;
		/// <summary>
		/// Fixed in the constructor; it selects the add or edit caption and, in add mode only,
		/// rejects start days before today.
		/// </summary>
		private bool messageNew;
		private Garrario.HelpDeskBus.MessageBoard.MessageBoard objMessageBoard;
		/// <summary>
		/// Turns the Int64 date values stored in the grid rows into dates when the form loads in
		/// edit mode.
		/// </summary>
		private Garrario.Common.DateEngine.DateParser objDateParser;
		#endregion
		#region CONSTRUCTOR
		public AddEditMessage()
		{
			InitializeComponent();
			messageNew = false;
			// The mode is read only here, so a later change to MessageList.MessageId does not
			// switch it, although Load and SaveForm read the id again for the record itself.
			if(MessageList.MessageId == "")
			{
				messageNew = true;
			}
			// AppSettings returns null for a missing key, and that null goes on to the
			// MessageBoard constructor.
			strConnectionString = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"];
			strDbType = System.Configuration.ConfigurationManager.AppSettings["DbType"];
			objDateParser = new DateParser();
			objMessageBoard = new Garrario.HelpDeskBus.MessageBoard.MessageBoard(strConnectionString,strDbType);
			// Only Load is attached here; FormEvents attaches the control handlers at the end of
			// Load.
			this.Load += new System.EventHandler(AddEditMessage_Load);
		}
		#endregion
		#region OVERRIDE METHODS
		/// <summary>
		/// Method for calling the original CancelForm.
		/// </summary>
		public override void CancelForm()
		{
			//Calls the original Cancel Form
			base.CancelForm ();
		}
		/// <summary>
		/// Method for the Save form process.
		/// </summary>
		public override void SaveForm()
		{
			// The checks form one else-if chain, so only the first failing rule shows its message
			// and takes focus, and nothing is saved. The order is view option, title, empty start,
			// empty end, start upper bound, end upper bound, end before start, title length, then
			// the day checks.
			try
			{
				if(cboViewOption.SelectedIndex == 0)
				{
					if(messageNew)
					{
						KSMessageBox("MSG_ADDEDIT_MESSAGE_ENTER_VALUE_OPTION",GetStaticLabelText("ADDFORM_CAPTION"));
					}
					else
					{
						KSMessageBox("MSG_ADDEDIT_MESSAGE_ENTER_VALUE_OPTION",GetStaticLabelText("EDITFORM_CAPTION"));
					}
					cboViewOption.Focus();
				}
				else if(txtTitle.Text.Trim() == "")
				{
					if(messageNew)
					{
						KSMessageBox("MSG_ADDEDIT_MESSAGE_ENTER_VALUE_TITLE",GetStaticLabelText("ADDFORM_CAPTION"));
					}
					else
					{
						KSMessageBox("MSG_ADDEDIT_MESSAGE_ENTER_VALUE_TITLE",GetStaticLabelText("EDITFORM_CAPTION"));
					}
					txtTitle.Focus();
				}
				else if(calStartDate.Value.ToString() == "")
				{
					if(messageNew)
					{
						KSMessageBox("MSG_ADDEDIT_MESSAGE_ENTER_VALUE_STARTDATE",GetStaticLabelText("ADDFORM_CAPTION"));
					}
					else
					{
						KSMessageBox("MSG_ADDEDIT_MESSAGE_ENTER_VALUE_STARTDATE",GetStaticLabelText("EDITFORM_CAPTION"));
					}
					calStartDate.Focus();
				}
				else if(calEndDate.Value.ToString() == "")
				{
					if(messageNew)
					{
						KSMessageBox("MSG_ADDEDIT_MESSAGE_ENTER_VALUE_ENDDATE",GetStaticLabelText("ADDFORM_CAPTION"));
					}
					else
					{
						KSMessageBox("MSG_ADDEDIT_MESSAGE_ENTER_VALUE_ENDDATE",GetStaticLabelText("EDITFORM_CAPTION"));
					}
					calEndDate.Focus();
				}
				else if(Convert.ToDateTime(calStartDate.Value) > Convert.ToDateTime("1/1/6000"))
				{
					KSMessageBox("MSG_ADDEDIT_MESSAGE_LESS_START_DATE",GetStaticLabelText("ADDFORM_CAPTION"));
					calStartDate.Focus();
				}
				else if(Convert.ToDateTime(calEndDate.Value) > Convert.ToDateTime("1/1/6001"))
				{
					KSMessageBox("MSG_ADDEDIT_MESSAGE_LESS_END_DATE",GetStaticLabelText("ADDFORM_CAPTION"));
					calEndDate.Focus();
				}
				else if(Convert.ToDateTime(calEndDate.Value) < Convert.ToDateTime(calStartDate.Value))
				{
					if(messageNew)
					{
						KSMessageBox("MSG_ADDEDIT_MESSAGE_ENTER_VALUE_ENDDATE_GREATER_THAN_STARTDATE",GetStaticLabelText("ADDFORM_CAPTION"));
					}
					else
					{
						KSMessageBox("MSG_ADDEDIT_MESSAGE_ENTER_VALUE_ENDDATE_GREATER_THAN_STARTDATE",GetStaticLabelText("EDITFORM_CAPTION"));
					}
					calEndDate.Focus();
				}
				else if(255 < txtTitle.Text.Length)
				{
					if(messageNew)
					{
						KSMessageBox("MSG_ADDEDIT_MESSAGE_ENTER_TITLE_LESS_THAN_LENGTH",GetStaticLabelText("ADDFORM_CAPTION"));
					}
					else
					{
						KSMessageBox("MSG_ADDEDIT_MESSAGE_ENTER_TITLE_LESS_THAN_LENGTH",GetStaticLabelText("EDITFORM_CAPTION"));
					}
					txtTitle.Focus();
				}
				else
				{
					if(messageNew)
					{
						// ToLongDateString followed by a parse drops the time, so the days are
						// compared: a start at 09:00 today passes, and yesterday at 23:59 fails.
						// The return ends SaveForm with nothing saved.
						if(Convert.ToDateTime(Convert.ToDateTime(calStartDate.Value).ToLongDateString()) < DateTime.Today)
						{
							KSMessageBox("MSG_ADDEDIT_MESSAGE_ENTER_VALUE_STARTDATE_GREATER_THAN_CURRENTDATE",GetStaticLabelText("ADDFORM_CAPTION"));
							calStartDate.Focus();
							return;
						}
					}
					// Applies in both modes. In add mode lblDateEntered holds the load time, and
					// in edit mode it holds the stored entered time. Example: entered 3 March
					// 14:00 and start 3 March 08:00 passes, because both sides are cut to the day.
					if(Convert.ToDateTime(Convert.ToDateTime(calStartDate.Value).ToLongDateString()) < Convert.ToDateTime(Convert.ToDateTime(lblDateEntered.Text).ToLongDateString()))
					{
						KSMessageBox("MSG_ADDEDIT_MESSAGE_ENTER_VALUE_STARTDATE_GREATER_THAN_CURRENTDATE",GetStaticLabelText("EDITFORM_CAPTION"));
						calStartDate.Focus();
					}
					else
					{
						// Runs before the duplicate-title check, so it is reached even when the
						// title is then rejected.
						base.SaveForm();
						if(messageNew)
						{
							// The selected index is sent, not SelectedValue; the two agree because
							// each ID in the combo table equals its row position. A positive
							// return blocks the save. For index 3 a return of 1 or 2 selects the
							// message to show, and any other positive value shows none but still
							// blocks.
							int intReturn = objMessageBoard.TitleExists(txtTitle.Text.Trim(),cboViewOption.SelectedIndex.ToString());
							if(0 < intReturn)
							{
								if(3 != cboViewOption.SelectedIndex)
								{
									KSMessageBox("MSG_ADDEDIT_MESSAGE_TITLE_EXISTS",GetStaticLabelText("ADDFORM_CAPTION"));
								}
								else
								{
									if(1 == intReturn)
									{
										KSMessageBox("MSG_ADDEDIT_MESSAGE_BT_TITLE_EXISTS",GetStaticLabelText("ADDFORM_CAPTION"));
									}
									else if(2 == intReturn)
									{
										KSMessageBox("MSG_ADDEDIT_MESSAGE_BA_TITLE_EXISTS",GetStaticLabelText("ADDFORM_CAPTION"));
									}
								}
								txtTitle.Focus();
							}
							else
							{
								// The entered time is DateTime.Now taken at save, not the
								// lblDateEntered text; all dates go as Value.ToString() strings,
								// so their format follows the current culture.
								objMessageBoard.AddMessage(txtTitle.Text.Trim(),
									txtMessage.Text.Trim(),
									DateTime.Now.ToString(),
									cboViewOption.SelectedValue.ToString(),
									calStartDate.Value.ToString(),
									calEndDate.Value.ToString());
									// Sets MessageList.LoadGrid only after a successful
									// AddMessage, then closes through the CancelForm override.
									MessageList.LoadGrid = true;
									CancelForm();
							}
						}
						else
						{
							// This overload also receives MessageList.MessageId; return codes are
							// handled the same way as in the add branch.
							int intReturn = objMessageBoard.TitleExists(txtTitle.Text.Trim(),MessageList.MessageId,cboViewOption.SelectedIndex.ToString());
							if(0 < intReturn)
							{
								if(3 != cboViewOption.SelectedIndex)
								{
									KSMessageBox("MSG_ADDEDIT_MESSAGE_TITLE_EXISTS",GetStaticLabelText("ADDFORM_CAPTION"));
								}
								else
								{
									if(1 == intReturn)
									{
										KSMessageBox("MSG_ADDEDIT_MESSAGE_BT_TITLE_EXISTS",GetStaticLabelText("ADDFORM_CAPTION"));
									}
									else if(2 == intReturn)
									{
										KSMessageBox("MSG_ADDEDIT_MESSAGE_BA_TITLE_EXISTS",GetStaticLabelText("ADDFORM_CAPTION"));
									}
								}
								txtTitle.Focus();
							}
							else
							{
								// The toolbar button's checked state is saved, cleared around
								// EditMessageDetails, and set back afterwards only if it was
								// checked before.
								bool bolMsgBoard = false;
								if(HelpDeskMain.stbtntoolMsgBoard.Checked)
								{
									bolMsgBoard = true;
								}
								if(bolMsgBoard)
								{
									HelpDeskMain.stbtntoolMsgBoard.Checked = false;
								}
								objMessageBoard.EditMessageDetails(txtTitle.Text.Trim(),
									txtMessage.Text.Trim(),
									cboViewOption.SelectedValue.ToString(),
									MessageList.MessageId,
									calStartDate.Value.ToString(),
									calEndDate.Value.ToString());
								
								if(bolMsgBoard)
								{
									HelpDeskMain.stbtntoolMsgBoard.Checked = true;
								}
								MessageList.LoadGrid = true;
								CancelForm();
							}
						}
					}	
				}
			}
			catch(Exception objE)
			{
				// Any exception from the validation or the save is logged with a message box, and
				// the form stays open.
				ErrorLogger.LogErrorWithMsgBox(objE.ToString(),"AddEditMessage","SaveForm");
			}
		}
		#endregion OVERRIDE METHODS
		#region CUSTOM METHODS
		/// <summary>
		/// Method to load the text in DB and Xml.
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			// Static label keys and database label keys are mixed; these texts replace the
			// designer defaults, because Load calls this first.
			grpMessage.Text = base.GetStaticLabelText("MESSAGEDETAILS");
			lblViewOption.Text = base.GetDBLabelText("MB_SYSTEM");
			lblTitle.Text = base.GetStaticLabelText("TITLE");
			lblMessage.Text = base.GetDBLabelText("MB_TEXT");
			lblDate.Text = base.GetDBLabelText("MB_ENTER_DATETIME");
			lblStartDate.Text = base.GetDBLabelText("MB_POST_DATETIME");
			lblEndDate.Text = base.GetDBLabelText("MB_EXP_DATETIME");
			btnOk.Text = base.GetDBLabelText("BTN_OK");
			btnCancel.Text = base.GetDBLabelText("BTN_CANCEL");
		}
		/// <summary>
		/// Method to wire up the form's event handlers.
		/// </summary>
		private void FormEvents()
		{
			//INVOKE EVENT HANDLERS
			txtTitle.TextChanged += new EventHandler(txtTitle_TextChanged);
			txtMessage.TextChanged += new EventHandler(txtMessage_TextChanged);
			cboViewOption.SelectionChangeCommitted +=new EventHandler(cboViewOption_SelectionChangeCommitted);
			btnOk.Click+=new EventHandler(btnOk_Click);
			btnCancel.Click +=new EventHandler(btnCancel_Click);
			cboViewOption.SelectedValueChanged+=new EventHandler(cboViewOption_SelectedValueChanged);
			calStartDate.AfterPerformAction +=new AfterCalendarComboPerformActionEventHandler(calStartDate_AfterPerformAction);
			calStartDate.AfterCloseUp +=new EventHandler(calStartDate_AfterCloseUp);
			calStartDate.Leave +=new EventHandler(calStartDate_Leave);
			calStartDate.TextChanged +=new EventHandler(calStartDate_TextChanged);
			calEndDate.AfterCloseUp +=new EventHandler(calEndDate_AfterCloseUp);
			calEndDate.Leave +=new EventHandler(calEndDate_Leave);
			calEndDate.AfterPerformAction +=new AfterCalendarComboPerformActionEventHandler(calEndDate_AfterPerformAction);
			calEndDate.TextChanged +=new EventHandler(calEndDate_TextChanged);
		}
		#endregion CUSTOM METHODS
		#region EVENT HANDLERS
		private void AddEditMessage_Load(object sender, EventArgs e)
		{
			try
			{
				LoadTextFromResourceFiles();
				// Builds the view-option source: ID "0" with blank text, then IDs 1 to 3, where 3
				// is "Both". Index 0 is the not-chosen state that SaveForm and the
				// SelectedValueChanged handler reject.
				DataTable dtt =new DataTable();
				dtt.Columns.Add("ID");
				dtt.Columns.Add("Text");
				DataRow dt = dtt.NewRow();
				dt[0]="0";
				dt[1]="";
				dtt.Rows.Add(dt);
				dt = dtt.NewRow();
				dt[0]="1";
				dt[1]="Help Desk Authority";
				dtt.Rows.Add(dt);
				dt = dtt.NewRow();
				dt[0]="2";
				dt[1]="HDAccess";
				dtt.Rows.Add(dt);
				dt = dtt.NewRow();
				dt[0]="3";
				dt[1]="Both";
				dtt.Rows.Add(dt);

				cboViewOption.DisplayMember = "Text";
				cboViewOption.ValueMember = "ID";
				// DataSource is set after DisplayMember and ValueMember, and binding selects row
				// 0; SelectedValueChanged is not attached yet, so this selection shows no warning.
				cboViewOption.DataSource = dtt;

				// The "g" format shows the short date and short time; an empty NullDateLabel
				// leaves a cleared combo blank.
				calStartDate.Format = "g";
				calStartDate.NullDateLabel = "";
				
				calEndDate.Format = "g";
				calEndDate.NullDateLabel = "";

				//Checks for Messages Details based on Message ID.
				if(messageNew)
				{
					#region Add form
					//For Add Option.
					this.Text = base.GetStaticLabelText("FORM_CAPTION") + " - " + base.GetDBLabelText("BTN_ADD");
					
					// Clears the designer's default dates, so the user has to pick both dates.
					calStartDate.Value = "";
					calEndDate.Value = "";
					
					// Stores the load time in "g" format. The label is hidden, but the date
					// handlers still parse it as the lower bound.
					lblDateEntered.Text = DateTime.Now.ToString("g");
					lblDate.Visible = false;
					lblDateEntered.Visible = false;
					// Takes 42 pixels off the height to drop the hidden entered-date row; edit
					// mode instead raises MinimumSize to 458 by 530.
					this.Height -= 42;
					#endregion
				}
				else
				{
					#region Edit form
					//For Edit Option
					this.MinimumSize = new System.Drawing.Size(458,530);
					this.Text = base.GetStaticLabelText("FORM_CAPTION") + " - " + base.GetDBLabelText("BTN_EDIT");
					// The filter is built by concatenating the id; if several rows match, the loop
					// leaves the values of the last one.
					DataRow[] dtr = MessageList.dtgbMsg.Select("MB_MESSAGE_ID='"+MessageList.MessageId+"'");
					string view="";
					foreach(DataRow dr in dtr)
					{
						txtTitle.Text = dr["MB_TITLE"].ToString();
						view=dr["MB_SYSTEM"].ToString();
						// The stored post, expiry and entered values are numbers that
						// objDateParser.GetDateFromNumber turns into dates.
						calStartDate.Value = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(dr["MB_POST_DATETIME"])));
						calEndDate.Value = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(dr["MB_EXP_DATETIME"])));
						lblDateEntered.Text = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(dr["MB_ENTER_DATETIME"]))).ToString("g");
					}
					// The message body comes from the business object, not from the grid row.
					txtMessage.Text = objMessageBoard.GetMessageFromMessageId(MessageList.MessageId);

					// Only "1", "2" or "3" select an option; any other stored value leaves the
					// blank row, and the user must choose one before saving.
					if("1"==view || "2"==view || "3"==view)
					{
						cboViewOption.SelectedIndex = (Int32.Parse(view));
					}
					#endregion
				}

				//INVOKE EVENT HANDLERS
				FormEvents();

			}
			catch(Exception objE)
			{
				// If an exception occurs before FormEvents, no control handlers are attached for
				// the rest of the form's life.
				ErrorLogger.LogErrorWithMsgBox(objE.ToString(),"AddEditMessage","AddEditMessage_Load");
			}
		}
		//Cancel Button
		private void btnCancel_Click(object sender, EventArgs e)
		{
			CancelForm();		//calls the Cancel Form Override Method
		}
		//OK Button
		private void btnOk_Click(object sender, EventArgs e)
		{
			// btnOk is also the AcceptButton, so pressing Enter outside the multiline boxes
			// reaches SaveForm through this handler.
			SaveForm();			//calls the Save Form Override Method
		}
		//End DateTime AfterCloseUp Event
		private void calEndDate_AfterCloseUp(object sender, EventArgs e)
		{
			// After the drop-down closes, the chosen day is moved to 11:59 PM. Example: entered 5
			// May 10:00 in edit mode; picking 4 May gives 5 May 11:59 PM, and picking 7 May keeps
			// 7 May.
			if(DBNull.Value != calEndDate.Value)
			{
				DateTime dtDate;
				if(messageNew && Convert.ToDateTime(calEndDate.Value) < DateTime.Now)
				{
					dtDate = DateTime.Now;
				}
				else if(Convert.ToDateTime(calEndDate.Text) < 
					Convert.ToDateTime(Convert.ToDateTime(lblDateEntered.Text).ToShortDateString() + " 11:59 PM"))
				{
					dtDate = Convert.ToDateTime(lblDateEntered.Text);
				}
				else
				{
					dtDate = Convert.ToDateTime(calEndDate.Value);
				}
				calEndDate.Text = dtDate.ToShortDateString() + "11:59 PM";
			}
		}
		//End DateTime AfterPerformAction Event
		private void calEndDate_AfterPerformAction(object sender, AfterCalendarComboPerformActionEventArgs e)
		{
			try
			{
				if("" != calEndDate.Text)
				{
					// When the parsed year is 9998, the value is cleared.
					if(9998 == Convert.ToDateTime(calEndDate.Text).Year)
					{
						calEndDate.Value = "";
					}
				}
				// The Today button reopens the drop-down instead of closing it.
				if(e.Action == CalendarComboAction.HitTestTodayButton) 
				{
					calEndDate.DroppedDown = true;
				}
				else
				{
					if(!bolEndDateAction)
					{
						// The first Delete or Backspace sets the end to today at 11:59 PM in add
						// mode only; the flag then stops later deletes from doing this again.
						if(e.Action == CalendarComboAction.DelKey || e.Action == CalendarComboAction.BackspaceKey)
						{
							if(messageNew)
							{
								calEndDate.Text = DateTime.Now.ToShortDateString() + "11:59 PM";
							}
							bolEndDateAction = true;
						}
						else if(-1 != calEndDate.Text.IndexOf("12:00 AM"))
						{
							calEndDate.Text = Convert.ToDateTime(calEndDate.Value).ToShortDateString() + "11:59 PM";
						}
					}
					else if(-1 != calEndDate.Text.IndexOf("12:00 AM"))
					{
						calEndDate.Text = Convert.ToDateTime(calEndDate.Value).ToShortDateString() + "11:59 PM";
					}
				}

				// Then the end is clamped: in add mode, anything before today at 23:59 becomes
				// today and the handler returns; otherwise, anything before the entered day at
				// 23:59 becomes the entered day.
				if("" != calEndDate.Value.ToString() && -1 != calEndDate.Text.IndexOf("11:59 PM"))
				{
					if(messageNew)
					{
						if(Convert.ToDateTime(calEndDate.Text) < Convert.ToDateTime(DateTime.Now.ToShortDateString() + " 11:59 PM"))
						{
							calEndDate.Text = DateTime.Now.ToShortDateString() + "11:59 PM";
							return;
						}
					}
					if(Convert.ToDateTime(calEndDate.Text) < 
						Convert.ToDateTime(Convert.ToDateTime(lblDateEntered.Text).ToShortDateString() + " 11:59 PM"))
					{
						calEndDate.Text = Convert.ToDateTime(lblDateEntered.Text).ToShortDateString() + "11:59 PM";
					}
				}
			}
			catch(Exception objE)
			{
				ErrorLogger.LogErrorWithMsgBox(objE.ToString(),"AddEditMessage","calEndDate_AfterPerformAction");
			}
		}
		//End DateTime Leave Event
		private void calEndDate_Leave(object sender, EventArgs e)
		{
			// On leave, a midnight end in add mode, or an end whose text has no AM or PM in either
			// mode, is rebuilt from the date in Value.
			if((messageNew && 
				DBNull.Value != calEndDate.Value && "12:00 AM" ==
				Convert.ToDateTime(calEndDate.Value).ToShortTimeString()) ||
				(!bolEdCheckAMPM && "" != calEndDate.Text))
			{
				calEndDate.Text = Convert.ToDateTime(calEndDate.Value).ToShortDateString() + "11:59 PM";
			}
		}
		//End DateTime TextChanged Event
		private void calEndDate_TextChanged(object sender, EventArgs e)
		{
			// The AM and PM search ignores case; rewrites made by the other handlers also pass
			// through here and mark the form as changed.
			if(-1 == calEndDate.Text.ToUpper().IndexOf("AM") && -1 == calEndDate.Text.ToUpper().IndexOf("PM"))
			{
				bolEdCheckAMPM = false;
			}
			else
			{
				bolEdCheckAMPM = true;
			}
			base.SetFormChangedFlag();	//calls the Form Change Override method.
		}
		//Start DateTime AfterCloseUp Event
		private void calStartDate_AfterCloseUp(object sender, EventArgs e)
		{
			// In add mode a day before today becomes today at midnight and the handler returns;
			// otherwise a day before the entered day becomes the entered day at midnight, and
			// later days keep their time.
			if("" != calStartDate.Value.ToString())
			{
				DateTime dt;
				if(messageNew)
				{
					dt = Convert.ToDateTime(calStartDate.Value);
					if(Convert.ToDateTime(dt.ToLongDateString()) < DateTime.Today)
					{
						calStartDate.Value = DateTime.Today;
						return;
					}
				}
				dt = Convert.ToDateTime(calStartDate.Value);
				if(Convert.ToDateTime(dt.ToLongDateString()) < Convert.ToDateTime(Convert.ToDateTime(lblDateEntered.Text).ToLongDateString()))
				{
					calStartDate.Value = Convert.ToDateTime(Convert.ToDateTime(lblDateEntered.Text).ToLongDateString());
				}
			}
		}
		//Start DateTime AfterPerformAction Event
		private void calStartDate_AfterPerformAction(object sender, AfterCalendarComboPerformActionEventArgs e)
		{
			try
			{
				if("" != calStartDate.Text)
				{
					// When the parsed year is 9998, the value is cleared.
					if(9998 == Convert.ToDateTime(calStartDate.Text).Year)
					{
						calStartDate.Value = "";
					}
				}
				if(e.Action == CalendarComboAction.HitTestTodayButton) 
				{
					calStartDate.DroppedDown = true;
				}
				else if(!bolStartDateAction)
				{
					// The first Delete or Backspace sets the start to midnight today in add mode,
					// or to midnight of the entered day in edit mode.
					if(e.Action == CalendarComboAction.DelKey || e.Action == CalendarComboAction.BackspaceKey)
					{
						if(messageNew)
						{
							calStartDate.Value = Convert.ToDateTime(DateTime.Now.ToLongDateString());
						}
						else
						{
							calStartDate.Value = Convert.ToDateTime(Convert.ToDateTime(lblDateEntered.Text).ToLongDateString());
						}
						bolStartDateAction = true;
					}
				}

				// Same clamp as calStartDate_AfterCloseUp, but it reads the start from Text rather
				// than Value.
				if("" != calStartDate.Value.ToString())
				{
					if(messageNew)
					{
						if(Convert.ToDateTime(Convert.ToDateTime(calStartDate.Text).ToLongDateString()) < DateTime.Today)
						{
							calStartDate.Value = DateTime.Today;
							return;
						}
					}
					if(Convert.ToDateTime(Convert.ToDateTime(calStartDate.Text).ToLongDateString()) <
						Convert.ToDateTime(Convert.ToDateTime(lblDateEntered.Text).ToLongDateString()))
					{
						calStartDate.Value = Convert.ToDateTime(Convert.ToDateTime(lblDateEntered.Text).ToLongDateString());
					}
				}
			}
			catch(Exception objE)
			{
				ErrorLogger.LogErrorWithMsgBox(objE.ToString(),"AddEditMessage","calStartDate_AfterPerformAction");
			}
		}
		//Start DateTime Leave Event
		private void calStartDate_Leave(object sender, EventArgs e)
		{
			if(!bolStCheckAMPM)
			{
				if(-1 != calStartDate.Text.IndexOf("12:00 PM"))
				{
					calStartDate.Text = Convert.ToDateTime(calStartDate.Text).ToShortDateString() + "12:00 AM";
				}
			}
		}
		//Start DateTime TextChanged Event
		private void calStartDate_TextChanged(object sender, EventArgs e)
		{
			// Sets bolStCheckAMPM, which calStartDate_Leave reads.
			if(-1 == calStartDate.Text.ToUpper().IndexOf("AM") && -1 == calStartDate.Text.ToUpper().IndexOf("PM"))
			{
				bolStCheckAMPM = false;
			}
			else
			{
				bolStCheckAMPM = true;
			}
			base.SetFormChangedFlag();	//calls the Form Change Override method.
		}
		//ViewOption SelecctedValueChanged Event
		private void cboViewOption_SelectedValueChanged(object sender, EventArgs e)
		{
			// Choosing the blank row warns at once and returns focus to the combo; this runs only
			// for changes made after Load.
			if(cboViewOption.SelectedIndex == 0)
			{
				if(messageNew)
				{
					KSMessageBox("MSG_ADDEDIT_MESSAGE_ENTER_VALUE_OPTION",GetStaticLabelText("ADDFORM_CAPTION"));
				}
				else
				{
					KSMessageBox("MSG_ADDEDIT_MESSAGE_ENTER_VALUE_OPTION",GetStaticLabelText("EDITFORM_CAPTION"));
				}
				cboViewOption.Focus();
			}
		}
		//ViewOption SelectionChangecommitted Event
		private void cboViewOption_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// SelectionChangeCommitted is raised only by user choices, so selections made in code
			// do not mark the form as changed through this handler.
			base.SetFormChangedFlag();	//calls the Form Change Override method.
		}
		//Message TextChanged Event
		private void txtMessage_TextChanged(object sender, EventArgs e)
		{
			base.SetFormChangedFlag();	//calls the Form Change Override method.
		}
		//Title TextChanged Event
		private void txtTitle_TextChanged(object sender, EventArgs e)
		{
			base.SetFormChangedFlag();	//calls the Form Change Override method.
		}
		#endregion EVENT HANDLERS
		#region DISPOSE
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only when disposing is true is the designer container released before the base
			// cleanup.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion DISPOSE
		#region WINDOWS FORM DESIGNER GENERATED CODE
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AddEditMessage));
			this.grpMessage = new Garrario.HelpDesk.UIControls.KSGroupBox();
			this.txtMessage = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblEndReq = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblStartRed = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblTileRed = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblViewRed = new Garrario.HelpDesk.UIControls.KSLabel();
			this.calEndDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.calStartDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.lblDateEntered = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblDate = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblEndDate = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblStartDate = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblViewOption = new Garrario.HelpDesk.UIControls.KSLabel();
			this.cboViewOption = new Garrario.HelpDesk.UIControls.KSComboBox();
			this.lblMessage = new Garrario.HelpDesk.UIControls.KSLabel();
			this.txtTitle = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblTitle = new Garrario.HelpDesk.UIControls.KSLabel();
			this.lblEndRed = new Garrario.HelpDesk.UIControls.KSLabel();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnOk = new Garrario.HelpDesk.UIControls.KSButton();
			this.grpMessage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.calEndDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calStartDate)).BeginInit();
			this.SuspendLayout();
			// 
			// grpMessage
			// 
			this.grpMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpMessage.Controls.Add(this.txtMessage);
			this.grpMessage.Controls.Add(this.lblEndReq);
			this.grpMessage.Controls.Add(this.lblStartRed);
			this.grpMessage.Controls.Add(this.lblTileRed);
			this.grpMessage.Controls.Add(this.lblViewRed);
			this.grpMessage.Controls.Add(this.calEndDate);
			this.grpMessage.Controls.Add(this.calStartDate);
			this.grpMessage.Controls.Add(this.lblDateEntered);
			this.grpMessage.Controls.Add(this.lblDate);
			this.grpMessage.Controls.Add(this.lblEndDate);
			this.grpMessage.Controls.Add(this.lblStartDate);
			this.grpMessage.Controls.Add(this.lblViewOption);
			this.grpMessage.Controls.Add(this.cboViewOption);
			this.grpMessage.Controls.Add(this.lblMessage);
			this.grpMessage.Controls.Add(this.txtTitle);
			this.grpMessage.Controls.Add(this.lblTitle);
			this.grpMessage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpMessage.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.grpMessage.Location = new System.Drawing.Point(8, 8);
			this.grpMessage.Name = "grpMessage";
			this.grpMessage.Size = new System.Drawing.Size(432, 408);
			this.grpMessage.TabIndex = 0;
			this.grpMessage.TabStop = false;
			this.grpMessage.Text = "Message Details";
			// 
			// txtMessage
			// 
			this.txtMessage.AcceptsReturn = true;
			this.txtMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtMessage.BackColor = System.Drawing.Color.White;
			this.txtMessage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtMessage.Location = new System.Drawing.Point(104, 120);
			this.txtMessage.MaxLength = 0;
			this.txtMessage.Multiline = true;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtMessage.Size = new System.Drawing.Size(304, 184);
			this.txtMessage.TabIndex = 3;
			this.txtMessage.Text = "";
			// 
			// lblEndReq
			// 
			this.lblEndReq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblEndReq.AutoSize = true;
			this.lblEndReq.BackColor = System.Drawing.Color.Transparent;
			this.lblEndReq.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEndReq.ForeColor = System.Drawing.Color.Red;
			this.lblEndReq.Location = new System.Drawing.Point(264, 370);
			this.lblEndReq.Name = "lblEndReq";
			this.lblEndReq.Size = new System.Drawing.Size(9, 16);
			this.lblEndReq.TabIndex = 26;
			this.lblEndReq.Text = "*";
			this.lblEndReq.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// lblStartRed
			// 
			this.lblStartRed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblStartRed.AutoSize = true;
			this.lblStartRed.BackColor = System.Drawing.Color.Transparent;
			this.lblStartRed.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblStartRed.ForeColor = System.Drawing.Color.Red;
			this.lblStartRed.Location = new System.Drawing.Point(264, 340);
			this.lblStartRed.Name = "lblStartRed";
			this.lblStartRed.Size = new System.Drawing.Size(9, 16);
			this.lblStartRed.TabIndex = 25;
			this.lblStartRed.Text = "*";
			this.lblStartRed.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// lblTileRed
			// 
			this.lblTileRed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTileRed.AutoSize = true;
			this.lblTileRed.BackColor = System.Drawing.Color.Transparent;
			this.lblTileRed.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTileRed.ForeColor = System.Drawing.Color.Red;
			this.lblTileRed.Location = new System.Drawing.Point(408, 64);
			this.lblTileRed.Name = "lblTileRed";
			this.lblTileRed.Size = new System.Drawing.Size(9, 16);
			this.lblTileRed.TabIndex = 24;
			this.lblTileRed.Text = "*";
			this.lblTileRed.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// lblViewRed
			// 
			this.lblViewRed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblViewRed.AutoSize = true;
			this.lblViewRed.BackColor = System.Drawing.Color.Transparent;
			this.lblViewRed.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblViewRed.ForeColor = System.Drawing.Color.Red;
			this.lblViewRed.Location = new System.Drawing.Point(264, 35);
			this.lblViewRed.Name = "lblViewRed";
			this.lblViewRed.Size = new System.Drawing.Size(9, 16);
			this.lblViewRed.TabIndex = 23;
			this.lblViewRed.Text = "*";
			this.lblViewRed.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// calEndDate
			// 
			this.calEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			appearance43.FontData.BoldAsString = "False";
			this.calEndDate.Appearance = appearance43;
			dateButton3.Caption = "Today";
			this.calEndDate.DateButtons.Add(dateButton3);
			this.calEndDate.Location = new System.Drawing.Point(104, 368);
			this.calEndDate.Name = "calEndDate";
			this.calEndDate.NonAutoSizeHeight = 21;
			this.calEndDate.Size = new System.Drawing.Size(160, 21);
			this.calEndDate.TabIndex = 5;
			this.calEndDate.Value = new System.DateTime(2005, 6, 27, 23, 59, 0, 0);
			// 
			// calStartDate
			// 
			this.calStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			appearance44.FontData.BoldAsString = "False";
			this.calStartDate.Appearance = appearance44;
			dateButton2.Caption = "Today";
			this.calStartDate.DateButtons.Add(dateButton2);
			this.calStartDate.Location = new System.Drawing.Point(104, 338);
			this.calStartDate.Name = "calStartDate";
			this.calStartDate.NonAutoSizeHeight = 21;
			this.calStartDate.Size = new System.Drawing.Size(160, 21);
			this.calStartDate.TabIndex = 4;
			this.calStartDate.Value = new System.DateTime(2005, 10, 27, 0, 0, 0, 0);
			// 
			// lblDateEntered
			// 
			this.lblDateEntered.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblDateEntered.AutoSize = true;
			this.lblDateEntered.BackColor = System.Drawing.Color.Transparent;
			this.lblDateEntered.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDateEntered.ForeColor = System.Drawing.Color.Black;
			this.lblDateEntered.Location = new System.Drawing.Point(104, 313);
			this.lblDateEntered.Name = "lblDateEntered";
			this.lblDateEntered.Size = new System.Drawing.Size(23, 16);
			this.lblDateEntered.TabIndex = 20;
			this.lblDateEntered.Text = "ddd";
			// 
			// lblDate
			// 
			this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblDate.AutoSize = true;
			this.lblDate.BackColor = System.Drawing.Color.Transparent;
			this.lblDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblDate.Location = new System.Drawing.Point(25, 314);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(74, 16);
			this.lblDate.TabIndex = 19;
			this.lblDate.Text = "Date Entered";
			// 
			// lblEndDate
			// 
			this.lblEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblEndDate.AutoSize = true;
			this.lblEndDate.BackColor = System.Drawing.Color.Transparent;
			this.lblEndDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEndDate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblEndDate.Location = new System.Drawing.Point(16, 368);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(83, 16);
			this.lblEndDate.TabIndex = 18;
			this.lblEndDate.Text = "End Date/Time";
			this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblStartDate
			// 
			this.lblStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblStartDate.AutoSize = true;
			this.lblStartDate.BackColor = System.Drawing.Color.Transparent;
			this.lblStartDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblStartDate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblStartDate.Location = new System.Drawing.Point(12, 340);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(87, 16);
			this.lblStartDate.TabIndex = 17;
			this.lblStartDate.Text = "Start Date/Time";
			this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblViewOption
			// 
			this.lblViewOption.AutoSize = true;
			this.lblViewOption.BackColor = System.Drawing.Color.Transparent;
			this.lblViewOption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblViewOption.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblViewOption.Location = new System.Drawing.Point(32, 32);
			this.lblViewOption.Name = "lblViewOption";
			this.lblViewOption.Size = new System.Drawing.Size(70, 16);
			this.lblViewOption.TabIndex = 16;
			this.lblViewOption.Text = "View Option";
			this.lblViewOption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cboViewOption
			// 
			this.cboViewOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cboViewOption.BackColor = System.Drawing.Color.White;
			this.cboViewOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboViewOption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cboViewOption.Location = new System.Drawing.Point(104, 32);
			this.cboViewOption.Name = "cboViewOption";
			this.cboViewOption.Size = new System.Drawing.Size(160, 22);
			this.cboViewOption.TabIndex = 1;
			// 
			// lblMessage
			// 
			this.lblMessage.AutoSize = true;
			this.lblMessage.BackColor = System.Drawing.Color.Transparent;
			this.lblMessage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblMessage.Location = new System.Drawing.Point(48, 120);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(52, 16);
			this.lblMessage.TabIndex = 10;
			this.lblMessage.Text = "Message";
			this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtTitle
			// 
			this.txtTitle.AcceptsReturn = true;
			this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtTitle.BackColor = System.Drawing.Color.White;
			this.txtTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtTitle.Location = new System.Drawing.Point(104, 63);
			this.txtTitle.MaxLength = 255;
			this.txtTitle.Multiline = true;
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtTitle.Size = new System.Drawing.Size(304, 48);
			this.txtTitle.TabIndex = 2;
			this.txtTitle.Text = "";
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblTitle.Location = new System.Drawing.Point(24, 64);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(78, 16);
			this.lblTitle.TabIndex = 8;
			this.lblTitle.Text = "Title/Headline";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblEndRed
			// 
			this.lblEndRed.BackColor = System.Drawing.Color.Transparent;
			this.lblEndRed.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEndRed.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblEndRed.Location = new System.Drawing.Point(0, 0);
			this.lblEndRed.Name = "lblEndRed";
			this.lblEndRed.Size = new System.Drawing.Size(100, 15);
			this.lblEndRed.TabIndex = 0;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance23.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance23.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance23;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance24.BackColor = System.Drawing.Color.White;
			appearance24.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnCancel.HotTrackAppearance = appearance24;
			this.btnCancel.HotTracking = true;
			this.btnCancel.Location = new System.Drawing.Point(360, 422);
			this.btnCancel.Name = "btnCancel";
			appearance25.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance25.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnCancel.PressedAppearance = appearance25;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnCancel.TabIndex = 7;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance26.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance26.ForeColor = System.Drawing.Color.Black;
			this.btnOk.Appearance = appearance26;
			this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
			this.btnOk.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance27.BackColor = System.Drawing.Color.White;
			appearance27.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnOk.HotTrackAppearance = appearance27;
			this.btnOk.HotTracking = true;
			this.btnOk.Location = new System.Drawing.Point(264, 422);
			this.btnOk.Name = "btnOk";
			appearance28.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance28.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance28.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			this.btnOk.PressedAppearance = appearance28;
			this.btnOk.ShowOutline = false;
			this.btnOk.Size = new System.Drawing.Size(80, 24);
			this.btnOk.TabIndex = 6;
			// 
			// AddEditMessage
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(450, 461);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.grpMessage);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(458, 488);
			this.Name = "AddEditMessage";
			this.Text = "";
			this.grpMessage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.calEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calStartDate)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion 
	}
}
