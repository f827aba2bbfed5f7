/*
 * The values count up from UDFsTab at 0, so CRMTab is 2.
 */
namespace MiveNia.Mobile.SharedConstants.Tabs
{
	public enum CustomerAddressTabs
	{
		UDFsTab = 0,
		MainTab,
		CRMTab
	}
}
