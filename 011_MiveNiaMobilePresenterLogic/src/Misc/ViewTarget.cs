/*
 * Undefined is pinned at -1, so SalesDocument is zero and each later member is one more, and
 * inserting a member renumbers those after it.
 */
namespace MiveNia.Mobile.PresenterLogic.Misc
{
	public enum ViewTarget
	{
		Undefined = -1,
		SalesDocument,
		SalesDocumentList,
		Customer,
		CustomerList,
		GPContact,
		GPContactList,
		QBContact,
		QBContactList,
		ItemMaster,
		ItemLookup,
		ItemList,
		VendorItemList,
		SalesBatch,
		SalesBatchList,
		DocByBatch,
		DocByBatchList,
		WorkflowList,
		Prospect,
		ProspectList,
		CRMContact,
		Opportunity,
		OpportunityList,
		CustomerSearchList,
		ProspectContactList,
		Interaction
	}
}
