// Small working replacement for dtSearch.Engine (a text-search library that can't be had here):
// the jobs 006's search window and the index manager use. An index is a folder holding one file
// (dtsearch.idx, IndexFile.cs) with each document's name and fields and a word list of where each
// word stands. Searches read it back: see Query.cs for the request language and the search flags.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace dtSearch.Engine
{
	[Flags]
	public enum SearchFlags
	{
		dtsSearchStemming = 0x0001,
		dtsSearchPhonic = 0x0002,
		dtsSearchFuzzy = 0x0004,
		dtsSearchAllWords = 0x0008,
		dtsSearchAnyWords = 0x0010,
		dtsSearchDelayDocInfo = 0x0020
	}

	[Flags]
	public enum DebugLogFlags
	{
		dtsCrashLog = 0x0001
	}

	public class Server
	{
		/// <summary>No debug log is kept by the replacement.</summary>
		public static void SetDebugLogging(string LogName, DebugLogFlags Flags)
		{
		}
	}

	/// <summary>The errors a job met, one message each.</summary>
	public class JobErrorInfo
	{
		private readonly List<string> list = new List<string>();

		public int Count
		{
			get { return list.Count; }
		}

		public string Message(int Index)
		{
			return list[Index];
		}

		internal void Add(string Message)
		{
			list.Add(Message);
		}
	}

	/// <summary>
	/// Documents handed to an IndexJob one by one: each has a name and its fields, given as
	/// "name\tvalue\tname\tvalue…"; the field values are the text that is indexed.
	/// </summary>
	public abstract class DataSource
	{
		public string DocName { get; set; }

		public string DocFields { get; set; }

		public abstract bool Rewind();

		public abstract bool GetNextDoc();
	}

	public class IndexJob
	{
		private JobErrorInfo errors = new JobErrorInfo();

		/// <summary>The index folder, made if it is not there.</summary>
		public string IndexPath { get; set; }

		/// <summary>Start a new, empty index (an existing one in the folder is replaced).</summary>
		public bool ActionCreate { get; set; }

		/// <summary>Add the data source's documents; a document already indexed under the same name is replaced.</summary>
		public bool ActionAdd { get; set; }

		public DataSource DataSourceToIndex { get; set; }

		public JobErrorInfo Errors
		{
			get { return errors; }
		}

		public bool Execute()
		{
			errors = new JobErrorInfo();
			try
			{
				IndexFile objIndex = (ActionCreate || !IndexFile.Exists(IndexPath)) ? new IndexFile() : IndexFile.Load(IndexPath);
				if (ActionAdd && DataSourceToIndex != null)
				{
					DataSourceToIndex.Rewind();
					while (DataSourceToIndex.GetNextDoc())
					{
						objIndex.AddDocument(DataSourceToIndex.DocName, DataSourceToIndex.DocFields);
					}
				}
				objIndex.Save(IndexPath);
				return true;
			}
			catch (Exception ex)
			{
				errors.Add(ex.Message);
				return false;
			}
		}
	}

	public class SearchJob
	{
		private JobErrorInfo errors = new JobErrorInfo();
		private SearchResults results = new SearchResults();

		public StringCollection IndexesToSearch { get; set; }

		public string Request { get; set; }

		public SearchFlags SearchFlags { get; set; }

		public int Fuzziness { get; set; }

		public JobErrorInfo Errors
		{
			get { return errors; }
		}

		public SearchResults Results
		{
			get { return results; }
		}

		/// <summary>Searches each index; the documents found, most hits first.</summary>
		public bool Execute()
		{
			errors = new JobErrorInfo();
			results = new SearchResults();
			foreach (string strIndex in IndexesToSearch ?? new StringCollection())
			{
				try
				{
					if (!IndexFile.Exists(strIndex))
					{
						errors.Add("No index in " + strIndex);
						continue;
					}
					IndexFile objIndex = IndexFile.Load(strIndex);
					Dictionary<int, int> dicHits = new Query(objIndex, SearchFlags, Fuzziness).Run(Request ?? "");
					foreach (KeyValuePair<int, int> objHit in dicHits)
					{
						results.Add(new SearchResultsItem(objIndex.Documents[objHit.Key], objHit.Value));
					}
				}
				catch (Exception ex)
				{
					errors.Add(ex.Message);
				}
			}
			results.Sort();
			return errors.Count == 0;
		}
	}

	public class SearchResultsItem
	{
		private readonly string filename;
		private readonly Hashtable userFields = new Hashtable();
		private readonly int hitCount;

		internal SearchResultsItem(IndexFile.Document Doc, int Hits)
		{
			filename = Doc.Name;
			foreach (KeyValuePair<string, string> objField in Doc.Fields)
			{
				userFields[objField.Key] = objField.Value;
			}
			hitCount = Hits;
		}

		/// <summary>The document's name as it was indexed.</summary>
		public string Filename
		{
			get { return filename; }
		}

		/// <summary>The document's fields, name to value.</summary>
		public Hashtable UserFields
		{
			get { return userFields; }
		}

		public int HitCount
		{
			get { return hitCount; }
		}
	}

	public class SearchResults
	{
		private readonly List<SearchResultsItem> list = new List<SearchResultsItem>();
		private SearchResultsItem current;

		public int Count
		{
			get { return list.Count; }
		}

		/// <summary>Makes the document at Index (from 0) the CurrentItem.</summary>
		public bool GetNthDoc(int Index)
		{
			current = (Index >= 0 && Index < list.Count) ? list[Index] : null;
			return current != null;
		}

		public SearchResultsItem CurrentItem
		{
			get { return current; }
		}

		internal void Add(SearchResultsItem Item)
		{
			list.Add(Item);
		}

		internal void Sort()
		{
			List<SearchResultsItem> lstSorted = list.OrderByDescending(i => i.HitCount).ToList();
			list.Clear();
			list.AddRange(lstSorted);
		}
	}

	/// <summary>Lists what an index holds: here, the names of its fields.</summary>
	public class WordListBuilder
	{
		private IndexFile index;
		private List<string> fields = new List<string>();

		public bool OpenIndex(string IndexPath)
		{
			index = IndexFile.Exists(IndexPath) ? IndexFile.Load(IndexPath) : null;
			return index != null;
		}

		/// <summary>Lists the index's field names, in order; returns how many there are.</summary>
		public int ListFields()
		{
			fields = index == null ? new List<string>() : new List<string>(index.FieldNames);
			return fields.Count;
		}

		public string GetNthWordField(int Index)
		{
			return fields[Index];
		}
	}
}
