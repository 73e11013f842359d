using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HelpDesk.Tests.Programs
{
	/// <summary>
	/// Answers the modal windows the programs open (message boxes, result dialogs), one after the
	/// other, with the buttons of the given texts. Dispose stops it.
	/// </summary>
	sealed class ModalAnswers : IDisposable
	{
		readonly Timer timer = new Timer { Interval = 50 };
		readonly Queue<string> buttons;
		// A window answered once may still be listed while it closes: it is not answered again.
		readonly HashSet<Form> answered = new HashSet<Form>();

		public ModalAnswers(params string[] buttonTexts)
		{
			buttons = new Queue<string>(buttonTexts);
			timer.Tick += (s, e) =>
			{
				foreach (Form open in Application.OpenForms)
				{
					if (open.Modal && open.Visible && !answered.Contains(open) && buttons.Count > 0 && Click(open, buttons.Peek()))
					{
						answered.Add(open);
						buttons.Dequeue();
						return;
					}
				}
			};
			timer.Start();
		}

		public int Unused { get { return buttons.Count; } }

		static bool Click(Control parent, string text)
		{
			foreach (Control c in parent.Controls)
			{
				if (c is Button && c.Text == text)
				{
					((Button)c).PerformClick();
					return true;
				}
				if (Click(c, text))
				{
					return true;
				}
			}
			return false;
		}

		public void Dispose()
		{
			timer.Stop();
			timer.Dispose();
		}
	}
}
