/*
 * Pushes local dispatch vehicle records to the service. SaveBO sends each record through the
 * service save call, loads the returned copy back into the record and then stores it locally.
 */
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
	public class DispatchVehicleSyncHelper : BOSyncHelper<DispatchVehicle, DispatchVehicle_List>
	{
		public override DataFetcher DataFetcherMethod
		{
			get { return MobileService.SVC.GetDispatchVehicleList; }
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

		protected override void SaveBO(DispatchVehicle bo, IEnumerable<UserfieldValueDTO> ufvs)
		{
			// The row is forced to the modified state both before it is serialized and again after
			// Deserialize, so SaveLocal always sees a changed row.
			if(!bo.IsChanged)
				bo.DataRow.SetModified();
			bo.Deserialize(MobileService.SVC.DispatchVehicle_Save(bo.Serialize()));
			if(!bo.IsChanged)
				bo.DataRow.SetModified();
			bo.SaveLocal();
		}
	}
}
