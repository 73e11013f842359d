/*
 * Holds a true/false filter value. It writes the value into query text as 1 or 0, and saves and
 * reads it back as bool's own "True"/"False" text.
 */
using System;

namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// Flag filter value, written as 1 or 0 (flags are stored as numbers).
	/// </summary>
	public class BooleanOperationValue : IOperationValue
	{
		object IOperationValue.Value { get { return this.value; } }

		public bool Value
		{
			get { return this.value; }
			set { this.value = value; }
		}

		public BooleanOperationValue()
		{
			this.value = false;
		}

		public BooleanOperationValue(bool value)
		{
			this.value = value;
		}

		public void AppendTo(IAppendTarget target)
		{
			// True becomes 1 and false becomes 0, sent through the number overload of Append.
			target.Append(this.value ? 1 : 0);
		}

		public string StringSerialize()
		{
			return this.value.ToString();
		}

		public void StringDeserialize(string serializedData)
		{
			this.value = bool.Parse(serializedData);
		}

		private bool value;
	}
}
