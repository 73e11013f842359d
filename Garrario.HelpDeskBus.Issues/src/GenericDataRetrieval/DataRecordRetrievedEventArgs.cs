/*
 * Event arguments that carry one IDataRecord to handlers. It is set once in the constructor and
 * can only be read afterwards.
 */
using System;
using System.Data;

namespace Garrario.HelpDeskBus.Issues.GenericDataRetrieval
{
	public class DataRecordRetrievedEventArgs : EventArgs
	{
		private IDataRecord dataRecord;

		public IDataRecord DataRecord
		{
			get { return dataRecord; }
		}

		public DataRecordRetrievedEventArgs(IDataRecord dataRecord)
		{
			this.dataRecord = dataRecord;
		}
	}
}
