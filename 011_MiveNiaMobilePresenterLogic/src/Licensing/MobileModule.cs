/*
 * Holds four module key strings as constants, so their values are compiled into each caller's own
 * build.
 */
namespace MiveNia.Mobile.PresenterLogic.Licensing
{
	public static class MobileModule
	{
		public const string SALES_MONITOR = "AlleVia";
		public const string CUSTOMER_LOOKUP = "CustomerLookup";
		public const string INVENTORY_LOOKUP = "InventoryLookup";
		public const string SALES_DOCUMENT_ENTRY = "SalesDocumentEntry";
	}
}
