/*
 * Shows one hardware record in six read-only fields, with an editable note. The constructor loads
 * the record at once. Save writes back only the ID and the note, then closes. A failed load or
 * save is logged and shown, and the form stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDeskBus.Hardware;

namespace Garrario.HelpDesk.CIDiscovery.Hardware
{
	/// <summary>
	/// The details of one hardware item of the catalogue (CI_HDW_MSTR): class, manufacturer, model,
	/// capacity, revision and the audited information, with a note of the user's that Save keeps.
	/// </summary>
	public class HardwareInfo : System.Windows.Forms.Form
	{
		private long lngHardwareID;
		private HardwareDetails objHardwareDetails = new HardwareDetails();
		/// <summary>
		/// Each row pairs a reader column with its label. The order sets both the text box order
		/// and which column fills each box.
		/// </summary>
		private string[,] arrFields = {
			{ "HDW_CLASS", "Class:" }, { "HDW_MFG", "Manufacturer:" }, { "HDW_MODEL", "Model:" },
			{ "HDW_CAPACITY", "Capacity:" }, { "HDW_REVISION", "Revision:" }, { "HDW_INFO", "Information:" } };
		private KSTextBox[] txtFields;
		private KSLabel lblUserNote;
		private KSTextBox txtUserNote;
		private KSButton btnSave;
		private KSButton btnClose;

		public HardwareInfo(long HardwareID)
		{
			lngHardwareID = HardwareID;
			InitializeComponent();
			LoadHardware();
		}

		/// <summary>
		/// Rows are 26 pixels apart starting at 12. With six fields the note starts at 168 and the
		/// buttons at 238, and the client area is 271 high.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			int intTop = 12;
			txtFields = new KSTextBox[arrFields.GetLength(0)];
			for (int i = 0; i < arrFields.GetLength(0); i++)
			{
				KSLabel lblField = new KSLabel();
				lblField.Location = new System.Drawing.Point(12, intTop + 3);
				lblField.Size = new System.Drawing.Size(90, 16);
				lblField.Text = arrFields[i, 1];
				txtFields[i] = new KSTextBox();
				txtFields[i].Location = new System.Drawing.Point(108, intTop);
				txtFields[i].Name = "txt" + arrFields[i, 0];
				txtFields[i].ReadOnly = true;
				txtFields[i].Size = new System.Drawing.Size(300, 20);
				this.Controls.Add(lblField);
				this.Controls.Add(txtFields[i]);
				intTop += 26;
			}
			this.lblUserNote = new KSLabel();
			this.txtUserNote = new KSTextBox();
			this.btnSave = new KSButton();
			this.btnClose = new KSButton();
			this.lblUserNote.Location = new System.Drawing.Point(12, intTop + 3);
			this.lblUserNote.Size = new System.Drawing.Size(90, 16);
			this.lblUserNote.Text = "User Note:";
			this.txtUserNote.Location = new System.Drawing.Point(108, intTop);
			this.txtUserNote.Multiline = true;
			this.txtUserNote.Name = "txtUserNote";
			this.txtUserNote.Size = new System.Drawing.Size(300, 60);
			this.btnSave.Location = new System.Drawing.Point(252, intTop + 70);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnClose.Location = new System.Drawing.Point(333, intTop + 70);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(420, intTop + 103);
			this.Controls.AddRange(new Control[] { this.lblUserNote, this.txtUserNote, this.btnSave, this.btnClose });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "HardwareInfo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Hardware Details";
			this.ResumeLayout(false);
		}

		private void LoadHardware()
		{
			try
			{
				IDataReader reader = objHardwareDetails.GetHardwareDetails(lngHardwareID.ToString());
				// When no row matches, the boxes stay empty and the caption keeps its default.
				if (reader.Read())
				{
					for (int i = 0; i < arrFields.GetLength(0); i++)
					{
						txtFields[i].Text = reader[arrFields[i, 0]].ToString();
					}
					txtUserNote.Text = reader["HDW_USER_NOTE"].ToString();
					this.Text = "Hardware Details - " + reader["HDW_MODEL"].ToString();
				}
				reader.Close();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "HardwareInfo", "LoadHardware");
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				// The columns have no declared type, so both values are stored as strings.
				DataTable dtHardware = new DataTable();
				dtHardware.Columns.Add("HDW_ID");
				dtHardware.Columns.Add("HDW_USER_NOTE");
				dtHardware.Rows.Add(lngHardwareID, txtUserNote.Text);
				objHardwareDetails.SaveHardwareDetails(dtHardware);
				this.Close();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "HardwareInfo", "btnSave_Click");
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
