namespace Garrario.HelpDesk
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinListBar;
    using Infragistics.Win.UltraWinListView;
    using Infragistics.Win.UltraWinMaskedEdit;
    using Infragistics.Win.UltraWinSchedule;
    using Infragistics.Win.UltraWinStatusBar;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinTree;
    using Infragistics.Win.UltraWinToolbars;
    

    public partial class HelpDeskMain : ControlParser
    {
        /// <summary>
        /// Each key is created twice: the copy placed in a popup is only an instance, while the
        /// copy added to ulttoolmanGarrario supplies the shared caption, image and shortcut for
        /// every instance.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpDeskMain));
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolFile = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuFile");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuNewIssue = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuNewIssue");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolMenuOpenIssue = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuOpenIssue");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolMenuIssueTemplate = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuIssueTemplate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolMenuPrint = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolMenuChangePassword = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuChangePassword");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolMenuExit = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuExit");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuChangeDatabase = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuChangeDatabase");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menuView = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuView");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menuTools = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuTools");
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuEmailTemplates = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuEmailTemplates");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolMenuBridgeSearch = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuBridgeSearch");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menuDashboard = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuDashboard");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuQuery = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuQuery");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menuManageKbase = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuManageKbase");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolMessageBoard = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuToolsMessageBoard");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuReports = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuReports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menuRunExternalApplication = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuRunExternalApplication");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuManageExternalApplications = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuManageExternalApplications");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuLetterTemplates = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuLetterTemplates");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menuModules = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuModules");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolMenuModules = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuHDServerModules");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolBridgeAccess = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuPopupBridgeAccess");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menuSetup = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuSetup");
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menuAssetMgmt = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuAssetMgmt");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupCompanies = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupCompanies");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupCustomers = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupCustomers");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupProducts = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupProducts");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupContracts = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupContracts");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menuSetupSecurity = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuSetupSecurity");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupCustomFields = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupCustomFields");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menuSetupDefineTables = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuSetupDefineTables");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menuCustomize = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuCustomize");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupUserOptions = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupUserOptions");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupSysOptions = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupSysOptions");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menuHelp = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuHelp");
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuBridgeTrakHelp = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuBridgeTrakHelp");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuCIDiscoveryHelp = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuCIDiscoveryHelp");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuContactUs = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuContactUs");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuGarrarioSoftwareWebsite = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuGarrarioSoftwareWebsite");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSendFeedback = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSendFeedback");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolMenuSupportRequest = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSubmitSupportRequest");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuAbout = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuAbout");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuNewIssue3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuNewIssue");
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuOpenIssue = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuOpenIssue");
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuIssueTemplate = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuIssueTemplate");
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menuWindows = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuWindows");
            Infragistics.Win.UltraWinToolbars.MdiWindowListTool mdiWindowListTool1 = new Infragistics.Win.UltraWinToolbars.MdiWindowListTool("kymdiwindowlisttool1");
            Infragistics.Win.UltraWinToolbars.MdiWindowListTool mdiWindowListTool2 = new Infragistics.Win.UltraWinToolbars.MdiWindowListTool("kymdiwindowlisttool1");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuQuery3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuQuery");
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuKbase = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuKbase");
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuCIDiscovery = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuCIDiscovery");
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupSysOptions3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupSysOptions");
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupCustomFields3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupCustomFields");
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menuAssetMgmt3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuAssetMgmt");
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupAssets = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupAssets");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupAssetTypes = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupAssetTypes");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupAssetManuf = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupAssetManuf");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupAssetVendors = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupAssetVendors");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuAssetTemplates = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuAssetTemplates");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuDAAssetIntegration = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuDAAssetIntegration");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupAssets3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupAssets");
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupAssetManuf3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupAssetManuf");
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupAssetVendors3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupAssetVendors");
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupAssetTypes3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupAssetTypes");
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupCompanies3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupCompanies");
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupCustomers21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupCustomers");
            Infragistics.Win.Appearance menuSetupCustomers3Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupContracts3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupContracts");
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupProducts3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupProducts");
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menuSetupSecurity3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuSetupSecurity");
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupSecurityGroups = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupSecurityGroups");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupSecurityUsers = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupSecurityUsers");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menuSetupDefineTables3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuSetupDefineTables");
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupIssueActivityTypes = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupIssueActivityTypes");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupIssueCategories = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupIssueCategories");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupIssuePriorities = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupIssuePriorities");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupIssueSubStatuses = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupIssueSubStatuses");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupIssueTypes = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupIssueTypes");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupHolidays = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupHolidays");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupOperatingHours = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupOperatingHours");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupLocations = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupLocations");
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupDepartments = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupDepartments");
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupIssueTypes3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupIssueTypes");
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupIssuePriorities3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupIssuePriorities");
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupIssueSubStatuses3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupIssueSubStatuses");
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupHolidays3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupHolidays");
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupOperatingHours3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupOperatingHours");
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupIssueCategories3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupIssueCategories");
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupIssueActivityTypes3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupIssueActivityTypes");
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupSecurityGroups3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupSecurityGroups");
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupSecurityUsers3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupSecurityUsers");
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuEmailTemplates3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuEmailTemplates");
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuKbaseSearch = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuKbaseSearch");
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menuManageKbase3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuManageKbase");
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuKbase3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuKbase");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuKbaseSearch3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuKbaseSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuKbaseCategories = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuKbaseCategories");
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolMenuModules3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuHDServerModules");
            Infragistics.Win.Appearance Appearance255 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolMenuSave = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSave");
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolMenuPrint3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuPrint");
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolMenuExit3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuExit");
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolMenuChangePassword3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuChangePassword");
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuBridgeTrakHelp3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuBridgeTrakHelp");
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuContactUs3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuContactUs");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuGarrarioSoftwareWebsite3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuGarrarioSoftwareWebsite");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolMenuSendFeedback = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSendFeedback");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolMenuSupportRequest3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSubmitSupportRequest");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuAbout3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuAbout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolMenuOpenMessageBoard = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuMessageBoard");
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuAssetTemplates3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuAssetTemplates");
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolBridgeAccess3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuPopupBridgeAccess");
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuBridgeAccess = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuBridgeAccess");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuBridgeAccessAdmin = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuBridgeAccessAdmin");
            Infragistics.Win.UltraWinToolbars.ButtonTool BAC_CustomerValidation3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BAC_CustomerValidation");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuBridgeAccessAdmin3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuBridgeAccessAdmin");
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuBridgeAccess3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuBridgeAccess");
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool BAC_CustomerValidation = new Infragistics.Win.UltraWinToolbars.ButtonTool("BAC_CustomerValidation");
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolMessageBoard3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuToolsMessageBoard");
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuManageMessageBoard = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuManageMessageBoard");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuViewMessageBoard = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuViewMessageBoard");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuManageMessageBoard3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuManageMessageBoard");
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuViewMessageBoard3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuViewMessageBoard");
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menuCustomize3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuCustomize");
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolMenuCustomizeWindow = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuCustomizeWindow");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolMenuLayout2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuIssueListLayouts");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuCustomizeWindow = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuCustomizeWindow");
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuIssueListLayouts = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuIssueListLayouts");
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuSetupUserOptions3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuSetupUserOptions");
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuReports3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuReports");
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolMenuBridgeSearch3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuBridgeSearch");
            Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolMenuChangeDatabase = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuChangeDatabase");
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menuDashboard3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuDashboard");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuViewDashboard = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuViewDashboard");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuDesignDashboard = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuDesignDashboard");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuDefineWidgets = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuDefineWidgets");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuViewDashboard3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuViewDashboard");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuDesignDashboard3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuDesignDashboard");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuDefineWidgets3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuDefineWidgets");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuLetterTemplates3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuLetterTemplates");
            Infragistics.Win.UltraWinToolbars.ButtonTool menuManageExternalApplications3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuManageExternalApplications");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menuRunExternalApplication3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuRunExternalApplication");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool menuCID = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("menuCID");
            Infragistics.Win.UltraWinToolbars.ButtonTool kyScanNetwork = new Infragistics.Win.UltraWinToolbars.ButtonTool("kyScanNetwork");
            Infragistics.Win.UltraWinToolbars.ButtonTool kyManualImport = new Infragistics.Win.UltraWinToolbars.ButtonTool("kyManualImport");
            Infragistics.Win.UltraWinToolbars.ButtonTool kyHardware = new Infragistics.Win.UltraWinToolbars.ButtonTool("kyHardware");
            Infragistics.Win.UltraWinToolbars.ButtonTool kySoftwareMaster = new Infragistics.Win.UltraWinToolbars.ButtonTool("kySoftwareMaster");
            Infragistics.Win.UltraWinToolbars.ButtonTool kyHotfix = new Infragistics.Win.UltraWinToolbars.ButtonTool("kyHotfix");
            Infragistics.Win.UltraWinToolbars.ButtonTool kyProductKeys = new Infragistics.Win.UltraWinToolbars.ButtonTool("kyProductKeys");
            Infragistics.Win.UltraWinToolbars.ButtonTool kyScreenSavers = new Infragistics.Win.UltraWinToolbars.ButtonTool("kyScreenSavers");
            Infragistics.Win.UltraWinToolbars.ButtonTool kyworkstationqueries = new Infragistics.Win.UltraWinToolbars.ButtonTool("kyworkstationqueries");
            Infragistics.Win.UltraWinToolbars.ButtonTool kyNetwork = new Infragistics.Win.UltraWinToolbars.ButtonTool("kyNetwork");
            Infragistics.Win.UltraWinToolbars.ButtonTool kyWorkstations = new Infragistics.Win.UltraWinToolbars.ButtonTool("kyWorkstations");
            Infragistics.Win.UltraWinToolbars.ButtonTool kyChangeTracking = new Infragistics.Win.UltraWinToolbars.ButtonTool("kyChangeTracking");
            Infragistics.Win.UltraWinToolbars.ButtonTool kyHardware3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kyHardware");
            Infragistics.Win.Appearance appearance193 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance194 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool kyworkstationqueries3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kyworkstationqueries");
            Infragistics.Win.Appearance appearance195 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance196 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool kySoftwareMaster3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kySoftwareMaster");
            Infragistics.Win.Appearance appearance197 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance198 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool kyHotfix3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kyHotfix");
            Infragistics.Win.Appearance appearance199 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance200 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool kyProductKeys3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kyProductKeys");
            Infragistics.Win.Appearance appearance201 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance202 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool kyScreenSavers3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kyScreenSavers");
            Infragistics.Win.Appearance appearance203 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance204 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool kyScanNetwork3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kyScanNetwork");
            Infragistics.Win.Appearance appearance205 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance206 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuCIDiscoveryHelp3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuCIDiscoveryHelp");
            Infragistics.Win.Appearance appearance207 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool menuDAAssetIntegration3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("menuDAAssetIntegration");
            Infragistics.Win.Appearance appearance210 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool kyManualImport3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("kyManualImport");
            Infragistics.Win.Appearance appearance211 = new Infragistics.Win.Appearance();

            ((Infragistics.Win.UltraWinToolbars.PopupToolBase)(popupMenuToolFile)).DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            appearance58.Cursor = System.Windows.Forms.Cursors.Hand;
            popupMenuToolFile.Settings.Appearance = appearance58;
            popupMenuToolFile.Settings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Toolbar;
            popupMenuToolFile.SharedProps.Caption = "&File";
            menuChangeDatabase.InstanceProps.IsFirstInGroup = true;
            popupMenuToolFile.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            menuNewIssue,
            buttonToolMenuOpenIssue,
            buttonToolMenuIssueTemplate,
            buttonToolMenuPrint,
            buttonToolMenuChangePassword,
            buttonToolMenuExit,
            menuChangeDatabase});
            ((Infragistics.Win.UltraWinToolbars.PopupToolBase)(menuView)).DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            appearance63.Cursor = System.Windows.Forms.Cursors.Hand;
            menuView.Settings.Appearance = appearance63;
            menuView.SharedProps.Caption = "&View";
            ((Infragistics.Win.UltraWinToolbars.PopupToolBase)(menuTools)).DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            appearance65.Cursor = System.Windows.Forms.Cursors.Hand;
            menuTools.Settings.Appearance = appearance65;
            menuTools.SharedProps.Caption = "&Tools";
            buttonToolMenuBridgeSearch.InstanceProps.IsFirstInGroup = true;
            menuManageKbase.InstanceProps.IsFirstInGroup = true;
            menuRunExternalApplication.InstanceProps.IsFirstInGroup = true;
            menuTools.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            menuEmailTemplates,
            buttonToolMenuBridgeSearch,
            menuDashboard,
            menuQuery,
            menuManageKbase,
            popupMenuToolMessageBoard,
            menuReports,
            menuRunExternalApplication,
            menuManageExternalApplications,
            menuLetterTemplates});
            ((Infragistics.Win.UltraWinToolbars.PopupToolBase)(menuModules)).DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            appearance66.Cursor = System.Windows.Forms.Cursors.Hand;
            menuModules.Settings.Appearance = appearance66;
            menuModules.SharedProps.Caption = "&Modules";
            menuModules.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolMenuModules,
            popupMenuToolBridgeAccess});
            ((Infragistics.Win.UltraWinToolbars.PopupToolBase)(menuSetup)).DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            appearance68.Cursor = System.Windows.Forms.Cursors.Hand;
            menuSetup.Settings.Appearance = appearance68;
            menuSetup.SharedProps.Caption = "&Setup";
            menuSetupCustomFields.InstanceProps.IsFirstInGroup = true;
            menuSetupUserOptions.InstanceProps.IsFirstInGroup = true;
            menuSetup.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            menuAssetMgmt,
            menuSetupCompanies,
            menuSetupCustomers,
            menuSetupProducts,
            menuSetupContracts,
            menuSetupSecurity,
            menuSetupCustomFields,
            menuSetupDefineTables,
            menuCustomize,
            menuSetupUserOptions,
            menuSetupSysOptions});
            ((Infragistics.Win.UltraWinToolbars.PopupToolBase)(menuHelp)).DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            appearance74.Cursor = System.Windows.Forms.Cursors.Hand;
            menuHelp.Settings.Appearance = appearance74;
            appearance75.Image = ((object)(resources.GetObject("appearance74.Image")));
            menuHelp.SharedProps.AppearancesSmall.Appearance = appearance75;
            menuHelp.SharedProps.Caption = "&Help";
            menuHelp.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            menuBridgeTrakHelp,
            menuCIDiscoveryHelp,
            menuContactUs,
            menuGarrarioSoftwareWebsite,
            menuSendFeedback,
            buttonToolMenuSupportRequest,
            menuAbout});
            appearance77.Image = ((object)(resources.GetObject("appearance75.Image")));
            menuNewIssue3.SharedProps.AppearancesSmall.Appearance = appearance77;
            menuNewIssue3.SharedProps.Caption = "&New Issue";
            menuNewIssue3.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            appearance79.Image = ((object)(resources.GetObject("appearance76.Image")));
            menuOpenIssue.SharedProps.AppearancesSmall.Appearance = appearance79;
            menuOpenIssue.SharedProps.Caption = "&Open Issue";
            menuOpenIssue.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            appearance81.Image = ((object)(resources.GetObject("appearance77.Image")));
            menuIssueTemplate.SharedProps.AppearancesSmall.Appearance = appearance81;
            menuIssueTemplate.SharedProps.Caption = "&Issue Templates";
            ((Infragistics.Win.UltraWinToolbars.PopupToolBase)(menuWindows)).DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            menuWindows.SharedProps.Caption = "&Windows";
            menuWindows.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            mdiWindowListTool1});
            mdiWindowListTool2.SharedProps.Caption = "MDIWindowListTool1";
            appearance88.Image = ((object)(resources.GetObject("appearance78.Image")));
            menuQuery3.SharedProps.AppearancesSmall.Appearance = appearance88;
            menuQuery3.SharedProps.Caption = "&Query Manager";
            menuQuery3.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlQ;
            appearance89.Image = ((object)(resources.GetObject("appearance79.Image")));
            menuKbase.SharedProps.AppearancesSmall.Appearance = appearance89;
            menuKbase.SharedProps.Caption = "&Knowledge Base";
            appearance91.Image = ((object)(resources.GetObject("appearance80.Image")));
            menuCIDiscovery.SharedProps.AppearancesSmall.Appearance = appearance91;
            menuCIDiscovery.SharedProps.Caption = "H&DAsset PC Inventory Product";
            appearance92.Image = ((object)(resources.GetObject("appearance82.Image")));
            menuSetupSysOptions3.SharedProps.AppearancesSmall.Appearance = appearance92;
            menuSetupSysOptions3.SharedProps.Caption = "System &Options";
            appearance94.Image = ((object)(resources.GetObject("appearance83.Image")));
            menuSetupCustomFields3.SharedProps.AppearancesSmall.Appearance = appearance94;
            menuSetupCustomFields3.SharedProps.Caption = "Custom &Fields";
            appearance95.Image = ((object)(resources.GetObject("appearance84.Image")));
            menuAssetMgmt3.SharedProps.AppearancesSmall.Appearance = appearance95;
            menuAssetMgmt3.SharedProps.Caption = "&Asset Management";
            menuAssetMgmt3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            menuSetupAssets,
            menuSetupAssetTypes,
            menuSetupAssetManuf,
            menuSetupAssetVendors,
            menuAssetTemplates,
            menuDAAssetIntegration});
            appearance96.Image = ((object)(resources.GetObject("appearance85.Image")));
            menuSetupAssets3.SharedProps.AppearancesSmall.Appearance = appearance96;
            menuSetupAssets3.SharedProps.Caption = "&Assets";
            menuSetupAssets3.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftA;
            appearance97.Image = ((object)(resources.GetObject("appearance86.Image")));
            menuSetupAssetManuf3.SharedProps.AppearancesSmall.Appearance = appearance97;
            menuSetupAssetManuf3.SharedProps.Caption = "Asset &Manufacturers";
            appearance98.Image = ((object)(resources.GetObject("appearance87.Image")));
            menuSetupAssetVendors3.SharedProps.AppearancesSmall.Appearance = appearance98;
            menuSetupAssetVendors3.SharedProps.Caption = "Asset &Vendors";
            appearance99.Image = ((object)(resources.GetObject("appearance88.Image")));
            menuSetupAssetTypes3.SharedProps.AppearancesSmall.Appearance = appearance99;
            menuSetupAssetTypes3.SharedProps.Caption = "Asset &Types";
            appearance100.Image = ((object)(resources.GetObject("appearance89.Image")));
            menuSetupCompanies3.SharedProps.AppearancesSmall.Appearance = appearance100;
            menuSetupCompanies3.SharedProps.Caption = "Co&mpanies";
            menuSetupCompanies3.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlM;
            menuSetupCustomers3Appearance.Image = ((object)(resources.GetObject("appearance90.Image")));
            menuSetupCustomers21.SharedProps.AppearancesSmall.Appearance = menuSetupCustomers3Appearance;
            menuSetupCustomers21.SharedProps.Caption = "&Customers";
            menuSetupCustomers21.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftS;
            appearance104.Image = ((object)(resources.GetObject("appearance91.Image")));
            menuSetupContracts3.SharedProps.AppearancesSmall.Appearance = appearance104;
            menuSetupContracts3.SharedProps.Caption = "&Support Contracts";
            appearance105.Image = ((object)(resources.GetObject("appearance92.Image")));
            menuSetupProducts3.SharedProps.AppearancesSmall.Appearance = appearance105;
            menuSetupProducts3.SharedProps.Caption = "&Products";
            appearance106.Image = ((object)(resources.GetObject("appearance93.Image")));
            menuSetupSecurity3.SharedProps.AppearancesSmall.Appearance = appearance106;
            menuSetupSecurity3.SharedProps.Caption = "&Security";
            menuSetupSecurity3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            menuSetupSecurityGroups,
            menuSetupSecurityUsers});
            appearance108.Image = ((object)(resources.GetObject("appearance94.Image")));
            menuSetupDefineTables3.SharedProps.AppearancesSmall.Appearance = appearance108;
            menuSetupDefineTables3.SharedProps.Caption = "&Define Tables";
            menuSetupIssueActivityTypes.InstanceProps.IsFirstInGroup = true;
            menuSetupHolidays.InstanceProps.IsFirstInGroup = true;
            menuSetupDefineTables3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            menuSetupIssueActivityTypes,
            menuSetupIssueCategories,
            menuSetupIssuePriorities,
            menuSetupIssueSubStatuses,
            menuSetupIssueTypes,
            menuSetupHolidays,
            menuSetupOperatingHours});
            appearance109.Image = ((object)(resources.GetObject("appearance95.Image")));
            menuSetupLocations.SharedProps.AppearancesSmall.Appearance = appearance109;
            menuSetupLocations.SharedProps.Caption = "Locations";
            appearance110.Image = ((object)(resources.GetObject("appearance96.Image")));
            menuSetupDepartments.SharedProps.AppearancesSmall.Appearance = appearance110;
            menuSetupDepartments.SharedProps.Caption = "Departments";
            appearance111.Image = ((object)(resources.GetObject("appearance97.Image")));
            menuSetupIssueTypes3.SharedProps.AppearancesSmall.Appearance = appearance111;
            menuSetupIssueTypes3.SharedProps.Caption = "Issue &Types";
            appearance112.Image = ((object)(resources.GetObject("appearance98.Image")));
            menuSetupIssuePriorities3.SharedProps.AppearancesSmall.Appearance = appearance112;
            menuSetupIssuePriorities3.SharedProps.Caption = "Issue &Priorities";
            appearance113.Image = ((object)(resources.GetObject("appearance99.Image")));
            menuSetupIssueSubStatuses3.SharedProps.AppearancesSmall.Appearance = appearance113;
            menuSetupIssueSubStatuses3.SharedProps.Caption = "Issue &Sub-Statuses";
            appearance114.Image = ((object)(resources.GetObject("appearance100.Image")));
            menuSetupHolidays3.SharedProps.AppearancesSmall.Appearance = appearance114;
            menuSetupHolidays3.SharedProps.Caption = "&Holidays";
            appearance115.Image = ((object)(resources.GetObject("appearance101.Image")));
            menuSetupOperatingHours3.SharedProps.AppearancesSmall.Appearance = appearance115;
            menuSetupOperatingHours3.SharedProps.Caption = "&Operating Hours";
            appearance116.Image = ((object)(resources.GetObject("appearance102.Image")));
            menuSetupIssueCategories3.SharedProps.AppearancesSmall.Appearance = appearance116;
            menuSetupIssueCategories3.SharedProps.Caption = "Issue &Categories";
            appearance117.Image = ((object)(resources.GetObject("appearance103.Image")));
            menuSetupIssueActivityTypes3.SharedProps.AppearancesSmall.Appearance = appearance117;
            menuSetupIssueActivityTypes3.SharedProps.Caption = "Issue &Activity Types";
            appearance118.Image = ((object)(resources.GetObject("appearance104.Image")));
            menuSetupSecurityGroups3.SharedProps.AppearancesSmall.Appearance = appearance118;
            menuSetupSecurityGroups3.SharedProps.Caption = "&Groups and Privileges";
            appearance119.Image = ((object)(resources.GetObject("appearance105.Image")));
            menuSetupSecurityUsers3.SharedProps.AppearancesSmall.Appearance = appearance119;
            menuSetupSecurityUsers3.SharedProps.Caption = "&Users";
            appearance120.Image = ((object)(resources.GetObject("appearance106.Image")));
            menuEmailTemplates3.SharedProps.AppearancesSmall.Appearance = appearance120;
            menuEmailTemplates3.SharedProps.Caption = "&Email Templates";
            appearance121.Image = ((object)(resources.GetObject("appearance107.Image")));
            menuKbaseSearch.SharedProps.AppearancesSmall.Appearance = appearance121;
            menuKbaseSearch.SharedProps.Caption = "Knowledge Base &Search";
            appearance124.Image = ((object)(resources.GetObject("appearance108.Image")));
            menuManageKbase3.SharedProps.AppearancesSmall.Appearance = appearance124;
            menuManageKbase3.SharedProps.Caption = "Manage &Knowledge Base";
            menuManageKbase3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            menuKbase3,
            menuKbaseSearch3});
            appearance125.Image = ((object)(resources.GetObject("appearance109.Image")));
            menuKbaseCategories.SharedProps.AppearancesSmall.Appearance = appearance125;
            menuKbaseCategories.SharedProps.Caption = "Knowledge Base Categories";
            Appearance255.Image = ((object)(DefaultImages.Servermodules_16x16));
            buttonToolMenuModules3.SharedProps.AppearancesSmall.Appearance = Appearance255;
            buttonToolMenuModules3.SharedProps.Caption = "HDServer &Modules";
            appearance127.Image = ((object)(resources.GetObject("appearance111.Image")));
            buttonToolMenuSave.SharedProps.AppearancesSmall.Appearance = appearance127;
            buttonToolMenuSave.SharedProps.Caption = "Save";
            appearance128.Image = ((object)(resources.GetObject("appearance112.Image")));
            buttonToolMenuPrint3.SharedProps.AppearancesSmall.Appearance = appearance128;
            buttonToolMenuPrint3.SharedProps.Caption = "&Print";
            buttonToolMenuPrint3.SharedProps.Visible = false;
            appearance129.Image = ((object)(resources.GetObject("appearance113.Image")));
            buttonToolMenuExit3.SharedProps.AppearancesSmall.Appearance = appearance129;
            buttonToolMenuExit3.SharedProps.Caption = "E&xit";
            appearance130.Image = ((object)(resources.GetObject("appearance114.Image")));
            buttonToolMenuChangePassword3.SharedProps.AppearancesSmall.Appearance = appearance130;
            buttonToolMenuChangePassword3.SharedProps.Caption = "&Change Password";
            appearance131.Image = ((object)(resources.GetObject("appearance115.Image")));
            menuBridgeTrakHelp3.SharedProps.AppearancesSmall.Appearance = appearance131;
            menuBridgeTrakHelp3.SharedProps.Caption = "&Help Desk Authority Help";
            menuContactUs3.SharedProps.Caption = "&Contact Us";
            menuGarrarioSoftwareWebsite3.SharedProps.Caption = "&Contoso Software Website";
            buttonToolMenuSendFeedback.SharedProps.Caption = "Send &Feedback";
            buttonToolMenuSupportRequest3.SharedProps.Caption = "Submit Support &Request";
            buttonToolMenuSupportRequest3.SharedProps.Visible = false;
            menuAbout3.SharedProps.Caption = "&About Help Desk Authority";
            appearance134.Image = ((object)(resources.GetObject("appearance116.Image")));
            buttonToolMenuOpenMessageBoard.SharedProps.AppearancesSmall.Appearance = appearance134;
            buttonToolMenuOpenMessageBoard.SharedProps.Caption = "Message Board";
            appearance135.Image = ((object)(resources.GetObject("appearance117.Image")));
            menuAssetTemplates3.SharedProps.AppearancesSmall.Appearance = appearance135;
            menuAssetTemplates3.SharedProps.Caption = "Asset Tem&plates";
            appearance136.Image = ((object)(resources.GetObject("appearance118.Image")));
            popupMenuToolBridgeAccess3.SharedProps.AppearancesSmall.Appearance = appearance136;
            popupMenuToolBridgeAccess3.SharedProps.Caption = "&HDAccess";
            popupMenuToolBridgeAccess3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            menuBridgeAccess,
            menuBridgeAccessAdmin,
            BAC_CustomerValidation3});
            appearance137.Image = ((object)(resources.GetObject("appearance119.Image")));
            menuBridgeAccessAdmin3.SharedProps.AppearancesSmall.Appearance = appearance137;
            menuBridgeAccessAdmin3.SharedProps.Caption = "HDAccess &Admin";
            appearance138.Image = ((object)(resources.GetObject("appearance120.Image")));
            menuBridgeAccess3.SharedProps.AppearancesSmall.Appearance = appearance138;
            menuBridgeAccess3.SharedProps.Caption = "&HDAccess";
            appearance139.Image = ((object)(resources.GetObject("appearance121.Image")));
            BAC_CustomerValidation.SharedProps.AppearancesSmall.Appearance = appearance139;
            BAC_CustomerValidation.SharedProps.Caption = "HDAccess - Customer &Validation";
            appearance140.Image = ((object)(resources.GetObject("appearance122.Image")));
            popupMenuToolMessageBoard3.SharedProps.AppearancesSmall.Appearance = appearance140;
            popupMenuToolMessageBoard3.SharedProps.Caption = "&Message Board";
            popupMenuToolMessageBoard3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            menuManageMessageBoard,
            menuViewMessageBoard});
            appearance141.Image = ((object)(resources.GetObject("appearance123.Image")));
            menuManageMessageBoard3.SharedProps.AppearancesSmall.Appearance = appearance141;
            menuManageMessageBoard3.SharedProps.Caption = "&Manage Message Board";
            appearance142.Image = ((object)(resources.GetObject("appearance124.Image")));
            menuViewMessageBoard3.SharedProps.AppearancesSmall.Appearance = appearance142;
            menuViewMessageBoard3.SharedProps.Caption = "&View Message Board";
            appearance143.Image = ((object)(resources.GetObject("appearance125.Image")));
            menuCustomize3.SharedProps.AppearancesSmall.Appearance = appearance143;
            menuCustomize3.SharedProps.Caption = "Customi&zation";
            menuCustomize3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolMenuCustomizeWindow,
            buttonToolMenuLayout2});
            appearance144.Image = ((object)(resources.GetObject("appearance126.Image")));
            menuCustomizeWindow.SharedProps.AppearancesSmall.Appearance = appearance144;
            menuCustomizeWindow.SharedProps.Caption = "&Customize Window Layouts";
            appearance145.Image = ((object)(resources.GetObject("appearance127.Image")));
            menuIssueListLayouts.SharedProps.AppearancesSmall.Appearance = appearance145;
            menuIssueListLayouts.SharedProps.Caption = "Issue &List Layouts";
            appearance146.Image = ((object)(resources.GetObject("appearance128.Image")));
            menuSetupUserOptions3.SharedProps.AppearancesSmall.Appearance = appearance146;
            menuSetupUserOptions3.SharedProps.Caption = "&User Options";
            appearance147.Image = ((object)(resources.GetObject("appearance129.Image")));
            menuReports3.SharedProps.AppearancesSmall.Appearance = appearance147;
            menuReports3.SharedProps.Caption = "&Reports";
            menuReports3.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            appearance148.Image = ((object)(resources.GetObject("appearance130.Image")));
            buttonToolMenuBridgeSearch3.SharedProps.AppearancesSmall.Appearance = appearance148;
            buttonToolMenuBridgeSearch3.SharedProps.Caption = "&HDSearch";
            buttonToolMenuBridgeSearch3.SharedProps.Enabled = false;
            buttonToolMenuBridgeSearch3.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlB;
            appearance149.Image = ((object)(resources.GetObject("appearance131.Image")));
            buttonToolMenuChangeDatabase.SharedProps.AppearancesSmall.Appearance = appearance149;
            buttonToolMenuChangeDatabase.SharedProps.Caption = "Change &Database";
            buttonToolMenuChangeDatabase.SharedProps.CustomizerCaption = "Change Database";
            buttonToolMenuChangeDatabase.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
            appearance30.Image = ((object)(resources.GetObject("appearance132.Image")));
            menuDashboard3.SharedProps.AppearancesLarge.Appearance = appearance30;
            appearance150.Image = ((object)(resources.GetObject("appearance133.Image")));
            menuDashboard3.SharedProps.AppearancesSmall.Appearance = appearance150;
            menuDashboard3.SharedProps.Caption = "Dashboard";
            menuDashboard3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            menuViewDashboard,
            menuDesignDashboard,
            menuDefineWidgets});
            menuViewDashboard3.SharedProps.Caption = "View Dashboard";
            menuDesignDashboard3.SharedProps.Caption = "Design Dashboard";
            menuDefineWidgets3.SharedProps.Caption = "Define/Manage Widgets";
            menuLetterTemplates3.SharedProps.Caption = "Manage Letter Templates";
            menuLetterTemplates3.SharedProps.Enabled = false;
            menuLetterTemplates3.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlW;
            menuManageExternalApplications3.SharedProps.Caption = "Manage External Applications";
            menuRunExternalApplication3.SharedProps.Caption = "Run External Application";
            ((Infragistics.Win.UltraWinToolbars.PopupToolBase)(menuCID)).DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            menuCID.SharedProps.Caption = "H&DAsset";
            kyScanNetwork.InstanceProps.IsFirstInGroup = true;
            kyHardware.InstanceProps.IsFirstInGroup = true;
            kyworkstationqueries.InstanceProps.IsFirstInGroup = true;
            menuCID.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            kyScanNetwork,
            kyManualImport,
            kyHardware,
            kySoftwareMaster,
            kyHotfix,
            kyProductKeys,
            kyScreenSavers,
            kyworkstationqueries});
            kyNetwork.SharedProps.Caption = "Network Scan";
            kyWorkstations.SharedProps.Caption = "Workstations";
            kyChangeTracking.SharedProps.Caption = "Change Tracking";
            appearance193.Image = ((object)(resources.GetObject("appearance52.Image")));
            kyHardware3.SharedProps.AppearancesLarge.Appearance = appearance193;
            appearance194.Image = ((object)(resources.GetObject("appearance176.Image")));
            kyHardware3.SharedProps.AppearancesSmall.Appearance = appearance194;
            kyHardware3.SharedProps.Caption = "Hardware Master";
            appearance195.Image = ((object)(resources.GetObject("appearance173.Image")));
            kyworkstationqueries3.SharedProps.AppearancesLarge.Appearance = appearance195;
            appearance196.Image = ((object)(resources.GetObject("appearance181.Image")));
            kyworkstationqueries3.SharedProps.AppearancesSmall.Appearance = appearance196;
            kyworkstationqueries3.SharedProps.Caption = "Computer Queries";
            appearance197.Image = ((object)(resources.GetObject("appearance51.Image")));
            kySoftwareMaster3.SharedProps.AppearancesLarge.Appearance = appearance197;
            appearance198.Image = ((object)(resources.GetObject("appearance177.Image")));
            kySoftwareMaster3.SharedProps.AppearancesSmall.Appearance = appearance198;
            kySoftwareMaster3.SharedProps.Caption = "Software Master";
            appearance199.Image = ((object)(resources.GetObject("appearance53.Image")));
            kyHotfix3.SharedProps.AppearancesLarge.Appearance = appearance199;
            appearance200.Image = ((object)(resources.GetObject("appearance180.Image")));
            kyHotfix3.SharedProps.AppearancesSmall.Appearance = appearance200;
            kyHotfix3.SharedProps.Caption = "Microsoft Hotfix";
            appearance201.Image = ((object)(resources.GetObject("appearance54.Image")));
            kyProductKeys3.SharedProps.AppearancesLarge.Appearance = appearance201;
            appearance202.Image = ((object)(resources.GetObject("appearance178.Image")));
            kyProductKeys3.SharedProps.AppearancesSmall.Appearance = appearance202;
            kyProductKeys3.SharedProps.Caption = "Product Keys";
            kyProductKeys3.SharedProps.Visible = false;
            appearance203.Image = ((object)(resources.GetObject("appearance55.Image")));
            kyScreenSavers3.SharedProps.AppearancesLarge.Appearance = appearance203;
            appearance204.Image = ((object)(resources.GetObject("appearance179.Image")));
            kyScreenSavers3.SharedProps.AppearancesSmall.Appearance = appearance204;
            kyScreenSavers3.SharedProps.Caption = "ScreenSavers";
            appearance205.Image = ((object)(resources.GetObject("appearance174.Image")));
            kyScanNetwork3.SharedProps.AppearancesLarge.Appearance = appearance205;
            appearance206.Image = ((object)(resources.GetObject("appearance175.Image")));
            kyScanNetwork3.SharedProps.AppearancesSmall.Appearance = appearance206;
            kyScanNetwork3.SharedProps.Caption = "Scan Network";
            kyScanNetwork3.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance207.Image = ((object)(resources.GetObject("appearance26.Image")));
            menuCIDiscoveryHelp3.SharedProps.AppearancesSmall.Appearance = appearance207;
            menuCIDiscoveryHelp3.SharedProps.Caption = "H&DAsset Help";
            appearance210.Image = ((object)(resources.GetObject("appearance35.Image")));
            menuDAAssetIntegration3.SharedProps.AppearancesSmall.Appearance = appearance210;
            menuDAAssetIntegration3.SharedProps.Caption = "Desktop Authority Integration";
            appearance211.Image = ((object)(resources.GetObject("appearance36.Image")));
            kyManualImport3.SharedProps.AppearancesSmall.Appearance = appearance211;
            kyManualImport3.SharedProps.Caption = "Import Audit Files";
            this.ulttoolmanGarrario.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuToolFile,
            menuView,
            menuTools,
            menuModules,
            menuSetup,
            menuHelp,
            menuNewIssue3,
            menuOpenIssue,
            menuIssueTemplate,
            menuWindows,
            mdiWindowListTool2,
            menuQuery3,
            menuKbase,
            menuCIDiscovery,
            menuSetupSysOptions3,
            menuSetupCustomFields3,
            menuAssetMgmt3,
            menuSetupAssets3,
            menuSetupAssetManuf3,
            menuSetupAssetVendors3,
            menuSetupAssetTypes3,
            menuSetupCompanies3,
            menuSetupCustomers21,
            menuSetupContracts3,
            menuSetupProducts3,
            menuSetupSecurity3,
            menuSetupDefineTables3,
            menuSetupLocations,
            menuSetupDepartments,
            menuSetupIssueTypes3,
            menuSetupIssuePriorities3,
            menuSetupIssueSubStatuses3,
            menuSetupHolidays3,
            menuSetupOperatingHours3,
            menuSetupIssueCategories3,
            menuSetupIssueActivityTypes3,
            menuSetupSecurityGroups3,
            menuSetupSecurityUsers3,
            menuEmailTemplates3,
            menuKbaseSearch,
            menuManageKbase3,
            menuKbaseCategories,
            buttonToolMenuModules3,
            buttonToolMenuSave,
            buttonToolMenuPrint3,
            buttonToolMenuExit3,
            buttonToolMenuChangePassword3,
            menuBridgeTrakHelp3,
            menuContactUs3,
            menuGarrarioSoftwareWebsite3,
            buttonToolMenuSendFeedback,
            buttonToolMenuSupportRequest3,
            menuAbout3,
            buttonToolMenuOpenMessageBoard,
            menuAssetTemplates3,
            popupMenuToolBridgeAccess3,
            menuBridgeAccessAdmin3,
            menuBridgeAccess3,
            BAC_CustomerValidation,
            popupMenuToolMessageBoard3,
            menuManageMessageBoard3,
            menuViewMessageBoard3,
            menuCustomize3,
            menuCustomizeWindow,
            menuIssueListLayouts,
            menuSetupUserOptions3,
            menuReports3,
            buttonToolMenuBridgeSearch3,
            buttonToolMenuChangeDatabase,
            menuDashboard3,
            menuViewDashboard3,
            menuDesignDashboard3,
            menuDefineWidgets3,
            menuLetterTemplates3,
            menuManageExternalApplications3,
            menuRunExternalApplication3,
            menuCID,
            kyNetwork,
            kyWorkstations,
            kyChangeTracking,
            kyHardware3,
            kyworkstationqueries3,
            kySoftwareMaster3,
            kyHotfix3,
            kyProductKeys3,
            kyScreenSavers3,
            kyScanNetwork3,
            menuCIDiscoveryHelp3,
            menuDAAssetIntegration3,
            kyManualImport3});
        }
    }
}
