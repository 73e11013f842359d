/*
 * Saves one tab's place in a layout on SQL Server with a single T-SQL batch. The batch finds or
 * creates the tab by name in CUSTOMIZATION_TAB, then updates the matching
 * CUSTOMIZATION_TAB_INSTANCE row or inserts a new one when none matched.
 */
using Garrario.Common.NativeData;

namespace Garrario.HelpDesk.BusCommon.Layouts.DataAdapters.SqlAdapters
{
	/// <summary>
	/// SQL Server data adapter for customized tab data.
	/// </summary>
	public class CustomizedTabSqlDataAdapter : CustomizedTabDataAdapter
	{
		#region Protected Methods

		/// <summary>
		/// Communicates with the underlying data store to persist
		/// tab layout data.
		/// </summary>
		protected override void PersistTabData(int layoutID, string name, int index, bool visible)
		{
			DbClient helper = new DbClient();
			// A null name is stored as an empty name, and single quotes are doubled so the name
			// stays inside its literal.
			string safeName = (name ?? string.Empty).Replace("'", "''");

			// @tabID starts at -1 so that a name not found stays negative and triggers the insert,
			// whose identity becomes the ID. @@ROWCOUNT is read right after the UPDATE, so nothing
			// may be placed between them. Numbers go in as quoted literals such as '3', and
			// visible goes in as '1' or '0'. The value returned by ExecuteScalar is ignored.
			helper.ExecuteScalar(@"
                    DECLARE @tabID int

                    SET @tabID = -1
                    SELECT @tabID = [CT_ID] FROM [CUSTOMIZATION_TAB] WHERE [CT_NAME] = '" + safeName + @"'

                    IF(@tabID < 0)
                    BEGIN
	                    INSERT INTO [CUSTOMIZATION_TAB] ([CT_NAME]) VALUES ('" + safeName + @"')
                        SET @tabID = @@IDENTITY
                    END

                    UPDATE
                        [CUSTOMIZATION_TAB_INSTANCE]
                    SET
                        [CTI_CUSTOMIZATION_ID] = '" + layoutID + @"'
                        , [CTI_TAB_ID] = @tabID
                        , [CTI_ORDER] = '" + index + @"'
                        , [CTI_VISIBLE] = '" + (visible ? 1 : 0) + @"'
                    WHERE
                        [CTI_CUSTOMIZATION_ID] = '" + layoutID + @"'
                        AND [CTI_TAB_ID] = @tabID

                    IF(@@ROWCOUNT < 1)
                    BEGIN
	                    INSERT INTO
                            [CUSTOMIZATION_TAB_INSTANCE]
                                ([CTI_CUSTOMIZATION_ID]
                                , [CTI_TAB_ID]
                                , [CTI_ORDER]
                                , [CTI_VISIBLE])
                        VALUES
                            ('" + layoutID + @"'
                            , @tabID
                            , '" + index + @"'
                            , '" + (visible ? 1 : 0) + @"')
                    END");
		}

		#endregion
	}

}
