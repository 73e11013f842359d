using System;
using System.Text;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.ComponentModel;
using Garrario.HelpDeskBus.CommonTools;

namespace Garrario.HelpDesk.UIControls
{
    [DefaultProperty("Text")]
    public class KSDataGrid : UltraGrid
    {
        [Obsolete("The property has been deprecated; use GridLayoutName instead.")]
        public string strLayoutName
        {
            get { return this.GridLayoutName; }
            set { this.GridLayoutName = value; }
        }
        public string GridLayoutName
        {
            get { return strGridLayoutName; }
            set { strGridLayoutName = value; }
        }
        private string strGridLayoutName = "";
        public KSDataGrid()
        {
        }

        /// <summary>
        /// Styles the grid, then applies column alignment and widths from TableInfoArray. Each row
        /// holds a column, index 1 is its width and index 2 its type name; a width of 0 hides the
        /// column. When TableInfoArray is null only the styling is applied.
        /// </summary>
        public void FormatDataGrid(string[,] TableInfoArray, string FormName)
        {
            //Make the grid look AWESOME!
            //http://www.infragistics.com/appstyling_demos.asp

            ((ISupportInitialize)this).BeginInit();

            //Set the background color of the whole dang thing
            Appearance appearanceGridBackground = new Appearance();
            // The background appearance is attached before its color is set, so the white set
            // further down still reaches the layout.
            this.DisplayLayout.Appearance = appearanceGridBackground;


            //Set the color scheme for column headers
            Appearance appearanceColumnHeader = new Appearance();
            appearanceColumnHeader.BackColor = System.Drawing.Color.FromArgb(50, 99, 184);
            appearanceColumnHeader.BackColor2 = System.Drawing.Color.FromArgb(96, 159, 213);
            appearanceColumnHeader.BackGradientAlignment = GradientAlignment.Element;
            appearanceColumnHeader.BackGradientStyle = GradientStyle.Vertical;
            appearanceColumnHeader.FontData.BoldAsString = "True";
            appearanceColumnHeader.ForeColor = System.Drawing.Color.White;
            appearanceColumnHeader.TextHAlign = HAlign.Left;
            appearanceColumnHeader.ThemedElementAlpha = Alpha.UseAlphaLevel;

            //Create the selected row appearance
            Appearance appearanceRowSelected = new Appearance();
            appearanceRowSelected.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);
            appearanceRowSelected.ForeColor = System.Drawing.Color.Black;


            //Create the unselected row appearance
            Appearance appearanceRowUnSelected = new Appearance();
            appearanceRowUnSelected.BackColor = System.Drawing.Color.FromArgb(248, 249, 250);
            appearanceRowUnSelected.BackColor2 = System.Drawing.Color.White;
            appearanceRowUnSelected.BackGradientAlignment = GradientAlignment.Element;
            appearanceRowUnSelected.BackGradientStyle = GradientStyle.Vertical;
           
            //Change the color of all the cells without data to white
            appearanceGridBackground.BackColor = System.Drawing.Color.White;

            //Add the appearance we've built here to the layout so we can use them (by their tag name)
            this.DisplayLayout.Appearances.Add(appearanceColumnHeader);
            this.DisplayLayout.Appearances.Add(appearanceRowSelected);
            this.DisplayLayout.Appearances.Add(appearanceRowUnSelected);
            this.DisplayLayout.Appearances.Add(appearanceGridBackground);

            //Set a few default behaviors for the grid
            this.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            this.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.DisplayLayout.Override.HeaderAppearance = appearanceColumnHeader;
            this.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            // Together with RowSelect clicks and no editing, the grid acts as a read-only
            // single-row picker.
            this.DisplayLayout.Override.MaxSelectedRows = 1;
            this.DisplayLayout.Override.RowAppearance = appearanceRowUnSelected; // Set row appearance
            this.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.DisplayLayout.Override.SelectedRowAppearance =  appearanceRowSelected;
            this.DisplayLayout.Override.TipStyleCell = TipStyle.Show; //always show tooltips
            this.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;

            this.DisplayLayout.TabNavigation = TabNavigation.NextControl;


            ((ISupportInitialize)this).EndInit();


            //Set column widths
            if (TableInfoArray != null)
            {
                ArrangeColumns(TableInfoArray, FormName);
            }

            //Set this back to null so it gets built next time
            TableInfoArray = null;
        }

        /// <summary>
        /// Saves all the control metrics to WinSettings.ini
        /// </summary>
        /// <param name="formName"></param>
        public void SaveControlMetrics(string formName)
        {
            // Saves the screen's column widths under the form name, keyed by the current display
            // setup, so they are restored only on the same setup.
            IniFile MyIni = new IniFile("WinSettings.ini");

            MyIni.IniWriteValue(formName, "Resolution", Display.GetDisplayControllerInfo());

            Infragistics.Win.UltraWinGrid.UltraGridBand myBand = this.DisplayLayout.Bands[0];
            StringBuilder endString = new StringBuilder();

            for (int i = 0; i < myBand.Columns.Count; i++)
            {
                int Size = myBand.Columns[i].Width;

                // Hidden columns are stored with width 0, the same marker ArrangeColumns and
                // RestoreControlMetrics read as hidden. For example "Id:0,Title:250" keeps Id
                // hidden and Title at 250.
                if (myBand.Columns[i].Hidden) Size = 0;
                if (i > 0) endString.Append(",");
                endString.Append(myBand.Columns[i].Key).Append(":").Append(Size);
            }
            
            // A grid with no columns writes only the display setup and no width entry.
            if (endString.Length > 0)
            {
                if (string.IsNullOrEmpty(this.strGridLayoutName))
                {
                    MyIni.IniWriteValue(formName, this.Name, endString.ToString());
                }
                else
                {
                    // With a layout name, the key becomes the control name plus "-" plus the
                    // layout name, so one grid can keep separate widths per layout.
                    MyIni.IniWriteValue(formName, this.Name + "-" + this.strGridLayoutName, endString.ToString());
                }
            }
        }


        /// <summary>
        /// Rows of TableInfoArray are matched to band columns by position, so the array must list
        /// them in band order and have no more rows than the band has columns.
        /// </summary>
        private void ArrangeColumns(string[,] TableInfoArray, string FormName)
        {
            int iMyUpperBound = TableInfoArray.GetUpperBound(0) + 1;
            
            int ccount = 0;
            for (int iCol = 0; iCol < iMyUpperBound; iCol++) //Align all integer columns
            {
                // Any type name containing "System.Int" (Int16, Int32, Int64) is centered, in both
                // the header and the cells.
                if (TableInfoArray[iCol, 2].IndexOf("System.Int") >= 0)
                {
                    this.DisplayLayout.Bands[0].Columns[iCol].Header.Appearance.TextHAlign = HAlign.Center;
                    this.DisplayLayout.Bands[0].Columns[iCol].CellAppearance.TextHAlign = HAlign.Center;
                }
            } //end for

            // Saved widths, when restored without error, take precedence and the array widths are
            // skipped. Otherwise, for a mismatched display setup, missing settings, a wrong column
            // count or a bad entry, the array widths are applied.
            if (RestoreControlMetrics(FormName, iMyUpperBound) == "") return;

            //Loop through each column
            for (int iCol = 0; iCol < iMyUpperBound; iCol++) //Hide all columns flagged as hidden
            {
                //First set the columns widths
                int intWidth = int.Parse(TableInfoArray[iCol, 1]);
                // This running sum is not read after the loop.
                ccount += intWidth;
                if (intWidth != 0)
                {
                    this.DisplayLayout.Bands[0].Columns[iCol].Width = int.Parse(TableInfoArray[iCol, 1]);
                }
                else
                {
                    this.DisplayLayout.Bands[0].Columns[iCol].Hidden = true;
                }
            } //end for
        }


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion
        /// <summary>
        /// Returns "" on success and "Error" on any failure; callers test only for "". An empty
        /// saved value returns "Error" without changing any widths.
        /// </summary>
        private String RestoreControlMetrics(String FormName, int intGridColumnCount)
        {

            try
            {
                IniFile MyIni = new IniFile("WinSettings.ini");

                Infragistics.Win.UltraWinGrid.UltraGridBand myBand = null;
                String myValue;
                String tmpCol = "";
                String tmpWidth = "";
                String tmpResString = MyIni.IniReadValue(FormName, "Resolution");
                String tmpRes = Display.GetDisplayControllerInfo();


                if (tmpResString == "") return "Error";
                // Widths saved on another display setup are ignored, so the defaults are used
                // after a screen or resolution change.
                if (tmpResString != tmpRes) return "Error";

                myBand = this.DisplayLayout.Bands[0];

                if (string.IsNullOrEmpty(this.strGridLayoutName))
                {
                    myValue = MyIni.IniReadValue(FormName, this.Name);
                }
                else
                {
                    myValue = MyIni.IniReadValue(FormName, this.Name + "-" + this.strGridLayoutName);
                }



                if (FormName == "Garrario.HelpDesk.Issues.RelatedIssues")
                {
                    // For this one form, a saved hidden Level1 entry is removed before the count
                    // check below.
                    myValue = myValue.Replace(",Level1:0", "");
                }


                if (myValue != "")
                {
                    String[] columns = myValue.Split(',');

                    // SaveControlMetrics stores every band column, which may be more than the
                    // array lists. A stored count matching neither the band's nor the array's
                    // rejects all saved widths, so a changed column set falls back to the defaults.
                    if (columns.Length != myBand.Columns.Count && columns.Length != intGridColumnCount) return "Error";

                    for (int intColLoop = 0; intColLoop < columns.Length; intColLoop++)
                    {
                        // Each entry is "Key:Width". If an entry has no colon, the index is -1 and
                        // Substring throws; the catch then returns "Error".
                        tmpCol = columns[intColLoop].Substring(0, columns[intColLoop].IndexOf(":"));
                        tmpWidth = columns[intColLoop].Substring(columns[intColLoop].IndexOf(":") + 1);

                        if (int.Parse(tmpWidth) != 0)
                        {
                            // Columns are looked up by key here, so saved order does not matter,
                            // but an unknown key throws and is caught.
                            myBand.Columns[tmpCol].Width = int.Parse(tmpWidth);
                        }
                        else
                        {
                            myBand.Columns[tmpCol].Hidden = true;
                        }
                    }
                }
                else
                {
                    return "Error";
                }

                return "";
            }
            catch (Exception)
            {
                // Widths applied before a failure remain, and the defaults then overwrite the
                // columns listed in the array.
                return "Error";
            }
        }
    }
}
