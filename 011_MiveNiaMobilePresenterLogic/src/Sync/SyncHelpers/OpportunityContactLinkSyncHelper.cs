/*
 * Syncs the links between opportunities and CRM contacts. SetupSyncRelationships registers each
 * link as a child of both an opportunity and a contact, matched on each parent's ID column. SaveBO
 * passes each link to the service's add call. Conflicts are keyed on the contact ID.
 */
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
	public class OpportunityContactLinkSyncHelper : BOSyncHelper<OpportunityContactLink, OpportunityContactLink_List>
	{
		public override BOSyncType SyncType
		{
			get { return BOSyncType.Simple; }
		}

		public override DataFetcher DataFetcherMethod
		{
			get { return MobileService.SVC.GetOpportunityContactLinkList; }
		}

		public override string ConflictableKeyColumnName
		{
			get { return OpportunityContactLink.Cols.Contact_ID.Name; }
		}

		public override string NonConflictableKeyColumnName
		{
			get { return null; }
		}

		public override void SetupSyncRelationships()
		{
			// Two relationships are added, one per parent, so a link row is tied to its
			// opportunity and to its contact at once.
			SyncController.BORelationships.Add(new SyncRelationship(typeof(Opportunity), typeof(OpportunityContactLink), typeof(OpportunityContactLink_List), new List<SyncColumnRelationship>
			{
				new SyncColumnRelationship(Opportunity.Cols.Opportunity_ID, OpportunityContactLink.Cols.Opportunity_ID, true)
			}));
			SyncController.BORelationships.Add(new SyncRelationship(typeof(CRMContact), typeof(OpportunityContactLink), typeof(OpportunityContactLink_List), new List<SyncColumnRelationship>
			{
				new SyncColumnRelationship(CRMContact.Cols.Contact_ID, OpportunityContactLink.Cols.Contact_ID, true)
			}));
		}

		protected override void SaveBO(OpportunityContactLink bo, IEnumerable<UserfieldValueDTO> ufvs)
		{
			// Only the service add call runs here. No row state is set and nothing is saved
			// locally.
			MobileService.SVC.AddOpportunityContactLink(bo.Serialize());
		}
	}
}
