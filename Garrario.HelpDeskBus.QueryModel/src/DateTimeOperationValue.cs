/*
 * Holds a fixed date filter value. Query text gets the number DateParser returns for the date's
 * string form. Serialization uses the invariant sortable "s" pattern, so stored values parse the
 * same in any culture.
 */
using System;
using System.Globalization;
using Garrario.Common.DateEngine;

namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// A fixed date filter value, written as the database's date number.
	/// </summary>
	public class DateTimeOperationValue : IOperationValue
	{
		object IOperationValue.Value { get { return this.value; } }

		public DateTime Value
		{
			get { return this.value; }
			set { this.value = value; }
		}

		public DateTimeOperationValue()
		{
			// A new value defaults to midnight of the current day.
			this.value = DateTime.Today;
		}

		public DateTimeOperationValue(DateTime value)
		{
			this.value = value;
		}

		public void AppendTo(IAppendTarget target)
		{
			target.Append(new DateParser().GetNumberFromDate(this.value.ToString()));
		}

		public string StringSerialize()
		{
			return this.value.ToString("s", CultureInfo.InvariantCulture);
		}

		public void StringDeserialize(string serializedData)
		{
			this.value = DateTime.Parse(serializedData, CultureInfo.InvariantCulture);
		}

		private DateTime value;
	}
}
