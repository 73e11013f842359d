/*
 * Shows the external applications in a read-only grid and lets the user add, edit, delete or
 * deactivate them. On load, the form sets its caption and button texts from resources and fills
 * the column table. It then loads the rows and applies the permission checks. Each reload rebuilds
 * a DataTable from a data reader, turns numeric type and status codes into text, and rebinds and
 * restyles the grid. Add, Edit and double-click open the ExternalApplication dialog and reload
 * only when that dialog reports a completed save. Every change to the Enabled state of Add, Edit
 * or Delete passes through a privilege check that can switch the button back off.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel; 
using System.Drawing; 
using System.Windows.Forms;

using Garrario.HelpDesk.Common;
using Garrario.HelpDesk.BusCommon ; 
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;



namespace Garrario.HelpDesk.Tools
{
	/// <summary>
	/// Lists the external applications and lets the user add, edit or delete them.
	/// </summary>
	public class ExternalApplicationList : MdiFreeFloatChildTemplate
	{
			
		#region variables
		
		/// <summary>
		/// One row per grid column: [i,0] is the column name, [i,1] the width as text, and [i,2]
		/// the .NET type name passed to Type.GetType. InitializeGridvalues fills the four rows, and
		/// it must run before LoadExternalApplications or the InitializeLayout handler read them.
		/// </summary>
		string [,] arrGridColumns = new string [4, 3];

		/// <summary>
		/// Stays 0 until InitializeGridvalues sets it, so the column loops in
		/// LoadExternalApplications and grdExternalApplications_InitializeLayout run zero times
		/// before that.
		/// </summary>
		int intNoOfColumns;

		/// <summary>
		/// Display text for EA_APPLICATION_TYPE codes 1 and 2.
		/// </summary>
		const string strEXEApplicationType = "EXE";
		const string strURLApplicationType = "URL";
		/// <summary>
		/// Display text for EA_APPLICATION_INACTIVE values 0 and 1.
		/// </summary>
		const string strActiveStatus = "Active";
		const string strInactiveStatus = "Inactive";

		/// <summary>
		/// Id of the record being acted on, shared by the Add, Edit and Delete paths; Add resets it
		/// to 0.
		/// </summary>
		long lngExtApplicationID ;
 
		#endregion variables

		#region controls
		
		private KSButton btnClose;
		private KSButton btnDelete;
		private KSButton btnEdit;
		private KSButton btnAdd;
		private KSDataGrid grdExternalApplications;
		private System.ComponentModel.IContainer components;



		#endregion controls 

		#region methods

				
		public ExternalApplicationList()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region button events

		private void btnAdd_Click(object sender, EventArgs e)
		{
			try
			{
				// Passing id 0 opens the dialog for a new record, whereas OpenExternalApplication
				// passes the selected row's id.
				lngExtApplicationID = 0;
				ExternalApplication dlgExtApplication = new ExternalApplication(lngExtApplicationID);
				dlgExtApplication.ShowDialog();
				// The grid is reloaded only when the dialog flags a completed save, so a cancelled
				// dialog leaves the list as it was.
				if (dlgExtApplication.gbIsSaveComplete)
				{
					LoadExternalApplications();
				}
			}
			catch(Exception e1) 
			{
				string strMessage;
				// A wrapped exception's inner message is shown when there is one; every handler in
				// this form uses the same pattern.
				if (e1.InnerException != null)
                    strMessage = e1.InnerException.Message;
                else
                    strMessage = e1.Message;
                
                ErrorLogger.LogErrorWithMsgBox(strMessage, "ExternalApplicationList", "btnAdd_Click");
			}
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			try
			{
				OpenExternalApplication();
			}
			catch(Exception e1) 
			{
				string strMessage;
				if (e1.InnerException != null)
                    strMessage = e1.InnerException.Message;
                else
                    strMessage = e1.Message;
                
                ErrorLogger.LogErrorWithMsgBox(strMessage, "ExternalApplicationList", "btnEdit_Click");
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			long lngDBRowsAffected = 0;
			try
			{
				ExternalApplications extApplications = new ExternalApplications(); 
				// The id comes from the hidden EA_APPLICATION_ID cell of the active row. Delete is
				// enabled only after a row has been activated.
				lngExtApplicationID = Convert.ToInt32(grdExternalApplications.Rows[grdExternalApplications.ActiveRow.Index].Cells["EA_APPLICATION_ID"].Text);
				
                // Yes deletes the record; No sets its status to 1 instead, which the list then
                // shows as Inactive. Cancel calls nothing, so the affected-row count stays 0.
                DialogResult dlgResult  = KSMessageBox("MSG_ALERT_DELETE",
                    "CAPTION",MessageBoxButtons.YesNoCancel);

				if(dlgResult == DialogResult.Yes)
				{
					lngDBRowsAffected = extApplications.DeleteExternalApplication(lngExtApplicationID);
				}
				else if (dlgResult == DialogResult.No)
				{
					lngDBRowsAffected = extApplications.UpdateExternalApplicationStatus(lngExtApplicationID, 1);
				}

				// The grid is refreshed only when exactly one database row changed; 0 (Cancel, or
				// no match) or any other count leaves it untouched.
				if (lngDBRowsAffected == 1)
				{
					LoadExternalApplications();
				}               
			}
			catch(Exception e1) 
			{
				string strMessage;
				if (e1.InnerException != null)
                    strMessage = e1.InnerException.Message;
                else
                    strMessage = e1.Message;
                
                ErrorLogger.LogErrorWithMsgBox(strMessage, "ExternalApplicationList", "btnDelete_Click");
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			try
			{
				CancelForm();
			}
			catch(Exception e1) 
			{
				string strMessage;
				if (e1.InnerException != null)
                    strMessage = e1.InnerException.Message;
                else
                    strMessage = e1.Message;
                
                ErrorLogger.LogErrorWithMsgBox(strMessage, "ExternalApplicationList", "btnClose_Click");
			}
		}


		#endregion button events 


		#region form events

		/// <summary>
		/// The order matters: the column table must exist before the rows load. The permission
		/// checks run last, after LoadExternalApplications has reset Edit and Delete to disabled.
		/// </summary>
		private void frmExternalApplications_Load(object sender, EventArgs e)
		{
			try
			{
			
				// Get the text for the caption and the buttons
				LoadTextFromResourceFiles();

				InitializeGridvalues();
                LoadExternalApplications();
                PerformSecurityPrivChecks();
			}
			catch(Exception e1) 
			{
				string strMessage;
				if (e1.InnerException != null)
                    strMessage = e1.InnerException.Message;
                else
                    strMessage = e1.Message;
                
                ErrorLogger.LogErrorWithMsgBox(strMessage, "ExternalApplicationList", "frmExternalApplications_Load");
			}
		}
		
		#endregion form events

		#region private functions

		/// <summary>
		/// Gets the text from the resource files.
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			// Each text is looked up by key through GetStaticLabelText, replacing the designer's
			// default texts.
			this.Text = GetStaticLabelText("CAPTION");

			// Buttons
			btnAdd.Text = GetStaticLabelText("BTN_ADD");
			btnEdit.Text = GetStaticLabelText("BTN_EDIT");
			btnDelete.Text = GetStaticLabelText("BTN_DELETE");
			btnClose.Text = GetStaticLabelText("BTN_CLOSE");
		}

		/// <summary>
		/// Shared by the Edit button and a row double-click. It opens the dialog for the active
		/// row's id and reloads only after a save.
		/// </summary>
		private void OpenExternalApplication () 
		{
			lngExtApplicationID = Convert.ToInt32(grdExternalApplications.Rows[grdExternalApplications.ActiveRow.Index].Cells["EA_APPLICATION_ID"].Text);
			ExternalApplication dlgExtApplication = new ExternalApplication(lngExtApplicationID);
			dlgExtApplication.ShowDialog();
			if (dlgExtApplication.gbIsSaveComplete)
			{
				LoadExternalApplications();
			}
		}

		/// <summary>
		/// Builds a new DataTable on each call, so a reload replaces the grid's data instead of
		/// appending to it.
		/// </summary>
		private void LoadExternalApplications () 
		{
			DataTable dtbExtApplications;
			DataRow drwExtApplication = null;
			
			dtbExtApplications = new DataTable();
			IDataReader dbreader;
			ExternalApplications extApplications;

			for (int i = 0; i < intNoOfColumns; i++)
			{
				// Type.GetType resolves the stored name, e.g. "System.Int32" for EA_APPLICATION_ID
				// and "System.String" for the others.
				dtbExtApplications.Columns.Add(arrGridColumns [i, 0], Type.GetType(arrGridColumns [i, 2]));
			}

			//Fill records into Datatable
			extApplications = new ExternalApplications ();
			dbreader = extApplications.GetAllExternalApplications();
			
			while(dbreader.Read()) 
			{
				drwExtApplication = dtbExtApplications.NewRow();
				drwExtApplication ["EA_APPLICATION_ID"] = dbreader ["EA_APPLICATION_ID"];
				drwExtApplication ["EA_APPLICATION_NAME"] = dbreader["EA_APPLICATION_NAME"];
				
				// Code 1 shows as EXE and 2 as URL; any other code leaves the cell at its DBNull
				// default.
				if (Convert.ToInt32(dbreader["EA_APPLICATION_TYPE"]) == 1)
				{
					drwExtApplication ["EA_APPLICATION_TYPE"] = strEXEApplicationType; 
				}
				else if (Convert.ToInt32(dbreader["EA_APPLICATION_TYPE"]) == 2)
				{
					drwExtApplication ["EA_APPLICATION_TYPE"] = strURLApplicationType; 
				}
								
				// 0 shows as Active and 1 as Inactive; other values leave the cell DBNull.
				if (Convert.ToInt32(dbreader["EA_APPLICATION_INACTIVE"]) == 0)
				{
					drwExtApplication ["EA_APPLICATION_INACTIVE"] = strActiveStatus; 
				}
				else if (Convert.ToInt32(dbreader["EA_APPLICATION_INACTIVE"]) == 1)
				{
					drwExtApplication ["EA_APPLICATION_INACTIVE"] = strInactiveStatus; 
				}

				dtbExtApplications.Rows.Add(drwExtApplication);
			}
			dbreader.Close();
				
			// DataBind raises InitializeLayout, which sets the column captions.
			grdExternalApplications.DataSource = dtbExtApplications;
			grdExternalApplications.DataBind();

			// The id column is hidden but stays in each row's cells, which is where Edit and
			// Delete read it from.
			grdExternalApplications.DisplayLayout.Bands[0].Columns ["EA_APPLICATION_ID"].Hidden = true ;

			FormatDataGrid(arrGridColumns, "ExternalApplicationList");	
			grdExternalApplications.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;

			// After a rebind the buttons are off until AfterRowActivate fires for a row.
			btnEdit.Enabled = false ;
			btnDelete.Enabled = false ;
		}
		
		private void InitializeGridvalues()
		{
			
			arrGridColumns[0, 0] = "EA_APPLICATION_ID" ;
			arrGridColumns[0, 1] = "20"; 
			arrGridColumns[0, 2] = "System.Int32"; 

			arrGridColumns[1, 0] = "EA_APPLICATION_NAME" ;
			arrGridColumns[1, 1] = "200"; 
			arrGridColumns[1, 2] = "System.String"; 

			arrGridColumns[2, 0] = "EA_APPLICATION_TYPE";
			arrGridColumns[2, 1] = "100";
			arrGridColumns[2, 2] = "System.String";

			arrGridColumns[3, 0] = "EA_APPLICATION_INACTIVE" ;
			arrGridColumns[3, 1] = "100"; 
			arrGridColumns[3, 2] = "System.String" ; 

			// GetUpperBound(0) is 3 for a 4-row array, so this gives 4 columns.
			intNoOfColumns = arrGridColumns.GetUpperBound (0) + 1;
		}


        private void FormatDataGrid(String[ , ] TableInfoArray, String FormName)
        {
          try 
			{           
          // Four new Appearance objects are built and added to the grid's Appearances collection
          // on each call: header, selected row, normal row and grid background.
          Infragistics.Win.Appearance appHeaderStyle = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appActiveRowStyle = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appRowStyle = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appGridStyle = new Infragistics.Win.Appearance();
			grdExternalApplications.DisplayLayout.Appearance = appGridStyle ;

			//Header  style
			appHeaderStyle.BackColor = System.Drawing.Color.FromArgb(50,99,184);
			appHeaderStyle.BackColor2 = System.Drawing.Color.FromArgb(96,159,213);
			appHeaderStyle.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element ;
			appHeaderStyle.BackGradientStyle   = Infragistics.Win.GradientStyle.Vertical;
			appHeaderStyle.FontData.BoldAsString  = "True";
			appHeaderStyle.ForeColor = System.Drawing.Color.White;
			appHeaderStyle.TextHAlign = Infragistics.Win.HAlign.Left;
			appHeaderStyle.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;

			//ActiveRowStyle
			appActiveRowStyle.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);
			appActiveRowStyle.ForeColor  = Color.Black ; 

			// RowStyle
			appRowStyle.BackColor = System.Drawing.Color.FromArgb(248, 249, 250);
			appRowStyle.BackColor2 = System.Drawing.Color.White ;
			appRowStyle.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element ;
			appRowStyle.BackGradientStyle   = Infragistics.Win.GradientStyle.Vertical ;

			// GridStyle
			appGridStyle.BackColor = Color.White;

			//Add appearances to collection
			grdExternalApplications.DisplayLayout.Appearances.Add(appHeaderStyle);
			grdExternalApplications.DisplayLayout.Appearances.Add (appActiveRowStyle);
			grdExternalApplications.DisplayLayout.Appearances.Add(appRowStyle);
			grdExternalApplications.DisplayLayout.Appearances.Add (appGridStyle);

			grdExternalApplications.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
			// AllowUpdate False, RowSelect on click and MaxSelectedRows 1 make the grid a
			// read-only single-selection list; records change only through the dialog or Delete.
			grdExternalApplications.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			grdExternalApplications.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect ;
			grdExternalApplications.DisplayLayout.Override.HeaderAppearance = appHeaderStyle ;
			grdExternalApplications.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			grdExternalApplications.DisplayLayout.Override.MaxSelectedRows = 1 ;
			grdExternalApplications.DisplayLayout.Override.RowAppearance = appRowStyle; 
			grdExternalApplications.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;	
			grdExternalApplications.DisplayLayout.Override.SelectedRowAppearance = appActiveRowStyle;
			grdExternalApplications.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Show;
			grdExternalApplications.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;

		  }
			catch (Exception e1) 
			{
				string strMessage;
				if (e1.InnerException != null)
                    strMessage = e1.InnerException.Message;
                else
                    strMessage = e1.Message;
                
                ErrorLogger.LogErrorWithMsgBox(strMessage, "ExternalApplicationList", "FormatDataGrid");
			}
		}

		private void grdExternalApplications_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			try 
			{
				for (int i = 0; i < intNoOfColumns; i++) 
				{

					// Each visible header caption is looked up with GetDBLabelText using the
					// column name as the key, e.g. "EA_APPLICATION_NAME".
					grdExternalApplications.DisplayLayout.Bands[0].Columns[arrGridColumns[i,0]].Header.Caption = GetDBLabelText(arrGridColumns[i,0]);	
				}			
				grdExternalApplications.SyncWithCurrencyManager = false ;
				
			}
			catch (Exception e1) 
			{
				string strMessage;
				if (e1.InnerException != null)
                    strMessage = e1.InnerException.Message;
                else
                    strMessage = e1.Message;
                
                ErrorLogger.LogErrorWithMsgBox(strMessage, "ExternalApplicationList", "grdExternalApplications_InitializeLayout");
			}
		}

		private void grdExternalApplications_AfterRowActivate(object sender, EventArgs e)
		{
			try 
			{
				// Enabling Edit and Delete here raises their EnabledChanged events, and
				// Button_EnabledChanged may disable them again when the privilege check fails.
				if (grdExternalApplications.ActiveRow.Index >= 0) 
				{
					btnEdit.Enabled = true ;
					btnDelete.Enabled = true ;
				} 
				else 
				{
					btnEdit.Enabled = false ;
					btnDelete.Enabled = false ;
				}
			}
			catch (Exception e1) 
			{
				string strMessage;
				if (e1.InnerException != null)
                    strMessage = e1.InnerException.Message;
                else
                    strMessage = e1.Message;
                
                ErrorLogger.LogErrorWithMsgBox(strMessage, "ExternalApplicationList", "grdExternalApplications_AfterRowActivate");	
			}
		}

		private void grdExternalApplications_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			try 
			{
				OpenExternalApplication();
			}
			catch (Exception e1) 
			{
				string strMessage;
				if (e1.InnerException != null)
                    strMessage = e1.InnerException.Message;
                else
                    strMessage = e1.Message;
                
                ErrorLogger.LogErrorWithMsgBox(strMessage, "ExternalApplicationList", "grdExternalApplications_DoubleClickRow");
			}
		}
        /// <summary>
        /// this Method checks for the user permission for all the controls
        /// </summary>
        public void PerformSecurityPrivChecks()
        {
            // This only ever disables; a permitted button keeps whatever state it already has.
            if (!CommonUtils.UserHasPermission("ExternalApplications.Add"))
                btnAdd.Enabled = false;
			
			if (!CommonUtils.UserHasPermission("ExternalApplications.Edit"))
                btnEdit.Enabled = false;

			if (!CommonUtils.UserHasPermission("ExternalApplications.Delete"))
                btnDelete.Enabled = false;
        }
        /// <summary>
        /// This function contains the check for privileges for a particular user
        /// </summary>
        /// <param name="sender">Indicate the control on which this event is triggered.
        /// </param>
        /// <param name="e">Contains the event data.
        /// </param>
        private void Button_EnabledChanged(object sender, System.EventArgs e)
        {
            // Wired to the EnabledChanged event of Add, Edit and Delete. When the privilege check
            // fails, setting Enabled to false raises the event once more; the second pass sets
            // false again, which changes nothing and raises no further event.
            string strExtApplication ="ExternalApplications";
            bool flag = CommonUtils.CheckAddModDelSearchButtonPriv(sender, strExtApplication);
            if (flag == false)
                ((KSButton)sender).Enabled = false;
        }
        #endregion private functions

        #endregion methods

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose releases the designer's components container; the base class
            // is disposed in both cases.
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExternalApplicationList));
            this.btnClose = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnDelete = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnEdit = new Garrario.HelpDesk.UIControls.KSButton();
            this.btnAdd = new Garrario.HelpDesk.UIControls.KSButton();
            this.grdExternalApplications = new Garrario.HelpDesk.UIControls.KSDataGrid();
            ((System.ComponentModel.ISupportInitialize)(this.grdExternalApplications)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance = appearance7;
            this.btnClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.HotTrackAppearance = appearance6;
            this.btnClose.Location = new System.Drawing.Point(513, 100);
            this.btnClose.Name = "btnClose";
            appearance8.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnClose.PressedAppearance = appearance8;
            this.btnClose.ShowOutline = false;
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Appearance = appearance9;
            this.btnDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance4.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDelete.HotTrackAppearance = appearance4;
            this.btnDelete.Location = new System.Drawing.Point(513, 71);
            this.btnDelete.Name = "btnDelete";
            appearance5.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnDelete.PressedAppearance = appearance5;
            this.btnDelete.ShowOutline = false;
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.btnEdit.Appearance = appearance1;
            this.btnEdit.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnEdit.HotTrackAppearance = appearance3;
            this.btnEdit.Location = new System.Drawing.Point(513, 42);
            this.btnEdit.Name = "btnEdit";
            appearance2.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnEdit.PressedAppearance = appearance2;
            this.btnEdit.ShowOutline = false;
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.btnAdd.Appearance = appearance10;
            this.btnAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.btnAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAdd.HotTrackAppearance = appearance12;
            this.btnAdd.Location = new System.Drawing.Point(513, 13);
            this.btnAdd.Name = "btnAdd";
            appearance11.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.btnAdd.PressedAppearance = appearance11;
            this.btnAdd.ShowOutline = false;
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.EnabledChanged += new System.EventHandler(this.Button_EnabledChanged);
            // 
            // grdExternalApplications
            // 
            this.grdExternalApplications.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdExternalApplications.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdExternalApplications.GridLayoutName = "";
            this.grdExternalApplications.Location = new System.Drawing.Point(12, 12);
            this.grdExternalApplications.Name = "grdExternalApplications";
            this.grdExternalApplications.Size = new System.Drawing.Size(493, 187);
            this.grdExternalApplications.strLayoutName = "";
            this.grdExternalApplications.TabIndex = 5;
            this.grdExternalApplications.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdExternalApplications_InitializeLayout);
            this.grdExternalApplications.AfterRowActivate += new System.EventHandler(this.grdExternalApplications_AfterRowActivate);
            this.grdExternalApplications.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grdExternalApplications_DoubleClickRow);
            // 
            // ExternalApplicationList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(594, 211);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.grdExternalApplications);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(602, 245);
            this.Name = "ExternalApplicationList";
            this.Text = "External Applications";
            this.Load += new System.EventHandler(this.frmExternalApplications_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdExternalApplications)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
