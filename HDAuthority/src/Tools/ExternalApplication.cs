/*
 * A dialog that adds a new external application entry or edits a stored one. On Load it replaces
 * the captions with resource text, builds a right-click menu of ISSUES column names for the
 * application string, and fills the fields from storage when the ID is positive. After that it
 * attaches the change handlers and clears the changed flag. Each later edit sets that flag. OK
 * runs SaveForm, which validates the fields, adds or updates the record, and on a return of 1
 * marks the save complete and closes. Every handler catches its exceptions and reports them
 * through ErrorLogger.
 */
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Issues;
using System;
using System.Windows.Forms;

namespace Garrario.HelpDesk.Tools
{
	/// <summary>
	/// Dialog for adding or editing one external application entry. An ID of 0 means a new entry; a
	/// positive ID is loaded and edited.
	/// </summary>
	public class ExternalApplication: MdiFreeFloatChildTemplate
	{
		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private KSGroupBox grdExternalApplication;
		private KSButton btnOk;
		private KSRadioButton rdoURL;
		private KSRadioButton rdoEXE;
		private KSButton btnCancel;
		private KSTextBox txtApplicationName;
		private KSLabel lblApplicationString;
		private KSLabel lblApplicationType;
		private KSLabel lblApplicationName;
		private KSTextBox txtApplicationString;
		private KSLabel lblApplicationNote;
		private KSCheckBox chkInactive;
		/// <summary>
		/// Set once in the constructor and read by Load and SaveForm; 0 selects the add path.
		/// </summary>
		private long lngExtApplicationID;
		/// <summary>
		/// Set true by the five change handlers and cleared at the end of Load; SaveForm reads it
		/// to decide whether to validate and save at all.
		/// </summary>
		private bool bIsFormChanged;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		/// <summary>
		/// Only the OK and Cancel clicks and Load are wired here; the change handlers are attached
		/// later in TrackFormChanges. EXE starts checked, and the name box accepts at most 50 typed
		/// characters.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExternalApplication));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			grdExternalApplication = new KSGroupBox();
			chkInactive = new KSCheckBox();
			lblApplicationNote = new KSLabel();
			txtApplicationString = new KSTextBox();
			rdoURL = new KSRadioButton();
			rdoEXE = new KSRadioButton();
			txtApplicationName = new KSTextBox();
			lblApplicationString = new KSLabel();
			lblApplicationType = new KSLabel();
			lblApplicationName = new KSLabel();
			btnOk = new KSButton();
			btnCancel = new KSButton();
			grdExternalApplication.SuspendLayout();
			SuspendLayout();
			// 
			// grdExternalApplication
			// 
			grdExternalApplication.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
			grdExternalApplication.Controls.Add(chkInactive);
			grdExternalApplication.Controls.Add(lblApplicationNote);
			grdExternalApplication.Controls.Add(txtApplicationString);
			grdExternalApplication.Controls.Add(rdoURL);
			grdExternalApplication.Controls.Add(rdoEXE);
			grdExternalApplication.Controls.Add(txtApplicationName);
			grdExternalApplication.Controls.Add(lblApplicationString);
			grdExternalApplication.Controls.Add(lblApplicationType);
			grdExternalApplication.Controls.Add(lblApplicationName);
			grdExternalApplication.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			grdExternalApplication.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			grdExternalApplication.Location = new System.Drawing.Point(12, 6);
			grdExternalApplication.Name = "grdExternalApplication";
			grdExternalApplication.Size = new System.Drawing.Size(386, 251);
			grdExternalApplication.TabIndex = 26;
			grdExternalApplication.TabStop = false;
			// 
			// chkInactive
			// 
			chkInactive.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			chkInactive.AutoSize = true;
			chkInactive.BackColor = System.Drawing.Color.Transparent;
			chkInactive.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chkInactive.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			chkInactive.Location = new System.Drawing.Point(307, 226);
			chkInactive.Name = "chkInactive";
			chkInactive.Size = new System.Drawing.Size(68, 18);
			chkInactive.TabIndex = 41;
			chkInactive.Text = "Inactive";
			chkInactive.UseVisualStyleBackColor = true;
			// 
			// lblApplicationNote
			// 
			lblApplicationNote.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
			lblApplicationNote.BackColor = System.Drawing.Color.Transparent;
			lblApplicationNote.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblApplicationNote.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			lblApplicationNote.Location = new System.Drawing.Point(120, 162);
			lblApplicationNote.Name = "lblApplicationNote";
			lblApplicationNote.Size = new System.Drawing.Size(255, 61);
			lblApplicationNote.TabIndex = 40;
			lblApplicationNote.Text = resources.GetString("lblApplicationNote.Text");
			// 
			// txtApplicationString
			// 
			txtApplicationString.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
			txtApplicationString.BackColor = System.Drawing.Color.White;
			txtApplicationString.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtApplicationString.Location = new System.Drawing.Point(123, 82);
			txtApplicationString.MaxLength = 0;
			txtApplicationString.Multiline = true;
			txtApplicationString.Name = "txtApplicationString";
			txtApplicationString.Size = new System.Drawing.Size(252, 77);
			txtApplicationString.TabIndex = 39;
			// 
			// rdoURL
			// 
			rdoURL.AutoSize = true;
			rdoURL.BackColor = System.Drawing.Color.Transparent;
			rdoURL.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rdoURL.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			rdoURL.Location = new System.Drawing.Point(173, 53);
			rdoURL.Name = "rdoURL";
			rdoURL.Size = new System.Drawing.Size(46, 18);
			rdoURL.TabIndex = 38;
			rdoURL.Text = "URL";
			rdoURL.UseVisualStyleBackColor = true;
			// 
			// rdoEXE
			// 
			rdoEXE.AutoSize = true;
			rdoEXE.BackColor = System.Drawing.Color.Transparent;
			rdoEXE.Checked = true;
			rdoEXE.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rdoEXE.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			rdoEXE.Location = new System.Drawing.Point(123, 53);
			rdoEXE.Name = "rdoEXE";
			rdoEXE.Size = new System.Drawing.Size(44, 18);
			rdoEXE.TabIndex = 37;
			rdoEXE.TabStop = true;
			rdoEXE.Text = "EXE";
			rdoEXE.UseVisualStyleBackColor = true;
			// 
			// txtApplicationName
			// 
			txtApplicationName.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
			txtApplicationName.BackColor = System.Drawing.Color.White;
			txtApplicationName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtApplicationName.Location = new System.Drawing.Point(123, 22);
			txtApplicationName.MaxLength = 50;
			txtApplicationName.Name = "txtApplicationName";
			txtApplicationName.Size = new System.Drawing.Size(252, 20);
			txtApplicationName.TabIndex = 28;
			// 
			// lblApplicationString
			// 
			lblApplicationString.AutoSize = true;
			lblApplicationString.BackColor = System.Drawing.Color.Transparent;
			lblApplicationString.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblApplicationString.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			lblApplicationString.Location = new System.Drawing.Point(5, 82);
			lblApplicationString.Name = "lblApplicationString";
			lblApplicationString.Size = new System.Drawing.Size(104, 14);
			lblApplicationString.TabIndex = 32;
			lblApplicationString.Text = "Application String";
			// 
			// lblApplicationType
			// 
			lblApplicationType.AutoSize = true;
			lblApplicationType.BackColor = System.Drawing.Color.Transparent;
			lblApplicationType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblApplicationType.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			lblApplicationType.Location = new System.Drawing.Point(14, 55);
			lblApplicationType.Name = "lblApplicationType";
			lblApplicationType.Size = new System.Drawing.Size(95, 14);
			lblApplicationType.TabIndex = 31;
			lblApplicationType.Text = "ApplicationType";
			// 
			// lblApplicationName
			// 
			lblApplicationName.AutoSize = true;
			lblApplicationName.BackColor = System.Drawing.Color.Transparent;
			lblApplicationName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblApplicationName.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			lblApplicationName.Location = new System.Drawing.Point(7, 22);
			lblApplicationName.Name = "lblApplicationName";
			lblApplicationName.Size = new System.Drawing.Size(102, 14);
			lblApplicationName.TabIndex = 30;
			lblApplicationName.Text = "Application Name";
			// 
			// btnOk
			// 
			btnOk.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			appearance1.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
			appearance1.ForeColor = System.Drawing.Color.Black;
			btnOk.Appearance = appearance1;
			btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			btnOk.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Vertical;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlossySoft;
			btnOk.HotTrackAppearance = appearance2;
			btnOk.Location = new System.Drawing.Point(242, 263);
			btnOk.Name = "btnOk";
			appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Vertical;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.GlossySoft;
			btnOk.PressedAppearance = appearance3;
			btnOk.ShowOutline = false;
			btnOk.Size = new System.Drawing.Size(75, 23);
			btnOk.TabIndex = 35;
			btnOk.Text = "OK";
			btnOk.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			btnOk.Click += btnOk_Click;
			// 
			// btnCancel
			// 
			btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			appearance4.BackColor = System.Drawing.Color.FromArgb(246, 246, 243);
			appearance4.ForeColor = System.Drawing.Color.Black;
			btnCancel.Appearance = appearance4;
			btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Vertical;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.GlossySoft;
			btnCancel.HotTrackAppearance = appearance5;
			btnCancel.Location = new System.Drawing.Point(323, 264);
			btnCancel.Name = "btnCancel";
			appearance6.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
			appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Vertical;
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.GlossySoft;
			btnCancel.PressedAppearance = appearance6;
			btnCancel.ShowOutline = false;
			btnCancel.Size = new System.Drawing.Size(75, 23);
			btnCancel.TabIndex = 36;
			btnCancel.Text = "Cancel";
			btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			btnCancel.Click += btnCancel_Click;
			// 
			// ExternalApplication
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.WhiteSmoke;
			CancelButton = btnCancel;
			ClientSize = new System.Drawing.Size(410, 298);
			Controls.Add(grdExternalApplication);
			Controls.Add(btnOk);
			Controls.Add(btnCancel);
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MinimumSize = new System.Drawing.Size(418, 332);
			Name = "ExternalApplication";
			SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			Text = "Add External Application";
			Load += frmAddExternalApplication_Load;
			grdExternalApplication.ResumeLayout(false);
			grdExternalApplication.PerformLayout();
			ResumeLayout(false);
		}
		/// <summary>
		/// Only stores the ID; nothing reads it until Load.
		/// </summary>
		public ExternalApplication(long ApplicationID)
		{
			InitializeComponent();
			lngExtApplicationID = ApplicationID;
		}
		private void frmAddExternalApplication_Load(object sender, EventArgs e)
		{
			try
			{
				LoadTextFromResourceFiles();
				AddContextMenu();
				// Only a positive ID loads stored details. A zero ID leaves the designer defaults:
				// EXE selected and Inactive cleared.
				if (lngExtApplicationID > 0)
				{
					LoadExtAplicationDetails();
				}
				// Change handlers are attached only after the fields are filled, so loading an
				// existing entry does not count as a user edit.
				TrackFormChanges();
				// The flag is cleared after all setup, so a form that is opened and then closed
				// with OK is not saved.
				bIsFormChanged = false;
				ReSetFormChangedFlag();
			}
			catch (Exception err)
			{
				string strMessage;
				// The inner exception's message is preferred when there is one, since it usually
				// holds the underlying cause.
				if (err.InnerException != null)
					strMessage = err.InnerException.Message;
				else
					strMessage = err.Message;
				// The class and method names are passed as plain strings, so renaming a method
				// does not update what gets logged.
				ErrorLogger.LogErrorWithMsgBox(strMessage, "ExternalApplication", "frmAddExternalApplication_Load");
			}
		}
		/// <summary>
		/// Any exception from SaveForm, including one from the add or update call, is shown here
		/// and the dialog stays open.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			try
			{
				SaveForm();
			}
			catch (Exception err)
			{
				string strMessage;
				if (err.InnerException != null)
					strMessage = err.InnerException.Message;
				else
					strMessage = err.Message;
				ErrorLogger.LogErrorWithMsgBox(strMessage, "ExternalApplication", "btnOk_Click");
			}
		}
		/// <summary>
		/// Each of the five change handlers does the same two things: it calls the inherited
		/// SetFormChangedFlag and sets the local flag that SaveForm checks.
		/// </summary>
		private void txtApplicationName_TextChanged(object sender, EventArgs e)
		{
			try
			{
				SetFormChangedFlag();
				bIsFormChanged = true;
			}
			catch (Exception err)
			{
				string strMessage;
				if (err.InnerException != null)
					strMessage = err.InnerException.Message;
				else
					strMessage = err.Message;
				ErrorLogger.LogErrorWithMsgBox(strMessage, "ExternalApplication", "txtApplicationName_TextChanged");
			}
		}
		private void txtApplicationString_TextChanged(object sender, EventArgs e)
		{
			try
			{
				SetFormChangedFlag();
				bIsFormChanged = true;
			}
			catch (Exception err)
			{
				string strMessage;
				if (err.InnerException != null)
					strMessage = err.InnerException.Message;
				else
					strMessage = err.Message;
				ErrorLogger.LogErrorWithMsgBox(strMessage, "ExternalApplication", "txtApplicationString_TextChanged");
			}
		}
		/// <summary>
		/// Switching between EXE and URL raises CheckedChanged on both radio buttons, since they
		/// share a group box. One click therefore runs this handler and rdoURL_CheckedChanged, and
		/// the flag is simply set twice.
		/// </summary>
		private void rdoEXE_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				SetFormChangedFlag();
				bIsFormChanged = true;
			}
			catch (Exception err)
			{
				string strMessage;
				if (err.InnerException != null)
					strMessage = err.InnerException.Message;
				else
					strMessage = err.Message;
				ErrorLogger.LogErrorWithMsgBox(strMessage, "ExternalApplication", "rdoEXE_CheckedChanged");
			}
		}
		private void rdoURL_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				SetFormChangedFlag();
				bIsFormChanged = true;
			}
			catch (Exception err)
			{
				string strMessage;
				if (err.InnerException != null)
					strMessage = err.InnerException.Message;
				else
					strMessage = err.Message;
				ErrorLogger.LogErrorWithMsgBox(strMessage, "ExternalApplication", "rdoURL_CheckedChanged");
			}
		}
		private void chkInactive_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				SetFormChangedFlag();
				bIsFormChanged = true;
			}
			catch (Exception err)
			{
				string strMessage;
				if (err.InnerException != null)
					strMessage = err.InnerException.Message;
				else
					strMessage = err.Message;
				ErrorLogger.LogErrorWithMsgBox(strMessage, "ExternalApplication", "chkInactive_CheckedChanged");
			}
		}
		/// <summary>
		/// The form's CancelButton is btnCancel, so pressing Escape also reaches this handler.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			try
			{
				CancelForm();
			}
			catch (Exception err)
			{
				string strMessage;
				if (err.InnerException != null)
					strMessage = err.InnerException.Message;
				else
					strMessage = err.Message;
				ErrorLogger.LogErrorWithMsgBox(strMessage, "ExternalApplication", "btnCancel_Click");
			}
		}
		/// <summary>
		/// The clicked item's text is one of the column names added in AddContextMenu. Setting Text
		/// raises TextChanged, so inserting a placeholder marks the form changed.
		/// </summary>
		private void objContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			try
			{
				// The placeholder is always appended after the trimmed text, never at the caret.
				// For example, "run.exe " plus Status gives "run.exe[@Status]".
				txtApplicationString.Text = txtApplicationString.Text.Trim() + "[@" + e.ClickedItem.Text + "]";
			}
			catch (Exception err)
			{
				string strMessage;
				if (err.InnerException != null)
					strMessage = err.InnerException.Message;
				else
					strMessage = err.Message;
				ErrorLogger.LogErrorWithMsgBox(strMessage, "ExternalApplication", "objContextMenuStrip_ItemClicked");
			}
		}
		#region Utility methods
		/// <summary>
		/// The designer captions and the note read from the form's resources are all overwritten
		/// here. A caption missing from this list keeps its designer text.
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			// Resource text replaces the captions set in the designer. That is why this runs on
			// Load, after InitializeComponent.
			Text = GetStaticLabelText("CAPTION");
			btnOk.Text = GetStaticLabelText("BTN_OK");
			btnCancel.Text = GetStaticLabelText("BTN_CANCEL");
			lblApplicationName.Text = GetStaticLabelText("LBL_APPLICATION_NAME");
			lblApplicationType.Text = GetStaticLabelText("LBL_APPLICATION_TYPE");
			lblApplicationString.Text = GetStaticLabelText("LBL_APPLICATION_STRING");
			lblApplicationNote.Text = GetStaticLabelText("LBL_APPLICATION_NOTE");
		}
		/// <summary>
		/// Called once from Load. Each further call would add a second subscription to every event.
		/// </summary>
		private void TrackFormChanges()
		{
			try
			{
				txtApplicationName.TextChanged += txtApplicationName_TextChanged;
				txtApplicationString.TextChanged += txtApplicationString_TextChanged;
				rdoEXE.CheckedChanged += rdoEXE_CheckedChanged;
				rdoURL.CheckedChanged += rdoURL_CheckedChanged;
				chkInactive.CheckedChanged += chkInactive_CheckedChanged;
			}
			catch (Exception err)
			{
				string strMessage;
				if (err.InnerException != null)
					strMessage = err.InnerException.Message;
				else
					strMessage = err.Message;
				ErrorLogger.LogErrorWithMsgBox(strMessage, "ExternalApplication", "TrackFormChanges");
			}
		}
		/// <summary>
		/// When validation fails, ValidateFields has already shown its message, so this method just
		/// returns and the flag stays true for the next OK.
		/// </summary>
		public override void SaveForm()
		{
			// If nothing changed, OK closes the form without validating or saving.
			if (bIsFormChanged)
			{
				if (ValidateFields())
				{
					// The record is built fresh from the fields on each save. Nothing is carried
					// over from the instance used in LoadExtAplicationDetails.
					var objExtApply = new ExternalApplications();
					objExtApply.ExtApplicationID = lngExtApplicationID;
					// Single quotes are doubled before storing. For example, O'Neil becomes
					// O''Neil. The same applies to the application string.
					objExtApply.ExtApplicationName = txtApplicationName.Text.Trim().Replace("'", "''");
					objExtApply.ExtApplicationString = txtApplicationString.Text.Trim().Replace("'", "''");
					if (rdoEXE.Checked)
					{
						// Type 1 is EXE and 2 is URL. When loading, any value other than 1 is
						// shown as URL.
						objExtApply.ExtApplicationType = 1;
					}
					else
					{
						objExtApply.ExtApplicationType = 2;
					}
					if (chkInactive.Checked)
						objExtApply.ExtApplicationInActive = 1;
					else
						objExtApply.ExtApplicationInActive = 0;
					// The add and update calls both return a status; only 1 is checked below.
					long lngReturn;
					// ID 0 adds a new entry; any other ID updates the existing one.
					if (lngExtApplicationID == 0)
					{
						lngReturn = objExtApply.AddExternalApplication();
					}
					else
					{
						lngReturn = objExtApply.UpdateExternalApplication();
					}
					// Only a return value of 1 counts as success. Any other value leaves the
					// dialog open, and nothing is shown to the user here.
					if (lngReturn == 1)
					{
						// This is set before CancelForm so the caller can tell a completed save
						// from a cancel.
						gbIsSaveComplete = true;
						CancelForm();
					}
				}
			}
			else
			{
				// An unchanged form closes without setting gbIsSaveComplete, so the caller sees it
				// as cancelled.
				CancelForm();
			}
		}
		/// <summary>
		/// The name is checked first and the method stops at the first failure, so only one message
		/// is shown per OK. The check uses the untrimmed text, and SaveForm trims afterwards.
		/// </summary>
		private bool ValidateFields()
		{
			if (string.IsNullOrWhiteSpace(txtApplicationName.Text))
			{
				KSMessageBox("MSG_ALERT_APPLICATIONNAME", "CAPTION");
				// Whitespace-only input is cleared so the user starts from an empty field.
				txtApplicationName.Text = "";
				txtApplicationName.Focus();
				return false;
			}
			if (string.IsNullOrWhiteSpace(txtApplicationString.Text))
			{
				KSMessageBox("MSG_ALERT_APPLICATIONSTRING", "CAPTION");
				// Clearing the box raises TextChanged, which sets the changed flag again; it was
				// already true at this point.
				txtApplicationString.Text = "";
				txtApplicationString.Focus();
				return false;
			}
			return true;
		}
		/// <summary>
		/// This runs before TrackFormChanges, so assigning the fields and radio buttons here does
		/// not mark the form changed.
		/// </summary>
		private void LoadExtAplicationDetails()
		{
			ExternalApplications objExtApp = new ExternalApplications();
			objExtApp.GetExternalApplicationByApplicationID(lngExtApplicationID);
			txtApplicationName.Text = objExtApp.ExtApplicationName;
			txtApplicationString.Text = objExtApp.ExtApplicationString;
			if (objExtApp.ExtApplicationType == 1)
			{
				rdoEXE.Checked = true;
			}
			else
			{
				rdoURL.Checked = true;
			}
			// Only the value 1 checks Inactive. Other values leave the box at its unchecked
			// default.
			if (objExtApp.ExtApplicationInActive == 1)
			{
				chkInactive.Checked = true;
			}
		}
		/// <summary>
		/// The menu replaces the text box's default right-click menu, so standard copy and paste
		/// are not offered there.
		/// </summary>
		private void AddContextMenu()
		{
			// The LetterTemplates instance is used only to read a table's column list.
			Garrario.HelpDeskBus.Issues.LetterTemplates IassetHelper = new Garrario.HelpDeskBus.Issues.LetterTemplates();
			ContextMenuStrip mnuFieldName = new ContextMenuStrip();
			// The menu lists the column names of the ISSUES table, one item per row.
			var issueTemplateWords = IassetHelper.GetTableFields("ISSUES");
			foreach (System.Data.DataRow dr in issueTemplateWords.Rows)
			{
				// Each item's text is the raw COLUMN_NAME value, and that text is what the click
				// handler inserts between [@ and ].
				mnuFieldName.Items.Add(dr["COLUMN_NAME"].ToString());
			}
			txtApplicationString.ContextMenuStrip = mnuFieldName;
			// A new menu is built on each Load and replaces any menu the text box had before.
			mnuFieldName.ItemClicked += objContextMenuStrip_ItemClicked;
		}
		#endregion
	}
}
