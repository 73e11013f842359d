/*
 * Provides the dialog that adds a new issue category or edits an existing one. On load it gets the
 * categories schema table from the business layer and keys it on ICG_CATEGORY_ID. For an existing
 * category it fills the name and inactive box from that cached row. OK runs SaveForm, which
 * rejects a blank name and otherwise calls SaveCategory. SaveCategory builds or edits a row and
 * passes it to UpdateCategory with an Add or Modify action. On success the new id is written to
 * the owning IssueCategoriesList and the dialog closes, so the owner must be set before the form
 * is shown.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDesk.UIControls;

namespace Garrario.HelpDesk.IssueTables
{
	public class IssueCategories : Garrario.HelpDesk.MdiFreeFloatChildTemplate
	{
		private Garrario.HelpDesk.UIControls.KSCheckBox chkInactive;
		private Garrario.HelpDesk.UIControls.KSTextBox txtIssueCategory;
		private Garrario.HelpDesk.UIControls.KSLabel lblIssueCategory;

		private Garrario.HelpDesk.UIControls.KSPanel pnlIssueCategory;
		private Garrario.HelpDesk.UIControls.KSPanel pnlIssueCategoryButtons;

		private bool bHasNodes = false;
		private int intCategoryID = 0;
		private int intParentCategoryID = 0;
		private bool bNodeAdded = false;
		private Garrario.HelpDesk.UIControls.KSLabel lblIssueCategoryError;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Filled in Load and reused by SaveCategory for NewRow and Rows.Find, so a save depends on
		/// Load having run first.
		/// </summary>
		private System.Data.DataTable dtCategories;
		private int intIssueCategoriesWindowID = 0;
		private Garrario.HelpDesk.UIControls.KSButton btnOK;
		private Garrario.HelpDesk.UIControls.KSButton btnCancel;
		private int intIssueCategoriesListWindowID = 0;
		
		
		public IssueCategories()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IssueCategories));
			this.pnlIssueCategory = new Garrario.HelpDesk.UIControls.KSPanel();
			this.lblIssueCategoryError = new Garrario.HelpDesk.UIControls.KSLabel();
			this.chkInactive = new Garrario.HelpDesk.UIControls.KSCheckBox();
			this.txtIssueCategory = new Garrario.HelpDesk.UIControls.KSTextBox();
			this.lblIssueCategory = new Garrario.HelpDesk.UIControls.KSLabel();
			this.pnlIssueCategoryButtons = new Garrario.HelpDesk.UIControls.KSPanel();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
			this.pnlIssueCategory.SuspendLayout();
			this.pnlIssueCategoryButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlIssueCategory
			// 
			this.pnlIssueCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlIssueCategory.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(254)));
			this.pnlIssueCategory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlIssueCategory.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.lblIssueCategoryError,
																							this.chkInactive,
																							this.txtIssueCategory,
																							this.lblIssueCategory});
			this.pnlIssueCategory.Location = new System.Drawing.Point(8, 4);
			this.pnlIssueCategory.Name = "pnlIssueCategory";
			this.pnlIssueCategory.Size = new System.Drawing.Size(448, 104);
			this.pnlIssueCategory.TabIndex = 12;
			// 
			// lblIssueCategoryError
			// 
			this.lblIssueCategoryError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblIssueCategoryError.AutoSize = true;
			this.lblIssueCategoryError.BackColor = System.Drawing.Color.Transparent;
			this.lblIssueCategoryError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIssueCategoryError.ForeColor = System.Drawing.Color.Red;
			this.lblIssueCategoryError.Location = new System.Drawing.Point(424, 24);
			this.lblIssueCategoryError.Name = "lblIssueCategoryError";
			this.lblIssueCategoryError.Size = new System.Drawing.Size(12, 22);
			this.lblIssueCategoryError.TabIndex = 35;
			this.lblIssueCategoryError.Text = "*";
			this.lblIssueCategoryError.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// chkInactive
			// 
			this.chkInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkInactive.BackColor = System.Drawing.Color.Transparent;
			this.chkInactive.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkInactive.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.chkInactive.Location = new System.Drawing.Point(344, 56);
			this.chkInactive.Name = "chkInactive";
			this.chkInactive.Size = new System.Drawing.Size(88, 24);
			this.chkInactive.TabIndex = 3;
			this.chkInactive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtIssueCategory
			// 
			this.txtIssueCategory.AcceptsReturn = true;
			this.txtIssueCategory.AcceptsTab = true;
			this.txtIssueCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtIssueCategory.BackColor = System.Drawing.Color.White;
			this.txtIssueCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtIssueCategory.Location = new System.Drawing.Point(112, 25);
			this.txtIssueCategory.MaxLength = 128;
			this.txtIssueCategory.Name = "txtIssueCategory";
			this.txtIssueCategory.Size = new System.Drawing.Size(304, 20);
			this.txtIssueCategory.TabIndex = 2;
			this.txtIssueCategory.Text = "";
			// 
			// lblIssueCategory
			// 
			this.lblIssueCategory.BackColor = System.Drawing.Color.Transparent;
			this.lblIssueCategory.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIssueCategory.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(107)), ((System.Byte)(165)));
			this.lblIssueCategory.Location = new System.Drawing.Point(8, 27);
			this.lblIssueCategory.Name = "lblIssueCategory";
			this.lblIssueCategory.Size = new System.Drawing.Size(100, 15);
			this.lblIssueCategory.TabIndex = 1;
			this.lblIssueCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnlIssueCategoryButtons
			// 
			this.pnlIssueCategoryButtons.Controls.AddRange(new System.Windows.Forms.Control[] {
																								  this.btnCancel,
																								  this.btnOK});
			this.pnlIssueCategoryButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlIssueCategoryButtons.Location = new System.Drawing.Point(0, 110);
			this.pnlIssueCategoryButtons.Name = "pnlIssueCategoryButtons";
			this.pnlIssueCategoryButtons.Size = new System.Drawing.Size(464, 40);
			this.pnlIssueCategoryButtons.TabIndex = 13;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance7.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance = appearance7;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.HotTrackAppearance = appearance8;
			this.btnCancel.HotTracking = true;
			this.btnCancel.Location = new System.Drawing.Point(381, 8);
			this.btnCancel.Name = "btnCancel";
			appearance5.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance5.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnCancel.PressedAppearance = appearance5;
			this.btnCancel.ShowOutline = false;
			this.btnCancel.Size = new System.Drawing.Size(75, 20);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(246)), ((System.Byte)(246)), ((System.Byte)(243)));
			appearance9.ForeColor = System.Drawing.Color.Black;
			this.btnOK.Appearance = appearance9;
			this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			appearance11.BackColor = System.Drawing.Color.White;
			appearance11.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.HotTrackAppearance = appearance11;
			this.btnOK.HotTracking = true;
			this.btnOK.Location = new System.Drawing.Point(300, 8);
			this.btnOK.Name = "btnOK";
			appearance10.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance10.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.btnOK.PressedAppearance = appearance10;
			this.btnOK.ShowOutline = false;
			this.btnOK.Size = new System.Drawing.Size(75, 20);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// IssueCategories
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(464, 150);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pnlIssueCategoryButtons,
																		  this.pnlIssueCategory});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(200, 64);
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(470, 175);
			this.Name = "IssueCategories";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "";
			this.Load += new System.EventHandler(this.IssueCategories_Load);
			this.pnlIssueCategory.ResumeLayout(false);
			this.pnlIssueCategoryButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Zero means a new category: Load, the caption and SaveCategory all branch on it, so it
		/// has to be set before the form loads.
		/// </summary>
		public int CategoryID
		{
			set{intCategoryID = value;}
			get{return intCategoryID;}
		}

		public int ParentCategoryID
		{
			get{return intParentCategoryID;}
			set{intParentCategoryID = value;}
		}

		public bool HasNodes
		{
			get{return bHasNodes;}
			set{bHasNodes = value;	}
		}

		public int IssueCategoriesWindowID
		{
			get{return intIssueCategoriesWindowID;}
			set{intIssueCategoriesWindowID = value;}
		}

		public int IssueCategoriesListWindowID
		{
			get{return intIssueCategoriesListWindowID;}
			set{intIssueCategoriesListWindowID = value;}
		}

		/// <summary>
		/// Read-only to callers; only SaveForm sets it, after SaveCategory reports success.
		/// </summary>
		public bool NodeAdded
		{
			get{return bNodeAdded;}
		}
		#region Event Handlers
		private void IssueCategories_Load(object sender, System.EventArgs e)
		{
			try
			{
				LoadTextFromResourceFiles();

				Garrario.HelpDeskBus.IssueTables.IssueCategories category = new Garrario.HelpDeskBus.IssueTables.IssueCategories();
				dtCategories = category.GetIssueCategoriesSchema();

				// If the schema comes back null, the fields stay empty but change tracking is
				// still attached below.
				if(dtCategories != null)
				{
					DataColumn[] keys = new DataColumn[1];

					keys[0] = dtCategories.Columns["ICG_CATEGORY_ID"];
					
					// Rows.Find below needs this primary key; without it Find throws instead of
					// returning a row.
					dtCategories.PrimaryKey = keys;

					if(intCategoryID != 0)
					{
						// An id with no matching row leaves the name blank and the box unchecked.
						DataRow row = dtCategories.Rows.Find(intCategoryID);

						if(row != null)
						{
							// Reads the name by its column position, so this depends on the
							// schema's column order.
							txtIssueCategory.Text = row[2].ToString();
							// Column 3 holds the inactive flag, where 1 means inactive; any other
							// value leaves the box unchecked.
							if(Convert.ToInt32(row[3]) == 1)
								chkInactive.Checked = true;
						}
					}
				}

				// Change tracking is attached only after the stored values are loaded, so filling
				// the text box and check box here does not mark the form as changed.
				TrackFormChanges();
			}
			catch(Exception exc)
			{
				ErrorLogger.LogErrorWithMsgBox(exc.ToString(),
					"ErrorHandlingSample",
					"ErrorHandling_Load");
			}
		}

		public override void CancelForm()
		{
			base.CancelForm ();
		}

		public override void SaveForm()
		{
			try
			{
                // Trim makes a name of only spaces, such as "   ", count as empty.
                if (txtIssueCategory.Text.Trim() != "")
                {
                    // The base SaveForm runs before the category is written, whether or not that
                    // write succeeds.
                    base.SaveForm();
                    if (SaveCategory())
                    {
                        // NodeAdded turns true only after a successful save, and the base
                        // CancelForm then closes the dialog.
                        bNodeAdded = true;
                        base.CancelForm();
                    }
                }
                else
                {
                    // A blank or whitespace-only name is rejected here, so nothing is sent to the
                    // business layer.
                    base.KSMessageBox("MSG_REQUIREDISSUE", Text);
                    txtIssueCategory.Focus();
                }
			}
			catch(Exception exc)
			{
				ErrorLogger.LogErrorWithMsgBox(exc.ToString(),
					"ErrorHandlingSample",
					"ErrorHandling_Load");
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			SaveForm();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			CancelForm();
		}
		#endregion

		#region Supplimentary Methods
		/// <summary>
		/// Returns true only when UpdateCategory reports success. An exception is logged and
		/// becomes false, so SaveForm keeps the dialog open.
		/// </summary>
		private bool SaveCategory()
		{
			Garrario.HelpDeskBus.IssueTables.IssueCategories category = new Garrario.HelpDeskBus.IssueTables.IssueCategories();

			try
			{
				int intInactiveValue;

				// The check box maps to the stored flag: checked gives 1, unchecked gives 0.
				if(chkInactive.Checked == true)
					intInactiveValue = 1;
				else
					intInactiveValue = 0;

				DataRow row = dtCategories.NewRow();

				string strChangeAction;
				bool bStatusChanged = false;
				bool isSaved = false;

				if(intCategoryID == 0)
				{
					strChangeAction = "Add";
					// A ParentCategoryID of 0 makes a top-level category; IssueCategoriesList
					// passes the selected root's id for a sub-category.
					row["ICG_PARENT_ID"] = ParentCategoryID;

				}
				else
				{
					strChangeAction = "Modify";
					// In Modify the fresh row is discarded, and the cached schema row is edited in
					// place.
					row = dtCategories.Rows.Find(intCategoryID);

					// A null stored inactive value counts as no status change, even if the box is
					// now checked.
					if(row["ICG_INACTIVE"] != DBNull.Value)
					{
						// For example, a stored 0 with the box now checked (1) counts as a changed
						// status; equal values count as unchanged.
						if(Convert.ToInt32(row["ICG_INACTIVE"]) == intInactiveValue)
							bStatusChanged = false;
						else
							bStatusChanged = true;
					}
					else
						bStatusChanged = false;

					// The flag is raised only for a category that has child nodes; a leaf category
					// always passes false.
					if(HasNodes == true)
					{
						if(bStatusChanged == true)
						{
							isSaved = true;
						}
					}
				}

				// Single quotes are doubled before saving, so a name like O'Neil is stored as
				// O''Neil, and the result is then trimmed.
				row["ICG_CATEGORY_NAME"] = txtIssueCategory.Text.Replace("'","''").Trim();
				row["ICG_INACTIVE"] = intInactiveValue;

				// On input, isSaved is true only when a category with child nodes has its inactive
				// status changed. The business layer receives that as a flag, and its return value
				// then replaces it.
				isSaved = category.UpdateCategory(row, strChangeAction, isSaved);

				// Owner has to be an IssueCategoriesList, or this cast throws and the catch below
				// reports a failed save.
				if (isSaved)
					((IssueCategoriesList) Owner).NewCategoryId = category.NewCategoryId;

				if(isSaved == false)
				{
					// With an empty error key the save fails without any message.
					if(category.strErrorKey != "")
					{
						KSMessageBox(category.strErrorKey.ToString(), Text);
						txtIssueCategory.Focus();
					}
					return false;
				}
				else
				{
                    // Success also sets the inherited completion flag before reporting true to
                    // SaveForm.
                    gbIsSaveComplete = true;
					return true;
				}
			}
			catch(Exception exc)
			{
				ErrorLogger.LogErrorWithMsgBox(exc.ToString(),
					"ErrorHandlingSample",
					"ErrorHandling_Load");

				return false;
			}
		}
		#endregion
	
		#region TrackingChanges
		/// <summary>
		/// Subscribes the handlers once, from Load. After that, every edit to the name or the check
		/// box calls the inherited SetFormChangedFlag.
		/// </summary>
		private void TrackFormChanges()
		{

			txtIssueCategory.TextChanged += new EventHandler(txtIssueCategory_TextChanged);
			chkInactive.CheckedChanged += new EventHandler(chkInactive_CheckedChanged);
		}

		private void txtIssueCategory_TextChanged(object sender, EventArgs e)
		{
			SetFormChangedFlag();
		}

		private void chkInactive_CheckedChanged(object sender, EventArgs e)
		{
			SetFormChangedFlag();
		}
		#endregion

        #region Label Methods
		/// <summary>
		/// The button, label and check box texts are read by key from the database labels,
		/// replacing the designer's defaults.
		/// </summary>
		private void LoadTextFromResourceFiles()
		{
			btnOK.Text = GetDBLabelText("BTN_OK");
			btnCancel.Text = GetDBLabelText("BTN_Cancel");
			lblIssueCategory.Text=GetDBLabelText("ICG_CATEGORY_NAME");
			chkInactive.Text = GetDBLabelText("GLOBAL_INACTIVE");

			// The caption shows Add or Edit depending on CategoryID, which has to be set before
			// Load runs.
			if(intCategoryID == 0)
				Text = GetStaticLabelText("Caption") + " - " +  GetDBLabelText("BTN_ADD");
			else
				Text = GetStaticLabelText("Caption") + " - " + GetDBLabelText("BTN_EDIT");
		}
		#endregion
	}
}
