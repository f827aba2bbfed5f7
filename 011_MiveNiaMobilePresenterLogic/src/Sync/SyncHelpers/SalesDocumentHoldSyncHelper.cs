/*
 * Registers sales document holds for upload as children of a sales document, using the Simple sync
 * type. This helper returns a null fetcher and null key columns, so it supplies no fetch delegate
 * and no key columns to the base. The parent link matches both Sales_Doc_Num and Sales_Doc_Type.
 * Saving marks the row modified and sends it to the service, with no local write.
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

    public class SalesDocumentHoldSyncHelper : BOSyncHelper<SalesDocumentHold, SalesDocumentHold_List>
    {
        #region Properties (4) 

        public override MiveNia.Data.Ares.Data.DataFetcher DataFetcherMethod
        {
            // Null: this helper has no fetch delegate to give the base.
            get { return null; }
        }

        public override string ConflictableKeyColumnName
        {
            // Null: this type declares no conflictable key column.
            get { return null; }
        }

        public override string NonConflictableKeyColumnName
        {
            get { return null; }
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
            // Two column pairs are needed because a sales document is identified by its number
            // together with its type. Only the number pair is flagged true.
            SyncController.BORelationships.Add(new SyncRelationship(typeof(SalesDocument), typeof(SalesDocumentHold), typeof(SalesDocumentHold_List), new List<SyncColumnRelationship>() { 
                new SyncColumnRelationship(SalesDocument.Cols.Sales_Doc_Num, SalesDocumentHold.Cols.Sales_Doc_Num, true),
                new SyncColumnRelationship(SalesDocument.Cols.Sales_Doc_Type, SalesDocumentHold.Cols.Sales_Doc_Type, false),
            }));
        }
        // Protected Methods (1) 

        protected override void SaveBO(SalesDocumentHold bo, IEnumerable<UserfieldValueDTO> ufvs)
        {
            // Marks an untouched row as modified before it is serialized for the service call.
            if (!bo.IsChanged)
                bo.DataRow.SetModified();
            MobileService.SVC.SalesDocumentHold_Save(bo.Serialize());
        }
        #endregion Methods 
    }
}
