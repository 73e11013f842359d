/*
 * Checks that ResourceStringRetriever for en maps a known label key to its text and returns null
 * for an unknown key.
 */
using Garrario.HelpDeskBus.Resources;
using Xunit;

namespace HelpDesk.Tests.Common
{
	public class ResourceStringRetrieverTests
	{
		[Fact]
		public void LabelIsLookedUpByKey()
		{
			ResourceStringRetriever retriever = new ResourceStringRetriever("en");
			Assert.Equal("Company Name", retriever.GetString("CO_COMPANY_NAME"));
			Assert.Null(retriever.GetString("NO_SUCH_LABEL"));
		}
	}
}
