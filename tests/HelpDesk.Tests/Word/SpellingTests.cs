/*
 * Calls Word's spelling check through interop: CheckSpelling is run on a correct word and a
 * misspelt one, then GetSpellingSuggestions is asked about the misspelt word.
 */
using Microsoft.Office.Interop.Word;
using Xunit;

namespace HelpDesk.Tests.Word
{
	public class SpellingTests
	{
		// As Common/SpellCheck.Suggest asks Word: a correct word (punctuation aside) passes, a
		// misspelt one fails and gets suggestions, the likeliest first.
		[Fact]
		public void AMisspeltWordGetsSuggestions()
		{
			// Missing.Value fills each optional by-ref argument, so Word uses its defaults for
			// them.
			object missing = System.Reflection.Missing.Value;
			ApplicationClass application = new ApplicationClass();
			Assert.True(application.CheckSpelling("Printer,", ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing));
			Assert.False(application.CheckSpelling("recieve", ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing));
			SpellingSuggestions semanticSuggestions = application.GetSpellingSuggestions("recieve", ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
			// Word's collections are indexed from 1, so item 1 is the first suggestion.
			Assert.Equal("receive", semanticSuggestions[1].Name);
		}
	}
}
