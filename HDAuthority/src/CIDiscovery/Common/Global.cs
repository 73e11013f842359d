using System;
using System.Windows.Forms;

using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.CIDiscovery.Common
{
	/// <summary>
	/// Global class, containing all the form level function, variables.
	/// </summary>
	internal static class Global
	{
		#region OpenForm
		//***********************************************************
		//Procedure:	OpenForm()
		//Purpose:		Common code to open a form
		//Parameters:
		//Returns:
		//Notes:
		//***********************************************************
		internal static void OpenForm(Form parFormOpen, Form parMDIForm, bool parIsMaximized, bool parIsModal)
		{
			// Any exception raised while setting up or showing the form is logged with a message
			// box and not rethrown, so callers cannot tell whether the form opened.
			try
			{
				parFormOpen.FormBorderStyle = FormBorderStyle.Sizable;
				parFormOpen.MaximizeBox = false;
				parFormOpen.StartPosition = FormStartPosition.CenterScreen;

				if (parIsMaximized)
				{
					parFormOpen.WindowState = FormWindowState.Maximized;
				}

				//Show the window as either Modal or non-modal.
				if (parIsModal)
				{
					// ShowDialog blocks until the form closes and ignores parMDIForm, so a modal
					// form is never an MDI child.
					parFormOpen.ShowDialog();
				}
				else
				{
					// MdiParent must be set before Show, and parMDIForm must be an MDI container
					// or this assignment throws.
					parFormOpen.MdiParent = parMDIForm;
					parFormOpen.Show();
				}
			}
			catch (Exception exp)
			{
				//Log the error
				ErrorLogger.LogErrorWithMsgBox(exp.ToString(), "Global", "OpenForm()");
			}
		}
		#endregion

		#region Initialize Grid Functions
		//***********************************************************
		//Procedure:	InitializeGridLayout()
		//Purpose:		Common Function to initialize Columns Header of passed grid
		//Parameters:
		//Notes:
		//***********************************************************
		internal static void InitializeGridLayout(
			Garrario.HelpDesk.UIControls.KSDataGrid dgGrid,
			string[,] arrTableInfo,
			int intTotalFields
				)
		{
			ControlParser objControlParser = new ControlParser();
			try
			{
				// intTotalFields must not exceed the first dimension of arrTableInfo, and each key
				// in column 0 must name an existing column in band 0, or an exception is thrown.
				for (int i = 0; i < intTotalFields; i++)
				{
					dgGrid.DisplayLayout.Bands[0].Columns[arrTableInfo[i, 0]].Header.Caption = objControlParser.GetDBLabelText(arrTableInfo[i, 0]);
				}
			}
			catch (Exception exp)
			{
				// Rethrowing with "throw exp" resets the stack trace to this method.
				throw exp; //pass it upwards
			}
		}
		#endregion
	}
}
