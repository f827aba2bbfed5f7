/*
 * Gathers fixed string keys and tags as constants in one static class, so every user of them gets
 * the same spellings.
 */
namespace MiveNia.Mobile.UI.And.Misc
{
	/// <summary>
	/// As public const fields, the values are copied into referencing assemblies at compile time,
	/// so changing one needs those assemblies rebuilt.
	/// </summary>
	public static class SharedTags
	{
		public const string XML_TAG = "xml";
		public const string BO_IN_LOCAL_SETTINGS_KEY_TAG = "boInLocalSettingsKey";
		
		public const string SALES_DOC_TAG = "document";
		
		public const string SALES_DOC_NUM_TAG = "salesDocNum";

		public const string SALES_DOC_IN_LOCAL_SETTINGS_TAG = "SharedPreferenceSalesDocument";

		public const string PRIMARY_KEY_COLUMN_TAG = "primaryKeyColumn";
		public const string PRIMARY_KEY_VALUE_TAG = "primaryKeyValue";

		public const string AMOUNT_RECEIVED_TAG = "AmountReceived";

		public const string FULFILLMENT_XML_TAG = "Fulfillment";
		public const string FULFILLMENT_LIST_XML_TAG = "FulfillmentListJson";
		public const string BLUETOOTH_ADDRESS_TAG = "BluetoothAddress";
        public const string OPPORTUNITY_TAG = "Opportunity";
        public const string DISPLAY_MESSAGE_TAG = "displayMessage";
	}
}
