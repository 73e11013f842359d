namespace Garrario.HelpDeskBus.Assets
{
	/// <summary>
	/// Column names of the ASSET_TYPE table
	/// </summary>
	internal struct AssetTypes {
		public static string ATTY_ASSET_TYPE_ID = "ATTY_ASSET_TYPE_ID";
		public static string ATTY_ASSET_TYPE_NAME = "ATTY_ASSET_TYPE_NAME";
		public static string ATTY_INACTIVE = "ATTY_INACTIVE";
		public static string ATTY_REMOTE_CONTROL_CAPABLE = "ATTY_REMOTE_CONTROL_CAPABLE";
	}

	/// <summary>
	/// Column names of the ASSET_MANUF table
	/// </summary>
	internal struct Asset_Manufacturer {
		public static string AMF_MANUF_ID = "AMF_MANUF_ID";
		public static string AMF_MANUF_NAME = "AMF_MANUF_NAME";
		public static string AMF_INACTIVE = "AMF_INACTIVE";
	}

	/// <summary>
	/// Column names of the ASSET_MANUF_MODEL table
	/// </summary>
	internal struct Asset_Manufacturer_Model {
		public static string AML_MANUF_ID = "AML_MANUF_ID";
		public static string AML_INACTIVE = "AML_INACTIVE";
	}

	/// <summary>
	/// Column names of the LOCATIONS table
	/// </summary>
	internal struct Locations {
		public static string LC_LOCATION_NAME = "LC_LOCATION_NAME";
		public static string LC_INACTIVE = "LC_INACTIVE";
	}
}
