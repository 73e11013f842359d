using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace HelpDesk.Tests.CompanyScreens
{
	/// <summary>
	/// Driving the windows as a user would: the main window's menu keys, buttons clicked, fields
	/// typed into, and the dialogs that open modally answered as they come up (message boxes are
	/// recorded and answered with their first button unless a test answers them).
	/// </summary>
	static class Ui
	{
		public static readonly List<string> Messages = new List<string>();
		static readonly List<Func<Form, bool>> answers = new List<Func<Form, bool>>();
		static Timer watcher;

		public static void Pump()
		{
			for (int i = 0; i < 10; i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}

		/// <summary>A field (control) of a window, by its name in the class or a base class.</summary>
		public static T Field<T>(object owner, string name)
		{
			for (Type type = owner.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (field != null)
					return (T)field.GetValue(owner);
			}
			throw new MissingFieldException(owner.GetType().Name, name);
		}

		/// <summary>The open window of type T (a window opened without a parent or modelessly).</summary>
		public static T Open<T>() where T : Form
		{
			Pump();
			foreach (Form f in Application.OpenForms.Cast())
				if (f is T && !f.IsDisposed)
					return (T)f;
			throw new InvalidOperationException("no " + typeof(T).Name + " open; messages: " + string.Join(" | ", Messages));
		}

		public static object Call(object owner, string name, params object[] args)
		{
			for (Type type = owner.GetType(); type != null; type = type.BaseType)
			{
				MethodInfo method = type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (method != null)
					return method.Invoke(owner, args);
			}
			throw new MissingMethodException(owner.GetType().Name, name);
		}

		/// <summary>Clicks a button of a window, first bringing up the tab it is on, as a user would.</summary>
		public static void Click(object owner, string button)
		{
			Click(Field<Button>(owner, button));
		}

		public static void Click(Button button)
		{
			Show(button);
			if (!button.Visible || !button.Enabled)
				throw new InvalidOperationException(button.Name + " cannot be clicked (visible " + button.Visible + ", enabled " + button.Enabled + ")");
			button.PerformClick();
			Pump();
		}

		/// <summary>Brings up the tabs a control is on.</summary>
		public static void Show(Control control)
		{
			for (Control c = control; c != null; c = c.Parent)
			{
				global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl page = c as global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl;
				if (page != null && page.Tab != null)
					page.Tab.Selected = true;
				else if (c is TabPage && c.Parent is TabControl)
					((TabControl)c.Parent).SelectedTab = (TabPage)c;
			}
			Pump();
		}

		public static void Type(object owner, string box, string text)
		{
			Field<Control>(owner, box).Text = text;
		}

		/// <summary>
		/// The next modal window of type T that comes up is handed to the action (the action
		/// closes it, e.g. by clicking its OK).
		/// </summary>
		public static void When<T>(Action<T> act) where T : Form
		{
			When(delegate(Form f)
			{
				if (!(f is T))
					return false;
				act((T)f);
				return true;
			});
		}

		public static void When(Func<Form, bool> answer)
		{
			answers.Add(answer);
			Watch();
		}

		/// <summary>The text of a message box (Mono's MessageBoxForm), null for other windows.</summary>
		public static string MessageText(Form f)
		{
			if (f.GetType().Name != "MessageBoxForm")
				return null;
			FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			return text == null ? f.Text : (string)text.GetValue(f);
		}

		/// <summary>Clicks the button of a window whose text is the given one.</summary>
		public static void Press(Form f, string text)
		{
			foreach (Control c in All(f))
				if (c is Button && c.Text.Replace("&", "") == text && c.Visible)
				{
					((Button)c).PerformClick();
					return;
				}
			throw new InvalidOperationException("no button '" + text + "' on " + f.Text);
		}

		static IEnumerable<Control> All(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				yield return c;
				foreach (Control d in All(c))
					yield return d;
			}
		}

		public static void Watch()
		{
			if (watcher != null)
				return;
			watcher = new Timer { Interval = 40 };
			watcher.Tick += delegate
			{
				foreach (Form f in Application.OpenForms.Cast())
				{
					if (!f.Visible || !f.Modal || f.Tag as string == "answered")
						continue;
					bool done = false;
					foreach (Func<Form, bool> answer in answers.ToArray())
					{
						if (answer(f))
						{
							answers.Remove(answer);
							done = true;
							break;
						}
					}
					string message = MessageText(f);
					// Other modal windows nobody answers (the layout's progress window) close
					// themselves.
					if (!done && message != null)
					{
						Messages.Add(message);
						f.Tag = "answered";
						foreach (Control c in f.Controls)
							if (c is Button)
							{
								((Button)c).PerformClick();
								break;
							}
					}
				}
			};
			watcher.Start();
		}

		public static void Reset()
		{
			answers.Clear();
			Messages.Clear();
		}
	}
}
