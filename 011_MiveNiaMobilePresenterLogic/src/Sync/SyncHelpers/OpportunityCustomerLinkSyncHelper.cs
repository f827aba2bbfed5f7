/*
 * Syncs the links between customers and opportunities. SetupSyncRelationships registers each link
 * as a child of a customer, matched on customer number, and of an opportunity, matched on
 * opportunity ID. SaveBO sends each link to the service add call. Both key column names are null.
 */
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
	public class OpportunityCustomerLinkSyncHelper : BOSyncHelper<OpportunityCustomerLink, OpportunityCustomerLink_List>
	{
		public override BOSyncType SyncType
		{
			get { return BOSyncType.Simple; }
		}

		public override void SetupSyncRelationships()
		{
			// Two parent relationships are added, one for the customer side and one for the
			// opportunity side, so a link follows either parent.
			SyncController.BORelationships.Add(new SyncRelationship(typeof(Customer), typeof(OpportunityCustomerLink), typeof(OpportunityCustomerLink_List), new List<SyncColumnRelationship>
			{
				new SyncColumnRelationship(Customer.Cols.Customer_Num, OpportunityCustomerLink.Cols.Customer_Num, true)
			}));
			SyncController.BORelationships.Add(new SyncRelationship(typeof(Opportunity), typeof(OpportunityCustomerLink), typeof(OpportunityCustomerLink_List), new List<SyncColumnRelationship>
			{
				new SyncColumnRelationship(Opportunity.Cols.Opportunity_ID, OpportunityCustomerLink.Cols.Opportunity_ID, true)
			}));
		}

		public override string ConflictableKeyColumnName
		{
			get { return null; }
		}

		public override string NonConflictableKeyColumnName
		{
			get { return null; }
		}

		public override DataFetcher DataFetcherMethod
		{
			get { return MobileService.SVC.GetOpportunityCustomerLinkList; }
		}

		protected override void SaveBO(OpportunityCustomerLink bo, IEnumerable<UserfieldValueDTO> ufvs)
		{
			// The link is only posted to the service through the add call. There is no row-state
			// change, reload or local save.
			MobileService.SVC.AddOpportunityCustomerLink(bo.Serialize());
		}
	}
}
