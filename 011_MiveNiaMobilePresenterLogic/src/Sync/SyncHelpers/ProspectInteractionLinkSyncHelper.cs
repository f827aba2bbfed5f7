/*
 * Syncs the rows that link prospects to interactions, using the Simple sync type and
 * Interaction_ID as the conflict key. SetupSyncRelationships registers each link as a child of
 * both an Interaction and a Prospect in the shared SyncController.BORelationships list, with one
 * column pair for each parent. Saving only sends the serialized link to the service's add call and
 * writes nothing to the local store.
 */
namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
    using System.Collections.Generic;

    using MiveNia.Mobile.Bus;
    using MiveNia.Mobile.PresenterLogic.Misc;
    using MiveNia.Mobile.PresenterLogic.SaveHelpers;
    using MiveNia.Mobile.PresenterLogic.AlleViaService;
    
    using MiveNia.Data.Ares.Data;


    using MiveNia.Core;

    public class ProspectInteractionLinkSyncHelper : BOSyncHelper<ProspectInteractionLink, ProspectInteractionLink_List>
    {
        #region Properties (4) 

        public override string ConflictableKeyColumnName
        {
            // The link is keyed by the interaction it belongs to, not by a column of its own.
            get { return ProspectInteractionLink.Cols.Interaction_ID.Name; }
        }

        public override string NonConflictableKeyColumnName
        {
            get { return null; }
        }

        public override MiveNia.Data.Ares.Data.DataFetcher DataFetcherMethod
        {
            get { return MobileService.SVC.GetProspectInteractionLinkList; }
        }

        public override BOSyncHelper.BOSyncType SyncType
        {
            get { return BOSyncHelper.BOSyncType.Simple; }
        }

        #endregion Properties 

        #region Methods (2) 

        // Public Methods (1) 

        public override void SetupSyncRelationships()
        {
            // Each call appends a relationship to the shared list; this one matches Interaction_ID
            // on the parent to Interaction_ID on the link.
            SyncController.BORelationships.Add(new SyncRelationship(typeof(Interaction), typeof(ProspectInteractionLink), typeof(ProspectInteractionLink_List), new List<SyncColumnRelationship>() { 
                new SyncColumnRelationship(Interaction.Cols.Interaction_ID, ProspectInteractionLink.Cols.Interaction_ID, true)
            }));
            // The second parent matches Prospect_ID on both sides, so a link is tied to a prospect
            // as well as to an interaction.
            SyncController.BORelationships.Add(new SyncRelationship(typeof(Prospect), typeof(ProspectInteractionLink), typeof(ProspectInteractionLink_List), new List<SyncColumnRelationship>() { 
                new SyncColumnRelationship(Prospect.Cols.Prospect_ID, ProspectInteractionLink.Cols.Prospect_ID, true)
            }));
        }
        // Protected Methods (1) 

        protected override void SaveBO(ProspectInteractionLink bo, IEnumerable<UserfieldValueDTO> ufvs)
        {
            // Unlike InteractionSyncHelper, this save does not touch the row state and does not
            // save locally.
            MobileService.SVC.AddProspectInteractionLink(bo.Serialize());
        }

        #endregion Methods 
    }
}
