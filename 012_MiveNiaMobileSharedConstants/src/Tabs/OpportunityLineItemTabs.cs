/*
 * Both values are explicit: UDFsTab is 0 and MainTab is 1.
 */
namespace MiveNia.Mobile.SharedConstants.Tabs
{
	public enum OpportunityLineItemTabs
	{
		UDFsTab = 0,
		MainTab = 1,
	}
}
