/*
 * Shows a license form for one application. The first constructor starts an insert. The second
 * also loads the stored license when its mode is "Update", compared without regard to case. OK
 * checks the count, packs all fields into a one-row table and passes it with the mode string to
 * the software manager, and closes with DialogResult.OK only if that save does not throw.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Garrario.Common.DateEngine;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.CIDiscovery.Software
{
	/// <summary>
	/// Adds a license of an application (key, count, purchase date, notes), or edits one of its
	/// licenses (update mode), in CI_SW_LICENSES.
	/// </summary>
	public class SoftwareLicense : System.Windows.Forms.Form
	{
		private long lngApplicationID;
		/// <summary>
		/// Stays 0 for a new license; only the update constructor sets it.
		/// </summary>
		private long lngLicenseSeq;
		private string strInsertOrUpdate;
		private DateParser objDateParser = new DateParser();
		private Garrario.HelpDeskBus.Software.SoftwareManager objSwrManager = new Garrario.HelpDeskBus.Software.SoftwareManager();

		private KSLabel lblSoftware;
		private KSLabel lblLicenseKey;
		private KSTextBox txtLicenseKey;
		private KSLabel lblLicenseCount;
		private KSTextBox txtLicenseCount;
		private KSLabel lblPurchaseDate;
		private KSCalendarCombo calPurchaseDate;
		private KSLabel lblNotes;
		private KSTextBox txtNotes;
		private KSButton btnOk;
		private KSButton btnCancel;

		/// <summary>A new license of the application.</summary>
		public SoftwareLicense(long ApplicationID, string SoftwareName)
		{
			InitializeComponent();
			lngApplicationID = ApplicationID;
			strInsertOrUpdate = "Insert";
			lblSoftware.Text = SoftwareName;
		}

		/// <summary>The application's license LicenseSeq, edited when InsertOrUpdate is "Update".</summary>
		public SoftwareLicense(long ApplicationID, long LicenseSeq, string InsertOrUpdate, string SoftwareName)
			: this(ApplicationID, SoftwareName)
		{
			lngLicenseSeq = LicenseSeq;
			strInsertOrUpdate = InsertOrUpdate;
			if ("UPDATE" == strInsertOrUpdate.ToUpper())
			{
				// Only the first matching row is read; if there is none, the fields keep their
				// blank defaults.
				IDataReader reader = objSwrManager.SearchSoftwareLicense(lngApplicationID, lngLicenseSeq);
				if (reader.Read())
				{
					txtLicenseKey.Text = reader["SWL_LICENSE_KEY"].ToString();
					txtLicenseCount.Text = reader["SWL_LICENSE_COUNT"].ToString();
					long lngPurchaseDate = Convert.ToInt64(reader["SWL_PURCHASE_DATE"]);
					// A stored date of 0 means no purchase date, so the calendar keeps the DBNull
					// set in InitializeComponent.
					if (0 != lngPurchaseDate)
					{
						calPurchaseDate.Value = Convert.ToDateTime(objDateParser.GetDateFromNumber(lngPurchaseDate));
					}
					txtNotes.Text = reader["SWL_NOTES"].ToString();
				}
				reader.Close();
			}
		}

		private void InitializeComponent()
		{
			this.lblSoftware = new KSLabel();
			this.lblLicenseKey = new KSLabel();
			this.txtLicenseKey = new KSTextBox();
			this.lblLicenseCount = new KSLabel();
			this.txtLicenseCount = new KSTextBox();
			this.lblPurchaseDate = new KSLabel();
			this.calPurchaseDate = new KSCalendarCombo();
			this.lblNotes = new KSLabel();
			this.txtNotes = new KSTextBox();
			this.btnOk = new KSButton();
			this.btnCancel = new KSButton();
			this.SuspendLayout();
			this.lblSoftware.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblSoftware.Location = new System.Drawing.Point(12, 10);
			this.lblSoftware.Name = "lblSoftware";
			this.lblSoftware.Size = new System.Drawing.Size(360, 16);
			this.lblLicenseKey.Location = new System.Drawing.Point(12, 38);
			this.lblLicenseKey.Name = "lblLicenseKey";
			this.lblLicenseKey.Size = new System.Drawing.Size(100, 16);
			this.lblLicenseKey.Text = "License Key:";
			this.txtLicenseKey.Location = new System.Drawing.Point(118, 35);
			this.txtLicenseKey.MaxLength = 100;
			this.txtLicenseKey.Name = "txtLicenseKey";
			this.txtLicenseKey.Size = new System.Drawing.Size(254, 20);
			this.txtLicenseKey.TabIndex = 0;
			this.lblLicenseCount.Location = new System.Drawing.Point(12, 64);
			this.lblLicenseCount.Name = "lblLicenseCount";
			this.lblLicenseCount.Size = new System.Drawing.Size(100, 16);
			this.lblLicenseCount.Text = "License Count:";
			this.txtLicenseCount.Location = new System.Drawing.Point(118, 61);
			this.txtLicenseCount.Name = "txtLicenseCount";
			this.txtLicenseCount.Size = new System.Drawing.Size(80, 20);
			this.txtLicenseCount.TabIndex = 1;
			this.lblPurchaseDate.Location = new System.Drawing.Point(12, 90);
			this.lblPurchaseDate.Name = "lblPurchaseDate";
			this.lblPurchaseDate.Size = new System.Drawing.Size(100, 16);
			this.lblPurchaseDate.Text = "Purchase Date:";
			this.calPurchaseDate.Location = new System.Drawing.Point(118, 87);
			this.calPurchaseDate.Name = "calPurchaseDate";
			this.calPurchaseDate.Size = new System.Drawing.Size(140, 20);
			this.calPurchaseDate.TabIndex = 2;
			this.calPurchaseDate.Value = DBNull.Value;
			this.lblNotes.Location = new System.Drawing.Point(12, 116);
			this.lblNotes.Name = "lblNotes";
			this.lblNotes.Size = new System.Drawing.Size(100, 16);
			this.lblNotes.Text = "Notes:";
			this.txtNotes.Location = new System.Drawing.Point(118, 113);
			this.txtNotes.Multiline = true;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Size = new System.Drawing.Size(254, 60);
			this.txtNotes.TabIndex = 3;
			this.btnOk.Location = new System.Drawing.Point(216, 184);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 4;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(297, 184);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.AcceptButton = this.btnOk;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(384, 217);
			this.Controls.AddRange(new Control[] { this.lblSoftware, this.lblLicenseKey, this.txtLicenseKey, this.lblLicenseCount, this.txtLicenseCount,
				this.lblPurchaseDate, this.calPurchaseDate, this.lblNotes, this.txtNotes, this.btnOk, this.btnCancel });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SoftwareLicense";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Software License";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			int intLicenseCount;
			// Empty, non-numeric or negative counts are refused; 0 is accepted.
			if (!int.TryParse(txtLicenseCount.Text.Trim(), out intLicenseCount) || intLicenseCount < 0)
			{
				MessageBox.Show(this, "Please enter the number of licenses.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtLicenseCount.Focus();
				return;
			}
			try
			{
				DataTable dtLicense = new DataTable();
				// Columns are added without a type, so DataTable makes them strings and Rows.Add
				// stores each value's string form.
				foreach (string strColumn in new string[] { "SWL_APP_ID", "SWL_LICENSE_SEQ", "SWL_LICENSE_KEY", "SWL_LICENSE_COUNT", "SWL_PURCHASE_DATE", "SWL_NOTES" })
				{
					dtLicense.Columns.Add(strColumn);
				}
				// 0 is saved when no purchase date is picked, the same value the update
				// constructor reads back as no date.
				long lngPurchaseDate = 0;
				if (DBNull.Value != calPurchaseDate.Value)
				{
					lngPurchaseDate = objDateParser.GetNumberFromDate(((DateTime)calPurchaseDate.Value).Date.ToString());
				}
				DataRow drLicense = dtLicense.Rows.Add(lngApplicationID, lngLicenseSeq, txtLicenseKey.Text, intLicenseCount, lngPurchaseDate, txtNotes.Text);
				objSwrManager.SaveLicenseTab(drLicense, strInsertOrUpdate);
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				// On failure the dialog stays open, because DialogResult is set only after a save
				// that returns.
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "SoftwareLicense", "btnOk_Click");
			}
		}
	}
}
