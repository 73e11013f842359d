/*
 * Lets expressions and values write query text straight to a TextWriter; each Append passes
 * straight to Write, with no buffering of its own.
 */
using System.IO;

namespace Garrario.HelpDeskBus.QueryModel
{
	public class QueryTextWriterWrapper : IAppendTarget
	{
		public QueryTextWriterWrapper(TextWriter textWriter)
		{
			this.textWriter = textWriter;
		}

		public void Append(string text) { this.textWriter.Write(text); }
		public void Append(char character) { this.textWriter.Write(character); }
		public void Append(long number) { this.textWriter.Write(number); }

		private TextWriter textWriter;
	}
}
