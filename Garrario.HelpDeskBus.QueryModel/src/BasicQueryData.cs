namespace Garrario.HelpDeskBus.QueryModel
{
	/// <summary>
	/// Holds the identity of a stored query: its ID, display name and owner. A new instance has ID
	/// 0 and owner -999 until set.
	/// </summary>
	public class BasicQueryData
	{
		/// <summary>
		/// Return the ID of the query
		/// </summary>
		/// <remarks>
		/// This data member can only be read and is for internal
		/// use only so that the query can be correctly identified when
		/// being stored in a database.  It likely shouldn't be used in code
		/// outside the library.  If you would like this value set (on a request
		/// you probably shouldn't make) call the BasicQueryData(int)
		/// constructor which would be called by (temporary) subclasses.
		/// </remarks>
		public int ID
		{
			get { return this.id; }
			protected set { this.id = value; }
		}

		/// <summary>
		/// The name of the query
		/// </summary>
		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

		/// <summary>
		/// The ID of the owner of this query
		/// </summary>
		public int OwnerID
		{
			get { return this.ownerID; }
			set { this.ownerID = value; }
		}

		/// <summary>
		/// BasicQueryData constructor
		/// </summary>
		public BasicQueryData()
			: this(0)
		{}

		/// <summary>
		/// BasicQueryData constructor
		/// </summary>
		public BasicQueryData(int id)
		{
			// -999 marks an owner that has not been assigned yet.
			this.ownerID = -999;
			this.id = id;
		}

		private int id;
		private string name;
		private int ownerID;
	}
} // Garrario.HelpDeskBus.QueryModel
