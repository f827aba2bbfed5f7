/*
 * Syncs the links between interactions and opportunities. SetupSyncRelationships makes each link a
 * child of an interaction, matched on interaction ID, and of an opportunity, matched on
 * opportunity ID. SaveBO pushes each link through the service add call. Neither key column name is
 * set.
 */
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
	public class OpportunityInteractionLinkSyncHelper : BOSyncHelper<OpportunityInteractionLink, OpportunityInteractionLink_List>
	{

		public override BOSyncType SyncType 
		{ 
			get { return BOSyncType.Simple; } 
		}

		public override void SetupSyncRelationships()
		{
			// One relationship per parent type is added, so a link row is related both to its
			// interaction and to its opportunity.
			SyncController.BORelationships.Add(new SyncRelationship(typeof(Interaction), typeof(OpportunityInteractionLink), typeof(OpportunityInteractionLink_List), new List<SyncColumnRelationship>
			{
				new SyncColumnRelationship(Interaction.Cols.Interaction_ID, OpportunityInteractionLink.Cols.Interaction_ID, true)
			}));
			SyncController.BORelationships.Add(new SyncRelationship(typeof(Opportunity), typeof(OpportunityInteractionLink), typeof(OpportunityInteractionLink_List), new List<SyncColumnRelationship>
			{
				new SyncColumnRelationship(Opportunity.Cols.Opportunity_ID, OpportunityInteractionLink.Cols.Opportunity_ID, true)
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
			get { return MobileService.SVC.GetOpportunityInteractionLinkList; }
		}

		protected override void SaveBO(OpportunityInteractionLink bo, IEnumerable<UserfieldValueDTO> ufvs)
		{
			// The serialized link goes straight to the add call. The local row is not reloaded,
			// marked or saved afterwards.
			MobileService.SVC.AddOpportunityInteractionLink(bo.Serialize());
		}
	}
}
