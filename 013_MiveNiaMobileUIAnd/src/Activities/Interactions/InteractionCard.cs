/*
 * Android card activity for one interaction, with properties, schedule and UDF tabs taken from the
 * shared tab definitions for the interaction type. Both edit fragments start from the same blank
 * Interaction. The properties loader then looks up the real object, or awaits a running refresh,
 * and points its fragment at _helper.BO. The schedule loader uses _helper.BO as it stands.
 * Selection handlers are attached in OnStart and removed in OnStop, and saving commits every edit
 * fragment before the base save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.SharedConstants.Tabs;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.UserFieldEditHelpers;
using MiveNia.Mobile.PresenterLogic.Favorites;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Fragments.Interactions;
using MiveNia.Mobile.UI.And.Misc;
using Attributes = MiveNia.Core.Attributes;

namespace MiveNia.Mobile.UI.And.Activities.Interactions
{
    [Attributes.Module(Title = "Interaction")]
    [Activity(Label = "Interaction Card", ConfigurationChanges = ConfigChanges.Orientation|ConfigChanges.ScreenSize|ConfigChanges.ScreenLayout|ConfigChanges.SmallestScreenSize|ConfigChanges.KeyboardHidden)]
	public partial class InteractionCard : BOCard<InteractionHelper>
	{
		[FragProp]
		public InteractionEditFrag PropertiesFrag{ get; set; }

		[FragProp]
		public InteractionEditFrag ScheduleFrag{ get; set; }

		public List<InteractionUserfieldEditListFrag> UdfFragList{ get; set; }

		/// <summary>
		/// Built fresh on each get from the two edit fragments plus any UDF fragments. A null UDF
		/// list adds nothing.
		/// </summary>
		protected List<EditListFrag> EditListFragments
		{
			get
			{
				var list = new List<EditListFrag>()
				{
					PropertiesFrag,
					ScheduleFrag,
				};
				if (UdfFragList != null)
					list.AddRange(UdfFragList);

				return list;
			}
		}

		protected override Favorite Fav
		{
			get
			{
				return null;
			}
		}

		protected override void InitFrags(Bundle bundle)
		{
            this.PropertiesFrag = this.PropertiesFrag ?? new InteractionEditFrag();
            this.ScheduleFrag = this.ScheduleFrag ?? new InteractionEditFrag();
            this.UdfFragList = new List<InteractionUserfieldEditListFrag>();

			// Both fragments share one empty Interaction under different tags until the properties
			// tab loads the real object.
			var interaction = new Interaction();

			PropertiesFrag.InitFromValues("CARD_PROPERTIES_TAG", interaction);
			ScheduleFrag.InitFromValues("SCHEDULE_TAG", interaction);
		}

		protected override void CreateTabs(bool isInitialLoad)
		{
			foreach (var tab in PresenterLogic.Misc.Utils.TabManagerTabsInfo
			         .Where(tab=>tab.Vals.BO_Type == BO_Types.Interaction)
			         .OrderBy(tab=>tab.Vals.Sequence))
			{
				switch (tab.Vals.Tab_Type)
				{
					case (int)InteractionTabs.UDFsTab:
						Func<Task> task = null;
						// Only the first UDF tab gets the loader, and the first returned
						// fragment's helper becomes the shared UDF helper.
						if (UdfFragList.Count == 0)
						{
							task = LoadPrimaryUDFsTabAsync;
						}
                        var frag = this.AddUdfTab<InteractionUserfieldEditListFrag, InteractionUserFieldEditHelper>(tab, _helper.UdfEditHelper, task, isInitialLoad);
						if (frag != null)
						{
							UdfFragList.Add(frag);
							if (_helper.UdfEditHelper == null)
								_helper.UdfEditHelper = frag.Helper;
						}
						break;
					case (int)InteractionTabs.PropertiesTab:
						AddTab(tab, Resource.Drawable.interaction_prop, PropertiesFrag, "PropertiesFrag", ResetPropertiesTab);
						break;
					case (int)InteractionTabs.ScheduleTab:
						AddTab(tab, Resource.Drawable.interaction_sched, ScheduleFrag, "ScheduleFrag", ResetScheduleTab);
						break;
				}
			}
		}

        private async Task LoadPrimaryUDFsTabAsync()
        {
			// The id is set whether or not _shouldLoadUDFs is true, and it reads _helper.BO, so
			// the interaction must already be loaded.
			_helper.UdfEditHelper.InteractionID = _helper.BO.Vals.Interaction_ID;

			if (_shouldLoadUDFs)
				await _helper.UdfEditHelper.PreloadAsync(true);
		}

		private async Task ResetPropertiesTab()
		{
			// The card opens on the interaction's id, so the first tab looks it up before showing
			// it, unless a lookup is already running.
			if (_helper.RefreshTask == null)
				await _helper.LookupObjectAsync(_cancellationTokenSource.Token, _helper.Ids);
			else
				await _helper.RefreshTask;

			PropertiesFrag.Helper.FocusedBusObj = _helper.BO;
			// The tab's rows may be built already, so they are built again on the UI thread.
			this.RunOnUiThread(() => PropertiesFrag.Helper.TriggerRebuildCells());
		}

		private Task ResetScheduleTab()
		{
			// Uses _helper.BO as it stands, so the schedule shows the looked-up interaction only
			// once the properties lookup has run. The method finishes synchronously.
			ScheduleFrag.Helper.FocusedBusObj = _helper.BO;
			this.RunOnUiThread(()=>ScheduleFrag.Helper.UpdateScheduleDefs());
			return Task.CompletedTask;
		}

		protected override void OnStart()
		{
			base.OnStart();

			foreach (var frag in EditListFragments)
			{
				// Removing before adding keeps one subscription per fragment across repeated
				// OnStart calls.
				frag.SelectionRequested -= this.FragOnSelectionRequested;
				frag.SelectionRequested += this.FragOnSelectionRequested;
			}
		}

		protected override void OnStop()
		{
			base.OnStop();

			// Mirrors OnStart, so stopped fragments no longer raise selection requests to this
			// card.
			foreach (var frag in EditListFragments)
				frag.SelectionRequested -= this.FragOnSelectionRequested;
		}

		public override bool CanEditCard()
		{
			return PermissionsController.GetSecurityPermission<bool>("Can_Edit_Interactions", true);
		}

		public override bool PerformSave()
		{
			// Every edit fragment, UDF fragments included, commits its edits before the base save.
			EditListFragments
				.ForEach(frag => frag.CommitChanges());

			return base.PerformSave();
		}

		protected override void HelperOnPostSave()
		{
			base.HelperOnPostSave();

			// The success toast is posted to the UI thread after the base post-save work.
			this.RunOnUiThread(() =>
			{
				AndroidUtils.ShowToast(this, ResourceMessages.SuccessfullySavedInteraction);
			});
		}
	}
}
