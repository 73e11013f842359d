// Stand-in for Microsoft Word's interop: spelling. Words are checked against Debian's word list
// (package wamerican, /usr/share/dict/words). A word is known as written, in lower case, or (for a
// capitalised word) with only its first letter upper; words holding digits pass, as Word skips
// them, and punctuation at either end is not part of the word. Suggestions are the list's words
// within two edits (letters added, dropped, changed or two swapped), at most ten: nearest first,
// then those with the same letters, the same length, in lower case (not names), then A to Z.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Word
{
	public class SpellingSuggestion
	{
		private readonly string name;

		internal SpellingSuggestion(string Name)
		{
			name = Name;
		}

		public string Name
		{
			get { return name; }
		}
	}

	public class SpellingSuggestions : IEnumerable
	{
		private readonly List<SpellingSuggestion> list = new List<SpellingSuggestion>();

		internal SpellingSuggestions(List<string> Words)
		{
			foreach (string strWord in Words)
			{
				list.Add(new SpellingSuggestion(strWord));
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
		public SpellingSuggestion this[int Index]
		{
			get { return list[Index - 1]; }
		}
	}

	internal static class WordList
	{
		internal const string WordListFile = "/usr/share/dict/words";
		private static HashSet<string> words;

		private static HashSet<string> Words
		{
			get
			{
				if (words == null)
				{
					if (!File.Exists(WordListFile))
					{
						throw new FileNotFoundException("No word list to check spelling against (Debian package wamerican).", WordListFile);
					}
					words = new HashSet<string>(File.ReadAllLines(WordListFile), StringComparer.Ordinal);
				}
				return words;
			}
		}

		private static string Bare(string Word)
		{
			return (Word ?? "").Trim().Trim(".,;:!?\"'()[]{}<>".ToCharArray());
		}

		internal static bool IsKnown(string Word)
		{
			string strWord = Bare(Word);
			if (strWord == "" || strWord.Any(char.IsDigit))
			{
				return true;
			}
			string strLower = strWord.ToLowerInvariant();
			return Words.Contains(strWord) || Words.Contains(strLower)
				|| Words.Contains(char.ToUpperInvariant(strLower[0]) + strLower.Substring(1));
		}

		internal static List<string> Suggest(string Word)
		{
			string strWord = Bare(Word);
			string strLower = strWord.ToLowerInvariant();
			bool blnCapital = strWord.Length > 0 && char.IsUpper(strWord[0]);
			List<KeyValuePair<int, string>> lstFound = new List<KeyValuePair<int, string>>();
			foreach (string strCandidate in Words)
			{
				if (Math.Abs(strCandidate.Length - strLower.Length) <= 2 && strCandidate.IndexOf('\'') < 0)
				{
					int intDistance = Distance(strLower, strCandidate.ToLowerInvariant());
					if (intDistance <= 2)
					{
						lstFound.Add(new KeyValuePair<int, string>(intDistance, strCandidate));
					}
				}
			}
			string strLetters = new string(strLower.OrderBy(c => c).ToArray());
			return lstFound.OrderBy(p => p.Key)
				.ThenBy(p => new string(p.Value.ToLowerInvariant().OrderBy(c => c).ToArray()) == strLetters ? 0 : 1)
				.ThenBy(p => p.Value.Length == strLower.Length ? 0 : 1)
				.ThenBy(p => p.Value == p.Value.ToLowerInvariant() ? 0 : 1)
				.ThenBy(p => p.Value, StringComparer.OrdinalIgnoreCase)
				.Select(p => blnCapital ? char.ToUpperInvariant(p.Value[0]) + p.Value.Substring(1) : p.Value)
				.Distinct().Take(10).ToList();
		}

		/// <summary>Edits from one word to the other, a swap of two neighbouring letters counting as one.</summary>
		private static int Distance(string A, string B)
		{
			int[,] d = new int[A.Length + 1, B.Length + 1];
			for (int i = 0; i <= A.Length; i++) d[i, 0] = i;
			for (int j = 0; j <= B.Length; j++) d[0, j] = j;
			for (int i = 1; i <= A.Length; i++)
			{
				for (int j = 1; j <= B.Length; j++)
				{
					int intCost = A[i - 1] == B[j - 1] ? 0 : 1;
					d[i, j] = Math.Min(Math.Min(d[i - 1, j] + 1, d[i, j - 1] + 1), d[i - 1, j - 1] + intCost);
					if (i > 1 && j > 1 && A[i - 1] == B[j - 2] && A[i - 2] == B[j - 1])
					{
						d[i, j] = Math.Min(d[i, j], d[i - 2, j - 2] + 1);
					}
				}
			}
			return d[A.Length, B.Length];
		}
	}
}
