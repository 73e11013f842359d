using System;
using System.Text;

using Garrario.Common.NativeData;

namespace Garrario.HelpDesk.BusCommon.Layouts.DataAdapters.OleDBAdapters
{
	/// <summary>
	/// Provides the means to persist views to the Old Bspoke Pattern database.
	/// </summary>
	public class CustomizedTabOleDBDataAdapter : CustomizedTabDataAdapter
	{
		private static string EscapeSqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Save Tab data to the Database.
		/// </summary>
		/// <param name="layoutID">The Layout ID.</param>
		/// <param name="name">The Tab Name.</param>
		/// <param name="index">The Top Index value.</param>
		/// <param name="visible">Whether the Tab is Visible.</param>
		protected override void PersistTabData(int layoutID, string name, int index, bool visible)
		{
			// format the sql
			DbClient client = new DbClient();

            //First see if the name already exists in the database
            object objResult = client.ExecuteScalar("SELECT [CT_ID] FROM [CUSTOMIZATION_TAB] WHERE [CT_NAME] = '" + EscapeSqlText(name) + "'");

            // No row for the name means a new tab name; it is inserted and read back to get its
            // generated CT_ID.
            if ((objResult == null) || (objResult == System.DBNull.Value))
            {
                //Otherwise insert the new tab name
                client.ExecuteSql("INSERT INTO [CUSTOMIZATION_TAB] ([CT_NAME]) VALUES ('" + EscapeSqlText(name) + "')");

                objResult = client.ExecuteScalar("SELECT [CT_ID] FROM [CUSTOMIZATION_TAB] WHERE [CT_NAME] = '" + EscapeSqlText(name) + "'");
            }


            // Throws if the name still has no row after the insert, because objResult is then
            // null.
            int iCTID = int.Parse(objResult.ToString());

			// execute sql
			long rowsAffected = client.ExecuteSql(new StringBuilder(
				@"
                    UPDATE
                        [CUSTOMIZATION_TAB_INSTANCE]
                    SET
                        [CTI_CUSTOMIZATION_ID] = '").Append(layoutID).Append(@"'
                        , [CTI_TAB_ID] = ").Append(iCTID).Append( @"
                        , [CTI_ORDER] = ").Append(index).Append( @"
                        , [CTI_VISIBLE] = ").Append(visible ? 1 : 0).Append( @"
                    WHERE
                        [CTI_CUSTOMIZATION_ID] = ").Append(layoutID).Append(@"
                        AND [CTI_TAB_ID] = ").Append(iCTID).ToString());


			// Zero rows changed means this tab is not yet in the layout, so an instance row is
			// inserted with the same values.
			if(0 >= rowsAffected)
			{
				client.ExecuteSql(new StringBuilder(
					@"INSERT INTO
                        [CUSTOMIZATION_TAB_INSTANCE]
                            ([CTI_CUSTOMIZATION_ID]
                            , [CTI_TAB_ID]
                            , [CTI_ORDER]
                            , [CTI_VISIBLE])
                    VALUES
                        (").Append(layoutID).Append(
					@"
                        ,").Append(iCTID).Append(
					@"
                        ,").Append(index).Append(
					@"
                        ,").Append(visible ? 1 : 0).Append(
					")"
					)
					.ToString());
			}
		}
	}
}
