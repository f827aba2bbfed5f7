/*
 * Syncs item master records by pushing only their user-defined field values. SaveBO sends those
 * values through ItemMasterSaveHelper and stores the item locally after a successful save.
 * GetBOUserFieldValues reads the values by item number, online or offline. The timestamp override
 * treats the creation-date column as matching, so only other date columns, such as Changed_On,
 * reach the base comparison.
 */
using System.Collections.Generic;
using System.Linq;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;

namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
	public class ItemMasterUdfSyncHelper : BOSyncHelper<ItemMaster, ItemMaster_List>
	{
		public override BOSyncType SyncType
		{
			get { return BOSyncType.Full; }
		}

		public override ViewTarget ForwardTarget
		{
			get { return ViewTarget.ItemMaster; }
		}

		public override string ConflictableKeyColumnName
		{
			get { return ItemMaster.Cols.Item_Number.Name; }
		}

		public override string NonConflictableKeyColumnName
		{
			get { return null; }
		}

		public override string ChangedOnTag
		{
			get { return ItemMaster.Cols.Changed_On.Name; }
		}

		public override DataFetcher DataFetcherMethod
		{
			get { return MobileService.SVC.GetItemMasterList; }
		}

		protected override void SaveBO(ItemMaster bo, IEnumerable<UserfieldValueDTO> ufvs)
		{
			// With no record or no user field values there is nothing to push, so the method
			// returns without a server call or a local save.
			if(bo == null || ufvs == null)
				return;
			var res = new ItemMasterSaveHelper(bo).SaveUdfsAndReloadItem(ufvs?.ToArray(), true);
			// On failure, the stored exception is rethrown if present, and otherwise a
			// SaveException is thrown with the display message. Local state is left untouched.
			if(!res.Succeeded)
			{
				if(res.Ex != null)
					res.Throw();
				throw new SaveException(res.DisplayMessage, "");
			}
			if(!bo.IsChanged)
				bo.DataRow.SetModified();
			bo.SaveLocal();
		}

		protected override IEnumerable<UserfieldValueDTO> GetBOUserFieldValues(ItemMaster bo, bool getOnline)
		{
			return getOnline ? MobileService.SVC.GetItemMasterUserFieldValues(bo.Vals.Item_Number) : OfflineUserfieldController.GetItemMasterUserFieldValues(bo.Vals.Item_Number);
		}

		protected override bool BOsHaveSameTimestamp(ItemMaster local, ItemMaster server, string dateColumnName)
		{
			// A difference in the creation date never counts as a change for item masters.
			if(dateColumnName == CreatedOnTag)
				return true;
			return base.BOsHaveSameTimestamp(local, server, dateColumnName);
		}
	}
}
