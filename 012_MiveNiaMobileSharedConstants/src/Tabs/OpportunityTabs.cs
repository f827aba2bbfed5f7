/*
 * Counting from 0, InteractionsTab, the sixth member, takes the value 5.
 */
namespace MiveNia.Mobile.SharedConstants.Tabs
{
	public enum OpportunityTabs
	{
		UDFsTab = 0,
		MainTab,
		ContactsTab,
		CustomersTab,
		ProspectsTab,
		InteractionsTab
	}
}
