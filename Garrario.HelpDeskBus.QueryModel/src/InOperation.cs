/*
 * Builds an IN test of one column against a list of values, written either as SQL text or as a
 * "Set" XML element with one child per value.
 */
using System.Xml;
using System.Collections.Generic;

namespace Garrario.HelpDeskBus.QueryModel
{
	public class InOperation : ComparisonOperation
	{
		/// <summary>
		/// Returns the live list, so callers can add values after construction; Value instead
		/// returns a new array copy.
		/// </summary>
		public List<IOperationValue> Values { get { return this.values; } }

		public object Value { get { return this.values.ToArray(); } }

		public override OperatorType Operator { get { return OperatorType.In; } }

		#region Construction

		public InOperation(Column column)
			: base(column)
		{
			this.values = new List<IOperationValue>();
		}

		public InOperation(Column column, params IOperationValue[] values)
			: base(column)
		{
			this.values = new List<IOperationValue>(values);
		}

		#endregion

		#region ITextWritable Members

		/// <summary>
		/// Negation is written before the grouping parenthesis, giving for example " NOT (t.c IN
		/// (1,2))". Null entries print as NULL, and an empty list prints "IN ()".
		/// </summary>
		public override void AppendTo(IAppendTarget target)
		{
			//Sample Syntax: bdt.closedate IN ('value1', 'value2', 'value3')
			//				 bdt.closedate NOT IN ('value1', 'value2', 'value3')

			if (this.IsNegated)
				target.Append(" NOT ");

			if (this.IsGrouped)
				target.Append("(");

			this.Column.AppendTo(target);
			target.Append(" IN ");
			target.Append("(");

			bool addComma = false;
			foreach(IOperationValue opVal in this.values)
			{
				if (addComma)
				{
					target.Append(",");
				}
				else
				{
					addComma = true;
				}

				if (opVal == null)
				{
					target.Append("NULL");
				}
				else
				{
					opVal.AppendTo(target);
				}
			}
			target.Append(")");

			if (this.IsGrouped)
				target.Append(")");
		}

		protected override XmlElement ValueToXml(XmlDocument doc)
		{
			XmlElement xmlItem = doc.CreateElement("Set");

			foreach (IOperationValue value in this.values)
			{
				xmlItem.AppendChild(CreateXmlElementFromOperationValue(doc, value));

			}

			return xmlItem;
		}

		/// <summary>
		/// Adds to the current list rather than replacing it, and "Null" children come back as null
		/// entries.
		/// </summary>
		protected override void ValueFromXml(XmlElement root)
		{
			foreach (XmlElement xmlValue in root.ChildNodes)
			{
				this.values.Add(CreateOperationValueFromXmlElement(xmlValue));
			}
		}

		#endregion

		private List<IOperationValue> values;
	}
}
