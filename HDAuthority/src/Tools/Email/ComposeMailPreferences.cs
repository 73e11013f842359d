/*
 * Works out which mail transport and template to use when the current user composes mail. The
 * user's saved preferences are read first, and the system preferences are used when the user's
 * transport entry is empty. If nothing is configured and prompting is requested, the user may be
 * offered the system or user options dialog, depending on permissions, and preferences are re-read
 * once it closes. The result is a template ID and an SMTP flag, or NoPreferences when no transport
 * is configured or setup is declined.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Garrario.HelpDesk.Tools.Email
{
    /// <summary>
    /// Holds the mail template and transport to use when composing mail for the current user
    /// </summary>
    public struct ComposeMailPreferences
    {
        /// <summary>
        /// Gets the current compose mail preferences for the current user.
        /// </summary>
        /// <param name="promptForSetup">if set to <c>true</c> [prompt for setup].</param>
        /// <param name="setupMailCaption">The setup mail caption.</param>
        /// <param name="setupMailPermissionDeniedMessage">The setup mail permission denied message.</param>
        /// <param name="setupMailConfirmMessage">The setup mail confirm message.</param>
        /// <returns></returns>
        public static ComposeMailPreferences GetCurrentComposeMailPreferences(bool promptForSetup, 
            string setupMailCaption, string setupMailPermissionDeniedMessage, string setupMailConfirmMessage)
        {
            string[] saPrefs = Garrario.HelpDeskBus.SendMail.Mail.GetUserMailPreference(Garrario.HelpDesk.Security.Login.gintUserID);

            // Element 0 holds the transport name; an empty value means the user has none, so the
            // system-wide preferences are tried instead.
            if (string.IsNullOrEmpty(saPrefs[0]))
                saPrefs = Garrario.HelpDeskBus.SendMail.Mail.GetSystemMailPreference();

            if (promptForSetup && string.IsNullOrEmpty(saPrefs[0]))
            {
                // System access is checked first, so a user holding both permissions gets the
                // system dialog. With neither permission only a message is shown, saPrefs[0] stays
                // empty and NoPreferences is returned at the end.
                if (!Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("SystemOptions.FullAccess"))
                {
                    if (!Garrario.HelpDesk.Common.CommonUtils.UserHasPermission("UserOptions.FullAccess"))
                    {
                        MessageBox.Show(setupMailPermissionDeniedMessage, setupMailCaption,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        if (DialogResult.Yes == MessageBox.Show(setupMailConfirmMessage, 
                                                        setupMailCaption,
                                                        MessageBoxButtons.YesNo, 
                                                        MessageBoxIcon.Question))
                        {
                            Garrario.HelpDesk.Setup.Options.UserOptions o = new Garrario.HelpDesk.Setup.Options.UserOptions();
                            o.ShowDialog();
                            // Re-reading picks up whatever was saved in the dialog; if the user
                            // closed it without saving a transport, element 0 is still empty and
                            // NoPreferences results.
                            saPrefs = Garrario.HelpDeskBus.SendMail.Mail.GetUserMailPreference(Garrario.HelpDesk.Security.Login.gintUserID);
                        }
                        else
                        {
                            return NoPreferences;
                        }
                    }
                }
                else
                {
                    if (DialogResult.Yes == MessageBox.Show(setupMailConfirmMessage, 
                            setupMailCaption, 
                            MessageBoxButtons.YesNo, 
                            MessageBoxIcon.Question))
                    {
                        Garrario.HelpDesk.Setup.Options.SystemOptions f = new Garrario.HelpDesk.Setup.Options.SystemOptions("Email Settings");
                        f.ShowDialog();
                        saPrefs = Garrario.HelpDeskBus.SendMail.Mail.GetSystemMailPreference();
                    }
                    else
                    {
                        return NoPreferences;
                    }
                }
            }

            // Stays NoPreferences unless a transport name is present below.
            ComposeMailPreferences cmpReturn = NoPreferences;
            
            if (!string.IsNullOrEmpty(saPrefs[0]))
            {
                bool bUseSMTP = false;
                // Compared in upper case, so "smtp" or "Smtp" also select SMTP; any other name
                // leaves the flag false.
                if ("SMTP" == saPrefs[0].ToUpper())
                    bUseSMTP = true;
                int intTemplateID = 0;
                // Element 7 holds the template ID; when it is empty the ID stays 0.
                if (!string.IsNullOrEmpty(saPrefs[7]))
                {
                    intTemplateID = Convert.ToInt32(saPrefs[7]);
                    // A stored -1 defers to the system template: for user value "-1" and system
                    // value "5" the result is 5, and an empty system value gives 0. The deferred
                    // ID is not looked up.
                    if (intTemplateID != -1)
                    {
                        IDataReader idrTemplate = 
                            Garrario.HelpDeskBus.SendMail.Mail.GetEmailTemplate(intTemplateID);
                        // An ID with no matching template row falls back to 0, for example 12 with
                        // no stored template becomes 0.
                        if (!idrTemplate.Read())
                            intTemplateID = 0;
                        idrTemplate.Close();
                    }
                    else
                    {
                        // This replaces saPrefs, but the SMTP flag was already taken from the
                        // preferences that were read first.
                        saPrefs = Garrario.HelpDeskBus.SendMail.Mail.GetSystemMailPreference();
                        if (!string.IsNullOrEmpty(saPrefs[7]))
                            intTemplateID = Convert.ToInt32(saPrefs[7]);
                        else
                            intTemplateID = 0;
                    }
                }
                cmpReturn = new ComposeMailPreferences(intTemplateID,bUseSMTP);
            }
            return cmpReturn;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="ComposeMailPreferences"/> struct.
        /// </summary>
        /// <param name="templateID">The template ID.</param>
        /// <param name="useSMTP">if set to <c>true</c> [use SMTP].</param>
        public ComposeMailPreferences(int templateID, bool useSMTP)
        {
            this.intTemplateID = templateID;
            this.bUseSMTP = useSMTP;
        }
        private int intTemplateID;
        private bool bUseSMTP;

        /// <summary>
        /// Sentinel with int.MinValue as template ID, so it differs from the 0 that a valid
        /// transport without a template gives. Being a struct, each caller receives its own copy.
        /// </summary>
        private static ComposeMailPreferences cmpNull = new ComposeMailPreferences(int.MinValue, true);
        public static ComposeMailPreferences NoPreferences { get { return cmpNull; } }

        /// <summary>
        /// Gets the template ID.
        /// </summary>
        /// <value>The template ID.</value>
        public int TemplateID { get { return intTemplateID; } }

        /// <summary>
        /// Gets a value indicating whether [use SMTP].
        /// </summary>
        /// <value><c>true</c> if [use SMTP]; otherwise, <c>false</c>.</value>
        public bool UseSMTP { get { return bUseSMTP; } }
    }
}
