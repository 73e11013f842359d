/*
 * Holds a string operand that writes itself as a single-quoted literal, or NULL when the value is
 * null, and passes the raw string through string serialization unchanged.
 */
using System;

namespace Garrario.HelpDeskBus.QueryModel
{
	public class StringOperationValue: IOperationValue, ITextWritable
	{
		private string value;

		object IOperationValue.Value
		{
			get { return value; }
		}

		public string Value
		{
			get { return value; }
			set { this.value = value; }
		}

		public StringOperationValue()
		{
			// Starting empty makes AppendTo write '' instead of NULL.
			value = "";
		}

		public StringOperationValue(string value)
		{
			this.value = value;
		}

		public void AppendTo(IAppendTarget target)
		{
			if (this.value == null)
			{
				target.Append("NULL");
			}
			else
			{
				target.Append('\'');
				// Each embedded quote is doubled, so O'Brien is written as 'O''Brien'.
				target.Append(this.value.Replace("'", "''"));
				target.Append('\'');
			}
		}

		public string StringSerialize()
		{
			return value;
		}

		public void StringDeserialize(string serializedData)
		{
			value = serializedData;
		}
	}
}
