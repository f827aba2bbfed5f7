/*
 * Loads user field definitions and values for one opportunity, keyed by OpportunityID. It reads
 * from the service when online and from OfflineUserfieldController when offline. Online
 * definitions come from metadata cached under the Opportunity type when any is held.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

using MiveNia.Mobile.PresenterLogic.Misc;

using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Core.Framework;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.PresenterLogic.EditLists.UserFieldEditHelpers
{
	public class OpportunityUserFieldEditHelper : UserFieldEditHelper
	{
		public int OpportunityID { get; set; }

		protected override List<UserfieldDTO> LoadUserFields ()
		{
			if (!App.IsOffline)
			{
				var needToLoad = Utils.HasVisibleUserfieldMetadata(BO_Types.Opportunity);

				if (needToLoad)
				{
					return Utils.VisibleUserfieldMetadata[BO_Types.Opportunity];
				}
				else
				{
                    var result = MobileService.SVC.GetOpportunityUserFields().ToList();

					return result;
				}
			}
			else
			{
				var localUserFields = OfflineUserfieldController.GetOpportunityUserFields().ToList();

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
                    // The online call is not wrapped in CoreUtils.WrapCall, so its exceptions
                    // reach the catch below unchanged.
                    result = MobileService.SVC.GetOpportunityUserFieldValues(this.OpportunityID, true).ToList();
				}
				else
				{
					result = OfflineUserfieldController.GetOpportunityUserFieldValues(this.OpportunityID).ToList();
				}

				// A load error goes to TriggerErrorPrompt, and the method then returns null, which
				// is distinct from the empty list returned when there are no values.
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
			get { return ResourceStrings.OpportunityUserFields; }
		}
	}
}
