/*
 * Loads user field definitions and values for one customer address, keyed by CustomerNum together
 * with AddrCode. Online, definitions come from metadata cached under the Customer type or, when
 * none is held, from the contact user field call. Offline, both definitions and values come from
 * OfflineUserfieldController.
 */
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
	public class CustomerAddrUserFieldEditHelper : UserFieldEditHelper
	{
		/// <summary>
		/// Both keys are read only when values are loaded, and they are passed to the service or
		/// offline store as they stand.
		/// </summary>
		public string CustomerNum { get; set; }
		public string AddrCode { get; set; }

		protected override List<UserfieldDTO> LoadUserFields ()
		{
			if (App.IsOffline == false)
			{
				var needToLoad = Utils.HasVisibleUserfieldMetadata(BO_Types.Customer);

				if (needToLoad)
				{
					return Utils.VisibleUserfieldMetadata[BO_Types.Customer];
				}
				else
				{
                    var result = MobileService.SVC.GetContactUserFields().ToList();

					return result;
				}
			}
			else
			{
				var localUserFields = OfflineUserfieldController.GetContactUserFields().ToList();

				return localUserFields;
			}
		}

		protected override List<UserfieldValueDTO> LoadUserFieldValues()
		{
			// There is no try block here, so a failure in the service or offline call reaches the
			// caller instead of going through TriggerErrorPrompt. When nothing was assigned, an
			// empty list is returned.
			var result = (List<UserfieldValueDTO>)null;

			if (!App.IsOffline)
			{
				CoreUtils.WrapCall(() => result = MobileService.SVC.GetContactUserFieldValues(this.CustomerNum, this.AddrCode).ToList());
			}
			else
			{
				result = new List<UserfieldValueDTO>(OfflineUserfieldController.GetGPContactUserFieldValues(this.CustomerNum, this.AddrCode));
			}

			return result ?? new List<UserfieldValueDTO>();
		}

		public override string PreferredTitle
		{
			get { return ResourceStrings.ContactUserFields; }
		}
	}
}
