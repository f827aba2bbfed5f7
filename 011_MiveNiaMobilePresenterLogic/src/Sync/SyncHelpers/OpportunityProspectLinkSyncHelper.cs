/*
 * Syncs the links between prospects and opportunities. SetupSyncRelationships registers each link
 * under a prospect, by prospect ID, and under an opportunity, by opportunity ID. SaveBO sends each
 * link to the service add call. Both key column names are null.
 */
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
	public class OpportunityProspectLinkSyncHelper : BOSyncHelper<OpportunityProspectLink, OpportunityProspectLink_List>
	{
		public override BOSyncType SyncType
		{
			get { return BOSyncType.Simple; }
		}

		public override void SetupSyncRelationships()
		{
			// Two relationships are registered, one for each parent, so a link row is tied to both
			// its prospect and its opportunity.
			SyncController.BORelationships.Add(new SyncRelationship(typeof(Prospect), typeof(OpportunityProspectLink), typeof(OpportunityProspectLink_List), new List<SyncColumnRelationship>
			{
				new SyncColumnRelationship(Prospect.Cols.Prospect_ID, OpportunityProspectLink.Cols.Prospect_ID, true)
			}));
			SyncController.BORelationships.Add(new SyncRelationship(typeof(Opportunity), typeof(OpportunityProspectLink), typeof(OpportunityProspectLink_List), new List<SyncColumnRelationship>
			{
				new SyncColumnRelationship(Opportunity.Cols.Opportunity_ID, OpportunityProspectLink.Cols.Opportunity_ID, true)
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
			get { return MobileService.SVC.GetOpportunityProspectLinkList; }
		}

		protected override void SaveBO(OpportunityProspectLink bo, IEnumerable<UserfieldValueDTO> ufvs)
		{
			// Only the service add call is made. The local row keeps its state and is not saved
			// again.
			MobileService.SVC.AddOpportunityProspectLink(bo.Serialize());
		}
	}
}
