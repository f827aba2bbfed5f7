/*
 * Loads the user field definitions and stored values for one CRM contact, picked by ContactID, for
 * the edit flow in UserFieldEditHelper. Each loader checks App.IsOffline first. Online, it reads
 * cached visible metadata or MobileService.SVC; offline, it reads OfflineUserfieldController.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MiveNia.Core.Framework;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.PresenterLogic.Misc;

using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.Bus;

using CoreUtils = MiveNia.Core.Misc.Utils;

namespace MiveNia.Mobile.PresenterLogic.EditLists.UserFieldEditHelpers
{
	public class CRMContactUserFieldEditHelper : UserFieldEditHelper
	{
		public int ContactID { get; set; }

		protected override List<UserfieldDTO> LoadUserFields ()
		{
			// Online, definitions cached under the CRM_Contact type are returned when present, and
			// the service is asked only when no such metadata is held.
			if (!App.IsOffline)
			{
				var needToLoad = Utils.HasVisibleUserfieldMetadata(BO_Types.CRM_Contact);

				if (needToLoad)
				{
					return Utils.VisibleUserfieldMetadata[BO_Types.CRM_Contact];
				}
				else
				{
                    var result = MobileService.SVC.GetCRMContactUserFields().ToList();

					return result;
				}
			}
			else
			{
				var localUserFields = OfflineUserfieldController.GetCRMContactUserFields().ToList();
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
					CoreUtils.WrapCall(() => result = MobileService.SVC.GetCRMContactUserFieldValues(this.ContactID, true).ToList());
				}
				else
				{
					result = new List<UserfieldValueDTO>(OfflineUserfieldController.GetCRMContactUserFieldValues(this.ContactID));
				}

				// An empty list means the contact has no values. A load error is reported through
				// TriggerErrorPrompt, and the method then returns null.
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
