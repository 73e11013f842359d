// A replacement written for this project: DataDynamics.ActiveReports.Export, the exports of a run
// report's pages that the report window offers: plain text (each page's texts, top to bottom, a
// form feed between pages) and HTML (each page a block of its texts placed where they were drawn).
using System.IO;
using System.Net;
using System.Text;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports.Export.Text
{
	public class TextExport
	{
		public void Export(Document.Document document, string filePath)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < document.Pages.Count; i++)
			{
				if (i > 0)
					sb.Append('\f');
				foreach (string text in document.Pages[i].Texts)
					sb.AppendLine(text);
			}
			File.WriteAllText(filePath, sb.ToString(), Encoding.UTF8);
		}
	}
}

namespace DataDynamics.ActiveReports.Export.Html
{
	public class HtmlExport
	{
		public void Export(Document.Document document, string filePath)
		{
			StringBuilder sb = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>")
				.Append(WebUtility.HtmlEncode(document.Name)).Append("</title></head><body>\n");
			foreach (Page page in document.Pages)
			{
				sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "<div style=\"position:relative;width:{0}in;height:{1}in;border:1px solid #ccc;margin:8px\">\n", page.Width, page.Height);
				foreach (PageItem item in page.Items)
					if (item.Kind == PageItemKind.Text && !string.IsNullOrEmpty(item.Text))
						sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture,
							"<div style=\"position:absolute;left:{0}in;top:{1}in;width:{2}in;font:{3}pt '{4}'\">{5}</div>\n",
							item.Bounds.X, item.Bounds.Y, item.Bounds.Width, item.Font.SizeInPoints, item.Font.Name, WebUtility.HtmlEncode(item.Text));
				sb.Append("</div>\n");
			}
			File.WriteAllText(filePath, sb.Append("</body></html>\n").ToString(), Encoding.UTF8);
		}
	}
}
