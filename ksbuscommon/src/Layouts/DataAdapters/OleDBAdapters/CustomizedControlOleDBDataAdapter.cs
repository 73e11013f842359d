using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Globalization;

using Garrario.Common.NativeData;

namespace Garrario.HelpDesk.BusCommon.Layouts.DataAdapters.OleDBAdapters
{
	/// <summary>
	/// Provides the means to persist views to the Pattern Database.
	/// </summary>
	public class CustomizedControlOleDBDataAdapter : CustomizedControlDataAdapter
	{
		private static string EscapeSqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Save Control data to the Database.
		/// </summary>
		/// <param name="layoutID">The Layout ID.</param>
		/// <param name="containerID">The Parent Container ID.</param>
		/// <param name="name">The Control Name.</param>
		/// <param name="backColorARGB">The Back Color.</param>
		/// <param name="foreColorARGB">The Fore Color.</param>
		/// <param name="borderStyle">The Border Style.</param>
		/// <param name="top">The distance from the top.</param>
		/// <param name="left">The distance from the left.</param>
		/// <param name="height">The Height.</param>
		/// <param name="width">The Width.</param>
		/// <param name="fontName">The Font Name</param>
		/// <param name="fontSizeInPoints">The size of the font in points.</param>
		/// <param name="fontStyle">The font style.</param>
		/// <param name="textAlignment">The text alignment.</param>
		/// <param name="cursorName">The cursor name.</param>
		/// <param name="tabIndex">The TabIndex.</param>
		/// <param name="zIndex">The z-order.</param>
		/// <param name="readOnly">Wether to make the control readonly.</param>
		/// <param name="required">Wether the control is required.</param>
		/// <param name="visible">Wether the control is visible</param>
		protected override void PersistControl (int layoutID, int containerID, string name, int backColorARGB, int foreColorARGB, string borderStyle, int top, int left, int height, int width, string fontName, float fontSizeInPoints, string fontStyle, string textAlignment, string cursorName, int tabIndex, int zIndex, bool readOnly, bool required, bool visible)
		{
			// get a single DbClient for this persit operation
			DbClient client = new DbClient();

			// Flags are stored as 1 and 0 in the instance table.
			int iReadOnly = readOnly? 1 : 0;
			int iRequired = required? 1 : 0;
			int iVisible = visible? 1 : 0;

			// get the control name ID
			object objResult = client.ExecuteScalar("SELECT [CC_ID] FROM [CUSTOMIZATION_CONTROL] WHERE [CC_NAME] = '"+EscapeSqlText(name)+"'");

            // An unknown control name is added once and read back to get its generated CC_ID;
            // names are shared by all layouts.
            if ((objResult == null) || (objResult == DBNull.Value))
			{
				// insert the new name;
				client.ExecuteSql(new StringBuilder(
					@"INSERT INTO
                        [CUSTOMIZATION_CONTROL]
                            ([CC_NAME])
                    VALUES
                        ('").Append(EscapeSqlText(name)).Append(@"')"
					)
					.ToString());

				objResult = client.ExecuteScalar("SELECT [CC_ID] FROM [CUSTOMIZATION_CONTROL] WHERE [CC_NAME] = '" + EscapeSqlText(name) + "'");
			}

			
			// Convert.ToInt32 of a null result returns 0 instead of throwing, so a failed lookup
			// goes on with control ID 0.
			int id = Convert.ToInt32(objResult);

			// update the DataTable
			long rowsAffected = client.ExecuteSql(new StringBuilder(
				@"UPDATE [CUSTOMIZATION_CONTROL_INSTANCE] SET
                    [CCI_CONTAINER_ID] = ").Append(containerID).Append(
				@"
                    ,[CCI_BACK_COLOR] = ").Append(backColorARGB).Append(
				@"
                    ,[CCI_BORDER_STYLE] = '").Append(EscapeSqlText(borderStyle)).Append(@"'
                    ,[CCI_FONT] = '").Append(EscapeSqlText(fontName)).Append(@"'
                    ,[CCI_FONT_SIZE] = ").Append(fontSizeInPoints.ToString(CultureInfo.InvariantCulture)).Append(
				@"
                    ,[CCI_FONT_STYLE] = '").Append(EscapeSqlText(fontStyle)).Append(
				@"'
                    ,[CCI_FORE_COLOR] = ").Append(foreColorARGB).Append(
				@"
                    ,[CCI_HEIGHT] = ").Append(height).Append(
				@"
                    ,[CCI_LEFT] = ").Append(left).Append(
				@"
                    ,[CCI_POINTER] = '").Append(EscapeSqlText(cursorName)).Append(@"'
                    ,[CCI_READ_ONLY] = ").Append(iReadOnly).Append(
				@"
                    ,[CCI_REQUIRED] = ").Append(iRequired).Append(
				@"
                    ,[CCI_TAB_ORDER] = ").Append(tabIndex).Append(
				@"
                    ,[CCI_TEXT_ALIGN] = '").Append(EscapeSqlText(textAlignment)).Append(
				@"'
                    ,[CCI_TOP] = ").Append(top).Append(
				@"
                    ,[CCI_VISIBLE] = ").Append(iVisible).Append(
				@"
                    ,[CCI_WIDTH] = ").Append(width).Append(
				@"
                    ,[CCI_Z_ORDER] = ").Append(zIndex).Append(
				@"
                WHERE
                    [CCI_CUSTOMIZATION_ID] = ").Append(layoutID).Append(
				@"
                    AND [CCI_CONTROL_ID] = ").Append(id)
					.ToString());
			// Fewer than one row changed means the control has no instance for this layout, so it
			// is inserted with the same values as the update.
			if (1 > rowsAffected)
			{
				client.ExecuteSql(new StringBuilder(
					@"INSERT INTO
                        [CUSTOMIZATION_CONTROL_INSTANCE]
                            ([CCI_CUSTOMIZATION_ID]
                            ,[CCI_CONTROL_ID]
                            ,[CCI_CONTAINER_ID]
                            ,[CCI_BACK_COLOR]
                            ,[CCI_BORDER_STYLE]
                            ,[CCI_FONT]
                            ,[CCI_FONT_SIZE]
                            ,[CCI_FONT_STYLE]
                            ,[CCI_FORE_COLOR]
                            ,[CCI_HEIGHT]
                            ,[CCI_LEFT]
                            ,[CCI_POINTER]
                            ,[CCI_READ_ONLY]
                            ,[CCI_REQUIRED]
                            ,[CCI_TAB_ORDER]
                            ,[CCI_TEXT_ALIGN]
                            ,[CCI_TOP]
                            ,[CCI_VISIBLE]
                            ,[CCI_WIDTH]
                            ,[CCI_Z_ORDER])
                    VALUES
                        (").Append(layoutID).Append(
					@"
                        ,").Append(id).Append(
					@"
                        ,").Append(containerID).Append(
					@"
                        ,").Append(backColorARGB).Append(
					@"
                        ,'").Append(EscapeSqlText(borderStyle)).Append(
					@"'
                        ,'").Append(EscapeSqlText(fontName)).Append(
					@"'
                        ,").Append(fontSizeInPoints.ToString(CultureInfo.InvariantCulture)).Append(
					@"
                        ,'").Append(EscapeSqlText(fontStyle)).Append(
					@"'
                        ,").Append(foreColorARGB).Append(
					@"
                        ,").Append(height).Append(
					@"
                        ,").Append(left).Append(
					@"
                        ,'").Append(EscapeSqlText(cursorName)).Append(
					@"'
                        ,").Append(iReadOnly).Append(
					@"
                        ,").Append(iRequired).Append(
					@"
                        ,").Append(tabIndex).Append(
					@"
                        ,'").Append(EscapeSqlText(textAlignment)).Append(
					@"'
                        ,").Append(top).Append(
					@"
                        ,").Append(iVisible).Append(
					@"
                        ,").Append(width).Append(
					@"
                        ,").Append(zIndex).Append(")")
					.ToString());
			}
		}
	}
}
