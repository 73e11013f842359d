/*
 * Shows one memory block per workstation row: RAM, virtual memory and page file, each with
 * capacity, available amount and percent used. The caller sets DataSource, then AssetID, whose
 * setter writes the query SQL into that source. When the report runs, the six capacity and
 * available text boxes fill from the query columns through DataField. detail_Format then turns
 * those raw values into numbers, adds the unit suffix and fills the three percent boxes, which no
 * column feeds.
 */
using System;

namespace Garrario.HelpDesk.Reports
{
	public class ComputerMemoryDetail : DataDynamics.ActiveReports.ActiveReport3
	{
		public ComputerMemoryDetail()
		{
			//
			// Required for Win2000/Web ActiveReports Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// This property is write-only and only rewrites the query. It must be set before the
		/// report runs.
		/// </summary>
		public int AssetID { set {

			// Joining on AT_LAST_AUDIT keeps only the row from each asset's latest audit. Older
			// audits never appear.
			System.Text.StringBuilder strSQL = new System.Text.StringBuilder(@"
SELECT
	[WAD_RAM]
	,[WAD_RAM_FREE]
	,[WAD_VM]
	,[WAD_VM_FREE]
	,[WAD_PAGE_FILE]
	,[WAD_PAGE_FILE_FREE]
FROM
				[ASSETS]
	INNER JOIN	[CI_WKS_AUDIT]	ON	[CI_WKS_AUDIT].[WAD_WKS_ID]		=	[ASSETS].[AT_ASSET_ID]
								AND	[CI_WKS_AUDIT].[WAD_AUDIT_DATE]	=	[ASSETS].[AT_LAST_AUDIT]
WHERE
		[AT_ASSET_TYPE_ID]	=	-1");

			// A value of 0 leaves the asset filter off, so the report lists every matching
			// workstation. Any other value limits it to that one asset. The int is appended
			// straight into the SQL text.
			if (value != 0)
				strSQL.Append(@"
	AND	[AT_ASSET_ID]		=	" ).Append( value );

			// DataSource must already be set before AssetID is assigned. Any type other than
			// SqlDBDataSource falls into the OleDB cast, which throws if that cast does not fit.
			if (this.DataSource is DataDynamics.ActiveReports.DataSources.SqlDBDataSource)
				((DataDynamics.ActiveReports.DataSources.SqlDBDataSource)this.DataSource).SQL = strSQL.ToString();
			else
				((DataDynamics.ActiveReports.DataSources.OleDBDataSource)this.DataSource).SQL = strSQL.ToString();
		
		}}

		#region ActiveReports Designer generated code



		/// <summary>
		/// All controls are built and placed by InitializeComponent. The capacity and available
		/// boxes are bound to query columns, while the percent boxes get their text only from
		/// detail_Format.
		/// </summary>
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label lblCapacity;
        private DataDynamics.ActiveReports.Label lblAvailable;
        private DataDynamics.ActiveReports.Label lblRAM;
        private DataDynamics.ActiveReports.Label lblVirtualMemory;
        private DataDynamics.ActiveReports.Label lblPageFile;
        private DataDynamics.ActiveReports.TextBox txtRAMCapacity;
        private DataDynamics.ActiveReports.TextBox txtVMCapacity;
        private DataDynamics.ActiveReports.TextBox txtPageCapacity;
        private DataDynamics.ActiveReports.TextBox txtRAMAvailable;
        private DataDynamics.ActiveReports.TextBox txtVMAvailable;
        private DataDynamics.ActiveReports.TextBox txtPageAvailable;
        private DataDynamics.ActiveReports.TextBox txtRAMPercentUsed;
        private DataDynamics.ActiveReports.TextBox txtVMPercentUsed;
        private DataDynamics.ActiveReports.TextBox txtPagePercentUsed;
        private DataDynamics.ActiveReports.Label lblPercentUsed;
        private DataDynamics.ActiveReports.Label lblMemoryInformation;


		#endregion

		/// <summary>
		/// Raised for each detail row after its bound boxes hold that row's values. The three
		/// memory kinds run the same steps in turn: parse available, parse capacity, then write the
		/// percent.
		/// </summary>
		private void detail_Format(object sender, System.EventArgs eArgs)
		{
			double avail = 0;
			double capac = 0;

			if (txtRAMAvailable.Text != "")
			{
				avail = System.Convert.ToDouble(txtRAMAvailable.Text);
				txtRAMAvailable.Text += " MB";
			}
			else
				txtRAMAvailable.Text = "Unknown";

			if (txtRAMCapacity.Text != "")
			{
				capac = System.Convert.ToDouble(txtRAMCapacity.Text);
				txtRAMCapacity.Text += " MB";
			}
			else
				txtRAMCapacity.Text = "Unknown";

			// Percent used is 100 minus the free share. For example, 2048 capacity and 512
			// available gives 100 - 25 = 75%. A zero or unknown capacity shows "N/A" instead of
			// dividing by zero. A blank available with a known capacity counts as 0 free, so it
			// shows 100%.
			if (capac > 0)
				txtRAMPercentUsed.Text = Math.Round( 100 - ((avail / capac) * 100), 2 ).ToString() + "%";
			else
				txtRAMPercentUsed.Text = "N/A";

			// These are reset so RAM figures cannot carry into the virtual memory percentage when
			// a field is blank.
			avail = 0;
			capac = 0;

			if (txtVMAvailable.Text != "")
			{
				avail = System.Convert.ToDouble(txtVMAvailable.Text);
				txtVMAvailable.Text += " MB";
			}
			else
				txtVMAvailable.Text = "Unknown";
						
			if (txtVMCapacity.Text != "")
			{
				capac = System.Convert.ToDouble(txtVMCapacity.Text);
				txtVMCapacity.Text += " MB";
			}
			else
				txtVMCapacity.Text = "Unknown";

			if (capac > 0)
				txtVMPercentUsed.Text = Math.Round( 100 - ((avail / capac) * 100), 2 ).ToString() + "%";
			else
				txtVMPercentUsed.Text = "N/A";

			// Cleared again so virtual memory figures cannot carry into the page file percentage.
			avail = 0;
			capac = 0;

			if (txtPageAvailable.Text != "")
			{
				avail = System.Convert.ToDouble(txtPageAvailable.Text);
				txtPageAvailable.Text += " MB";
			}
			else
				txtPageAvailable.Text = "Unknown";
			
			if (txtPageCapacity.Text != "")
			{
				capac = System.Convert.ToDouble(txtPageCapacity.Text);
				txtPageCapacity.Text += " MB";
			}
			else
				txtPageCapacity.Text = "Unknown";

			// Same rule as for RAM. For example, 4096 capacity and 1024 available gives 100 - 25 =
			// 75%, and a free share of one third gives 100 - 33.333 = 66.67% after rounding to two
			// places.
			if (capac > 0)
				txtPagePercentUsed.Text = Math.Round( 100 - ((avail / capac) * 100), 2 ).ToString() + "%";
			else
				txtPagePercentUsed.Text = "N/A";

		}

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}
		#region ActiveReports Designer generated code
		/// <summary>
		/// Lays out a one-label header and a detail section with three rows at tops 0.25, 0.5 and
		/// 0.75 (RAM, virtual memory, page file) across three columns (capacity, available, percent
		/// used), and hooks detail_Format to the detail section. Each text box takes its
		/// OutputFormat from the class resources.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ComputerMemoryDetail));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.lblCapacity = new DataDynamics.ActiveReports.Label();
			this.lblAvailable = new DataDynamics.ActiveReports.Label();
			this.lblPercentUsed = new DataDynamics.ActiveReports.Label();
			this.lblRAM = new DataDynamics.ActiveReports.Label();
			this.lblVirtualMemory = new DataDynamics.ActiveReports.Label();
			this.lblPageFile = new DataDynamics.ActiveReports.Label();
			this.txtRAMCapacity = new DataDynamics.ActiveReports.TextBox();
			this.txtVMCapacity = new DataDynamics.ActiveReports.TextBox();
			this.txtPageCapacity = new DataDynamics.ActiveReports.TextBox();
			this.txtRAMAvailable = new DataDynamics.ActiveReports.TextBox();
			this.txtVMAvailable = new DataDynamics.ActiveReports.TextBox();
			this.txtPageAvailable = new DataDynamics.ActiveReports.TextBox();
			this.txtRAMPercentUsed = new DataDynamics.ActiveReports.TextBox();
			this.txtVMPercentUsed = new DataDynamics.ActiveReports.TextBox();
			this.txtPagePercentUsed = new DataDynamics.ActiveReports.TextBox();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.lblMemoryInformation = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.lblCapacity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAvailable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPercentUsed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRAM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVirtualMemory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPageFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRAMCapacity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVMCapacity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCapacity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRAMAvailable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVMAvailable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageAvailable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRAMPercentUsed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVMPercentUsed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPagePercentUsed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMemoryInformation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.CanShrink = true;
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.lblCapacity,
																						 this.lblAvailable,
																						 this.lblPercentUsed,
																						 this.lblRAM,
																						 this.lblVirtualMemory,
																						 this.lblPageFile,
																						 this.txtRAMCapacity,
																						 this.txtVMCapacity,
																						 this.txtPageCapacity,
																						 this.txtRAMAvailable,
																						 this.txtVMAvailable,
																						 this.txtPageAvailable,
																						 this.txtRAMPercentUsed,
																						 this.txtVMPercentUsed,
																						 this.txtPagePercentUsed});
			this.detail.Height = 0.9791667F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// lblCapacity
			// 
			this.lblCapacity.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCapacity.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCapacity.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCapacity.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCapacity.Border.RightColor = System.Drawing.Color.Black;
			this.lblCapacity.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCapacity.Border.TopColor = System.Drawing.Color.Black;
			this.lblCapacity.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCapacity.Height = 0.1875F;
			this.lblCapacity.HyperLink = null;
			this.lblCapacity.Left = 1.625F;
			this.lblCapacity.Name = "lblCapacity";
			this.lblCapacity.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblCapacity.Text = "Capacity";
			this.lblCapacity.Top = 0F;
			this.lblCapacity.Width = 1.3125F;
			// 
			// lblAvailable
			// 
			this.lblAvailable.Border.BottomColor = System.Drawing.Color.Black;
			this.lblAvailable.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAvailable.Border.LeftColor = System.Drawing.Color.Black;
			this.lblAvailable.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAvailable.Border.RightColor = System.Drawing.Color.Black;
			this.lblAvailable.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAvailable.Border.TopColor = System.Drawing.Color.Black;
			this.lblAvailable.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblAvailable.Height = 0.1875F;
			this.lblAvailable.HyperLink = null;
			this.lblAvailable.Left = 3.1875F;
			this.lblAvailable.Name = "lblAvailable";
			this.lblAvailable.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblAvailable.Text = "Available";
			this.lblAvailable.Top = 0F;
			this.lblAvailable.Width = 1.3125F;
			// 
			// lblPercentUsed
			// 
			this.lblPercentUsed.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPercentUsed.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPercentUsed.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPercentUsed.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPercentUsed.Border.RightColor = System.Drawing.Color.Black;
			this.lblPercentUsed.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPercentUsed.Border.TopColor = System.Drawing.Color.Black;
			this.lblPercentUsed.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPercentUsed.Height = 0.1875F;
			this.lblPercentUsed.HyperLink = null;
			this.lblPercentUsed.Left = 4.75F;
			this.lblPercentUsed.Name = "lblPercentUsed";
			this.lblPercentUsed.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblPercentUsed.Text = "Pct. Used";
			this.lblPercentUsed.Top = 0F;
			this.lblPercentUsed.Width = 1.25F;
			// 
			// lblRAM
			// 
			this.lblRAM.Border.BottomColor = System.Drawing.Color.Black;
			this.lblRAM.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRAM.Border.LeftColor = System.Drawing.Color.Black;
			this.lblRAM.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRAM.Border.RightColor = System.Drawing.Color.Black;
			this.lblRAM.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRAM.Border.TopColor = System.Drawing.Color.Black;
			this.lblRAM.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRAM.Height = 0.1875F;
			this.lblRAM.HyperLink = null;
			this.lblRAM.Left = 0.125F;
			this.lblRAM.Name = "lblRAM";
			this.lblRAM.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblRAM.Text = "RAM";
			this.lblRAM.Top = 0.25F;
			this.lblRAM.Width = 1.125F;
			// 
			// lblVirtualMemory
			// 
			this.lblVirtualMemory.Border.BottomColor = System.Drawing.Color.Black;
			this.lblVirtualMemory.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVirtualMemory.Border.LeftColor = System.Drawing.Color.Black;
			this.lblVirtualMemory.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVirtualMemory.Border.RightColor = System.Drawing.Color.Black;
			this.lblVirtualMemory.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVirtualMemory.Border.TopColor = System.Drawing.Color.Black;
			this.lblVirtualMemory.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVirtualMemory.Height = 0.1875F;
			this.lblVirtualMemory.HyperLink = null;
			this.lblVirtualMemory.Left = 0.125F;
			this.lblVirtualMemory.Name = "lblVirtualMemory";
			this.lblVirtualMemory.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblVirtualMemory.Text = "Virtual Memory";
			this.lblVirtualMemory.Top = 0.5F;
			this.lblVirtualMemory.Width = 1.125F;
			// 
			// lblPageFile
			// 
			this.lblPageFile.Border.BottomColor = System.Drawing.Color.Black;
			this.lblPageFile.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPageFile.Border.LeftColor = System.Drawing.Color.Black;
			this.lblPageFile.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPageFile.Border.RightColor = System.Drawing.Color.Black;
			this.lblPageFile.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPageFile.Border.TopColor = System.Drawing.Color.Black;
			this.lblPageFile.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblPageFile.Height = 0.1875F;
			this.lblPageFile.HyperLink = null;
			this.lblPageFile.Left = 0.125F;
			this.lblPageFile.Name = "lblPageFile";
			this.lblPageFile.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblPageFile.Text = "Page File";
			this.lblPageFile.Top = 0.75F;
			this.lblPageFile.Width = 1.125F;
			// 
			// txtRAMCapacity
			// 
			this.txtRAMCapacity.Border.BottomColor = System.Drawing.Color.Black;
			this.txtRAMCapacity.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRAMCapacity.Border.LeftColor = System.Drawing.Color.Black;
			this.txtRAMCapacity.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRAMCapacity.Border.RightColor = System.Drawing.Color.Black;
			this.txtRAMCapacity.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRAMCapacity.Border.TopColor = System.Drawing.Color.Black;
			this.txtRAMCapacity.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRAMCapacity.DataField = "WAD_RAM";
			this.txtRAMCapacity.Height = 0.1875F;
			this.txtRAMCapacity.Left = 1.625F;
			this.txtRAMCapacity.Name = "txtRAMCapacity";
			this.txtRAMCapacity.OutputFormat = resources.GetString("txtRAMCapacity.OutputFormat");
			this.txtRAMCapacity.Style = "ddo-char-set: 0; text-align: right; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtRAMCapacity.Text = null;
			this.txtRAMCapacity.Top = 0.25F;
			this.txtRAMCapacity.Width = 1.3125F;
			// 
			// txtVMCapacity
			// 
			this.txtVMCapacity.Border.BottomColor = System.Drawing.Color.Black;
			this.txtVMCapacity.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVMCapacity.Border.LeftColor = System.Drawing.Color.Black;
			this.txtVMCapacity.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVMCapacity.Border.RightColor = System.Drawing.Color.Black;
			this.txtVMCapacity.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVMCapacity.Border.TopColor = System.Drawing.Color.Black;
			this.txtVMCapacity.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVMCapacity.DataField = "WAD_VM";
			this.txtVMCapacity.Height = 0.1875F;
			this.txtVMCapacity.Left = 1.625F;
			this.txtVMCapacity.Name = "txtVMCapacity";
			this.txtVMCapacity.OutputFormat = resources.GetString("txtVMCapacity.OutputFormat");
			this.txtVMCapacity.Style = "ddo-char-set: 0; text-align: right; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtVMCapacity.Text = null;
			this.txtVMCapacity.Top = 0.5F;
			this.txtVMCapacity.Width = 1.3125F;
			// 
			// txtPageCapacity
			// 
			this.txtPageCapacity.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPageCapacity.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageCapacity.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPageCapacity.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageCapacity.Border.RightColor = System.Drawing.Color.Black;
			this.txtPageCapacity.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageCapacity.Border.TopColor = System.Drawing.Color.Black;
			this.txtPageCapacity.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageCapacity.DataField = "WAD_PAGE_FILE";
			this.txtPageCapacity.Height = 0.1875F;
			this.txtPageCapacity.Left = 1.625F;
			this.txtPageCapacity.Name = "txtPageCapacity";
			this.txtPageCapacity.OutputFormat = resources.GetString("txtPageCapacity.OutputFormat");
			this.txtPageCapacity.Style = "ddo-char-set: 0; text-align: right; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtPageCapacity.Text = null;
			this.txtPageCapacity.Top = 0.75F;
			this.txtPageCapacity.Width = 1.3125F;
			// 
			// txtRAMAvailable
			// 
			this.txtRAMAvailable.Border.BottomColor = System.Drawing.Color.Black;
			this.txtRAMAvailable.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRAMAvailable.Border.LeftColor = System.Drawing.Color.Black;
			this.txtRAMAvailable.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRAMAvailable.Border.RightColor = System.Drawing.Color.Black;
			this.txtRAMAvailable.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRAMAvailable.Border.TopColor = System.Drawing.Color.Black;
			this.txtRAMAvailable.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRAMAvailable.DataField = "WAD_RAM_FREE";
			this.txtRAMAvailable.Height = 0.1875F;
			this.txtRAMAvailable.Left = 3.1875F;
			this.txtRAMAvailable.Name = "txtRAMAvailable";
			this.txtRAMAvailable.OutputFormat = resources.GetString("txtRAMAvailable.OutputFormat");
			this.txtRAMAvailable.Style = "ddo-char-set: 0; text-align: right; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtRAMAvailable.Text = null;
			this.txtRAMAvailable.Top = 0.25F;
			this.txtRAMAvailable.Width = 1.3125F;
			// 
			// txtVMAvailable
			// 
			this.txtVMAvailable.Border.BottomColor = System.Drawing.Color.Black;
			this.txtVMAvailable.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVMAvailable.Border.LeftColor = System.Drawing.Color.Black;
			this.txtVMAvailable.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVMAvailable.Border.RightColor = System.Drawing.Color.Black;
			this.txtVMAvailable.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVMAvailable.Border.TopColor = System.Drawing.Color.Black;
			this.txtVMAvailable.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVMAvailable.DataField = "WAD_VM_FREE";
			this.txtVMAvailable.Height = 0.1875F;
			this.txtVMAvailable.Left = 3.1875F;
			this.txtVMAvailable.Name = "txtVMAvailable";
			this.txtVMAvailable.OutputFormat = resources.GetString("txtVMAvailable.OutputFormat");
			this.txtVMAvailable.Style = "ddo-char-set: 0; text-align: right; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtVMAvailable.Text = null;
			this.txtVMAvailable.Top = 0.5F;
			this.txtVMAvailable.Width = 1.3125F;
			// 
			// txtPageAvailable
			// 
			this.txtPageAvailable.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPageAvailable.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageAvailable.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPageAvailable.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageAvailable.Border.RightColor = System.Drawing.Color.Black;
			this.txtPageAvailable.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageAvailable.Border.TopColor = System.Drawing.Color.Black;
			this.txtPageAvailable.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPageAvailable.DataField = "WAD_PAGE_FILE_FREE";
			this.txtPageAvailable.Height = 0.1875F;
			this.txtPageAvailable.Left = 3.1875F;
			this.txtPageAvailable.Name = "txtPageAvailable";
			this.txtPageAvailable.OutputFormat = resources.GetString("txtPageAvailable.OutputFormat");
			this.txtPageAvailable.Style = "ddo-char-set: 0; text-align: right; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtPageAvailable.Text = null;
			this.txtPageAvailable.Top = 0.75F;
			this.txtPageAvailable.Width = 1.3125F;
			// 
			// txtRAMPercentUsed
			// 
			this.txtRAMPercentUsed.Border.BottomColor = System.Drawing.Color.Black;
			this.txtRAMPercentUsed.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRAMPercentUsed.Border.LeftColor = System.Drawing.Color.Black;
			this.txtRAMPercentUsed.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRAMPercentUsed.Border.RightColor = System.Drawing.Color.Black;
			this.txtRAMPercentUsed.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRAMPercentUsed.Border.TopColor = System.Drawing.Color.Black;
			this.txtRAMPercentUsed.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRAMPercentUsed.Height = 0.1875F;
			this.txtRAMPercentUsed.Left = 4.75F;
			this.txtRAMPercentUsed.Name = "txtRAMPercentUsed";
			this.txtRAMPercentUsed.OutputFormat = resources.GetString("txtRAMPercentUsed.OutputFormat");
			this.txtRAMPercentUsed.Style = "ddo-char-set: 0; text-align: right; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtRAMPercentUsed.Text = null;
			this.txtRAMPercentUsed.Top = 0.25F;
			this.txtRAMPercentUsed.Width = 1.25F;
			// 
			// txtVMPercentUsed
			// 
			this.txtVMPercentUsed.Border.BottomColor = System.Drawing.Color.Black;
			this.txtVMPercentUsed.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVMPercentUsed.Border.LeftColor = System.Drawing.Color.Black;
			this.txtVMPercentUsed.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVMPercentUsed.Border.RightColor = System.Drawing.Color.Black;
			this.txtVMPercentUsed.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVMPercentUsed.Border.TopColor = System.Drawing.Color.Black;
			this.txtVMPercentUsed.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVMPercentUsed.Height = 0.1875F;
			this.txtVMPercentUsed.Left = 4.75F;
			this.txtVMPercentUsed.Name = "txtVMPercentUsed";
			this.txtVMPercentUsed.OutputFormat = resources.GetString("txtVMPercentUsed.OutputFormat");
			this.txtVMPercentUsed.Style = "ddo-char-set: 0; text-align: right; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtVMPercentUsed.Text = null;
			this.txtVMPercentUsed.Top = 0.5F;
			this.txtVMPercentUsed.Width = 1.25F;
			// 
			// txtPagePercentUsed
			// 
			this.txtPagePercentUsed.Border.BottomColor = System.Drawing.Color.Black;
			this.txtPagePercentUsed.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPagePercentUsed.Border.LeftColor = System.Drawing.Color.Black;
			this.txtPagePercentUsed.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPagePercentUsed.Border.RightColor = System.Drawing.Color.Black;
			this.txtPagePercentUsed.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPagePercentUsed.Border.TopColor = System.Drawing.Color.Black;
			this.txtPagePercentUsed.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtPagePercentUsed.Height = 0.1875F;
			this.txtPagePercentUsed.Left = 4.75F;
			this.txtPagePercentUsed.Name = "txtPagePercentUsed";
			this.txtPagePercentUsed.OutputFormat = resources.GetString("txtPagePercentUsed.OutputFormat");
			this.txtPagePercentUsed.Style = "ddo-char-set: 0; text-align: right; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtPagePercentUsed.Text = null;
			this.txtPagePercentUsed.Top = 0.75F;
			this.txtPagePercentUsed.Width = 1.25F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.CanShrink = true;
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							this.lblMemoryInformation});
			this.groupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.groupHeader1.Height = 0.2604167F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// lblMemoryInformation
			// 
			this.lblMemoryInformation.Border.BottomColor = System.Drawing.Color.Black;
			this.lblMemoryInformation.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMemoryInformation.Border.LeftColor = System.Drawing.Color.Black;
			this.lblMemoryInformation.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMemoryInformation.Border.RightColor = System.Drawing.Color.Black;
			this.lblMemoryInformation.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMemoryInformation.Border.TopColor = System.Drawing.Color.Black;
			this.lblMemoryInformation.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblMemoryInformation.Height = 0.1875F;
			this.lblMemoryInformation.HyperLink = null;
			this.lblMemoryInformation.Left = 0F;
			this.lblMemoryInformation.Name = "lblMemoryInformation";
			this.lblMemoryInformation.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblMemoryInformation.Text = "Memory Utilization";
			this.lblMemoryInformation.Top = 0F;
			this.lblMemoryInformation.Width = 2.625F;
			// 
			// ComputerMemoryDetail
			//
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblCapacity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAvailable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPercentUsed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRAM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVirtualMemory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPageFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRAMCapacity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVMCapacity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageCapacity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRAMAvailable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVMAvailable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPageAvailable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRAMPercentUsed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVMPercentUsed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPagePercentUsed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMemoryInformation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
