/*
 * Supplies the interaction-specific parts of the shared business object helper. An interaction is
 * identified by Interaction_ID alone and titled by its subject. Lists come from the service's
 * interaction list call. Saving goes through a save helper that also reloads the record, sending
 * the changed user field values, or null when there is no user field edit helper.
 */
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.EditLists.UserFieldEditHelpers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.UI.And.App.BOHelpers {
    public class InteractionHelper : BOHelper<Interaction, Interaction_List, InteractionUserFieldEditHelper>, ICardHelper {
		public override List<BusinessColumn> IDCols {
			get { return new List<BusinessColumn> { 
				Interaction.Cols.Interaction_ID
			}; }
		}

		public override DataFetcher Fetcher {
            get { return new DataFetcher(PresenterLogic.MobileService.SVC.GetInteractionList); }
		}
		public BusinessColumn TitleColumn {
			get { return Interaction.Cols.Subject; }
		}

		protected override SaveResult SaveAndDeserializeBO() {
			var helper = new InteractionSaveHelper(BO);
			return helper.SaveAndReloadInteraction(UdfEditHelper?.ChangedUserFieldValues.Values.ToArray());
		}
	}
}
