/*
 * Holds an immutable pair of LIKE wildcards, one for a single character and one for any run, which
 * DbClient picks per database type.
 */
namespace Garrario.Common.NativeData
{
	public class QueryWildCardCharacters
	{
		private char cAnyZeroOrMore;
		private char cAnyOne;

		public char AnyOne
		{
			get { return cAnyOne; }
		}

		public char AnyZeroOrMore
		{
			get { return cAnyZeroOrMore; }
		}

		public QueryWildCardCharacters(char anyOne, char anyZeroOrMore)
		{
			cAnyOne = anyOne;
			cAnyZeroOrMore = anyZeroOrMore;
		}
	}
}
