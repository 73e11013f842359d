/*
 * AND/OR connector for compound expressions; its numbers are what gets stored in QMIC_CONNECTOR.
 */
namespace Garrario.HelpDeskBus.QueryModel
{
	public enum ConnectorType
	{
		And = 0,
		Or = 1
	}
}
