/*
 * Edits one license group of a category; the second constructor loads the group's name and count
 * by ID. OK validates both fields, then creates the group when the ID is 0 or updates it
 * otherwise, and stores the new ID for callers. Once validation passes, OK ends with
 * DialogResult.OK even when the save throws, so callers read SavedSuccessfully to tell a completed
 * save from a logged failure.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.CIDiscovery.Software
{
	/// <summary>
	/// Adds a license group (name and license count) to a software category, or edits one. OK saves
	/// it (CI_LICENSE_GROUPS) and closes with DialogResult.OK; SavedSuccessfully tells whether the
	/// save went through.
	/// </summary>
	public class SoftwareLicenseGroup : System.Windows.Forms.Form
	{
		private int intCategoryID;
		private int intLicenseGroupID;
		private bool bSavedSuccessfully;
		private Garrario.HelpDeskBus.Software.SoftwareManager objSwrManager = new Garrario.HelpDeskBus.Software.SoftwareManager();

		private KSLabel lblGroupName;
		private KSTextBox txtGroupName;
		private KSLabel lblLicenseCount;
		private KSTextBox txtLicenseCount;
		private KSButton btnOk;
		private KSButton btnCancel;

		/// <summary>A new license group of the category.</summary>
		public SoftwareLicenseGroup(int CategoryID)
		{
			InitializeComponent();
			intCategoryID = CategoryID;
		}

		/// <summary>The category's license group LicenseGroupID, to edit.</summary>
		public SoftwareLicenseGroup(int CategoryID, int LicenseGroupID) : this(CategoryID)
		{
			intLicenseGroupID = LicenseGroupID;
			DataTable dtLicenseGroup = objSwrManager.RetrieveLicenseGroupInfo(LicenseGroupID);
			// If no row comes back, the ID is still kept, so OK will update rather than create.
			if (0 < dtLicenseGroup.Rows.Count)
			{
				txtGroupName.Text = dtLicenseGroup.Rows[0]["LIG_GROUP_NAME"].ToString();
				txtLicenseCount.Text = dtLicenseGroup.Rows[0]["LIG_LICENSE_COUNT"].ToString();
			}
		}

		public bool SavedSuccessfully
		{
			get { return bSavedSuccessfully; }
		}

		public int LicenseGroupID
		{
			get { return intLicenseGroupID; }
		}

		public string LicenseGroupName
		{
			get { return txtGroupName.Text.Trim(); }
		}

		public int LicenseCount
		{
			// Throws FormatException if the text is not an integer; after a passed OK check it
			// holds a non-negative integer.
			get { return Convert.ToInt32(txtLicenseCount.Text.Trim()); }
		}

		private void InitializeComponent()
		{
			this.lblGroupName = new KSLabel();
			this.txtGroupName = new KSTextBox();
			this.lblLicenseCount = new KSLabel();
			this.txtLicenseCount = new KSTextBox();
			this.btnOk = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();
			this.lblGroupName.Location = new System.Drawing.Point(12, 15);
			this.lblGroupName.Name = "lblGroupName";
			this.lblGroupName.Size = new System.Drawing.Size(100, 16);
			this.lblGroupName.Text = "Group Name:";
			this.txtGroupName.Location = new System.Drawing.Point(118, 12);
			this.txtGroupName.MaxLength = 100;
			this.txtGroupName.Name = "txtGroupName";
			this.txtGroupName.Size = new System.Drawing.Size(224, 20);
			this.txtGroupName.TabIndex = 0;
			this.lblLicenseCount.Location = new System.Drawing.Point(12, 41);
			this.lblLicenseCount.Name = "lblLicenseCount";
			this.lblLicenseCount.Size = new System.Drawing.Size(100, 16);
			this.lblLicenseCount.Text = "License Count:";
			this.txtLicenseCount.Location = new System.Drawing.Point(118, 38);
			this.txtLicenseCount.Name = "txtLicenseCount";
			this.txtLicenseCount.Size = new System.Drawing.Size(80, 20);
			this.txtLicenseCount.TabIndex = 1;
			this.txtLicenseCount.Text = "0";
			this.btnOk.Location = new System.Drawing.Point(186, 70);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(267, 70);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.AcceptButton = this.btnOk;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(354, 103);
			this.Controls.AddRange(new Control[] { this.lblGroupName, this.txtGroupName, this.lblLicenseCount, this.txtLicenseCount, this.btnOk, this.btnCancel });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SoftwareLicenseGroup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "License Group";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			int intCount;
			if ("" == txtGroupName.Text.Trim())
			{
				MessageBox.Show(this, "Please enter a group name.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtGroupName.Focus();
				return;
			}
			if (!int.TryParse(txtLicenseCount.Text.Trim(), out intCount) || intCount < 0)
			{
				MessageBox.Show(this, "Please enter the number of licenses.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtLicenseCount.Focus();
				return;
			}
			try
			{
				if (0 == intLicenseGroupID)
				{
					// The returned ID replaces 0, so LicenseGroupID gives callers the new group.
					intLicenseGroupID = objSwrManager.CreateLicenseGroup(intCategoryID, LicenseGroupName, intCount);
				}
				else
				{
					objSwrManager.UpdateLicenseGroup(intLicenseGroupID, intCategoryID, LicenseGroupName, intCount);
				}
				// Set only when the create or update returns without throwing.
				bSavedSuccessfully = true;
			}
			catch (Exception ex)
			{
				// Logged without a message box, so the user sees no error here.
				ErrorLogger.LogError(ex.ToString(), "SoftwareLicenseGroup", "btnOk_Click");
			}
			this.DialogResult = DialogResult.OK;
		}
	}
}
