/*
 * Syncs the rows that link sales documents to interactions, using the Simple sync type and
 * Interaction_ID as the conflict key. SetupSyncRelationships adds two parents to
 * SyncController.BORelationships: an Interaction matched by Interaction_ID, and a SalesDocument
 * matched by its number and type. Saving only passes the serialized link to the service's add
 * call; the local row and its state are left as they are.
 */
using System.Collections.Generic;

using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;

using MiveNia.Core;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
    public class SalesDocumentInteractionLinkSyncHelper : BOSyncHelper<SalesDocumentInteractionLink, SalesDocumentInteractionLink_List>
    {
        #region Properties (4)

        public override string ConflictableKeyColumnName
        {
            // The link is keyed by the interaction it belongs to, not by a column of its own.
            get { return SalesDocumentInteractionLink.Cols.Interaction_ID.Name; }
        }

        public override string NonConflictableKeyColumnName
        {
            get { return null; }
        }

        public override MiveNia.Data.Ares.Data.DataFetcher DataFetcherMethod
        {
            // Hands back the service list method as a delegate, without calling it here.
            get { return MobileService.SVC.GetSalesDocumentInteractionLinkList; }
        }

        public override BOSyncType SyncType
        {
            get { return BOSyncType.Simple; }
        }

        #endregion Properties

        #region Methods (2)

        // Public Methods (1)

        public override void SetupSyncRelationships()
        {
            // The interaction parent uses the single Interaction_ID pair, flagged true.
            SyncController.BORelationships.Add(new SyncRelationship(typeof(Interaction), typeof(SalesDocumentInteractionLink), typeof(SalesDocumentInteractionLink_List), new List<SyncColumnRelationship>() { 
                new SyncColumnRelationship(Interaction.Cols.Interaction_ID, SalesDocumentInteractionLink.Cols.Interaction_ID, true)
            }));

            
            // Links also sync under their sales document by Sales_Doc_Num and Sales_Doc_Type.
            SyncController.BORelationships.Add(new SyncRelationship(typeof(SalesDocument), typeof(SalesDocumentInteractionLink), typeof(SalesDocumentInteractionLink_List), new List<SyncColumnRelationship>() { 
                new SyncColumnRelationship(SalesDocument.Cols.Sales_Doc_Num, SalesDocumentInteractionLink.Cols.Sales_Doc_Num, true),
                new SyncColumnRelationship(SalesDocument.Cols.Sales_Doc_Type, SalesDocumentInteractionLink.Cols.Sales_Doc_Type, false)
            }));
        }

        // Protected Methods (1)

        protected override void SaveBO(SalesDocumentInteractionLink bo, IEnumerable<UserfieldValueDTO> ufvs)
        {
            // No row state change and no local save happen here, unlike InteractionSyncHelper.
            MobileService.SVC.AddSalesDocInteractionLink(bo.Serialize());
        }


        #endregion Methods
    }
}
