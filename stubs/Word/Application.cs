// Stand-in for Microsoft Word's interop (Word is a host program that can't be had here): the
// application object as 006's letter templates and spell check call it. Documents are plain text
// files (see Document.cs); spelling is answered from Debian's word list (see Spelling.cs). Nothing
// is shown: Visible and Activate only record the call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	public enum WdSaveOptions
	{
		wdPromptToSaveChanges = -2,
		wdSaveChanges = -1,
		wdDoNotSaveChanges = 0
	}

	public enum WdAlertLevel
	{
		wdAlertsAll = -1,
		wdAlertsMessageBox = -2,
		wdAlertsNone = 0
	}

	public enum WdNewDocumentType
	{
		wdNewBlankDocument = 0
	}

	public delegate void ApplicationEvents4_DocumentBeforeSaveEventHandler(Document Doc, ref bool SaveAsUI, ref bool Cancel);

	public class Application
	{
		private readonly Documents documents;
		private readonly Options options = new Options();
		private readonly Template normalTemplate = new Template("Normal.dot");

		public Application()
		{
			documents = new Documents(this);
		}

		/// <summary>Raised by Document.Save and SaveAs before the file is written.</summary>
		public event ApplicationEvents4_DocumentBeforeSaveEventHandler DocumentBeforeSave;

		public Documents Documents
		{
			get { return documents; }
		}

		public Options Options
		{
			get { return options; }
		}

		public Template NormalTemplate
		{
			get { return normalTemplate; }
		}

		public bool Visible { get; set; }

		public WdAlertLevel DisplayAlerts { get; set; }

		public void Activate()
		{
		}

		/// <summary>Closes every open document, saving those that have a file when asked to.</summary>
		public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
		{
			foreach (Document objDocument in new List<Document>(documents.List))
			{
				objDocument.Close(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
			}
		}

		public bool CheckSpelling(string Word, ref object CustomDictionary, ref object IgnoreUppercase, ref object MainDictionary,
			ref object CustomDictionary2, ref object CustomDictionary3, ref object CustomDictionary4, ref object CustomDictionary5,
			ref object CustomDictionary6, ref object CustomDictionary7, ref object CustomDictionary8, ref object CustomDictionary9,
			ref object CustomDictionary10)
		{
			return WordList.IsKnown(Word);
		}

		public SpellingSuggestions GetSpellingSuggestions(string Word, ref object CustomDictionary, ref object IgnoreUppercase,
			ref object MainDictionary, ref object SuggestionMode, ref object CustomDictionary2, ref object CustomDictionary3,
			ref object CustomDictionary4, ref object CustomDictionary5, ref object CustomDictionary6, ref object CustomDictionary7,
			ref object CustomDictionary8, ref object CustomDictionary9, ref object CustomDictionary10)
		{
			return new SpellingSuggestions(WordList.IsKnown(Word) ? new List<string>() : WordList.Suggest(Word));
		}

		/// <summary>Raises DocumentBeforeSave; a handler's own Save of the same document does not raise it again.</summary>
		internal bool RaiseBeforeSave(Document Doc)
		{
			bool SaveAsUI = false;
			bool Cancel = false;
			if (DocumentBeforeSave != null && !Doc.InBeforeSave)
			{
				Doc.InBeforeSave = true;
				try
				{
					DocumentBeforeSave(Doc, ref SaveAsUI, ref Cancel);
				}
				finally
				{
					Doc.InBeforeSave = false;
				}
			}
			return !Cancel;
		}

		/// <summary>A value passed by reference as Word's optional arguments are: Missing counts as not given.</summary>
		internal static bool IsTrue(object Value)
		{
			if (Value == null || Value is Missing)
			{
				return false;
			}
			if (Value is WdSaveOptions)
			{
				return (WdSaveOptions)Value == WdSaveOptions.wdSaveChanges;
			}
			return Convert.ToBoolean(Value);
		}
	}

	public class ApplicationClass : Application
	{
	}

	public class Options
	{
		public bool SuggestSpellingCorrections { get; set; }
	}

	public class Template
	{
		private readonly string name;

		internal Template(string Name)
		{
			name = Name;
		}

		public string Name
		{
			get { return name; }
		}
	}

	public class Documents : IEnumerable
	{
		private readonly Application application;
		internal readonly List<Document> List = new List<Document>();

		internal Documents(Application Application)
		{
			application = Application;
		}

		public int Count
		{
			get { return List.Count; }
		}

		public IEnumerator GetEnumerator()
		{
			return List.GetEnumerator();
		}

		/// <summary>
		/// A new, unsaved document holding the text of the template file named (the template itself
		/// is left alone); Missing or the Normal template give an empty document.
		/// </summary>
		public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
		{
			string strText = "";
			string strTemplate = (Template == null || Template is Missing) ? "" : Template.ToString();
			if (strTemplate != "" && strTemplate != application.NormalTemplate.Name)
			{
				strText = ReadFile(strTemplate);
			}
			return Attach(new Document(strText, ""));
		}

		/// <summary>The document file itself, saved back to the same file by Save.</summary>
		public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
			ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
			ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
			ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
		{
			string strFile = Path.GetFullPath(FileName.ToString());
			return Attach(new Document(ReadFile(strFile), strFile));
		}

		private Document Attach(Document objDocument)
		{
			objDocument.Application = application;
			List.Add(objDocument);
			return objDocument;
		}

		private static string ReadFile(string FileName)
		{
			if (!File.Exists(FileName))
			{
				throw new COMException("This file could not be found. (" + FileName + ")");
			}
			return File.ReadAllText(FileName);
		}
	}
}
