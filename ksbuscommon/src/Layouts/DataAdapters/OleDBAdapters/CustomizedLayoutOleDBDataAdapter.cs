/*
 * Saves a layout's name and category to the CUSTOMIZATION table and returns the layout's ID. It
 * first looks up the category's CUSTOMIZATION_WINDOW row by name, inserting that row when none
 * matches. It then tries to update the layout by its ID and inserts a new row only when no row was
 * changed. After an insert, the new ID is read back by the layout's name.
 */
using System;
using System.Text;
using Garrario.Common.NativeData;

namespace Garrario.HelpDesk.BusCommon.Layouts.DataAdapters.OleDBAdapters
{
    public class CustomizedLayoutOleDBDataAdapter : CustomizedLayoutDataAdapter
    {
        /// <summary>
        /// Returns layoutID unchanged when the update matches an existing row; otherwise returns
        /// the ID of the newly inserted row. Throws LayoutDataException when the insert changes no
        /// rows.
        /// </summary>
        protected override int PersistLayout( int layoutID, LayoutCategory category, string name)
        {
            DbClient dbClient = new DbClient();

            object oCategoryID = dbClient.ExecuteScalar(
                new StringBuilder( @"SELECT [CW_ID] FROM [CUSTOMIZATION_WINDOW] WHERE [CW_NAME] = '" )
                    .Append( category.ToString() ).Append( "'" ).ToString() );

            int categoryID = 0;

            // An unknown category returns null or DBNull, so the window row is inserted and then
            // selected again to obtain its generated ID.
            if ( oCategoryID == null || System.DBNull.Value == oCategoryID )
            {
                dbClient.ExecuteSql(
                    new StringBuilder( 
                        @"INSERT INTO
                        [CUSTOMIZATION_WINDOW]
                            ([CW_NAME])
                    VALUES
                        ('" )
                    .Append( category.ToString() ).Append( "')" ).ToString() );

                oCategoryID = dbClient.ExecuteScalar(
                    new StringBuilder(
                        @"SELECT
                        [CW_ID]
                    FROM
                        [CUSTOMIZATION_WINDOW]
                    WHERE
                        [CW_NAME] = '" )
                    .Append( category.ToString() ).Append( "'" ).ToString() );
            }

            categoryID = System.Convert.ToInt32( oCategoryID );

            int creaedLayoutID = layoutID;

            //Try an update first, then do an insert only if there was no row which matched ID
            long numRowsAffected = dbClient.ExecuteSql(
                new StringBuilder(
                    @"UPDATE
                    [CUSTOMIZATION]
                SET
                    [CZ_WINDOW_ID] = " )
                    .Append( categoryID.ToString() ).Append( @"
                    , [CZ_NAME] = '" ).Append( SQLSafeExactString( name ) ).Append( @"'
                WHERE
                    [CZ_ID] = " ).Append( layoutID ).ToString() );

            // Zero affected rows means no CUSTOMIZATION row has this layoutID, as for a new layout
            // passed with an unused ID such as 0.
            if ( numRowsAffected < 1 )
            {
                string sqlsafeName = SQLSafeExactString( name );

                numRowsAffected = dbClient.ExecuteSql(
                    new StringBuilder(
                        @"INSERT INTO
                      [CUSTOMIZATION]
                        ( [CZ_WINDOW_ID]
                        , [CZ_NAME])
                     VALUES
                        ( " + categoryID.ToString() + @"
                        , '")
                        .Append( sqlsafeName ).Append( "')" ).ToString() );

                if ( numRowsAffected < 1 )
                {
                    throw new LayoutDataException( "Unable to persist layout", layoutID );
                }

                // The new row's ID is found by matching the name just inserted; oCategoryID is
                // reused to hold this layout ID.
                oCategoryID = dbClient.ExecuteScalar(
                    new StringBuilder(
                        @"SELECT
                            [CZ_ID]
                        FROM
                            [CUSTOMIZATION]
                        WHERE
                            [CZ_NAME] = '" )
                        .Append( sqlsafeName ).Append( "'" ).ToString() );

                // Replaces the caller's layoutID, so the caller receives the ID the database
                // assigned.
                creaedLayoutID = System.Convert.ToInt32( oCategoryID );
            }

            return creaedLayoutID;
        }

    }
}
