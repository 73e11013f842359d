/*
 * Base class for single-column conditions in a query's WHERE text. It holds the column and the
 * grouping and negation flags, and each subclass writes its own SQL through AppendTo and picks its
 * own XML root element. Serialization covers only the compared value or values.
 * GetSerializedValueAsXmlString places the subclass's ValueToXml element at the root of a new
 * document, and SetSerializedValueFromXmlString hands the loaded root back to ValueFromXml. The
 * two protected helpers give subclasses one shared element format for each operation value type.
 */
using System;
using System.Xml;

namespace Garrario.HelpDeskBus.QueryModel
{
	public abstract class ComparisonOperation : IExpression
	{
		public Column Column
		{
			get { return this.column; }
			// Null is rejected here, but the Column constructor assigns its argument directly
			// without this check.
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("Column");
				}

				this.column = value;
			}
		}

		public bool IsGrouped
		{
			get { return this.isGrouped; }
			set { this.isGrouped = value; }
		}

		public bool IsNegated
		{
			get { return this.isNegated; }
			set { this.isNegated = value; }
		}

		public abstract OperatorType Operator { get; }

		#region Construction

		protected ComparisonOperation(int columnID, IColumnRetriever retriever)
		{
			this.isGrouped = false;
			this.isNegated = false;
			this.column = null;
		}

		protected ComparisonOperation(Column column)
		{
			this.isGrouped = false;
			this.isNegated = false;
			this.column = column;
		}

		#endregion

		#region IQuerySerializable Members

		public string GetSerializedValueAsXmlString()
		{
			XmlDocument document = new XmlDocument();
			XmlElement serializedValue = ValueToXml(document);
			document.AppendChild(serializedValue);

			return document.OuterXml;
		}

		public void SetSerializedValueFromXmlString(string xmlString)
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml(xmlString);

			this.ValueFromXml(document.DocumentElement);
		}

		#endregion

		#region IExpression Members

		public Table[] GetTablesReferenced()
		{
			// A comparison touches only one column, so it reports only that column's table; the
			// query adds tables from this list to its joins.
			Table[] tables = new Table[]{ this.Column.Table };

			return tables;
		}

		#endregion

		#region ITextWritable Members

		public abstract void AppendTo(IAppendTarget textWritable);

		#endregion

		#region Serialization

		protected abstract XmlElement ValueToXml(XmlDocument doc);

		protected abstract void ValueFromXml(XmlElement root);

		/// <summary>
		/// Chooses the concrete value type from the element name and lets it parse the value
		/// attribute. A "Null" element or any unrecognised name yields null, which is how null
		/// values written by CreateXmlElementFromOperationValue come back.
		/// </summary>
		protected IOperationValue CreateOperationValueFromXmlElement(XmlElement xmlValue)
		{
			IOperationValue value = null;

			if ("Boolean" == xmlValue.Name)
			{
				value = new BooleanOperationValue();
			}
			else if ("DateTime" == xmlValue.Name)
			{
				value = new DateTimeOperationValue();
			}
			else if ("Decimal" == xmlValue.Name)
			{
				value = new DecimalOperationValue();
			}
			else if ("RelativeDateTime" == xmlValue.Name)
			{
				value = new RelativeDateTimeOperationValue();
			}
			else if ("String" == xmlValue.Name)
			{
				value = new StringOperationValue();
			}
			else if ("WholeNumber" == xmlValue.Name)
			{
				value = new WholeNumberOperationValue();
			}

			if (null != value)
			{
				value.StringDeserialize(xmlValue.GetAttribute("value"));
			}

			return value;
		}

		/// <summary>
		/// Matches on the exact runtime type, not on assignability. Null becomes a "Null" element
		/// with no value attribute; every other value stores its StringSerialize text in the value
		/// attribute.
		/// </summary>
		protected XmlElement CreateXmlElementFromOperationValue(XmlDocument doc, IOperationValue value)
		{
			XmlElement xmlValue = null;

			if (value == null)
			{
				xmlValue = doc.CreateElement("Null");
			}
			else
			{
				Type valueType = value.GetType();

				if (typeof(BooleanOperationValue) == valueType)
				{
					xmlValue = doc.CreateElement("Boolean");
				}
				else if (typeof(DateTimeOperationValue) == valueType)
				{
					xmlValue = doc.CreateElement("DateTime");
				}
				else if (typeof(DecimalOperationValue) == valueType)
				{
					xmlValue = doc.CreateElement("Decimal");
				}
				else if (typeof(RelativeDateTimeOperationValue) == valueType)
				{
					xmlValue = doc.CreateElement("RelativeDateTime");
				}
				else if (typeof(StringOperationValue) == valueType)
				{
					xmlValue = doc.CreateElement("String");
				}
				else if (typeof(WholeNumberOperationValue) == valueType)
				{
					xmlValue = doc.CreateElement("WholeNumber");
				}

				xmlValue.SetAttribute("value", value.StringSerialize());
			}

			return xmlValue;
		}

		#endregion

		private Column column;
		private bool isGrouped;
		private bool isNegated;
	}
}
