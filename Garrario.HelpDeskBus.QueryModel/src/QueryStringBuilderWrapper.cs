/*
 * Lets expressions and values write query text into a StringBuilder; each Append passes straight
 * through to the builder.
 */
using System.Text;

namespace Garrario.HelpDeskBus.QueryModel
{
	public class QueryStringBuilderWrapper : IAppendTarget
	{
		public QueryStringBuilderWrapper(StringBuilder stringBuilder)
		{
			this.stringBuilder = stringBuilder;
		}

		public void Append(string text) { this.stringBuilder.Append(text); }
		public void Append(char character) { this.stringBuilder.Append(character); }
		public void Append(long number) { this.stringBuilder.Append(number); }

		private StringBuilder stringBuilder;
	}
}
