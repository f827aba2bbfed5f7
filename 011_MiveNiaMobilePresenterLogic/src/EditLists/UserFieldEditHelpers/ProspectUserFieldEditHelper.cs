/*
 * Loads user field definitions and values for one prospect, keyed by ProspectID, branching on
 * App.IsOffline between the service and OfflineUserfieldController. Online definitions come from
 * metadata cached under the Prospect type, and the service is asked only when none is held. Online
 * values go through CoreUtils.WrapCall; offline values are copied into a new list.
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
	public class ProspectUserFieldEditHelper : UserFieldEditHelper
	{
		/// <summary>
		/// Identifies the prospect whose values are loaded, and it is read each time
		/// LoadUserFieldValues runs.
		/// </summary>
		public int ProspectID { get; set; }

		protected override List<UserfieldDTO> LoadUserFields()
		{
			if (!App.IsOffline)
			{
				var needToLoad = Utils.HasVisibleUserfieldMetadata(BO_Types.Prospect);

				if (needToLoad)
				{
					return Utils.VisibleUserfieldMetadata[BO_Types.Prospect];
				}
				else
				{
                    var result = MobileService.SVC.GetProspectUserFields().ToList();

					return result;
				}
			}
			else
			{
				var localUserFields = OfflineUserfieldController.GetProspectUserFields().ToList();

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
					CoreUtils.WrapCall(() => result = MobileService.SVC.GetProspectUserFieldValues(this.ProspectID, true).ToList());
				}
				else
				{
					result = new List<UserfieldValueDTO>(OfflineUserfieldController.GetProspectUserFieldValues(this.ProspectID));
				}

				// Empty data gives an empty list. An exception is shown through TriggerErrorPrompt
				// with the FailedToLoadUserFields message, and the method then returns null.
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
			get { return ResourceStrings.ProspectUserFields; }
		}
	}
}
