// Stand-in for Microsoft Word's interop: documents, ranges, bookmarks and tables. A document (and a
// .dot template) is a plain text file. A bookmark is written «NAME» where it stands (Word's
// merge-field look) and takes no room in the text: setting its Range.Text puts the value in its
// place and the bookmark is gone, as in Word. A table is a run of lines that begin with '|', one
// line a row, cells between the '|'s; a row's Range.Text gives each cell's text followed by
// "\r\a" and "\r\a" at the row's end, as Word does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Word
{
	public class Document
	{
		internal static readonly Regex BookmarkMark = new Regex("«([A-Za-z][A-Za-z0-9_]*)»");
		private static int intNewDocuments;

		internal string Text;
		private string strFullName;
		private readonly string strNewName;
		internal bool InBeforeSave;

		public Document() : this("", "")
		{
		}

		internal Document(string DocumentText, string FileName)
		{
			Text = DocumentText;
			strFullName = FileName;
			strNewName = "Document" + (++intNewDocuments);
		}

		public Application Application { get; internal set; }

		public string FullName
		{
			get { return strFullName == "" ? strNewName : strFullName; }
		}

		public string Name
		{
			get { return strFullName == "" ? strNewName : Path.GetFileName(strFullName); }
		}

		public Range Content
		{
			get { return new Range(this, 0, Text.Length, false); }
		}

		public Bookmarks Bookmarks
		{
			get { return Content.Bookmarks; }
		}

		public Tables Tables
		{
			get { return Content.Tables; }
		}

		public void Activate()
		{
		}

		/// <summary>Writes the document to its file; a new document has none until SaveAs names it.</summary>
		public void Save()
		{
			if (strFullName == "")
			{
				throw new COMException("The document " + Name + " has no file yet: save it with SaveAs.");
			}
			if (Application == null || Application.RaiseBeforeSave(this))
			{
				File.WriteAllText(strFullName, Text);
			}
		}

		public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
			ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
			ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
			ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
		{
			strFullName = Path.GetFullPath(FileName.ToString());
			Save();
		}

		public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
		{
			if (Application.IsTrue(SaveChanges) && strFullName != "")
			{
				Save();
			}
			if (Application != null)
			{
				Application.Documents.List.Remove(this);
			}
		}

		internal void Replace(int Start, int End, string Value)
		{
			Text = Text.Substring(0, Start) + Value + Text.Substring(End);
		}
	}

	public class Range
	{
		private readonly Document document;
		private readonly int intStart;
		private int intEnd;
		private readonly bool blnRow;

		internal Range(Document Document, int Start, int End, bool Row)
		{
			document = Document;
			intStart = Start;
			intEnd = End;
			blnRow = Row;
		}

		/// <summary>The text without bookmark marks; a table row's text cell by cell, as Word gives it.</summary>
		public string Text
		{
			get
			{
				string strRaw = Document.BookmarkMark.Replace(document.Text.Substring(intStart, intEnd - intStart), "");
				if (!blnRow)
				{
					return strRaw;
				}
				StringBuilder sbCells = new StringBuilder();
				foreach (string strCell in strRaw.Trim().Trim('|').Split('|'))
				{
					sbCells.Append(strCell).Append("\r\a");
				}
				return sbCells.Append("\r\a").ToString();
			}
			set
			{
				document.Replace(intStart, intEnd, value);
				intEnd = intStart + value.Length;
			}
		}

		public Bookmarks Bookmarks
		{
			get { return new Bookmarks(document, intStart, intEnd); }
		}

		public Tables Tables
		{
			get { return new Tables(document, intStart, intEnd); }
		}
	}

	public class Bookmark
	{
		private readonly Document document;
		private readonly string name;

		internal Bookmark(Document Document, string Name)
		{
			document = Document;
			name = Name;
		}

		public string Name
		{
			get { return name; }
		}

		/// <summary>Where the bookmark's mark stands now.</summary>
		public Range Range
		{
			get
			{
				int intAt = document.Text.IndexOf("«" + name + "»", StringComparison.Ordinal);
				if (intAt < 0)
				{
					throw new COMException("The requested member of the collection does not exist.");
				}
				return new Range(document, intAt, intAt + name.Length + 2, false);
			}
		}
	}

	public class Bookmarks : IEnumerable
	{
		private readonly List<Bookmark> list = new List<Bookmark>();

		internal Bookmarks(Document Document, int Start, int End)
		{
			foreach (Match objMatch in Document.BookmarkMark.Matches(Document.Text.Substring(Start, End - Start)))
			{
				list.Add(new Bookmark(Document, objMatch.Groups[1].Value));
			}
		}

		public int Count
		{
			get { return list.Count; }
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}

		public bool Exists(string Name)
		{
			return list.Exists(b => string.Equals(b.Name, Name, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>By name, or by position from 1.</summary>
		public Bookmark get_Item(ref object Index)
		{
			object objIndex = Index;
			Bookmark objBookmark = objIndex is string
				? list.Find(b => string.Equals(b.Name, (string)objIndex, StringComparison.OrdinalIgnoreCase))
				: (Convert.ToInt32(objIndex) >= 1 && Convert.ToInt32(objIndex) <= list.Count ? list[Convert.ToInt32(objIndex) - 1] : null);
			if (objBookmark == null)
			{
				throw new COMException("The requested member of the collection does not exist.");
			}
			return objBookmark;
		}
	}

	public class Tables : IEnumerable
	{
		private readonly List<Table> list = new List<Table>();

		internal Tables(Document Document, int Start, int End)
		{
			List<Row> lstRows = null;
			int intLineStart = Start;
			while (intLineStart < End)
			{
				int intLineEnd = Document.Text.IndexOf('\n', intLineStart);
				intLineEnd = (intLineEnd < 0 || intLineEnd > End) ? End : intLineEnd;
				string strLine = Document.Text.Substring(intLineStart, intLineEnd - intLineStart).TrimEnd('\r');
				if (strLine.TrimStart().StartsWith("|"))
				{
					if (lstRows == null)
					{
						lstRows = new List<Row>();
						list.Add(new Table(lstRows));
					}
					lstRows.Add(new Row(new Range(Document, intLineStart, intLineStart + strLine.Length, true)));
				}
				else
				{
					lstRows = null;
				}
				intLineStart = intLineEnd + 1;
			}
		}

		public int Count
		{
			get { return list.Count; }
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}

		/// <summary>From 1, as Word counts.</summary>
		public Table this[int Index]
		{
			get { return list[Index - 1]; }
		}
	}

	public class Table
	{
		private readonly Rows rows;

		internal Table(List<Row> RowList)
		{
			rows = new Rows(RowList);
		}

		public Rows Rows
		{
			get { return rows; }
		}
	}

	public class Rows : IEnumerable
	{
		private readonly List<Row> list;

		internal Rows(List<Row> RowList)
		{
			list = RowList;
		}

		public int Count
		{
			get { return list.Count; }
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}

		/// <summary>From 1, as Word counts.</summary>
		public Row this[int Index]
		{
			get { return list[Index - 1]; }
		}
	}

	public class Row
	{
		private readonly Range range;

		internal Row(Range RowRange)
		{
			range = RowRange;
		}

		public Range Range
		{
			get { return range; }
		}
	}
}
