/*
 * Loads the add-in list from the manager for the application's startup folder, lets the user add a
 * DLL or remove an entry, and shows the selected entry's description and path. List edits stay in
 * memory until OK, which copies each checkbox state into its AddIn and writes the whole list back
 * through the manager; Cancel writes nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Wizards;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.Reports.AddInManagerNS
{
	/// <summary>
	/// The designer's Add-In Manager: lists the add-ins of Settings\AddIns.xml, adds an add-in
	/// assembly, removes one, and ticks those the Tools menu offers.
	/// </summary>
	public class AddInManagerForm : Garrario.HelpDesk.MdiDialogBoxChildTemplate
	{
		private IPlugInHost host;
		private AddInManager objManager = new AddInManager();
		private System.ComponentModel.Container components = null;
		private CheckedListBox lstAddIns;
		private KSLabel lblDescription;
		private KSButton btnAdd;
		private KSButton btnRemove;
		private KSButton btnOK;
		private KSButton btnCancel;
		private OpenFileDialog dlgOpenFile;

		public AddInManagerForm()
		{
			InitializeComponent();
		}

		[CLSCompliant(false)]
		public IPlugInHost Host
		{
			get { return host; }
			set { host = value; }
		}

		private void AddInManagerForm_Load(object sender, EventArgs e)
		{
			try
			{
				this.Text = GetStaticLabelText("ADDINMANAGER");
				btnAdd.Text = GetStaticLabelText("ADD");
				btnRemove.Text = GetStaticLabelText("REMOVE");
				btnOK.Text = GetDBLabelText("BTN_OK");
				btnCancel.Text = GetDBLabelText("BTN_CANCEL");
				// Each entry keeps its saved checked state; if loading fails, the error is logged
				// with a message box and the list is left partly or fully empty.
				foreach (AddIn objAddIn in objManager.GetAddIns(Application.StartupPath))
				{
					lstAddIns.Items.Add(objAddIn, objAddIn.IsChecked);
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "AddInManagerForm", "AddInManagerForm_Load");
			}
		}

		private void lstAddIns_SelectedIndexChanged(object sender, EventArgs e)
		{
			AddIn objAddIn = lstAddIns.SelectedItem as AddIn;
			// A null selection clears the label; an added entry has an empty Description, so the
			// label shows a blank line and then the path.
			lblDescription.Text = objAddIn == null ? "" : objAddIn.Description + Environment.NewLine + objAddIn.Location;
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			dlgOpenFile.Filter = "Add-In Assembly (*.dll)|*.dll";
			if (dlgOpenFile.ShowDialog(this) == DialogResult.OK)
			{
				AddIn objAddIn = new AddIn();
				// Only Name, Location and IsChecked are set here, so Description and Icon stay
				// empty for a new entry.
				objAddIn.Name = Path.GetFileNameWithoutExtension(dlgOpenFile.FileName);
				objAddIn.Location = dlgOpenFile.FileName;
				objAddIn.IsChecked = true;
				lstAddIns.Items.Add(objAddIn, true);
			}
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			if (lstAddIns.SelectedIndex >= 0)
			{
				// Removal changes only the on-screen list; the settings change only if OK
				// succeeds.
				lstAddIns.Items.RemoveAt(lstAddIns.SelectedIndex);
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				List<AddIn> lstSettings = new List<AddIn>();
				for (int i = 0; i < lstAddIns.Items.Count; i++)
				{
					AddIn objAddIn = (AddIn)lstAddIns.Items[i];
					// Ticking a box does not update the AddIn object, so its state is copied back
					// here before saving.
					objAddIn.IsChecked = lstAddIns.GetItemChecked(i);
					lstSettings.Add(objAddIn);
				}
				// If saving throws, DialogResult is not set and the form stays open with the
				// user's edits.
				objManager.UpdateSettings(lstSettings.ToArray(), Application.StartupPath);
				this.DialogResult = DialogResult.OK;
				CancelForm();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "AddInManagerForm", "btnOK_Click");
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			CancelForm();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lstAddIns = new System.Windows.Forms.CheckedListBox();
			this.lblDescription = new Garrario.HelpDesk.UIControls.KSLabel();
			this.btnAdd = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnRemove = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnOK = new Garrario.HelpDesk.UIControls.KSButton();
			this.btnCancel = new Garrario.HelpDesk.UIControls.KSButton();
			this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// 
			// lstAddIns
			// 
			this.lstAddIns.Location = new System.Drawing.Point(8, 8);
			this.lstAddIns.Name = "lstAddIns";
			this.lstAddIns.Size = new System.Drawing.Size(280, 184);
			this.lstAddIns.TabIndex = 0;
			this.lstAddIns.SelectedIndexChanged += new System.EventHandler(this.lstAddIns_SelectedIndexChanged);
			// 
			// lblDescription
			// 
			this.lblDescription.Location = new System.Drawing.Point(8, 200);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(376, 40);
			this.lblDescription.TabIndex = 1;
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(296, 8);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(88, 23);
			this.btnAdd.TabIndex = 2;
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.Location = new System.Drawing.Point(296, 40);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(88, 23);
			this.btnRemove.TabIndex = 3;
			this.btnRemove.Text = "Remove";
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(200, 248);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(88, 23);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(296, 248);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// AddInManagerForm
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(392, 280);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lstAddIns, this.lblDescription, this.btnAdd, this.btnRemove, this.btnOK, this.btnCancel });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddInManagerForm";
			this.Text = "Add-In Manager";
			this.Load += new System.EventHandler(this.AddInManagerForm_Load);
			this.ResumeLayout(false);
		}
	}
}
