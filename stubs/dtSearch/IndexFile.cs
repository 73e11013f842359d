// Small working replacement for dtSearch.Engine: the index itself. One file, dtsearch.idx, in the
// index folder: the documents (name and fields, in the order they were added), then the word
// list: each word (letters and digits, lower case) with every place it stands, as document,
// field and position within that field.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace dtSearch.Engine
{
	internal class IndexFile
	{
		private const string FileName = "dtsearch.idx";
		private const string Signature = "dtSearch.Engine replacement index 1";
		internal static readonly Regex WordPattern = new Regex(@"[\p{L}\p{N}]+");

		internal class Document
		{
			internal string Name;
			internal List<KeyValuePair<string, string>> Fields = new List<KeyValuePair<string, string>>();
		}

		/// <summary>Where a word stands: document, field (index into FieldNames) and position in the field.</summary>
		internal struct Place
		{
			internal int Doc;
			internal int Field;
			internal int Position;
		}

		internal readonly List<Document> Documents = new List<Document>();
		internal readonly List<string> FieldNames = new List<string>();
		internal readonly SortedDictionary<string, List<Place>> Words = new SortedDictionary<string, List<Place>>(StringComparer.Ordinal);

		internal static bool Exists(string IndexPath)
		{
			return !string.IsNullOrEmpty(IndexPath) && File.Exists(Path.Combine(IndexPath, FileName));
		}

		internal void AddDocument(string Name, string Fields)
		{
			Documents.RemoveAll(d => d.Name == Name);
			Document objDoc = new Document();
			objDoc.Name = Name;
			string[] arrFields = (Fields ?? "").Split('\t');
			for (int i = 0; i + 1 < arrFields.Length; i += 2)
			{
				if (arrFields[i] != "")
				{
					objDoc.Fields.Add(new KeyValuePair<string, string>(arrFields[i], arrFields[i + 1]));
				}
			}
			Documents.Add(objDoc);
		}

		/// <summary>Builds the word list from the documents and writes the index.</summary>
		internal void Save(string IndexPath)
		{
			FieldNames.Clear();
			FieldNames.AddRange(Documents.SelectMany(d => d.Fields.Select(f => f.Key)).Distinct().OrderBy(f => f, StringComparer.Ordinal));
			Words.Clear();
			for (int intDoc = 0; intDoc < Documents.Count; intDoc++)
			{
				foreach (KeyValuePair<string, string> objField in Documents[intDoc].Fields)
				{
					int intPosition = 0;
					// Every word of a field is indexed, the most common ones too, whereas
					// dtSearch's own indexer leaves out the words on its noise word list.
					foreach (Match objWord in WordPattern.Matches(objField.Value))
					{
						Place objPlace = new Place { Doc = intDoc, Field = FieldNames.IndexOf(objField.Key), Position = intPosition++ };
						List<Place> lstPlaces;
						if (!Words.TryGetValue(objWord.Value.ToLowerInvariant(), out lstPlaces))
						{
							Words[objWord.Value.ToLowerInvariant()] = lstPlaces = new List<Place>();
						}
						lstPlaces.Add(objPlace);
					}
				}
			}

			Directory.CreateDirectory(IndexPath);
			using (BinaryWriter objWriter = new BinaryWriter(File.Create(Path.Combine(IndexPath, FileName))))
			{
				objWriter.Write(Signature);
				objWriter.Write(FieldNames.Count);
				FieldNames.ForEach(objWriter.Write);
				objWriter.Write(Documents.Count);
				foreach (Document objDoc in Documents)
				{
					objWriter.Write(objDoc.Name);
					objWriter.Write(objDoc.Fields.Count);
					foreach (KeyValuePair<string, string> objField in objDoc.Fields)
					{
						objWriter.Write(objField.Key);
						objWriter.Write(objField.Value);
					}
				}
				objWriter.Write(Words.Count);
				foreach (KeyValuePair<string, List<Place>> objWord in Words)
				{
					objWriter.Write(objWord.Key);
					objWriter.Write(objWord.Value.Count);
					foreach (Place objPlace in objWord.Value)
					{
						objWriter.Write(objPlace.Doc);
						objWriter.Write(objPlace.Field);
						objWriter.Write(objPlace.Position);
					}
				}
			}
		}

		internal static IndexFile Load(string IndexPath)
		{
			IndexFile objIndex = new IndexFile();
			using (BinaryReader objReader = new BinaryReader(File.OpenRead(Path.Combine(IndexPath, FileName))))
			{
				if (objReader.ReadString() != Signature)
				{
					throw new InvalidDataException("Not an index: " + IndexPath);
				}
				for (int i = objReader.ReadInt32(); i > 0; i--)
				{
					objIndex.FieldNames.Add(objReader.ReadString());
				}
				for (int i = objReader.ReadInt32(); i > 0; i--)
				{
					Document objDoc = new Document();
					objDoc.Name = objReader.ReadString();
					for (int j = objReader.ReadInt32(); j > 0; j--)
					{
						objDoc.Fields.Add(new KeyValuePair<string, string>(objReader.ReadString(), objReader.ReadString()));
					}
					objIndex.Documents.Add(objDoc);
				}
				for (int i = objReader.ReadInt32(); i > 0; i--)
				{
					string strWord = objReader.ReadString();
					List<Place> lstPlaces = new List<Place>();
					for (int j = objReader.ReadInt32(); j > 0; j--)
					{
						lstPlaces.Add(new Place { Doc = objReader.ReadInt32(), Field = objReader.ReadInt32(), Position = objReader.ReadInt32() });
					}
					objIndex.Words[strWord] = lstPlaces;
				}
			}
			return objIndex;
		}
	}
}
