/*
 * Uploads sales document signatures as children of a sales document, using the Simple sync type
 * and no fetch delegate or key columns. The parent link matches Sales_Doc_Num and Sales_Doc_Type.
 * Saving sends the document number, the type and the decrypted signature image to the service,
 * then deletes the record and saves that change locally.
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
    public class SalesDocumentSignatureSyncHelper : BOSyncHelper<SalesDocumentSignature, SalesDocumentSignature_List>
    {
        #region Properties (4)

        public override MiveNia.Data.Ares.Data.DataFetcher DataFetcherMethod
        {
            // Null: no fetch delegate is supplied, so this helper gets nothing from the service
            // through it.
            get { return null; }
        }

        public override string ConflictableKeyColumnName
        {
            get { return null; }
        }

        public override string NonConflictableKeyColumnName
        {
            get { return null; }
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
            // A signature belongs to one sales document, identified by number and type; only the
            // number pair is flagged true.
            SyncController.BORelationships.Add(new SyncRelationship(typeof(SalesDocument), typeof(SalesDocumentSignature), typeof(SalesDocumentSignature_List), new List<SyncColumnRelationship>() { 
                new SyncColumnRelationship(SalesDocument.Cols.Sales_Doc_Num, SalesDocumentSignature.Cols.Sales_Doc_Num, true),
                new SyncColumnRelationship(SalesDocument.Cols.Sales_Doc_Type, SalesDocumentSignature.Cols.Sales_Doc_Type, false)
            }));
        }

        // Protected Methods (1)

        protected override void SaveBO(SalesDocumentSignature bo, IEnumerable<UserfieldValueDTO> ufvs)
        {
            // Marks an untouched row as modified before the upload.
            if (!bo.IsChanged)
                bo.DataRow.SetModified();
            // The service receives the decrypted image field, not the serialized record.
            MobileService.SVC.SaveDocSignature(bo.Vals.Sales_Doc_Num, bo.Vals.Sales_Doc_Type, bo.Vals.Signature_Image_Decrypted);

            // The local signature is dropped only after the service call returns. If
            // SaveDocSignature throws, Delete and Save never run and the row stays on the device.
            bo.Delete();
            bo.Save();
        }

        #endregion Methods
    }
}
