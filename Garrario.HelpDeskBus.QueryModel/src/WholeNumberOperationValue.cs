/*
 * Holds a 64-bit integer for comparisons, passed to the target as a number and serialized as its
 * decimal string.
 */
using System;

namespace Garrario.HelpDeskBus.QueryModel
{
	public class WholeNumberOperationValue : IOperationValue
	{
		object IOperationValue.Value { get { return this.value; } }

		public long Value
		{
			get { return this.value; }
			set { this.value = value; }
		}

		public WholeNumberOperationValue()
		{
			this.value = 0;
		}

		public WholeNumberOperationValue(long value)
		{
			this.value = value;
		}

		#region ITextWritable Members

		public void AppendTo(IAppendTarget target)
		{
			target.Append(this.value);
		}

		#endregion

		#region Value String Serialization

		public string StringSerialize()
		{
			return this.value.ToString();
		}

		public void StringDeserialize(string serializedData)
		{
			// long.Parse throws on non-numeric text and on values outside the 64-bit range.
			this.value = long.Parse(serializedData);
		}

		#endregion

		private long value;
	}
}
