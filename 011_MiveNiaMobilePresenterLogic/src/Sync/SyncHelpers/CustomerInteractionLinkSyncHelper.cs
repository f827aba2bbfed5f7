/*
 * Tells the sync framework how customer to interaction link records are synced. Each link is
 * registered as a child of an Interaction by Interaction_ID and of a Customer by Customer_Num, and
 * conflicts are keyed on Interaction_ID. The list is fetched from the mobile service, and saving
 * sends the serialized record. No state is kept.
 */
namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
  using MiveNia.Mobile.Bus;
  using MiveNia.Mobile.PresenterLogic.Misc;
  using System.Collections;
  using System.Collections.Generic;

  public class CustomerInteractionLinkSyncHelper : BOSyncHelper<CustomerInteractionLink, CustomerInteractionLink_List>
  {
    public override BOSyncType SyncType
    {
      get { return BOSyncType.Simple; }
    }

    public override void SetupSyncRelationships()
    {
      SyncController.BORelationships.Add(new SyncRelationship(typeof(Interaction), typeof(CustomerInteractionLink), typeof(CustomerInteractionLink_List), new List<SyncColumnRelationship>()
      {
        new SyncColumnRelationship(Interaction.Cols.Interaction_ID, CustomerInteractionLink.Cols.Interaction_ID, true)
      }));
      // The customer side is matched on Customer_Num, the same column the customer helper uses as
      // its conflict key.
      SyncController.BORelationships.Add(new SyncRelationship(typeof(Customer), typeof(CustomerInteractionLink), typeof(CustomerInteractionLink_List), new List<SyncColumnRelationship>()
      {
        new SyncColumnRelationship(Customer.Cols.Customer_Num, CustomerInteractionLink.Cols.Customer_Num, true)
      }));
    }

    public override string ConflictableKeyColumnName
    {
      get
      {
        return CustomerInteractionLink.Cols.Interaction_ID.Name;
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
        return new Data.Ares.Data.DataFetcher(MobileService.SVC.GetCustomerInteractionLinkList);
      }
    }

    protected override void SaveBO(CustomerInteractionLink bo, IEnumerable<AlleViaService.UserfieldValueDTO> ufvs)
    {
      // User field values are ignored; the server reply is not read back or stored locally.
      MobileService.SVC.AddCustomerInteractionLink(bo.Serialize());
    }
  }
}
