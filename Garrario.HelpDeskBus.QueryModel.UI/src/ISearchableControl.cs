using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Garrario.HelpDeskBus.QueryModel.UI
{
	/// <summary>
	/// Runs a search for the typed text and gives the matching records (field 0 the id, field 1
	/// the text shown).
	/// </summary>
	public delegate IDataReader SearchHandler(string value);

	/// <summary>
	/// A control that searches as the user types and lets one record be picked from the results;
	/// a SearchableControlProvider moves it between the value editors.
	/// </summary>
	public interface ISearchableControl
	{
		Control SearchableControl { get; }
		SearchHandler SearchHandler { get; set; }
		string SearchText { get; set; }
		int SelectedID { get; set; }
		string[] SummaryHeadings { get; set; }
		string DisplayMember { get; set; }
		string ValueMember { get; set; }

		event EventHandler SearchTextChanged;
		event EventHandler SelectedValueChanged;
		event EventHandler ValueSelected;

		void DrawEditorToBitmap(Bitmap bmp, int x, int y);
		void ForceSearch();
		void HideResults();
		void PerformClick();
		void SetSummaryDescription(string SummaryHeading, string SummaryText);
	}
}
