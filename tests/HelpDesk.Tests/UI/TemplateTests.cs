using System;
using System.Drawing;
using System.Windows.Forms;
using Garrario.HelpDesk;
using Garrario.HelpDesk.UIControls;
using Garrario.HelpDeskBus.CommonTools;
using Xunit;

namespace HelpDesk.Tests.UI
{
	// A screen as 006 builds one: a dialog-box template with a KS label and text box, its label
	// text from the resources and its changed flag set by an edit. Needs an X display.
	public class TemplateTestForm : MdiDialogBoxChildTemplate
	{
		public KSLabel lblFullName = new KSLabel();
		public KSTextBox txtFullName = new KSTextBox();
		public int Saves;
		public bool SavesInPlace;

		public TemplateTestForm()
		{
			this.ClientSize = new Size(300, 200);
			this.Name = "TemplateTestForm";
			this.Text = "Template Test";
			this.txtFullName.Location = new Point(10, 30);
			this.Controls.Add(this.lblFullName);
			this.Controls.Add(this.txtFullName);
			this.Load += (s, e) => this.lblFullName.Text = GetDBLabelText("us_full_name");
			this.txtFullName.TextChanged += (s, e) => SetFormChangedFlag();
		}

		// As the program's screens do: a successful save closes the form itself, or only marks
		// the save complete and leaves the close to the prompt.
		public override void SaveForm()
		{
			base.SaveForm();
			Saves++;
			if (SavesInPlace)
				gbIsSaveComplete = true;
			else
				base.CancelForm();
		}
	}

	public class TemplateTests
	{
		static readonly string Section = typeof(TemplateTestForm).FullName;

		// Answers the message box that the next modal loop shows, once, with the button of the
		// given text (Mono's message box buttons do not all carry their DialogResult).
		static Timer Answer(string button, Action<Form> seen)
		{
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				foreach (Form open in Application.OpenForms)
				{
					if (open.Modal)
					{
						foreach (Control c in open.Controls)
						{
							if (c is Button && c.Text == button)
							{
								timer.Stop();
								seen(open);
								((Button)c).PerformClick();
								return;
							}
						}
					}
				}
			};
			timer.Start();
			return timer;
		}

		[Fact]
		public void AFormRestoresTheSizeStoredForItAndAsksToSaveWhenChanged()
		{
			IniFile ini = new IniFile("WinSettings.ini");
			ini.IniDeleteSection(Section);
			try
			{
				// First opening records the designer size; closing stores the window.
				TemplateTestForm first = new TemplateTestForm();
				first.Show();
				Application.DoEvents();
				Size designed = first.Size;
				Assert.Equal(designed.Width.ToString(), ini.IniReadValue(Section, "OrigFormWidth"));
				first.Close();
				Assert.Equal(Display.GetDisplayControllerInfo(), ini.IniReadValue(Section, "Resolution"));

				// The user had made it larger: the next opening restores that size.
				ini.IniWriteValue(Section, "FormWidth", (designed.Width + 120).ToString());
				ini.IniWriteValue(Section, "FormHeight", (designed.Height + 80).ToString());
				TemplateTestForm form = new TemplateTestForm();
				form.Show();
				Application.DoEvents();
				Assert.Equal(new Size(designed.Width + 120, designed.Height + 80), form.Size);
				Assert.Equal("Full Name", form.lblFullName.Text);

				// An edit makes closing ask (GLOBAL_SAVE_ON_WINDOW_CLOSE): Cancel keeps the form
				// open, Yes saves it and closes.
				form.txtFullName.Text = "Ann Smith";
				string caption = null;
				using (Answer("Cancel", box => caption = box.Text))
				{
					form.Close();
				}
				Assert.Equal("Template Test", caption);
				Assert.False(form.IsDisposed);
				Assert.Equal(0, form.Saves);

				using (Answer("Yes", box => { }))
				{
					form.Close();
				}
				Application.DoEvents();
				Assert.Equal(1, form.Saves);
				Assert.True(form.IsDisposed);

				// A save that only marks itself complete closes the form on Yes as well.
				TemplateTestForm saved = new TemplateTestForm { SavesInPlace = true };
				saved.Show();
				Application.DoEvents();
				saved.txtFullName.Text = "Bob Jones";
				using (Answer("Yes", box => { }))
				{
					saved.Close();
				}
				Application.DoEvents();
				Assert.Equal(1, saved.Saves);
				Assert.True(saved.IsDisposed);
			}
			finally
			{
				ini.IniDeleteSection(Section);
			}
		}

		[Fact]
		public void AGridRestoresTheWidthsSavedForAllItsColumns()
		{
			IniFile ini = new IniFile("WinSettings.ini");
			ini.IniDeleteSection(Section);
			try
			{
				// The table has a column more than the array lists; the saved entry holds all three.
				System.Data.DataTable table = new System.Data.DataTable();
				table.Columns.Add("ID", typeof(int));
				table.Columns.Add("NAME", typeof(string));
				table.Columns.Add("NOTE", typeof(string));
				KSDataGrid grid = new KSDataGrid { Name = "grdTest", DataSource = table };
				grid.DisplayLayout.Bands[0].Columns["NAME"].Width = 170;
				grid.SaveControlMetrics(Section);

				grid.FormatDataGrid(new string[,] { { "ID", "0", "System.Int32" }, { "NAME", "100", "System.String" } }, Section);
				Assert.Equal(170, grid.DisplayLayout.Bands[0].Columns["NAME"].Width);
			}
			finally
			{
				ini.IniDeleteSection(Section);
			}
		}
	}
}
