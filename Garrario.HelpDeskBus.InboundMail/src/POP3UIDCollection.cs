using System;
using System.Collections.Generic;
using System.Data;
using Garrario.Common.DateEngine;
using Garrario.Common.NativeData;

namespace Garrario.HelpDeskBus.InboundMail
{
	/// <summary>
	/// One message of the POP3 mailbox as the service remembers it between runs: its UID, whether
	/// it was handled (Read), whether it is to be forgotten (Delete), and since when it counts
	/// towards the mail life (ExpiryBegin, the time it was first seen).
	/// </summary>
	public class POP3UID
	{
		public string UID;
		public bool Read;
		public bool Delete;
		public DateTime ExpiryBegin;
		internal bool Stored;

		public POP3UID(string UID)
		{
			this.UID = UID;
			ExpiryBegin = DateTime.Now;
		}

		public override string ToString()
		{
			return UID;
		}
	}

	/// <summary>
	/// The POP3 UIDs the service has seen, kept in the EMAIL_UIDL table (EU_EMAIL_UIDL, EU_READ,
	/// EU_EXPIRY_BEGIN). The constructor reads the table; Expunge drops the entries marked Delete
	/// and writes the rest back.
	/// </summary>
	public class POP3UIDCollection
	{
		private List<POP3UID> uidList;
		private DbClient objDbClient;
		private DateParser objDateParser;

		public POP3UIDCollection()
		{
			objDbClient = new DbClient();
			objDateParser = new DateParser();
			uidList = new List<POP3UID>();

			DataTable dtUIDL = objDbClient.GetDataTable("SELECT EU_EMAIL_UIDL, EU_READ, EU_EXPIRY_BEGIN FROM EMAIL_UIDL");
			foreach (DataRow row in dtUIDL.Rows)
			{
				POP3UID item = new POP3UID(row["EU_EMAIL_UIDL"].ToString());
				item.Read = 1 == Convert.ToInt32(row["EU_READ"]);
				item.ExpiryBegin = Convert.ToDateTime(objDateParser.GetDateFromNumber(Convert.ToInt64(row["EU_EXPIRY_BEGIN"])));
				item.Stored = true;
				uidList.Add(item);
			}
		}

		public List<POP3UID> UIDList
		{
			get
			{
				return uidList;
			}
		}

		public int UnreadMessageCount
		{
			get
			{
				return uidList.FindAll(delegate(POP3UID item) { return !item.Read; }).Count;
			}
		}

		public bool Contains(string UID)
		{
			return null != uidList.Find(delegate(POP3UID item) { return item.UID == UID; });
		}

		public void Add(POP3UID Item)
		{
			uidList.Add(Item);
		}

		public void Expunge()
		{
			foreach (POP3UID item in uidList.ToArray())
			{
				long lngExpiryBegin = objDateParser.GetNumberFromDate(item.ExpiryBegin.ToString());
				if (item.Delete)
				{
					if (item.Stored)
					{
						objDbClient.ExecuteSql("DELETE FROM EMAIL_UIDL WHERE EU_EMAIL_UIDL = @p0", item.UID);
					}
					uidList.Remove(item);
				}
				else if (item.Stored)
				{
					objDbClient.ExecuteSql("UPDATE EMAIL_UIDL SET EU_READ = @p0, EU_EXPIRY_BEGIN = @p1 WHERE EU_EMAIL_UIDL = @p2", item.Read ? 1 : 0, lngExpiryBegin, item.UID);
				}
				else
				{
					objDbClient.ExecuteSql("INSERT INTO EMAIL_UIDL (EU_EMAIL_UIDL, EU_READ, EU_EXPIRY_BEGIN) VALUES (@p0, @p1, @p2)", item.UID, item.Read ? 1 : 0, lngExpiryBegin);
					item.Stored = true;
				}
			}
		}
	}
}
