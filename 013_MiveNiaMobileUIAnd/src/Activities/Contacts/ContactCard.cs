/*
 * Shows one contact (a CustomerAddr record) as a tabbed card whose details, CRM and user-field
 * tabs are chosen and ordered by the tab manager's Customer_Addr entries. The inherited _helper
 * holds the loaded record and its ids, and each tab loads lazily through an async loader that
 * reads it. The card menu offers go-to-customer, email and call actions, plus new and copy contact
 * actions that look up the owning customer and start the contact entry wizard for a result.
 * OnActivityResult opens a newly created contact in a fresh card, or copies edited xml back into
 * the current record. Saving commits every user-field fragment before the base save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Attributes;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Licensing;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Fragments.Contacts;
using MiveNia.Mobile.UI.And.Fragments.Customers;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Activities.Contacts
{
    [Module(Title = "Contact", LicenseNames = new[] { "CustomerLookup", "SUB_Essentials" }, ListIconResourceID = Resource.Drawable.list_icon_user_selected, SlideMenuIconResourceID = Resource.Drawable.folderusers, EditMenuIconResourceID = Resource.Drawable.pencil)]
    [Activity(Label = "Contact", ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
	public class ContactCard : BOCard<ContactHelper>
	{
		// Request codes: the contact entry wizard, and the contact edit screen that the details tab
		// opens (it returns the edited contact as xml).
		public const int REQUEST_NEW_CONTACT = 1;
		// The result for this code is handled by SaveXml, which ignores results that carry no xml
		// extra.
		public const int REQUEST_QR_CODE_1 = 2;

		#region Properties

		[FragProp]
		public ContactDetailsFrag DetailsFrag { get; set; }

		[FragProp]
		public CustomerCRMFrag CRMFrag { get; set; }

		// Holds one entry per user-field tab actually added. PerformSave commits each one and
		// OnDestroy unsubscribes each one.
		public List<ContactUserfieldEditListFrag> UdfFragList { get; set; }

		// Both default to false when the permission is not set.
		public bool CanEditContacts => PermissionsController.GetSecurityPermission<bool>("Can_Edit_Contacts", false);
		public bool CanCreateContacts => PermissionsController.GetSecurityPermission<bool>("Can_Create_Contacts", false);

		#endregion

		#region Init

		protected override void InitFrags(Bundle bundle)
		{
			// Existing fragment instances are kept and only missing ones are created, while
			// UdfFragList is always reset to empty.
			DetailsFrag = DetailsFrag ?? new ContactDetailsFrag();
			CRMFrag = CRMFrag ?? new CustomerCRMFrag();

			UdfFragList = new List<ContactUserfieldEditListFrag>();
            DetailsFrag.SetHelper(_helper);
		}

		protected override void CreateTabs(bool isInitialLoad)
		{
			// Only tabs configured for Customer_Addr are used, in ascending Sequence. Tab types
			// not handled in the switch are skipped.
			var tabManagerTabs = PresenterLogic.Misc.Utils.TabManagerTabsInfo.Where(tab => tab.Vals.BO_Type == BO_Types.Customer_Addr).OrderBy(tab => tab.Vals.Sequence);
			foreach (var tabInfo in tabManagerTabs)
			{
				switch (tabInfo.Vals.Tab_Type)
				{
					case TabManagerTab.TabType_UserFields:
                        // Only the first user-field tab gets the loader that points UdfEditHelper
                        // at this contact; later tabs pass null and share that helper. With two
                        // such tabs, the first gets LoadPrimaryUDFsTabAsync and, if the helper was
                        // null, supplies it from its fragment, while the second gets null.
                        Func<Task> newAsyncTask = null;
                        if (!UdfFragList.Any())
                        {
                            newAsyncTask = LoadPrimaryUDFsTabAsync;
                        }

						var frag = AddUdfTab<ContactUserfieldEditListFrag, PresenterLogic.EditLists.UserFieldEditHelpers.CustomerAddrUserFieldEditHelper>(tabInfo,
							_helper.UdfEditHelper, newAsyncTask, isInitialLoad);
						// AddUdfTab can return null, in which case nothing is recorded for that
						// tab.
						if (frag != null)
						{
							UdfFragList.Add(frag);
							if (_helper.UdfEditHelper == null)
							{
								_helper.UdfEditHelper = frag.Helper;
							}
						}
						break;
					case TabManagerTab.TabType_Details:
                        AddTab(tabInfo, Resource.Drawable.folderusers, DetailsFrag, nameof(DetailsFrag), LoadDetailsTabAsync);
						break;
					case TabManagerTab.TabType_CustomerCRM:
						// The CRM tab is added only when the CRM module license is present.
						if (LicenseHandler.IsLicensedForModule(new[] { "CustomerLookup", "SUB_CRM" }))
						{
                            AddTab(tabInfo, Resource.Drawable.icon_gear, CRMFrag, nameof(CRMFrag), LoadCRMTabAsync);
						}
						break;
				}
			}
		}

		protected async Task LoadDetailsTabAsync()
        {
            DetailsFrag.IsEditing = _isEditing;
            // If a refresh is already in flight, the loader awaits it instead of starting a second
            // load by ids.
            if (_helper.RefreshTask == null)
            {
                await DetailsFrag.SetIdsAsync(_cancellationTokenSource.Token, _helper.Ids);
            }
            else
            {
                await _helper.RefreshTask;
            }

            // A missing record or a blank first key column counts as not loaded, and a toast is
            // posted through RunOnUiThread.
            if (_helper.BO == null || string.IsNullOrWhiteSpace(_helper.GetValue(_helper.BO.KeyCols.First().Value)))
            {
                RunOnUiThread(() =>
                {
                    AndroidUtils.ShowToast(this, ResourceMessages.ContactCouldNotBeLoaded + " " +
                        ResourceMessages.MakeSureCardExistAndTryAgainLater);
                });
            }
		}

		protected async Task LoadCRMTabAsync()
		{
			// The second id is used as the CRM list's CustNum, which is the same value
			// LaunchCustomerCard opens.
			CRMFrag.CustNum = _helper.Ids[1];
			await CRMFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token);
		}

		protected async Task LoadPrimaryUDFsTabAsync()
		{
			// Points the shared user-field helper at this contact's customer and address code, so
			// _helper.BO and UdfEditHelper must both be set when the tab loads. A forced preload
			// happens only when _shouldLoadUDFs is set.
			_helper.UdfEditHelper.CustomerNum = _helper.BO.Vals.Customer_Num;
			_helper.UdfEditHelper.AddrCode = _helper.BO.Vals.Address_Code;

            if (_shouldLoadUDFs)
            {
                await _helper.UdfEditHelper.PreloadAsync(forceRefresh: true);
            }
        }

		#endregion
        
		#region Menu

		public override MenuItemGroup CardMenuCategory()
		{
			var category = base.CardMenuCategory();

			category.AddItem(ResourceControls.GoToCustomer, Resource.Drawable.icon, () =>
			{
				LaunchCustomerCard();
			});

			// These values are read when the menu is built, so the actions use whatever the record
			// held at that moment.
			string email = _helper.GetValue(CustomerSearch.Cols.Email);
			string phone1 = _helper.GetValue(CustomerSearch.Cols.Phone_1);
			string phone2 = _helper.GetValue(CustomerSearch.Cols.Phone_2);
			string phone3 = _helper.GetValue(CustomerSearch.Cols.Phone_3);
			string customerNumber = _helper.GetValue(CustomerSearch.Cols.Customer_Num);
			string contactName = _helper.GetValue(CustomerSearch.Cols.Contact_Person);

			// Phone numbers are formatted only in offline mode.
			if (MiveNia.Core.Framework.App.IsOffline)
			{
				phone1 = MiveNia.Core.Misc.Utils.FormatPhone(phone1);
				phone2 = MiveNia.Core.Misc.Utils.FormatPhone(phone2);
				phone3 = MiveNia.Core.Misc.Utils.FormatPhone(phone3);
			}

			// Each non-blank value gets its own item and blank ones are omitted. With an email and
			// only Phone_2 set, the menu gets one Email item and one Call item.
			if (!string.IsNullOrWhiteSpace(email))
			{
				category.AddItem($"{ResourceStrings.Email}: {email}", Resource.Drawable.third_tab_email_icon, () => LaunchEmailCallActivity(email, customerNumber, contactName));
			}

			if (!string.IsNullOrWhiteSpace(phone1))
			{
				category.AddItem($"{ResourceStrings.Call}: {phone1}", Resource.Drawable.menu_call, () => LaunchEmailCallActivity(phone1, customerNumber, contactName, true));
			}

			if (!string.IsNullOrWhiteSpace(phone2))
			{
				category.AddItem($"{ResourceStrings.Call}: {phone2}", Resource.Drawable.menu_call, () => LaunchEmailCallActivity(phone2, customerNumber, contactName, true));
			}

			if (!string.IsNullOrWhiteSpace(phone3))
			{
				category.AddItem($"{ResourceStrings.Call}: {phone3}", Resource.Drawable.menu_call, () => LaunchEmailCallActivity(phone3, customerNumber, contactName, true));
			}

			// Create and copy are hidden while a sync is running or without Can_Create_Contacts.
			if (CanCreateContacts && !PresenterLogic.MobileService.IsSyncing)
			{
				category.AddItem(ResourceControls.CreateContact, Resource.Drawable.create, () => NewContact());
				category.AddItem(ResourceControls.CopyContact, Resource.Drawable.menu_copy, () => CopyContact());
			}

			return category;
		}

		// The first argument holds an email address when isCall is false. Demo mode shows a
		// message and returns before the CRM list refresh.
		private void LaunchEmailCallActivity(string phone, string custnum, string contactName, bool isCall = false)
		{
			if (MiveNia.Core.Framework.App.IsDemo)
			{
				MessageBuilder.ShowMessage(ResourceStrings.DemoMode, isCall ? ResourceStrings.PhoneCallNotAvailableInDemoMode : ResourceStrings.EmailNotAvailableInDemoMode, this);
				return;
			}

			if (isCall)
			{
				AndroidUtils.LaunchCallActivity(this, phone, custnum, contactName);
			}
			else
			{
				AndroidUtils.LaunchEmailActivity(this, phone, custnum, contactName);
			}

			CRMFrag.ListContainer.RefreshData(true);
		}

		private void NewContact()
		{
			// Fetches customers filtered by this contact's Customer_Num through RefreshData on the
			// calling thread, and passes the first match to the wizard serialized.
			var customer = PresenterLogic.Misc.Utils.SetupDataPuller<Customer, Customer_List>(new SqlWhere(Customer.Cols.Customer_Num, "=", _helper.BO.Vals.Customer_Num).Serialize(),
				new DataFetcher(PresenterLogic.MobileService.SVC.GetCustomerList));

			customer.RefreshData();

			if (customer.List.Any())
			{
				var intent = new Intent(this, typeof(ContactEntryWizard));
				intent.PutExtra("Customer", customer.GetAt(0).Serialize());
				StartActivityForResult(intent, REQUEST_NEW_CONTACT);
			}
			else
			{
				MessageBuilder.ShowMessage(this, ResourceMessages.CustomerNotFound, ResourceMessages.InfoForCustomerCouldNotBeLoaded);
			}
		}

		private void CopyContact()
		{
			var customer = PresenterLogic.Misc.Utils.SetupDataPuller<Customer, Customer_List>(new SqlWhere(Customer.Cols.Customer_Num, "=", _helper.BO.Vals.Customer_Num).Serialize(),
				new DataFetcher(PresenterLogic.MobileService.SVC.GetCustomerList));

			customer.RefreshData();

			if (customer.List.Any())
			{
				// Clones the current record but blanks Address_Code, and passes the old code
				// separately as ContactUDF.
				var contact = new CustomerAddr();
				contact.CopyFrom(_helper.BO);
				var contactUdf = contact.Vals.Address_Code;
				contact.Vals.Address_Code = string.Empty;

				var intent = new Intent(this, typeof(ContactEntryWizard));
				intent.PutExtra("Customer", customer.GetAt(0).Serialize());
				intent.PutExtra("Contact", contact.Serialize());
				intent.PutExtra("ContactUDF", contactUdf);

				StartActivityForResult(intent, REQUEST_NEW_CONTACT);
			}
			else
			{
				MessageBuilder.ShowMessage(this, ResourceMessages.CustomerNotFound, ResourceMessages.InfoForCustomerCouldNotBeLoaded);
			}
		}

		public override bool CanEditCard() => PermissionsController.GetSecurityPermission<bool>("Can_Edit_Contacts", false);

		public override bool PerformSave()
		{
			// Commits each user-field fragment's pending edits before the base save runs.
			UdfFragList.ForEach(frag => { frag.CommitChanges(); });
			return base.PerformSave();
		}

		private void LaunchCustomerCard()
		{
			AndroidUtils.LaunchCard(this, typeof(Customers.CustomerCard), false, _helper.Ids[1]);
		}
        #endregion

        private void GoToContact(Intent data)
        {
            // Opens a new card for the ids the wizard returned, and this card is not finished.
            Intent intent = new Intent(this, typeof(ContactCard));
            intent.PutExtra("IDs", data.GetStringArrayExtra("IDs"));
            StartActivity(intent);
        }
        #region Editing

        public override async Task CancelChangesAsync()
		{
			await base.CancelChangesAsync();
			// Clears the cached user-field values and reloads them, so discarded edits vanish from
			// the user-field tabs.
			if (_helper.UdfEditHelper != null)
			{
				_helper.UdfEditHelper.UserFieldValues = null;
				await _helper.UdfEditHelper.PreloadAsync(true);
			}
		}
        #endregion

        #region Events

        protected override void OnRestart()
        {
            base.OnRestart();

            // Refreshes the CRM list when the card comes back to the foreground, for example after
            // a call or email launched from its menu.
            CRMFrag.ListContainer.RefreshData(true);
        }

        protected override void OnDestroy()
		{
			// Detaches FragOnSelectionRequested from every user-field fragment before the base
			// teardown.
			UdfFragList.ForEach(frag =>
			{
				frag.SelectionRequested -= FragOnSelectionRequested;
			});

			base.OnDestroy();
		}

		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);
			// Canceled results are ignored, and REQUEST_NEW_CONTACT also needs non-null data.
			if (resultCode != Result.Canceled)
			{
				switch (requestCode)
				{
					case REQUEST_NEW_CONTACT:
						if (data != null)
						{
							GoToContact(data);
						}
						break;

					case REQUEST_QR_CODE_1:
						SaveXml(data);
						break;
                }
            }
		}

		// Deserializes the returned xml into a new CustomerAddr, copies it into the helper's
		// record and redraws the details tab. A null intent or missing xml extra changes nothing.
		private void SaveXml(Intent data)
		{
			if (data != null)
			{
				if (data.HasExtra("xml"))
				{
					var cust = new CustomerAddr();
					var xml = data.GetStringExtra("xml");
					cust.Deserialize(xml);

					_helper.BO.CopyFrom(cust);
					DetailsFrag.RefreshUI();
				}
			}
		}
		#endregion
	}
}
