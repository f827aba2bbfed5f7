/*
 * Configures syncing of dispatch vehicle schedules as a simple sync with no key columns and no
 * relationships of its own, fetched from the mobile service. Saving sends the serialized schedule,
 * reads the service's reply back into it, and then saves it locally.
 */
namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
  using MiveNia.Mobile.Bus;
  using MiveNia.Mobile.PresenterLogic.AlleViaService;
  using System.Collections.Generic;
  using System.Data;

  public class DispatchVehicleScheduleSyncHelper : BOSyncHelper<DispatchVehicleSchedule, DispatchVehicleSchedule_List>
  {
    public override Data.Ares.Data.DataFetcher DataFetcherMethod
    {
      get { return new Data.Ares.Data.DataFetcher(MobileService.SVC.GetDispatchVehicleScheduleList); }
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
      get
      {
        return BOSyncType.Simple;
      }
    }

    /// <summary>
    /// Marks the row modified before the call and again after Deserialize, because the reply can
    /// reset its state; SetModified is only legal on an unchanged row.
    /// </summary>
    protected override void SaveBO(DispatchVehicleSchedule bo, IEnumerable<UserfieldValueDTO> ufvs)
    {
      if (!bo.IsChanged)
        bo.DataRow.SetModified();

      bo.Deserialize(MobileService.SVC.DispatchVehicleSchedule_Save(bo.Serialize()));

      if (!bo.IsChanged)
        bo.DataRow.SetModified();

      bo.SaveLocal();
    }
  }
}
