namespace Garrario.HelpDesk.Reports.AddInManagerNS
{
	/// <summary>
	/// One designer add-in of Settings\AddIns.xml: an assembly whose class implementing an IAddIn
	/// interface makes reports; IsChecked puts it on the designer's Tools menu.
	/// </summary>
	public class AddIn
	{
		public string Name = "";
		public string Location = "";
		public string Description = "";
		public string Icon = "";
		public bool IsChecked;

		public override string ToString()
		{
			return Name;
		}
	}
}
