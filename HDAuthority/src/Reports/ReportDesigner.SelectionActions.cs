using System;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Design;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.Reports
{
	/// <summary>
	/// The designer actions the toolbars, combos and menus of ReportDesigner call.
	/// </summary>
	public partial class ReportDesigner
	{
		/// <summary>
		/// Runs the designer action named by a toolbar button's tag, when the designer offers it
		/// for the selection.
		/// </summary>
		private void ExecuteLayoutAction(string action)
		{
			DesignerAction da = this.GetActionFromString(action);
			if (da != DesignerAction.None && this.ardMain.QueryActionEnabled(da))
			{
				this.ardMain.ExecuteAction(da);
			}
		}

		/// <summary>
		/// Shows the selection in the property grid, and its class and font in the format combos
		/// (without applying them back).
		/// </summary>
		private void SelChangePropGrid()
		{
			object[] selected = new object[this.ardMain.Selection.Count];
			for (int i = 0; i < selected.Length; i++)
			{
				selected[i] = this.ardMain.Selection[i];
			}
			this.arPropertyGrid.SelectedObjects = selected;
			TextControl ctl = selected.Length == 1 ? selected[0] as TextControl : null;
			if (ctl != null)
			{
				this._ExecuteCboClassName = false;
				this.cboClassName.Text = ctl.ClassName;
				this._ExecuteCboClassName = true;
				if (ctl.Font != null)
				{
					this._ExecuteCboFontName = false;
					this.cboFormatFonts.Text = ctl.Font.Name;
					this._ExecuteCboFontName = true;
					this._ExecuteCboFontSize = false;
					this.cboFormatFontSize.Text = ctl.Font.SizeInPoints.ToString();
					this._ExecuteCboFontSize = true;
				}
			}
		}

		/// <summary>Gives the selected text controls the font chosen in the font combo.</summary>
		private void SetFontName()
		{
			foreach (object item in this.ardMain.Selection)
			{
				TextControl ctl = item as TextControl;
				if (ctl != null)
				{
					Font font = ctl.Font ?? this.Font;
					ctl.Font = new Font(this.cboFormatFonts.Text, font.SizeInPoints, font.Style);
				}
			}
			this.ardMain.IsDirty = true;
			this.arPropertyGrid.Refresh();
		}

		/// <summary>Gives the selected text controls the size chosen in the size combo.</summary>
		private void SetFontSize()
		{
			float size;
			if (!float.TryParse(this.cboFormatFontSize.Text, out size) || size <= 0)
			{
				return;
			}
			foreach (object item in this.ardMain.Selection)
			{
				TextControl ctl = item as TextControl;
				if (ctl != null)
				{
					Font font = ctl.Font ?? this.Font;
					ctl.Font = new Font(font.FontFamily, size, font.Style);
				}
			}
			this.ardMain.IsDirty = true;
			this.arPropertyGrid.Refresh();
		}

		/// <summary>Gives the selected text controls the style sheet class chosen.</summary>
		private void SetClassName()
		{
			foreach (object item in this.ardMain.Selection)
			{
				TextControl ctl = item as TextControl;
				if (ctl != null)
				{
					ctl.ClassName = this.cboClassName.Text;
				}
			}
			this.ardMain.IsDirty = true;
			this.arPropertyGrid.Refresh();
		}

		/// <summary>Gives the selected lines and shapes the line style chosen.</summary>
		private void SetLineStyle(Selection selection, LineStyle style)
		{
			foreach (object item in selection)
			{
				if (item is Line)
				{
					((Line)item).LineStyle = style;
				}
				else if (item is Shape)
				{
					((Shape)item).LineStyle = style;
				}
			}
			this.ardMain.IsDirty = true;
			this.arPropertyGrid.Refresh();
		}

		/// <summary>Deletes the selected section (Edit menu).</summary>
		private void mnuEditDeleteSec_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.ardMain.Selection.Count > 0 && this.ardMain.Selection[0] is Section)
				{
					this.ardMain.ExecuteAction(DesignerAction.Delete);
				}
			}
			catch (Exception a)
			{
				ErrorLogger.LogErrorWithMsgBox(a.ToString(), "ReportDesigner", "mnuEditDeleteSec_Click");
			}
		}
	}
}
