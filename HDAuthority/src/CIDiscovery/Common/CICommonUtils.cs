/*
 * Prints Infragistics grids on a printer the user chooses and turns byte or megabyte counts into
 * size strings that use 1024-based units.
 */
namespace Garrario.HelpDesk.CIDiscovery.Common
{
	using System;
	using System.Windows.Forms;
	using System.Drawing.Printing;
	using System.DirectoryServices;
	using System.Net.NetworkInformation;


	using Infragistics.Win.UltraWinGrid;

	using Garrario.HelpDeskBus.ErrorHandling;

	internal class CICommonUtils
		{
		public static void PrintDataGrid (Infragistics.Win.UltraWinGrid.UltraGrid objDataGrid ) 
			{
			try 
				{
				PrintDialog lPrintDialog;
				lPrintDialog = new PrintDialog ();

				lPrintDialog.UseEXDialog = true;
				PrintDocument printDoc = new PrintDocument();
				// The same PrintDocument is later passed to Print, so the printer and settings
				// picked in the dialog apply to the grid output.
				lPrintDialog.Document =  printDoc;

				System.Windows.Forms.DialogResult result = lPrintDialog.ShowDialog();
				if (result == DialogResult.OK)  
					{
					objDataGrid.Print( null , printDoc);
					}
				}

			catch (Exception e) 
				{
				// Failures are logged and shown to the user instead of propagating.
				ErrorLogger.LogErrorWithMsgBox (e.ToString(),"CICommonUtils","PrintDataGrid" );
				}
			}

		public static string FormatSize ( float SizeBytes, bool pbIsInMB)
			{

			string FormattedSize = null;
			float tmpSize = 0;

			//in MB
			if(pbIsInMB == true)
				{
				// Megabyte input is converted to bytes first, so every threshold below compares
				// bytes.
				SizeBytes = SizeBytes*1024*1024;
				}

			// The 1024f literal makes the product a float; with int literals, 1024 to the fourth
			// power would overflow.
			if (SizeBytes >= (1024f*1024*1024*1024))
				{
				tmpSize = SizeBytes/(1024f*1024*1024*1024);
				FormattedSize = tmpSize.ToString();
				if ((float)SizeBytes%(float)(1024f*1024*1024*1024)>0)
					{
					// Rounding to two decimals happens only when the size is not an exact multiple
					// of the unit; for example, 1536 with pbIsInMB true gives 1610612736 bytes,
					// which formats as "1.5 GB".
					decimal roundedNumber = decimal.Round(decimal.Parse(tmpSize.ToString()), 2);
					FormattedSize = roundedNumber.ToString();
					}
				FormattedSize += " TB";
				}
			else
				if (SizeBytes >= (1024f*1024*1024))
				{
				tmpSize = SizeBytes/(1024f*1024*1024);
				FormattedSize = tmpSize.ToString();
				if ((float)SizeBytes%(float)(1024f*1024*1024)>0)
					{
					decimal roundedNumber = decimal.Round(decimal.Parse(tmpSize.ToString()), 2);
					FormattedSize = roundedNumber.ToString();
					}
				FormattedSize += " GB";
				}
			else
				if (SizeBytes >= (1024f*1024))
				{
				tmpSize = SizeBytes/(1024f*1024);
				FormattedSize = tmpSize.ToString();
				if ((float)SizeBytes%(float)(1024f*1024)>0)
					{
					decimal roundedNumber = decimal.Round(decimal.Parse(tmpSize.ToString()), 2);
					FormattedSize = roundedNumber.ToString();
					}
				FormattedSize += " MB";
				}
			else
				if (SizeBytes >= 1024)
				{
				// Kilobyte values skip the two-decimal rounding.
				tmpSize = SizeBytes/1024f;
				FormattedSize = tmpSize.ToString();
				FormattedSize += " KB";
				}
			else
				{
				FormattedSize = SizeBytes.ToString() ;
				FormattedSize += " Bytes";
				}

			return FormattedSize;
			}
		}
	}
