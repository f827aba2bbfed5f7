/*
 * There are ten values, from UDFsTab at 0 to TrackingTab at 9.
 */
namespace MiveNia.Mobile.SharedConstants.Tabs
{
	public enum SalesDocumentTabs
	{
		UDFsTab = 0,
		MainTab,
		HoldsTab,
		ARTab,
		AuditTab,
		NotesTab,
		PaymentsTab,
		CommentsTab,
		InteractionsTab,
		TrackingTab
	}
}
