using System;
using System.Reflection;
using Garrario.Common.NativeData;
using Garrario.HelpDesk.BusCommon;
using Garrario.HelpDesk.BusCommon.Layouts;
using Garrario.HelpDesk.BusCommon.Layouts.DataAdapters;
using Garrario.HelpDesk.BusCommon.Layouts.DataAdapters.OleDBAdapters;
using Garrario.HelpDeskBus.ErrorHandling;

namespace Garrario.HelpDesk.BusCommon.Layouts.DataAdapters
{
	/// <summary>
	/// Implements shared logic for persiting tab layout data regardless of
	/// the specific data store.
	/// </summary>
	public abstract class CustomizedTabDataAdapter : ICustomizedTabDataAdapter
	{
		#region Public Methods

		/// <summary>
		/// Returns data corresponding to the specified layout ID.
		/// </summary>
		/// <param name="layoutID">The ID of the layout being requested.</param>
		/// <returns>Data corresponding to the specified layout.</returns>
		public System.Collections.Generic.List<CustomizedTabData> Get(int layoutID)
		{
			DbClient helper = new DbClient();
			System.Collections.Generic.List<CustomizedTabData> list = new System.Collections.Generic.List<CustomizedTabData>(5);
			
			System.Data.IDataReader reader = helper.GetDataReader("SELECT [CT_NAME]\r\n" +
													"                    , [CTI_ORDER]\r\n" +
													"                    , [CTI_VISIBLE]\r\n" +
													"                FROM\r\n" +
													"                    [CUSTOMIZATION_TAB_INSTANCE] [CTI]\r\n" +
													"                INNER JOIN\r\n" +
													"                    [CUSTOMIZATION_TAB] [CT]\r\n" +
													"                ON\r\n" +
													"                    [CT].[CT_ID] = [CTI].[CTI_TAB_ID]\r\n" +
													"                WHERE\r\n" +
													"                    [CTI_CUSTOMIZATION_ID] = " + layoutID);
			try
			{
				while (reader.Read())
				{
					CustomizedTabData tab = new CustomizedTabData((string)reader[0], (int)reader[1], Convert.ToBoolean(reader[2]), false);
					list.Add(tab);
				}
			}
			catch (Exception e)
			{
				MethodBase currentMethod = MethodBase.GetCurrentMethod();
				ErrorLogger.LogError(e.ToString(), currentMethod.Module.Name, currentMethod.Name);
				throw new LayoutDataException("Error retrieving tabs for layout " + layoutID, layoutID, e);
			}
			finally
			{
				reader.Close();
			}

			return list;
		}

		/// <summary>
		/// Persists tab data to the data store.
		/// </summary>
		public void Save(int layoutID, string name, int index, bool visible)
		{
			try
			{
				PersistTabData(layoutID, name, index, visible);
			}
			catch (System.Threading.ThreadInterruptedException)
			{
				throw;
			}
			catch (System.Threading.ThreadAbortException)
			{
				throw;
			}
			catch (Exception e)
			{
				MethodBase currentMethod = MethodBase.GetCurrentMethod();
				ErrorLogger.LogError(e.ToString(), currentMethod.Module.Name, currentMethod.Name);
				throw new LayoutDataException("Error saving tab for layout " + layoutID, layoutID, e);
			}
		}

		#endregion

		#region Abstract Methods

		/// <summary>
		/// Communicates with the underlying data store to persist
		/// tab layout data.
		/// </summary>
		protected abstract void PersistTabData(int layoutID, string name, int index, bool visible);

		#endregion
	}
}
