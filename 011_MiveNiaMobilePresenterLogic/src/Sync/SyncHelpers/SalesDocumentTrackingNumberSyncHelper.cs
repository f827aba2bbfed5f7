/*
 * Syncs sales document tracking numbers with the Simple sync type. Tracking_Number is the key that
 * can clash. Each record is saved by sending its serialized form to the service. Its relationship
 * to sales documents makes tracking numbers sync after documents and lets their document number
 * follow a renumbered document.
 */
namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers;

using System.Collections.Generic;

using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

using MiveNia.Core.Framework;

public class SalesDocumentTrackingNumberSyncHelper : 
    BOSyncHelper<SalesDocumentTrackingNumber, SalesDocumentTrackingNumber_List>
{
    public override BOSyncType SyncType
    {
        get { return BOSyncType.Simple; }
    }

    public override DataFetcher DataFetcherMethod
    {
        get
        {
            return MobileService.SVC.GetSalesDocumentTrackingNumberList;
        }
    }

    public override string ConflictableKeyColumnName
    {
        get
        {
            return SalesDocumentTrackingNumber.Cols.Tracking_Number.Name;
        }
    }

    public override string NonConflictableKeyColumnName
    {
        get { return null; }
    }

    public override void SetupSyncRelationships()
    {
        // The document number is rewritten when it changes; the type is only matched.
        SyncController.BORelationships.Add(new SyncRelationship(typeof(SalesDocument), typeof(SalesDocumentTrackingNumber),
            typeof(SalesDocumentTrackingNumber_List), new List<SyncColumnRelationship>()
            {
                new SyncColumnRelationship(SalesDocument.Cols.Sales_Doc_Num, SalesDocumentTrackingNumber.Cols.Sales_Doc_Num,
                    isUpdateColumn: true),
                new SyncColumnRelationship(SalesDocument.Cols.Sales_Doc_Type, SalesDocumentTrackingNumber.Cols.Sales_Doc_Type)
            }
        ));
    }

    protected override void SaveBO(SalesDocumentTrackingNumber bo, IEnumerable<UserfieldValueDTO> ufvs)
    {
        // The record goes straight to the service; nothing is saved locally here.
        MobileService.SVC.SalesDocumentTrackingNumber_Save(bo.Serialize());
    }  
}
