/*
 * An ActiveReports subreport that prints a "Network Information" heading, then one block of
 * domain, type, workgroup, host name, IP and NIC address fields for each returned row. The
 * constructor builds the layout; setting AssetID then writes the query into the report's data
 * source, so DataSource must already be assigned by then.
 */
namespace Garrario.HelpDesk.Reports {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;

    using DataDynamics.ActiveReports;
    using DataDynamics.ActiveReports.Document;



    public class ComputerNetworkingDetail : DataDynamics.ActiveReports.ActiveReport3 {
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.Label lblDomain;
        private DataDynamics.ActiveReports.Label lblWorkgroup;
        private DataDynamics.ActiveReports.Label lblIPAddress;
        private DataDynamics.ActiveReports.Label lblType;
        private DataDynamics.ActiveReports.Label lblHostname;
        private DataDynamics.ActiveReports.Label lblNICAddress;
        private DataDynamics.ActiveReports.TextBox txtDomain;
        private DataDynamics.ActiveReports.TextBox txtWorkgroup;
        private DataDynamics.ActiveReports.TextBox txtIPAddress;
        private DataDynamics.ActiveReports.TextBox txtType;
        private DataDynamics.ActiveReports.TextBox txtHostname;
        private DataDynamics.ActiveReports.TextBox txtNICAddress;
        private DataDynamics.ActiveReports.Label lblNetworkInformation;

        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        /// <summary>
        /// Positions are in inches: labels sit at 0.0625 and 3.25, values at 1.125 and 4.3125, in
        /// rows 0.25 apart. Each DataField must match a column name selected in AssetID.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ComputerNetworkingDetail));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.lblDomain = new DataDynamics.ActiveReports.Label();
            this.lblWorkgroup = new DataDynamics.ActiveReports.Label();
            this.lblIPAddress = new DataDynamics.ActiveReports.Label();
            this.lblType = new DataDynamics.ActiveReports.Label();
            this.lblHostname = new DataDynamics.ActiveReports.Label();
            this.lblNICAddress = new DataDynamics.ActiveReports.Label();
            this.txtDomain = new DataDynamics.ActiveReports.TextBox();
            this.txtWorkgroup = new DataDynamics.ActiveReports.TextBox();
            this.txtIPAddress = new DataDynamics.ActiveReports.TextBox();
            this.txtType = new DataDynamics.ActiveReports.TextBox();
            this.txtHostname = new DataDynamics.ActiveReports.TextBox();
            this.txtNICAddress = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblNetworkInformation = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lblDomain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWorkgroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHostname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNICAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDomain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkgroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNICAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNetworkInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblDomain,
            this.lblWorkgroup,
            this.lblIPAddress,
            this.lblType,
            this.lblHostname,
            this.lblNICAddress,
            this.txtDomain,
            this.txtWorkgroup,
            this.txtIPAddress,
            this.txtType,
            this.txtHostname,
            this.txtNICAddress});
            this.detail.Height = 0.7291667F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // lblDomain
            // 
            this.lblDomain.Border.BottomColor = System.Drawing.Color.Black;
            this.lblDomain.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDomain.Border.LeftColor = System.Drawing.Color.Black;
            this.lblDomain.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDomain.Border.RightColor = System.Drawing.Color.Black;
            this.lblDomain.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDomain.Border.TopColor = System.Drawing.Color.Black;
            this.lblDomain.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblDomain.Height = 0.1979167F;
            this.lblDomain.HyperLink = null;
            this.lblDomain.Left = 0.0625F;
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fa" +
                "mily: Tahoma; ";
            this.lblDomain.Text = "Domain:";
            this.lblDomain.Top = 0F;
            this.lblDomain.Width = 1F;
            // 
            // lblWorkgroup
            // 
            this.lblWorkgroup.Border.BottomColor = System.Drawing.Color.Black;
            this.lblWorkgroup.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblWorkgroup.Border.LeftColor = System.Drawing.Color.Black;
            this.lblWorkgroup.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblWorkgroup.Border.RightColor = System.Drawing.Color.Black;
            this.lblWorkgroup.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblWorkgroup.Border.TopColor = System.Drawing.Color.Black;
            this.lblWorkgroup.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblWorkgroup.Height = 0.1979167F;
            this.lblWorkgroup.HyperLink = null;
            this.lblWorkgroup.Left = 0.0625F;
            this.lblWorkgroup.Name = "lblWorkgroup";
            this.lblWorkgroup.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fa" +
                "mily: Tahoma; ";
            this.lblWorkgroup.Text = "Workgroup:";
            this.lblWorkgroup.Top = 0.25F;
            this.lblWorkgroup.Width = 1F;
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.Border.BottomColor = System.Drawing.Color.Black;
            this.lblIPAddress.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIPAddress.Border.LeftColor = System.Drawing.Color.Black;
            this.lblIPAddress.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIPAddress.Border.RightColor = System.Drawing.Color.Black;
            this.lblIPAddress.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIPAddress.Border.TopColor = System.Drawing.Color.Black;
            this.lblIPAddress.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblIPAddress.Height = 0.1979167F;
            this.lblIPAddress.HyperLink = null;
            this.lblIPAddress.Left = 0.0625F;
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fa" +
                "mily: Tahoma; ";
            this.lblIPAddress.Text = "IP Address:";
            this.lblIPAddress.Top = 0.5F;
            this.lblIPAddress.Width = 1F;
            // 
            // lblType
            // 
            this.lblType.Border.BottomColor = System.Drawing.Color.Black;
            this.lblType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblType.Border.LeftColor = System.Drawing.Color.Black;
            this.lblType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblType.Border.RightColor = System.Drawing.Color.Black;
            this.lblType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblType.Border.TopColor = System.Drawing.Color.Black;
            this.lblType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblType.Height = 0.1979167F;
            this.lblType.HyperLink = null;
            this.lblType.Left = 3.25F;
            this.lblType.Name = "lblType";
            this.lblType.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fa" +
                "mily: Tahoma; ";
            this.lblType.Text = "Type:";
            this.lblType.Top = 0F;
            this.lblType.Width = 1F;
            // 
            // lblHostname
            // 
            this.lblHostname.Border.BottomColor = System.Drawing.Color.Black;
            this.lblHostname.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHostname.Border.LeftColor = System.Drawing.Color.Black;
            this.lblHostname.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHostname.Border.RightColor = System.Drawing.Color.Black;
            this.lblHostname.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHostname.Border.TopColor = System.Drawing.Color.Black;
            this.lblHostname.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHostname.Height = 0.1979167F;
            this.lblHostname.HyperLink = null;
            this.lblHostname.Left = 3.25F;
            this.lblHostname.Name = "lblHostname";
            this.lblHostname.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fa" +
                "mily: Tahoma; ";
            this.lblHostname.Text = "Host Name:";
            this.lblHostname.Top = 0.25F;
            this.lblHostname.Width = 1F;
            // 
            // lblNICAddress
            // 
            this.lblNICAddress.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNICAddress.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNICAddress.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNICAddress.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNICAddress.Border.RightColor = System.Drawing.Color.Black;
            this.lblNICAddress.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNICAddress.Border.TopColor = System.Drawing.Color.Black;
            this.lblNICAddress.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNICAddress.Height = 0.1979167F;
            this.lblNICAddress.HyperLink = null;
            this.lblNICAddress.Left = 3.25F;
            this.lblNICAddress.Name = "lblNICAddress";
            this.lblNICAddress.Style = "ddo-char-set: 0; text-align: right; font-weight: bold; font-size: 8.25pt; font-fa" +
                "mily: Tahoma; ";
            this.lblNICAddress.Text = "NIC Address:";
            this.lblNICAddress.Top = 0.5F;
            this.lblNICAddress.Width = 1F;
            // 
            // txtDomain
            // 
            this.txtDomain.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDomain.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDomain.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDomain.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDomain.Border.RightColor = System.Drawing.Color.Black;
            this.txtDomain.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDomain.Border.TopColor = System.Drawing.Color.Black;
            this.txtDomain.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDomain.DataField = "WAD_DOMAIN_NAME";
            this.txtDomain.Height = 0.1875F;
            this.txtDomain.Left = 1.125F;
            this.txtDomain.Name = "txtDomain";
            this.txtDomain.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtDomain.Text = null;
            this.txtDomain.Top = 0F;
            this.txtDomain.Width = 1.875F;
            // 
            // txtWorkgroup
            // 
            this.txtWorkgroup.Border.BottomColor = System.Drawing.Color.Black;
            this.txtWorkgroup.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtWorkgroup.Border.LeftColor = System.Drawing.Color.Black;
            this.txtWorkgroup.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtWorkgroup.Border.RightColor = System.Drawing.Color.Black;
            this.txtWorkgroup.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtWorkgroup.Border.TopColor = System.Drawing.Color.Black;
            this.txtWorkgroup.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtWorkgroup.DataField = "WAD_NET_WORKGROUP";
            this.txtWorkgroup.Height = 0.1875F;
            this.txtWorkgroup.Left = 1.125F;
            this.txtWorkgroup.Name = "txtWorkgroup";
            this.txtWorkgroup.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtWorkgroup.Text = null;
            this.txtWorkgroup.Top = 0.25F;
            this.txtWorkgroup.Width = 1.875F;
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.Border.BottomColor = System.Drawing.Color.Black;
            this.txtIPAddress.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIPAddress.Border.LeftColor = System.Drawing.Color.Black;
            this.txtIPAddress.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIPAddress.Border.RightColor = System.Drawing.Color.Black;
            this.txtIPAddress.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIPAddress.Border.TopColor = System.Drawing.Color.Black;
            this.txtIPAddress.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtIPAddress.DataField = "WAD_NET_IP_ADDRESS";
            this.txtIPAddress.Height = 0.1875F;
            this.txtIPAddress.Left = 1.125F;
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtIPAddress.Text = null;
            this.txtIPAddress.Top = 0.5F;
            this.txtIPAddress.Width = 1.875F;
            // 
            // txtType
            // 
            this.txtType.Border.BottomColor = System.Drawing.Color.Black;
            this.txtType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType.Border.LeftColor = System.Drawing.Color.Black;
            this.txtType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType.Border.RightColor = System.Drawing.Color.Black;
            this.txtType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType.Border.TopColor = System.Drawing.Color.Black;
            this.txtType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtType.DataField = "WAD_DOMAIN_TYPE";
            this.txtType.Height = 0.1875F;
            this.txtType.Left = 4.3125F;
            this.txtType.Name = "txtType";
            this.txtType.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtType.Text = null;
            this.txtType.Top = 0F;
            this.txtType.Width = 1.875F;
            // 
            // txtHostname
            // 
            this.txtHostname.Border.BottomColor = System.Drawing.Color.Black;
            this.txtHostname.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtHostname.Border.LeftColor = System.Drawing.Color.Black;
            this.txtHostname.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtHostname.Border.RightColor = System.Drawing.Color.Black;
            this.txtHostname.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtHostname.Border.TopColor = System.Drawing.Color.Black;
            this.txtHostname.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtHostname.DataField = "WAD_NET_HOSTNAME";
            this.txtHostname.Height = 0.1875F;
            this.txtHostname.Left = 4.3125F;
            this.txtHostname.Name = "txtHostname";
            this.txtHostname.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtHostname.Text = null;
            this.txtHostname.Top = 0.25F;
            this.txtHostname.Width = 1.875F;
            // 
            // txtNICAddress
            // 
            this.txtNICAddress.Border.BottomColor = System.Drawing.Color.Black;
            this.txtNICAddress.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtNICAddress.Border.LeftColor = System.Drawing.Color.Black;
            this.txtNICAddress.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtNICAddress.Border.RightColor = System.Drawing.Color.Black;
            this.txtNICAddress.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtNICAddress.Border.TopColor = System.Drawing.Color.Black;
            this.txtNICAddress.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtNICAddress.DataField = "WAD_NET_NIC_ADDRESS";
            this.txtNICAddress.Height = 0.1875F;
            this.txtNICAddress.Left = 4.3125F;
            this.txtNICAddress.Name = "txtNICAddress";
            this.txtNICAddress.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtNICAddress.Text = null;
            this.txtNICAddress.Top = 0.5F;
            this.txtNICAddress.Width = 1.875F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.CanShrink = true;
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblNetworkInformation});
            this.groupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.groupHeader1.Height = 0.25F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // lblNetworkInformation
            // 
            this.lblNetworkInformation.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNetworkInformation.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNetworkInformation.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNetworkInformation.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNetworkInformation.Border.RightColor = System.Drawing.Color.Black;
            this.lblNetworkInformation.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNetworkInformation.Border.TopColor = System.Drawing.Color.Black;
            this.lblNetworkInformation.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNetworkInformation.Height = 0.1875F;
            this.lblNetworkInformation.HyperLink = null;
            this.lblNetworkInformation.Left = 0F;
            this.lblNetworkInformation.Name = "lblNetworkInformation";
            this.lblNetworkInformation.Style = "ddo-char-set: 0; font-weight: bold; font-size: 8.25pt; font-family: Tahoma; ";
            this.lblNetworkInformation.Text = "Network Information";
            this.lblNetworkInformation.Top = 0F;
            this.lblNetworkInformation.Width = 2.625F;
            // 
            // ComputerNetworkingDetail
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weig" +
                        "ht: normal; font-size: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; f" +
                        "ont-style: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblDomain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWorkgroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHostname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNICAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDomain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkgroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNICAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNetworkInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        public ComputerNetworkingDetail() {
            //
            // Required for ActiveReports Designer support
            //
            InitializeComponent();
        }


        /// <summary>
        ///    Set the AssetID to pull the report data for.
        /// </summary>
        public int AssetID {
            set {
                // Joining on AT_LAST_AUDIT keeps only the audit row taken on the asset's last
                // audit date.
                System.Text.StringBuilder SQL = new System.Text.StringBuilder(@"
SELECT
	[WAD_DOMAIN_NAME]
	,[WAD_DOMAIN_TYPE]
	,[WAD_NET_WORKGROUP]
	,[WAD_NET_HOSTNAME]
	,[WAD_NET_IP_ADDRESS]
	,[WAD_NET_NIC_ADDRESS]
FROM
				[ASSETS]
	INNER JOIN	[CI_WKS_AUDIT]	ON	[CI_WKS_AUDIT].[WAD_WKS_ID]		=	[ASSETS].[AT_ASSET_ID]
								AND	[CI_WKS_AUDIT].[WAD_AUDIT_DATE]	=	[ASSETS].[AT_LAST_AUDIT]
WHERE
		[AT_ASSET_TYPE_ID]	=	-1");

                // Zero adds no asset filter, so all assets of type -1 are listed; 42 appends "AND
                // [AT_ASSET_ID] = 42".
                if (value != 0) {
                    SQL.Append(@"
	AND	[AT_ASSET_ID]		=	").Append(value);
                }

                // Any source other than SqlDBDataSource is cast to OleDBDataSource, so other types
                // throw InvalidCastException and a null source throws NullReferenceException.
                if (this.DataSource is DataDynamics.ActiveReports.DataSources.SqlDBDataSource) {
                    ((DataDynamics.ActiveReports.DataSources.SqlDBDataSource)this.DataSource).SQL = SQL.ToString();
                }
                else {
                    ((DataDynamics.ActiveReports.DataSources.OleDBDataSource)this.DataSource).SQL = SQL.ToString();
                }
            }
        }

    }
}
