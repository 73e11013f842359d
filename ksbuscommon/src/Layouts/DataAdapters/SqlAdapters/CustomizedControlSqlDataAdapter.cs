/*
 * Stores one control's settings for a layout in SQL Server with a single T-SQL batch built as
 * text. The batch looks up the control's id by name in CUSTOMIZATION_CONTROL, inserting a name row
 * and taking its new identity when there is none. It then updates the control's instance row for
 * this layout and inserts one when the update touched no rows. String values have their single
 * quotes doubled before they go inside literals, and boolean flags are sent as 1 or 0.
 */
#region Using Directives

using System;
using System.Globalization;

using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon.Layouts;
using Garrario.HelpDesk.BusCommon.Layouts.DataAdapters;

#endregion

namespace Garrario.HelpDesk.BusCommon.Layouts.DataAdapters.SqlAdapters
{
    /// <summary>
    /// Supplies only the storage step; the base Save has already turned Color, Font and Cursor
    /// values into primitives before this runs.
    /// </summary>
    public class CustomizedControlSqlDataAdapter : CustomizedControlDataAdapter
    {
        /// <summary>
        /// Doubles each single quote so a value stays whole inside its quoted literal, for example
        /// it's becomes it''s; null stays null.
        /// </summary>
        private static string EscapeQuotes(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Parameters arrive flattened by the base Save: top and left are the location's Y and X,
        /// colors are packed ARGB ints, and enums and the cursor are given by name.
        /// </summary>
        protected override void PersistControl(int layoutID, int containerID, string name, int backColorARGB, int foreColorARGB, string borderStyle, int top, int left, int height, int width, string fontName, float fontSizeInPoints, string fontStyle, string textAlignment, string cursorName, int tabIndex, int zIndex, bool readOnly, bool required, bool visible)
        {
            // The whole batch goes through one ExecuteSql call, so the lookup, the update and the
            // inserts reach the server together.
            DbClient objClient = new DbClient();
            // Flags become 1 or 0 so they can be written into the batch as bare numbers; Get reads
            // them back with Convert.ToBoolean, where any nonzero value is true.
            int intReadOnly = readOnly ? 1 : 0;
            int intRequired = required ? 1 : 0;
            int intVisible = visible ? 1 : 0;

            // Every string placed between quotes is escaped first, and the parameters are
            // reassigned so both the UPDATE and the INSERT use the escaped form.
            name = EscapeQuotes(name);
            borderStyle = EscapeQuotes(borderStyle);
            fontName = EscapeQuotes(fontName);
            fontStyle = EscapeQuotes(fontStyle);
            textAlignment = EscapeQuotes(textAlignment);
            cursorName = EscapeQuotes(cursorName);
            // Formats the size with the invariant culture so the decimal separator is a period,
            // for example 8.25 rather than 8,25 under a comma culture, which SQL Server then reads
            // as a number inside Convert(float, ...).
            string fontSize = fontSizeInPoints.ToString(CultureInfo.InvariantCulture);

            // @ControlID starts at -1 because a SELECT that finds no row leaves it unchanged; the
            // IF then inserts the name and takes @@IDENTITY. IF(@@ROWCOUNT < 1) reads the count of
            // the UPDATE just before it, so nothing may go between them. The UPDATE matches on
            // layout and control only and also rewrites CCI_CONTAINER_ID, so saving a control
            // under another container moves its row. On a first save both inserts run; on a later
            // save the SELECT finds the id, the UPDATE matches one row and no insert runs.
            objClient.ExecuteSql("\r\n                DECLARE @ControlID int"
                                + "\r\n                SET @ControlID = -1;"
                                + "\r\n                SELECT @ControlID = [CC_ID] FROM [CUSTOMIZATION_CONTROL] WHERE [CC_NAME] = '"
                                + name
                                + "'"
                                + "\r\n"
                                + "\r\n                IF(@ControlID < 0)"
                                + "\r\n                BEGIN"
                                + "\r\n                    INSERT INTO [CUSTOMIZATION_CONTROL] ([CC_NAME]) VALUES ('"
                                + name
                                + "')\r\n                    SET @ControlID = @@IDENTITY"
                                + "\r\n                END"
                                + "\r\n"
                                + "\r\n                UPDATE [CUSTOMIZATION_CONTROL_INSTANCE] SET"
                                + "\r\n                    [CCI_CONTAINER_ID] = "
                                + containerID
                                + "\r\n                    ,[CCI_BACK_COLOR] = "
                                + backColorARGB
                                + "\r\n                    ,[CCI_BORDER_STYLE] = '"
                                + borderStyle
                                + "'"
                                + "\r\n                    ,[CCI_FONT] = '"
                                + fontName
                                + "'"
                                + "\r\n                    ,[CCI_FONT_SIZE] = Convert(float, "
                                + fontSize
                                + ")"
                                + "\r\n                    ,[CCI_FONT_STYLE] = '"
                                + fontStyle
                                + "'"
                                + "\r\n                    ,[CCI_FORE_COLOR] = "
                                + foreColorARGB
                                + "\r\n                    ,[CCI_HEIGHT] = "
                                + height
                                + "\r\n                    ,[CCI_LEFT] = "
                                + left
                                + "\r\n                    ,[CCI_POINTER] = '"
                                + cursorName
                                + "'"
                                + "\r\n                    ,[CCI_READ_ONLY] = "
                                + intReadOnly
                                + "\r\n                    ,[CCI_REQUIRED] = "
                                + intRequired
                                + "\r\n                    ,[CCI_TAB_ORDER] = "
                                + tabIndex
                                + "\r\n                    ,[CCI_TEXT_ALIGN] = '"
                                + textAlignment
                                + "'"
                                + "\r\n                    ,[CCI_TOP] = "
                                + top
                                + "\r\n                    ,[CCI_VISIBLE] = "
                                + intVisible
                                + "\r\n                    ,[CCI_WIDTH] = "
                                + width
                                + "\r\n                    ,[CCI_Z_ORDER] = "
                                + zIndex
                                + "\r\n                WHERE"
                                + "\r\n                    [CCI_CUSTOMIZATION_ID] = "
                                + layoutID
                                + "\r\n                    AND [CCI_CONTROL_ID] = @ControlID"
                                + "\r\n"
                                + "\r\n                IF(@@ROWCOUNT < 1)"
                                + "\r\n                    INSERT INTO [CUSTOMIZATION_CONTROL_INSTANCE]"
                                + "\r\n                        ([CCI_CUSTOMIZATION_ID]"
                                + "\r\n                        ,[CCI_CONTROL_ID]"
                                + "\r\n                        ,[CCI_CONTAINER_ID]"
                                + "\r\n                        ,[CCI_BACK_COLOR]"
                                + "\r\n                        ,[CCI_BORDER_STYLE]"
                                + "\r\n                        ,[CCI_FONT]"
                                + "\r\n                        ,[CCI_FONT_SIZE]"
                                + "\r\n                        ,[CCI_FONT_STYLE]"
                                + "\r\n                        ,[CCI_FORE_COLOR]"
                                + "\r\n                        ,[CCI_HEIGHT]"
                                + "\r\n                        ,[CCI_LEFT]"
                                + "\r\n                        ,[CCI_POINTER]"
                                + "\r\n                        ,[CCI_READ_ONLY]"
                                + "\r\n                        ,[CCI_REQUIRED]"
                                + "\r\n                        ,[CCI_TAB_ORDER]"
                                + "\r\n                        ,[CCI_TEXT_ALIGN]"
                                + "\r\n                        ,[CCI_TOP]"
                                + "\r\n                        ,[CCI_VISIBLE]"
                                + "\r\n                        ,[CCI_WIDTH]"
                                + "\r\n                        ,[CCI_Z_ORDER]"
                                + "\r\n                        ) VALUES"
                                + "\r\n                        ("
                                + layoutID
                                + "\r\n                            ,@ControlID"
                                + "\r\n                            ,"
                                + containerID
                                + "\r\n                            ,"
                                + backColorARGB
                                + "\r\n                            ,'"
                                + borderStyle
                                + "'"
                                + "\r\n                            ,'"
                                + fontName
                                + "'"
                                + "\r\n                            ,Convert(float, "
                                + fontSize
                                + ")"
                                + "\r\n                            ,'"
                                + fontStyle
                                + "'"
                                + "\r\n                            ,"
                                + foreColorARGB
                                + "\r\n                            ,"
                                + height
                                + "\r\n                            ,"
                                + left
                                + "\r\n                            ,'"
                                + cursorName
                                + "'"
                                + "\r\n                            ,"
                                + intReadOnly
                                + "\r\n                            ,"
                                + intRequired
                                + "\r\n                            ,"
                                + tabIndex
                                + "\r\n                            ,'"
                                + textAlignment
                                + "'"
                                + "\r\n                            ,"
                                + top
                                + "\r\n                            ,"
                                + intVisible
                                + "\r\n                            ,"
                                + width
                                + "\r\n                            ,"
                                + zIndex
                                + ")");
        } // PersistControl
    } // CustomizedControlSqlDataAdapter
} // Garrario.HelpDesk.BusCommon.Layouts.DataAdapters.SqlAdapters namespace
