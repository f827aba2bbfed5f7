/*
 * Document type codes in upper case, followed by three status words.
 */
namespace MiveNia.Mobile.SharedConstants.Strings
{
	public static class SalesDocumentStrings
	{
		public const string Quote = "QUOTE";
		public const string Order = "ORDER";
		public const string Invoice = "INVOICE";
		public const string Return = "RETURN";
		public const string Fulfillment_Order = "FULFILLMENTORDER";
		public const string Backorder = "BACKORDER";
		/// <summary>
		/// These status values are mixed case, unlike the codes above, so an exact comparison
		/// against upper-case text will not match.
		/// </summary>
		public const string Open = "Open";
		public const string History = "History";
		public const string Void = "Void";
	}
}
