/*
 * Explicit values keep UDFsTab at 0 and InteractionsTab at 2, even if members are reordered.
 */
namespace MiveNia.Mobile.SharedConstants.Tabs
{
	public enum CRMContactTabs
	{
		UDFsTab = 0,
		MainTab = 1,
		InteractionsTab = 2,
	}
}
