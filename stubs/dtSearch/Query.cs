// Small working replacement for dtSearch.Engine: the search request. With dtsSearchAllWords every
// word (or "quoted phrase") must be in a document, with dtsSearchAnyWords one is enough. Otherwise
// the request is boolean: AND, OR, NOT (also AND NOT), parentheses, "field contains (…)" to look in
// one field, and words side by side (or in quotes) make a phrase, to be found in that order within
// one field. * and ? stand for any letters / one letter. The word flags are applied simply:
// stemming matches words that agree after dropping -s, -es, -ed, -ing, -ly (-ies as -y), phonic
// matches words of the same Soundex code, fuzzy matches words within (Fuzziness + 2) / 3 edits
// (at least one). dtsSearchDelayDocInfo changes nothing: a document's fields always come back.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace dtSearch.Engine
{
	internal class Query
	{
		private static readonly Regex TokenPattern = new Regex("\"[^\"]*\"|\\(|\\)|[^\\s()\"]+");
		private readonly IndexFile index;
		private readonly SearchFlags flags;
		private readonly int fuzziness;
		private List<string> tokens;
		private int pos;

		internal Query(IndexFile Index, SearchFlags Flags, int Fuzziness)
		{
			index = Index;
			flags = Flags;
			fuzziness = Fuzziness;
		}

		/// <summary>The documents found (index into Documents) and the hits in each.</summary>
		internal Dictionary<int, int> Run(string Request)
		{
			tokens = TokenPattern.Matches(Request).Cast<Match>().Select(m => m.Value).ToList();
			pos = 0;
			if ((flags & (SearchFlags.dtsSearchAllWords | SearchFlags.dtsSearchAnyWords)) != 0)
			{
				Dictionary<int, int> dicResult = null;
				foreach (string strToken in tokens.Where(t => t != "(" && t != ")"))
				{
					Dictionary<int, int> dicTerm = Phrase(Terms(strToken), -1);
					dicResult = dicResult == null ? dicTerm
						: ((flags & SearchFlags.dtsSearchAllWords) != 0 ? Both(dicResult, dicTerm) : Either(dicResult, dicTerm));
				}
				return dicResult ?? new Dictionary<int, int>();
			}
			if (tokens.Count == 0)
			{
				return new Dictionary<int, int>();
			}
			Dictionary<int, int> dicBoolean = ParseOr(-1);
			if (pos < tokens.Count)
			{
				throw new FormatException("Search request not understood at \"" + tokens[pos] + "\"");
			}
			return dicBoolean;
		}

		private bool Is(string Word)
		{
			return pos < tokens.Count && string.Equals(tokens[pos], Word, StringComparison.OrdinalIgnoreCase);
		}

		private void Expect(string Token)
		{
			if (!Is(Token))
			{
				throw new FormatException("Search request: \"" + Token + "\" expected");
			}
			pos++;
		}

		private Dictionary<int, int> ParseOr(int Field)
		{
			Dictionary<int, int> dicResult = ParseAnd(Field);
			while (Is("or"))
			{
				pos++;
				dicResult = Either(dicResult, ParseAnd(Field));
			}
			return dicResult;
		}

		private Dictionary<int, int> ParseAnd(int Field)
		{
			Dictionary<int, int> dicResult = ParseUnary(Field);
			while (pos < tokens.Count && !Is(")") && !Is("or"))
			{
				if (Is("and"))
				{
					pos++;
				}
				if (Is("not"))
				{
					pos++;
					dicResult = Without(dicResult, ParseUnary(Field));
				}
				else
				{
					dicResult = Both(dicResult, ParseUnary(Field));
				}
			}
			return dicResult;
		}

		private Dictionary<int, int> ParseUnary(int Field)
		{
			if (Is("not"))
			{
				pos++;
				Dictionary<int, int> dicAll = Enumerable.Range(0, index.Documents.Count).ToDictionary(d => d, d => 1);
				return Without(dicAll, ParseUnary(Field));
			}
			return ParsePrimary(Field);
		}

		private Dictionary<int, int> ParsePrimary(int Field)
		{
			Dictionary<int, int> dicResult;
			if (Is("("))
			{
				pos++;
				dicResult = ParseOr(Field);
				Expect(")");
				return dicResult;
			}
			if (pos + 1 < tokens.Count && string.Equals(tokens[pos + 1], "contains", StringComparison.OrdinalIgnoreCase))
			{
				string strField = tokens[pos];
				pos += 2;
				Expect("(");
				int intField = index.FieldNames.FindIndex(f => string.Equals(f, strField, StringComparison.OrdinalIgnoreCase));
				dicResult = ParseOr(intField < 0 ? -2 : intField);
				Expect(")");
				return dicResult;
			}
			int intFirst = pos;
			List<string> lstTerms = new List<string>();
			while (pos < tokens.Count && !Is("(") && !Is(")") && !Is("and") && !Is("or") && !Is("not")
				&& !(pos + 1 < tokens.Count && string.Equals(tokens[pos + 1], "contains", StringComparison.OrdinalIgnoreCase)))
			{
				lstTerms.AddRange(Terms(tokens[pos++]));
			}
			if (pos == intFirst)
			{
				throw new FormatException("Search request: a word expected" + (pos < tokens.Count ? " at \"" + tokens[pos] + "\"" : ""));
			}
			return Phrase(lstTerms, Field);
		}

		/// <summary>The words of one token: a term with * or ? stays whole.</summary>
		private static List<string> Terms(string Token)
		{
			string strToken = Token.Trim('"').ToLowerInvariant();
			if (!Token.StartsWith("\"") && (strToken.Contains("*") || strToken.Contains("?")))
			{
				return new List<string> { strToken };
			}
			return IndexFile.WordPattern.Matches(strToken).Cast<Match>().Select(m => m.Value).ToList();
		}

		/// <summary>
		/// Documents holding the terms one after another in one field (Field -1: any field, -2: a
		/// field the index hasn't got); the hits are how often.
		/// </summary>
		private Dictionary<int, int> Phrase(List<string> Terms, int Field)
		{
			Dictionary<int, int> dicResult = new Dictionary<int, int>();
			if (Terms.Count == 0 || Field < -1)
			{
				return dicResult;
			}
			List<HashSet<long>> lstNext = Terms.Skip(1).Select(t => new HashSet<long>(Places(t).Select(Key))).ToList();
			foreach (IndexFile.Place objPlace in Places(Terms[0]))
			{
				if (Field >= 0 && objPlace.Field != Field)
				{
					continue;
				}
				bool blnAll = true;
				for (int k = 0; k < lstNext.Count && blnAll; k++)
				{
					blnAll = lstNext[k].Contains(Key(objPlace) + k + 1);
				}
				if (blnAll)
				{
					int intHits;
					dicResult.TryGetValue(objPlace.Doc, out intHits);
					dicResult[objPlace.Doc] = intHits + 1;
				}
			}
			return dicResult;
		}

		private static long Key(IndexFile.Place Place)
		{
			return ((long)Place.Doc << 40) | ((long)(Place.Field + 1) << 24) | (long)Place.Position;
		}

		/// <summary>Every place of every indexed word the term stands for.</summary>
		private IEnumerable<IndexFile.Place> Places(string Term)
		{
			Regex objWildcard = (Term.Contains("*") || Term.Contains("?"))
				? new Regex("^" + Regex.Escape(Term).Replace("\\*", "[\\p{L}\\p{N}]*").Replace("\\?", "[\\p{L}\\p{N}]") + "$")
				: null;
			foreach (KeyValuePair<string, List<IndexFile.Place>> objWord in index.Words)
			{
				string w = objWord.Key;
				bool blnMatch = objWildcard != null ? objWildcard.IsMatch(w)
					: w == Term
					|| ((flags & SearchFlags.dtsSearchStemming) != 0 && Stem(w) == Stem(Term))
					|| ((flags & SearchFlags.dtsSearchPhonic) != 0 && Soundex(w) == Soundex(Term))
					|| ((flags & SearchFlags.dtsSearchFuzzy) != 0 && Distance(w, Term) <= Math.Max(1, (fuzziness + 2) / 3));
				if (blnMatch)
				{
					foreach (IndexFile.Place objPlace in objWord.Value)
					{
						yield return objPlace;
					}
				}
			}
		}

		private static Dictionary<int, int> Both(Dictionary<int, int> A, Dictionary<int, int> B)
		{
			return A.Where(p => B.ContainsKey(p.Key)).ToDictionary(p => p.Key, p => p.Value + B[p.Key]);
		}

		private static Dictionary<int, int> Either(Dictionary<int, int> A, Dictionary<int, int> B)
		{
			Dictionary<int, int> dicResult = new Dictionary<int, int>(A);
			foreach (KeyValuePair<int, int> p in B)
			{
				int intHits;
				dicResult.TryGetValue(p.Key, out intHits);
				dicResult[p.Key] = intHits + p.Value;
			}
			return dicResult;
		}

		private static Dictionary<int, int> Without(Dictionary<int, int> A, Dictionary<int, int> B)
		{
			return A.Where(p => !B.ContainsKey(p.Key)).ToDictionary(p => p.Key, p => p.Value);
		}

		private static string Stem(string Word)
		{
			foreach (string strSuffix in new[] { "ies", "ing", "ed", "es", "ly", "s" })
			{
				if (Word.Length > strSuffix.Length + 2 && Word.EndsWith(strSuffix, StringComparison.Ordinal))
				{
					return Word.Substring(0, Word.Length - strSuffix.Length) + (strSuffix == "ies" ? "y" : "");
				}
			}
			return Word;
		}

		private static string Soundex(string Word)
		{
			const string Codes = "01230120022455012623010202";
			StringBuilder sbCode = new StringBuilder();
			char chLast = ' ';
			foreach (char ch in Word.ToLowerInvariant())
			{
				char chCode = (ch >= 'a' && ch <= 'z') ? Codes[ch - 'a'] : ch;
				if (sbCode.Length == 0)
				{
					sbCode.Append(ch);
				}
				else if (chCode != '0' && chCode != chLast)
				{
					sbCode.Append(chCode);
				}
				if (ch != 'h' && ch != 'w')
				{
					chLast = chCode;
				}
			}
			return sbCode.ToString().PadRight(4, '0').Substring(0, 4);
		}

		private static int Distance(string A, string B)
		{
			int[] arrPrevious = Enumerable.Range(0, B.Length + 1).ToArray();
			for (int i = 1; i <= A.Length; i++)
			{
				int[] arrCurrent = new int[B.Length + 1];
				arrCurrent[0] = i;
				for (int j = 1; j <= B.Length; j++)
				{
					arrCurrent[j] = Math.Min(Math.Min(arrPrevious[j] + 1, arrCurrent[j - 1] + 1), arrPrevious[j - 1] + (A[i - 1] == B[j - 1] ? 0 : 1));
				}
				arrPrevious = arrCurrent;
			}
			return arrPrevious[B.Length];
		}
	}
}
