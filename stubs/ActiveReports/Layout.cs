// A replacement written for this project: report layout files (.rpx). The layout this replacement
// reads and writes is plain XML, sizes in inches:
//   <ActiveReportsLayout PrintWidth="7.5">
//     <Section Type="PageHeader" Name="PageHeader" Height="0.5">
//       <Control Type="Label" Name="lblTitle" Left="0" Top="0" Width="3" Height="0.3" Text="Title"
//                Style="font-size: 14pt; font-weight: bold; " />
//       <Control Type="TextBox" Name="txtNo" Left="3" Top="0" Width="1" Height="0.2" DataField="IS_ISSUE_NO" />
//       <Control Type="Line" Name="Line1" X1="0" Y1="0.45" X2="7.5" Y2="0.45" />
//     </Section>
//   </ActiveReportsLayout>
// Section types: ReportHeader, PageHeader, GroupHeader, Detail, GroupFooter, PageFooter,
// ReportFooter (GroupHeader takes DataField). Control types: Label, TextBox, CheckBox,
// RichTextBox, Line, Shape, Picture, SubReport. A section's controls keep the order of the file.
using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace DataDynamics.ActiveReports
{
	public partial class ActiveReport3
	{
		/// <summary>Reads the layout from a resource of the assembly of type.</summary>
		public void LoadLayout(Type type, string resourceName)
		{
			using (Stream stream = type.Assembly.GetManifestResourceStream(resourceName))
			{
				if (stream == null)
					throw new ArgumentException("No layout resource " + resourceName);
				LoadLayout(stream);
			}
		}

		public void LoadLayout(string fileName)
		{
			using (Stream stream = File.OpenRead(fileName))
				LoadLayout(stream);
		}

		public void LoadLayout(Stream stream)
		{
			XmlDocument xml = new XmlDocument();
			xml.Load(stream);
			XmlElement root = xml.DocumentElement;
			sections.Clear();
			if (root.HasAttribute("PrintWidth"))
				PrintWidth = Number(root, "PrintWidth");
			foreach (XmlElement element in root.SelectNodes("Section"))
			{
				Section section = NewSection(element.GetAttribute("Type"));
				section.Name = element.GetAttribute("Name");
				section.Height = Number(element, "Height");
				if (section is GroupHeader)
					((GroupHeader)section).DataField = element.GetAttribute("DataField");
				foreach (XmlElement child in element.SelectNodes("Control"))
					section.Controls.Add(NewControl(child));
				sections.Add(section);
			}
		}

		public void SaveLayout(string fileName)
		{
			using (Stream stream = File.Create(fileName))
				SaveLayout(stream);
		}

		public void SaveLayout(Stream stream)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			using (XmlWriter writer = XmlWriter.Create(stream, settings))
			{
				writer.WriteStartElement("ActiveReportsLayout");
				writer.WriteAttributeString("PrintWidth", Text(PrintWidth));
				foreach (Section section in sections)
				{
					writer.WriteStartElement("Section");
					writer.WriteAttributeString("Type", section.GetType().Name);
					writer.WriteAttributeString("Name", section.Name ?? "");
					writer.WriteAttributeString("Height", Text(section.Height));
					if (section is GroupHeader)
						writer.WriteAttributeString("DataField", ((GroupHeader)section).DataField ?? "");
					foreach (ARControl control in section.Controls)
						WriteControl(writer, control);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}

		private static Section NewSection(string type)
		{
			switch (type)
			{
				case "ReportHeader": return new ReportHeader();
				case "ReportFooter": return new ReportFooter();
				case "PageHeader": return new PageHeader();
				case "PageFooter": return new PageFooter();
				case "GroupHeader": return new GroupHeader();
				case "GroupFooter": return new GroupFooter();
				case "Detail": return new Detail();
				default: throw new ArgumentException("Unknown section type " + type);
			}
		}

		private static ARControl NewControl(XmlElement element)
		{
			ARControl control;
			switch (element.GetAttribute("Type"))
			{
				case "Label": control = new Label(); break;
				case "TextBox": control = new TextBox(); break;
				case "CheckBox": control = new CheckBox(); break;
				case "RichTextBox": control = new RichTextBox(); break;
				case "Line": control = new Line(); break;
				case "Shape": control = new Shape(); break;
				case "Picture": control = new Picture(); break;
				case "SubReport": control = new SubReport(); break;
				// Only this format's type names are known. Control types written the way an
				// ActiveReports .rpx writes them, such as AR.Label or AR.Field, throw here.
				default: throw new ArgumentException("Unknown control type " + element.GetAttribute("Type"));
			}
			control.Name = element.GetAttribute("Name");
			control.Left = Number(element, "Left");
			control.Top = Number(element, "Top");
			control.Width = Number(element, "Width");
			control.Height = Number(element, "Height");
			if (element.HasAttribute("DataField"))
				control.DataField = element.GetAttribute("DataField");
			if (element.HasAttribute("Visible"))
				control.Visible = element.GetAttribute("Visible") != "false";
			TextControl text = control as TextControl;
			if (text != null)
			{
				if (element.HasAttribute("Text"))
					text.Text = element.GetAttribute("Text");
				if (element.HasAttribute("Style"))
					text.Style = element.GetAttribute("Style");
			}
			Line line = control as Line;
			if (line != null)
			{
				line.X1 = Number(element, "X1");
				line.Y1 = Number(element, "Y1");
				line.X2 = Number(element, "X2");
				line.Y2 = Number(element, "Y2");
			}
			return control;
		}

		private static void WriteControl(XmlWriter writer, ARControl control)
		{
			writer.WriteStartElement("Control");
			writer.WriteAttributeString("Type", control.GetType().Name);
			writer.WriteAttributeString("Name", control.Name ?? "");
			Line line = control as Line;
			if (line != null)
			{
				writer.WriteAttributeString("X1", Text(line.X1));
				writer.WriteAttributeString("Y1", Text(line.Y1));
				writer.WriteAttributeString("X2", Text(line.X2));
				writer.WriteAttributeString("Y2", Text(line.Y2));
			}
			else
			{
				writer.WriteAttributeString("Left", Text(control.Left));
				writer.WriteAttributeString("Top", Text(control.Top));
				writer.WriteAttributeString("Width", Text(control.Width));
				writer.WriteAttributeString("Height", Text(control.Height));
			}
			if (!string.IsNullOrEmpty(control.DataField))
				writer.WriteAttributeString("DataField", control.DataField);
			if (!control.Visible)
				writer.WriteAttributeString("Visible", "false");
			TextControl text = control as TextControl;
			if (text != null)
			{
				writer.WriteAttributeString("Text", text.Text);
				if (!string.IsNullOrEmpty(text.Style))
					writer.WriteAttributeString("Style", text.Style);
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Every size is taken as inches. An .rpx saved by ActiveReports gives sizes in twips, 1440
		/// to the inch, so a PrintWidth of 9360, which is 6.5 inches there, would read here as 9360
		/// inches.
		/// </summary>
		private static float Number(XmlElement element, string name)
		{
			string value = element.GetAttribute(name);
			return value.Length == 0 ? 0f : float.Parse(value, CultureInfo.InvariantCulture);
		}

		private static string Text(float value)
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}
	}
}
