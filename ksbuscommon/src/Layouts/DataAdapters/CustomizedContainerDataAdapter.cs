/*
 * Loads and saves the positioned containers of a screen layout. Get reads each container instance
 * of a layout, with its name, location and size, and pulls its controls through
 * CustomizedControlData.Get; Save hands persistence to the abstract PersistContainer that a
 * subclass implements. Both log unexpected errors through ErrorLogger and wrap them in
 * LayoutDataException carrying the layout ID, while thread abort and interrupt exceptions pass
 * through unwrapped.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Garrario.Common.NativeData;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.BusCommon.Layouts.DataAdapters
{
    /// <summary>
    /// CustomizedContainerDataAdapter
    /// </summary>
    public abstract class CustomizedContainerDataAdapter : ICustomizedContainerDataAdapter
    {

        #region Retrieve

        public List<CustomizedContainerData> Get(int layoutID)
        {
            DbClient client = new DbClient();
            // The 5 is only an initial capacity; the list grows for any number of containers.
            List<CustomizedContainerData> list = new List<CustomizedContainerData>(5);

            IDataReader reader = client.GetDataReader(
                @"SELECT
                    [CC_ID]
                    , [CC_NAME]
                    , [CCI_HEIGHT]
                    , [CCI_LEFT]
                    , [CCI_TOP]
                    , [CCI_WIDTH]
                FROM
                    [CUSTOMIZATION_CONTAINER_INSTANCE] [CCI]
                INNER JOIN
                    [CUSTOMIZATION_CONTAINER] [CC]
                ON
                    [CC].[CC_ID] = [CCI].[CCI_CONTAINER_ID]
                WHERE
                    [CCI_CUSTOMIZATION_ID] = " + layoutID);

            try
            {
                while (reader.Read())
                {
                    // Column indexes follow the SELECT: reader[3] and reader[4] are left and top
                    // for the Point, while Size takes width from reader[5] and height from
                    // reader[2]. A NULL column turns into an empty string that int.Parse rejects
                    // with FormatException, which is wrapped below.
                    CustomizedContainerData container = new CustomizedContainerData(
                        reader[1].ToString(),
                        new System.Drawing.Point(
                            int.Parse(reader[3].ToString()),
                            int.Parse(reader[4].ToString())),
                        new System.Drawing.Size(
                            int.Parse(reader[5].ToString()),
                            int.Parse(reader[2].ToString())),
                        CustomizedControlData.Get(layoutID, int.Parse(reader[0].ToString())),
                        false);
                    list.Add(container);
                }
            }
            catch (ThreadAbortException)
            {
                throw;
            }
            catch (ThreadInterruptedException)
            {
                throw;
            }
            catch (Exception ex)
            {
                MethodBase currentMethod = MethodBase.GetCurrentMethod();
                ErrorLogger.LogError(ex.ToString(), currentMethod.Module.Name, currentMethod.Name);
                throw new LayoutDataException(
                    "Error retrieving containers for layout " + layoutID,
                    layoutID,
                    ex);
            }
            finally
            {
                // Runs on success and failure alike, so the reader is closed even when a row fails
                // to parse.
                reader.Close();
            }

            return list;
        }

        #endregion

        #region Persist

        public int Save(int layoutID, string name, System.Drawing.Point location, System.Drawing.Size size)
        {
            try
            {
                // Returns the container ID produced by PersistContainer; in the SQL adapter that
                // is the ID of the container row matched or created by name.
                return PersistContainer(layoutID, name, location, size);
            }
            catch (ThreadInterruptedException)
            {
                throw;
            }
            catch (ThreadAbortException)
            {
                throw;
            }
            catch (Exception ex)
            {
                MethodBase currentMethod = MethodBase.GetCurrentMethod();
                ErrorLogger.LogError(ex.ToString(), currentMethod.Module.Name, currentMethod.Name);
                throw new LayoutDataException(
                        "Error saving container for layout " + layoutID,
                        layoutID,
                        ex);
            }
        }

        protected abstract int PersistContainer(int layoutID, string name, System.Drawing.Point location, System.Drawing.Size size);

        #endregion

    }
}
