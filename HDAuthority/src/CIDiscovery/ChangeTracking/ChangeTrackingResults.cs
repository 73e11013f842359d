/*
 * Shows, in one grid, what changed on one asset between two audits. The constructor stores the
 * asset and the two audit numbers. On Load the captions are set and DisplayChanges gets the
 * general, hardware, software and system-information changes, merges them into one table and binds
 * it to the grid. Print and Close act on that grid and on the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Garrario.Common.DateEngine;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.ChangeTracking;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.CIDiscovery.ChangeTracking
{
	/// <summary>
	/// What changed on a workstation between two of its audits: its general details, hardware,
	/// software and system information, one row a change, with the value as of each audit.
	/// </summary>
	public class ChangeTrackingResults : ChangeTrackingBase
	{
		private long lngAssetID;
		/// <summary>
		/// Audit dates are numbers that DateParser turns into dates for the label. The data classes
		/// get them as their digit strings.
		/// </summary>
		private long lngAuditDate1;
		private long lngAuditDate2;
		private DateParser objDateParser = new DateParser();

		/// <summary>Field name, width, type: the grid's columns (the rows the change tracking classes return).</summary>
		private string[,] arrTableInfo = {
			{ "Type", "100", "System.String" }, { "ItemName", "250", "System.String" }, { "Audit1", "180", "System.String" },
			{ "Audit2", "180", "System.String" }, { "Status", "90", "System.String" } };

		private KSLabel lblAudits;
		private KSDataGrid dgChanges;
		private KSButton btnPrint;
		private KSButton btnClose;

		/// <param name="AuditDate1">The earlier audit (a DateParser number).</param>
		/// <param name="AuditDate2">The later audit.</param>
		public ChangeTrackingResults(long AssetID, long AuditDate1, long AuditDate2)
		{
			lngAssetID = AssetID;
			lngAuditDate1 = AuditDate1;
			lngAuditDate2 = AuditDate2;
			InitializeComponent();
			// Fetching waits for Load, so the queries run when the form is shown, not when it is
			// built.
			this.Load += new EventHandler(ChangeTrackingResults_Load);
		}

		private void InitializeComponent()
		{
			this.lblAudits = new KSLabel();
			this.dgChanges = new KSDataGrid();
			this.btnPrint = new KSButton();
			this.btnClose = new KSButton();
			((System.ComponentModel.ISupportInitialize)(this.dgChanges)).BeginInit();
			this.SuspendLayout();
			this.lblAudits.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblAudits.ForeColor = System.Drawing.Color.FromArgb(82, 107, 165);
			this.lblAudits.Location = new System.Drawing.Point(9, 9);
			this.lblAudits.Name = "lblAudits";
			this.lblAudits.Size = new System.Drawing.Size(780, 16);
			this.dgChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.dgChanges.Location = new System.Drawing.Point(9, 30);
			this.dgChanges.Name = "dgChanges";
			this.dgChanges.Size = new System.Drawing.Size(780, 380);
			this.dgChanges.TabIndex = 0;
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrint.Location = new System.Drawing.Point(633, 418);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(75, 23);
			this.btnPrint.TabIndex = 1;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.Location = new System.Drawing.Point(714, 418);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 2;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.ClientSize = new System.Drawing.Size(798, 450);
			this.Controls.AddRange(new Control[] { this.lblAudits, this.dgChanges, this.btnPrint, this.btnClose });
			this.Name = "ChangeTrackingResults";
			((System.ComponentModel.ISupportInitialize)(this.dgChanges)).EndInit();
			this.ResumeLayout(false);
		}

		private void ChangeTrackingResults_Load(object sender, EventArgs e)
		{
			this.Text = GetStaticLabelText("FORM_CAPTION");
			this.btnPrint.Text = GetDBLabelText("BTN_PRINT");
			this.btnClose.Text = GetDBLabelText("BTN_CLOSE");
			this.lblAudits.Text = GetDBLabelText("AUDITLIST.AUDIT1") + " " + objDateParser.GetDateFromNumber(lngAuditDate1)
				+ "    " + GetDBLabelText("AUDITLIST.AUDIT2") + " " + objDateParser.GetDateFromNumber(lngAuditDate2);
			DisplayChanges();
		}

		private void DisplayChanges()
		{
			try
			{
				// Convert.ToInt32 throws OverflowException for an ID outside the int range. The
				// catch below logs it and shows it, and the grid stays empty.
				int intAssetID = Convert.ToInt32(lngAssetID);
				string strDate1 = lngAuditDate1.ToString();
				string strDate2 = lngAuditDate2.ToString();
				DataTable dtChanges = new General().GetGeneralData(intAssetID, strDate1, strDate2);
				// Merge appends each later table's rows, or updates the matching rows where the
				// tables share a primary key. It also adds any column the first table lacks.
				dtChanges.Merge(new Garrario.HelpDeskBus.ChangeTracking.Hardware().GetHardwareData(intAssetID, strDate1, strDate2));
				dtChanges.Merge(new Garrario.HelpDeskBus.ChangeTracking.Software().GetSoftwareData(intAssetID, strDate1, strDate2));
				dtChanges.Merge(new SystemInfo().GetSystemInformation(intAssetID, strDate1, strDate2));
				// ItemID is dropped and Type is moved to the front, so the bound columns line up
				// with arrTableInfo. Remove throws when no source returned ItemID, and the catch
				// reports it.
				dtChanges.Columns.Remove("ItemID");
				dtChanges.Columns["Type"].SetOrdinal(0);

				dgChanges.DataSource = dtChanges;
				dgChanges.DataBind();
				dgChanges.FormatDataGrid(arrTableInfo, gstrFormName);
				for (int i = 0; i < arrTableInfo.GetLength(0); i++)
				{
					// Header label keys are COLUMN_ plus the field name, for example
					// COLUMN_Audit1.
					dgChanges.DisplayLayout.Bands[0].Columns[arrTableInfo[i, 0]].Header.Caption = GetStaticLabelText("COLUMN_" + arrTableInfo[i, 0]);
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithMsgBox(ex.ToString(), "ChangeTrackingResults", "DisplayChanges");
			}
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			Common.CICommonUtils.PrintDataGrid(dgChanges);
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			CancelForm();
		}
	}
}
