/*
 * Adds or edits one location of a company in a fixed dialog. On load it sets the captions and, for
 * an existing location, fills the fields from the stored row. Only then does it hook change
 * tracking, so loaded values do not mark the form changed. Save checks the name and builds a
 * one-row LOCATIONS table. It passes the row to the business layer as an Add or a Modify, then has
 * the owning company window rebuild its location list and closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.IssueTables
{
	/// <summary>
	/// Adds (location ID 0) or edits a location of a company (LOCATIONS): its name, address and
	/// whether it is inactive. Opened modally from the company window, its owner, whose location
	/// list is rebuilt after a save.
	/// </summary>
	public class Locations : MdiDialogBoxChildTemplate
	{
		#region Controls
		private KSPanel pnlMain;
		private KSLabel lblLocationName;
		private KSTextBox txtLocationName;
		private KSLabel lblAddress1;
		private KSTextBox txtAddress1;
		private KSLabel lblAddress2;
		private KSTextBox txtAddress2;
		private KSLabel lblCity;
		private KSTextBox txtCity;
		private KSLabel lblState;
		private KSTextBox txtState;
		private KSLabel lblPostalCode;
		private KSTextBox txtPostalCode;
		private KSLabel lblCountry;
		private KSTextBox txtCountry;
		private KSCheckBox chkInactive;
		private KSButton btnOK;
		private KSButton btnCancel;
		#endregion Controls

		private long lngCompanyID = 0;
		private long lngLocationID = 0;
		private int intLocationWindowID = 0;
		/// <summary>
		/// The stored default-location value is not shown on screen. It is read on load and written
		/// back unchanged on save, and it is 0 for a new location or a null column.
		/// </summary>
		private int intDefaultLocation = 0;

		public Locations(long lngCompanyID, long lngLocationID)
		{
			this.lngCompanyID = lngCompanyID;
			this.lngLocationID = lngLocationID;
			InitializeComponent();
		}

		/// <summary>
		/// The ID the opening window gives this window (its open time).
		/// </summary>
		public int LocationWindowID
		{
			get { return intLocationWindowID; }
			set { intLocationWindowID = value; }
		}

		/// <summary>
		/// The location shown; 0 until a new location is saved.
		/// </summary>
		public long LocationID
		{
			get { return lngLocationID; }
		}

		#region Designer generated code
		/// <summary>
		/// Rows sit 28 pixels apart, and each row's tab order runs label then box: row i gets 1+2i
		/// and 2+2i. The last row (i=6) therefore ends at 14, and the check box follows at 15.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlMain = new KSPanel();
			this.lblLocationName = new KSLabel();
			this.txtLocationName = new KSTextBox();
			this.lblAddress1 = new KSLabel();
			this.txtAddress1 = new KSTextBox();
			this.lblAddress2 = new KSLabel();
			this.txtAddress2 = new KSTextBox();
			this.lblCity = new KSLabel();
			this.txtCity = new KSTextBox();
			this.lblState = new KSLabel();
			this.txtState = new KSTextBox();
			this.lblPostalCode = new KSLabel();
			this.txtPostalCode = new KSTextBox();
			this.lblCountry = new KSLabel();
			this.txtCountry = new KSTextBox();
			this.chkInactive = new KSCheckBox();
			this.btnOK = new KSButton();
			this.btnCancel = new KSButton();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			KSLabel[] arrLabels = { lblLocationName, lblAddress1, lblAddress2, lblCity, lblState, lblPostalCode, lblCountry };
			KSTextBox[] arrTexts = { txtLocationName, txtAddress1, txtAddress2, txtCity, txtState, txtPostalCode, txtCountry };
			string[] arrNames = { "LocationName", "Address1", "Address2", "City", "State", "PostalCode", "Country" };
			int[] arrLengths = { 128, 128, 128, 64, 64, 32, 64 };
			for (int i = 0; i < arrLabels.Length; i++)
			{
				arrLabels[i].Location = new Point(8, 11 + i * 28);
				arrLabels[i].Name = "lbl" + arrNames[i];
				arrLabels[i].Size = new Size(112, 16);
				arrLabels[i].TabIndex = 1 + i * 2;
				arrTexts[i].Location = new Point(128, 8 + i * 28);
				arrTexts[i].MaxLength = arrLengths[i];
				arrTexts[i].Name = "txt" + arrNames[i];
				arrTexts[i].Size = new Size(224, 20);
				arrTexts[i].TabIndex = 2 + i * 2;
				this.pnlMain.Controls.Add(arrLabels[i]);
				this.pnlMain.Controls.Add(arrTexts[i]);
			}
			// 
			// chkInactive
			// 
			this.chkInactive.Location = new Point(128, 206);
			this.chkInactive.Name = "chkInactive";
			this.chkInactive.Size = new Size(160, 16);
			this.chkInactive.TabIndex = 15;
			// 
			// pnlMain
			// 
			this.pnlMain.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.pnlMain.BackColor = Color.FromArgb(252, 253, 254);
			this.pnlMain.Controls.Add(this.chkInactive);
			this.pnlMain.Location = new Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new Size(360, 232);
			this.pnlMain.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnOK.Location = new Point(192, 240);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(80, 24);
			this.btnOK.TabIndex = 16;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnCancel.Location = new Point(276, 240);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(80, 24);
			this.btnCancel.TabIndex = 17;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// Locations
			// 
			this.AcceptButton = this.btnOK;
			this.BackColor = Color.WhiteSmoke;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(360, 272);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Locations";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.Locations_Load);
			this.pnlMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void Locations_Load(object sender, EventArgs e)
		{
			try
			{
				// A location ID of 0 gives the Add caption; any other ID gives Edit.
				this.Text = GetStaticLabelText("FORM_CAPTION") + " - " + GetDBLabelText(lngLocationID == 0 ? "BTN_ADD" : "BTN_EDIT");
				lblLocationName.Text = GetDBLabelText("LC_LOCATION_NAME");
				lblAddress1.Text = GetDBLabelText("LC_ADDRESS_1");
				lblAddress2.Text = GetDBLabelText("LC_ADDRESS_2");
				lblCity.Text = GetDBLabelText("LC_CITY");
				lblState.Text = GetDBLabelText("LC_STATE");
				lblPostalCode.Text = GetDBLabelText("LC_POSTAL_CODE");
				lblCountry.Text = GetDBLabelText("LC_COUNTRY");
				chkInactive.Text = GetDBLabelText("GLOBAL_INACTIVE");
				btnOK.Text = GetDBLabelText("BTN_OK");
				btnCancel.Text = GetDBLabelText("BTN_CANCEL");

				// Only an existing location is read from the store; a new one starts with blank
				// fields.
				if (lngLocationID != 0)
				{
					IDataReader drLocation = new Garrario.HelpDeskBus.IssueTables.Locations().GetSpecificLocationForCompany(lngCompanyID, lngLocationID);
					// When no row matches this company and location, the fields stay blank, and
					// the reader is still closed below.
					if (drLocation.Read())
					{
						txtLocationName.Text = drLocation["LC_LOCATION_NAME"].ToString();
						txtAddress1.Text = drLocation["LC_ADDRESS_1"].ToString();
						txtAddress2.Text = drLocation["LC_ADDRESS_2"].ToString();
						txtCity.Text = drLocation["LC_CITY"].ToString();
						txtState.Text = drLocation["LC_STATE"].ToString();
						txtPostalCode.Text = drLocation["LC_POSTAL_CODE"].ToString();
						txtCountry.Text = drLocation["LC_COUNTRY"].ToString();
						// A null LC_INACTIVE counts as active, and any nonzero value counts as
						// inactive.
						chkInactive.Checked = drLocation["LC_INACTIVE"] != DBNull.Value && Convert.ToInt32(drLocation["LC_INACTIVE"]) != 0;
						intDefaultLocation = drLocation["LC_DEFAULT_LOCATION"] == DBNull.Value ? 0 : Convert.ToInt32(drLocation["LC_DEFAULT_LOCATION"]);
					}
					drLocation.Close();
				}
				// The handlers are wired after the fields are filled, so loading them does not set
				// the changed flag. Only text boxes directly inside pnlMain are covered here; the
				// check box is wired separately.
				foreach (Control ctrl in pnlMain.Controls)
				{
					if (ctrl is KSTextBox)
						ctrl.TextChanged += new EventHandler(this.Field_Changed);
				}
				chkInactive.CheckedChanged += new EventHandler(this.Field_Changed);
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Locations", "Locations_Load");
			}
		}

		private void Field_Changed(object sender, EventArgs e)
		{
			SetFormChangedFlag();
		}

		/// <summary>
		/// Stores the location (a name is required, and no other location may have it) and has
		/// the owning company window list its locations again.
		/// </summary>
		public override void SaveForm()
		{
			try
			{
				// The flag is cleared first, so a missing name, a failed store or an exception all
				// leave the save marked incomplete.
				gbIsSaveComplete = false;
				// A name of only spaces counts as empty. The name is stored trimmed, while the
				// address fields are stored as typed.
				if (txtLocationName.Text.Trim() == "")
				{
					KSMessageBox("MSG_REQUIRED_LOCATION_NAME", this.Text);
					txtLocationName.Focus();
					return;
				}

				DataTable dtLocation = new DataTable("LOCATIONS");
				dtLocation.Columns.Add("LC_LOCATION_ID", typeof(int));
				dtLocation.Columns.Add("LC_LOCATION_NAME", typeof(string));
				dtLocation.Columns.Add("LC_COMPANY_ID", typeof(int));
				dtLocation.Columns.Add("LC_ADDRESS_1", typeof(string));
				dtLocation.Columns.Add("LC_ADDRESS_2", typeof(string));
				dtLocation.Columns.Add("LC_CITY", typeof(string));
				dtLocation.Columns.Add("LC_STATE", typeof(string));
				dtLocation.Columns.Add("LC_POSTAL_CODE", typeof(string));
				dtLocation.Columns.Add("LC_COUNTRY", typeof(string));
				dtLocation.Columns.Add("LC_DEFAULT_LOCATION", typeof(int));
				dtLocation.Columns.Add("LC_INACTIVE", typeof(int));
				DataRow drLocation = dtLocation.NewRow();
				drLocation["LC_LOCATION_ID"] = lngLocationID;
				drLocation["LC_LOCATION_NAME"] = txtLocationName.Text.Trim();
				drLocation["LC_COMPANY_ID"] = lngCompanyID;
				drLocation["LC_ADDRESS_1"] = txtAddress1.Text;
				drLocation["LC_ADDRESS_2"] = txtAddress2.Text;
				drLocation["LC_CITY"] = txtCity.Text;
				drLocation["LC_STATE"] = txtState.Text;
				drLocation["LC_POSTAL_CODE"] = txtPostalCode.Text;
				drLocation["LC_COUNTRY"] = txtCountry.Text;
				drLocation["LC_DEFAULT_LOCATION"] = intDefaultLocation;
				drLocation["LC_INACTIVE"] = chkInactive.Checked ? 1 : 0;
				dtLocation.Rows.Add(drLocation);

				Garrario.HelpDeskBus.IssueTables.Locations objLocations = new Garrario.HelpDeskBus.IssueTables.Locations();
				// The mode follows the ID: 0 gives "Add", any other gives "Modify". On failure the
				// business object's error key is shown, or MSG_NOT_UPDATE when it gave none, and
				// the dialog stays open.
				if (!objLocations.UpdateLocations(drLocation, lngLocationID == 0 ? "Add" : "Modify"))
				{
					KSMessageBox(objLocations.strErrorKey ?? "MSG_NOT_UPDATE", this.Text);
					txtLocationName.Focus();
					return;
				}
				// After the store, LocationID holds whatever ID the row then carries.
				lngLocationID = Convert.ToInt64(drLocation["LC_LOCATION_ID"]);
				base.SaveForm();
				gbIsSaveComplete = true;

				// The list is only rebuilt when the owner is a frmCompanyPopup; any other owner,
				// or none, skips the refresh.
				Garrario.HelpDesk.Companies.frmCompanyPopup frmCompany = this.Owner as Garrario.HelpDesk.Companies.frmCompanyPopup;
				if (frmCompany != null)
				{
					frmCompany.BuildLocationList(false);
				}
				CancelForm();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "Locations", "SaveForm");
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			SaveForm();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CancelForm();
		}
	}
}
