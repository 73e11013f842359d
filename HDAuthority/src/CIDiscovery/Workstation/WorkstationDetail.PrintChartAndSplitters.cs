/*
 * Handles printing, a memory pie chart and saving and restoring splitter positions for the
 * workstation detail form. PrintList sends the grid that matches the selected Software tree node
 * to the printer the user picks. DrawPieChart uses the static FormatSize helper to label a
 * two-slice used/free chart. StoreWindowDimensions and RestoreFormDimensions walk the control tree
 * recursively and share the objIniFile and strGetType fields with the base template. They read and
 * write matching keys in WinSettings.ini, so a restore only finds values that an earlier store
 * wrote.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Garrario.HelpDeskBus.CommonTools;
using Garrario.HelpDeskBus.ErrorHandling;
using Garrario.HelpDesk.UIControls;
using Garrario.Common.GDI;

namespace Garrario.HelpDesk.CIDiscovery.Workstation
{
    public partial class WorkstationDetail : MdiDialogBoxChildTemplate
    {

        //*******************************************************************
        // Purpose: Print Grid (for now only for the 
        //'Software tab
        //'******************************************************************
        private void PrintList()
        {
            SelectedNodesCollection objNodes;

            try
            {
                // Printing only happens while the Software tab is showing; ToUpper makes the tab
                // text match case-insensitive, and on any other tab the method does nothing.
                if (tabctrlWorkstation.SelectedTab.Text.ToUpper() == "SOFTWARE")
                {
                    PrintDialog PrintDialog1 = new PrintDialog();
                    PrintDialog1.UseEXDialog = true;
                    //create the document for sharing the print dialog
                    PrintDocument prtDoc = new PrintDocument();
                    //share the print dialog
                    PrintDialog1.Document = prtDoc;
                    // The PrintDocument is attached to the dialog before it is shown, so the
                    // printer and settings chosen by the user travel with prtDoc into the grid
                    // Print calls below.
                    DialogResult result = PrintDialog1.ShowDialog();
                    //if the ok button is clicked
                    if (result == DialogResult.OK)
                    {
                        objNodes = tvSoftware.SelectedNodes;
                        // With no node selected, the method returns quietly after the dialog
                        // closes and nothing is printed.
                        if (objNodes.Count == 0)
                        {
                            return;
                        }
                        // Only the first selected node decides which grid prints, and its text
                        // must match a case exactly; any other node prints nothing. User Accounts
                        // and Domain Logon both print dgUserAccount.
                        UltraTreeNode node = (UltraTreeNode)objNodes.GetItem(0);
                        switch (node.Text)
                        {
                            case "MICROSOFT HOTFIX":
                                dgHotfix.Print(null, prtDoc);
                                break;
                            case "PRODUCT KEYS":
                                dgProductkey.Print(null, prtDoc);
                                break;
                            case "SCREEN SAVERS":
                                dgScreenSaver.Print(null, prtDoc);
                                break;
                            case "SYSTEM ACCOUNTS":
                                dgSystemAccount.Print(null, prtDoc);
                                break;
                            case "USER ACCOUNTS":
                            case "DOMAIN LOGON":
                                dgUserAccount.Print(null, prtDoc);
                                break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure is logged and shown to the user in a message box instead of being
                // thrown to the caller.
                ErrorLogger.LogErrorWithMsgBox(e.ToString(), "WorkstationDetail", "PrintList");
            }
        }

        #region Pie Chart
        /// <summary>
        /// Expects all three sizes in megabytes, because every FormatSize call here passes true.
        /// Index 0 is Used and index 1 is Free in the values, captions, colors and aliases alike.
        /// TotalMemory appears only in the legend caption, not as a slice.
        /// </summary>
        public void DrawPieChart(float TotalMemory, float UsedMemory, float FreeMemory, KSPictureBox picDrive)
        {
            int lint_ChartWidth = 100;//use only if you want to specify the width
            float[] larr_ChartValues = new float[2];
            string[] lstr_CaptionAlias = new string[2];
            string[] lstr_captions = new string[2];

            larr_ChartValues[0] = UsedMemory;
            larr_ChartValues[1] = FreeMemory;

            lstr_captions[0] = "Used";
            lstr_captions[1] = "Free";

            Color[] lobj_colors = new Color[2];
            lobj_colors[0] = Color.FromArgb(198, 198, 206);
            lobj_colors[1] = Color.FromArgb(153, 0, 0);

            PieChart lobj_Pie = new PieChart();
            ChartData lobj_PieData = new ChartData(larr_ChartValues, lstr_captions);
            lobj_PieData.ShowLegendAtSide = true;

            // Each alias is the readable label drawn for a slice, for example 2048 MB becomes "2
            // GB".
            for (int lint_Index = 0; lint_Index <= larr_ChartValues.Length - 1; lint_Index++)
            {
                lstr_CaptionAlias[lint_Index] = FormatSize(larr_ChartValues[lint_Index], true).ToString();
            }

            lobj_PieData.colorval = lobj_colors;
            lobj_PieData.UseAliasValue = true;
            lobj_PieData.chartValAlias = lstr_CaptionAlias;
            lobj_PieData.LegendCaption = "Total: " + FormatSize(TotalMemory, true).ToString();

            // The chart is rendered 100 wide into a stream, and a Bitmap is built from that stream
            // to fill the picture box.
            System.IO.Stream stream = lobj_Pie.getpiechart(ref lobj_PieData, lint_ChartWidth);
            Bitmap img = new Bitmap(stream);
            picDrive.BackColor = Color.WhiteSmoke;
            picDrive.Image = (System.Drawing.Image)img;
        }

        /// <summary>
        /// Picks the largest unit the size reaches, divides by it, and rounds to two decimals only
        /// when there is a remainder. Example: 1536 with pbIsInMB true becomes 1610612736 bytes,
        /// which is below 1 TB but at least 1073741824, so the result is 1.5 and the text is "1.5
        /// GB".
        /// </summary>
        static private string FormatSize(float SizeBytes, bool pbIsInMB)
        {
            string strRetVal = null;
            float lflSize;

            // Converts megabytes to bytes so all the thresholds below can be in bytes; for example
            // 1 MB becomes 1048576.
            if (pbIsInMB)
                SizeBytes = SizeBytes * 1024 * 1024;

            if (SizeBytes >= 1099511627776.0f)
            {
                lflSize = (SizeBytes / 1099511627776.0f);
                strRetVal = lflSize.ToString();
                if (SizeBytes % 1099511627776.0f > 0)
                {
                    // The float goes through its string form into a decimal so Decimal.Round can
                    // trim it to two places; parsing and formatting both use the current culture.
                    decimal ldecTmp = Decimal.Round(Decimal.Parse(lflSize.ToString()), 2);
                    strRetVal = ldecTmp.ToString();
                }
                return strRetVal + " TB";
            }
            else if (SizeBytes >= 1073741824f)
            {
                lflSize = (SizeBytes / 1073741824f);
                strRetVal = lflSize.ToString();
                if (SizeBytes % 1073741824f > 0)
                {
                    decimal ldecTmp2 = Decimal.Round(Decimal.Parse(lflSize.ToString()), 2);
                    strRetVal = ldecTmp2.ToString();
                }

                return strRetVal + " GB";
            }
            else if ((SizeBytes >= 1048576))
            {
                lflSize = (SizeBytes / 1048576);
                strRetVal = lflSize.ToString();
                if (SizeBytes % 1048576 > 0)
                {
                    strRetVal = (Decimal.Round(Decimal.Parse(lflSize.ToString()), 2)).ToString();
                }

                return strRetVal + " MB";
            }
            else if ((SizeBytes >= 1024))
            {
                // The KB branch does no rounding, so 1536 bytes gives "1.5 KB" and values with
                // longer fractions print every digit float gives.
                strRetVal = (SizeBytes / 1024).ToString();
                float modReturned = (SizeBytes % 1024);
                return strRetVal + " KB";
            }
            else
            {
                // Sizes under 1024 bytes are printed unscaled.
                strRetVal = SizeBytes.ToString();
                return strRetVal + " Bytes";

            }
        }
        #endregion

        //'***********************************************************
        //' For saving the sash positions
        //'***********************************************************
        private void StoreWindowDimensions(Control MyControl)
        {
            try
            {
                base.StoreWindowDimensions();

                System.Windows.Forms.SplitContainer objSplitContainer = null;

                objIniFile = new IniFile("WinSettings.ini");
                objIniFile.IniWriteValue(strGetType, "Resolution", strCurResolution);

                //Search the Controls of the current form. If it is a SplitContainer, record its SplitterDistance
                //If it has child controls, it will recursively call the StoreWindowDimensions routine
                foreach (Control c in MyControl.Controls)
                {
                    strGetType = c.GetType().Name.ToString();

                    // The test is on the exact runtime type name, so a class derived from
                    // SplitContainer under another name is skipped.
                    if (strGetType == "SplitContainer")
                    {
                        objSplitContainer = (SplitContainer)c;
                        objIniFile.IniWriteValue(strGetType, objSplitContainer.Name + "-SplitterDistance", objSplitContainer.SplitterDistance.ToString());
                    }

                    if ((c.HasChildren) && (c.Controls.Count > 0))
                    {
                        // Each nested call runs the base store and the Resolution write again
                        // before walking that child's controls.
                        StoreWindowDimensions(c);
                    }

                }

            }
            catch (Exception e)
            {
                // Failures here are only logged; no message box is shown.
                ErrorLogger.LogError(e.ToString(), "WorkstationDetail", "StoreWindowDimensions()");
            }
        }

        /// <summary>
        /// Reads back the keys StoreWindowDimensions writes. If a stored value is not a valid
        /// integer, int.Parse throws and the catch ends the whole walk, so containers not yet
        /// reached keep their designer distances.
        /// </summary>
        private void RestoreFormDimensions(Control MyControl)
        {
            try
            {
                base.RestoreFormDimensions();

                System.Windows.Forms.SplitContainer objSplitContainer = null;

                objIniFile = new IniFile("WinSettings.ini");

                //Search the Controls of the current form. If it is a SplitContainer, set its SplitterDistance from the INI FIle (set previously)
                //If it has child controls, it will recursively call the RestoreFormDimensions routine
                foreach (Control c in MyControl.Controls)
                {
                    strGetType = c.GetType().Name.ToString();

                    if (strGetType == "SplitContainer")
                    {
                        objSplitContainer = (SplitContainer)c;
                        objSplitContainer.SplitterDistance = int.Parse(objIniFile.IniReadValue(strGetType, objSplitContainer.Name + "-SplitterDistance"));
                    }

                    if ((c.HasChildren) && (c.Controls.Count > 0))
                    {
                        RestoreFormDimensions(c);
                    }

                }

            }
            catch (Exception e)
            {
                ErrorLogger.LogError(e.ToString(), "WorkstationDetail", "RestoreFormDimensions()");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose, not from the
            // finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
