/*
 * Shows one prospect as a tabbed card and starts the wizards and cards that act on it. Tabs come
 * from the configured Prospect tab list in Sequence order. Each tab is bound to a fragment and a
 * loader that filters its list by the prospect's ID, which is read from the business object the
 * details load puts in the helper. Menu items and fragment events start child activities with
 * StartActivityForResult, and OnActivityResult turns each request code into a list refresh, an
 * update of the prospect object, or opening the newly created card. Historical prospects get
 * read-only fragments and no edit, create, convert or delete actions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using AndroidX.Fragment.App;
using MiveNia.Core.Attributes;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.SharedConstants.Tabs;
using MiveNia.Mobile.Bus.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.Extensions;
using MiveNia.Mobile.PresenterLogic.Favorites;
using MiveNia.Mobile.PresenterLogic.Misc;
using Utils = MiveNia.Mobile.PresenterLogic.Misc.Utils;
using MiveNia.Mobile.PresenterLogic.Sync;
using MiveNia.Mobile.UI.And.Activities.CRMContacts;
using MiveNia.Mobile.UI.And.Activities.Customers;
using MiveNia.Mobile.UI.And.Activities.Interactions;
using MiveNia.Mobile.UI.And.Activities.Opportunities;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Fragments.CRMContacts;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Fragments.Interactions;
using MiveNia.Mobile.UI.And.Fragments.Opportunities;
using MiveNia.Mobile.UI.And.Fragments.Prospects;
using MiveNia.Mobile.UI.And.Misc;
using ProspectContactEntryWizard = MiveNia.Mobile.UI.And.Activities.Prospects.ProspectContactEntryWizard;

namespace MiveNia.Mobile.UI.And.Activities.Prospects
{
	[Module(
		Title = "Prospect",
		LicenseNames = new[] { "CustomerLookup", "SUB_CRM" },
		SecuritySettingName = "Can_View_Prospects",
		SlideMenuIconResourceID = Resource.Drawable.SalesIcon,
		ListIconResourceID = Resource.Drawable.SalesIcon,
		EditMenuIconResourceID = Resource.Drawable.EditProspectIcon,
		RequiresMiveNiaInstall = true
	)]
    [Activity(
        Label = "Prospect Card",
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize
    )]
	public class ProspectCard : BOCard<ProspectHelper>
	{
		[Android.Runtime.Preserve]
		public ProspectCard() { }

		#region Getters

		// The first entry of the helper's Ids is the prospect ID, and the details fragment loads
		// by it.
		public string ProspectIDStr
		{
			get { return _helper.Ids[0]; }
		}

		// Needs both the permission (false when unset) and a non-historical prospect. The same
		// value drives the menu item and the contacts fragment's create option.
		public bool CanCreateContacts
		{
			get
			{
				return PermissionsController.GetSecurityPermission<bool>("Can_Create_Contacts", false) && !_helper.BO.Vals.Historical;
			}
		}
		#endregion

		#region Fragments

		[FragProp]
		public ProspectDetailsFrag DetailsFrag { get; set; }

		[FragProp]
		public CRMContactListFrag ContactsFrag { get; set; }

		[FragProp]
		public ProspectInteractionListFrag InteractFrag { get; set; }

		[FragProp]
		public OpportunityProspectListFrag OpportunityFrag { get; set; }

		public List<ProspectUserfieldEditListFrag> UdfFragList { get; set; }

		#endregion


		#region BaseController Implementation

		// Keeps any fragment already set on a property and creates only the missing ones. The UDF
		// list is always started empty because CreateTabs fills it again.
		protected override void InitFrags(Bundle bundle)
		{
			DetailsFrag = DetailsFrag ?? new ProspectDetailsFrag();
			ContactsFrag = ContactsFrag ?? new CRMContactListFrag();
			InteractFrag = InteractFrag ?? new ProspectInteractionListFrag();
			OpportunityFrag = OpportunityFrag ?? new OpportunityProspectListFrag();
			UdfFragList = new List<ProspectUserfieldEditListFrag>();

			// The details fragment shares this card's helper. LoadDetailsTabAsync checks
			// _helper.BO right after the details load, and every other loader reads that BO.
			DetailsFrag.SetHelper(_helper);

			// Both list fragments are switched to their prospect-scoped modes before any tab
			// loads.
			ContactsFrag.CurrentMode = CRMContactListFrag.DisplayMode.FromProspect;
			OpportunityFrag.CurrentDisplayType = OpportunityProspectListFrag.DisplayType.FromProspect;
		}

		// A tab type that matches no case gets no tab. Several UDF tabs can be configured, and
		// each one that is created adds one fragment to UdfFragList.
		protected override void CreateTabs(bool isInitialLoad)
		{
			var tabTypes = Utils.TabManagerTabsInfo.Where(tab => tab.Vals.BO_Type == BO_Types.Prospect).OrderBy(tab => tab.Vals.Sequence);
			foreach (var tab in tabTypes)
			{
				switch (tab.Vals.Tab_Type)
				{
					case (int)ProspectTabs.UDFsTab:
                        // Only the first UDF tab gets the loader that preloads the shared
                        // UdfEditHelper. Later UDF tabs are added with a null loader.
                        Func<Task> udfTabAsyncFunc = null;

						if (!UdfFragList.Any())
                            udfTabAsyncFunc = LoadPrimaryUDFsTabAsync;

						var udfFrag = AddUdfTab<ProspectUserfieldEditListFrag, PresenterLogic.EditLists.UserFieldEditHelpers.ProspectUserFieldEditHelper>(tab, _helper.UdfEditHelper, udfTabAsyncFunc, isInitialLoad);
						// AddUdfTab can return null, and then nothing is added or captured for
						// that tab.
						if (udfFrag != null)
						{
							UdfFragList.Add(udfFrag);

							// Capture first helper for use in save
							if (_helper.UdfEditHelper == null)
								_helper.UdfEditHelper = udfFrag.Helper;
						}

						break;

					case (int)ProspectTabs.MainTab:
                        AddTab(tab, Resource.Drawable.SalesIcon, DetailsFrag, "DetailsFrag", LoadDetailsTabAsync);
						break;

					case (int)ProspectTabs.ContactsTab:
                        AddTab(tab, Resource.Drawable.CRMContactLargeIcon, ContactsFrag, "ContactsFrag", LoadContactsTabAsync);
						break;

					case (int)ProspectTabs.InteractionsTab:
						AddTab(tab, Resource.Drawable.InteractionLargeIcon, InteractFrag, "InteractFrag", LoadInteractionTabAsync);
						break;

					case (int)ProspectTabs.OpportunitiesTab:
                        AddTab(tab, Resource.Drawable.OpportunityLargeIcon, OpportunityFrag, "OpportunityFrag", LoadOpportunityTabAsync);
						break;
				}
			}
		}

		// Detaches FragOnSelectionRequested from every UDF fragment before the base teardown runs.
		protected override void OnDestroy()
		{
			UdfFragList.ForEach(frag => frag.SelectionRequested -= FragOnSelectionRequested);
			base.OnDestroy();
		}

		#endregion

		#region BaseController Searching

		// If a helper refresh is already running, the method awaits it instead of starting a
		// second load by ID. A null BO afterwards means the load failed: a toast is shown and the
		// card closes on the UI thread, and the customer-link handler is not attached.
		protected async Task LoadDetailsTabAsync()
		{
			if (_helper.RefreshTask == null)
				await DetailsFrag.SetIdsAsync(_cancellationTokenSource.Token, ProspectIDStr);
			else
				await _helper.RefreshTask;

            if (_helper.BO == null)
            {
                RunOnUiThread(() =>
                {
                    AndroidUtils.ShowToast(this, ResourceMessages.FailedToLoadProspect);
                    Finish();
                });
            }
            else
            {
                // Removing the handler before adding it keeps exactly one subscription when the
                // loader runs again. Removing a handler that is not attached does nothing. The
                // other loaders use the same pattern.
                DetailsFrag.LaunchCustomerCard -= GoToCustomer;
                DetailsFrag.LaunchCustomerCard += GoToCustomer;
            }
		}

		// Reads _helper.BO, which the details load sets, to filter contacts to this prospect and
		// to set the create and add-existing options.
		protected async Task LoadContactsTabAsync()
		{
			ContactsFrag.AddProspectFilter(_helper.BO.Vals.Prospect_ID);
			ContactsFrag.ListContainer.LoadMode = LoadableMode.Replace;
            ContactsFrag.CanCreateContacts = CanCreateContacts;
			ContactsFrag.CanAddExistingContacts = _helper.BO.CanAddExistingContacts();
			ContactsFrag.LaunchCreateContact -= CreateContact;
			ContactsFrag.LaunchCreateContact += CreateContact;
			ContactsFrag.LaunchAddExistingContact -= LaunchAddExistingContact;
			ContactsFrag.LaunchAddExistingContact += LaunchAddExistingContact;

			await ContactsFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token, null, true);

		}

		// Points the shared UDF helper at this prospect's ID. The preload itself runs only when
		// _shouldLoadUDFs is set.
		protected async Task LoadPrimaryUDFsTabAsync()
		{
			_helper.UdfEditHelper.ProspectID = _helper.BO.Vals.Prospect_ID;
            if (_shouldLoadUDFs)
                await _helper.UdfEditHelper.PreloadAsync(true);
		}


		protected async Task LoadInteractionTabAsync()
		{
			InteractFrag.AddInteractionFilter(_helper.BO.Vals.Prospect_ID);

			// For a historical prospect, edit, delete and create are all switched off and no entry
			// handlers are attached.
			if (_helper.BO.Vals.Historical)
			{
				InteractFrag.CanEditInteractions =
					InteractFrag.CanDeleteInteractions =
					InteractFrag.CanCreateInteractions = false;
			}
			else
			{
				InteractFrag.LaunchInteractionEntry -= LaunchProspectInteractionEntry;
				InteractFrag.LaunchInteractionEntry += LaunchProspectInteractionEntry;

				InteractFrag.LaunchContactPersonSelect -= LaunchContactPersonSelect;
				InteractFrag.LaunchContactPersonSelect += LaunchContactPersonSelect;
			}

			await InteractFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token, null, true);
		}

        // Filters link rows on Prospect_ID equal to this prospect and Historical false. For
        // example, prospect 42 gives "Prospect_ID = 42 AND Historical = false". The search task is
        // returned directly rather than awaited here.
        private Task LoadOpportunityTabAsync()
        {
            var where = new SqlWhere(OpportunityProspect.Cols.Prospect_ID, "=", _helper.BO.Vals.Prospect_ID).And(OpportunityProspect.Cols.Historical, "=", false);

            OpportunityFrag.AddFilter(where);

            if (_helper.BO.Vals.Historical)
            {
                OpportunityFrag.IsReadOnly = true;
            }
            else
            {
                OpportunityFrag.LaunchOpportunityEntry -= LaunchOpportunityEntry;
                OpportunityFrag.LaunchOpportunityEntry += LaunchOpportunityEntry;

                OpportunityFrag.LaunchLinkEntry -= LaunchOpportunityProspectLinkEntry;
                OpportunityFrag.LaunchLinkEntry += LaunchOpportunityProspectLinkEntry;
            }

            return OpportunityFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token, null, true);
        }
		#endregion

		#region Menu Manipulators

		// Editing needs the permission and a non-historical prospect.
		public override bool CanEditCard()
		{
			return PermissionsController.GetSecurityPermission<bool>("Can_Edit_Prospects", false) && !_helper.BO.Vals.Historical;
		}

		public override MenuItemGroup CardMenuCategory()
		{
			// Builds on the base menu. Each item is added only if its condition holds at the
			// moment the menu is built.
			var category = base.CardMenuCategory();

            if (PermissionsController.GetSecurityPermission<bool>("Can_Convert_Prospects_To_Customers", false) && !_helper.BO.Vals.Historical)
				category.AddItem(ResourceControls.ConvertToCustomer, Resource.Drawable.ConvertToCustomer, async () => await BeginConvertToCustomerAsync());

			if (CanCreateContacts)
				category.AddItem(ResourceControls.CreateContact, Resource.Drawable.CreateContact, CreateContact);

			// Delete also requires that no sync is running and that the prospect is not
			// historical.
			if (PermissionsController.GetSecurityPermission<bool>("Can_Delete_Prospects", false) && !MobileService.IsSyncing && !_helper.BO.Vals.Historical)
			{
                // Delete is offered when online, in demo mode, or, offline, only if the prospect
                // was created after the last successful sync of the current database. A prospect
                // created after that sync shows the item; one created before it does not.
                if (!MiveNia.Core.Framework.App.IsOffline || MiveNia.Core.Framework.App.IsDemo || _helper.BO.Vals.Created_On > Synchronization.GetLastSuccessfulSyncTime(Synchronization.CurrentDataBaseName))
                    category.AddItem(ResourceControls.DeleteProspect, Resource.Drawable.DeleteIcon, DeleteProspectPrompt);
			}

			// The customer link appears only when Customer_Num is not blank, and it opens that
			// customer's card.
			if (!string.IsNullOrWhiteSpace(_helper.BO.Vals.Customer_Num))
				category.AddItem(ResourceControls.GoToCustomer, Resource.Drawable.CustomerIcon, () => GoToCustomer(this, new EventArgs()));

			if (!string.IsNullOrWhiteSpace(_helper.BO.Vals.Website))
				category.AddItem(ResourceControls.GoToWebsite, Resource.Drawable.WebsiteIcon, GoToWebsite);

			return category;
		}

		#endregion

		#region Save related

		// Each UDF fragment commits its edits before the base save runs, so the save includes
		// them.
		public override bool PerformSave()
		{
			UdfFragList.ForEach(frag => frag.CommitChanges());
			return base.PerformSave();
		}

		// After the base cancel, clearing UserFieldValues and preloading again makes the helper
		// rebuild its UDF values, so unsaved UDF edits are dropped.
		public override async Task CancelChangesAsync()
		{
			await base.CancelChangesAsync();

			if (_helper.UdfEditHelper != null)
			{
                _helper.UdfEditHelper.UserFieldValues = null;
                await _helper.UdfEditHelper.PreloadAsync(true);
			}
		}

		#endregion

		#region Data Loading

		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);

			// Canceled results are ignored for every request code. Codes not listed below are also
			// ignored.
			if (resultCode == Result.Canceled)
				return;

			switch (requestCode)
			{
				case EntryCodes.CardEntry:
					SaveProperties(data);
					break;
				// Bill-to and ship-to selections share SaveAddress and differ only in the flag.
				case EntryCodes.BillToList:
					SaveAddress(data, isBillTo: true);
					break;
				case EntryCodes.ShipToList:
					SaveAddress(data, isBillTo: false);
					break;
				case EntryCodes.InteractionWizard:
					InteractFrag.ListContainer.RefreshData(true);
					break;

				// Request code 25 is the one the interaction list passes when it opens an
				// interaction to edit.
				case 25:
					InteractFrag.ListContainer.RefreshData(true);
					break;

				// ContactPerson Selection
				case EntryCodes.ContactPersonSelect:
					// The call is not awaited, so OnActivityResult returns before the contact
					// person is applied.
					InteractFrag.UpdateContactPersonAsync(data);
					break;

				case EntryCodes.ConvertToCustomerWizard:
					// Conversion ends with the customer card opening and this card closing.
					CompleteConvertToCustomer(data);
					break;

				// Refreshes the list, then opens the new opportunity's card from the wizard's
				// "IDs" extra.
				case EntryCodes.OpportunityWizard:
					OpportunityFrag.ListContainer.RefreshData(true);
					GoToCard<OpportunityCard>(data);
					break;

				case EntryCodes.OpportunityLinkWizard:
					OpportunityFrag.ListContainer.RefreshData(true);
					break;

				// Refreshes the contact list, then opens the new contact's card from the wizard's
				// "IDs" extra.
				case EntryCodes.CreateNewContact:
					ContactsFrag.ListContainer.RefreshData(true);
					GoToCard<CRMContactCard>(data);
					break;

                case EntryCodes.AddExistingContact:
                    ContactsFrag.ListContainer.RefreshData(true);
                    break;
			}
		}

		//EventlHanlders
		void LaunchProspectInteractionEntry(object obj, EventArgs e)
		{
			// Any failure while building or starting the wizard is shown as an exception message.
			try
			{
				var wizardIntent = new Intent(this, typeof(ProspectInteractionEntryWizard));
				wizardIntent.PutExtra("ProspectID", _helper.BO.Vals.Prospect_ID);
				StartActivityForResult(wizardIntent, EntryCodes.InteractionWizard);
			}
			catch (Exception ex)
			{
				MessageBuilder.ShowException(this, ex);
			}
		}

		// Opens the contact list in selection mode, scoped to this prospect and loading on open.
		// The pick comes back under ContactPersonSelect and is passed to the interaction fragment.
		void LaunchContactPersonSelect(object obj, EventArgs e)
		{
			var intent = new Intent(this, typeof(CRMContactListActivity));
			intent.PutExtra("selectBO", true);
			intent.PutExtra("prospectID", _helper.BO.Vals.Prospect_ID);
            intent.PutExtra("currentMode", (int)CRMContactListFrag.DisplayMode.FromProspect);
			intent.PutExtra("AutoLoad", true);
			intent.PutExtra("IsEditing", IsEditing);
			StartActivityForResult(intent, EntryCodes.ContactPersonSelect);
		}

		void LaunchOpportunityEntry(object obj, EventArgs e)
		{
            var opportunityEntryWizard = new Intent(this, typeof(OpportunityEntryWizard));
			// Passes the whole prospect serialized. The result opens the created opportunity's
			// card.
			opportunityEntryWizard.PutExtra("SelectedProspect", _helper.BO.Serialize());

			StartActivityForResult(opportunityEntryWizard, EntryCodes.OpportunityWizard);
		}

		void LaunchOpportunityProspectLinkEntry(object obj, EventArgs e)
		{
            var opportunityProspectEntryWizard = new Intent(this, typeof(OpportunityProspectEntryWizard));
			opportunityProspectEntryWizard.PutExtra("SelectedProspect", _helper.BO.Serialize());
			StartActivityForResult(opportunityProspectEntryWizard, EntryCodes.OpportunityLinkWizard);
		}
        #endregion

        #region Convert To Customer
        // Blocked while a sync runs. A prospect with neither a bill-to nor a ship-to must have at
        // least one contact, and the loading indicator is shown while that async check runs.
        // Otherwise the serialized prospect goes to the conversion wizard.
        async Task BeginConvertToCustomerAsync()
        {
            if (MobileService.IsSyncing)
            {
                this.ShowCantEditWhileSyncingMessage();
                return;
            }

            if (!_helper.BO.HasBillToOrShipTo())
            {
                RunOnUiThread(() => { Loading = true; });

                var hasContacts = await _helper.BO.HasContactsAsync();

                RunOnUiThread(() => { Loading = false; });

                if (!hasContacts)
                {
                    MessageBuilder.ShowMessage(this, ResourceMessages.Error, ResourceMessages.ThisProspectHasNoContactsCannotConvert);
                    return;
                }
            }

            var intent = new Intent(this, typeof(ConvertToCustomerEntryWizard));
            intent.PutExtra("PROSPECT_TAG", _helper.BO.Serialize());
            StartActivityForResult(intent, EntryCodes.ConvertToCustomerWizard);
        }

        // Expects an "IDs" string array from the wizard. It opens that customer card and then
        // closes this prospect card.
        void CompleteConvertToCustomer(Intent wizardIntent)
        {
            var ids = wizardIntent.GetStringArrayExtra("IDs");
            AndroidUtils.LaunchCard(this, typeof(CustomerCard), true, ids);
            Finish();
        }
        #endregion

        #region Create Contact

        // Event-handler form for the contacts fragment. The menu uses the parameterless overload.
        void CreateContact(object obj, EventArgs e)
        {
            CreateContact();
        }

        void CreateContact()
        {
            if (MobileService.IsSyncing)
            {
                this.ShowCantEditWhileSyncingMessage();
                return;
            }

            var intent = new Intent(this, typeof(CRMContactEntryWizard));
            intent.PutExtra("ProspectID", _helper.BO.Vals.Prospect_ID);

            StartActivityForResult(intent, EntryCodes.CreateNewContact);
        }


        #endregion

        #region Add Existing Contacts

        // Blocked while a sync runs. The serialized prospect is passed under the wizard's
        // SELECTED_PROSPECT_TAG key, which the wizard's OnCreate reads.
        void LaunchAddExistingContact(object obj, EventArgs args)
        {
            if (MobileService.IsSyncing)
            {
                this.ShowCantEditWhileSyncingMessage();
                return;
            }

            var intent = new Intent(this, typeof(ProspectContactEntryWizard));
            intent.PutExtra(ProspectContactEntryWizard.SELECTED_PROSPECT_TAG, _helper.BO.Serialize());

            StartActivityForResult(intent, EntryCodes.AddExistingContact);
        }

        #endregion

        #region OnSelected Events

        // Opens the TCard card type for the IDs the wizard returned.
        void GoToCard<TCard>(Intent wizardIntent) where TCard : BOCard
		{
			AndroidUtils.LaunchCard(this, typeof(TCard), true, wizardIntent.GetStringArrayExtra("IDs"));
		}
		#endregion

		#region Delete

		void DeleteProspectPrompt()
		{
            // Uses Prospect_Name in the confirmation text, or Prospect_Number when the name is
            // blank. Answering Yes runs DeleteProspect.
            var name = string.IsNullOrWhiteSpace(_helper.BO.Vals.Prospect_Name) ? _helper.BO.Vals.Prospect_Number : _helper.BO.Vals.Prospect_Name;

			MessageBuilder.ShowMessage(
				this,
				ResourceControls.Delete,
                ResourceMessages.AreYouSureYouWantToDelete + " " + name + "?",
				MessageBuilder.MessageType.Question,
				ResourceControls.Yes,
				DeleteProspect,
				ResourceControls.No
			);
		}

		// The work runs on a thread-pool task. Recents and favorites entries for these IDs are
		// removed before the prospect itself is deleted. Clearing Loading, and then Finish or the
		// error message, are passed back through RunOnUiThread.
		void DeleteProspect()
		{
			Loading = true;

			Task.Run(() =>
				{
					try
					{
						RecentsController.RemoveRecent(ViewTargetsController.ViewTargets.GetBackward(GetType()), Title, _helper.Ids);
						FavoritesController.RemoveFavoriteWithIDs(ViewTarget.Prospect, _helper.Ids.ToList());
						new PresenterLogic.SaveHelpers.ProspectSaveHelper(_helper.BO).DeleteProspect();

						RunOnUiThread(() =>
						{
							Loading = false;
							Finish();
						});
					}
					catch (Exception ex)
					{
						RunOnUiThread(() =>
						{
							Loading = false;
							MessageBuilder.ShowException(this, ex);
						});
					}
				}
			);
		}
		#endregion

		#region Go To Customer

		void GoToCustomer(object obj, EventArgs e)
		{
			AndroidUtils.LaunchCard(this, typeof(CustomerCard), false, new[] { _helper.BO.Vals.Customer_Num });
		}
		#endregion

		#region Website
		void GoToWebsite()
		{
			AndroidUtils.LaunchBrowser(this, _helper.BO.Vals.Website);
		}
		#endregion

		#region Save

		public void SaveProperties(Intent data)
		{
			// Results without an "xml" extra are ignored.
			if (data == null || !data.HasExtra("xml"))
				return;

			var result = new Prospect();
			result.Deserialize(data.GetStringExtra("xml"));

			// Copies the returned values into the existing BO instead of replacing it, then
			// redraws the details tab.
			_helper.BO.CopyFrom(result);
			DetailsFrag.RefreshUI();
		}

		// Reads the chosen address contact from the "xml" extra and hands it to BillToSelected or
		// ShipToSelected.
		private void SaveAddress(Intent data, bool isBillTo)
		{
			var result = new ProspectContact();
			result.Deserialize(data.GetStringExtra("xml"));

			if (isBillTo)
				_helper.BO.BillToSelected(result);
			else
				_helper.BO.ShipToSelected(result);

			DetailsFrag.RefreshUI();
		}

		#endregion
    }
}
