using System;
using System.Windows.Forms;
using Garrario.HelpDesk;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace Garrario.HelpDesk.Customers
{
    public partial class frmCustomerPopup : Garrario.HelpDesk.Setup.Customization.CustomizableLayout
    {
        #region Methods
        private void objfrmResetPassword_Disposed(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsDisposed && objfrmResetPassword != null)
                {
                    if (objfrmResetPassword.DialogResult == DialogResult.OK)
                    {
                        blnResetPassword = true;
                        strPassword = objfrmResetPassword.NewPassword;
                    }
                    objfrmResetPassword = null;
                }
            }
            catch (Exception ex)
            {
                LogError(ex, "objfrmResetPassword_Disposed");
            }
        }

        private void tabctrlCustomer_Leave(object sender, EventArgs e)
        {
            LoadTabImages();
        }

        private void tabctrlCustomer_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            try
            {
                if (tabctrlCustomer.SelectedTab == tabGeneral.Tab)
                    txtTitle.Focus();
                else if (tabctrlCustomer.SelectedTab == tabSelfService.Tab)
                    chkGrantSelfService.Focus();
                else if (tabctrlCustomer.SelectedTab == tabAssets.Tab)
                    grdAsset.Focus();

                LoadTabImages();
            }
            catch (Exception ex)
            {
                LogError(ex, "tabctrlCustomer_SelectedTabChanged");
            }
        }

        private void txtActiveDirectory_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtAddress1_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtAddress2_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtCity_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtComments_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtCountry_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtEmail_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtFax_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtFullName_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtLogonName_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtMobilePhone_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtPostalCode_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtPrimaryPhone_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtSecondaryPhone_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtState_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void txtTitle_TextChanged(object sender, EventArgs e)
        {
            SetFormChangedFlag();
        }

        private void ucCustomFields_BindingContextChanged(object sender, EventArgs e)
        {
            if (e == null) { SetFormChangedFlag(); }
        }
        #endregion
    }
}
