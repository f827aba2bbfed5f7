/*
 * Tells the sync framework how CRM contact to interaction link records are synced. Each link is
 * registered as a child of both an Interaction and a CRMContact, and conflicts are matched on
 * Interaction_ID. The list is fetched through the mobile service, and each record is pushed back
 * by sending its serialized form. The class keeps no state: every member returns a fixed value or
 * forwards to the service.
 */
namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
  using MiveNia.Mobile.Bus;
  using MiveNia.Mobile.PresenterLogic.Misc;
  using System.Collections;
  using System.Collections.Generic;

  public class CRMContactInteractionLinkSyncHelper : BOSyncHelper<CRMContactInteractionLink, CRMContactInteractionLink_List>
  {
    public override BOSyncType SyncType
    {
      get { return BOSyncType.Simple; }
    }

    public override void SetupSyncRelationships()
    {
      // Ties each link to its parent interaction by Interaction_ID; the same child type is
      // registered a second time below against contacts by Contact_ID.
      SyncController.BORelationships.Add(new SyncRelationship(typeof(Interaction), typeof(CRMContactInteractionLink), typeof(CRMContactInteractionLink_List), new List<SyncColumnRelationship>()
      {
        new SyncColumnRelationship(Interaction.Cols.Interaction_ID, CRMContactInteractionLink.Cols.Interaction_ID, true)
      }));
      SyncController.BORelationships.Add(new SyncRelationship(typeof(CRMContact), typeof(CRMContactInteractionLink), typeof(CRMContactInteractionLink_List), new List<SyncColumnRelationship>()
      {
        new SyncColumnRelationship(CRMContact.Cols.Contact_ID, CRMContactInteractionLink.Cols.Contact_ID, true)
      }));
    }

    public override string ConflictableKeyColumnName
    {
      get
      {
        return CRMContactInteractionLink.Cols.Interaction_ID.Name;
      }
    }

    public override string NonConflictableKeyColumnName
    {
      get
      {
        return null;
      }
    }

    public override MiveNia.Data.Ares.Data.DataFetcher DataFetcherMethod
    {
      get
      {
        return new Data.Ares.Data.DataFetcher(MobileService.SVC.GetCRMContactInteractionLinkList);
      }
    }

    protected override void SaveBO(CRMContactInteractionLink bo, IEnumerable<AlleViaService.UserfieldValueDTO> ufvs)
    {
      // Sends the whole record serialized and ignores the user field values; the reply is not read
      // back and nothing is saved locally here.
      MobileService.SVC.AddCRMContactInteractionLink(bo.Serialize());
    }
  }
}
