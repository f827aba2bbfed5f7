/*
 * Implicit numbering from 0 gives OpportunitiesTab the value 14, and inserting a member shifts
 * every later value.
 */
namespace MiveNia.Mobile.SharedConstants.Tabs
{
	public enum CustomerTabs
	{
		UDFsTab = 0,
		MainTab,
		CRMTab,
		DocumentsTab,
		HistoryTab,
		ARTab,
		GraphTab,
		ContactsTab,
		NotesTab,
		ItemsTab,
		CatalogsTab,
		YTDTab,
		InteractionsTab,
		WalletsTab,
		OpportunitiesTab
	}
}
