/*
 * Shows one opportunity as a tabbed card and lets the user act on it. Tabs come from the
 * tab-manager entries whose BO type is Opportunity, in Sequence order, and each tab gets a load
 * function that fills its fragment from `_helper.BO`. The Details tab looks up the object or waits
 * for a running refresh. The list tabs filter by Opportunity_ID and attach launch handlers unless
 * the opportunity is historical. Child wizards are started with request codes that
 * OnActivityResult turns back into list refreshes or navigation. All UDF tabs share one edit
 * helper kept on `_helper`, and their changes are committed before each save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Fragments.Opportunities;
using MiveNia.Core.Framework;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.EditLists;
using MiveNia.Mobile.PresenterLogic.EditLists.UserFieldEditHelpers;
using MiveNia.Mobile.PresenterLogic.Extensions;
using MiveNia.Mobile.PresenterLogic.Favorites;
using MiveNia.Mobile.PresenterLogic.Misc;
using Utils = MiveNia.Mobile.PresenterLogic.Misc.Utils;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;
using MiveNia.Mobile.PresenterLogic.Sync;
using MiveNia.Mobile.UI.And.Fragments.CRMContacts;
using MiveNia.Mobile.UI.And.Fragments.Interactions;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Activities.CRMContacts;
using MiveNia.Mobile.UI.And.Activities.SalesDocuments;
using MiveNia.Mobile.UI.And.Activities.Interactions;
using ResourceMessages = MiveNia.Mobile.Localization.Device.PCL.ResourceMessages;
using ResourceControls = MiveNia.Mobile.Localization.Device.PCL.ResourceControls;
using FrameworkApp = MiveNia.Core.Framework.App;
using MiveNia.Core.Misc;
using MiveNia.Mobile.UI.And.Activities.Printing;
using System.Linq.Expressions;
using MiveNia.Data.Ares.Data;
using MiveNia.Core.Attributes;
using MiveNia.Core;

namespace MiveNia.Mobile.UI.And.Activities.Opportunities
{
	[Activity(Label = "Opportunity Card",
		ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenLayout |
		                       ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
	[Module(
		Title = "Opportunity",
		LicenseNames = new[] { "SalesDocumentEntry", "SUB_CRM" },
		SlideMenuIconResourceID = Resource.Drawable.opportunity_list_icon,
		ListIconResourceID = Resource.Drawable.opportunity_list_icon,
		EditMenuIconResourceID = Resource.Drawable.ic_opportunity_selected,
        RequiresMiveNiaInstall = true,
	    SecuritySettingName = "Can_View_Opportunities")]
	public class OpportunityCard : BOCard<OpportunityHelper>
    {
        // Reads the first entry of the helper's Ids, so Ids must hold at least one value before
        // any tab loads.
        public string OpportunityIdStr { get { return _helper.Ids[0]; } }

	    // True only when the user has the create-contacts permission and the opportunity is not
	    // historical; both the card menu and the contacts tab use this value.
	    public bool CanCreateContacts
	    {
            get
            {
                return PermissionsController.GetSecurityPermission<bool>("Can_Create_Contacts") &&
                    !_helper.BO.Vals.Historical;
            }
	    }

		[FragProp]
		public OpportunityDetailsFrag DetailsFrag { get; set; }

		[FragProp]
		public OpportunityProspectListFrag ProspectsFrag { get; set; }

		[FragProp]
		public OpportunityCustomerListFrag CustomersFrag { get; set; }

		[FragProp]
		public CRMContactListFrag ContactsFrag { get; set; }

		[FragProp]
		public OpportunityInteractionListFrag InteractFrag { get; set; }

		/// <summary>
		/// Fragments can't be serialized (firstofall, why would you want to serialize it), but
		/// frag containers are based on BOCards, so we must save these references for junctures
		/// where udf fields need:
		/// 1) To be preloaded (BOCard automatically preloads BusinessObjEditListFrag references, but
		/// for opportunities, we use a base containing its own Helper reference--info we don't get 
		/// until after LookupObject so we can't preload in our base (it has its own container ref)
		/// 2) To save udf changes on submit button click (since multiple EditListContainerFrags, one
		///  needs to save changes)
		/// </summary>
		public List<OpportunityUserfieldEditListFrag> UdfFragList { get; set; }

		[Preserve]
		public OpportunityCard()
			: base()
		{ }

		// Fragment instances that are already assigned are reused and only missing ones are
		// created. UdfFragList is always reset because CreateTabs rebuilds it from scratch.
		// Setting the display modes here makes the shared list fragments show only rows related to
		// an opportunity.
		protected override void InitFrags(Bundle bundle)
		{
			DetailsFrag = DetailsFrag ?? new OpportunityDetailsFrag();
			ProspectsFrag = ProspectsFrag ?? new OpportunityProspectListFrag();
			CustomersFrag = CustomersFrag ?? new OpportunityCustomerListFrag();
			ContactsFrag = ContactsFrag ?? new CRMContactListFrag();
			InteractFrag = InteractFrag ?? new OpportunityInteractionListFrag();
			UdfFragList = new List<OpportunityUserfieldEditListFrag>();

			//necessary to share data if base.OnCreate is called, or for frag setup
			DetailsFrag.Helper = _helper;
			ProspectsFrag.CurrentDisplayType = OpportunityProspectListFrag.DisplayType.FromOpportunity;
			CustomersFrag.CurrentDisplayType = OpportunityCustomerListFrag.DisplayType.FromOpportunity;
			ContactsFrag.CurrentMode = CRMContactListFrag.DisplayMode.FromOpportunity; 
		}

		// Tab types that have no case in the switch get no tab, so one entry per configured type
		// appears in Sequence order.
		protected override void CreateTabs(bool isInitialLoad)
		{
			foreach (var tab in Utils.TabManagerTabsInfo.Where(tab => tab.Vals.BO_Type == BO_Types.Opportunity)
														.OrderBy(tab => tab.Vals.Sequence))
			{
				switch (tab.Vals.Tab_Type)
				{
					case TabManagerTab.TabTypes.UDF:
						// Only the first UDF tab gets the primary loader; later UDF tabs pass
						// null. For example, with UDF tabs at sequence 2 and 5, the tab at 2 gets
						// LoadPrimaryUDFsTabAsync and the tab at 5 gets null, and both work
						// through the same edit helper.
						Func<Task> loadFunc = null;

						//to allow loadFunc to be assigned to the frag's loading func, only need to set it once
						if (!UdfFragList.Any())
						{
							loadFunc = LoadPrimaryUDFsTabAsync;
						}

						var fragWithHelper = AddUdfTab<OpportunityUserfieldEditListFrag, OpportunityUserFieldEditHelper>(
						                        tab, _helper.UdfEditHelper, loadFunc, isInitialLoad);

						// AddUdfTab can return null, and such a tab is neither tracked for commit
						// nor used as the source of the shared helper.
						if (fragWithHelper != null)
						{
							UdfFragList.Add(fragWithHelper);

							//if we are the first frag to create the udfedithelper off of the normal,
							//BusinessObjEditListFrag, then set it to the opportunity helper
							if (_helper.UdfEditHelper == null)
							{
								_helper.UdfEditHelper = fragWithHelper.Helper;
							}
						}
						break;
					case TabManagerTab.TabTypes.Details:
						AddTab(tab, Resource.Drawable.opportunity_list_icon, DetailsFrag, nameof(DetailsFrag), LoadDetailsTabAsync);
						break;
					case TabManagerTab.TabTypes.Prospect:
						AddTab(tab, Resource.Drawable.prospects_icon, ProspectsFrag, nameof(ProspectsFrag), LoadProspectsTabAsync);
						break;
					case TabManagerTab.TabTypes.Customer:
						AddTab(tab, Resource.Drawable.customers_icon, CustomersFrag, nameof(CustomersFrag), LoadCustomersTabAsync);
						break;
					case TabManagerTab.TabTypes.Contact:
						AddTab(tab, Resource.Drawable.ic_contact_icon, ContactsFrag, nameof(ContactsFrag), LoadContactsTabAsync);
						break;
					case TabManagerTab.TabTypes.Interaction:
						AddTab(tab, Resource.Drawable.ic_interactions_icon, InteractFrag, nameof(InteractFrag), LoadInteractionTabAsync);
						break;
				}
			}
		}

		// Runs the lookup only when no refresh is in progress; otherwise it awaits RefreshTask so
		// the object is not loaded twice. It waits for ViewsLoaded before RefreshUI so the
		// fragment's views exist when they are filled.
		private async Task LoadDetailsTabAsync()
		{
			if (_helper.RefreshTask == null)
			{
				await _helper.LookupObjectAsync(_cancellationTokenSource.Token, OpportunityIdStr);
			}
			else
			{
				await _helper.RefreshTask;
			}

			//preload the Edit boram for the LineItemUdfFrag f
			//or the line item editing fragment that will launch
			DetailsFrag.PreloadLineItemUdfs();

			await DetailsFrag.ViewsLoaded;
			DetailsFrag.RefreshUI();
		}

		// Historical opportunities get a read-only list with no link handler. Otherwise the
		// handler is removed and then re-added, so reloading the tab never subscribes it twice.
		private Task LoadProspectsTabAsync()
		{
            ProspectsFrag.AddFilter(OpportunityProspect.Cols.Opportunity_ID, "=",
				                 _helper.BO.Vals.Opportunity_ID);

			if (_helper.BO.Vals.Historical)
			{
				ProspectsFrag.IsReadOnly = true;
			}
			else
			{
                ProspectsFrag.LaunchLinkEntry -= LaunchOpportunityProspectLinkEntry;
                ProspectsFrag.LaunchLinkEntry += LaunchOpportunityProspectLinkEntry;
			}

            return ProspectsFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token);
		}

		// Uses the same pattern as the prospects tab: filter by opportunity, read-only when
		// historical, otherwise a single subscription to the link launcher.
		private Task LoadCustomersTabAsync()
		{
            CustomersFrag.AddFilter(OpportunityCustomer.Cols.Opportunity_ID, "=",
				                 _helper.BO.Vals.Opportunity_ID);

			if (_helper.BO.Vals.Historical)
			{
				CustomersFrag.IsReadOnly = true;
			}
			else
			{
                CustomersFrag.LaunchLinkEntry -= LaunchOpportunityCustomerLinkEntry;
                CustomersFrag.LaunchLinkEntry += LaunchOpportunityCustomerLinkEntry;
			}

            return CustomersFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token);
		}

		// Copies the create and add-existing permissions onto the fragment before searching. The
		// -= / += pairs keep exactly one subscription per handler across repeated loads.
		private Task LoadContactsTabAsync()
		{
            ContactsFrag.AddOpportunityFilter(_helper.BO.Vals.Opportunity_ID);
            ContactsFrag.ListContainer.LoadMode = LoadableMode.CommitManyRelations;
			ContactsFrag.CanCreateContacts = CanCreateContacts;
			ContactsFrag.CanAddExistingContacts = _helper.BO.CanAddExistingContacts();

			ContactsFrag.LaunchCreateContact -= CreateContact;
			ContactsFrag.LaunchCreateContact += CreateContact;

			ContactsFrag.LaunchAddExistingContact -= LaunchAddExistingContact;
			ContactsFrag.LaunchAddExistingContact += LaunchAddExistingContact;
			
			return ContactsFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token);
		}

		// Depends on CreateTabs having set `_helper.UdfEditHelper`, since this loader is attached
		// only to a UDF tab whose frag supplies that helper. The opportunity ID is set even when
		// `_shouldLoadUDFs` skips the preload.
		protected async Task LoadPrimaryUDFsTabAsync()
		{
			_helper.UdfEditHelper.OpportunityID = _helper.BO.Vals.Opportunity_ID;

			if (_shouldLoadUDFs)
			{
				await _helper.UdfEditHelper.PreloadAsync(true);
			}
		}

		// Historical opportunities turn off create, edit and delete for interactions and attach no
		// launch handlers.
		private Task LoadInteractionTabAsync()
		{
            InteractFrag.AddInteractionFilter(_helper.BO.Vals.Opportunity_ID);

			if (_helper.BO.Vals.Historical)
			{
				InteractFrag.CanCreateInteractions = InteractFrag.CanEditInteractions =
					InteractFrag.CanDeleteInteractions = false;
			}
			else
			{
                InteractFrag.LaunchInteractionEntry -= LaunchOpportunityInteractionEntry;
                InteractFrag.LaunchInteractionEntry += LaunchOpportunityInteractionEntry;

                InteractFrag.LaunchContactPersonSelect -= LaunchContactPersonSelect;
                InteractFrag.LaunchContactPersonSelect += LaunchContactPersonSelect;
			}

            return InteractFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token);
		}

        // Editing needs the edit permission and a non-historical opportunity.
        public override bool CanEditCard()
        {
            return PermissionsController.GetSecurityPermission<bool>("Can_Edit_Opportunities")
                && !_helper.BO.Vals.Historical;
        }

        // Appends actions to the base menu group in a fixed order: convert to quote, create
        // contact, delete, make historical and print. Every action except print is hidden while a
        // sync runs or when the opportunity is historical.
        public override MenuItemGroup CardMenuCategory()
        {
            var group = base.CardMenuCategory();

            if (!_helper.BO.Vals.Historical && PermissionsController.GetSecurityPermission<bool>("Can_Convert_To_Quote") &&
				!MobileService.IsSyncing && !FrameworkApp.IsOffline)
            {
                group.AddItem(ResourceControls.ConvertToQuote, Resource.Drawable.quote_insert_icon, ConvertToQuote);
            }

			if (CanCreateContacts)
			{
				group.AddItem(ResourceControls.CreateContact, Resource.Drawable.people_add_icon, CreateContact);
			}

            if (PermissionsController.GetSecurityPermission<bool>("Can_Delete_Opportunities") &&
                !_helper.BO.Vals.Historical && !MobileService.IsSyncing)
            {
                // Offline deletion is offered only in demo mode or for an opportunity created
                // after the last successful sync. For example, if it was created at 10:05 and the
                // last sync ran at 10:00, delete is shown; if it was created at 9:00, delete is
                // hidden.
                if(!FrameworkApp.IsOffline || FrameworkApp.IsDemo || _helper.BO.Vals.Created_On > Synchronization.GetLastSuccessfulSyncTime(Synchronization.CurrentDataBaseName))
				    group.AddItem(ResourceControls.DeleteOpportunity, Resource.Drawable.trash_icon, ShowDeleteOpportunityPrompt);
            }

            if (PermissionsController.GetSecurityPermission<bool>("Can_Make_Opportunities_Historical") &&
                !_helper.BO.Vals.Historical && !MobileService.IsSyncing)
            {
                group.AddItem(ResourceControls.MakeHistorical, Resource.Drawable.historical_list_line_item, ShowMakeOpportunityHistoricalPrompt);
            }

            if (PermissionsController.GetSecurityPermission<bool>("Can_Print_Reports", true) 
				               && !FrameworkApp.IsOffline)
            {
				group.AddItem(ResourceControls.Print, Resource.Drawable.ic_print_toolbar_icon, LaunchPrintActivity);
            }

            return group;
        }

		// When BO.CanSave fails, the user sees SaveFailReason and the method returns false before
		// any UDF change is committed.
		public override bool PerformSave()
		{
			if (!_helper.BO.CanSave())
			{
				MessageBuilder.ShowMessage(this, ResourceMessages.CannotSave, _helper.BO.SaveFailReason,
				                           MessageBuilder.MessageType.Message);

				return false;
			}

            //usually in BOListCard, where the BOEditListContainerFrag is set as the only tab, BOCard
            //base gets this function for free, since we don't use that and instead extend BOCard to set up a custom frag based
            //on our BO, all supporting troubling udf frags don't know they need to handle themselves on submit button click
			//doesn't hurt no matter what
            UdfFragList.ForEach(frag => frag.CommitChanges());

			return base.PerformSave();
		}

		// After a save, the line-item UDF data is preloaded again and the helper refreshes its
		// cached BO.
		protected override void HelperOnPostSave()
		{
			base.HelperOnPostSave();

			//preload the Edit boram for the LineItemUdfFrag f
			//or the line item editing fragment that will launch
			DetailsFrag.PreloadLineItemUdfs();

			_helper.SetCachedBO();
		}

		// After the base reverts the card, UserFieldValues is cleared and preloaded again, so the
		// UDF tabs show stored values instead of discarded edits. This step is skipped when no UDF
		// tab created a helper.
		public override async Task CancelChangesAsync()
		{
			await base.CancelChangesAsync();

			//clear the line item udf cache between cancels
			DetailsFrag.PreloadLineItemUdfs();

			//will we always want to clear out the saved values? if the business logic
			//functions were desktop like, they would require separate buttons to save and preview
			if (_helper.UdfEditHelper != null)
			{
				_helper.UdfEditHelper.UserFieldValues = null;
				await _helper.UdfEditHelper.PreloadAsync(true);
			}
		}

		// Request codes match the launchers in this class: 3 create contact, 4 convert to quote,
		// 25 interaction entry, 26 contact person select, 35 prospect link, 36 customer link and
		// 37 add existing contact. Code 9 goes to the details fragment's line-item handling and 12
		// to SaveXmlBo.
		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);

			// On cancel only code 9 is passed on, so the details fragment can close out an
			// abandoned line-item edit; every other canceled result is ignored.
			if (resultCode == Result.Canceled)
			{
				if (requestCode == 9)
				{
					DetailsFrag.HandleLineItemFinishedEditing(data, resultCode);
				}

				return;
			}

			switch (requestCode)
			{
				case 9:
					DetailsFrag.HandleLineItemFinishedEditing(data, resultCode);
					break;
				case 12:
					SaveXmlBo(data);
					break;
				// The contacts list is refreshed before the new contact's card opens, using the
				// IDs extra from the wizard's result.
				case 3:
					ContactsFrag.ListContainer.RefreshData(true);
					GoToCard<CRMContactCard>(data);
					break;
				// The quote's card opens and this card finishes, so Back does not return to the
				// opportunity that was converted.
				case 4:
					GoToCard<SalesDocumentCard>(data);
					Finish();
					break;
				case 25:
					InteractFrag.ListContainer.RefreshData(true);
					break;
				case 26:
					InteractFrag.UpdateContactPersonAsync(data);
					break;
                case 35:
                    ProspectsFrag.ListContainer.RefreshData(true);
					break;
                case 36:
					CustomersFrag.ListContainer.RefreshData(true);
					break;
				case 37:
					ContactsFrag.ListContainer.RefreshData(true);
					break;
			}
		}

		// Passes only the Opportunity_ID; a result with code 25 refreshes the interactions list.
		void LaunchOpportunityInteractionEntry(object obj, EventArgs args)
		{
			var launchIntent = new Intent(this, typeof (OpportunityInteractionEntryWizard));
			launchIntent.PutExtra("OpportunityID", _helper.BO.Vals.Opportunity_ID);

			StartActivityForResult(launchIntent, 25);
		}

		// Opens the contact list in select mode, limited to this opportunity's contacts and
		// carrying the current IsEditing flag. The selection comes back as code 26 to
		// InteractFrag.UpdateContactPersonAsync.
		void LaunchContactPersonSelect(object obj, EventArgs e)
		{
			var intent = new Intent(this, typeof(CRMContactListActivity));
			intent.PutExtra("selectBO", true);
			//load from opportunity
			intent.PutExtra("opportunityID", _helper.BO.Vals.Opportunity_ID);
			intent.PutExtra("currentMode", (int)CRMContactListFrag.DisplayMode.FromOpportunity);
			intent.PutExtra("AutoLoad", true);
			intent.PutExtra("IsEditing", IsEditing);

			StartActivityForResult(intent, 26);
		}

        // Sends the whole opportunity as serialized XML instead of just its ID; code 35 refreshes
        // the prospects list.
        void LaunchOpportunityProspectLinkEntry(object obj, EventArgs e)
			{
            var launchIntent = new Intent(this, typeof(OpportunityProspectEntryWizard));
            var xml = _helper.BO.Serialize();
            launchIntent.PutExtra("SelectedOpportunity", xml); //Set text for default of New Opportunity Selected 

            StartActivityForResult(launchIntent, 35);

			}

        // Mirrors the prospect launcher for customers; code 36 refreshes the customers list.
        void LaunchOpportunityCustomerLinkEntry(object obj, EventArgs e)
				{
            var launchIntent = new Intent(this, typeof(OpportunityCustomerEntryWizard));
            var xml = _helper.BO.Serialize();
            launchIntent.PutExtra("SelectedOpportunity", xml); //Set text for default of New Opportunity Selected 

            StartActivityForResult(launchIntent, 36);
				}

		// Adapts the contact list's event signature to the parameterless method that the menu item
		// also uses.
		void CreateContact(object obj, EventArgs e)
		{
			CreateContact ();
		}

		// Blocked while a sync runs, with the standard message; otherwise it opens the contact
		// wizard tied to this opportunity.
		void CreateContact()
		{
			if (MobileService.IsSyncing)
			{
				AndroidUtils.ShowCantEditWhileSyncingMessage(this);

				return;
			}

			var launchIntent = new Intent(this, typeof(CRMContactEntryWizard));
			launchIntent.PutExtra("OpportunityID", _helper.BO.Vals.Opportunity_ID);

            StartActivityForResult(launchIntent, 3);
		}

		// Also blocked during sync. The wizard reads the serialized opportunity from
		// SELECTED_OPPORTUNITY_TAG, and code 37 refreshes contacts.
		void LaunchAddExistingContact(object obj, EventArgs args)
		{
			if (MobileService.IsSyncing)
			{
				AndroidUtils.ShowCantEditWhileSyncingMessage(this);

				return;
			}

			var launchIntent = new Intent(this, typeof(OpportunityContactEntryWizard));
			launchIntent.PutExtra(OpportunityContactEntryWizard.SELECTED_OPPORTUNITY_TAG, _helper.BO.Serialize());

			StartActivityForResult(launchIntent, 37);
		}

        // Opens a card of type TCard for the IDs string array carried back in the result intent.
        void GoToCard<TCard>(Intent wizardIntent) where TCard : BOCard
        {
            AndroidUtils.LaunchCard(this, typeof(TCard), true, wizardIntent.GetStringArrayExtra("IDs"));
        }

        // A null intent or a missing "xml" extra leaves the BO unchanged. Otherwise the values are
        // copied onto the helper's existing BO instead of replacing the reference, so fragments
        // that hold `_helper.BO` see the new values.
        public void SaveXmlBo(Intent data)
        {
            if (data == null || !data.HasExtra("xml"))
            {
                return;
            }

            var bo = new Opportunity();
			bo.Deserialize(data.GetStringExtra("xml"));

			_helper.BO.CopyFrom(bo);

			DetailsFrag.RefreshUI();
        }

        // The prompt names the opportunity by number; only Yes runs DeleteOpportunity.
        void ShowDeleteOpportunityPrompt()
        {
			MessageBuilder.ShowMessage(this,
			                           ResourceControls.Delete,
			                           ResourceMessages.AreYouSureYouWantToDelete + " " + _helper.BO.Vals.Opportunity_Number + "?",
			                           MessageBuilder.MessageType.Question,
			                           ResourceControls.Yes, DeleteOpportunity,
			                           ResourceControls.No, null);
        }

		// Deletion runs on a thread-pool thread while Loading is shown, and every UI change is
		// posted back with RunOnUiThread. On success the card shows a toast and finishes. On
		// failure it clears Loading, shows the exception and stays open.
		void DeleteOpportunity()
		{
			Loading = true;

			Task.Run(() =>
				{
					try
					{
	                    //favorite logic to remove
	                    RecentsController.RemoveRecent(ViewTargetsController.ViewTargets.GetBackward(GetType()), Title, _helper.Ids);
	                    FavoritesController.RemoveFavoriteWithIDs(ViewTarget.Opportunity,_helper.Ids.ToList());

                        new OpportunitySaveHelper(_helper.BO).DeleteOpportunity();

                        RunOnUiThread(() =>
					                  {
						AndroidUtils.ShowToast(this, ResourceMessages.SuccessfullyDeletedOpportunity);

                            // Item deleted, no saving needed
						Loading = false;

                        Finish();
					});
				}
				catch (Exception e)
				{
					RunOnUiThread(() =>
					              {
						Loading = false;
						MessageBuilder.ShowException(this, e);
					});
				}
				});
		}

		// Sends the serialized opportunity; code 4 then opens the new quote and closes this card.
		void ConvertToQuote()
		{
			var launchIntent = new Intent(this, typeof(ConvertOpportunityToQuoteEntryWizard));
			launchIntent.PutExtra("OPPORTUNITY_TAG", _helper.BO.Serialize());

            StartActivityForResult(launchIntent, 4);
		}

		void ShowMakeOpportunityHistoricalPrompt()
		{
			MessageBuilder.ShowMessage(this, ResourceControls.MakeHistorical, ResourceMessages.AreYouSureYouWantToMakeThisOpportunityHistorical, MessageBuilder.MessageType.Question, ResourceControls.Yes, MakeHistorical, ResourceControls.No, null);
		}

		// Uses the same background pattern as delete: the card closes on success, and on failure
		// it stays open with the error shown.
		void MakeHistorical()
		{
			Loading = true;

			Task.Run(() =>
				                      {
					try
					{
					new OpportunitySaveHelper(_helper.BO).MakeOpportunityHistorical();

						RunOnUiThread(() =>
						              {
							Loading = false;

							Finish();
						});
					}
					catch (Exception e)
					{
						RunOnUiThread(() =>
						              {
							Loading = false;
							MessageBuilder.ShowException(this, e);
						});
					}
				});
		}

        // Uses StartActivity, so printing returns no result to this card.
        private void LaunchPrintActivity()
        {
            var intent = new Intent(this, typeof(OpportunityNativeWifiPrintingActivity));
            intent.PutExtra("Opportunity", _helper.BO.Serialize());

            StartActivity(intent);
        }

		// The line-item UDF helper is a single shared instance and may hold another opportunity's
		// data after the user visits another card. It is reloaded only when its
		// CurrentOpportunityId differs, so unsaved line-item edits for this opportunity are kept.
		protected override void OnRestart()
		{
			base.OnRestart();

			//basically for the line item udf for the most part, change had to have been made through it
			//since we only allow changes from the cards.
			//If we did not preload the help, the saves we have been making were deleted
			//anyways since they hadn't be saved (lazy loading not preloading was why we didn't trash all
			//user changes to fields currently viewed in the line items)			
			if (OpportunityLineItemUDFHelper.Instance.CurrentOpportunityId != _helper.BO.Vals.Opportunity_ID)
			{
				DetailsFrag.PreloadLineItemUdfs();
			}
		}

        // Detaches FragOnSelectionRequested from each UDF frag before the base teardown.
        protected override void OnDestroy()
        {
            UdfFragList.ForEach(frag => frag.SelectionRequested -= FragOnSelectionRequested);

            base.OnDestroy();
        }
    }
}
