/*
 * The values run from UDFsTab at 0 up to PricesTab at 7.
 */
namespace MiveNia.Mobile.SharedConstants.Tabs
{
	public enum ItemMasterTabs
	{
		UDFsTab = 0,
		MainTab,
		WarehousesTab,
		PurchasesTab,
		SalesTab,
		HistoryTab,
		NotesTab,
		PricesTab
	}
}
