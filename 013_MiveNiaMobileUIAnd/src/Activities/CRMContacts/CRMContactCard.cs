/*
 * Android activity that shows one CRM contact as a tabbed card, built on BOCard with a
 * CRMContactHelper that holds the loaded contact in _helper.BO. CreateTabs reads the shared tab
 * definitions for the CRM contact type and wires each one to a fragment and a loader. The details
 * loader fills _helper.BO, or closes the card if nothing is found. The UDF and interaction loaders
 * read _helper.BO, so they expect it to be loaded. The card menu offers navigation, email, call
 * and delete actions based on the contact's fields and permissions. Saving commits every UDF
 * fragment before the base save, and wizard results either update the contact or refresh its
 * interaction list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.SharedConstants.Tabs;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.UserFieldEditHelpers;
using MiveNia.Mobile.PresenterLogic.Favorites;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Fragments.CRMContacts;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Fragments.Interactions;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Core.Misc;
using Attributes = MiveNia.Core.Attributes;

namespace MiveNia.Mobile.UI.And.Activities.CRMContacts
{
    [Attributes.Module(
        Title = "CRMContact",
        LicenseNames = new[]{"CustomerLookup", "SUB_CRM"},
        ListIconResourceID = Resource.Drawable.contact_list,
        SlideMenuIconResourceID = Resource.Drawable.contact_tile,
        EditMenuIconResourceID = Resource.Drawable.contact_card,
        RequiresMiveNiaInstall = true)]
    [Activity(Label = "CRM Contact Card", ConfigurationChanges = ConfigChanges.Orientation|ConfigChanges.ScreenSize|ConfigChanges.ScreenLayout|ConfigChanges.SmallestScreenSize|ConfigChanges.KeyboardHidden)]
    public class CRMContactCard : BOCard<CRMContactHelper>
	{
		// Keeps the parameterless constructor when the Xamarin.Android linker trims unused code,
		// so Android can still create the activity.
		[Android.Runtime.Preserve()]
		public CRMContactCard() {}

		// The first entry of the helper's Ids is the contact id, so Ids must hold at least one
		// entry or this getter throws.
		public string ContactIDStr
		{ 
			get { return _helper.Ids[0]; }
		}

		[FragProp]
		public CRMContactDetailsFrag DetailsFrag{ get; set; }

		[FragProp]
		public CRMContactInteractionListFrag InteractFrag{ get; set; }

		public List<CRMContactUserfieldEditListFrag> UdfFragList{ get; set; }

		// Fragments that are already set are kept, and only the missing ones are created here.
		protected override void InitFrags(Bundle bundle)
		{
			DetailsFrag = DetailsFrag ?? new CRMContactDetailsFrag();
			InteractFrag = InteractFrag ?? new CRMContactInteractionListFrag();
			// The UDF list is always replaced with an empty one, so CreateTabs rebuilds it from
			// the tab definitions.
			UdfFragList = new List<CRMContactUserfieldEditListFrag>();

			// The details fragment gets the card's own helper, and LoadDetailsTabAsync checks
			// _helper.BO after that fragment's load.
			DetailsFrag.SetHelper(_helper);
		}

		protected override void CreateTabs(bool isInitialLoad)
		{
			// Only tab definitions for the CRM contact type are used, in ascending Sequence, and a
			// tab type not matched below adds no tab.
			foreach (var tab in PresenterLogic.Misc.Utils.TabManagerTabsInfo
			         .Where(tab=>tab.Vals.BO_Type == BO_Types.CRM_Contact)
			         .OrderBy(tab=>tab.Vals.Sequence))
			{
				switch (tab.Vals.Tab_Type)
				{
					case (int)CRMContactTabs.UDFsTab:
						Func<Task> task = null;
						// Only the first UDF tab gets the loader. With two UDF tabs, the first
						// sees an empty list and gets LoadPrimaryUDFsTabAsync, while the second
						// sees one entry and gets a null task.
						if (!UdfFragList.Any())
						{
							task = LoadPrimaryUDFsTabAsync;
						}
						var frag = this.AddUdfTab<CRMContactUserfieldEditListFrag, CRMContactUserFieldEditHelper>(tab, _helper.UdfEditHelper, task, isInitialLoad);
						if (frag != null)
						{
							UdfFragList.Add(frag);
							// The first returned fragment's helper becomes the shared UDF helper
							// when none is set yet, and later AddUdfTab calls receive it.
							if (_helper.UdfEditHelper == null)
								_helper.UdfEditHelper = frag.Helper;
						}
						break;
					case (int)CRMContactTabs.MainTab:
						AddTab(tab, Resource.Drawable.contact_tile, DetailsFrag, "DetailsFrag", LoadDetailsTabAsync);
						break;
					case (int)CRMContactTabs.InteractionsTab:
						AddTab(tab, Resource.Drawable.interaction_prop, InteractFrag, "InteractFrag", LoadInteractionTabAsync);
						break;
				}
			}
		}

		protected override void OnDestroy()
		{
			// Detaches the selection handler from every UDF fragment before the base teardown.
			UdfFragList.ForEach(frag => frag.SelectionRequested -=FragOnSelectionRequested);
			base.OnDestroy();
		}

		protected async Task LoadDetailsTabAsync()
		{
			// The editing state is copied to the fragment before it loads.
			DetailsFrag.IsEditing = _isEditing;
			// If the helper already has a refresh running, that task is awaited instead of
			// starting a second lookup by id.
			if (_helper.RefreshTask == null)
			{
                await DetailsFrag.SetIdsAsync(_cancellationTokenSource.Token, ContactIDStr);
            }
            else
            {
                await _helper.RefreshTask;
            }

			// A null BO after loading means no contact matched the id, so the card closes with a
			// message posted to the UI thread.
			if (_helper.BO == null)
			{
				this.RunOnUiThread(() => FinishWithMessage(ResourceMessages.ContactNotFound));
			}
		}

		protected async Task LoadPrimaryUDFsTabAsync()
		{
			// ContactID is set even when _shouldLoadUDFs is false, and the preload runs only when
			// it is true. UdfEditHelper and BO must both be set by this point.
			_helper.UdfEditHelper.ContactID = _helper.BO.Vals.Contact_ID;

			if (_shouldLoadUDFs)
				await _helper.UdfEditHelper.PreloadAsync(true);
		}

		protected async Task LoadInteractionTabAsync()
		{
			InteractFrag.AddInteractionFilter(_helper.BO.Vals.Contact_ID);
			// Removing the handler before adding it keeps a single subscription when this tab
			// loads more than once, so one request opens one wizard.
			InteractFrag.LaunchInteractionEntry -= LaunchCRMContactInteractionEntry;
			InteractFrag.LaunchInteractionEntry += LaunchCRMContactInteractionEntry;
			await InteractFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token);
		}

		private void LaunchCRMContactInteractionEntry(object obj, EventArgs e)
		{
			try
			{
				var intent = new Intent(this, typeof (Interactions.CRMContactInteractionEntryWizard));
				// The whole contact is serialized into the extra, and the wizard's result returns
				// through OnActivityResult under INTERACTION_ENTRY_WIZARD.
				intent.PutExtra("CONTACT_TAG", _helper.BO.Serialize());

				StartActivityForResult(intent, (int) IntentRequestCode.INTERACTION_ENTRY_WIZARD);
			}
			catch (Exception ex)
			{
				// Failures while building or starting the intent are shown to the user instead of
				// being thrown.
				MessageBuilder.ShowException(this, ex);
			}
		}

		public override bool CanEditCard()
		{
			return PermissionsController.GetSecurityPermission<bool>("Can_Edit_Contacts");
		}

		public override MenuItemGroup CardMenuCategory()
		{
			var menu = base.CardMenuCategory();

            // Numbers are formatted once, so the menu label and the dialed number use the same
            // string.
            var phoneNumber = _helper.BO.Vals.Phone_1.FormatPhone();
            var cellphoneNumber = _helper.BO.Vals.Phone_2.FormatPhone();
            var emailAddr = _helper.BO.Vals.Email_Address;

			// A zero id means no linked record, so each link item needs a nonzero id plus the
			// matching view permission.
			if (_helper.BO.Vals.Prospect_ID != 0 && PermissionsController.GetSecurityPermission<bool>("Can_View_Prospects"))
			{
                menu.AddItem(ResourceControls.GoToProspect, Resource.Drawable.prospect_tile_dark, LaunchProspectCard);
			}

			if (_helper.BO.Vals.Opportunity_ID != 0 && PermissionsController.GetSecurityPermission<bool>("Can_View_Opportunities"))
			{
				menu.AddItem(ResourceControls.GoToOpportunity, Resource.Drawable.opportunity_tile_dark, LaunchOpportunityCard);
			}

			// Email and call items need a non-blank value with the matching do-not flag cleared:
			// Phone_1 pairs with Do_Not_Call_1 and Phone_2 with Do_Not_Call_2.
			if (!string.IsNullOrWhiteSpace(emailAddr) && !_helper.BO.Vals.Do_Not_Email)
			{
				menu.AddItem(ResourceStrings.Email + ": " + emailAddr, Resource.Drawable.email_icon_figure, () => AndroidUtils.LaunchEmailActivity(this, emailAddr));				
			}

			if (!string.IsNullOrWhiteSpace(phoneNumber) && !_helper.BO.Vals.Do_Not_Call_1)
			{
                menu.AddItem(ResourceStrings.Phone + ": " + phoneNumber, Resource.Drawable.phone_icon, () => AndroidUtils.LaunchCallActivity(this, phoneNumber));
			}

			if (!string.IsNullOrWhiteSpace(cellphoneNumber) && !_helper.BO.Vals.Do_Not_Call_2)
			{
				menu.AddItem(ResourceStrings.Cell + ": " + cellphoneNumber, Resource.Drawable.phone_icon, () => AndroidUtils.LaunchCallActivity(this, cellphoneNumber));
			}

			// Delete is offered only with the delete permission and while no sync is running.
			if(PermissionsController.GetSecurityPermission<bool>("Can_Delete_CRM_Contacts", true) && !PresenterLogic.MobileService.IsSyncing)
			{
				// When offline and not in demo mode, only contacts created after the current
				// database's last successful sync qualify. For example, a contact created before
				// that sync time gets no delete item while offline.
				if(!MiveNia.Core.Framework.App.IsOffline || MiveNia.Core.Framework.App.IsDemo || _helper.BO.Vals.Created_On > PresenterLogic.Sync.Synchronization.GetLastSuccessfulSyncTime(PresenterLogic.Sync.Synchronization.CurrentDataBaseName))
				{
					menu.AddItem(ResourceControls.DeleteContact, Resource.Drawable.delete, ShowDeleteContactPrompt);
				}
			}

			return menu;
		}

		private void LaunchProspectCard()
		{
			AndroidUtils.LaunchCard(this, typeof(Prospects.ProspectCard), false, _helper.BO.Vals.Prospect_ID.ToString());
		}

		private void LaunchOpportunityCard()
		{
			AndroidUtils.LaunchCard(this, typeof(Opportunities.OpportunityCard), false, _helper.BO.Vals.Opportunity_ID.ToString());
		}

		private void ShowDeleteContactPrompt()
		{
			// Answering Yes runs DeleteContact, and No has no action attached.
			MessageBuilder.ShowMessage(
				this,
				ResourceControls.Delete,
                ResourceMessages.AreYouSureYouWantToDelete +" " + _helper.BO.FormattedName + "?",
				MessageBuilder.MessageType.Question,
				ResourceControls.Yes,
				DeleteContact,
				ResourceControls.No
			);
		}

		private void DeleteContact()
		{
			// Loading stays set until one of the two UI-thread callbacks below clears it.
			Loading = true;
			Task.Run(() =>
			{
				try
                {
                    // The recents and favorites entries for these ids are removed before the
                    // delete itself runs.
                    RecentsController.RemoveRecent(
						ViewTargetsController.ViewTargets.GetBackward(GetType()),
                        Title, _helper.Ids);
                    FavoritesController.RemoveFavoriteWithIDs(ViewTarget.CRMContact, _helper.Ids.ToList());
					var helper = new CRMContactSaveHelper(_helper.BO);
					helper.DeleteContact();

					// Both outcomes return to the UI thread, and the card finishes only on
					// success.
					this.RunOnUiThread(() =>
					{
						AndroidUtils.ShowToast(this, ResourceMessages.SuccessfullyDeletedContact);
						Loading = false;
						Finish();
					});
				}
				catch (Exception ex)
				{
					this.RunOnUiThread(() =>
					{
						Loading = false;
						MessageBuilder.ShowException(this, ex);
					});
				}
			});
		}

		public override bool PerformSave()
		{
			// Each UDF fragment commits its edits before the base save runs.
			UdfFragList.ForEach(frag => frag.CommitChanges());
			return base.PerformSave();
		}

		public override async Task CancelChangesAsync()
		{
			await base.CancelChangesAsync();
			// After the base cancel, the UDF values are cleared and preloaded again, so discarded
			// edits are dropped.
			if(_helper.UdfEditHelper != null)
			{
				_helper.UdfEditHelper.UserFieldValues = null;
	            await _helper.UdfEditHelper.PreloadAsync(true);
			}
		}

		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);
			// Base handling runs first, and cancelled results are ignored in every case below.
			switch ((IntentRequestCode) requestCode)
			{
				case IntentRequestCode.ADDRESS_EDIT_WIZARD:
					if (resultCode != Result.Canceled)
					{
						SaveXml(data);
					}
					break;
				case IntentRequestCode.INTERACTION_ENTRY_WIZARD:
					if (resultCode != Result.Canceled)
						InteractFrag.ListContainer.RefreshData(true);
					break;
				// Request code 25 is the one the interaction list passes when it opens an
				// interaction to edit.
				case (IntentRequestCode) 25:
					if (resultCode != Result.Canceled)
						InteractFrag.ListContainer.RefreshData(true);
					break;
			}
        }

        // Does nothing unless the result carries an "xml" extra. The parsed contact is copied into
        // the existing BO rather than replacing it, and then the details view is redrawn.
        private void SaveXml(Intent data)
		{
			if (data != null && data.HasExtra("xml"))
			{
				var entity = new CRMContact();
				entity.Deserialize(data.GetStringExtra("xml"));
				_helper.BO.CopyFrom(entity);
                DetailsFrag.RefreshUI();
            }
		}
	}
}
