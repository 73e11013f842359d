// Stand-in for the web browser control of Internet Explorer (the ActiveX wrapper AxSHDocVw), which
// is a renderer not to be had here. Navigate reads the local page it is given and shows its text
// with the markup taken out, one line per paragraph, break or table row.
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AxSHDocVw
{
	public class AxWebBrowser : Control, ISupportInitialize
	{
		TextBox text;

		public AxWebBrowser()
		{
			text = new TextBox();
			text.Multiline = true;
			text.ReadOnly = true;
			text.ScrollBars = ScrollBars.Vertical;
			text.Dock = DockStyle.Fill;
			Controls.Add(text);
		}

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		/// <summary>The control's saved state from the form's resources; nothing here reads it.</summary>
		public AxHost.State OcxState { get; set; }

		/// <summary>The address shown last.</summary>
		public string LocationURL { get; private set; }

		/// <summary>The text shown (the page without its markup).</summary>
		public string DocumentText { get { return text.Text; } }

		public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
		{
			LocationURL = URL;
			string page = File.Exists(URL) ? File.ReadAllText(URL) : "";
			page = Regex.Replace(page, "<script.*?</script>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			page = Regex.Replace(page, "<(br|/tr|/h[1-6]|/div|/p)[^>]*>", "\r\n", RegexOptions.IgnoreCase);
			page = Regex.Replace(page, "<[^>]*>", "");
			text.Text = WebUtility.HtmlDecode(page).Trim();
		}
	}
}
