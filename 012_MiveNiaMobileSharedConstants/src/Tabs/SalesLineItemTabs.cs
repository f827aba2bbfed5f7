/*
 * There are three values: UDFsTab is 0, MainTab is 1 and FulfillmentTab is 2.
 */
namespace MiveNia.Mobile.SharedConstants.Tabs
{
	public enum SalesLineItemTabs
	{
		UDFsTab = 0,
		MainTab,
		FulfillmentTab
	}
}
