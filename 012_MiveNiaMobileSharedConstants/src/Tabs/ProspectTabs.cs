/*
 * The values count up from 0 and end with OpportunitiesTab at 4.
 */
namespace MiveNia.Mobile.SharedConstants.Tabs
{
	public enum ProspectTabs
	{
		UDFsTab = 0,
		MainTab,
		ContactsTab,
		InteractionsTab,
		OpportunitiesTab
	}
}
