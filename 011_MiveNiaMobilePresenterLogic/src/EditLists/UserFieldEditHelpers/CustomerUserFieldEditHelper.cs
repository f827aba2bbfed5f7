/*
 * Loads user field definitions and values for one customer, keyed by CustomerNum, choosing between
 * the online service and the offline store by App.IsOffline. Definitions and values are fetched by
 * separate overrides. Online values pass through CoreUtils.WrapCall. If loading fails, the error
 * is shown via TriggerErrorPrompt and null is returned, while a successful load with no data gives
 * an empty list.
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
	public class CustomerUserFieldEditHelper : UserFieldEditHelper
	{
		public string CustomerNum { get; set; }

		protected override List<UserfieldDTO> LoadUserFields()
		{
			if (App.IsOffline == false)
			{
				// Definitions are taken from metadata held under the Customer type when present.
				// Otherwise they are read from the customer user field call.
				var needToLoad = Utils.HasVisibleUserfieldMetadata(BO_Types.Customer);

				if (needToLoad)
				{
					return Utils.VisibleUserfieldMetadata[BO_Types.Customer];
				}
				else
				{
                    var result = MobileService.SVC.GetCustomerUserFields().ToList();

					return result;
				}
			}
			else
			{
				// Offline, definitions always come from the local store, and cached metadata is
				// not consulted.
				var localUserFields = OfflineUserfieldController.GetCustomerUserFields().ToList();

				return localUserFields;
			}
		}

		protected override List<UserfieldValueDTO> LoadUserFieldValues()
		{
			try
			{
				var result = (List<UserfieldValueDTO>)null;

				if (!App.IsOffline)
				{
					CoreUtils.WrapCall(() => result = MobileService.SVC.GetCustomerUserFieldValues(this.CustomerNum).ToList());
				}
				else
				{
					// The offline values are copied into a new list, so the caller receives a List
					// whatever collection type the store returns.
					result = new List<UserfieldValueDTO>(OfflineUserfieldController.GetCustomerUserFieldValues(this.CustomerNum));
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
			get { return ResourceStrings.CustomerUserFields; }
		}
	}
}
