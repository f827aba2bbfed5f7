/*
 * Loads user field definitions and values for one item master record, keyed by ItemNum. Each
 * loader branches on App.IsOffline: online, it uses metadata cached under Item_Master or the
 * service; offline, it reads OfflineUserfieldController. On a failed value load, the error is
 * shown via TriggerErrorPrompt and null is returned. Callers can therefore tell a failure apart
 * from an item with no values, which gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MiveNia.Core.Framework;
using MiveNia.Core.Misc;

using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

using MiveNia.Mobile.Localization.Device.PCL;

using MiveNia.Mobile.Bus;

using CoreUtils = MiveNia.Core.Misc.Utils;
using Utils = MiveNia.Mobile.PresenterLogic.Misc.Utils;

namespace MiveNia.Mobile.PresenterLogic.EditLists.UserFieldEditHelpers
{
	public class ItemMasterUserFieldEditHelper : UserFieldEditHelper
	{
		public string ItemNum { get; set; }

		protected override List<UserfieldDTO> LoadUserFields()
		{
			if (!App.IsOffline)
			{
				var needToLoad = Utils.HasVisibleUserfieldMetadata(BO_Types.Item_Master);

				if (needToLoad)
				{
					return Utils.VisibleUserfieldMetadata[BO_Types.Item_Master];
				}
				else
				{
                    var result = MobileService.SVC.GetItemMasterUserFields().ToList();

					return result;
				}
			}
			else
			{
				var localUserFields = OfflineUserfieldController.GetItemMasterUserFields().ToList();

				return localUserFields;
			}
		}

		protected override List<UserfieldValueDTO> LoadUserFieldValues ()
		{
			try
			{
				var result = (List<UserfieldValueDTO>)null;

				if (!App.IsOffline)
				{
					// The lambda assigns result through the closure. If result is never assigned,
					// the fallback below turns the null into an empty list.
					CoreUtils.WrapCall(() => result = MobileService.SVC.GetItemMasterUserFieldValues(this.ItemNum).ToList());
				}
				else
				{
					result = new List<UserfieldValueDTO>(OfflineUserfieldController.GetItemMasterUserFieldValues(this.ItemNum));
				}

				return result ?? new List<UserfieldValueDTO>();
			}
			catch (Exception ex)
			{
				TriggerErrorPrompt (ex, ResourceMessages.FailedToLoadUserFields);
			}

			return null;
		}

		public override string PreferredTitle
		{
			get { return ResourceStrings.ItemMasterUserFields; }
		}
	}
}
