/*
 * Builds an HTML summary report for one workstation and, as a side effect, a PNG pie chart of its
 * fixed drives. GetWKSSummaryReport runs four WorkstationManager searches in a fixed order and
 * hands each reader to a section builder: general, hardware, software, then fixed drives. The
 * general section sets boolRecordsFound, which decides whether the other three run. The drive
 * section sets boolShowDiskUtilImage. Both flags, the workstation name and the audit date are read
 * through the properties after the call. Text columns placed in the HTML go through EncodeText,
 * while numeric columns are parsed with decimal.Parse or long.Parse and reformatted.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;

using Garrario.Common;
using Garrario.Common.DateEngine;

namespace Garrario.HelpDeskBus.Workstation
{
	/// <summary>
	/// Generates HTML output for a Workstation Summary Report.
	/// </summary>
	public class WorkstationSummary
	{
		/// <summary>
		/// Set in the constructor and passed as the key to every search in GetWKSSummaryReport.
		/// </summary>
		private long lngWorkstationId;
		/// <summary>
		/// Accumulates the report across calls; nothing resets it after construction.
		/// </summary>
		private string strRptOutPut;
		/// <summary>
		/// Taken from WAD_COMPUTER_NAME of the last general row read, and left empty when no row
		/// matches.
		/// </summary>
		private string strWorkstationName;
		private string strWorkstationLastAuditDate;
		/// <summary>
		/// Becomes true only when getFixedDriveDetails reads at least one drive row.
		/// </summary>
		private bool boolShowDiskUtilImage;
		/// <summary>
		/// Written by getGenInfo and read by GetWKSSummaryReport to decide whether the remaining
		/// sections are built.
		/// </summary>
		private bool boolRecordsFound;
		/// <summary>
		/// File path for the drive chart PNG; a null or empty value means no file is written.
		/// </summary>
		private string strDiskUtilImagePath;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="WorkstationId">Workstation Id</param>
		/// <param name="strDiskUtilImagePath">Disk utilization image path</param>
		public WorkstationSummary(long WorkstationId, string strDiskUtilImagePath) 
		{
			this.lngWorkstationId = 0;
			this.strRptOutPut = "";
			this.strWorkstationName = "";
			this.strWorkstationLastAuditDate = "";
			this.boolShowDiskUtilImage = false;
			this.boolRecordsFound = false;
			// The assignments above set defaults first, and this one then replaces the zero id
			// with the caller's value.
			this.lngWorkstationId = WorkstationId;
			this.strDiskUtilImagePath = strDiskUtilImagePath;
		}

		/// <summary>
		/// returns whether records are available for the Workstation.
		/// </summary>
		public bool bRecordsFound
		{
			// Meaningful only after GetWKSSummaryReport has run; before that it is false.
			get {return boolRecordsFound;}
		}
		/// <summary>
		/// returns whether to display Disk Utilization Image.
		/// </summary>
		public bool bShowDiskUtilImage
		{
			// Stays false until the drive section has found a row, so callers should read it only
			// after building the report.
			get {return boolShowDiskUtilImage;}
		}
		/// <summary>
		/// Workstation's last audit date.
		/// </summary>
		public string WorkstationLastAuditDate
		{
			// Holds the raw AT_LAST_AUDIT text as read, not the formatted date shown in the
			// report.
			get {return  strWorkstationLastAuditDate;}
		}
		/// <summary>
		/// returns whether Workstation Name.
		/// </summary>
		public string WorkstationName
		{
			get {return this.strWorkstationName;}
		}

		/// <summary>
		/// Creates HTML for Workstation details.
		/// </summary>
		/// <returns>string - HTML</returns>
		public string GetWKSSummaryReport()
		{
			// Each call appends to strRptOutPut, so calling this twice on one instance repeats the
			// report. The hardware, software and drive sections are added only when the general
			// query returned at least one row. Each reader is closed before the next search reuses
			// the variable, and the last one opened is closed also when no row matches or a value
			// fails to parse.
			IDataReader	drWorkstation		= null;
			WorkstationManager wksManager	= new WorkstationManager();
			try
			{
				// This result must be read first, because getGenInfo sets boolRecordsFound, which
				// the next test depends on.
				drWorkstation = wksManager.SearchWorkstation(lngWorkstationId,"","","","");
				strRptOutPut += getGenInfo(drWorkstation);
				if (this.boolRecordsFound == true)
				{
					// The general reader is closed here before the variable is reused; when no
					// rows were found, the finally block closes it instead.
					drWorkstation.Close();

					//	get hardware information
					drWorkstation = wksManager.SearchHardware(lngWorkstationId,0);
					strRptOutPut += getHardWareInfo(drWorkstation);
					drWorkstation.Close();

					//	get software information
					drWorkstation = wksManager.SearchFileDetail(lngWorkstationId,"");
					strRptOutPut += getSoftWareInfo(drWorkstation);
					drWorkstation.Close();

					//	Work with FDisk information
					drWorkstation = wksManager.SearchDiskDriveMemory(lngWorkstationId,"");
					strRptOutPut += getFixedDriveDetails(drWorkstation);
					drWorkstation.Close();


				}
			}
			finally
			{
				if (drWorkstation != null)
					drWorkstation.Close();
			}
			// Returns the whole accumulated field, so the output includes anything appended by
			// earlier calls on this instance.
			return this.strRptOutPut;
		}
		/// <summary>
		/// Generates the header.
		/// </summary>
		/// <param name="ColSpan">Number of columns to Colspan.</param>
		/// <param name="Header">Text to disply as group header.</param>
		/// <returns>HTML - Table row as header.</returns>
		private string GenerateHeader(char ColSpan, string Header)
		{
			StringBuilder HTMLSummary = new StringBuilder(null);
			// ColSpan is a char, so '2' is concatenated as the text "2". Only single-digit spans
			// can be expressed this way. Header is inserted without encoding.
			HTMLSummary.Append("<tr>" + "<td class='InternalHeader' colspan='" + ColSpan + "'>" + Header + "</td>" + "</tr>");
			return HTMLSummary.ToString();
		}
		/// <summary>
		/// Generates bottom line.
		/// </summary>
		/// <param name="ColSpan">Number of columns to Colspan.</param>
		/// <returns>HTML - Line.</returns>
		private string GenerateLine(char ColSpan)
		{
			StringBuilder HTMLSummary = new StringBuilder(null);
			HTMLSummary.Append("<tr>");
			// Produces a full-width horizontal rule that closes a section; every caller passes '2'
			// to match the two-column layout.
			HTMLSummary.Append("<td colspan = '" + ColSpan + "'>" + "<HR align='left' SIZE='1'>" + "</td>");
			HTMLSummary.Append("</tr>");
			return HTMLSummary.ToString();
		}
		/// <summary>
		/// Helper function for Memory utilization section.
		/// </summary>
		/// <param name="Item">Itme name.</param>
		/// <param name="Capacity">Capacity in MB.</param>
		/// <param name="Available">Available in MB.</param>
		/// <returns>HTML - A line in memory utilization section.</returns>
		private string GenerateMemUtilization(string Item, string Capacity, string Available)
		{
			StringBuilder HTMLSummary = new StringBuilder(null);
			StringBuilder HTMLCapacity = new StringBuilder(null);
			string PctUsed;

			// Both values are rounded to one decimal place before the percentage is worked out, so
			// the shown percentage matches the shown figures. An empty or non-numeric value makes
			// decimal.Parse throw FormatException.
			decimal Cap = decimal.Round(decimal.Parse(Capacity),1);
			Capacity = Cap.ToString();
			decimal Avail = decimal.Round(decimal.Parse(Available),1);
			Available = Avail.ToString();
			// Used share = (capacity − available) / capacity × 100, and a zero capacity yields 0
			// instead of dividing. For example, capacity 1023.96 and available 256.04 round to
			// 1024.0 and 256.0, giving 768 / 1024 × 100 = 75, shown as "75%".
			decimal Percent = Cap != 0 ? ((Cap-Avail)/Cap)*100 : 0;
			PctUsed = decimal.Round(Percent,0).ToString() + "%";

			// The comparison ignores case. The "**" added for RAM points to the RAM footnote that
			// getGenInfo writes below the memory table.
			if(Item.ToLower() == "ram")
			{
				HTMLCapacity.Append(Capacity + "&nbsp;MB **");
			}
			else
			{
				HTMLCapacity.Append(Capacity + "&nbsp;MB &nbsp;&nbsp;");
			}

			// Emits five cells and no row tags; the caller wraps them in tr so they line up with
			// the five header columns built in getGenInfo.
			HTMLSummary.Append("<td colspan = 1 Align = right class='ReportText' >" + "<B>" + Item + "</B></td>");
			HTMLSummary.Append("<td colspan = 1 Align = right class='ReportText' >" + HTMLCapacity + "</td>");
			HTMLSummary.Append("<td colspan = 1 Align = right class='ReportText' >" + Available + "&nbsp;MB</td>");
			HTMLSummary.Append("<td colspan = 1 Align = right class='ReportText' >" + PctUsed + "</td>");
			HTMLSummary.Append("<td colspan = 1 Align = right class='ReportText' >&nbsp;</td>");

			return HTMLSummary.ToString();
		}

		/// <summary>
		/// function to add new row in the HTML Table.
		/// </summary>
		/// <param name="strLabelName1">Label1.</param>
		/// <param name="strColVal1">Value 1</param>
		/// <param name="strLabelName2">Label 2</param>
		/// <param name="strColVal2">Value 2</param>
		/// <returns>HTML - new row.</returns>
		private string GenerateRows (string strLabelName1, string strColVal1, string  strLabelName2, string strColVal2) 
		{
			StringBuilder strRows = new StringBuilder(null);

			strRows.Append("<tr>");
			// Labels are written as given. Callers pass already encoded values, plus literal
			// markup such as "&nbsp;MB", which is why values are not encoded here.
			strRows.Append("<td class='ReportText'><B>" + strLabelName1 +":&nbsp;&nbsp;</B>" + strColVal1 + "</td>");
			strRows.Append("<td class='ReportText'><B>" + strLabelName2 +":&nbsp;&nbsp;</B>" + strColVal2 + "</td>");
			strRows.Append("</tr>");
			return strRows.ToString();
		}
		/// <summary>
		/// Function to add Space.
		/// </summary>
		/// <param name="ColSpan">Number of columns to Colspan.</param>
		/// <returns>HTML - space.</returns>
		private string GenerateSpace(char ColSpan)
		{
			StringBuilder strSpace = new StringBuilder(null);
			// Adds an empty spacer row across ColSpan columns.
			strSpace.Append("<TR><TD class='ReportText' colspan='" + ColSpan + "'>&nbsp;</TD></TR>");
			return strSpace.ToString();
		}

		/// <summary>
		/// Generates the HTML header.
		/// </summary>
		/// <param name="ColSpan">Number of columns to Colspan.</param>
		/// <param name="Header">Text to disply as group header.</param>
		/// <returns>HTML - Table row as header.</returns>
		private string GenerateSubHeader(char ColSpan, string Header)
		{
			StringBuilder HTMLSummary = new StringBuilder(null);
			// Same shape as GenerateHeader but with the GroupHeader CSS class.
			HTMLSummary.Append("<tr>" + "<td class='GroupHeader' colspan='" + ColSpan + "'>" + Header + "</td>" + "</tr>");
			return HTMLSummary.ToString();
		}

		/// <summary>
		/// Encodes a text value for output inside an HTML element.
		/// </summary>
		/// <param name="value">Text to encode.</param>
		/// <returns>HTML - encoded text.</returns>
		private static string EncodeText(string value)
		{
			if (value == null)
				return string.Empty;
			// The ampersand is replaced first, so the entities added by the later replacements are
			// not encoded a second time. For example, "<a&b>" becomes "&lt;a&amp;b&gt;".
			return value.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&#39;");
		}

		/// <summary>
		/// Matches color code from an array.
		/// </summary>
		/// <param name="itemIndex">Index of the color code from an array.</param>
		/// <returns>Color.</returns>
		private System.Drawing.Color GetColor(int itemIndex)
		{
			// Indices 0 to 7 map to distinct colours, and any other index falls back to the colour
			// of index 0.
			switch(itemIndex)
			{
				case 0:
					return Color.DarkOrange;
				case 1:
					return Color.DodgerBlue;
				case 2:
					return Color.DarkViolet;
				case 3:
					return Color.Crimson;
				case 4:
					return Color.Orange;
				case 5:
					return Color.Brown;
				case 6:
					return Color.Gray;
				case 7:
					return Color.Maroon;
				default:
					return Color.DarkOrange;
			}
		}
		/// <summary>
		/// Creates HTML for Workstation Logical Drive details.
		/// </summary>
		/// <returns>string - HTML</returns>
		private string getFixedDriveDetails(IDataReader drLogicalDrive)
		{

			StringBuilder HTMLSummary = new StringBuilder(null);
			StringBuilder HTMLNoLogicalDrive = new StringBuilder(null);
			// This header and spacer are kept only when at least one drive row is read; otherwise
			// the block is replaced below.
			HTMLSummary.Append(this.GenerateHeader('2', "Logical Fixed Drive Utilization"));
			HTMLSummary.Append(this.GenerateSpace('2'));
			bool blnRec = false;

            // The chart is drawn on a 620×250 bitmap whether or not any drive exists, but it is
            // saved only when rows were found.
            Bitmap b = new Bitmap(620, 250);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(b);
            g.Clear(Color.LightYellow);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // Reused for every drive: slot 0 holds the data MB and slot 1 the free MB of the
            // current row.
            int[] Palette = new int[] { 0, 0 };
            string[] drives = new string[] { "Used", "Free" };

            // j counts the drives drawn, k is the x offset of the current pie, and counter is its
            // y offset.
            int j = 0;
            int k = 0;
            int counter = 50;

            g.DrawString("Logical Fixed Drive Utilization", new System.Drawing.Font("Arial", 8), Brushes.DarkBlue, new PointF(5, 5));
            PointF TopRight = new PointF(450, 5);
            PointF xaxis = new PointF(40, 5);


            // Draws the legend in the top right corner. "Used" gets GetColor(0) and "Free" gets
            // GetColor(1), the same indices the pie slices use below.
            for (int i = 0; i <= drives.Length - 1; i++)
            {
                g.FillRectangle(new SolidBrush(GetColor(i)), TopRight.X, TopRight.Y, 20, 10);
                g.DrawRectangle(Pens.Black, TopRight.X, TopRight.Y, 20, 10);
                TopRight.X += 20;
                g.DrawString(drives[i].ToString(), new System.Drawing.Font("Arial", 8), Brushes.DarkBlue, TopRight);
                TopRight.X += 75;
                xaxis.X += 40;
            }
			while (drLogicalDrive.Read()) 
			{
				HTMLSummary.Append("<tr>");
				HTMLSummary.Append("<td colspan='2'>");
				HTMLSummary.Append("<table width = '100%' class='ReportGroup'><tr><td class='ReportText' align = 'left'%>");
				HTMLSummary.Append(EncodeText(drLogicalDrive["WHU_HDW_INSTANCE"].ToString()));
				HTMLSummary.Append("</td>");
				HTMLSummary.Append("</tr></table>");
				HTMLSummary.Append("</td></tr>");

				// Each size column is rounded to a whole MB before display and charting. A
				// non-numeric value throws FormatException, and the reader is then closed by the
				// finally block in GetWKSSummaryReport.
				string FDSizeMB		= drLogicalDrive["WHU_SIZE_MB"].ToString(); 
				decimal FDSize		= decimal.Round(decimal.Parse(FDSizeMB),0);
				FDSizeMB			= FDSize.ToString();
				string FDFilesMB	= drLogicalDrive["WHU_FILES_MB"].ToString(); 
				decimal FDFiles		= decimal.Round(decimal.Parse(FDFilesMB),0); 
				FDFilesMB			= FDFiles.ToString();
				string FDOvhMB		= drLogicalDrive["WHU_OVH_MB"].ToString(); 
				decimal FDOvh		= decimal.Round(decimal.Parse(FDOvhMB),0); 
				FDOvhMB				= FDOvh.ToString();
				string FDRecycleMB	= drLogicalDrive["WHU_RECYCLE_MB"].ToString(); 
				decimal FDRecycle	= decimal.Round(decimal.Parse(FDRecycleMB),0); 
				FDRecycleMB			= FDRecycle.ToString();
				string FDFreeMB		= drLogicalDrive["WHU_FREE_MB"].ToString(); 
				decimal FDFree		= decimal.Round(decimal.Parse(FDFreeMB),0);
				decimal FDAvailFree	= decimal.Round(FDFree,0);
				FDFreeMB			= FDAvailFree.ToString();
				string FDFreePct	= ""; 

				// The value shown as "Pct. Used" is 100 minus the free share of capacity. For
				// example, size 200 and free 50 give 50 / 200 × 100 = 25, so "75%" is shown. A
				// zero size shows "0%".
				if (FDSize>0) 
				{
					decimal FDUsed		= (FDFree/FDSize) * 100; 
					decimal FDUsedRound	= FDUsed; 
					decimal FDFreeCalc	= 100-FDUsed; 
					decimal FDFreeRound = decimal.Round(FDFreeCalc,0); 
					FDFreePct			= FDFreeRound.ToString() + "%"; 
				}
				else 
				{
					decimal FDUsed		= 0; 
					string FDUsedStr	= FDUsed.ToString();
					decimal FDFreeCalc	= 0; 
					string FDFreeStr	= FDFreeCalc.ToString();
					FDFreePct			= FDFreeCalc + "%"; 
				}
				HTMLSummary.Append(GenerateRows("Capacity", FDSizeMB + "&nbsp;MB", "Data", FDFilesMB + "&nbsp;MB")); 
				HTMLSummary.Append(GenerateRows("Recycled", FDRecycleMB + "&nbsp;MB", "Overhead", FDOvhMB + "&nbsp;MB")); 
				HTMLSummary.Append(GenerateRows("Free", FDFreeMB + "&nbsp;MB", "Pct. Used", FDFreePct)); 

				// The pie splits data MB against free MB, so overhead and recycle-bin space are
				// left out of its total. A value above int.MaxValue makes int.Parse throw
				// OverflowException.
				Palette[0] = int.Parse(FDFilesMB);
				Palette[1] = int.Parse(FDAvailFree.ToString());

                int total = Palette[0] + Palette[1];

                int size1 = 0;
                int currangle1 = 0;

				decimal doneangle = 0;

                // Each drive after the first moves 125 px to the right. The sixth drive (j == 5)
                // moves back to x = 0 and down to y = 150, and later drives continue along that
                // second row from there.
                if (j != 0)
                {
                    k += 125;
                }
                if (j == 5)
                {
                    k = 0;
                    counter = 150;
                }

                for (int i = 0; i <= Palette.Length - 1; i++)
                {
                    //Start here for drive

                    g.DrawString(drLogicalDrive["WHU_HDW_INSTANCE"].ToString(), new System.Drawing.Font("Arial", 8), Brushes.DarkBlue, (k + 15), (counter - 20));
                    // With zero capacity only the drive label is drawn and no slices.
                    if (FDSize > 0)
                    {
                        // Each slice angle is its share of total × 360, rounded to whole degrees
                        // and drawn from where the last slice ended. For example, 30 MB of data
                        // and 70 MB free give 108° and then 252° starting at 108°.
                        doneangle = Palette[i];

                        doneangle = (doneangle / total) * 360;

                        size1 = int.Parse(decimal.Round(doneangle, 0).ToString());
                        g.FillPie(new SolidBrush(GetColor(i)), k, counter, 75, 75, currangle1, size1);
                        g.DrawPie(Pens.AliceBlue, k, counter, 75, 75, currangle1, size1);
                        currangle1 += size1;
                    }
                }
                // end here for drive

				j++;
				// Marks that at least one drive was read, which selects the chart-and-details
				// branch after the loop.
				blnRec = true;
			}
			// When no drive row was read, the header built earlier is dropped and replaced by a
			// header with a "No records available." row.
			if(blnRec == false)
			{
                HTMLNoLogicalDrive.Append(this.GenerateHeader('2', "Logical Fixed Drive Utilization"));
                HTMLNoLogicalDrive.Append("<tr>");
                HTMLNoLogicalDrive.Append("<td colspan = 2 align=left class='ReportText' >No records available.</td>");
                HTMLNoLogicalDrive.Append("</tr>");
			}
			else
			{
				// Setting this flag lets callers know the chart image applies, even when no path
				// was given and so no file was written.
				this.boolShowDiskUtilImage = true;
				// The chart is saved to the image path given to the constructor; with no path none is saved.
				if (!string.IsNullOrEmpty(this.strDiskUtilImagePath))
					b.Save(this.strDiskUtilImagePath, ImageFormat.Png);
                HTMLNoLogicalDrive.Append(HTMLSummary.ToString());
			}
            return HTMLNoLogicalDrive.ToString();
		}
		/// <summary>
		/// Creates HTML for Workstation general details.
		/// </summary>
		/// <returns>string - HTML</returns>
		private string getGenInfo(IDataReader drWorkstation)
		{
			// DateParser turns the numeric audit and boot columns into display text; long.Parse
			// throws if either column is empty or not a number.
			DateParser DateHelper = new DateParser();
			bool blnRecordIsAvailable = false;
			StringBuilder HTMLSummary = new StringBuilder(null);
			StringBuilder HTMLNoSummary = new StringBuilder(null);
			StringBuilder HTMLAuditInfo = new StringBuilder(null);
			StringBuilder HTMLUserInfo = new StringBuilder(null);
			StringBuilder HTMLSysInfo = new StringBuilder(null);
			StringBuilder HTMLNetworkInfo = new StringBuilder(null);

			// Each of the four sections gets its header and spacer before any row is read, and
			// they are joined into HTMLSummary only inside the loop.
			HTMLAuditInfo.Append(this.GenerateHeader('2', "Audit Information"));
			HTMLAuditInfo.Append(this.GenerateSpace('2'));
			HTMLUserInfo.Append(this.GenerateHeader('2', "User Information"));
			HTMLUserInfo.Append(this.GenerateSpace('2'));
			HTMLSysInfo.Append(this.GenerateHeader('2', "System Information"));
			HTMLSysInfo.Append(this.GenerateSpace('2'));
			HTMLNetworkInfo.Append(this.GenerateHeader('2', "Network Information"));
			HTMLNetworkInfo.Append(this.GenerateSpace('2'));

			while (drWorkstation.Read()) 
			{
				this.strWorkstationName = drWorkstation["WAD_COMPUTER_NAME"].ToString(); 
				// Holds the recorded last audit date (AT_LAST_AUDIT) in DateParser number form.
				this.strWorkstationLastAuditDate = drWorkstation["AT_LAST_AUDIT"].ToString(); 
				// The date text from DateParser is inserted without EncodeText.
				HTMLAuditInfo.Append(GenerateRows("Last Audit Date", DateHelper.GetDateFromNumber(long.Parse(drWorkstation["AT_LAST_AUDIT"].ToString())) ,
					"Times Audited", EncodeText(drWorkstation["WAD_AUDIT_RUN"].ToString()))); 
				HTMLAuditInfo.Append(GenerateLine('2'));	

				HTMLUserInfo.Append(GenerateRows("User", EncodeText(drWorkstation["WAD_USER_NAME"].ToString()) ,
					"Title", EncodeText(drWorkstation["WAD_USER_TITLE"].ToString()))); 
				HTMLUserInfo.Append(GenerateRows("Company", EncodeText(drWorkstation["WAD_USER_COMPANY"].ToString()) ,
					"Department", EncodeText(drWorkstation["WAD_USER_DEPT"].ToString()))); 
				HTMLUserInfo.Append(GenerateRows("Location", EncodeText(drWorkstation["WAD_USER_LOCATION"].ToString()) ,
					"Account", EncodeText(drWorkstation["WAD_USER_ACCOUNT"].ToString()))); 
				HTMLUserInfo.Append(GenerateRows("Phone", EncodeText(drWorkstation["WAD_USER_PHONE"].ToString()) ,
					"Cell", EncodeText(drWorkstation["WAD_USER_CELL"].ToString()))); 
				HTMLUserInfo.Append(GenerateRows("Fax", EncodeText(drWorkstation["WAD_USER_FAX"].ToString()) ,
					"Modem", EncodeText(drWorkstation["WAD_USER_MODEM"].ToString())));
				HTMLUserInfo.Append(GenerateLine('2'));	

				HTMLSysInfo.Append("<tr>" );
				HTMLSysInfo.Append("<td class='ReportText' Colspan = '2' ><B>Operating System:&nbsp;&nbsp;</B>" + EncodeText(drWorkstation["WAD_OS"].ToString()) +" Version "+
					EncodeText(drWorkstation["WAD_OS_VER"].ToString()) );
				HTMLSysInfo.Append(" "+EncodeText(drWorkstation["WAD_OS_PATCH"].ToString()) +" Build "+EncodeText(drWorkstation["WAD_OS_BUILD"].ToString()));
				HTMLSysInfo.Append("</td>");
				HTMLSysInfo.Append("</tr>");
				// Shows the CPU count, then "@" and the measured speed. The "*" links to the CPU
				// footnote added below.
				HTMLSysInfo.Append(GenerateRows("Processor Speed", EncodeText(drWorkstation["WAD_CPU_COUNT"].ToString()) + 
					" @" + EncodeText(drWorkstation["WAD_CPU_SPEED"].ToString()) + "mhz*",
					"Video Settings", EncodeText(drWorkstation["WAD_VIDEO_RES"].ToString()) +
					" resolution, " + EncodeText(drWorkstation["WAD_VIDEO_COLOR_BITS"].ToString()) + " bit color")); 

				HTMLSysInfo.Append(GenerateRows("Fixed Drives", EncodeText(drWorkstation["WAD_DRV_FIXED"].ToString()) ,
					"Removable Drives", EncodeText(drWorkstation["WAD_DRV_REM"].ToString()))); 

				HTMLSysInfo.Append(GenerateRows("CD ROM Drives", EncodeText(drWorkstation["WAD_DRV_CDROM"].ToString()) ,
					"Network Drives", EncodeText(drWorkstation["WAD_DRV_NET"].ToString()))); 

				HTMLSysInfo.Append(GenerateRows("Registered User", EncodeText(drWorkstation["WAD_OWNER"].ToString()) ,
					"Registered Company", EncodeText(drWorkstation["WAD_COMPANY"].ToString()))); 

				HTMLSysInfo.Append(GenerateRows("Computer Name", EncodeText(drWorkstation["WAD_COMPUTER_NAME"].ToString()) ,
					"Logged In User", EncodeText(drWorkstation["WAD_USER_ID"].ToString()))); 

				HTMLSysInfo.Append(GenerateRows("Time Zone", EncodeText(drWorkstation["WAD_TZ_NAME"].ToString()) ,
					"GMT Offset (min)", EncodeText(drWorkstation["WAD_TZ_BIAS"].ToString())));
				HTMLSysInfo.Append("<tr>" );
				HTMLSysInfo.Append("<td class='ReportText' Colspan = '2' ><B>Last Booted:&nbsp;&nbsp;</B>" + DateHelper.GetDateFromNumber(long.Parse(drWorkstation["WAD_OS_LAST_BOOT"].ToString())));
				HTMLSysInfo.Append("</td>");
				HTMLSysInfo.Append("</tr>");
				HTMLSysInfo.Append("<tr >" );
				HTMLSysInfo.Append("<td colspan = 2 class='ReportLabel'>" + "Memory Utilization:&nbsp;&nbsp;</td>" );
				HTMLSysInfo.Append("</tr>");

				HTMLSysInfo.Append("<tr >" );
				HTMLSysInfo.Append("<td colspan = 2 align = left>");
				// A nested five-column table for memory: a label column, then Capacity, Available,
				// Pct. Used and a blank filler column, matching the five cells each
				// GenerateMemUtilization call emits.
				HTMLSysInfo.Append("<Table width = 100% border = 0>");
				HTMLSysInfo.Append("<tr>" );
				HTMLSysInfo.Append("<td width = 15% border = '0' class='ReportLabel' align = right>" + "&nbsp;" + "</td>" );
				HTMLSysInfo.Append("<td width = 15% border = '0' class='ReportLabel' align = right>" + "<B>Capacity</B>" + "</td>" );
				HTMLSysInfo.Append("<td width = 15% border = '0' class='ReportLabel' align = right>" + "<B>Available</B>" + "</td>" );
				HTMLSysInfo.Append("<td width = 15% border = '0' class='ReportLabel' align = right>" + "<B>Pct. Used</B>" + "</td>" );
				HTMLSysInfo.Append("<td width = 40% border = '0' class='ReportLabel' align = right>" + "<B>&nbsp;</B>" + "</td>" );
				HTMLSysInfo.Append("</tr>");
				HTMLSysInfo.Append("<tr>" );
				HTMLSysInfo.Append(GenerateMemUtilization("RAM",drWorkstation["WAD_RAM"].ToString(),drWorkstation["WAD_RAM_FREE"].ToString())); 
				HTMLSysInfo.Append("</tr>");
				HTMLSysInfo.Append("<tr>" );
				HTMLSysInfo.Append(GenerateMemUtilization("Virtual Memory",drWorkstation["WAD_VM"].ToString(),drWorkstation["WAD_VM_FREE"].ToString())); 
				HTMLSysInfo.Append("</tr>");
				HTMLSysInfo.Append("<tr>" );
				HTMLSysInfo.Append(GenerateMemUtilization("Page File",drWorkstation["WAD_PAGE_FILE"].ToString(),drWorkstation["WAD_PAGE_FILE_FREE"].ToString())); 
				HTMLSysInfo.Append("</tr>");
				HTMLSysInfo.Append("</table>" );
				HTMLSysInfo.Append("</td>");
				HTMLSysInfo.Append("</tr>");

				string CPUDisclaimer = "*  Measured speed may vary slightly from actual rated CPU speed due to high priority hardware interrupt processing that may occur during the measurement period."; 
				string mruDisclaimer = "** Amount of RAM as reported by the Operating System.&nbsp;&nbsp;This does not include RAM reserved for use by the system BIOS."; 

				HTMLSysInfo.Append(GenerateSpace('2'));	

				HTMLSysInfo.Append("<tr >" );
				HTMLSysInfo.Append("<td colspan = 2 class='ReportText'>" + CPUDisclaimer +"</td>");
				HTMLSysInfo.Append("</tr>");
				
				HTMLSysInfo.Append("<tr >" );
				HTMLSysInfo.Append("<td colspan = 2 class='ReportText'>" + mruDisclaimer +"</td>");
				HTMLSysInfo.Append("</tr>");
				
				HTMLSysInfo.Append(GenerateLine('2'));	

				HTMLNetworkInfo.Append(GenerateRows("Domain", EncodeText(drWorkstation["WAD_DOMAIN_NAME"].ToString()) ,
					"Type", EncodeText(drWorkstation["WAD_DOMAIN_TYPE"].ToString()))); 
				HTMLNetworkInfo.Append(GenerateRows("Work Group", EncodeText(drWorkstation["WAD_NET_WORKGROUP"].ToString()) ,
					"HostName", EncodeText(drWorkstation["WAD_NET_HOSTNAME"].ToString()))); 
				HTMLNetworkInfo.Append(GenerateRows("IP Address", EncodeText(drWorkstation["WAD_NET_IP_ADDRESS"].ToString()) ,
					"NIC Address", EncodeText(drWorkstation["WAD_NET_NIC_ADDRESS"].ToString()))); 

				HTMLNetworkInfo.Append(GenerateLine('2'));	

				// Sections are joined in this order: audit, user, system, network.
				HTMLSummary.Append(HTMLAuditInfo.ToString());
				HTMLSummary.Append(HTMLUserInfo.ToString());
				HTMLSummary.Append(HTMLSysInfo.ToString());
				HTMLSummary.Append(HTMLNetworkInfo.ToString());
				blnRecordIsAvailable = true;
				// This flag decides in GetWKSSummaryReport whether the hardware, software and
				// drive sections are built.
				this.boolRecordsFound = true;
			}
			// With no row, a single "No records available." block under a "General Information"
			// header is returned in place of the four sections.
			if(blnRecordIsAvailable == false)
			{
				this.boolRecordsFound = false;
				HTMLSummary.Append(this.GenerateHeader('2', "General Information"));
				HTMLSummary.Append("<tr>");
				HTMLSummary.Append("<td class='ReportText' colspan = 2 align=left >No records available.</td>");
				HTMLSummary.Append("</tr>");
				HTMLSummary.Append(GenerateLine('2'));	
				HTMLSummary.Append(this.GenerateSpace('2'));
			}
			return HTMLSummary.ToString();
		}
		/// <summary>
		/// Creates HTML for Workstation Hardware details.
		/// </summary>
		/// <returns>string - HTML</returns>
		private string getHardWareInfo(IDataReader drHardware)
		{
			StringBuilder HTMLSummary = new StringBuilder(null);
			StringBuilder HTMLHardWare = new StringBuilder(null);
			bool blnRec = false;
			HTMLHardWare.Append(this.GenerateHeader('2', "Hardware Device and Driver Information"));
			HTMLHardWare.Append(this.GenerateSpace('2'));
			// i is 1-based and places two hardware cells in each row: an odd i opens a tr and an
			// even i closes it.
			int i = 1;
			while (drHardware.Read()) 
			{
				if((i)%2 !=0)
				{
					HTMLHardWare.Append("<tr>");
				}
				// DIMM rows produce no cell but still advance i, so a table row may end up holding
				// one cell or none.
				if (drHardware["HDW_CLASS"].ToString() != "DIMM") 
				{
					HTMLHardWare.Append( "<td class='ReportText'>" + "<B>" +  EncodeText(drHardware["HDW_CLASS"].ToString()) + ":&nbsp;&nbsp;</B>" 
						+ EncodeText(drHardware["HDW_MODEL"].ToString()) + "  (" + EncodeText(drHardware["WHW_HDW_INSTANCE"].ToString()) + ")</td>") ; 
				}
				if((i)%2 == 0)
				{
					HTMLHardWare.Append("</tr>");
				}
				i++;
				blnRec = true;
			}
			// After the loop, i is one past the last row read, so an even i means an odd number of
			// rows and a tr still open. For example, 3 rows leave i = 4 and this adds the closing
			// tag; 2 rows leave i = 3 and nothing is added.
			if ((true == blnRec) && (i)%2 == 0) 
			{
				HTMLHardWare.Append("</tr>");
			}
			// Without rows, the header built in HTMLHardWare is discarded and a fresh header with
			// a "No records available." row is returned.
			if(blnRec == false)
			{
				HTMLSummary.Append(this.GenerateHeader('2', "Hardware Device and Driver Information"));
				HTMLSummary.Append("<tr>");
				HTMLSummary.Append("<td colspan = 2 class='ReportText' align=left >No records available.</td>");
				HTMLSummary.Append("</tr>");
				HTMLSummary.Append(GenerateLine('2'));	
			}
			else
			{
				HTMLHardWare.Append(GenerateLine('2'));		
				HTMLSummary.Append(HTMLHardWare.ToString());
			}
			return HTMLSummary.ToString();
		}
		/// <summary>
		/// Creates HTML for Workstation Software details.
		/// </summary>
		/// <returns>string - HTML</returns>
		private string getSoftWareInfo(IDataReader drSoftware)
		{
			StringBuilder HTMLSummary = new StringBuilder(null);
			StringBuilder HTMLSoftWare = new StringBuilder(null);
			bool blnRec = false;
			HTMLSoftWare.Append(this.GenerateHeader('2', "Installed Application Software"));
			// The software rows go into a nested three-column table that sits inside one cell
			// spanning the report's two columns.
			HTMLSoftWare.Append("<td colspan = 2>");
			HTMLSoftWare.Append("<Table width = 100% border = 0>");
			while (drSoftware.Read()) 
			{
				// The column heading row is written once, just before the first data row, so an
				// empty result never shows headings.
				if (!blnRec)
				{
					HTMLSoftWare.Append("<tr>");
					HTMLSoftWare.Append("<td class='ReportLabel' colspan = 1>File Name</td>");
					HTMLSoftWare.Append("<td class='ReportLabel' colspan = 1>File Ext</td>");
					HTMLSoftWare.Append("<td class='ReportLabel' colspan = 1>File Path</td>");
					HTMLSoftWare.Append("</tr>");
				}
				string strFileName = drSoftware["SWM_FILE_NAME"].ToString();
				string strFilExt = drSoftware["SWM_FILE_EXT"].ToString();
				string strPath = drSoftware["PTH_NAME"].ToString();
				// An empty file name is shown as "UNKNOWN"; an empty extension or path stays
				// blank.
				if (strFileName=="")
					strFileName = "UNKNOWN";
				HTMLSoftWare.Append("<tr>");
				HTMLSoftWare.Append("<td class='ReportText' colspan = 1>" + EncodeText(strFileName) + "</td>");
				HTMLSoftWare.Append("<td class='ReportText' colspan = 1>" + EncodeText(strFilExt) + "</td>");
				HTMLSoftWare.Append("<td class='ReportText' colspan = 1>" + EncodeText(strPath) + "</td>");
				HTMLSoftWare.Append("</tr>");
				blnRec = true;
			}
			HTMLSoftWare.Append("</Table>");
			HTMLSoftWare.Append("</td>");
			// When nothing was read, the nested table built so far is dropped and replaced by a
			// header with a "No records available." row.
			if(blnRec == false)
			{
				HTMLSummary.Append(this.GenerateHeader('2', "Installed Application Software"));
				HTMLSummary.Append("<tr>");
				HTMLSummary.Append("<td class='ReportText' align=left colspan = 2 >No records available.</td>");
				HTMLSummary.Append("</tr>");
				HTMLSummary.Append(GenerateLine('2'));	
			}
			else
			{
				HTMLSoftWare.Append(GenerateLine('2'));		
				HTMLSummary.Append(HTMLSoftWare.ToString());
			}
			return HTMLSummary.ToString();

		}
	}
}
