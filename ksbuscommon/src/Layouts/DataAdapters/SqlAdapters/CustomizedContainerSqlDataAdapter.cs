/*
 * Saves one container's position and size for a layout as a single T-SQL batch and returns the
 * container's ID.
 */
using System;
using System.Text;
using Garrario.Common.NativeData;

namespace Garrario.HelpDesk.BusCommon.Layouts.DataAdapters.SqlAdapters
{
    /// <summary>
    /// CustomizedContainerSqlDataAdapter
    /// </summary>
    public class CustomizedContainerSqlDataAdapter : CustomizedContainerDataAdapter
    {
        #region Persist

        protected override int PersistContainer(int layoutID, string name, System.Drawing.Point location, System.Drawing.Size size)
        {
            DbClient client = new DbClient();
            // Quotes are doubled for the literals below; a null name concatenates as empty, giving
            // ''.
            string safeName = name == null ? null : name.Replace("'", "''");

            // The batch first looks up the container by name, defaulting to -1, and inserts a new
            // container taking @@IDENTITY when none exists. It then updates the instance row for
            // this layout and container; @@ROWCOUNT must be read straight after that UPDATE, and a
            // count under 1 means no row existed, so one is inserted. E.g. a first save of a name
            // for layout 5 inserts both rows, and a later save only updates the instance.
            object result = client.ExecuteScalar(new StringBuilder(@"
                        DECLARE @ContainerID int
                        SET @ContainerID = -1

                        SELECT @ContainerID = [CC_ID] FROM [CUSTOMIZATION_CONTAINER] WHERE [CC_NAME] = '").Append(safeName).Append(@"'

                        IF(@ContainerID < 0)
                        BEGIN
    	                    INSERT INTO [CUSTOMIZATION_CONTAINER] ([CC_NAME]) VALUES ('").Append(safeName).Append(@"')
                            SET @ContainerID = @@IDENTITY
                        END

                        UPDATE
                            [CUSTOMIZATION_CONTAINER_INSTANCE]
                        SET
                            [CCI_HEIGHT] = ").Append(size.Height).Append(@"
                            , [CCI_LEFT] = ").Append(location.X).Append(@"
                            , [CCI_TOP] = ").Append(location.Y).Append(@"
                            , [CCI_WIDTH] = ").Append(size.Width).Append(@"
                        WHERE
                            [CCI_CUSTOMIZATION_ID] = ").Append(layoutID).Append(@"
                            AND
                            [CCI_CONTAINER_ID] = @ContainerID

                        IF(@@ROWCOUNT < 1)
    	                    INSERT INTO
                                [CUSTOMIZATION_CONTAINER_INSTANCE]
                                    ( [CCI_CUSTOMIZATION_ID]
                                    , [CCI_CONTAINER_ID]
                                    , [CCI_HEIGHT]
                                    , [CCI_LEFT]
                                    , [CCI_TOP]
                                    , [CCI_WIDTH])
                             VALUES
                                    ( ").Append(layoutID).Append(@"
                                    , @ContainerID
                                    , ").Append(size.Height).Append(@"
                                    , ").Append(location.X).Append(@"
                                    , ").Append(location.Y).Append(@"
                                    , ").Append(size.Width).Append(@")

                        SELECT @ContainerID").ToString());

            // The batch's last SELECT supplies the scalar, so the return is the matched or newly
            // created container ID.
            return System.Convert.ToInt32(result);
        }

        #endregion
    }

}
