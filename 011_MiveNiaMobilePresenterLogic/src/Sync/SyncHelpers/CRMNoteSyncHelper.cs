/*
 * Configures syncing of CRM notes, which hang off either a customer or a sales document through
 * one Parent_ID column. It supplies no fetcher and no key columns. Each note is saved through the
 * interaction save calls of the mobile service.
 */
namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
  using MiveNia.Mobile.Bus;
  using System.Collections.Generic;

  public class CRMNoteSyncHelper : BOSyncHelper<CRMNote, CRMNote_List>
  {
    public override void SetupSyncRelationships()
    {
      // Customer_Num here, and Sales_Doc_Num below, both map onto Parent_ID, so one note column
      // serves two parent types.
      SyncController.BORelationships.Add(new SyncRelationship(typeof(Customer), typeof(CRMNote), typeof(CRMNote_List), new List<SyncColumnRelationship>()
      {
        new SyncColumnRelationship(Customer.Cols.Customer_Num, CRMNote.Cols.Parent_ID, true)
      }));

      SyncController.BORelationships.Add(new SyncRelationship(typeof(SalesDocument), typeof(CRMNote), typeof(CRMNote_List), new List<SyncColumnRelationship>()
      {
        new SyncColumnRelationship(SalesDocument.Cols.Sales_Doc_Num, CRMNote.Cols.Parent_ID, true)
      }));
    }

    public override Data.Ares.Data.DataFetcher DataFetcherMethod
    {
      get { return null; }
    }

    public override string ConflictableKeyColumnName
    {
      get
      {
        return null;
      }
    }

    public override string NonConflictableKeyColumnName
    {
      get
      {
        return null;
      }
    }

    public override BOSyncType SyncType
    {
      get { return BOSyncType.Simple; }
    }

    protected override void SaveBO(CRMNote bo, IEnumerable<AlleViaService.UserfieldValueDTO> ufvs)
    {
      // New notes go through Interaction_Save with an id of 0. Existing ones go through
      // Edit_Interaction_Save with their Note_ID and original creator and creation time. Neither
      // result is read back, and the note is not saved locally here.
      if (bo.IsNew)
      {
        MobileService.SVC.Interaction_Save(0, false, bo.Vals.Note_Type, bo.Vals.Parent_ID, bo.Vals.Description, bo.Vals.BOType);
      }
      else
      {
        MobileService.SVC.Edit_Interaction_Save(bo.Vals.Note_ID, true, bo.Vals.Note_Type, bo.Vals.Parent_ID, bo.Vals.Description, bo.Vals.BOType, bo.Vals.Created_By, bo.Vals.Created_On, true);
      }
    }
  }
}
