using System;
using System.Data;
using System.Runtime.Serialization;
using System.Text;

namespace Garrario.HelpDeskBus.QueryModel
{
	[Serializable]
	public class QueryReferenceException : DataException
	{
		/// <summary>
		/// Returns a copy of the array so callers cannot replace the entries held by the exception.
		/// The BasicQueryData objects themselves are shared.
		/// </summary>
		public BasicQueryData[] Queries
		{
			get
			{
				// Return a  copy of the queries instead of the actual references
				BasicQueryData[] queries = new BasicQueryData[this.queries.Length];
				this.queries.CopyTo(queries, 0);

				return queries;
			}
		}

		public QueryReferenceException(BasicQueryData[] queries)
			: base()
		{
			this.Init(queries);
		}

		public QueryReferenceException(BasicQueryData[] queries, string message)
			: base(message)
		{
			this.Init(queries);
		}

		public QueryReferenceException(BasicQueryData[] queries, string message, Exception innerException)
			: base(message, innerException)
		{
			this.Init(queries);
		}

		public QueryReferenceException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Splits the stored text on plain commas, the separator written by Init. Commas inside
			// each entry were escaped as "&comma;" so that this split works.
			this.queries = Array.ConvertAll<string, BasicQueryData>(
				((string)this.Data["BasicQueryData"]).Split(','),
				new Converter<string, BasicQueryData>(ConvertToBasicQueryData));
		}

		private void Init(BasicQueryData[] queries)
		{
			this.queries = new BasicQueryData[queries.Length];
			queries.CopyTo(this.queries, 0);

			// Each query is written as "ID,Name,OwnerID" and that text is encoded a second time.
			// The inner commas become "&comma;" and the escaped name goes through two encodings.
			this.Data.Add(
				"BasicQueryData",
				string.Join(",", Array.ConvertAll<BasicQueryData, string>(queries,
					new Converter<BasicQueryData, string>(ConvertFromBasicQueryData))));
		}

		private string ConvertFromBasicQueryData(BasicQueryData data)
		{
			StringBuilder builder = new StringBuilder();
			// A null Name throws inside Encode.
			builder.Append(data.ID).Append(",").Append(Encode(data.Name))
				.Append(",").Append(data.OwnerID);

			return Encode(builder.ToString());
		}

		private BasicQueryData ConvertToBasicQueryData(string escaped)
		{
			// One Decode reverses only the outer Encode. The name keeps its inner escaping,
			// because dataArray[1] is never decoded again.
			string unescaped = Decode(escaped);
			string[] dataArray = unescaped.Split(',');

			BasicQueryData queryData = new BasicQueryData(Convert.ToInt32(dataArray[0]));
			queryData.Name = dataArray[1];
			queryData.OwnerID = Convert.ToInt32(dataArray[2]);

			return queryData;
		}

		private string Decode(string encodedName)
		{
			// "&comma;" is replaced before "&amp;" so that a literal "&comma;" in the text,
			// encoded as "&amp;comma;", comes back unchanged. Encode works in the reverse order.
			return encodedName.Replace("&comma;", ",").Replace("&amp;", "&");
		}

		private string Encode(string name)
		{
			return name.Replace("&", "&amp;").Replace(",", "&comma;");
		}

		private BasicQueryData[] queries;
	}
}
