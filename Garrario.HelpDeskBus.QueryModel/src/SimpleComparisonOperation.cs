/*
 * Builds a single binary test of one column against one value, such as "t.c >= 5", and stores that
 * value inside a "Simple" XML element.
 */
using System;
using System.Xml;

namespace Garrario.HelpDeskBus.QueryModel
{
	public class SimpleComparisonOperation : ComparisonOperation
	{
		public ComparisonType ComparisonType
		{
			get { return this.comparisonType; }
			set { this.comparisonType = value; }
		}

		public IOperationValue Value
		{
			get { return this.value; }
			set { this.value = value; }
		}

		/// <summary>
		/// Returns whichever OperatorType member has the same numeric value as the comparison type.
		/// </summary>
		public override OperatorType Operator {  get { return (OperatorType)this.comparisonType; } }

		#region Construction

		public SimpleComparisonOperation(Column column, ComparisonType comparator, IOperationValue value)
			: base(column)
		{
			// Assigning through the property runs its null check, which the base constructor
			// skips.
			this.Column = column;
			this.comparisonType = comparator;
			this.value = value;
		}

		#endregion

		#region ITextWritable Members

		public override void AppendTo(IAppendTarget target)
		{
			if (this.IsNegated)
				target.Append(" NOT ");

			if (this.IsGrouped)
				target.Append("(");

			this.Column.AppendTo(target);


			// A null value always prints " IS NULL" whatever the comparison type, and with
			// negation this gives " NOT t.c IS NULL".
			if (value == null)
			{
				target.Append(" IS NULL");
			}
			else
			{
				target.Append(ComparisonTypeToQueryText(this.comparisonType));
				value.AppendTo(target);
			}

			if (this.IsGrouped)
				target.Append(")");
		}

		protected override XmlElement ValueToXml(XmlDocument doc)
		{
			XmlElement operationXml = doc.CreateElement("Simple");
			operationXml.AppendChild(CreateXmlElementFromOperationValue(doc, value));

			return operationXml;
		}

		protected override void ValueFromXml(XmlElement doc)
		{
			// Reads only the first child, which is the single value element that ValueToXml
			// writes.
			value = CreateOperationValueFromXmlElement((XmlElement)doc.FirstChild);
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Each operator is padded with spaces so the column text and value text can be appended
		/// directly on either side.
		/// </summary>
		private string ComparisonTypeToQueryText(ComparisonType type)
		{
			string text = null;
			switch (this.comparisonType)
			{
				case ComparisonType.Equal:
					text = " = ";
					break;
				case ComparisonType.GreaterThan:
					text = " > ";
					break;
				case ComparisonType.GreaterThanOrEqual:
					text = " >= ";
					break;
				case ComparisonType.LessThan:
					text = " < ";
					break;
				case ComparisonType.LessThanOrEqual:
					text = " <= ";
					break;
				case ComparisonType.Like:
					text = " LIKE ";
					break;
				default:
					throw new InvalidOperationException("Invalid ComparisonType" + type.ToString());
			}

			return text;
		}

		#endregion

		private ComparisonType comparisonType;
		private IOperationValue value;
	}
}
