/*
 * Produces a printable hardware asset report for one computer, chosen by DAComputerID, which must
 * be set before the report runs. When the report starts, it reads four system parameters, builds a
 * SQL Server connection string from them, and opens a reader on that computer's HardwareInventory
 * row. It copies the row's columns into the header and detail text boxes. Each time the detail
 * section is formatted, eight sub-reports are attached and given the same connection string and
 * ID. The reader stays open for the whole run and is closed in ReportEnd, so ReportStart must
 * always run before Format and ReportEnd.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDesk.BusCommon;
using Garrario.Common.NativeData;
using System.Data;

namespace Garrario.HelpDesk.Reports
{
    /// <summary>
    /// Summary description for RptDAAssets.
    /// </summary>
    public class RptDAAssets : ActiveReport3
    {
        #region Class Locals & Properties

        /// <summary>
        /// Backing field for DAComputerID. If the property is never set it stays 0, and the query
        /// then asks for computer ID 0.
        /// </summary>
        private int intDAComputerID;

        /// <summary>
        /// Created in ReportStart with the SQL Server provider name; it is used there only to open
        /// the inventory reader.
        /// </summary>
        DbClient objDBClient;
        /// <summary>
        /// Positioned on the first matching inventory row by ReportStart and left open until
        /// ReportEnd closes it.
        /// </summary>
        System.Data.IDataReader drHardwareInventory;
        /// <summary>
        /// Written once by ReportStart and read by detail_Format, which passes it to every
        /// sub-report it creates.
        /// </summary>
        string strDAConnectionString;


        /// <summary>
        /// Set this before the report runs, because ReportStart and every sub-report read it.
        /// </summary>
        public int DAComputerID
        {
            get { return intDAComputerID; }
            set { intDAComputerID = value; }
        }        

        #endregion Class Locals & Properties
        
        #region Constructors & Events
        
        /// <summary>
        /// InitializeComponent must come first because it creates pageHeader and detail. Attaching
        /// handlers to those sections before they exist would throw a NullReferenceException.
        /// </summary>
        public RptDAAssets()
        {
            InitializeComponent();
            //Register directly with the report events rather than the section events.
            //Otherwise the overrides might not be called in your derived section class.
            this.ReportStart += new EventHandler(RptDAAssets_ReportStart);
            this.ReportEnd += new EventHandler(RptDAAssets_ReportEnd);
            // Rebuilds the visible page text each time the header is printed, so every page gets
            // its own numbers.
            this.pageHeader.BeforePrint += new EventHandler(pageHeader_BeforePrint);
            this.detail.Format += new EventHandler(detail_Format);
        }        

        /// <summary>
        /// txtPage is a PageCount summary with SummaryRunning.All, so it holds the current page
        /// number, and txtPageTot holds the total. Both boxes are hidden and only feed this text.
        /// For page 2 of 5 the result is "Page  2  of  5", with two spaces around each number.
        /// </summary>
        private void pageHeader_BeforePrint(object sender, System.EventArgs e)
        {
            // use the running pages count.
            txtPageNo.Text = "Page  " + txtPage.Text  + 
                "  of  " + txtPageTot.Text;
            
        }

        /// <summary>
        /// Sets the defaults, builds the connection, then fills fields from the first inventory
        /// row. Later fields depend on earlier lines not throwing.
        /// </summary>
        private void RptDAAssets_ReportStart(object sender, System.EventArgs e)
        {
            // This is the default left margin, used when no inventory row exists for the computer.
            this.PageSettings.Margins.Left = 1.5F;
            // Get the connection to the DA database.
            SysParms objSysParm = new SysParms();
            

            // Built once per run; detail_Format reuses this same string, so sub-reports connect to
            // the same server and database as this query.
            strDAConnectionString = BuildDAConnectionString(objSysParm);            
            // Both this report and its sub-reports use the same connection string.
            objDBClient = new DbClient(strDAConnectionString, "microsoft sql server");

            // The ID is an int, so only digits are added to the query text.
            string sSQL = "SELECT * FROM HardwareInventory WHERE ComputerIdentificationID = " + this.intDAComputerID;

            // This call sits outside the try below, so a connection or query failure propagates to
            // the caller instead of being logged.
            drHardwareInventory = objDBClient.GetDataReader(sSQL);
            
            try
            {
                // Only the first row is read; any further rows with the same
                // ComputerIdentificationID are ignored.
                if (drHardwareInventory.Read())
                {
                    // These A4 settings and narrower margins apply only when a row is found. With
                    // no matching row, the 1.5 inch left margin set above remains and every field
                    // stays empty.
                    this.PageSettings.Margins.Left = 0.55F;
                    this.PageSettings.Margins.Right = 0.55F;

                    this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;

                    // The creation time comes from the local clock in 12-hour form, for example
                    // "03/04/2015 02:30 PM".
                    txtDate.Text = DateTime.Now.ToString("MM/dd/yyyy hh:mm tt");

                    // Convert.ToString turns DBNull into an empty string, so null text columns
                    // show as blank instead of throwing.
                    txtManufacturer.Text  = Convert.ToString(drHardwareInventory["Manufacturer"]);
                    txtModel.Text = Convert.ToString(drHardwareInventory["Model"]);
                    txtBIOS.Text = Convert.ToString(drHardwareInventory["BIOS"]);
                    txtComputerName.Text = Convert.ToString(drHardwareInventory["ComputerName"]);
                    txtComputerType.Text = Convert.ToString(drHardwareInventory["ComputerType"]);
                    txtComputerClass.Text = Convert.ToString(drHardwareInventory["ComputerClass"]);
                    txtLastLogonUser.Text = Convert.ToString(drHardwareInventory["LastUser"]);
                    txtMotherboard.Text = Convert.ToString(drHardwareInventory["Motherboard"]);

                    // This is the requested ID, not a value read back from the row.
                    txtComputerID.Text = this.intDAComputerID.ToString();

                    // The operating system stays empty when its column is null. The patch level is
                    // appended only when an operating system is present, for example "OS" plus
                    // "SP1" gives "OS SP1".
                    string strOS = "";
                    // The null check comes first because Convert.ToString would otherwise turn a
                    // null into an empty string, and the patch level would then be appended after
                    // a leading space.
                    if ( drHardwareInventory["OperatingSystem"] != System.DBNull.Value )
                    {
                        strOS = Convert.ToString(drHardwareInventory["OperatingSystem"]);

                        if ( drHardwareInventory["PatchLevel"] != System.DBNull.Value )
                        {
                            strOS = strOS + " " + Convert.ToString(drHardwareInventory["PatchLevel"]);
                        }
                    }
                    
                    txtOperatingSystem.Text = strOS;
                    
                    // A DBNull in either scan date throws here. Every field after that point stays
                    // blank, while the fields already filled keep their values.
                    DateTime dtFirstDetected = Convert.ToDateTime(drHardwareInventory["FirstDetectedLocal"]);
                    // The "/" separators and the AM/PM marker in this format follow the current
                    // culture of the running thread.
                    txtFirstDeteced.Text = dtFirstDetected.ToString("MM/dd/yyyy hh:mm tt");

                    System.DateTime dtScanTime = Convert.ToDateTime(drHardwareInventory["ScanTimeLocal"]);
                    txtLastScanned.Text = dtScanTime.ToString("MM/dd/yyyy hh:mm tt");

                    int intInstalledMem;
                    // The fraction is dropped before the int conversion, so 2047.75 becomes 2047
                    // and shows as "2047MB". A DBNull value here throws, and the catch below then
                    // leaves this field empty.
                    intInstalledMem = Convert.ToInt32(Math.Floor(Convert.ToDecimal(drHardwareInventory["TotalInstalledRamMB"])));
                    txtInstalledMemory.Text = intInstalledMem.ToString() + "MB";
                }
            }
            catch (Exception ex )
            {
                // The error is logged and swallowed, so the report still renders with whatever
                // fields were set before the failure.
                ErrorLogger.LogError(ex.ToString(), "DalbeVia", "RptDAAssets_ReportStart");
            }
        }
        /// <summary>
        /// Format can fire more than once for a section, and every call replaces each sub-report
        /// with a new instance.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs e)
        {
            // Every detail format builds fresh sub-reports from the connection string and ID. They
            // depend on ReportStart having already set strDAConnectionString.
            subReportProcessor.Report = new RptDAAssetsProcessor(strDAConnectionString, this.intDAComputerID);
            subReportSIMM.Report = new RptDAAssetsSIMM(strDAConnectionString, this.intDAComputerID);
            subReportVideoCard.Report = new RptDAAssetsVideoCard(strDAConnectionString, this.intDAComputerID);
            subReportDisplay.Report = new RptDAAssetsDisplay(strDAConnectionString, this.intDAComputerID);
            subReportStorage.Report = new RptDAAssetsStorage(strDAConnectionString, this.intDAComputerID);
            subReportLogicalDisk.Report = new RptDAAssetsLogicalDisk(strDAConnectionString, this.intDAComputerID);
            subReportNIC.Report = new RptDAAssetsNIC(strDAConnectionString, this.intDAComputerID);
            subReportSoftware.Report = new RptDAAssetsSoftware(strDAConnectionString, this.intDAComputerID);

        }
                
        /// <summary>
        /// ReportEnd is the only place the reader is closed.
        /// </summary>
        private void RptDAAssets_ReportEnd(object sender, System.EventArgs e)
        {
            // The reader opened in ReportStart stays open through rendering and is closed only
            // here.
            drHardwareInventory.Close();
        }

        #endregion Constructors & Events        
        
        #region Private Functions
        /// <summary>
        /// The four values are read from system parameters on every call.
        /// </summary>
        private String BuildDAConnectionString(SysParms objSysParm)
        {
            string strDAService;
            string strDAServiceDB;
            string strDASA;
            string strDASAPW;
            
            //get from sys parms
            strDAService = objSysParm.GetSystemParm("DA_service_source_svr");
            strDAServiceDB = objSysParm.GetSystemParm("DA_service_source_db");
            strDASA = objSysParm.GetSystemParm("DA_service_source_usr");
            strDASAPW = objSysParm.GetSystemParm("DA_service_source_pwd");

            // Each template is filled by plain text replacement of the Replace* tokens. The
            // parameter values are inserted as they are, with nothing escaped.
            string strConnectStringNormal = "Data Source=ReplaceSQLSrc;User ID=ReplaceSQLUserID;Password=ReplaceSQLPW;Initial Catalog=ReplaceSQLCatalog;Persist Security Info=False";
            // Identical to the normal template except that it ends with Integrated Security=True.
            string strConnectStringIntegrated = "Data Source=ReplaceSQLSrc;User ID=ReplaceSQLUserID;Password=ReplaceSQLPW;Initial Catalog=ReplaceSQLCatalog;Persist Security Info=False;Integrated Security=True";
            string strConnectString = "";

            // An empty user name selects the integrated security template. In that case the user
            // and password placeholders are replaced with empty strings.
            if (strDASA != "")
            {
                // For a server S, database D, user U and password P, this branch yields "Data
                // Source=S;User ID=U;Password=P;Initial Catalog=D;Persist Security Info=False". A
                // null user name is not equal to "", so it also takes this branch.
                strConnectStringNormal = strConnectStringNormal.Replace("ReplaceSQLSrc", strDAService);
                strConnectStringNormal = strConnectStringNormal.Replace("ReplaceSQLCatalog", strDAServiceDB);
                strConnectStringNormal = strConnectStringNormal.Replace("ReplaceSQLUserID", strDASA);
                strConnectStringNormal = strConnectStringNormal.Replace("ReplaceSQLPW", strDASAPW);

                strConnectString = strConnectStringNormal;
            }
            else
            {
                //no user name, so use integrated security for the connection string.
                strConnectStringIntegrated = strConnectStringIntegrated.Replace("ReplaceSQLSrc", strDAService);
                strConnectStringIntegrated = strConnectStringIntegrated.Replace("ReplaceSQLCatalog", strDAServiceDB);
                // The result still contains "User ID=;Password=;" with empty values next to
                // Integrated Security=True.
                strConnectStringIntegrated = strConnectStringIntegrated.Replace("ReplaceSQLUserID", "");
                strConnectStringIntegrated = strConnectStringIntegrated.Replace("ReplaceSQLPW", "");

                strConnectString = strConnectStringIntegrated;
            }

            return strConnectString;
        }
        #endregion Private Functions

        #region ActiveReport XML Designer Generated Code
        /// <summary>
        /// The controls below are created, sized and placed in InitializeComponent. ReportStart and
        /// pageHeader_BeforePrint write their Text at run time.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.TextBox txtComputerID;
        private DataDynamics.ActiveReports.TextBox txtPageNo;
        private DataDynamics.ActiveReports.Label lblPage;
        private DataDynamics.ActiveReports.TextBox txtPage;
        private DataDynamics.ActiveReports.Label lblOf;
        private DataDynamics.ActiveReports.TextBox txtPageTot;
        private DataDynamics.ActiveReports.Label lblSystemInfo;
        private DataDynamics.ActiveReports.Label lblOperatingSystem;
        private DataDynamics.ActiveReports.TextBox txtOperatingSystem;
        private DataDynamics.ActiveReports.Label lblManfacturer;
        private DataDynamics.ActiveReports.Label lblModel;
        private DataDynamics.ActiveReports.Label lblComputerType;
        private DataDynamics.ActiveReports.Label lblComputerClass;
        private DataDynamics.ActiveReports.Label lblMotherboard;
        private DataDynamics.ActiveReports.Label lblBIOS;
        private DataDynamics.ActiveReports.Label lblInstalledMemory;
        private DataDynamics.ActiveReports.Label lblComputerID;
        private DataDynamics.ActiveReports.Label lblLastUser;
        private DataDynamics.ActiveReports.Label lblFirstScanTime;
        private DataDynamics.ActiveReports.Label lblLastScanTime;
        private DataDynamics.ActiveReports.TextBox txtComputerName;
        private DataDynamics.ActiveReports.TextBox txtLastLogonUser;
        private DataDynamics.ActiveReports.TextBox txtManufacturer;
        private DataDynamics.ActiveReports.TextBox txtModel;
        private DataDynamics.ActiveReports.TextBox txtComputerType;
        private DataDynamics.ActiveReports.TextBox txtComputerClass;
        private DataDynamics.ActiveReports.TextBox txtMotherboard;
        private DataDynamics.ActiveReports.TextBox txtBIOS;
        private DataDynamics.ActiveReports.TextBox txtInstalledMemory;
        private DataDynamics.ActiveReports.TextBox txtFirstDeteced;
        private DataDynamics.ActiveReports.TextBox txtLastScanned;
        private DataDynamics.ActiveReports.SubReport subReportProcessor;
        private DataDynamics.ActiveReports.SubReport subReportSIMM;
        private DataDynamics.ActiveReports.SubReport subReportVideoCard;
        private DataDynamics.ActiveReports.SubReport subReportDisplay;
        private DataDynamics.ActiveReports.SubReport subReportStorage;
        private DataDynamics.ActiveReports.SubReport subReportLogicalDisk;
        private DataDynamics.ActiveReports.SubReport subReportNIC;
        private DataDynamics.ActiveReports.SubReport subReportIPAddress;
        private DataDynamics.ActiveReports.SubReport subReportSoftware;
        private DataDynamics.ActiveReports.Shape shapeReportTitle;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.TextBox txtDate;
        private DataDynamics.ActiveReports.Label label4;

        /// <summary>
        /// Only forwards to the base class; no resources of this class are released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates every control and wraps their property setup in BeginInit/EndInit. It lays out a
        /// 0.78125-inch header and a 7.6875-inch detail section on an 8.5 by 11 inch page with a
        /// 7.09375-inch print width. The sub-report slots are each 0.438 inches tall and 7 inches
        /// wide, stacked every 0.5625 inches from 2.125 down to 6.625. txtDate takes its
        /// OutputFormat from the class resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RptDAAssets));
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.shapeReportTitle = new DataDynamics.ActiveReports.Shape();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.txtComputerID = new DataDynamics.ActiveReports.TextBox();
            this.txtPageNo = new DataDynamics.ActiveReports.TextBox();
            this.lblPage = new DataDynamics.ActiveReports.Label();
            this.txtPage = new DataDynamics.ActiveReports.TextBox();
            this.lblOf = new DataDynamics.ActiveReports.Label();
            this.txtPageTot = new DataDynamics.ActiveReports.TextBox();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.txtDate = new DataDynamics.ActiveReports.TextBox();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.lblSystemInfo = new DataDynamics.ActiveReports.Label();
            this.lblOperatingSystem = new DataDynamics.ActiveReports.Label();
            this.txtOperatingSystem = new DataDynamics.ActiveReports.TextBox();
            this.lblManfacturer = new DataDynamics.ActiveReports.Label();
            this.lblModel = new DataDynamics.ActiveReports.Label();
            this.lblComputerType = new DataDynamics.ActiveReports.Label();
            this.lblComputerClass = new DataDynamics.ActiveReports.Label();
            this.lblMotherboard = new DataDynamics.ActiveReports.Label();
            this.lblBIOS = new DataDynamics.ActiveReports.Label();
            this.lblInstalledMemory = new DataDynamics.ActiveReports.Label();
            this.lblComputerID = new DataDynamics.ActiveReports.Label();
            this.lblLastUser = new DataDynamics.ActiveReports.Label();
            this.lblFirstScanTime = new DataDynamics.ActiveReports.Label();
            this.lblLastScanTime = new DataDynamics.ActiveReports.Label();
            this.txtComputerName = new DataDynamics.ActiveReports.TextBox();
            this.txtLastLogonUser = new DataDynamics.ActiveReports.TextBox();
            this.txtManufacturer = new DataDynamics.ActiveReports.TextBox();
            this.txtModel = new DataDynamics.ActiveReports.TextBox();
            this.txtComputerType = new DataDynamics.ActiveReports.TextBox();
            this.txtComputerClass = new DataDynamics.ActiveReports.TextBox();
            this.txtMotherboard = new DataDynamics.ActiveReports.TextBox();
            this.txtBIOS = new DataDynamics.ActiveReports.TextBox();
            this.txtInstalledMemory = new DataDynamics.ActiveReports.TextBox();
            this.txtFirstDeteced = new DataDynamics.ActiveReports.TextBox();
            this.txtLastScanned = new DataDynamics.ActiveReports.TextBox();
            this.subReportProcessor = new DataDynamics.ActiveReports.SubReport();
            this.subReportSIMM = new DataDynamics.ActiveReports.SubReport();
            this.subReportVideoCard = new DataDynamics.ActiveReports.SubReport();
            this.subReportDisplay = new DataDynamics.ActiveReports.SubReport();
            this.subReportStorage = new DataDynamics.ActiveReports.SubReport();
            this.subReportLogicalDisk = new DataDynamics.ActiveReports.SubReport();
            this.subReportNIC = new DataDynamics.ActiveReports.SubReport();
            this.subReportIPAddress = new DataDynamics.ActiveReports.SubReport();
            this.subReportSoftware = new DataDynamics.ActiveReports.SubReport();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComputerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSystemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOperatingSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperatingSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblManfacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComputerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComputerClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMotherboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBIOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInstalledMemory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComputerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLastUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFirstScanTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLastScanTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComputerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastLogonUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComputerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComputerClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotherboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBIOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstalledMemory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstDeteced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastScanned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shapeReportTitle,
            this.label1,
            this.txtComputerID,
            this.txtPageNo,
            this.lblPage,
            this.txtPage,
            this.lblOf,
            this.txtPageTot,
            this.label2,
            this.txtDate,
            this.label4});
            this.pageHeader.Height = 0.78125F;
            this.pageHeader.Name = "pageHeader";
            // 
            // shapeReportTitle
            // 
            this.shapeReportTitle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.shapeReportTitle.Border.BottomColor = System.Drawing.Color.Black;
            this.shapeReportTitle.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shapeReportTitle.Border.LeftColor = System.Drawing.Color.Black;
            this.shapeReportTitle.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shapeReportTitle.Border.RightColor = System.Drawing.Color.Black;
            this.shapeReportTitle.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shapeReportTitle.Border.TopColor = System.Drawing.Color.Black;
            this.shapeReportTitle.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.shapeReportTitle.Height = 0.75F;
            this.shapeReportTitle.Left = 0F;
            this.shapeReportTitle.LineColor = System.Drawing.Color.Transparent;
            this.shapeReportTitle.Name = "shapeReportTitle";
            this.shapeReportTitle.RoundingRadius = 9.999999F;
            this.shapeReportTitle.Top = 0F;
            this.shapeReportTitle.Width = 7.0625F;
            // 
            // label1
            // 
            this.label1.Border.BottomColor = System.Drawing.Color.Black;
            this.label1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label1.Border.LeftColor = System.Drawing.Color.Black;
            this.label1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label1.Border.RightColor = System.Drawing.Color.Black;
            this.label1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label1.Border.TopColor = System.Drawing.Color.Black;
            this.label1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label1.Height = 0.1875F;
            this.label1.HyperLink = null;
            this.label1.Left = 3.375F;
            this.label1.Name = "label1";
            this.label1.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.label1.Text = "Computer ID:";
            this.label1.Top = 0.25F;
            this.label1.Width = 0.9375F;
            // 
            // txtComputerID
            // 
            this.txtComputerID.Border.BottomColor = System.Drawing.Color.Black;
            this.txtComputerID.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtComputerID.Border.LeftColor = System.Drawing.Color.Black;
            this.txtComputerID.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtComputerID.Border.RightColor = System.Drawing.Color.Black;
            this.txtComputerID.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtComputerID.Border.TopColor = System.Drawing.Color.Black;
            this.txtComputerID.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtComputerID.Height = 0.1875F;
            this.txtComputerID.Left = 4.1875F;
            this.txtComputerID.Name = "txtComputerID";
            this.txtComputerID.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.txtComputerID.Text = null;
            this.txtComputerID.Top = 0.25F;
            this.txtComputerID.Width = 0.625F;
            // 
            // txtPageNo
            // 
            this.txtPageNo.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPageNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageNo.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPageNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageNo.Border.RightColor = System.Drawing.Color.Black;
            this.txtPageNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageNo.Border.TopColor = System.Drawing.Color.Black;
            this.txtPageNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageNo.Height = 0.25F;
            this.txtPageNo.Left = 5.75F;
            this.txtPageNo.Name = "txtPageNo";
            this.txtPageNo.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.txtPageNo.Text = null;
            this.txtPageNo.Top = 0.4375F;
            this.txtPageNo.Width = 1.1875F;
            // 
            // lblPage
            // 
            this.lblPage.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPage.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPage.Border.RightColor = System.Drawing.Color.Black;
            this.lblPage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPage.Border.TopColor = System.Drawing.Color.Black;
            this.lblPage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPage.Height = 0.25F;
            this.lblPage.HyperLink = null;
            this.lblPage.Left = 5.75F;
            this.lblPage.Name = "lblPage";
            this.lblPage.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.lblPage.Text = "Page";
            this.lblPage.Top = 0.4375F;
            this.lblPage.Visible = false;
            this.lblPage.Width = 0.375F;
            // 
            // txtPage
            // 
            this.txtPage.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPage.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPage.Border.RightColor = System.Drawing.Color.Black;
            this.txtPage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPage.Border.TopColor = System.Drawing.Color.Black;
            this.txtPage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPage.Height = 0.25F;
            this.txtPage.Left = 6.125F;
            this.txtPage.Name = "txtPage";
            this.txtPage.Style = "text-align: center; font-size: 9pt; font-family: Microsoft Sans Serif; ";
            this.txtPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.txtPage.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPage.Text = null;
            this.txtPage.Top = 0.4375F;
            this.txtPage.Visible = false;
            this.txtPage.Width = 0.234375F;
            // 
            // lblOf
            // 
            this.lblOf.Border.BottomColor = System.Drawing.Color.Black;
            this.lblOf.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOf.Border.LeftColor = System.Drawing.Color.Black;
            this.lblOf.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOf.Border.RightColor = System.Drawing.Color.Black;
            this.lblOf.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOf.Border.TopColor = System.Drawing.Color.Black;
            this.lblOf.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblOf.Height = 0.25F;
            this.lblOf.HyperLink = null;
            this.lblOf.Left = 6.375F;
            this.lblOf.Name = "lblOf";
            this.lblOf.Style = "ddo-char-set: 0; font-size: 9pt; font-family: Tahoma; ";
            this.lblOf.Text = "of";
            this.lblOf.Top = 0.4375F;
            this.lblOf.Visible = false;
            this.lblOf.Width = 0.1875F;
            // 
            // txtPageTot
            // 
            this.txtPageTot.Border.BottomColor = System.Drawing.Color.Black;
            this.txtPageTot.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageTot.Border.LeftColor = System.Drawing.Color.Black;
            this.txtPageTot.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageTot.Border.RightColor = System.Drawing.Color.Black;
            this.txtPageTot.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageTot.Border.TopColor = System.Drawing.Color.Black;
            this.txtPageTot.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtPageTot.Height = 0.25F;
            this.txtPageTot.Left = 6.5625F;
            this.txtPageTot.Name = "txtPageTot";
            this.txtPageTot.Style = "text-align: center; font-size: 9pt; font-family: Microsoft Sans Serif; ";
            this.txtPageTot.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.txtPageTot.Text = null;
            this.txtPageTot.Top = 0.4375F;
            this.txtPageTot.Visible = false;
            this.txtPageTot.Width = 0.25F;
            // 
            // label2
            // 
            this.label2.Border.BottomColor = System.Drawing.Color.Black;
            this.label2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label2.Border.LeftColor = System.Drawing.Color.Black;
            this.label2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label2.Border.RightColor = System.Drawing.Color.Black;
            this.label2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label2.Border.TopColor = System.Drawing.Color.Black;
            this.label2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label2.Height = 0.375F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.0625F;
            this.label2.Name = "label2";
            this.label2.Style = "ddo-char-set: 0; font-weight: bold; font-size: 14.25pt; font-family: Tahoma; ";
            this.label2.Text = "Desktop Authority Asset Report";
            this.label2.Top = 0.1875F;
            this.label2.Width = 3.3125F;
            // 
            // txtDate
            // 
            this.txtDate.Border.BottomColor = System.Drawing.Color.Black;
            this.txtDate.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate.Border.LeftColor = System.Drawing.Color.Black;
            this.txtDate.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate.Border.RightColor = System.Drawing.Color.Black;
            this.txtDate.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate.Border.TopColor = System.Drawing.Color.Black;
            this.txtDate.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtDate.Height = 0.25F;
            this.txtDate.Left = 5.5625F;
            this.txtDate.Name = "txtDate";
            this.txtDate.OutputFormat = resources.GetString("txtDate.OutputFormat");
            this.txtDate.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.txtDate.Text = null;
            this.txtDate.Top = 0.0625F;
            this.txtDate.Width = 1.4375F;
            // 
            // label4
            // 
            this.label4.Border.BottomColor = System.Drawing.Color.Black;
            this.label4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label4.Border.LeftColor = System.Drawing.Color.Black;
            this.label4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label4.Border.RightColor = System.Drawing.Color.Black;
            this.label4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label4.Border.TopColor = System.Drawing.Color.Black;
            this.label4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.label4.Height = 0.1875F;
            this.label4.HyperLink = null;
            this.label4.Left = 5F;
            this.label4.Name = "label4";
            this.label4.Style = "text-align: right; font-size: 9pt; font-family: Tahoma; ";
            this.label4.Text = "Created:";
            this.label4.Top = 0.0625F;
            this.label4.Width = 0.5625F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblSystemInfo,
            this.lblOperatingSystem,
            this.txtOperatingSystem,
            this.lblManfacturer,
            this.lblModel,
            this.lblComputerType,
            this.lblComputerClass,
            this.lblMotherboard,
            this.lblBIOS,
            this.lblInstalledMemory,
            this.lblComputerID,
            this.lblLastUser,
            this.lblFirstScanTime,
            this.lblLastScanTime,
            this.txtComputerName,
            this.txtLastLogonUser,
            this.txtManufacturer,
            this.txtModel,
            this.txtComputerType,
            this.txtComputerClass,
            this.txtMotherboard,
            this.txtBIOS,
            this.txtInstalledMemory,
            this.txtFirstDeteced,
            this.txtLastScanned,
            this.subReportProcessor,
            this.subReportSIMM,
            this.subReportVideoCard,
            this.subReportDisplay,
            this.subReportStorage,
            this.subReportLogicalDisk,
            this.subReportNIC,
            this.subReportIPAddress,
            this.subReportSoftware});
            this.detail.Height = 7.6875F;
            this.detail.Name = "detail";
            // 
            // lblSystemInfo
            // 
            this.lblSystemInfo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblSystemInfo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSystemInfo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblSystemInfo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSystemInfo.Border.RightColor = System.Drawing.Color.Black;
            this.lblSystemInfo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSystemInfo.Border.TopColor = System.Drawing.Color.Black;
            this.lblSystemInfo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblSystemInfo.Height = 0.15F;
            this.lblSystemInfo.HyperLink = null;
            this.lblSystemInfo.Left = 0.0625F;
            this.lblSystemInfo.Name = "lblSystemInfo";
            this.lblSystemInfo.Style = "color: White; ddo-char-set: 0; background-color: SteelBlue; font-size: 8.25pt; fo" +
                "nt-family: Tahoma; ";
            this.lblSystemInfo.Text = "System Information";
            this.lblSystemInfo.Top = 0F;
            this.lblSystemInfo.Width = 7F;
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
            this.lblOperatingSystem.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fa" +
                "mily: Tahoma; ";
            this.lblOperatingSystem.Text = "Operating System:";
            this.lblOperatingSystem.Top = 0.25F;
            this.lblOperatingSystem.Width = 1.1875F;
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
            this.txtOperatingSystem.Left = 1.3125F;
            this.txtOperatingSystem.Name = "txtOperatingSystem";
            this.txtOperatingSystem.Style = "ddo-char-set: 0; font-size: 8.25pt; ";
            this.txtOperatingSystem.Text = null;
            this.txtOperatingSystem.Top = 0.25F;
            this.txtOperatingSystem.Width = 3.5625F;
            // 
            // lblManfacturer
            // 
            this.lblManfacturer.Border.BottomColor = System.Drawing.Color.Black;
            this.lblManfacturer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblManfacturer.Border.LeftColor = System.Drawing.Color.Black;
            this.lblManfacturer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblManfacturer.Border.RightColor = System.Drawing.Color.Black;
            this.lblManfacturer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblManfacturer.Border.TopColor = System.Drawing.Color.Black;
            this.lblManfacturer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblManfacturer.Height = 0.1875F;
            this.lblManfacturer.HyperLink = null;
            this.lblManfacturer.Left = 0.0625F;
            this.lblManfacturer.Name = "lblManfacturer";
            this.lblManfacturer.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblManfacturer.Text = "Manufacturer:";
            this.lblManfacturer.Top = 0.75F;
            this.lblManfacturer.Width = 0.875F;
            // 
            // lblModel
            // 
            this.lblModel.Border.BottomColor = System.Drawing.Color.Black;
            this.lblModel.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblModel.Border.LeftColor = System.Drawing.Color.Black;
            this.lblModel.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblModel.Border.RightColor = System.Drawing.Color.Black;
            this.lblModel.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblModel.Border.TopColor = System.Drawing.Color.Black;
            this.lblModel.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblModel.Height = 0.1875F;
            this.lblModel.HyperLink = null;
            this.lblModel.Left = 3F;
            this.lblModel.Name = "lblModel";
            this.lblModel.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblModel.Text = "Model:";
            this.lblModel.Top = 0.75F;
            this.lblModel.Width = 0.5625F;
            // 
            // lblComputerType
            // 
            this.lblComputerType.Border.BottomColor = System.Drawing.Color.Black;
            this.lblComputerType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblComputerType.Border.LeftColor = System.Drawing.Color.Black;
            this.lblComputerType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblComputerType.Border.RightColor = System.Drawing.Color.Black;
            this.lblComputerType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblComputerType.Border.TopColor = System.Drawing.Color.Black;
            this.lblComputerType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblComputerType.Height = 0.1875F;
            this.lblComputerType.HyperLink = null;
            this.lblComputerType.Left = 0.0625F;
            this.lblComputerType.Name = "lblComputerType";
            this.lblComputerType.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblComputerType.Text = "Computer Type:";
            this.lblComputerType.Top = 1F;
            this.lblComputerType.Width = 1.0625F;
            // 
            // lblComputerClass
            // 
            this.lblComputerClass.Border.BottomColor = System.Drawing.Color.Black;
            this.lblComputerClass.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblComputerClass.Border.LeftColor = System.Drawing.Color.Black;
            this.lblComputerClass.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblComputerClass.Border.RightColor = System.Drawing.Color.Black;
            this.lblComputerClass.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblComputerClass.Border.TopColor = System.Drawing.Color.Black;
            this.lblComputerClass.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblComputerClass.Height = 0.1875F;
            this.lblComputerClass.HyperLink = null;
            this.lblComputerClass.Left = 3F;
            this.lblComputerClass.Name = "lblComputerClass";
            this.lblComputerClass.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblComputerClass.Text = "Computer Class:";
            this.lblComputerClass.Top = 1F;
            this.lblComputerClass.Width = 1.0625F;
            // 
            // lblMotherboard
            // 
            this.lblMotherboard.Border.BottomColor = System.Drawing.Color.Black;
            this.lblMotherboard.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMotherboard.Border.LeftColor = System.Drawing.Color.Black;
            this.lblMotherboard.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMotherboard.Border.RightColor = System.Drawing.Color.Black;
            this.lblMotherboard.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMotherboard.Border.TopColor = System.Drawing.Color.Black;
            this.lblMotherboard.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMotherboard.Height = 0.1875F;
            this.lblMotherboard.HyperLink = null;
            this.lblMotherboard.Left = 0.0625F;
            this.lblMotherboard.Name = "lblMotherboard";
            this.lblMotherboard.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblMotherboard.Text = "Motherboard:";
            this.lblMotherboard.Top = 1.25F;
            this.lblMotherboard.Width = 0.875F;
            // 
            // lblBIOS
            // 
            this.lblBIOS.Border.BottomColor = System.Drawing.Color.Black;
            this.lblBIOS.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBIOS.Border.LeftColor = System.Drawing.Color.Black;
            this.lblBIOS.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBIOS.Border.RightColor = System.Drawing.Color.Black;
            this.lblBIOS.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBIOS.Border.TopColor = System.Drawing.Color.Black;
            this.lblBIOS.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBIOS.Height = 0.1875F;
            this.lblBIOS.HyperLink = null;
            this.lblBIOS.Left = 3F;
            this.lblBIOS.Name = "lblBIOS";
            this.lblBIOS.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblBIOS.Text = "BIOS:";
            this.lblBIOS.Top = 1.25F;
            this.lblBIOS.Width = 0.4375F;
            // 
            // lblInstalledMemory
            // 
            this.lblInstalledMemory.Border.BottomColor = System.Drawing.Color.Black;
            this.lblInstalledMemory.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInstalledMemory.Border.LeftColor = System.Drawing.Color.Black;
            this.lblInstalledMemory.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInstalledMemory.Border.RightColor = System.Drawing.Color.Black;
            this.lblInstalledMemory.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInstalledMemory.Border.TopColor = System.Drawing.Color.Black;
            this.lblInstalledMemory.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblInstalledMemory.Height = 0.1875F;
            this.lblInstalledMemory.HyperLink = null;
            this.lblInstalledMemory.Left = 0.0625F;
            this.lblInstalledMemory.Name = "lblInstalledMemory";
            this.lblInstalledMemory.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblInstalledMemory.Text = "Installed Memory:";
            this.lblInstalledMemory.Top = 1.5F;
            this.lblInstalledMemory.Width = 1.1875F;
            // 
            // lblComputerID
            // 
            this.lblComputerID.Border.BottomColor = System.Drawing.Color.Black;
            this.lblComputerID.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblComputerID.Border.LeftColor = System.Drawing.Color.Black;
            this.lblComputerID.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblComputerID.Border.RightColor = System.Drawing.Color.Black;
            this.lblComputerID.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblComputerID.Border.TopColor = System.Drawing.Color.Black;
            this.lblComputerID.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblComputerID.Height = 0.1875F;
            this.lblComputerID.HyperLink = null;
            this.lblComputerID.Left = 0.0625F;
            this.lblComputerID.Name = "lblComputerID";
            this.lblComputerID.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblComputerID.Text = "Computer Name:";
            this.lblComputerID.Top = 0.5F;
            this.lblComputerID.Width = 1.125F;
            // 
            // lblLastUser
            // 
            this.lblLastUser.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLastUser.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLastUser.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLastUser.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLastUser.Border.RightColor = System.Drawing.Color.Black;
            this.lblLastUser.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLastUser.Border.TopColor = System.Drawing.Color.Black;
            this.lblLastUser.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLastUser.Height = 0.1875F;
            this.lblLastUser.HyperLink = null;
            this.lblLastUser.Left = 3F;
            this.lblLastUser.Name = "lblLastUser";
            this.lblLastUser.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblLastUser.Text = "Last Logon User:";
            this.lblLastUser.Top = 0.5F;
            this.lblLastUser.Width = 1.125F;
            // 
            // lblFirstScanTime
            // 
            this.lblFirstScanTime.Border.BottomColor = System.Drawing.Color.Black;
            this.lblFirstScanTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFirstScanTime.Border.LeftColor = System.Drawing.Color.Black;
            this.lblFirstScanTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFirstScanTime.Border.RightColor = System.Drawing.Color.Black;
            this.lblFirstScanTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFirstScanTime.Border.TopColor = System.Drawing.Color.Black;
            this.lblFirstScanTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblFirstScanTime.Height = 0.1875F;
            this.lblFirstScanTime.HyperLink = null;
            this.lblFirstScanTime.Left = 3F;
            this.lblFirstScanTime.Name = "lblFirstScanTime";
            this.lblFirstScanTime.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblFirstScanTime.Text = "First Deteced:";
            this.lblFirstScanTime.Top = 1.5F;
            this.lblFirstScanTime.Width = 1.125F;
            // 
            // lblLastScanTime
            // 
            this.lblLastScanTime.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLastScanTime.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLastScanTime.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLastScanTime.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLastScanTime.Border.RightColor = System.Drawing.Color.Black;
            this.lblLastScanTime.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLastScanTime.Border.TopColor = System.Drawing.Color.Black;
            this.lblLastScanTime.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLastScanTime.Height = 0.1875F;
            this.lblLastScanTime.HyperLink = null;
            this.lblLastScanTime.Left = 0.0625F;
            this.lblLastScanTime.Name = "lblLastScanTime";
            this.lblLastScanTime.Style = "ddo-char-set: 0; text-align: left; font-weight: bold; font-size: 8.25pt; font-fam" +
                "ily: Tahoma; ";
            this.lblLastScanTime.Text = "Last Scanned:";
            this.lblLastScanTime.Top = 1.75F;
            this.lblLastScanTime.Width = 1.125F;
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
            this.txtComputerName.Height = 0.1875F;
            this.txtComputerName.Left = 1.1875F;
            this.txtComputerName.Name = "txtComputerName";
            this.txtComputerName.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtComputerName.Text = null;
            this.txtComputerName.Top = 0.5F;
            this.txtComputerName.Width = 1.25F;
            // 
            // txtLastLogonUser
            // 
            this.txtLastLogonUser.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLastLogonUser.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLastLogonUser.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLastLogonUser.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLastLogonUser.Border.RightColor = System.Drawing.Color.Black;
            this.txtLastLogonUser.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLastLogonUser.Border.TopColor = System.Drawing.Color.Black;
            this.txtLastLogonUser.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLastLogonUser.Height = 0.1875F;
            this.txtLastLogonUser.Left = 4.125F;
            this.txtLastLogonUser.Name = "txtLastLogonUser";
            this.txtLastLogonUser.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtLastLogonUser.Text = null;
            this.txtLastLogonUser.Top = 0.5F;
            this.txtLastLogonUser.Width = 1.25F;
            // 
            // txtManufacturer
            // 
            this.txtManufacturer.Border.BottomColor = System.Drawing.Color.Black;
            this.txtManufacturer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtManufacturer.Border.LeftColor = System.Drawing.Color.Black;
            this.txtManufacturer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtManufacturer.Border.RightColor = System.Drawing.Color.Black;
            this.txtManufacturer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtManufacturer.Border.TopColor = System.Drawing.Color.Black;
            this.txtManufacturer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtManufacturer.Height = 0.1875F;
            this.txtManufacturer.Left = 0.9375F;
            this.txtManufacturer.Name = "txtManufacturer";
            this.txtManufacturer.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtManufacturer.Text = null;
            this.txtManufacturer.Top = 0.75F;
            this.txtManufacturer.Width = 1.25F;
            // 
            // txtModel
            // 
            this.txtModel.Border.BottomColor = System.Drawing.Color.Black;
            this.txtModel.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtModel.Border.LeftColor = System.Drawing.Color.Black;
            this.txtModel.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtModel.Border.RightColor = System.Drawing.Color.Black;
            this.txtModel.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtModel.Border.TopColor = System.Drawing.Color.Black;
            this.txtModel.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtModel.Height = 0.1875F;
            this.txtModel.Left = 3.5F;
            this.txtModel.Name = "txtModel";
            this.txtModel.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtModel.Text = null;
            this.txtModel.Top = 0.75F;
            this.txtModel.Width = 1.25F;
            // 
            // txtComputerType
            // 
            this.txtComputerType.Border.BottomColor = System.Drawing.Color.Black;
            this.txtComputerType.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtComputerType.Border.LeftColor = System.Drawing.Color.Black;
            this.txtComputerType.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtComputerType.Border.RightColor = System.Drawing.Color.Black;
            this.txtComputerType.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtComputerType.Border.TopColor = System.Drawing.Color.Black;
            this.txtComputerType.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtComputerType.Height = 0.1875F;
            this.txtComputerType.Left = 1.0625F;
            this.txtComputerType.Name = "txtComputerType";
            this.txtComputerType.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtComputerType.Text = null;
            this.txtComputerType.Top = 1F;
            this.txtComputerType.Width = 1.25F;
            // 
            // txtComputerClass
            // 
            this.txtComputerClass.Border.BottomColor = System.Drawing.Color.Black;
            this.txtComputerClass.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtComputerClass.Border.LeftColor = System.Drawing.Color.Black;
            this.txtComputerClass.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtComputerClass.Border.RightColor = System.Drawing.Color.Black;
            this.txtComputerClass.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtComputerClass.Border.TopColor = System.Drawing.Color.Black;
            this.txtComputerClass.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtComputerClass.Height = 0.1875F;
            this.txtComputerClass.Left = 4F;
            this.txtComputerClass.Name = "txtComputerClass";
            this.txtComputerClass.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtComputerClass.Text = null;
            this.txtComputerClass.Top = 1F;
            this.txtComputerClass.Width = 1.25F;
            // 
            // txtMotherboard
            // 
            this.txtMotherboard.Border.BottomColor = System.Drawing.Color.Black;
            this.txtMotherboard.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMotherboard.Border.LeftColor = System.Drawing.Color.Black;
            this.txtMotherboard.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMotherboard.Border.RightColor = System.Drawing.Color.Black;
            this.txtMotherboard.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMotherboard.Border.TopColor = System.Drawing.Color.Black;
            this.txtMotherboard.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtMotherboard.Height = 0.1875F;
            this.txtMotherboard.Left = 0.9375F;
            this.txtMotherboard.Name = "txtMotherboard";
            this.txtMotherboard.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtMotherboard.Text = null;
            this.txtMotherboard.Top = 1.25F;
            this.txtMotherboard.Width = 1.25F;
            // 
            // txtBIOS
            // 
            this.txtBIOS.Border.BottomColor = System.Drawing.Color.Black;
            this.txtBIOS.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtBIOS.Border.LeftColor = System.Drawing.Color.Black;
            this.txtBIOS.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtBIOS.Border.RightColor = System.Drawing.Color.Black;
            this.txtBIOS.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtBIOS.Border.TopColor = System.Drawing.Color.Black;
            this.txtBIOS.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtBIOS.Height = 0.1875F;
            this.txtBIOS.Left = 3.4375F;
            this.txtBIOS.Name = "txtBIOS";
            this.txtBIOS.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtBIOS.Text = null;
            this.txtBIOS.Top = 1.25F;
            this.txtBIOS.Width = 3.375F;
            // 
            // txtInstalledMemory
            // 
            this.txtInstalledMemory.Border.BottomColor = System.Drawing.Color.Black;
            this.txtInstalledMemory.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInstalledMemory.Border.LeftColor = System.Drawing.Color.Black;
            this.txtInstalledMemory.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInstalledMemory.Border.RightColor = System.Drawing.Color.Black;
            this.txtInstalledMemory.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInstalledMemory.Border.TopColor = System.Drawing.Color.Black;
            this.txtInstalledMemory.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtInstalledMemory.Height = 0.1875F;
            this.txtInstalledMemory.Left = 1.1875F;
            this.txtInstalledMemory.Name = "txtInstalledMemory";
            this.txtInstalledMemory.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtInstalledMemory.Text = null;
            this.txtInstalledMemory.Top = 1.5F;
            this.txtInstalledMemory.Width = 1.25F;
            // 
            // txtFirstDeteced
            // 
            this.txtFirstDeteced.Border.BottomColor = System.Drawing.Color.Black;
            this.txtFirstDeteced.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFirstDeteced.Border.LeftColor = System.Drawing.Color.Black;
            this.txtFirstDeteced.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFirstDeteced.Border.RightColor = System.Drawing.Color.Black;
            this.txtFirstDeteced.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFirstDeteced.Border.TopColor = System.Drawing.Color.Black;
            this.txtFirstDeteced.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtFirstDeteced.Height = 0.1875F;
            this.txtFirstDeteced.Left = 3.9375F;
            this.txtFirstDeteced.Name = "txtFirstDeteced";
            this.txtFirstDeteced.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtFirstDeteced.Text = null;
            this.txtFirstDeteced.Top = 1.5F;
            this.txtFirstDeteced.Width = 1.25F;
            // 
            // txtLastScanned
            // 
            this.txtLastScanned.Border.BottomColor = System.Drawing.Color.Black;
            this.txtLastScanned.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLastScanned.Border.LeftColor = System.Drawing.Color.Black;
            this.txtLastScanned.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLastScanned.Border.RightColor = System.Drawing.Color.Black;
            this.txtLastScanned.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLastScanned.Border.TopColor = System.Drawing.Color.Black;
            this.txtLastScanned.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.txtLastScanned.Height = 0.1875F;
            this.txtLastScanned.Left = 0.9375F;
            this.txtLastScanned.Name = "txtLastScanned";
            this.txtLastScanned.Style = "ddo-char-set: 0; font-size: 8.25pt; font-family: Tahoma; ";
            this.txtLastScanned.Text = null;
            this.txtLastScanned.Top = 1.75F;
            this.txtLastScanned.Width = 1.25F;
            // 
            // subReportProcessor
            // 
            this.subReportProcessor.Border.BottomColor = System.Drawing.Color.Black;
            this.subReportProcessor.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportProcessor.Border.LeftColor = System.Drawing.Color.Black;
            this.subReportProcessor.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportProcessor.Border.RightColor = System.Drawing.Color.Black;
            this.subReportProcessor.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportProcessor.Border.TopColor = System.Drawing.Color.Black;
            this.subReportProcessor.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportProcessor.CloseBorder = false;
            this.subReportProcessor.Height = 0.438F;
            this.subReportProcessor.Left = 0.0625F;
            this.subReportProcessor.Name = "subReportProcessor";
            this.subReportProcessor.Report = null;
            this.subReportProcessor.ReportName = "subReport1";
            this.subReportProcessor.Top = 2.125F;
            this.subReportProcessor.Width = 7F;
            // 
            // subReportSIMM
            // 
            this.subReportSIMM.Border.BottomColor = System.Drawing.Color.Black;
            this.subReportSIMM.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportSIMM.Border.LeftColor = System.Drawing.Color.Black;
            this.subReportSIMM.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportSIMM.Border.RightColor = System.Drawing.Color.Black;
            this.subReportSIMM.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportSIMM.Border.TopColor = System.Drawing.Color.Black;
            this.subReportSIMM.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportSIMM.CloseBorder = false;
            this.subReportSIMM.Height = 0.438F;
            this.subReportSIMM.Left = 0.0625F;
            this.subReportSIMM.Name = "subReportSIMM";
            this.subReportSIMM.Report = null;
            this.subReportSIMM.ReportName = "subReport1";
            this.subReportSIMM.Top = 2.6875F;
            this.subReportSIMM.Width = 7F;
            // 
            // subReportVideoCard
            // 
            this.subReportVideoCard.Border.BottomColor = System.Drawing.Color.Black;
            this.subReportVideoCard.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportVideoCard.Border.LeftColor = System.Drawing.Color.Black;
            this.subReportVideoCard.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportVideoCard.Border.RightColor = System.Drawing.Color.Black;
            this.subReportVideoCard.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportVideoCard.Border.TopColor = System.Drawing.Color.Black;
            this.subReportVideoCard.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportVideoCard.CloseBorder = false;
            this.subReportVideoCard.Height = 0.438F;
            this.subReportVideoCard.Left = 0.0625F;
            this.subReportVideoCard.Name = "subReportVideoCard";
            this.subReportVideoCard.Report = null;
            this.subReportVideoCard.ReportName = "subReport1";
            this.subReportVideoCard.Top = 3.25F;
            this.subReportVideoCard.Width = 7F;
            // 
            // subReportDisplay
            // 
            this.subReportDisplay.Border.BottomColor = System.Drawing.Color.Black;
            this.subReportDisplay.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportDisplay.Border.LeftColor = System.Drawing.Color.Black;
            this.subReportDisplay.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportDisplay.Border.RightColor = System.Drawing.Color.Black;
            this.subReportDisplay.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportDisplay.Border.TopColor = System.Drawing.Color.Black;
            this.subReportDisplay.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportDisplay.CloseBorder = false;
            this.subReportDisplay.Height = 0.438F;
            this.subReportDisplay.Left = 0.0625F;
            this.subReportDisplay.Name = "subReportDisplay";
            this.subReportDisplay.Report = null;
            this.subReportDisplay.ReportName = "subReport1";
            this.subReportDisplay.Top = 3.8125F;
            this.subReportDisplay.Width = 7F;
            // 
            // subReportStorage
            // 
            this.subReportStorage.Border.BottomColor = System.Drawing.Color.Black;
            this.subReportStorage.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportStorage.Border.LeftColor = System.Drawing.Color.Black;
            this.subReportStorage.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportStorage.Border.RightColor = System.Drawing.Color.Black;
            this.subReportStorage.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportStorage.Border.TopColor = System.Drawing.Color.Black;
            this.subReportStorage.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportStorage.CloseBorder = false;
            this.subReportStorage.Height = 0.438F;
            this.subReportStorage.Left = 0.0625F;
            this.subReportStorage.Name = "subReportStorage";
            this.subReportStorage.Report = null;
            this.subReportStorage.ReportName = "subReport1";
            this.subReportStorage.Top = 4.375F;
            this.subReportStorage.Width = 7F;
            // 
            // subReportLogicalDisk
            // 
            this.subReportLogicalDisk.Border.BottomColor = System.Drawing.Color.Black;
            this.subReportLogicalDisk.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportLogicalDisk.Border.LeftColor = System.Drawing.Color.Black;
            this.subReportLogicalDisk.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportLogicalDisk.Border.RightColor = System.Drawing.Color.Black;
            this.subReportLogicalDisk.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportLogicalDisk.Border.TopColor = System.Drawing.Color.Black;
            this.subReportLogicalDisk.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportLogicalDisk.CloseBorder = false;
            this.subReportLogicalDisk.Height = 0.438F;
            this.subReportLogicalDisk.Left = 0.0625F;
            this.subReportLogicalDisk.Name = "subReportLogicalDisk";
            this.subReportLogicalDisk.Report = null;
            this.subReportLogicalDisk.ReportName = "subReport1";
            this.subReportLogicalDisk.Top = 4.9375F;
            this.subReportLogicalDisk.Width = 7F;
            // 
            // subReportNIC
            // 
            this.subReportNIC.Border.BottomColor = System.Drawing.Color.Black;
            this.subReportNIC.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportNIC.Border.LeftColor = System.Drawing.Color.Black;
            this.subReportNIC.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportNIC.Border.RightColor = System.Drawing.Color.Black;
            this.subReportNIC.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportNIC.Border.TopColor = System.Drawing.Color.Black;
            this.subReportNIC.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportNIC.CloseBorder = false;
            this.subReportNIC.Height = 0.438F;
            this.subReportNIC.Left = 0.0625F;
            this.subReportNIC.Name = "subReportNIC";
            this.subReportNIC.Report = null;
            this.subReportNIC.ReportName = "subReport1";
            this.subReportNIC.Top = 5.5F;
            this.subReportNIC.Width = 7F;
            // 
            // subReportIPAddress
            // 
            this.subReportIPAddress.Border.BottomColor = System.Drawing.Color.Black;
            this.subReportIPAddress.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportIPAddress.Border.LeftColor = System.Drawing.Color.Black;
            this.subReportIPAddress.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportIPAddress.Border.RightColor = System.Drawing.Color.Black;
            this.subReportIPAddress.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportIPAddress.Border.TopColor = System.Drawing.Color.Black;
            this.subReportIPAddress.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportIPAddress.CloseBorder = false;
            this.subReportIPAddress.Height = 0.438F;
            this.subReportIPAddress.Left = 0.0625F;
            this.subReportIPAddress.Name = "subReportIPAddress";
            this.subReportIPAddress.Report = null;
            this.subReportIPAddress.ReportName = "subReport1";
            this.subReportIPAddress.Top = 6.0625F;
            this.subReportIPAddress.Width = 7F;
            // 
            // subReportSoftware
            // 
            this.subReportSoftware.Border.BottomColor = System.Drawing.Color.Black;
            this.subReportSoftware.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportSoftware.Border.LeftColor = System.Drawing.Color.Black;
            this.subReportSoftware.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportSoftware.Border.RightColor = System.Drawing.Color.Black;
            this.subReportSoftware.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportSoftware.Border.TopColor = System.Drawing.Color.Black;
            this.subReportSoftware.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.subReportSoftware.CloseBorder = false;
            this.subReportSoftware.Height = 0.438F;
            this.subReportSoftware.Left = 0.0625F;
            this.subReportSoftware.Name = "subReportSoftware";
            this.subReportSoftware.Report = null;
            this.subReportSoftware.ReportName = "subReport1";
            this.subReportSoftware.Top = 6.625F;
            this.subReportSoftware.Width = 7F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0.25F;
            this.pageFooter.Name = "pageFooter";
            // 
            // RptDAAssets
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.09375F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-si" +
                        "ze: 10pt; color: Black; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComputerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSystemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOperatingSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperatingSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblManfacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComputerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComputerClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMotherboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBIOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInstalledMemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblComputerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLastUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFirstScanTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLastScanTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComputerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastLogonUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComputerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComputerClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotherboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBIOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstalledMemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstDeteced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastScanned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
