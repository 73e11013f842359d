/*
 * Puts the main form into a reduced state. Two methods swap each headline arrow for its disabled
 * image by toggling two picture boxes. Two more strip the main menu manager, the tools tree and
 * the bottom toolbar down to what BE users may reach. Each method only writes Visible and Enabled
 * on tools or nodes looked up by string key, and reads nothing back. Within one method, a later
 * write to the same key overrides an earlier one, so the final state of a tool is the last
 * assignment to it.
 */
using System.Windows.Forms;

#region using properties/resources
using Infragistics.Win.UltraWinToolbars;
#endregion using properties/resources

namespace Garrario.HelpDesk
{
    /// <summary>
    /// Class that contains the All the Controls and the handler routines.
    /// </summary>
    public partial class HelpDeskMain : ControlParser
    {
        /// <summary>
        /// Sets the Next Arrow Image to disabled
        /// </summary>
        void DisableNextHeadLine()
        {
            // The live arrow and its disabled image are toggled as a pair so exactly one of them
            // shows; setting only one of them would leave both arrows or neither on screen. To
            // restore the arrow, swap these two Visible values back.
            ultpbxNext.Visible = false;
            pbxDisableNext.Visible = true;
        }

        /// <summary>
        /// Sets the Previous Arrow Image to disabled
        /// </summary>
        void DisablePreviousHeadLine()
        {
            // Same pair swap as for the Next arrow; the previous and next arrows are toggled
            // independently, so one can be disabled while the other stays live.
            ultpbxPrevious.Visible = false;
            pbxDisablePrevious.Visible = true;
        }



        /// <summary>
        /// Method which disables the menu items and tree nodes not available to BE users.
        /// </summary>
        void DisableMenuItemForBE()//Tools for Self Service
        {
            //disable the items that are not graded as FE                                   
            //Tools for Self Service
            ulttoolmanGarrario.Tools["menuIssueListLayouts"].SharedProps.Enabled = false;
            // The tool keyed menuSetupSysOptions is the only menu tool this method leaves enabled
            // that it never hides later, so it stays reachable for BE users.
            ulttoolmanGarrario.Tools["menuSetupSysOptions"].SharedProps.Enabled = true;  //HD v1.7
        
            // This only disables; the tool is also hidden further down, which is its final state.
            ulttoolmanGarrario.Tools["menuSetupUserOptions"].SharedProps.Enabled = false;

            // These early Enabled writes are repeated further down together with Visible = false;
            // because the last write wins, the repeats change nothing and the later block decides
            // the outcome.
            ulttoolmanGarrario.Tools["menuSetupSecurity"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuNewIssue"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuOpenIssue"].SharedProps.Enabled = false;
            // This Enabled = true does not last: the knowledge-base block further down hides and
            // disables the same tool, so after the method returns it is both hidden and disabled.
            ulttoolmanGarrario.Tools["menuKbaseSearch"].SharedProps.Enabled = true;
            ulttoolmanGarrario.Tools["menuToolsMessageBoard"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuChangePassword"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuReports"].SharedProps.Enabled = false;
            // Hiding a top-level menu tool also removes its dropdown from view, so the items under
            // it cannot be reached even if they stay enabled.
            ulttoolmanGarrario.Tools["menuView"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuView"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuWindows"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuWindows"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuModules"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuModules"].SharedProps.Enabled = false;

            //Tools Hidden
            ulttoolmanGarrario.Tools["menuNewIssue"].SharedProps.Visible = false;
            // Each tool gets both Visible and Enabled set to false, so it is hidden and, if some
            // other instance still shows it, cannot be clicked.
            ulttoolmanGarrario.Tools["menuNewIssue"].SharedProps.Enabled = false;

            ulttoolmanGarrario.Tools["menuOpenIssue"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuOpenIssue"].SharedProps.Enabled = false;

            //HD v2.1
            ulttoolmanGarrario.Tools["menuIssueTemplate"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuIssueTemplate"].SharedProps.Enabled = false;

            // The tool is referred to by the key kymdiwindowlisttool1 exactly as the designer
            // named it; if that key changes, this lookup has to change with it.
            ulttoolmanGarrario.Tools["kymdiwindowlisttool1"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["kymdiwindowlisttool1"].SharedProps.Enabled = false;

            // A query tool hidden here stays separate from the one on the bottom toolbar, which
            // DisableUltraToolBarForBE hides on its own manager.
            ulttoolmanGarrario.Tools["menuQuery"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuQuery"].SharedProps.Enabled = false;

            // The setup tools in this run are all set hidden and disabled in pairs; adding a new
            // setup tool that BE users must not see means adding a matching pair here.
            ulttoolmanGarrario.Tools["menuSetupCustomFields"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupCustomFields"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuSetupAssets"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupAssets"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuSetupAssetManuf"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupAssetManuf"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuSetupAssetVendors"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupAssetVendors"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuSetupAssetTypes"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupAssetTypes"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuSetupCompanies"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupCompanies"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuSetupContracts"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupContracts"].SharedProps.Enabled = false;    //HD v2.0 ServiceContracts
            ulttoolmanGarrario.Tools["menuSetupCustomers"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupCustomers"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuSetupProducts"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupProducts"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuSetupSecurity"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupSecurity"].SharedProps.Enabled = false;
    
            // Table definitions, locations, departments, issue classification, calendar and
            // security setup all follow the same hide-and-disable pattern; none of them is
            // re-enabled later in this method.
            ulttoolmanGarrario.Tools["menuSetupDefineTables"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupDefineTables"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuSetupLocations"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupLocations"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuSetupDepartments"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupDepartments"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuSetupIssueTypes"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupIssueTypes"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuSetupIssuePriorities"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupIssuePriorities"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuSetupIssueSubStatuses"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupIssueSubStatuses"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuSetupHolidays"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupHolidays"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuSetupOperatingHours"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupOperatingHours"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuSetupIssueCategories"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupIssueCategories"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuSetupIssueActivityTypes"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupIssueActivityTypes"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuSetupSecurityGroups"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupSecurityGroups"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuSetupSecurityUsers"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSetupSecurityUsers"].SharedProps.Enabled = false;

            // This block fixes the final state of menuKbaseSearch as hidden and disabled,
            // overriding the Enabled = true set above.
            ulttoolmanGarrario.Tools["menuKbaseSearch"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuKbaseSearch"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuKbaseCategories"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuKbaseCategories"].SharedProps.Enabled = false;

            // Receiving email, saving, printing, password change, message board and asset
            // templates are each hidden and disabled in the main manager only.
            ulttoolmanGarrario.Tools["menuReceiveEmail"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuReceiveEmail"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuSave"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuSave"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuPrint"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuPrint"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuChangePassword"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuChangePassword"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuMessageBoard"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuMessageBoard"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuAssetTemplates"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuAssetTemplates"].SharedProps.Enabled = false;

            // All four bridge-access tools are turned off together, including the popup and the
            // admin entry.
            ulttoolmanGarrario.Tools["menuPopupBridgeAccess"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuPopupBridgeAccess"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuBridgeAccessAdmin"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuBridgeAccessAdmin"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuBridgeAccess"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuBridgeAccess"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["BAC_CustomerValidation"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["BAC_CustomerValidation"].SharedProps.Enabled = false;

            // The message-board tools are turned off under three different keys; each key is a
            // separate tool, so hiding one does not hide the others.
            ulttoolmanGarrario.Tools["menuToolsMessageBoard"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuToolsMessageBoard"].SharedProps.Enabled = false;

            ulttoolmanGarrario.Tools["menuManageMessageBoard"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuManageMessageBoard"].SharedProps.Enabled = false;

            ulttoolmanGarrario.Tools["menuViewMessageBoard"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuViewMessageBoard"].SharedProps.Enabled = false;

            // Issue-list layouts were only disabled at the top of the method; this adds Visible =
            // false as the final state.
            ulttoolmanGarrario.Tools["menuIssueListLayouts"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuIssueListLayouts"].SharedProps.Enabled = false;
            //HD v1.7                           
            ulttoolmanGarrario.Tools["menuSetupUserOptions"].SharedProps.Visible = false;              
            ulttoolmanGarrario.Tools["menuSetupUserOptions"].SharedProps.Enabled = false;

            // Reports were only disabled at the top of the method; this hides them in the main
            // manager, and the tree node with the same key is handled separately below.
            ulttoolmanGarrario.Tools["menuReports"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuReports"].SharedProps.Enabled = false;
            

            // Bridge search is hidden here and again in the tools tree, because the tree is a
            // separate control that the toolbar manager does not update.
            ulttoolmanGarrario.Tools["menuBridgeSearch"].SharedProps.Visible = false;
            ulttoolmanGarrario.Tools["menuBridgeSearch"].SharedProps.Enabled = false;
            ulttoolmanGarrario.Tools["menuAssetMgmt"].SharedProps.Visible = false;    //HD v2.0
            ulttoolmanGarrario.Tools["menuAssetMgmt"].SharedProps.Enabled = false;    //HD v2.0

            //----------------------------------------------------------------------------
            ultTreeTools.Nodes["menuReports"].Visible = false;
            // Tree nodes are looked up by the same keys as the menu tools but live in another
            // control, so each restricted entry must be hidden in both places. Only reports and
            // bridge search are hidden in the tree here.
            ultTreeTools.Nodes["menuReports"].Enabled = false;
            ultTreeTools.Nodes["menuBridgeSearch"].Visible = false;
            ultTreeTools.Nodes["menuBridgeSearch"].Enabled = false;

        }







   /// <summary>
   /// Method which sets the bottom toolbar items available to BE users.
   /// </summary>
    void DisableUltraToolBarForBE()
         {
            //Menu/Button
           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuNewIssue"].SharedProps.Enabled = false;
           // The bottom toolbar belongs to ulttoolmanBottom, a separate manager from the main
           // menu, so the tools hidden in DisableMenuItemForBE are still shown here unless they
           // are turned off again. Each lookup goes through the toolbar keyed UltraToolbar1, but
           // SharedProps still applies to every instance of that tool within this manager.
           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuNewIssue"].SharedProps.Visible = false;

           // Opening issues is removed from the bottom toolbar in the same way as creating them,
           // so neither issue action remains on this toolbar.
           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuOpenIssue"].SharedProps.Enabled = false;
           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuOpenIssue"].SharedProps.Visible = false;

           // The company and customer setup tools on this toolbar are turned off separately from
           // their main-menu counterparts.
           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuSetupCompanies"].SharedProps.Enabled = false;
           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuSetupCompanies"].SharedProps.Visible = false;

           // Query, knowledge-base search and reports each repeat the hide-and-disable of the main
           // menu on this separate manager.
           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuQuery"].SharedProps.Enabled = false;
           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuQuery"].SharedProps.Visible = false;

           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuKbaseSearch"].SharedProps.Enabled = false;
           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuKbaseSearch"].SharedProps.Visible = false;

           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuReports"].SharedProps.Enabled = false;
           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuReports"].SharedProps.Visible = false;

           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuSetupCustomers"].SharedProps.Enabled = false;
           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuSetupCustomers"].SharedProps.Visible = false;   

   
           // The tool keyed menuIssueComboBox is hidden as well, so no issue picker remains on the
           // bottom toolbar.
           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuIssueComboBox"].SharedProps.Enabled = false;
           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuIssueComboBox"].SharedProps.Visible = false;

           // Printing, message-board viewing and asset setup are removed from the bottom toolbar
           // the same way.
           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuPrint"].SharedProps.Enabled = false;
           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuPrint"].SharedProps.Visible = false;

           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuViewMessageBoard"].SharedProps.Enabled = false;
           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuViewMessageBoard"].SharedProps.Visible = false;

           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuSetupAssets"].SharedProps.Enabled = false;
           ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuSetupAssets"].SharedProps.Visible = false;

         //Tools for BEUser
         ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuEmailTemplates"].SharedProps.Enabled = true;
         // These tools are set visible and enabled explicitly, so BE users get them whatever the
         // designer defaults or any earlier calls left in place.
         ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuEmailTemplates"].SharedProps.Visible = true;

         // Customization is made available alongside email templates in the same way.
         ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuCustomization"].SharedProps.Enabled = true;
         ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menuCustomization"].SharedProps.Visible = true;

         // The key here is spelled menusetupsysoptions, as it stands in this manager; it is looked
         // up independently of the menuSetupSysOptions tool in the main manager.
         ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menusetupsysoptions"].SharedProps.Enabled = true;  //HD v1.7
         // After this last tool, the method sets RuntimeCustomizationOptions to None. This stops
         // users from re-showing the hidden tools themselves through toolbar customization, so the
         // visibility set above holds for the session.
         ulttoolmanBottom.Toolbars["UltraToolbar1"].Tools["menusetupsysoptions"].SharedProps.Visible = true;  //HD v1.7

           //at runtime the user is not allowed to change these settings.
           ulttoolmanBottom.RuntimeCustomizationOptions = RuntimeCustomizationOptions.None;
         }
}
}
