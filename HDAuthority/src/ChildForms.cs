namespace Garrario.HelpDesk
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// The sample windows of the main window's "Windows" group, one for each kind of window the
	/// templates give: a popup dialog (ChildPopup), an MDI child filling the main window
	/// (ChildSpan1) and a free-floating MDI child (ChildPopup1).
	/// </summary>
	public class ChildPopup : NonMdiChildTemplate
	{
		public ChildPopup()
		{
			this.ClientSize = new System.Drawing.Size(400, 300);
			this.Name = "ChildPopup";
			this.Text = "Popup Form";
		}
	}

	public class ChildSpan1 : MdiChildTemplate
	{
		public ChildSpan1()
		{
			this.ClientSize = new System.Drawing.Size(600, 400);
			this.Name = "ChildSpan1";
			this.Text = "Child Span Form";
		}
	}

	public class ChildPopup1 : MdiFreeFloatChildTemplate
	{
		public ChildPopup1()
		{
			this.ClientSize = new System.Drawing.Size(400, 300);
			this.Name = "ChildPopup1";
			this.Text = "Child Popup Form";
		}
	}
}
