/*
 * Gives a small form three text boxes and two buttons that read or write one entry of
 * WinSettings.ini through IniFile. Read fills the value box from the section and key boxes; Write
 * stores the value box under them.
 */
namespace Garrario.HelpDesk.Samples
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Garrario.HelpDesk.UIControls;
	using Garrario.HelpDeskBus.CommonTools;

	/// <summary>
	/// Reads and writes one value of the program's WinSettings.ini (section, key, value).
	/// </summary>
	public class IniFileTest : MdiFreeFloatChildTemplate
	{
		private KSTextBox txtSection;
		private KSTextBox txtKey;
		private KSTextBox txtValue;

		public IniFileTest()
		{
			this.ClientSize = new Size(400, 160);
			this.Name = "IniFileTest";
			this.Text = "Ini File Test";
			txtSection = AddBox("txtSection", "Section", 0);
			txtKey = AddBox("txtKey", "Key", 1);
			txtValue = AddBox("txtValue", "Value", 2);
			// The buttons use SampleLayout's 30-pixel rows, so rows 3 and 4 sit at y 98 and 128.
			// The second one ends at 152, inside the 160-high client area.
			SampleLayout.AddButton(this, "btnRead", "Read", 3, new EventHandler(this.btnRead_Click));
			SampleLayout.AddButton(this, "btnWrite", "Write", 4, new EventHandler(this.btnWrite_Click));
		}

		/// <summary>
		/// Places a caption and its text box on row intRow, 26 pixels per row, with the box 2
		/// pixels above the caption. Row 2 puts the caption at y 62 and the box at y 60. The box is
		/// returned so the constructor can keep it in a field.
		/// </summary>
		private KSTextBox AddBox(string strName, string strLabel, int intRow)
		{
			KSLabel lblBox = new KSLabel();
			lblBox.Location = new Point(8, 10 + intRow * 26);
			lblBox.Size = new Size(80, 16);
			lblBox.Text = strLabel;
			KSTextBox txtBox = new KSTextBox();
			txtBox.Location = new Point(96, 8 + intRow * 26);
			txtBox.Name = strName;
			txtBox.Size = new Size(290, 20);
			this.Controls.Add(lblBox);
			this.Controls.Add(txtBox);
			return txtBox;
		}

		private void btnRead_Click(object sender, EventArgs e)
		{
			// A new IniFile is made on each click, and whatever the read returns replaces the
			// value box's text.
			txtValue.Text = new IniFile("WinSettings.ini").IniReadValue(txtSection.Text, txtKey.Text);
		}

		private void btnWrite_Click(object sender, EventArgs e)
		{
			new IniFile("WinSettings.ini").IniWriteValue(txtSection.Text, txtKey.Text, txtValue.Text);
		}
	}
}
