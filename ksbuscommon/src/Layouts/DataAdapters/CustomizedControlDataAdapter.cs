/*
 * Reads and writes the stored settings of each control in a layout. Get runs one joined query for
 * a layout and container and rebuilds each row into a CustomizedControlData. Save flattens a
 * control's colors, font, geometry and cursor into plain values and hands them to PersistControl,
 * which a database-specific subclass implements. A static table, built once by reflection over
 * Cursors, maps each Cursor back to its property name, so Save stores a cursor as text and Get
 * turns that text back into a Cursor through the same property. Both paths log a failure and
 * rethrow it wrapped in LayoutDataException with the layout id.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Garrario.Common.NativeData;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.BusCommon.Layouts.DataAdapters
{
    /// <summary>
    /// Subclasses supply only the storage step; the column mapping, value conversion and error
    /// wrapping stay here.
    /// </summary>
    public abstract class CustomizedControlDataAdapter : ICustomizedControlDataAdapter
    {
        /// <summary>
        /// Keyed by Cursor instance, filled once in the static constructor and afterwards only
        /// read, by Save; a cursor missing from it makes the indexer in Save throw
        /// KeyNotFoundException, which Save wraps like any other failure.
        /// </summary>
        private static Dictionary<Cursor, String> dictCursorNameReverseLookup;

        /// <summary>
        /// Runs before the class is first used, so the lookup is complete before any Save can read
        /// it.
        /// </summary>
        static CustomizedControlDataAdapter()
        {
            dictCursorNameReverseLookup = new Dictionary<Cursor, String>();
            // Only public static properties are read; each one is fetched with GetValue(null,
            // null), since static properties need no instance.
            System.Reflection.PropertyInfo[] cursorProperties = typeof(Cursors).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);

            foreach (System.Reflection.PropertyInfo pi in cursorProperties)
            {
                // Skips the "Default" property because it returns the same Cursor object as
                // another property, and adding it would throw a duplicate-key error. Saving the
                // default cursor therefore stores that other name. Where Default is a cursor of its
                // own (Mono), it is kept under its own name, so a control's default cursor saves.
                Cursor cursor = (Cursor)pi.GetValue(null, null);
                // Non-Default names are added outright, so each one must give a distinct Cursor.
                // Default is added only when no other property gives its cursor, checked against
                // names already added and, through IsListedCursor, against properties the loop has
                // not reached yet.
                if (pi.Name.ToLower() != "default")
                    dictCursorNameReverseLookup.Add(cursor, pi.Name);
                else if (!dictCursorNameReverseLookup.ContainsKey(cursor) && !IsListedCursor(cursor, cursorProperties))
                    dictCursorNameReverseLookup.Add(cursor, pi.Name);
            }
        }

        /// <summary>
        /// Whether a property of Cursors other than Default gives this cursor.
        /// </summary>
        private static bool IsListedCursor(Cursor cursor, System.Reflection.PropertyInfo[] cursorProperties)
        {
            // Scans the whole array, not just the part already visited, because GetProperties
            // returns properties in no fixed order and Default may come before the property it
            // matches.
            foreach (System.Reflection.PropertyInfo pi in cursorProperties)
            {
                if (pi.Name.ToLower() != "default" && cursor.Equals(pi.GetValue(null, null)))
                    return true;
            }
            // False means Default has a cursor of its own, so the caller may store it under the
            // name Default.
            return false;
        }

        /// <summary>
        /// Returns one CustomizedControlData for each control instance stored for the layout and
        /// container, in ascending z-order; no matching rows give an empty list.
        /// </summary>
        public List<CustomizedControlData> Get(int layoutID, int containerID)
        {
            DbClient objClient = new DbClient();
            List<CustomizedControlData> retList = new List<CustomizedControlData>();
            // The reader indexes in the loop below follow this SELECT list, from 0 for CC_NAME to
            // 17 for CCI_Z_ORDER, so adding or reordering columns here means changing every index.
            System.Data.IDataReader idrRecords = objClient.GetDataReader("SELECT"
                                    + "\r\n                    [CC_NAME]"
                                    + "\r\n                    ,[CCI_BACK_COLOR]"
                                    + "\r\n                    ,[CCI_BORDER_STYLE]"
                                    + "\r\n                    ,[CCI_FONT]"
                                    + "\r\n                    ,[CCI_FONT_SIZE]"
                                    + "\r\n                    ,[CCI_FONT_STYLE]"
                                    + "\r\n                    ,[CCI_FORE_COLOR]"
                                    + "\r\n                    ,[CCI_HEIGHT]"
                                    + "\r\n                    ,[CCI_LEFT]"
                                    + "\r\n                    ,[CCI_POINTER]"
                                    + "\r\n                    ,[CCI_READ_ONLY]"
                                    + "\r\n                    ,[CCI_REQUIRED]"
                                    + "\r\n                    ,[CCI_TAB_ORDER]"
                                    + "\r\n                    ,[CCI_TEXT_ALIGN]"
                                    + "\r\n                    ,[CCI_TOP]"
                                    + "\r\n                    ,[CCI_VISIBLE]"
                                    + "\r\n                    ,[CCI_WIDTH]"
                                    + "\r\n                    ,[CCI_Z_ORDER]"
                                    + "\r\n                FROM"
                                    + "\r\n                    [CUSTOMIZATION_CONTROL_INSTANCE] [CCI]"
                                    + "\r\n                INNER JOIN"
                                    + "\r\n                    [CUSTOMIZATION_CONTROL] [CC]"
                                    + "\r\n                ON"
                                    + "\r\n                    [CC].[CC_ID] = [CCI].[CCI_CONTROL_ID]"
                                    + "\r\n                WHERE"
                                    + "\r\n                    [CCI_CUSTOMIZATION_ID] = "
                                    + layoutID
                                    + "\r\n                    AND"
                                    + "\r\n                    [CCI_CONTAINER_ID] = "
                                    + containerID
                                    + "\r\n                ORDER BY"
                                    + "\r\n                    [CCI_Z_ORDER]");

            // The try/finally closes the reader whether the rows convert or a conversion throws
            // partway through.
            try
            {
                while (idrRecords.Read())
                {
                    string name = idrRecords[0].ToString();
                    // Colors are stored as packed ARGB ints; FromArgb unpacks them, so -16777216
                    // becomes opaque black.
                    Color backColor = Color.FromArgb((int)idrRecords[1]);
                    // Enum values are stored as the names Save writes with ToString and are parsed
                    // back here; a name the enum does not have throws ArgumentException, which the
                    // catch below wraps.
                    BorderStyle borderStyle = (BorderStyle)Enum.Parse(typeof(BorderStyle), (string)idrRecords[2]);
                    // Point takes (x, y), so LEFT at index 8 comes before TOP at index 14.
                    Point location = new Point((int)idrRecords[8], (int)idrRecords[14]);
                    // The size goes through ToString and float.Parse, so the column works whatever
                    // numeric type the provider returns. Combined styles stored as "Bold, Italic"
                    // parse back, because Enum.Parse accepts comma-separated names.
                    Font font = new Font(new FontFamily((string)idrRecords[3]), float.Parse(idrRecords[4].ToString()), (FontStyle)Enum.Parse(typeof(FontStyle), idrRecords[5].ToString()), GraphicsUnit.Point);
                    Color foreColor = Color.FromArgb((int)idrRecords[6]);
                    // Size takes (width, height), so WIDTH at index 16 comes before HEIGHT at
                    // index 7.
                    Size size = new Size((int)idrRecords[16], (int)idrRecords[7]);
                    // Reverses the lookup that Save uses by reading the Cursors property with the
                    // stored name; an unknown name makes GetProperty return null and this line
                    // throw.
                    Cursor pointer = (Cursor)typeof(Cursors).GetProperty(idrRecords[9].ToString()).GetValue(null, null);
                    // Convert.ToBoolean takes a boolean column value or a number, with any nonzero
                    // number read as true, matching the 1 and 0 the SQL adapter writes.
                    bool readOnly = Convert.ToBoolean(idrRecords[10]);
                    bool required = Convert.ToBoolean(idrRecords[11]);
                    // Unboxing with (int) needs the column to come back as Int32 exactly; any
                    // other numeric type throws InvalidCastException.
                    int tabIndex = (int)idrRecords[12];
                    ContentAlignment textAlignment = (ContentAlignment)Enum.Parse(typeof(ContentAlignment), idrRecords[13].ToString());
                    bool visible = Convert.ToBoolean(idrRecords[15]);
                    int zIndex = (int)idrRecords[17];

                    CustomizedControlData ccData = new CustomizedControlData(name, location,
                        size, borderStyle, backColor, foreColor,
                        font, textAlignment, pointer, tabIndex, zIndex,
                        readOnly, required, visible, false		// Not layout driven
                    );

                    retList.Add(ccData);
                }
            }
            catch (Exception ex)
            {
                // Logs the full exception text under this module and method name, then wraps it so
                // callers get one exception type that carries the layout id, with the original as
                // the inner exception.
                System.Reflection.MethodBase currentMethod = System.Reflection.MethodInfo.GetCurrentMethod();
                ErrorLogger.LogError(ex.ToString(), currentMethod.Module.Name, currentMethod.Name);
                throw new LayoutDataException("Error retrieving controls for layout " + layoutID, layoutID, ex);
            }
            finally
            {
                // Runs on success and on failure, so the reader is closed before the wrapped
                // exception leaves.
                idrRecords.Close();
            }

            return retList;
        }

        /// <summary>
        /// Flattens each value to what PersistControl stores: colors to ARGB ints, enums to their
        /// names, the font to name, point size and style name, and the cursor to its property name
        /// through the reverse lookup.
        /// </summary>
        public void Save(int layoutID, int containerID, string name,
            Color backColor, Color foreColor, BorderStyle borderStyle,
            Point location, Size size, Font font, ContentAlignment textAlignment,
            Cursor cursor, int tabIndex, int zIndex, Boolean readOnly, Boolean required, Boolean visible)
        {
            try
            {
                // Location and size go in as top = Y, left = X, then height and width; location
                // (10, 20) with size (100, 30) gives top 20, left 10, height 30 and width 100.
                PersistControl(layoutID, containerID, name,
                backColor.ToArgb(), foreColor.ToArgb(), borderStyle.ToString(),
                location.Y, location.X, size.Height, size.Width,
                font.Name, font.SizeInPoints, font.Style.ToString(),
                textAlignment.ToString(), dictCursorNameReverseLookup[cursor],
                tabIndex, zIndex, readOnly, required, visible);
            }
            catch (System.Threading.ThreadAbortException) { throw; }
            catch (System.Threading.ThreadInterruptedException) { throw; }
            catch (Exception ex)
            {
                // Reached for any exception other than thread abort or interrupt, which the
                // clauses above rethrow unlogged.
                System.Reflection.MethodBase currentMethod = System.Reflection.MethodInfo.GetCurrentMethod();
                ErrorLogger.LogError(ex.ToString(), currentMethod.Module.Name, currentMethod.Name);
                throw new LayoutDataException("Error saving control for layout " + layoutID, layoutID, ex);
            }
        }

        /// <summary>
        /// This method should only be gutted and implemented within an internal layout data adapter
        /// </summary>
        protected abstract void PersistControl(int layoutID, int containerID, string name,
            Int32 backColorARGB, Int32 foreColorARGB, String borderStyle,
            int top, int left, int height, int width,
            string fontName, float fontSizeInPoints, string fontStyle, string textAlignment, string cursorName,
            int tabIndex, int zIndex, Boolean readOnly, Boolean required, Boolean visible);
    } // CustomizedControlDataAdapter
} // Garrario.HelpDesk.BusCommon.Layouts.DataAdapters namespace
