/*
 * Loads user field definitions and values for one interaction, identified by InteractionID,
 * switching between the service and the offline store on App.IsOffline. If loading values fails,
 * the error goes to TriggerErrorPrompt and the method returns null. A load that finds no values
 * gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MiveNia.Core.Framework;

using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

using MiveNia.Mobile.Localization.Device.PCL;

using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.PresenterLogic.EditLists.UserFieldEditHelpers
{
	public class InteractionUserFieldEditHelper : UserFieldEditHelper
	{
		public int InteractionID { get; set; }

		protected override List<UserfieldValueDTO> LoadUserFieldValues ()
		{
			try
			{
				var result = (List<UserfieldValueDTO>)null;

				if (!App.IsOffline)
                {
                    // The online value call is made directly rather than through
                    // CoreUtils.WrapCall, so any exception it throws goes straight to the catch
                    // below.
                    result = MobileService.SVC.GetInteractionUserFieldValues(this.InteractionID, true).ToList();
				}
				else
				{
					result = OfflineUserfieldController.GetInteractionUserFieldValues(InteractionID).ToList();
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
			get { return ResourceStrings.InteractionUserFields; }
		}

		protected override List<UserfieldDTO> LoadUserFields ()
		{
			// Definitions cached under the Interaction type are returned when present; otherwise
			// they are fetched from the service.
			if (!App.IsOffline)
			{
				var needToLoad = Utils.HasVisibleUserfieldMetadata(BO_Types.Interaction);

				if (needToLoad)
				{
					return Utils.VisibleUserfieldMetadata[BO_Types.Interaction];
				}
				else
				{
                    var result = MobileService.SVC.GetInteractionUserFields().ToList();

					return result;
				}
			}
			else
			{
				var localUserFields = OfflineUserfieldController.GetInteractionUserFields().ToList();
				return localUserFields;
			}
		}
	}
}
