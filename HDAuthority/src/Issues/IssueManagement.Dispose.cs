/*
 * Tears down the IssueManagement form. It disposes the designer's component container only when
 * called with disposing true, then runs the base teardown and clears the system-parameters
 * reference. After that it detaches every event handler the form attached to its child controls
 * and to itself. The detach steps sit outside the disposing check, so they run on both paths. Each
 * removal builds a new delegate for the same instance and method, which C# matches against the
 * delegate added earlier. A removal whose handler was never attached simply does nothing.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.ComponentModel;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDesk.Setup.Customization;

namespace Garrario.HelpDesk.Issues
{
	public partial class IssueManagement : CustomizableLayout
	{
        #region Form Handlers and Methods

		/// <summary>
		/// Standard Dispose(bool) override. Here disposing true is the only case in which the owned
		/// component container is released; the rest of the body runs regardless of the flag.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Guards against a container that was never created, so the call below cannot
				// throw on null.
				if( components != null )
				{
					components.Dispose();
				}
			}
			// The base teardown runs before the handler removal below. Everything that follows
			// therefore executes after the base class has finished its own cleanup.
			base.Dispose( disposing );

			// Drops the form's reference to the system-parameters object so this form no longer
			// keeps it reachable.
			objSysParms = null;

			// Remove Form event handlers:
			// ****************************
			// Repeated here for help identifying event handler and thus
			// possibly better diagnosing orphaned object problems.


            csbCompany.Enter -= new System.EventHandler(this.csbCompany_Enter);
            // The company and customer search boxes each carry four subscriptions (Enter, Leave,
            // SelectedValueChanged, ValueSelected). All four must be removed to fully detach a
            // box.
            csbCompany.Leave -= new System.EventHandler(this.csbCompany_Leave);
            csbCompany.SelectedValueChanged -= new System.EventHandler(this.csbCompany_SelectedValueChanged);
            csbCompany.ValueSelected -= new System.EventHandler(this.csbCompany_ValueSelected);
            csbCustomer.Enter -= new System.EventHandler(this.csbCustomer_Enter);
            csbCustomer.Leave -= new System.EventHandler(this.csbCustomer_Leave);
            csbCustomer.SelectedValueChanged -= new System.EventHandler(this.csbCustomer_SelectedValueChanged);
            csbCustomer.ValueSelected -= new System.EventHandler(this.csbCustomer_ValueSelected);
            // Combo box selection handlers. Substatus also has a DropDown handler, removed just
            // after its selection handler.
            this.cboStatus.SelectedIndexChanged -= new System.EventHandler(this.cboStatus_SelectedIndexChanged);
            this.cboGroup.SelectedIndexChanged -= new System.EventHandler(this.cboGroup_SelectedIndexChanged);
            this.cboAssignedTo.SelectedIndexChanged -= new System.EventHandler(this.cboAssignedTo_SelectedIndexChanged);
            this.cboCategories.SelectedIndexChanged -= new System.EventHandler(this.cboCategories_SelectedIndexChanged);
            this.cboIssueType.SelectedIndexChanged -= new System.EventHandler(this.cboIssueType_SelectedIndexChanged);
            this.cboPriority.SelectedIndexChanged -= new System.EventHandler(this.cboPriority_SelectedIndexChanged);
            cboSubstatus.SelectedIndexChanged -= new System.EventHandler(this.cboSubstatus_SelectedIndexChanged);
            cboSubstatus.DropDown -= new System.EventHandler(this.cboSubstatus_DropDown);
			// The date controls calDateDue, calReceived and calResolvedOn have handlers spread
			// across several groups here: TextChanged, then Validating and ValueChanged, plus
			// KeyPress, Leave and AfterCloseUp for calResolvedOn. When adding a handler to one of
			// them, search the whole method for its name.
			calDateDue.TextChanged -= new EventHandler(calDateDue_TextChanged);
			calReceived.TextChanged -= new EventHandler(calReceived_TextChanged);
			txtSummary.TextChanged -= new EventHandler(txtSummary_TextChanged);
            this.cboDepartment.SelectedIndexChanged -= new System.EventHandler(this.cboDepartment_SelectedIndexChanged);
            this.cboLocation.SelectedValueChanged -= new System.EventHandler(this.cboLocation_SelectedValueChanged);
            // Free-text fields for contact, description, resolution, product and asset details,
            // each with a single TextChanged subscription.
            txtPhone.TextChanged -= new EventHandler(txtPhone_TextChanged);
			txaDescription.TextChanged -= new EventHandler(txaDescription_TextChanged);
			txaResolution.TextChanged -= new EventHandler(txaResolution_TextChanged);
            txtVersion.TextChanged -= new System.EventHandler(this.txtVersion_TextChanged);
            txtBuild.TextChanged -= new System.EventHandler(this.txtBuild_TextChanged);
			txtProductNote.TextChanged -= new EventHandler(txtProductNote_TextChanged);
			cboResolvedBy.SelectedIndexChanged -= new EventHandler(cboResolvedBy_SelectedIndexChanged);
			calResolvedOn.TextChanged -= new EventHandler(calResolvedOn_TextChanged);
			txtAssetName.TextChanged -= new EventHandler(txtAssetName_TextChanged);
			txtAssetTag.TextChanged -= new EventHandler(txtAssetTag_TextChanged);
			txtAssetType.TextChanged -= new EventHandler(txtAssetType_TextChanged);
			txtManufacturer.TextChanged -= new EventHandler(txtManufacturer_TextChanged);
            txtAssetOwner.TextChanged -= new EventHandler(txtAssetOwner_TextChanged);
            txtAssetModel.TextChanged -= new EventHandler(txtAssetModel_TextChanged);


			// Link labels are detached with LinkLabelLinkClickedEventHandler because a removal
			// must use the same delegate type the event declares.
			chkDependent.CheckedChanged -= new EventHandler(chkDependent_CheckedChanged);
			lnkEmail.LinkClicked -= new LinkLabelLinkClickedEventHandler( lnkEmail_LinkClicked );
			lnkEmail.MouseHover -= new EventHandler( lnkEmail_MouseHover );
			cboCustomerHistory.SelectedIndexChanged -= new EventHandler( cboCustomerHistory_SelectedIndexChanged );
			pbxTimer.MouseHover -= new EventHandler(pbxTimer_MouseHover);

			// The issue duration fields have both TextChanged and Leave handlers. Both groups must
			// be removed for days, hours and minutes.
			txtHours.TextChanged -= new EventHandler(txtHours_TextChanged);
			txtMinutes.TextChanged -= new EventHandler(txtMinutes_TextChanged);
			txtDays.TextChanged -= new EventHandler(txtDays_TextChanged);
			txtDays.Leave -= new EventHandler(txtDays_Leave);
			txtHours.Leave -= new EventHandler(txtHours_Leave);
			txtMinutes.Leave -= new EventHandler(txtMinutes_Leave);

			// The activity duration fields only have TextChanged handlers, so there is no Leave
			// removal for them.
			txtActivityDays.TextChanged -= new EventHandler(txtActivityDays_TextChanged);
			txtActivityHours.TextChanged -= new EventHandler(txtActivityHours_TextChanged);
			txtActivityMinutes.TextChanged -= new EventHandler(txtActivityMinutes_TextChanged);

			// Tooltip-style MouseHover handlers on the total time box and the overall time label.
			txtTimeSpentTotal.MouseHover -= new EventHandler(txtTimeSpentTotal_MouseHover);
			lblOverallTime.MouseHover -= new EventHandler(lblOverallTime_MouseHover);
		

			// Record navigation buttons lose their Click and MouseHover handlers together.
			this.btnNext.Click -= new System.EventHandler(this.btnNext_Click);
			this.btnPrevious.Click -= new System.EventHandler(this.btnPrevious_Click);
			this.btnNext.MouseHover -= new System.EventHandler(this.btnNext_MouseHover);
			this.btnPrevious.MouseHover -= new System.EventHandler(this.btnPrevious_MouseHover);
            // One shared handler serves several controls. Each control's subscription is separate,
            // so every control needs its own removal line; removing it from one button leaves the
            // others attached.
            this.btnAddNote.EnabledChanged -= new System.EventHandler(this.Button_EnabledChanged);
            this.btnEditNote.EnabledChanged -= new System.EventHandler(this.Button_EnabledChanged);
            this.btnDeleteNote.EnabledChanged -= new System.EventHandler(this.Button_EnabledChanged);
			// Labels, the assigned-to link and the toolbar buttons likewise share
			// Label_EnabledChanged, Link_EnabledChanged and ToolButton_EnabledChanged. Each is
			// removed once per control that subscribed.
			lblView.EnabledChanged -= new EventHandler(Label_EnabledChanged);
			lblViewCompany.EnabledChanged -= new EventHandler(Label_EnabledChanged);
			lnkAssignedTo.EnabledChanged -= new EventHandler(Link_EnabledChanged);
			btnCompleteTool.EnabledChanged -= new EventHandler(ToolButton_EnabledChanged);
			btnDeleteTool.EnabledChanged -= new EventHandler(ToolButton_EnabledChanged);
			btnAddToKBTool.EnabledChanged -= new EventHandler(ToolButton_EnabledChanged);
			btnEmailUserTool.EnabledChanged -= new EventHandler(ToolButton_EnabledChanged);
			btnIssueReport.EnabledChanged -= new EventHandler(ToolButton_EnabledChanged);

            // Validating uses CancelEventHandler, matching the event's delegate type. A plain
            // EventHandler would not compile here.
            calDateDue.Validating -= new CancelEventHandler(calDateDue_Validating);
            calDateDue.ValueChanged -= new EventHandler(calDateDue_ValueChanged);
            calReceived.Validating -= new CancelEventHandler(calReceived_Validating);
			calReceived.ValueChanged -= new EventHandler(calReceived_ValueChanged);
			calResolvedOn.Validating -= new CancelEventHandler(calResolvedOn_Validating);
			calResolvedOn.ValueChanged -= new EventHandler(calResolvedOn_ValueChanged);
			calResolvedOn.AfterCloseUp -= new EventHandler(calResolvedOn_AfterCloseUp);
            txtProductNameData.TextChanged -= new EventHandler(txtProductNameData_TextChanged);
            txtContractDescData.TextChanged -= new EventHandler(txtContractDescData_TextChanged);

			// Events raised by the form itself (Closing and KeyDown) rather than by a child
			// control.
			this.Closing -= new CancelEventHandler( IssueManagement_Closing );
			this.KeyDown -= new KeyEventHandler( IssueManagement_KeyDown );
			btnSpellCheckResolution.Click -= new System.EventHandler( btnSpellCheckResolution_Click );
			txaDescription.MouseDown -= new MouseEventHandler( txaDescription_MouseDown );
			btnSpellCheckDescription.Click -= new EventHandler( btnSpellCheckDescription_Click );
			btnInsertTStampDesc.Click -= new EventHandler( btnInsertTStampDesc_Click );
			txaResolution.MouseDown -= new MouseEventHandler( txaResolution_MouseDown );
			btnInsertTStampRes.Click -= new EventHandler( btnInsertTStampRes_Click );
			calResolvedOn.KeyPress -= new KeyPressEventHandler( calResolvedOn_KeyPress ); 
			calResolvedOn.Leave -= new EventHandler( calResolvedOn_Leave );
			lnkAsset.LinkClicked -= new LinkLabelLinkClickedEventHandler(lnkAsset_LinkClicked);
			lblViewAsset.Click -= new EventHandler(lblViewAsset_Click);
			lblRemoveAsset.Click -= new EventHandler(lblRemoveAsset_Click);
			lnkCustomer.LinkClicked -= new LinkLabelLinkClickedEventHandler(lnkCustomer_LinkClicked);
			lblView.Click -= new EventHandler(lblView_Click);
			lblView.MouseHover -= new EventHandler(lblView_MouseHover);
			lblClear.Click -= new EventHandler(lblClear_Click);
			lblClear.MouseHover -= new EventHandler(lblClear_MouseHover);
			lnkCompany.LinkClicked -= new LinkLabelLinkClickedEventHandler(lnkCompany_LinkClicked);
			lblViewCompany.Click -= new EventHandler(lblViewCompany_Click);
			lblViewCompany.MouseHover -= new EventHandler(lblViewCompany_MouseHover);
			lblClearCompany.Click -= new EventHandler(this.lblClearCompany_Click);
			lblClearCompany.MouseHover -= new EventHandler(this.lblClearCompany_MouseHover);
			// The complete-issue label reuses the toolbar button's click handler. That handler is
			// removed here for the label and again for btnCompleteTool further down.
			lblCompleteIssue.Click -= new EventHandler( btnCompleteTool_Click );
			btnGo.Click -= new EventHandler(this.btnGo_Click);
			lnkRelatedIssues.LinkClicked -= new LinkLabelLinkClickedEventHandler(lnkRelatedIssues_LinkClicked);
			lnkCategories.LinkClicked -= new LinkLabelLinkClickedEventHandler(lnkCategories_LinkClicked);
			lnkAssignedTo.LinkClicked -= new LinkLabelLinkClickedEventHandler(lnkAssignedTo_LinkClicked);
			cboResolvedBy.Enter -= new EventHandler(cboResolvedBy_Enter);
			btnDeleteNote.Click -= new EventHandler(btnDeleteNote_Click);
			btnEditNote.Click -= new EventHandler(btnEditNote_Click);
			btnAddNote.Click -= new EventHandler(btnAddNote_Click);
			// Grid events for mouse input, double-click, layout initialisation and row deletion.
			// The last two use delegate types from the Infragistics grid library.
			grdHistory.MouseDown -= new MouseEventHandler(grdHistory_MouseDown);
			grdHistory.DoubleClick -= new EventHandler(grdHistory_DoubleClick);
			grdHistory.InitializeLayout -= new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(grdHistory_InitializeLayout);
			grdHistory.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(grdHistory_BeforeRowsDeleted);

            // Contract and product picker links and their clear labels.
            lblClearContracts.Click -= new EventHandler(this.lblClearContracts_Click);
            lnkContracts.LinkClicked -= new LinkLabelLinkClickedEventHandler(this.lnkContracts_LinkClicked);
            lblClearProducts.Click -= new EventHandler(this.lblClearProducts_Click);
			lnkProducts.LinkClicked -= new LinkLabelLinkClickedEventHandler( lnkProducts_LinkClicked );
			btnOK.Click -= new EventHandler( btnOK_Click );
			btnCancel.Click -= new EventHandler( btnCancel_Click );
			pbxTimer.Click -= new EventHandler(pbxTimer_Click);

			tabctrlIssue.Leave -= new EventHandler( tabctrlIssue_Leave );
			// The tab control's SelectedTabChanged uses the Infragistics tab control's delegate
			// type.
			tabctrlIssue.SelectedTabChanged -= new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabctrlIssue_SelectedTabChanged);
			// Custom paint handler on the customer panel. Removing it stops the panel from calling
			// back into this form when it repaints.
			pnlIssueCustomer.Paint -= new PaintEventHandler( pnlIssueCustomer_Paint );
			btnEmailUserTool.Click -= new EventHandler(this.btnEmailUserTool_Click);
            // The email-customer label shares btnEmailUserTool_Click with the toolbar button, so
            // that handler is detached from both controls.
            lblEmailCustomer.Click -= new EventHandler(this.btnEmailUserTool_Click);
			btnEmailUserTool.MouseHover -= new EventHandler(btnEmailUserTool_MouseHover);
			// Each toolbar button has a Click and a MouseHover subscription, removed as a pair.
			btnAddToKBTool.Click -= new EventHandler(this.btnAddToKBTool_Click);
			btnAddToKBTool.MouseHover -= new EventHandler(btnAddToKBTool_MouseHover);
			btnCompleteTool.Click -= new EventHandler(this.btnCompleteTool_Click);
			btnCompleteTool.MouseHover -= new EventHandler(btnCompleteTool_MouseHover);
			btnDeleteTool.Click -= new EventHandler(this.btnDeleteTool_Click);
			btnDeleteTool.MouseHover -= new EventHandler(btnDeleteTool_MouseHover);
			btnSaveTool.Click -= new EventHandler(this.btnSaveTool_Click);
			btnSaveTool.MouseHover -= new EventHandler(btnSaveTool_MouseHover);
			btnIssueFolder.Click -= new EventHandler(btnIssueFolder_Click);
			btnIssueFolder.MouseHover -= new EventHandler(btnIssueFolder_MouseHover);
			btnIssueReport.Click -= new EventHandler(btnIssueReport_Click);
			btnIssueReport.MouseHover -= new EventHandler(btnIssueReport_MouseHover);

			// After this removal, any further Tick from the time-spent timer no longer invokes
			// this form's handler.
			timerTimeSpent.Tick -= new EventHandler( timerTimeSpent_Tick );
			// The last two links, subscribe and remote launch, complete the removal of every
			// handler the form attached.
			lnkSubscribe.LinkClicked -= new LinkLabelLinkClickedEventHandler( lnkSubscribe_LinkClicked );
			lnkLaunchDARemote.LinkClicked -= new LinkLabelLinkClickedEventHandler(lnkLaunchDARemote_LinkClicked);
		}

        #endregion
	}
}
