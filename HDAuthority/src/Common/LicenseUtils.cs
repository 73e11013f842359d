/*
 * Reads the stored license record (system parameters "LD" 1 to 4: customer name, company name,
 * license key and first-use stamp) through SysParms, passes it to a GarrarioLicense through
 * IGarrarioLicense.Init, and asks GetOption for per-tag values that drive startup checks, user
 * counts and issue limits. The two full validations run a fixed order: the Init result, then the
 * VER option, then the product or user tag, stopping at the first failure after showing a
 * database-labelled message box through ControlParser. Other helpers inspect the raw key text,
 * looking for marker substrings or an eight-digit date after a marker. Methods that need the
 * license build their own SysParms and license objects, so nothing is shared between calls except
 * the first-use stamp that the full validations write back to the database.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDeskBus.LicenseManager;

namespace Garrario.HelpDesk.Common
{
    /// <summary>
    /// Every member is static; the class is a holder for license helpers and instances carry no
    /// state.
    /// </summary>
    public class LicenseUtils
    {
        public LicenseUtils()
        {
        }

        /// <summary>
        /// Determine if Generic User Licensing 
        /// </summary>
        /// <returns></returns>
        public static bool IsGenericUserLicensingDB()
        {
            // The decision rests only on the stored key (parameter 3); the other parameters are
            // read but do not affect the result.
            SysParms sp = new SysParms();
            string CustomerName = sp.GetSystemParm("LD", 1);
            string CompanyName = sp.GetSystemParm("LD", 2);
            string LicenseKey = sp.GetSystemParm("LD", 3);
            string LicenseToken = sp.GetSystemParm("LD", 4); //first time use stamp

            // ToUpper makes the match case-insensitive, so "usr" anywhere in the key counts the
            // same as "USR". The key is not trimmed, and the marker can appear at any position.
            if (LicenseKey.ToUpper().IndexOf("USR") != -1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Determine if Generic User Licensing 
        /// </summary>
        /// <returns></returns>
        public static bool IsGenericUserLicensingInput(string licenseKey)
        {
            // Same test as IsGenericUserLicensingDB, but applied to a key the caller supplies, for
            // example one typed in before it is saved.
            if (licenseKey.ToUpper().IndexOf("USR") != -1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public static bool IsSupportExpirationDateLaterThanBornDateDB()
        {
            SysParms sp = new SysParms();
            GarrarioLicense kl = new GarrarioLicense();
            string CustomerName = sp.GetSystemParm("LD", 1);
            string CompanyName = sp.GetSystemParm("LD", 2);
            string LicenseKey = sp.GetSystemParm("LD", 3);
            string LicenseToken = sp.GetSystemParm("LD", 4); //first time use stamp
            sp = null;
            // Unlike the USR check, this match is case-sensitive. A key containing "TMP" is
            // accepted at once, without parsing a date.
            if (LicenseKey.IndexOf("TMP") >= 0)
            {
                //temp lic
                return true;
            }
            // GetLicenseSupportExpirationDate throws if the key has no readable eight-digit date
            // after its marker, and that exception reaches the caller.
            DateTime licSupExp = GetLicenseSupportExpirationDate(LicenseKey);
            DateTime bornDate = new DateTime(2009, 5, 11);
            // The comparison is inclusive, so a support date equal to the cutoff in bornDate still
            // passes.
            if (licSupExp >= bornDate)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Input counterpart of the DB variant: it applies the same TMP shortcut and the same
        /// inclusive cutoff comparison to a key the caller supplies.
        /// </summary>
        public static bool IsSupportExpirationDateLaterThanBornDateInput(string LicenseKey)
        {
            if (LicenseKey.IndexOf("TMP") >= 0)
            {
                //temp lic
                return true;
            }
            DateTime licSupExp = GetLicenseSupportExpirationDate(LicenseKey);
            DateTime bornDate = new DateTime(2009, 5, 11);
            if (licSupExp >= bornDate)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Finds the marker "PRS" or, failing that, "SPS" in the key, then reads the eight
        /// characters that follow it as yyyyMMdd.
        /// </summary>
        private static DateTime GetLicenseSupportExpirationDate(string LicenseKey)
        {
            int position = 0;
            string strExpiration = "";

            // The PRS position is used when found; otherwise the SPS position is taken as it
            // stands, with no check that SPS was found.
            if (LicenseKey.IndexOf("PRS")>0 )
            {
                position = LicenseKey.IndexOf("PRS");
            }
            else
            {
                position = LicenseKey.IndexOf("SPS");
            }

            // Example: with the marker at index 10, characters 13 through 20 are read, with 13 to
            // 16 as the year, 17 to 18 as the month and 19 to 20 as the day. Substring throws when
            // fewer than eight characters follow the marker.
            strExpiration = LicenseKey.Substring(position + 3, 8);
            // Convert.ToInt32 throws FormatException on non-digit characters. The DateTime
            // constructor below throws ArgumentOutOfRangeException for an impossible month or day.
            int year =Convert.ToInt32 (strExpiration.Substring(0,4));
            int month =Convert.ToInt32 (strExpiration.Substring(4,2));
            int day =Convert.ToInt32 (strExpiration.Substring(6,2));

            DateTime expirationDate = new DateTime(year,month,day);
            return expirationDate;
        }

        /// <summary>
        /// Returns the raw GetOption value for one tag from the stored license. The tag is
        /// uppercased before lookup.
        /// </summary>
        public static long GetLicenseOptionEssentials(string sAppTag)
        {
            SysParms sp = new SysParms();
            GarrarioLicense kl = new GarrarioLicense();
            IGarrarioLicense ikl = kl;

            string CustomerName = sp.GetSystemParm("LD", 1);
            string CompanyName = sp.GetSystemParm("LD", 2);
            string LicenseKey = sp.GetSystemParm("LD", 3);
            string LicenseToken = sp.GetSystemParm("LD", 4); //first time use stamp

            // With an empty customer name or key, it returns 0 without calling Init.
            if (CustomerName == "" || CustomerName == "" || LicenseKey == "") { return 0; }

            ikl.Init(CustomerName, CompanyName, LicenseKey, LicenseToken);
            return ikl.GetOption(sAppTag.ToUpper());
        }

        /// <summary>
        /// This is the startup gate for one product tag. It returns true only when Init, the VER
        /// option and the tag's option all pass; each failing step shows its message before
        /// returning false.
        /// </summary>
        public static bool DoAllLicValidation(string sAppTag)
        {
            // rdr, and the kl alias apart from ikl, are created but not read afterwards.
            System.Configuration.AppSettingsReader rdr = new AppSettingsReader();
            SysParms sp = new SysParms();
            ControlParser cp = new ControlParser();
            GarrarioLicense kl = new GarrarioLicense();
            IGarrarioLicense ikl = kl;
            bool retVal = true;
            long opVal = 0;

            string CustomerName = sp.GetSystemParm("LD", 1);
            string CompanyName = sp.GetSystemParm("LD", 2);
            string LicenseKey = sp.GetSystemParm("LD", 3);
            string LicenseToken = sp.GetSystemParm("LD", 4); //first time use stamp
            // A stored stamp of "lfu" or empty means there has been no first use yet. A new stamp
            // is made and saved to parameter 4, so every later call, including
            // ValidateLicenseOnly, reads the same stamp.
            if (LicenseToken == "lfu" || LicenseToken == "")
            {
                LicenseToken = ikl.MakeFirstUseStamp();
                sp.SaveSystemParm("LD", 4, LicenseToken);
            }

            LicenseReturnCodes licInitRetVal = ikl.Init(CustomerName, CompanyName, LicenseKey, LicenseToken);

            // Return codes not listed here fall through with retVal still true, so validation
            // continues.
            switch (licInitRetVal)
            {
                case LicenseReturnCodes.InvalidDateStamp: //system date expired
                    cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_DATE", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                    retVal = false;
                    break;
                case LicenseReturnCodes.InvalidDateFormat:
                    cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_DATE", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                    retVal = false;
                    break;
                case LicenseReturnCodes.InvalidLicense:
                    cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_INVALID", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                    retVal = false;
                    break;
                case LicenseReturnCodes.Expired:
                    cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_EXPIRED", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                    retVal = false;
                    break;
            }
            if (retVal == false)
            {
                return false;
            }

            // The VER option is checked before the product tag, so a version problem is reported
            // instead of a product one.
            opVal = ikl.GetOption("VER");
            switch ((int)opVal)
            {
                case (int)KLicenseStatus.KLS_INVALID:
                    cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_INVALID", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                    retVal = false;
                    break;
                case (int)KLicenseStatus.KLS_VERSION_EXPIRED:
                    cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_EXPIRED", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                    retVal = false;
                    break;
                case (int)KLicenseStatus.KLS_VERSION_PRODUCT_INVALID:
                    cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_INVALID_PRODUCT", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                    retVal = false;
                    break;
                default:
                    break;
            }
            if (retVal == false)
            {
                return false;
            }

            // For "HDS" the tags are tried in order: AXD, RALNEREL, BRV, SRH. The first one with a
            // positive value is used. If none is positive, the last value decides the status
            // below.
            if (sAppTag.ToUpper() == "HDS")
            {
                //try sync servicet then enterprise if any found break 
                opVal = ikl.GetOption("AXD");
                // A value of 0 or below moves to the next tag. For example, AXD = 0 and RALNEREL =
                // 5 leaves opVal at 5, and BRV and SRH are never queried.
                if (opVal <= 0)
                {
                    opVal = ikl.GetOption("RALNEREL");
                }
                if (opVal <= 0)
                {
                    opVal = ikl.GetOption("BRV");
                }
                if (opVal <= 0)
                {
                    opVal = ikl.GetOption("SRH");
                }

            }
            else
            {
                opVal = ikl.GetOption(sAppTag.ToUpper());
            }
            switch ((int)opVal)
            {
                case (int)KLicenseStatus.KLS_INVALID:
                    cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_INVALID", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                    retVal = false;
                    break;
                case (int)KLicenseStatus.KLS_EXPIRED:
                    cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_EXPIRED", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                    retVal = false;
                    break;
                // KLS_VALID returns false in both branches. For WIN, the only difference is that
                // no message appears when the WEB option is positive.
                case (int)KLicenseStatus.KLS_VALID: //old data of limited sub users
                    if (sAppTag.ToUpper() == "WIN")
                    {
                        //possiby a limited Web user?
                        retVal = false;
                        if (ikl.GetOption("WEB") > 0)
                        {
                            //ok
                        }
                        else
                        {
                            cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_INVALID_PRODUCT", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                        }
                    }
                    else
                    {
                        cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_INVALID_PRODUCT", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                        retVal = false;
                    }
                    break;
                // Any value not matched above passes. Exactly 0 additionally shows the evaluation
                // days left from DaysLeft before returning true.
                default:
                    if (opVal == 0)
                    {
                        string strDaysRemain = cp.GetDBLabelText("MSG_EVAL_DAYS_REMAIN");
                        int daysLeft = ikl.DaysLeft;
                        MessageBox.Show(daysLeft.ToString() + " " + strDaysRemain, cp.GetDBLabelText("MSG_EVAL_CAPTION"));
                    }
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Same sequence as DoAllLicValidation, including writing back the first-use stamp, but the
        /// final check uses the USR option in place of a caller-chosen product tag.
        /// </summary>
        public static bool DoAllGenericUserLicValidation()
        {
            System.Configuration.AppSettingsReader rdr = new AppSettingsReader();
            SysParms sp = new SysParms();
            ControlParser cp = new ControlParser();
            GarrarioLicense kl = new GarrarioLicense();
            IGarrarioLicense ikl = kl;
            bool retVal = true;
            long opVal = 0;

            string CustomerName = sp.GetSystemParm("LD", 1);
            string CompanyName = sp.GetSystemParm("LD", 2);
            string LicenseKey = sp.GetSystemParm("LD", 3);
            string LicenseToken = sp.GetSystemParm("LD", 4); //first time use stamp
            if (LicenseToken == "lfu" || LicenseToken == "")
            {
                LicenseToken = ikl.MakeFirstUseStamp();
                sp.SaveSystemParm("LD", 4, LicenseToken);
            }

            LicenseReturnCodes licInitRetVal = ikl.Init(CustomerName, CompanyName, LicenseKey, LicenseToken);

            switch (licInitRetVal)
            {
                case LicenseReturnCodes.InvalidDateStamp: //system date expired
                    cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_DATE", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                    retVal = false;
                    break;
                case LicenseReturnCodes.InvalidDateFormat:
                    cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_DATE", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                    retVal = false;
                    break;
                case LicenseReturnCodes.InvalidLicense:
                    cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_INVALID", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                    retVal = false;
                    break;
                case LicenseReturnCodes.Expired:
                    cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_EXPIRED", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                    retVal = false;
                    break;
            }
            if (retVal == false)
            {
                return false;
            }

            opVal = ikl.GetOption("VER");
            switch ((int)opVal)
            {
                case (int)KLicenseStatus.KLS_INVALID:
                    cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_INVALID", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                    retVal = false;
                    break;
                case (int)KLicenseStatus.KLS_VERSION_EXPIRED:
                    cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_EXPIRED", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                    retVal = false;
                    break;
                case (int)KLicenseStatus.KLS_VERSION_PRODUCT_INVALID:
                    cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_INVALID_PRODUCT", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                    retVal = false;
                    break;
                default:
                    break;
            }
            if (retVal == false)
            {
                return false;
            }

            // Here, KLS_VERSION_PRODUCT_INVALID shows the plain invalid-license message rather
            // than the product message. KLS_VALID is not handled separately and falls to the
            // default branch, so it passes.
            opVal = ikl.GetOption("USR");
            switch ((int)opVal)
            {
                case (int)KLicenseStatus.KLS_INVALID:
                    cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_INVALID", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                    retVal = false;
                    break;
                case (int)KLicenseStatus.KLS_EXPIRED:
                    cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_EXPIRED", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                    retVal = false;
                    break;
                case (int)KLicenseStatus.KLS_VERSION_PRODUCT_INVALID:
                    cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_INVALID", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                    retVal = false;
                    break;
                default:
                    // As in DoAllLicValidation, an option value of 0 passes and also shows the
                    // remaining evaluation days.
                    if (opVal == 0)
                    {
                        string strDaysRemain = cp.GetDBLabelText("MSG_EVAL_DAYS_REMAIN");
                        int daysLeft = ikl.DaysLeft;
                        MessageBox.Show(daysLeft.ToString() + " " + strDaysRemain, cp.GetDBLabelText("MSG_EVAL_CAPTION"));
                    }
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// It checks a caller-supplied name, company and key against the first-use stamp stored in
        /// the database. The names and key are trimmed, but the stamp is not.
        /// </summary>
        public static bool ValidateLicenseOnly(string CustomerName, string CompanyName, string LicKey)
        {
            //this function is used when the lic code is returned per iss33551
            //whether or not the lic is a temp or not is not used
            bool bLicStatus = false;
            GarrarioLicense kl = new GarrarioLicense();

            IGarrarioLicense ikl = kl;
            SysParms sp = new SysParms();
            //get first time use from the database to use...all others can change the settings
            //of first time use
            string LicenseToken = sp.GetSystemParm("LD", 4); //first time use stamp

            // The Init return code is not checked. The answer comes only from IsLicenseValid, and
            // no message box is shown.
            LicenseReturnCodes licInitRet = ikl.Init(CustomerName.Trim(), CompanyName.Trim(), LicKey.Trim(), LicenseToken);

            bLicStatus = ikl.IsLicenseValid();

            return bLicStatus;
        }

        /// <summary>
        /// Returns true when the ISU option allows the current number of issues. It shows a message
        /// on an expired or invalid status, or when the count is exceeded.
        /// </summary>
        public static bool IsIssueCountValid()
        {
            //handles validation of issue count limits per license settings
            bool retVal = false;
            bool bLicense = true;

            ControlParser cp = new ControlParser();

            GarrarioLicense kl = new GarrarioLicense();
            IGarrarioLicense ikl = kl;

            SysParms sp = new SysParms();
            string CustomerName = sp.GetSystemParm("LD", 1);
            string CompanyName = sp.GetSystemParm("LD", 2);
            string LicKey = sp.GetSystemParm("LD", 3);
            string LicenseToken = sp.GetSystemParm("LD", 4);

            // The Init result is ignored here. A bad license only shows up through the ISU value.
            LicenseReturnCodes licInitRet = ikl.Init(CustomerName.Trim(), CompanyName.Trim(), LicKey.Trim(), LicenseToken);

            long lic = ikl.GetOption("ISU");

            switch ((int)lic)
            {
                
                // KLS_VALID for ISU is treated as a failure with no message, so the method returns
                // false at the bLicense check, unless the value is also -1.
                case (int)KLicenseStatus.KLS_VALID:
                    bLicense = false;
                    break;
                case (int)KLicenseStatus.KLS_EXPIRED:
                    cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_EXPIRED", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                    bLicense = false;
                    break;
                case (int)KLicenseStatus.KLS_INVALID:
                    cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_INVALID", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
                    bLicense = false;
                    break;
                default:
                    break;
            }

            // The -1 test runs after the switch, so a value of -1 returns true even if it also
            // matched a status case above.
            if (lic == -1) //KL_OK
            {
                return true;
            }

            if (bLicense == false)
            {
                return false;
            }

            // Issue.GetIssueCount is queried only after the license checks pass.
            Garrario.HelpDeskBus.Issues.Issue iss = new Garrario.HelpDeskBus.Issues.Issue();
            long nIssueCount = iss.GetIssueCount();

            // lic > count - 1 is the same as count <= lic. With lic = 100, a count of 100 passes
            // and a count of 101 fails.
            if (lic > (nIssueCount - 1))
            {
                retVal = true;
            }
            else
            {
                //exceeds license
                cp.KSMessageBox(true, "Common.CommonUtils", "MSG_LICENSE_INVALID_ISSUE_COUNT", cp.GetDBLabelText("INVALID_LICENSE_CAPTION"), MessageBoxButtons.OK);
            }

            return retVal;
        }
        //IGarrarioLicense binary security
        public static long GetLicenseOptions(string LicenseTag)
        {
            //use IGarrarioLicense control to return integers
            long retVal;
            // Any exception from reading parameters, Init or GetOption is logged through
            // ErrorLogger and turned into -1.
            try
            {
                ControlParser cp = new ControlParser();

                GarrarioLicense kl = new GarrarioLicense();
                IGarrarioLicense ikl = kl;

                SysParms sp = new SysParms();
                string CustomerName = sp.GetSystemParm("LD", 1);
                string CompanyName = sp.GetSystemParm("LD", 2);
                string LicenseKey = sp.GetSystemParm("LD", 3);
                string LicenseToken = sp.GetSystemParm("LD", 4);

                // The Init result is not checked. Whatever state Init leaves is what GetOption
                // reports.
                LicenseReturnCodes licInitRet = ikl.Init(CustomerName.Trim(), CompanyName.Trim(), LicenseKey.Trim(), LicenseToken);
                  
                retVal = ikl.GetOption(LicenseTag);
                
            }
            catch (Exception e)
            {
                retVal = -1;
                Garrario.HelpDeskBus.ErrorHandling.ErrorLogger.LogError(e.ToString(), "LicenseUtils", "GetLicenseOptions()");
            }

            return retVal;
        }

        /// <summary>
        /// Fills the WIN, WEB and BWL option values as user counts through the ref arguments. It
        /// returns an empty string on success or the exception text on failure.
        /// </summary>
        public static string GetLicenseUserCounts(ref long WinUsers, ref long WebUsers, ref long BwlUsers)
        {
            string CustomerName = string.Empty;
            string CompanyName = string.Empty;
            string LicenseKey = string.Empty;
            string LicenseToken = string.Empty;

            // The outputs are zeroed before the try block, so a failure before a given option is
            // read leaves that output at 0. An output read before the failure keeps its value.
            WinUsers = 0;
            WebUsers = 0;
            BwlUsers = 0;

            //use IGarrarioLicense control to return integers
            SysParms sp = new SysParms();

            GarrarioLicense kl = new GarrarioLicense();
            IGarrarioLicense ikl = kl;

            try
            {
                CustomerName = sp.GetSystemParm("LD", 1);
                CompanyName = sp.GetSystemParm("LD", 2);
                LicenseKey = sp.GetSystemParm("LD", 3);
                LicenseToken = sp.GetSystemParm("LD", 4); //first time use stamp
                // An empty stamp is replaced by "lfu" for this call only. Unlike the full
                // validations, nothing is saved back.
                if (LicenseToken.Length < 1)
                {
                    LicenseToken = "lfu"; //first time use
                }

                ikl.Init(CustomerName, CompanyName, LicenseKey, LicenseToken);

                WinUsers = ikl.GetOption("WIN");
                // An option value of -1 is reported as 0 users. Other values, including other
                // negative statuses, pass through unchanged.
                if (WinUsers == -1)
                {
                    WinUsers = 0;
                }
                WebUsers = ikl.GetOption("WEB");
                if (WebUsers == -1)
                {
                    WebUsers = 0;
                }
                BwlUsers = ikl.GetOption("BWL");
                if (BwlUsers == -1)
                {
                    BwlUsers = 0;
                }
                ikl = null;
                return string.Empty;
            }
            catch (Exception e)
            {
                return e.ToString();
            }
        }

        /// <summary>
        /// Returns the number of users of the Generic License, or 0 if there is none.
        /// </summary>
        /// <returns>Number of users else 0</returns>
        public static int GetGenericLicenseUserCounts()
        {
            // Reads the USR option as a user count, with -1 reported as 0 and the empty-stamp
            // "lfu" substitution done locally, as in GetLicenseUserCounts.
            string CustomerName = string.Empty;
            string CompanyName = string.Empty;
            string LicenseKey = string.Empty;
            string LicenseToken = string.Empty;
            int Users = 0;

            //use IGarrarioLicense control to return integers
            SysParms sp = new SysParms();

            GarrarioLicense kl = new GarrarioLicense();
            IGarrarioLicense ikl = kl;

            try
            {
                CustomerName = sp.GetSystemParm("LD", 1);
                CompanyName = sp.GetSystemParm("LD", 2);
                LicenseKey = sp.GetSystemParm("LD", 3);
                LicenseToken = sp.GetSystemParm("LD", 4); //first time use stamp
                if (LicenseToken.Length < 1)
                {
                    LicenseToken = "lfu"; //first time use
                }

                ikl.Init(CustomerName, CompanyName, LicenseKey, LicenseToken);

                // The long option value is cast to int before the -1 test.
                Users = (int)ikl.GetOption("USR");
                if (Users == -1)
                {
                    Users = 0;
                }
                ikl = null;
                return Users;
            }
            catch (Exception)
            {
                // The bare throw rethrows the original exception with its stack trace, so errors
                // here reach the caller, unlike GetLicenseUserCounts, which returns the error
                // text.
                throw;
            }
        }
        
    }
}
