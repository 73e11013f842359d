/*
 * Holds a double filter value and writes it into query text unquoted, using the same invariant
 * text that serialization produces.
 */
using System;
using System.Globalization;

namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// Decimal filter value, written as an unquoted number.
	/// </summary>
	public class DecimalOperationValue : IOperationValue
	{
		object IOperationValue.Value { get { return this.value; } }

		public double Value
		{
			get { return this.value; }
			set { this.value = value; }
		}

		public DecimalOperationValue()
		{
			this.value = 0.0;
		}

		public DecimalOperationValue(double value)
		{
			this.value = value;
		}

		public void AppendTo(IAppendTarget target)
		{
			target.Append(this.StringSerialize());
		}

		public string StringSerialize()
		{
			// "R" gives a round-trip form and the invariant culture keeps '.' as the decimal
			// point, so 2.5 is written as 2.5 in every locale.
			return this.value.ToString("R", CultureInfo.InvariantCulture);
		}

		public void StringDeserialize(string serializedData)
		{
			this.value = double.Parse(serializedData, CultureInfo.InvariantCulture);
		}

		private double value;
	}
}
