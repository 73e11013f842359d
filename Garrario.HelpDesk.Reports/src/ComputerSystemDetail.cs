/*
 * Builds a report section that prints the latest audit details for workstation assets. The
 * constructor lays out the report through InitializeComponent. Assigning AssetID then writes a
 * query into the report's data source, so it must happen after construction and before the report
 * runs. For each row the query returns, detail_Format builds the operating system, processor and
 * video lines from several columns. The other text boxes show their bound columns as they are.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.ComponentModel;
using System.Web;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// Summary description for ComputerSystemDetail.
	/// </summary>
	public class ComputerSystemDetail : ActiveReport3
	{
		private DataDynamics.ActiveReports.Detail detail;
		private DataDynamics.ActiveReports.GroupHeader groupHeader1;
		private DataDynamics.ActiveReports.GroupFooter groupFooter1;
		private DataDynamics.ActiveReports.Label lblOperatingSystem;
		private DataDynamics.ActiveReports.Label lblProcessorSpeed;
		private DataDynamics.ActiveReports.Label lblFixedDrives;
		private DataDynamics.ActiveReports.Label lblCDROMDrives;
		private DataDynamics.ActiveReports.Label lblRegisteredUser;
		private DataDynamics.ActiveReports.Label lblComputerName;
		private DataDynamics.ActiveReports.Label lblTimeZone;
		private DataDynamics.ActiveReports.Label lblLastBooted;
		private DataDynamics.ActiveReports.Label lblVideoSettings;
		private DataDynamics.ActiveReports.Label lblRemovableDrives;
		private DataDynamics.ActiveReports.Label lblNetworkDrives;
		private DataDynamics.ActiveReports.Label lblRegisteredCompany;
		private DataDynamics.ActiveReports.Label lblLoggedInUser;
		private DataDynamics.ActiveReports.Label lblGMTOffset;
		/// <summary>
		/// Only txtProcessorSpeed, txtOperatingSystem and txtVideoSettings lack a DataField;
		/// detail_Format fills them, and the rest are bound to columns in InitializeComponent.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtProcessorSpeed;
		private DataDynamics.ActiveReports.TextBox txtFixedDrives;
		private DataDynamics.ActiveReports.TextBox txtCDROMDrives;
		private DataDynamics.ActiveReports.TextBox txtRegisteredUser;
		private DataDynamics.ActiveReports.TextBox txtComputerName;
		private DataDynamics.ActiveReports.TextBox txtTimeZone;
		private DataDynamics.ActiveReports.TextBox txtLastBooted;
		private DataDynamics.ActiveReports.TextBox txtOperatingSystem;
		private DataDynamics.ActiveReports.TextBox txtVideoSettings;
		private DataDynamics.ActiveReports.TextBox txtRemovableDrives;
		private DataDynamics.ActiveReports.TextBox txtNetworkDrives;
		private DataDynamics.ActiveReports.TextBox txtRegisteredCompany;
		private DataDynamics.ActiveReports.TextBox txtLoggedInUser;
		private DataDynamics.ActiveReports.TextBox txtGMTOffset;
		private DataDynamics.ActiveReports.Label lblSystemInformation;
	
	
		public ComputerSystemDetail()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region the AssetID property

		/// <summary>
		/// Write-only: the value sets the report's query text and is not stored. DataSource must
		/// already be a SqlDBDataSource or an OleDBDataSource, or the cast in the else branch
		/// fails.
		/// </summary>
		public int AssetID
		{
			set 
			{  
				// Joining on AT_LAST_AUDIT keeps only the audit row from each asset's most recent
				// audit date, limited to assets whose type id is -1.
				StringBuilder sb_sql = new StringBuilder( @"
SELECT
	[WAD_OS]
	,[WAD_OS_VER]
	,[WAD_OS_PATCH]
	,[WAD_OS_BUILD]
	,[WAD_CPU_COUNT]
	,[WAD_CPU_SPEED]
	,[WAD_VIDEO_RES]
	,[WAD_VIDEO_COLOR_BITS]
	,[WAD_DRV_FIXED]
	,[WAD_DRV_REM]
	,[WAD_DRV_CDROM]
	,[WAD_DRV_NET]
	,[WAD_OWNER]
	,[WAD_COMPANY]
	,[WAD_COMPUTER_NAME]
	,[WAD_USER_ID]
	,[WAD_TZ_NAME]
	,[WAD_TZ_BIAS]
	,[WAD_OS_LAST_BOOT]
FROM
				[ASSETS]
	INNER JOIN	[CI_WKS_AUDIT]	ON	[CI_WKS_AUDIT].[WAD_WKS_ID]		=	[ASSETS].[AT_ASSET_ID]
								AND	[CI_WKS_AUDIT].[WAD_AUDIT_DATE]	=	[ASSETS].[AT_LAST_AUDIT]
WHERE
		[AT_ASSET_TYPE_ID]	=	-1" );
				// Zero adds no asset filter, so every matching asset is reported; 42, for example,
				// appends "AND [AT_ASSET_ID] = 42".
				if( value != 0 )
					sb_sql.Append( @"
	AND	[AT_ASSET_ID]		=	" ).Append( value );

				
				if( this.DataSource is DataDynamics.ActiveReports.DataSources.SqlDBDataSource )
				{
					((DataDynamics.ActiveReports.DataSources.SqlDBDataSource) this.DataSource).SQL = sb_sql.ToString();
				}
				else
				{
					((DataDynamics.ActiveReports.DataSources.OleDBDataSource) this.DataSource).SQL = sb_sql.ToString();
				}
				

			}
		}

		#endregion

		/// <summary>
		/// Runs once per detail row, before it is rendered, and reads the current row through
		/// Fields.
		/// </summary>
		private void detail_Format(object sender, System.EventArgs eArgs)
		{
			string s_OS = "(Unknown Operating System)";
			if( null != Fields[ "WAD_OS" ].Value )
				s_OS = Fields[ "WAD_OS" ].Value.ToString();

			// The version is skipped when the OS name fell back to the placeholder, but patch and
			// build are appended regardless. For example, "OS", "5.1", "SP2", "2600" gives "OS
			// Version 5.1 SP2 Build 2600".
			string s_ver = "";
			if( "(Unknown Operating System)" != s_OS && Fields[ "WAD_OS_VER" ].Value != null )
				s_ver = " Version " + Fields[ "WAD_OS_VER" ].Value.ToString();

			string s_patch = "";
			if( Fields[ "WAD_OS_PATCH" ].Value != null )
				s_patch = " " + Fields[ "WAD_OS_PATCH" ].Value.ToString();

			string s_build = "";
			if( Fields[ "WAD_OS_BUILD" ].Value != null )
				s_build =  " Build " + Fields[ "WAD_OS_BUILD" ].Value.ToString();

			txtOperatingSystem.Text = s_OS + s_ver + s_patch + s_build;

			// Count 2 with speed 2400 gives "2 @ 2400MHz"; a null count with the same speed gives
			// "(Unknown number of CPUs) @ 2400MHz".
			string s_cpus = "(Unknown number of CPUs)";
			if( Fields[ "WAD_CPU_COUNT" ].Value != null )
				s_cpus = Fields[ "WAD_CPU_COUNT" ].Value.ToString();

			string s_cpu_speed = "";
			if( Fields[ "WAD_CPU_SPEED" ].Value != null )
				s_cpu_speed =  " @ " + Fields[ "WAD_CPU_SPEED" ].Value.ToString() + "MHz";

			txtProcessorSpeed.Text = s_cpus + s_cpu_speed;

			// Each half falls back on its own, so "1024x768" with null bits gives "1024x768
			// resolution, unknown color depth".
			string s_res = "Unknown resolution, ";
			if( Fields[ "WAD_VIDEO_RES" ].Value != null )
				s_res = Fields[ "WAD_VIDEO_RES" ].Value.ToString() + " resolution, ";

			string s_color = "unknown color depth";
			if( Fields[ "WAD_VIDEO_COLOR_BITS" ].Value != null )
				s_color = Fields[ "WAD_VIDEO_COLOR_BITS" ].Value.ToString() + " bit color";

			txtVideoSettings.Text = s_res + s_color;


		}
		
	
		#region Active Reports 2 Designer code
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}
	
		/// <summary>
		/// The group header holds the title label and the detail holds all 28 field controls. The
		/// footer has zero height. Controls are configured between BeginInit and EndInit, and
		/// detail_Format is attached to the detail's Format event here.
		/// </summary>
		private void InitializeComponent()
		{			
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ComputerSystemDetail));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.lblOperatingSystem = new DataDynamics.ActiveReports.Label();
			this.lblProcessorSpeed = new DataDynamics.ActiveReports.Label();
			this.lblFixedDrives = new DataDynamics.ActiveReports.Label();
			this.lblCDROMDrives = new DataDynamics.ActiveReports.Label();
			this.lblRegisteredUser = new DataDynamics.ActiveReports.Label();
			this.lblComputerName = new DataDynamics.ActiveReports.Label();
			this.lblTimeZone = new DataDynamics.ActiveReports.Label();
			this.lblLastBooted = new DataDynamics.ActiveReports.Label();
			this.lblVideoSettings = new DataDynamics.ActiveReports.Label();
			this.lblRemovableDrives = new DataDynamics.ActiveReports.Label();
			this.lblNetworkDrives = new DataDynamics.ActiveReports.Label();
			this.lblRegisteredCompany = new DataDynamics.ActiveReports.Label();
			this.lblLoggedInUser = new DataDynamics.ActiveReports.Label();
			this.lblGMTOffset = new DataDynamics.ActiveReports.Label();
			this.txtProcessorSpeed = new DataDynamics.ActiveReports.TextBox();
			this.txtFixedDrives = new DataDynamics.ActiveReports.TextBox();
			this.txtCDROMDrives = new DataDynamics.ActiveReports.TextBox();
			this.txtRegisteredUser = new DataDynamics.ActiveReports.TextBox();
			this.txtComputerName = new DataDynamics.ActiveReports.TextBox();
			this.txtTimeZone = new DataDynamics.ActiveReports.TextBox();
			this.txtLastBooted = new DataDynamics.ActiveReports.TextBox();
			this.txtOperatingSystem = new DataDynamics.ActiveReports.TextBox();
			this.txtVideoSettings = new DataDynamics.ActiveReports.TextBox();
			this.txtRemovableDrives = new DataDynamics.ActiveReports.TextBox();
			this.txtNetworkDrives = new DataDynamics.ActiveReports.TextBox();
			this.txtRegisteredCompany = new DataDynamics.ActiveReports.TextBox();
			this.txtLoggedInUser = new DataDynamics.ActiveReports.TextBox();
			this.txtGMTOffset = new DataDynamics.ActiveReports.TextBox();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.lblSystemInformation = new DataDynamics.ActiveReports.Label();
			((System.ComponentModel.ISupportInitialize)(this.lblOperatingSystem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblProcessorSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFixedDrives)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCDROMDrives)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRegisteredUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblComputerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTimeZone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLastBooted)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVideoSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRemovableDrives)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNetworkDrives)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRegisteredCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLoggedInUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGMTOffset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProcessorSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFixedDrives)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCDROMDrives)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRegisteredUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComputerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeZone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastBooted)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOperatingSystem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVideoSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRemovableDrives)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNetworkDrives)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRegisteredCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoggedInUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGMTOffset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSystemInformation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.CanShrink = true;
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						  this.lblOperatingSystem,
																						  this.lblProcessorSpeed,
																						  this.lblFixedDrives,
																						  this.lblCDROMDrives,
																						  this.lblRegisteredUser,
																						  this.lblComputerName,
																						  this.lblTimeZone,
																						  this.lblLastBooted,
																						  this.lblVideoSettings,
																						  this.lblRemovableDrives,
																						  this.lblNetworkDrives,
																						  this.lblRegisteredCompany,
																						  this.lblLoggedInUser,
																						  this.lblGMTOffset,
																						  this.txtProcessorSpeed,
																						  this.txtFixedDrives,
																						  this.txtCDROMDrives,
																						  this.txtRegisteredUser,
																						  this.txtComputerName,
																						  this.txtTimeZone,
																						  this.txtLastBooted,
																						  this.txtOperatingSystem,
																						  this.txtVideoSettings,
																						  this.txtRemovableDrives,
																						  this.txtNetworkDrives,
																						  this.txtRegisteredCompany,
																						  this.txtLoggedInUser,
																						  this.txtGMTOffset});
			this.detail.Height = 2.0625F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// lblOperatingSystem
			// 
			this.lblOperatingSystem.Border.BottomColor = System.Drawing.Color.Black;
			this.lblOperatingSystem.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOperatingSystem.Border.LeftColor = System.Drawing.Color.Black;
			this.lblOperatingSystem.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOperatingSystem.Border.RightColor = System.Drawing.Color.Black;
			this.lblOperatingSystem.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOperatingSystem.Border.TopColor = System.Drawing.Color.Black;
			this.lblOperatingSystem.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblOperatingSystem.Height = 0.1875F;
			this.lblOperatingSystem.HyperLink = null;
			this.lblOperatingSystem.Left = 0.0625F;
			this.lblOperatingSystem.Name = "lblOperatingSystem";
			this.lblOperatingSystem.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblOperatingSystem.Text = "Operating System:";
			this.lblOperatingSystem.Top = 0.0625F;
			this.lblOperatingSystem.Width = 1.3125F;
			// 
			// lblProcessorSpeed
			// 
			this.lblProcessorSpeed.Border.BottomColor = System.Drawing.Color.Black;
			this.lblProcessorSpeed.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblProcessorSpeed.Border.LeftColor = System.Drawing.Color.Black;
			this.lblProcessorSpeed.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblProcessorSpeed.Border.RightColor = System.Drawing.Color.Black;
			this.lblProcessorSpeed.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblProcessorSpeed.Border.TopColor = System.Drawing.Color.Black;
			this.lblProcessorSpeed.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblProcessorSpeed.Height = 0.1875F;
			this.lblProcessorSpeed.HyperLink = null;
			this.lblProcessorSpeed.Left = 0.0625F;
			this.lblProcessorSpeed.Name = "lblProcessorSpeed";
			this.lblProcessorSpeed.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblProcessorSpeed.Text = "Processor Speed:";
			this.lblProcessorSpeed.Top = 0.3125F;
			this.lblProcessorSpeed.Width = 1.3125F;
			// 
			// lblFixedDrives
			// 
			this.lblFixedDrives.Border.BottomColor = System.Drawing.Color.Black;
			this.lblFixedDrives.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFixedDrives.Border.LeftColor = System.Drawing.Color.Black;
			this.lblFixedDrives.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFixedDrives.Border.RightColor = System.Drawing.Color.Black;
			this.lblFixedDrives.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFixedDrives.Border.TopColor = System.Drawing.Color.Black;
			this.lblFixedDrives.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblFixedDrives.Height = 0.1875F;
			this.lblFixedDrives.HyperLink = null;
			this.lblFixedDrives.Left = 0.0625F;
			this.lblFixedDrives.Name = "lblFixedDrives";
			this.lblFixedDrives.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblFixedDrives.Text = "Fixed Drives:";
			this.lblFixedDrives.Top = 0.5625F;
			this.lblFixedDrives.Width = 1.3125F;
			// 
			// lblCDROMDrives
			// 
			this.lblCDROMDrives.Border.BottomColor = System.Drawing.Color.Black;
			this.lblCDROMDrives.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCDROMDrives.Border.LeftColor = System.Drawing.Color.Black;
			this.lblCDROMDrives.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCDROMDrives.Border.RightColor = System.Drawing.Color.Black;
			this.lblCDROMDrives.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCDROMDrives.Border.TopColor = System.Drawing.Color.Black;
			this.lblCDROMDrives.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblCDROMDrives.Height = 0.1875F;
			this.lblCDROMDrives.HyperLink = null;
			this.lblCDROMDrives.Left = 0.0625F;
			this.lblCDROMDrives.Name = "lblCDROMDrives";
			this.lblCDROMDrives.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblCDROMDrives.Text = "CD ROM Drives:";
			this.lblCDROMDrives.Top = 0.8125F;
			this.lblCDROMDrives.Width = 1.3125F;
			// 
			// lblRegisteredUser
			// 
			this.lblRegisteredUser.Border.BottomColor = System.Drawing.Color.Black;
			this.lblRegisteredUser.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRegisteredUser.Border.LeftColor = System.Drawing.Color.Black;
			this.lblRegisteredUser.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRegisteredUser.Border.RightColor = System.Drawing.Color.Black;
			this.lblRegisteredUser.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRegisteredUser.Border.TopColor = System.Drawing.Color.Black;
			this.lblRegisteredUser.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRegisteredUser.Height = 0.1875F;
			this.lblRegisteredUser.HyperLink = null;
			this.lblRegisteredUser.Left = 0.0625F;
			this.lblRegisteredUser.Name = "lblRegisteredUser";
			this.lblRegisteredUser.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblRegisteredUser.Text = "Registered User:";
			this.lblRegisteredUser.Top = 1.0625F;
			this.lblRegisteredUser.Width = 1.3125F;
			// 
			// lblComputerName
			// 
			this.lblComputerName.Border.BottomColor = System.Drawing.Color.Black;
			this.lblComputerName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblComputerName.Border.LeftColor = System.Drawing.Color.Black;
			this.lblComputerName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblComputerName.Border.RightColor = System.Drawing.Color.Black;
			this.lblComputerName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblComputerName.Border.TopColor = System.Drawing.Color.Black;
			this.lblComputerName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblComputerName.Height = 0.1875F;
			this.lblComputerName.HyperLink = null;
			this.lblComputerName.Left = 0.0625F;
			this.lblComputerName.Name = "lblComputerName";
			this.lblComputerName.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblComputerName.Text = "Computer Name:";
			this.lblComputerName.Top = 1.3125F;
			this.lblComputerName.Width = 1.3125F;
			// 
			// lblTimeZone
			// 
			this.lblTimeZone.Border.BottomColor = System.Drawing.Color.Black;
			this.lblTimeZone.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTimeZone.Border.LeftColor = System.Drawing.Color.Black;
			this.lblTimeZone.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTimeZone.Border.RightColor = System.Drawing.Color.Black;
			this.lblTimeZone.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTimeZone.Border.TopColor = System.Drawing.Color.Black;
			this.lblTimeZone.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblTimeZone.Height = 0.1875F;
			this.lblTimeZone.HyperLink = null;
			this.lblTimeZone.Left = 0.0625F;
			this.lblTimeZone.Name = "lblTimeZone";
			this.lblTimeZone.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblTimeZone.Text = "Time Zone:";
			this.lblTimeZone.Top = 1.5625F;
			this.lblTimeZone.Width = 1.3125F;
			// 
			// lblLastBooted
			// 
			this.lblLastBooted.Border.BottomColor = System.Drawing.Color.Black;
			this.lblLastBooted.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLastBooted.Border.LeftColor = System.Drawing.Color.Black;
			this.lblLastBooted.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLastBooted.Border.RightColor = System.Drawing.Color.Black;
			this.lblLastBooted.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLastBooted.Border.TopColor = System.Drawing.Color.Black;
			this.lblLastBooted.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLastBooted.Height = 0.1875F;
			this.lblLastBooted.HyperLink = null;
			this.lblLastBooted.Left = 0.0625F;
			this.lblLastBooted.Name = "lblLastBooted";
			this.lblLastBooted.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblLastBooted.Text = "Last Booted:";
			this.lblLastBooted.Top = 1.8125F;
			this.lblLastBooted.Width = 1.3125F;
			// 
			// lblVideoSettings
			// 
			this.lblVideoSettings.Border.BottomColor = System.Drawing.Color.Black;
			this.lblVideoSettings.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVideoSettings.Border.LeftColor = System.Drawing.Color.Black;
			this.lblVideoSettings.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVideoSettings.Border.RightColor = System.Drawing.Color.Black;
			this.lblVideoSettings.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVideoSettings.Border.TopColor = System.Drawing.Color.Black;
			this.lblVideoSettings.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblVideoSettings.Height = 0.1875F;
			this.lblVideoSettings.HyperLink = null;
			this.lblVideoSettings.Left = 3.0625F;
			this.lblVideoSettings.Name = "lblVideoSettings";
			this.lblVideoSettings.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblVideoSettings.Text = "Video Settings:";
			this.lblVideoSettings.Top = 0.3125F;
			this.lblVideoSettings.Width = 1.5F;
			// 
			// lblRemovableDrives
			// 
			this.lblRemovableDrives.Border.BottomColor = System.Drawing.Color.Black;
			this.lblRemovableDrives.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRemovableDrives.Border.LeftColor = System.Drawing.Color.Black;
			this.lblRemovableDrives.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRemovableDrives.Border.RightColor = System.Drawing.Color.Black;
			this.lblRemovableDrives.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRemovableDrives.Border.TopColor = System.Drawing.Color.Black;
			this.lblRemovableDrives.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRemovableDrives.Height = 0.1875F;
			this.lblRemovableDrives.HyperLink = null;
			this.lblRemovableDrives.Left = 3.0625F;
			this.lblRemovableDrives.Name = "lblRemovableDrives";
			this.lblRemovableDrives.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblRemovableDrives.Text = "Removable Drives:";
			this.lblRemovableDrives.Top = 0.5625F;
			this.lblRemovableDrives.Width = 1.5F;
			// 
			// lblNetworkDrives
			// 
			this.lblNetworkDrives.Border.BottomColor = System.Drawing.Color.Black;
			this.lblNetworkDrives.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNetworkDrives.Border.LeftColor = System.Drawing.Color.Black;
			this.lblNetworkDrives.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNetworkDrives.Border.RightColor = System.Drawing.Color.Black;
			this.lblNetworkDrives.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNetworkDrives.Border.TopColor = System.Drawing.Color.Black;
			this.lblNetworkDrives.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblNetworkDrives.Height = 0.1875F;
			this.lblNetworkDrives.HyperLink = null;
			this.lblNetworkDrives.Left = 3.0625F;
			this.lblNetworkDrives.Name = "lblNetworkDrives";
			this.lblNetworkDrives.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblNetworkDrives.Text = "Network Drives:";
			this.lblNetworkDrives.Top = 0.8125F;
			this.lblNetworkDrives.Width = 1.5F;
			// 
			// lblRegisteredCompany
			// 
			this.lblRegisteredCompany.Border.BottomColor = System.Drawing.Color.Black;
			this.lblRegisteredCompany.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRegisteredCompany.Border.LeftColor = System.Drawing.Color.Black;
			this.lblRegisteredCompany.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRegisteredCompany.Border.RightColor = System.Drawing.Color.Black;
			this.lblRegisteredCompany.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRegisteredCompany.Border.TopColor = System.Drawing.Color.Black;
			this.lblRegisteredCompany.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblRegisteredCompany.Height = 0.1875F;
			this.lblRegisteredCompany.HyperLink = null;
			this.lblRegisteredCompany.Left = 3.0625F;
			this.lblRegisteredCompany.Name = "lblRegisteredCompany";
			this.lblRegisteredCompany.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblRegisteredCompany.Text = "Registered Company:";
			this.lblRegisteredCompany.Top = 1.0625F;
			this.lblRegisteredCompany.Width = 1.5F;
			// 
			// lblLoggedInUser
			// 
			this.lblLoggedInUser.Border.BottomColor = System.Drawing.Color.Black;
			this.lblLoggedInUser.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLoggedInUser.Border.LeftColor = System.Drawing.Color.Black;
			this.lblLoggedInUser.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLoggedInUser.Border.RightColor = System.Drawing.Color.Black;
			this.lblLoggedInUser.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLoggedInUser.Border.TopColor = System.Drawing.Color.Black;
			this.lblLoggedInUser.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblLoggedInUser.Height = 0.1875F;
			this.lblLoggedInUser.HyperLink = null;
			this.lblLoggedInUser.Left = 3.0625F;
			this.lblLoggedInUser.Name = "lblLoggedInUser";
			this.lblLoggedInUser.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblLoggedInUser.Text = "Logged-in User:";
			this.lblLoggedInUser.Top = 1.3125F;
			this.lblLoggedInUser.Width = 1.5F;
			// 
			// lblGMTOffset
			// 
			this.lblGMTOffset.Border.BottomColor = System.Drawing.Color.Black;
			this.lblGMTOffset.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblGMTOffset.Border.LeftColor = System.Drawing.Color.Black;
			this.lblGMTOffset.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblGMTOffset.Border.RightColor = System.Drawing.Color.Black;
			this.lblGMTOffset.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblGMTOffset.Border.TopColor = System.Drawing.Color.Black;
			this.lblGMTOffset.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblGMTOffset.Height = 0.1875F;
			this.lblGMTOffset.HyperLink = null;
			this.lblGMTOffset.Left = 3.0625F;
			this.lblGMTOffset.Name = "lblGMTOffset";
			this.lblGMTOffset.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fam" +
				"ily: Tahoma; ";
			this.lblGMTOffset.Text = "GMT Offset (min):";
			this.lblGMTOffset.Top = 1.5625F;
			this.lblGMTOffset.Width = 1.5F;
			// 
			// txtProcessorSpeed
			// 
			this.txtProcessorSpeed.Border.BottomColor = System.Drawing.Color.Black;
			this.txtProcessorSpeed.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtProcessorSpeed.Border.LeftColor = System.Drawing.Color.Black;
			this.txtProcessorSpeed.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtProcessorSpeed.Border.RightColor = System.Drawing.Color.Black;
			this.txtProcessorSpeed.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtProcessorSpeed.Border.TopColor = System.Drawing.Color.Black;
			this.txtProcessorSpeed.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtProcessorSpeed.Height = 0.1875F;
			this.txtProcessorSpeed.Left = 1.4375F;
			this.txtProcessorSpeed.Name = "txtProcessorSpeed";
			this.txtProcessorSpeed.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtProcessorSpeed.Text = null;
			this.txtProcessorSpeed.Top = 0.3125F;
			this.txtProcessorSpeed.Width = 1.5F;
			// 
			// txtFixedDrives
			// 
			this.txtFixedDrives.Border.BottomColor = System.Drawing.Color.Black;
			this.txtFixedDrives.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFixedDrives.Border.LeftColor = System.Drawing.Color.Black;
			this.txtFixedDrives.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFixedDrives.Border.RightColor = System.Drawing.Color.Black;
			this.txtFixedDrives.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFixedDrives.Border.TopColor = System.Drawing.Color.Black;
			this.txtFixedDrives.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtFixedDrives.DataField = "WAD_DRV_FIXED";
			this.txtFixedDrives.Height = 0.1875F;
			this.txtFixedDrives.Left = 1.4375F;
			this.txtFixedDrives.Name = "txtFixedDrives";
			this.txtFixedDrives.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtFixedDrives.Text = null;
			this.txtFixedDrives.Top = 0.5625F;
			this.txtFixedDrives.Width = 1.5F;
			// 
			// txtCDROMDrives
			// 
			this.txtCDROMDrives.Border.BottomColor = System.Drawing.Color.Black;
			this.txtCDROMDrives.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCDROMDrives.Border.LeftColor = System.Drawing.Color.Black;
			this.txtCDROMDrives.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCDROMDrives.Border.RightColor = System.Drawing.Color.Black;
			this.txtCDROMDrives.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCDROMDrives.Border.TopColor = System.Drawing.Color.Black;
			this.txtCDROMDrives.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtCDROMDrives.DataField = "WAD_DRV_CDROM";
			this.txtCDROMDrives.Height = 0.1875F;
			this.txtCDROMDrives.Left = 1.4375F;
			this.txtCDROMDrives.Name = "txtCDROMDrives";
			this.txtCDROMDrives.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtCDROMDrives.Text = null;
			this.txtCDROMDrives.Top = 0.8125F;
			this.txtCDROMDrives.Width = 1.5F;
			// 
			// txtRegisteredUser
			// 
			this.txtRegisteredUser.Border.BottomColor = System.Drawing.Color.Black;
			this.txtRegisteredUser.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRegisteredUser.Border.LeftColor = System.Drawing.Color.Black;
			this.txtRegisteredUser.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRegisteredUser.Border.RightColor = System.Drawing.Color.Black;
			this.txtRegisteredUser.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRegisteredUser.Border.TopColor = System.Drawing.Color.Black;
			this.txtRegisteredUser.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRegisteredUser.DataField = "WAD_OWNER";
			this.txtRegisteredUser.Height = 0.1875F;
			this.txtRegisteredUser.Left = 1.4375F;
			this.txtRegisteredUser.Name = "txtRegisteredUser";
			this.txtRegisteredUser.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtRegisteredUser.Text = null;
			this.txtRegisteredUser.Top = 1.0625F;
			this.txtRegisteredUser.Width = 1.5F;
			// 
			// txtComputerName
			// 
			this.txtComputerName.Border.BottomColor = System.Drawing.Color.Black;
			this.txtComputerName.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtComputerName.Border.LeftColor = System.Drawing.Color.Black;
			this.txtComputerName.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtComputerName.Border.RightColor = System.Drawing.Color.Black;
			this.txtComputerName.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtComputerName.Border.TopColor = System.Drawing.Color.Black;
			this.txtComputerName.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtComputerName.DataField = "WAD_COMPUTER_NAME";
			this.txtComputerName.Height = 0.1875F;
			this.txtComputerName.Left = 1.4375F;
			this.txtComputerName.Name = "txtComputerName";
			this.txtComputerName.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtComputerName.Text = null;
			this.txtComputerName.Top = 1.3125F;
			this.txtComputerName.Width = 1.5F;
			// 
			// txtTimeZone
			// 
			this.txtTimeZone.Border.BottomColor = System.Drawing.Color.Black;
			this.txtTimeZone.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimeZone.Border.LeftColor = System.Drawing.Color.Black;
			this.txtTimeZone.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimeZone.Border.RightColor = System.Drawing.Color.Black;
			this.txtTimeZone.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimeZone.Border.TopColor = System.Drawing.Color.Black;
			this.txtTimeZone.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtTimeZone.DataField = "WAD_TZ_NAME";
			this.txtTimeZone.Height = 0.1875F;
			this.txtTimeZone.Left = 1.4375F;
			this.txtTimeZone.Name = "txtTimeZone";
			this.txtTimeZone.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtTimeZone.Text = null;
			this.txtTimeZone.Top = 1.5625F;
			this.txtTimeZone.Width = 1.5F;
			// 
			// txtLastBooted
			// 
			this.txtLastBooted.Border.BottomColor = System.Drawing.Color.Black;
			this.txtLastBooted.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLastBooted.Border.LeftColor = System.Drawing.Color.Black;
			this.txtLastBooted.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLastBooted.Border.RightColor = System.Drawing.Color.Black;
			this.txtLastBooted.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLastBooted.Border.TopColor = System.Drawing.Color.Black;
			this.txtLastBooted.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLastBooted.DataField = "WAD_OS_LAST_BOOT";
			this.txtLastBooted.Height = 0.1875F;
			this.txtLastBooted.Left = 1.4375F;
			this.txtLastBooted.Name = "txtLastBooted";
			this.txtLastBooted.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtLastBooted.Text = null;
			this.txtLastBooted.Top = 1.8125F;
			this.txtLastBooted.Width = 1.5F;
			// 
			// txtOperatingSystem
			// 
			this.txtOperatingSystem.Border.BottomColor = System.Drawing.Color.Black;
			this.txtOperatingSystem.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtOperatingSystem.Border.LeftColor = System.Drawing.Color.Black;
			this.txtOperatingSystem.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtOperatingSystem.Border.RightColor = System.Drawing.Color.Black;
			this.txtOperatingSystem.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtOperatingSystem.Border.TopColor = System.Drawing.Color.Black;
			this.txtOperatingSystem.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtOperatingSystem.Height = 0.1875F;
			this.txtOperatingSystem.Left = 1.4375F;
			this.txtOperatingSystem.Name = "txtOperatingSystem";
			this.txtOperatingSystem.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtOperatingSystem.Text = null;
			this.txtOperatingSystem.Top = 0.0625F;
			this.txtOperatingSystem.Width = 4.9375F;
			// 
			// txtVideoSettings
			// 
			this.txtVideoSettings.Border.BottomColor = System.Drawing.Color.Black;
			this.txtVideoSettings.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVideoSettings.Border.LeftColor = System.Drawing.Color.Black;
			this.txtVideoSettings.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVideoSettings.Border.RightColor = System.Drawing.Color.Black;
			this.txtVideoSettings.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVideoSettings.Border.TopColor = System.Drawing.Color.Black;
			this.txtVideoSettings.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtVideoSettings.Height = 0.1875F;
			this.txtVideoSettings.Left = 4.625F;
			this.txtVideoSettings.Name = "txtVideoSettings";
			this.txtVideoSettings.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtVideoSettings.Text = null;
			this.txtVideoSettings.Top = 0.3125F;
			this.txtVideoSettings.Width = 1.75F;
			// 
			// txtRemovableDrives
			// 
			this.txtRemovableDrives.Border.BottomColor = System.Drawing.Color.Black;
			this.txtRemovableDrives.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRemovableDrives.Border.LeftColor = System.Drawing.Color.Black;
			this.txtRemovableDrives.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRemovableDrives.Border.RightColor = System.Drawing.Color.Black;
			this.txtRemovableDrives.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRemovableDrives.Border.TopColor = System.Drawing.Color.Black;
			this.txtRemovableDrives.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRemovableDrives.DataField = "WAD_DRV_REM";
			this.txtRemovableDrives.Height = 0.1875F;
			this.txtRemovableDrives.Left = 4.625F;
			this.txtRemovableDrives.Name = "txtRemovableDrives";
			this.txtRemovableDrives.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtRemovableDrives.Text = null;
			this.txtRemovableDrives.Top = 0.5625F;
			this.txtRemovableDrives.Width = 1.75F;
			// 
			// txtNetworkDrives
			// 
			this.txtNetworkDrives.Border.BottomColor = System.Drawing.Color.Black;
			this.txtNetworkDrives.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtNetworkDrives.Border.LeftColor = System.Drawing.Color.Black;
			this.txtNetworkDrives.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtNetworkDrives.Border.RightColor = System.Drawing.Color.Black;
			this.txtNetworkDrives.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtNetworkDrives.Border.TopColor = System.Drawing.Color.Black;
			this.txtNetworkDrives.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtNetworkDrives.DataField = "WAD_DRV_NET";
			this.txtNetworkDrives.Height = 0.1875F;
			this.txtNetworkDrives.Left = 4.625F;
			this.txtNetworkDrives.Name = "txtNetworkDrives";
			this.txtNetworkDrives.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtNetworkDrives.Text = null;
			this.txtNetworkDrives.Top = 0.8125F;
			this.txtNetworkDrives.Width = 1.75F;
			// 
			// txtRegisteredCompany
			// 
			this.txtRegisteredCompany.Border.BottomColor = System.Drawing.Color.Black;
			this.txtRegisteredCompany.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRegisteredCompany.Border.LeftColor = System.Drawing.Color.Black;
			this.txtRegisteredCompany.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRegisteredCompany.Border.RightColor = System.Drawing.Color.Black;
			this.txtRegisteredCompany.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRegisteredCompany.Border.TopColor = System.Drawing.Color.Black;
			this.txtRegisteredCompany.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtRegisteredCompany.DataField = "WAD_COMPANY";
			this.txtRegisteredCompany.Height = 0.1875F;
			this.txtRegisteredCompany.Left = 4.625F;
			this.txtRegisteredCompany.Name = "txtRegisteredCompany";
			this.txtRegisteredCompany.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtRegisteredCompany.Text = null;
			this.txtRegisteredCompany.Top = 1.0625F;
			this.txtRegisteredCompany.Width = 1.75F;
			// 
			// txtLoggedInUser
			// 
			this.txtLoggedInUser.Border.BottomColor = System.Drawing.Color.Black;
			this.txtLoggedInUser.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLoggedInUser.Border.LeftColor = System.Drawing.Color.Black;
			this.txtLoggedInUser.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLoggedInUser.Border.RightColor = System.Drawing.Color.Black;
			this.txtLoggedInUser.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLoggedInUser.Border.TopColor = System.Drawing.Color.Black;
			this.txtLoggedInUser.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtLoggedInUser.DataField = "WAD_USER_ID";
			this.txtLoggedInUser.Height = 0.1875F;
			this.txtLoggedInUser.Left = 4.625F;
			this.txtLoggedInUser.Name = "txtLoggedInUser";
			this.txtLoggedInUser.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtLoggedInUser.Text = null;
			this.txtLoggedInUser.Top = 1.3125F;
			this.txtLoggedInUser.Width = 1.75F;
			// 
			// txtGMTOffset
			// 
			this.txtGMTOffset.Border.BottomColor = System.Drawing.Color.Black;
			this.txtGMTOffset.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtGMTOffset.Border.LeftColor = System.Drawing.Color.Black;
			this.txtGMTOffset.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtGMTOffset.Border.RightColor = System.Drawing.Color.Black;
			this.txtGMTOffset.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtGMTOffset.Border.TopColor = System.Drawing.Color.Black;
			this.txtGMTOffset.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.txtGMTOffset.DataField = "WAD_TZ_BIAS";
			this.txtGMTOffset.Height = 0.1875F;
			this.txtGMTOffset.Left = 4.625F;
			this.txtGMTOffset.Name = "txtGMTOffset";
			this.txtGMTOffset.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
			this.txtGMTOffset.Text = null;
			this.txtGMTOffset.Top = 1.5625F;
			this.txtGMTOffset.Width = 1.75F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.CanShrink = true;
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.lblSystemInformation});
			this.groupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.groupHeader1.Height = 0.2083333F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// lblSystemInformation
			// 
			this.lblSystemInformation.Border.BottomColor = System.Drawing.Color.Black;
			this.lblSystemInformation.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSystemInformation.Border.LeftColor = System.Drawing.Color.Black;
			this.lblSystemInformation.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSystemInformation.Border.RightColor = System.Drawing.Color.Black;
			this.lblSystemInformation.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSystemInformation.Border.TopColor = System.Drawing.Color.Black;
			this.lblSystemInformation.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
			this.lblSystemInformation.Height = 0.1875F;
			this.lblSystemInformation.HyperLink = null;
			this.lblSystemInformation.Left = 0F;
			this.lblSystemInformation.Name = "lblSystemInformation";
			this.lblSystemInformation.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
			this.lblSystemInformation.Text = "System Information";
			this.lblSystemInformation.Top = 0F;
			this.lblSystemInformation.Width = 2.625F;
			// 
			// ComputerSystemDetail
			//

			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: n" +
				"ormal; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-s" +
				"tyle: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.lblOperatingSystem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblProcessorSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFixedDrives)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblCDROMDrives)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRegisteredUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblComputerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTimeZone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLastBooted)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblVideoSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRemovableDrives)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNetworkDrives)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRegisteredCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLoggedInUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGMTOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProcessorSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFixedDrives)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCDROMDrives)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRegisteredUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtComputerName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeZone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastBooted)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOperatingSystem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVideoSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRemovableDrives)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNetworkDrives)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRegisteredCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoggedInUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGMTOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSystemInformation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
