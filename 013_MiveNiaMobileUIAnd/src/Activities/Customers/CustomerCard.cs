/*
 * Shows one customer as a tabbed card, with each tab backed by a fragment that loads the
 * customer's details, documents, contacts, receivables, notes, CRM data and related lists.
 * InitFrags creates or keeps the fragments and wires the shared _helper into them. CreateTabs then
 * adds a tab for each configured customer tab, in sequence order, and hands each tab a load
 * method. Each load method sets the customer number and filters on its fragment, then searches
 * with the shared cancellation token. Menu actions and fragment events start wizards with request
 * codes, and OnActivityResult routes each result back to a fragment or opens a follow-up card.
 * Saving commits every user-field fragment before the inherited save.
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
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.SharedConstants.Tabs;
using MiveNia.Mobile.Bus.Misc;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.UserFieldEditHelpers;
using MiveNia.Mobile.PresenterLogic.Licensing;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Activities.Contacts;
using MiveNia.Mobile.UI.And.Activities.Interactions;
using MiveNia.Mobile.UI.And.Activities.Opportunities;
using MiveNia.Mobile.UI.And.Activities.SalesDocuments;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Fragments.Contacts;
using MiveNia.Mobile.UI.And.Fragments.Customers;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Fragments.Generic;
using MiveNia.Mobile.UI.And.Fragments.Inventory;
using MiveNia.Mobile.UI.And.Fragments.Interactions;
using MiveNia.Mobile.UI.And.Fragments.Opportunities;
using MiveNia.Mobile.UI.And.Fragments.PayFabric;
using MiveNia.Mobile.UI.And.Fragments.SalesDocuments;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Activities.Customers
{
    [Module(
        Title = "Customer",
        LicenseNames = new [] { "CustomerLookup", "SUB_Essentials" },
        SlideMenuIconResourceID = Resource.Drawable.ic_customer,
        ListIconResourceID = Resource.Drawable.ic_customer,
        EditMenuIconResourceID = Resource.Drawable.icon_talk_white)]
    [Activity(Label = "Customer Card", ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
    public class CustomerCard : BOCard<CustomerHelper>
    {
        // Request codes of the details tab: the properties edit screen and the bill-to and ship-to
        // pickers (3 and 4 are the contact and document wizards).
        public const int PROPERTIES = 1;
        public const int BILLTO = 2;
        public const int SHIPTO = 5;

        public CustomerCard()
        {
        }
        // First entry of the helper's Ids, so indexing throws if Ids is empty. Most load methods
        // use this value, but the items, catalog, opportunity and user-field loads read
        // Customer_Num from the loaded BO instead.
        public string CustomerNum => _helper.Ids[0];

        [FragProp]
        public CustomerDetailsFrag DetailsFrag { get; set; }

        [FragProp]
        public SalesDocumentListFrag DocsFrag { get; set; }

        [FragProp]
        public SalesDocumentListFrag HistFrag { get; set; }

        [FragProp]
        public ContactListFrag ContactsFrag { get; set; }

        [FragProp]
        public CustomerARFrag ARFrag { get; set; }

        [FragProp]
        public CustomerCRMFrag CRMFrag { get; set; }

        [FragProp]
        public CustomerYTDFrag YTDFrag { get; set; }

        [FragProp]
        public CustomerGraphFrag GraphFrag { get; set; }

        [FragProp]
        public CustomerNotesFrag NotesFrag { get; set; }

        [FragProp]
        public InventorySalesFrag ItemsFrag { get; set; }

        [FragProp]
        public CustomerCatalogListFrag CatalogFrag { get; set; }

        [FragProp]
        public CustomerInteractionListFrag InteractFrag { get; set; }

        [FragProp]
        public WalletListFrag WalletFrag { get; set; }

        [FragProp]
        public OpportunityCustomerListFrag OpportunityFrag { get; set; }

        // One entry per user-field tab that AddUdfTab actually created. The first entry's helper
        // becomes _helper.UdfEditHelper, and PerformSave and OnDestroy walk the whole list.
        public List<CustomerUserfieldEditListFrag> UdfFragList { get; set; }

        // Only null fragments are replaced with new ones, so any instance already set is kept
        // along with its state. UdfFragList, by contrast, is always reset to empty here and
        // refilled by CreateTabs. Every fragment is created even when its tab is later skipped for
        // licensing, which lets OnRestart and OnActivityResult touch CRMFrag, InteractFrag or
        // WalletFrag without null checks.
        protected override void InitFrags(Bundle bundle)
        {
            DetailsFrag = DetailsFrag ?? new CustomerDetailsFrag();
            ContactsFrag = ContactsFrag ?? new ContactListFrag();
            // DocsFrag and HistFrag are separate instances of the same list type; their load
            // methods set them apart by Source, MinDocDate and the flag passed to
            // AddSalesTabDocFilters.
            DocsFrag = DocsFrag ?? new SalesDocumentListFrag();
            HistFrag = HistFrag ?? new SalesDocumentListFrag();
            CRMFrag = CRMFrag ?? new CustomerCRMFrag();
            ARFrag = ARFrag ?? new CustomerARFrag();
            GraphFrag = GraphFrag ?? new CustomerGraphFrag();
            NotesFrag = NotesFrag ?? new CustomerNotesFrag();
            YTDFrag = YTDFrag ?? new CustomerYTDFrag();
            ItemsFrag = ItemsFrag ?? new InventorySalesFrag();
            CatalogFrag = CatalogFrag ?? new CustomerCatalogListFrag();
            InteractFrag = InteractFrag ?? new CustomerInteractionListFrag();
            WalletFrag = WalletFrag ?? new WalletListFrag();
            OpportunityFrag = OpportunityFrag ?? new OpportunityCustomerListFrag();

            UdfFragList = new List<CustomerUserfieldEditListFrag>();

            DetailsFrag.SetHelper(_helper);
            NotesFrag.NoteColumn = Customer.Cols.Customer_Note;
            NotesFrag.Helper = _helper;
            // A missing setting defaults to true, so notes can be added unless the permission
            // explicitly denies it.
            NotesFrag.HasPermissionToAddNotes = PermissionsController.GetSecurityPermission<bool>("Can_Add_Customer_Notes", true);
            ItemsFrag.CurrDisplayType = InventorySalesFrag.DisplayType.FromCustomer;
            OpportunityFrag.CurrentDisplayType = OpportunityCustomerListFrag.DisplayType.FromCustomer;
        }

        // Only tab definitions whose BO type is Customer are used, ordered by Sequence, so tab
        // order comes from configuration rather than from the switch order. A definition whose
        // Tab_Type matches no case adds no tab. The CRM, interactions and opportunities tabs also
        // need the SUB_CRM license, and the wallets tab needs the wallet view check to pass.
        protected override void CreateTabs(bool isInitialLoad)
        {
            var customers = PresenterLogic.Misc.Utils.TabManagerTabsInfo.Where(tab => tab.Vals.BO_Type == BO_Types.Customer).OrderBy(tab => tab.Vals.Sequence);

            foreach (var tab in customers)
            {
                switch (tab.Vals.Tab_Type)
                {
                    // Only the first user-field tab gets LoadPrimaryUDFsTabAsync; once one
                    // fragment is in UdfFragList, later user-field tabs pass a null load method.
                    // If AddUdfTab returns null, the list stays empty and the next user-field tab
                    // is offered the load method again.
                    case (int)CustomerTabs.UDFsTab:
                        Func<Task> loadMethod = null;
                        if (!UdfFragList.Any())
                        {
                            loadMethod = LoadPrimaryUDFsTabAsync;
                        }
                        var udfFrag = AddUdfTab<CustomerUserfieldEditListFrag, CustomerUserFieldEditHelper>(tab, _helper.UdfEditHelper, loadMethod, isInitialLoad);
                        if (udfFrag != null)
                        {
                            UdfFragList.Add(udfFrag);
                            // The first fragment's helper is stored on _helper, so
                            // LoadPrimaryUDFsTabAsync, CancelChangesAsync and later AddUdfTab
                            // calls all share it.
                            if (_helper.UdfEditHelper == null)
                            {
                                _helper.UdfEditHelper = udfFrag.Helper;
                            }
                        }
                        break;
                    case (int)CustomerTabs.MainTab:
                        AddTab(tab, Resource.Drawable.ic_customer, DetailsFrag, nameof(DetailsFrag), LoadDetailsTabAsync);
                        break;
                    case (int)CustomerTabs.CRMTab: //CRM TAB
                        if (LicenseHandler.IsLicensedForModule("CustomerLookup", "SUB_CRM"))
                        {
                            AddTab(tab, Resource.Drawable.icon_clipboard_black_24, CRMFrag, nameof(CRMFrag), LoadCRMTabAsync);
                        }
                        break;
                    case (int)CustomerTabs.DocumentsTab:
                        AddTab(tab, Resource.Drawable.doc_white, DocsFrag, nameof(DocsFrag), LoadDocsTabAsync);
                        break;
                    case (int)CustomerTabs.HistoryTab:
                        AddTab(tab, Resource.Drawable.ic_action_recent_history, HistFrag, nameof(HistFrag), LoadHistTabAsync);
                        break;
                    case (int)CustomerTabs.ARTab:
                        AddTab(tab, Resource.Drawable.accounts_receivable_white, ARFrag, nameof(ARFrag), LoadARTabAsync);
                        break;
                    case (int)CustomerTabs.GraphTab:
                        AddTab(tab, Resource.Drawable.arrow_black_chart_increase_icon, GraphFrag, nameof(GraphFrag), LoadGraphTabAsync);
                        break;
                    case (int)CustomerTabs.ContactsTab:
                        AddTab(tab, Resource.Drawable.contact_profile_white, ContactsFrag, nameof(ContactsFrag), LoadContactsTabAsync);
                        break;
                    case (int)CustomerTabs.NotesTab:
                        AddTab(tab, Resource.Drawable.icon_notes, NotesFrag, nameof(NotesFrag), LoadNotesTabAsync);
                        break;
                    case (int)CustomerTabs.ItemsTab:
                        AddTab(tab, Resource.Drawable.ic_inventory_white, ItemsFrag, nameof(ItemsFrag), LoadItemsTabAsync);
                        break;
                    case (int)CustomerTabs.CatalogsTab:
                        AddTab(tab, Resource.Drawable.catalog, CatalogFrag, nameof(CatalogFrag), LoadCatalogTabAsync);
                        break;
                    case (int)CustomerTabs.YTDTab:
                        AddTab(tab, Resource.Drawable.accounts_receivable_white, YTDFrag, nameof(YTDFrag), LoadYTDTabAsync);
                        break;
                    case (int)CustomerTabs.InteractionsTab:
                        if (LicenseHandler.IsLicensedForModule("CustomerLookup", "SUB_CRM"))
                        {
                            AddTab(tab, Resource.Drawable.icon_clipboard_black_24, InteractFrag, nameof(InteractFrag), LoadInteractionTabAsync);
                        }
                        break;
                    case (int)CustomerTabs.WalletsTab:
                        if (PayFabricUtils.CanViewWalletsTab(true))
                        {
                            AddTab(tab, Resource.Drawable.wallet, WalletFrag, nameof(WalletFrag), LoadWalletsTabAsync);
                        }
                        break;
                    case (int)CustomerTabs.OpportunitiesTab:
                        if (LicenseHandler.IsLicensedForModule("CustomerLookup", "SUB_CRM"))
                        {
                            AddTab(tab, Resource.Drawable.ic_white_pipeline, OpportunityFrag, nameof(OpportunityFrag), LoadOpportunityTabAsync);
                        }
                        break;
                }
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Runs after the base setup so _helper exists; CardMenuCategory later reads
            // AvailableDocTypes to build one create item per type.
            _helper.SetupAvailableDocTypes();
        }

        protected override void OnRestart()
        {
            base.OnRestart();

            // Reloads the CRM list each time the activity comes back from being stopped, so
            // changes made in other screens show up.
            CRMFrag.ListContainer.RefreshData(true);
        }

        // Reuses the helper's in-flight RefreshTask when there is one, instead of starting a
        // second load of the same customer. The not-found check only runs after either path
        // completes.
        protected async Task LoadDetailsTabAsync()
        {
            if (_helper.RefreshTask == null)
            {
                await DetailsFrag.SetIdsAsync(_cancellationTokenSource.Token, CustomerNum);
            }
            else
            {
                await _helper.RefreshTask;
            }

            // The customer counts as missing when no BO was loaded or its first key column is
            // blank or whitespace. Closing the message calls Finish, so the card never stays open
            // on an empty record.
            if (_helper.BO == null || string.IsNullOrWhiteSpace(_helper.GetValue(_helper.BO.KeyCols.First().Value)))
            {
                // Posts the dialog to the UI thread whatever thread the preceding await resumed
                // on.
                RunOnUiThread(() =>
                {
                    MessageBuilder.ShowMessage(this, ResourceMessages.CustomerNotFound, ResourceStrings.CustomerNumberDoesNotExist, MessageBuilder.MessageType.Message, ResourceControls.Close, Finish);
                });
            }
        }

        protected async Task LoadDocsTabAsync()
        {
            DocsFrag.CustNum = CustomerNum;
            // AddSalesTabDocFilters(false) here and (true) in the history tab is the only filter
            // difference between the two document lists apart from Source and MinDocDate.
            DocsFrag.Source = "Open";
            DocsFrag.ListContainer.LoadMode = MiveNia.Data.Ares.ListContainers.LoadableMode.AddCache;
            DocsFrag.AddSalesTabDocFilters(false);
            await DocsFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token, performRefresh: true);
        }

        protected async Task LoadHistTabAsync()
        {
            HistFrag.CustNum = CustomerNum;
            HistFrag.Source = "History";
            HistFrag.ListContainer.LoadMode = MiveNia.Data.Ares.ListContainers.LoadableMode.AddCache;

            var histMonths = 12;
            // TryParse sets histMonths to 0 when parsing fails, so the fallback must be assigned
            // again afterwards. For example, a setting of "6" gives a MinDocDate six months before
            // now, "abc" gives twelve months, and "0" gives the current time.
            if (!int.TryParse(PermissionsController.GetSystemSetting<string>("Number_of_Months_of_Historical_Documents_Shown", "12"), out histMonths))
            {
                histMonths = 12;
            }
            HistFrag.MinDocDate = DateTime.Now.AddMonths(-histMonths);
            HistFrag.AddSalesTabDocFilters(true);
            await HistFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token, performRefresh: true);
        }

        protected async Task LoadARTabAsync()
        {
            await ARFrag.SetIdsAsync(_cancellationTokenSource.Token, CustomerNum);
        }

        protected async Task LoadCRMTabAsync()
        {
            CRMFrag.CustNum = CustomerNum;
            await CRMFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token, performRefresh: true);
        }

        protected async Task LoadContactsTabAsync()
        {
            ContactsFrag.CustNum = CustomerNum;
            ContactsFrag.FocusedCustomer = _helper.BO;
            await ContactsFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token, performRefresh: true);
        }

        protected async Task LoadYTDTabAsync()
        {
            YTDFrag.CustNum = CustomerNum;
            await YTDFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token, performRefresh: true);
        }

        // Loads the same customer record as the details tab, reusing a running RefreshTask, but
        // without the not-found prompt. NotesFrag reads the note column from the _helper set in
        // InitFrags.
        protected async Task LoadNotesTabAsync()
        {
            if (_helper.RefreshTask == null)
            {
                await DetailsFrag.SetIdsAsync(_cancellationTokenSource.Token, CustomerNum);
            }
            else
            {
                await _helper.RefreshTask;
            }
        }

        protected async Task LoadGraphTabAsync()
        {
            GraphFrag.CustNum = CustomerNum;
            // Refresh only runs once the fragment's ViewsLoaded task has completed.
            await GraphFrag.ViewsLoaded;
            await GraphFrag.Refresh();
        }

        // Needs both _helper.BO and _helper.UdfEditHelper to be set; CreateTabs assigns the helper
        // from the first user-field fragment. The preload runs only when the inherited
        // _shouldLoadUDFs flag is set, while the customer number is always copied.
        protected async Task LoadPrimaryUDFsTabAsync()
        {
            _helper.UdfEditHelper.CustomerNum = _helper.BO.Vals.Customer_Num;
            if (_shouldLoadUDFs)
            {
                await _helper.UdfEditHelper.PreloadAsync(true);
            }
        }

        protected async Task LoadItemsTabAsync()
        {
            // Reads the number from the loaded BO rather than from Ids, so this tab depends on the
            // record already being loaded.
            ItemsFrag.CustomerNumber = _helper.BO.Vals.Customer_Num;

            // Uses the same month setting and fallback as the history tab. An unparsable value
            // therefore still limits items to the last twelve months.
            int histMonths;
            if (!int.TryParse(PermissionsController.GetSystemSetting<string>("Number_of_Months_of_Historical_Documents_Shown", "12"), out histMonths))
            {
                histMonths = 12;
            }
            ItemsFrag.MinDocDate = DateTime.Now.AddMonths(-histMonths);

            ItemsFrag.AddDocTypeFilters();
            await ItemsFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token, performRefresh: true);
        }

        protected async Task LoadCatalogTabAsync()
        {
            CatalogFrag.CustNum = _helper.BO.Vals.Customer_Num;
            await CatalogFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token, performRefresh: true);
        }

        protected async Task LoadInteractionTabAsync()
        {
            InteractFrag.AddInteractionFilter(CustomerNum);
            // Removing before adding keeps exactly one subscription even when the tab is loaded
            // several times. Removing a handler that is not attached has no effect in C#.
            InteractFrag.LaunchInteractionEntry -= LaunchCustomerInteractionEntry;
            InteractFrag.LaunchInteractionEntry += LaunchCustomerInteractionEntry;
            InteractFrag.LaunchContactPersonSelect -= LaunchContactPersonSelect;
            InteractFrag.LaunchContactPersonSelect += LaunchContactPersonSelect;
            await InteractFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token, performRefresh: true);
        }

        protected async Task LoadWalletsTabAsync()
        {
            WalletFrag.Init(this, CustomerNum);
            await WalletFrag.RefreshDataAsync(_cancellationTokenSource.Token);
        }

        // Limits the list to non-historical links for this customer. The search task is returned
        // directly rather than awaited, so any exception surfaces to whoever awaits this method.
        private Task LoadOpportunityTabAsync()
        {
            var masterFilter = new SqlWhere(OpportunityCustomer.Cols.Customer_Num, "=", _helper.BO.Vals.Customer_Num).And(OpportunityCustomer.Cols.Historical, "=", false);
            OpportunityFrag.AddFilter(masterFilter);

            // Same remove-then-add pattern as the interactions tab, so reloading does not start a
            // wizard twice per tap.
            OpportunityFrag.LaunchOpportunityEntry -= LaunchOpportunityEntry;
            OpportunityFrag.LaunchOpportunityEntry += LaunchOpportunityEntry;

            OpportunityFrag.LaunchLinkEntry -= LaunchOpportunityCustomerLinkEntry;
            OpportunityFrag.LaunchLinkEntry += LaunchOpportunityCustomerLinkEntry;

            return OpportunityFrag.ListContainer.SearchAsync(_cancellationTokenSource.Token, performRefresh: true);
        }

        public override bool CanEditCard()
        {
            // Editing is denied when the permission is not defined.
            return PermissionsController.GetSecurityPermission<bool>("Can_Edit_Customers", false);
        }

        public override MenuItemGroup CardMenuCategory()
        {
            var menu = base.CardMenuCategory();

            // The contact item sits inside this check, so it appears only when documents can be
            // created and the contact permission also allows it.
            if (_helper.CanCreateDocs())
            {
                foreach (var type in _helper.AvailableDocTypes)
                {
                    // The local copy gives each menu lambda its own doc type value to pass to
                    // CreateSalesDoc.
                    var docType = type;
                    menu.AddItem($"{ResourceStrings.Create} {BusinessObjectUtils.GetLocalizedSalesDocType(type)}", Resource.Drawable.ic_plus_black, () => CreateSalesDoc(docType));
                }

                if (PermissionsController.GetSecurityPermission<bool>("Can_Create_Contacts", false))
                {
                    menu.AddItem(ResourceControls.CreateContact, Resource.Drawable.ic_action_contact_white, CreateContact);
                }
            }

            return menu;
        }

        // Refuses to start while a sync is running. Otherwise it serializes the whole customer BO
        // into the intent under the "Customer" key. A non-canceled result for request 3 goes to
        // GoToContact.
        private void CreateContact()
        {
            if (MobileService.IsSyncing)
            {
                MessageBuilder.ShowMessage(this, ResourceMessages.SyncInProgress, ResourceMessages.EditNotAllowedWhileSync, MessageBuilder.MessageType.Message, ResourceControls.OK);
                return;
            }

            var intent = new Intent(this, typeof(ContactEntryWizard));
            intent.PutExtra(nameof(Customer), _helper.BO.Serialize());
            StartActivityForResult(intent, 3);
        }

        // Opens the contact card with the IDs array that the contact wizard returned.
        private void GoToContact(Intent data)
        {
            var intent = new Intent(this, typeof(ContactCard));
            intent.PutExtra("IDs", data.GetStringArrayExtra("IDs"));
            StartActivity(intent);
        }

        // Blocked during sync like CreateContact. It passes the serialized customer and the chosen
        // doc type, and a non-canceled result for request 4 goes to GoToSalesDoc.
        private void CreateSalesDoc(string docType)
        {
            if (MobileService.IsSyncing)
            {
                MessageBuilder.ShowMessage(this, ResourceMessages.SyncInProgress, ResourceMessages.EditNotAllowedWhileSync, MessageBuilder.MessageType.Message, ResourceControls.OK);
                return;
            }

            var intent = new Intent(this, typeof(SalesDocumentEntryWizard));
            intent.PutExtra(SalesDocumentEntryWizard.SELECTED_CUSTOMER_TAG, _helper.BO.Serialize());
            intent.PutExtra(SalesDocumentEntryWizard.SELECTED_DOC_TYPE_TAG, docType);
            StartActivityForResult(intent, 4);
        }

        private void GoToSalesDoc(Intent data)
        {
            var intent = new Intent(this, typeof(SalesDocumentCard));
            intent.PutExtra("IDs", data.GetStringArrayExtra("IDs"));
            // If the wizard did not return IsEditing, the sales document card opens in edit mode.
            intent.PutExtra(nameof(SalesDocumentCard.IsEditing), data.GetBooleanExtra(nameof(SalesDocumentCard.IsEditing), true));
            StartActivity(intent);
        }

        public override bool PerformSave()
        {
            // Each user-field fragment commits its pending edits before the inherited save runs,
            // so the save sees the user-field changes.
            UdfFragList.ForEach(frag => frag.CommitChanges());

            return base.PerformSave();
        }

        // After the inherited cancel, clearing UserFieldValues makes the preload fetch the stored
        // user-field values again, which drops unsaved edits. Nothing is done when no user-field
        // tab was created.
        public override async Task CancelChangesAsync()
        {
            await base.CancelChangesAsync();

            if (_helper.UdfEditHelper != null)
            {
                _helper.UdfEditHelper.UserFieldValues = null;
                await _helper.UdfEditHelper.PreloadAsync(true);
            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // The base class gets every result first. This card then handles only non-canceled
            // results, except for the wallet web view, which refreshes only when it comes back
            // canceled.
            base.OnActivityResult(requestCode, resultCode, data);

            if (resultCode != Result.Canceled)
            {
                // Case labels must be distinct constants, so a new request code must not collide
                // with 1 to 5, 25 or the named codes below.
                switch (requestCode)
                {
                    case PROPERTIES:
                        SaveProperties(data);
                        break;
                    case BILLTO:
                        SaveBillTo(data);
                        break;
                    case SHIPTO:
                        SaveShipTo(data);
                        break;
                    case 3:
                        GoToContact(data);
                        break;
                    case 4:
                        GoToSalesDoc(data);
                        break;
                    case (int)GraphAct.RESULT_Graph_SETTINGS:
                        GraphFrag.OnSettingsResult(data);
                        break;
                    case (int)CatalogAct.RESULT_Catalog_DEFINITIONS:
                        // Runs the catalog save on the thread pool without waiting for it, so this
                        // method returns at once and the save finishes later.
                        Task.Run(() => CatalogFrag.SaveCatalogDefinitionsAsync(data));
                        break;
                    case ResultCodes.INTERACTION_UPDATED:
                        CRMFrag.ListContainer.RefreshData(true);
                        break;
                    case ResultCodes.CUSTOMER_INTERACTION_SAVED:
                        InteractFrag.ListContainer.RefreshData(true);
                        break;
                    // Request code 25 is the one the interaction list passes when it opens an
                    // interaction to edit.
                    case 25:
                        InteractFrag.ListContainer.RefreshData(true);
                        break;
                    case ResultCodes.CUSTOMER_INTERACTION_SELECT_CONTACT:
                        // The returned task is not awaited, so the contact update may finish after
                        // this method has returned.
                        InteractFrag.UpdateContactPersonAsync(data); 
                        break;
                    // A newly added opportunity refreshes the list and then opens its card using
                    // the IDs the wizard returned.
                    case (int) RequestCodes.OPPORTUNITY_ADD_REQUEST_CODE:
                        OpportunityFrag.ListContainer.RefreshData(true);
                        GoToOpportunity(data); 
                        break;
                    case (int) RequestCodes.OPPORTUNITY_LINK_REQUEST_CODE:
                        OpportunityFrag.ListContainer.RefreshData(true);
                        break;
                }
            }
            else if (requestCode == (int) RequestCodes.StartWalletWebView)
            {
                WalletFrag.RefreshData();
            }
        }

        // Does nothing when no data or no "xml" extra comes back. Otherwise it compares the edited
        // customer with the current BO on sales person, territory and tax schedule, and shows one
        // yes/no prompt for each field that changed, so up to three prompts can appear. The new
        // values are then copied into the BO and the details tab is redrawn.
        public void SaveProperties(Intent data)
        {
            if (data != null && data.HasExtra("xml"))
            {
                var updatedCustomer = new Bus.Customer();
                updatedCustomer.Deserialize(data.GetStringExtra("xml"));
                if (_helper.BO.Vals.Sales_Person_ID != updatedCustomer.Vals.Sales_Person_ID)
                {
                    // The value argument is read from _helper.BO when the Yes callback runs, not
                    // when the prompt is built, so it reflects any copy from updatedCustomer made
                    // by then.
                    MessageBuilder.ShowMessage(this, ResourceMessages.SalesPersonIdChange, ResourceMessages.PromptToUpdateSalesPersonFields, MessageBuilder.MessageType.Question, ResourceControls.Yes,
                                    () => HandleFieldUpdate(MobileService.SVC.UpdateSalesPersonIdWithSalesPersonId, CustomerAddr.Cols.Sales_Person_ID.Name, _helper.BO.Vals.Sales_Person_ID),
                                    ResourceControls.No);
                }

                if (_helper.BO.Vals.Sales_Territory != updatedCustomer.Vals.Sales_Territory)
                {
                    MessageBuilder.ShowMessage(this, ResourceMessages.SalesTerritoryChanged, ResourceMessages.PromptToUpdateSalesTerritoryFields, MessageBuilder.MessageType.Question, ResourceControls.Yes,
                                    () => HandleFieldUpdate(MobileService.SVC.UpdateSalesTerritoryWithSalesTerritory, CustomerAddr.Cols.Sales_Territory.Name, _helper.BO.Vals.Sales_Territory),
                                    ResourceControls.No);
                }

                if (_helper.BO.Vals.Tax_Schedule != updatedCustomer.Vals.Tax_Schedule)
                {
                    MessageBuilder.ShowMessage(this, ResourceMessages.TaxScheduleChanged, ResourceMessages.PromptToUpdateTaxScheduleFields, MessageBuilder.MessageType.Question, ResourceControls.Yes,
                                    () => HandleFieldUpdate(MobileService.SVC.UpdateTaxScheduleWithTaxSchedule, CustomerAddr.Cols.Tax_Schedule.Name, _helper.BO.Vals.Tax_Schedule),
                                    ResourceControls.No);
                }

                _helper.BO.CopyFrom(updatedCustomer);
                DetailsFrag.RefreshUI();
            }
        }

        // When online, the service action gets the customer number and the value through WrapCall,
        // and colName is unused. When offline, the column name and value go to the local contact
        // update instead, and action is unused.
        void HandleFieldUpdate(Action<String, String> action, String colName, String value)
        {
            if (!Core.Framework.App.IsOffline)
            {
                Core.Misc.Utils.WrapCall(() => action(_helper.BO.Vals.Customer_Num, value));
            }
            else
            {
                PresenterLogic.Misc.Utils.UpdateContactFromCustomerOffline(_helper.BO.Vals.Customer_Num, colName, value);
            }
        }

        // Deserializes the selected customer from the "xml" extra and hands it to BillToSelected
        // on the BO, then redraws the details tab. Unlike SaveProperties, it does not check data
        // or the extra first.
        public void SaveBillTo(Intent data)
        {
            var selectedCust = new CustomerSearch();
            selectedCust.Deserialize(data.GetStringExtra("xml"));

            _helper.BO.BillToSelected(selectedCust);
            DetailsFrag.RefreshUI();
        }

        protected override void OnDestroy()
        {
            // Detaches this activity's handler from each user-field fragment before the base
            // teardown, so the fragments no longer hold a delegate to this activity.
            UdfFragList.ForEach(frag => frag.SelectionRequested -= FragOnSelectionRequested);

            base.OnDestroy();
        }

        // Callers cannot await this method. The details tab is redrawn only after the helper's
        // secondary lookup completes.
        public async void DoAddressRefresh()
        {
            await _helper.SecondaryLookup();
            DetailsFrag.RefreshUI();
        }

        // Same flow as SaveBillTo, but the selection is applied as the ship-to address.
        public void SaveShipTo(Intent data)
        {
            var selectedCust = new CustomerSearch();
            selectedCust.Deserialize(data.GetStringExtra("xml"));

            _helper.BO.ShipToSelected(selectedCust);
            DetailsFrag.RefreshUI();
        }

        void LaunchCustomerInteractionEntry(object obj, EventArgs e)
        {
            // Any exception from building or starting the wizard is shown to the user instead of
            // propagating out of the event handler.
            try
            {
                var intent = new Intent(this, typeof(CustomerInteractionEntryWizard));
                intent.PutExtra("CustomerNum", CustomerNum);
                // The request code is CUSTOMER_INTERACTION_SAVED, so a non-canceled result reloads
                // the interactions list.
                StartActivityForResult(intent, ResultCodes.CUSTOMER_INTERACTION_SAVED);
            }
            catch (Exception ex)
            {
                MessageBuilder.ShowException(this, ex);
            }
        }

        void LaunchContactPersonSelect(object obj, EventArgs e)
        {
            // Opens the contact list in selection mode for this customer's contacts. The chosen
            // contact comes back under CUSTOMER_INTERACTION_SELECT_CONTACT and is passed to
            // InteractFrag.
            var intent = new Intent(this, typeof(ContactListActivity));
            intent.PutExtra("selectBO", true);
            intent.PutExtra("Mode", ContactListFrag.DisplayMode.Full.ToString());
            intent.PutExtra("custnum", CustomerNum);
            StartActivityForResult(intent, ResultCodes.CUSTOMER_INTERACTION_SELECT_CONTACT);
        }

        void LaunchOpportunityEntry(object obj, EventArgs e)
        {
            var intent = new Intent(this, typeof(OpportunityEntryWizard));
            // Both opportunity wizards receive the full serialized customer under the same
            // "SelectedCustomer" key.
            intent.PutExtra("SelectedCustomer", _helper.BO.Serialize());
            StartActivityForResult(intent, (int) RequestCodes.OPPORTUNITY_ADD_REQUEST_CODE);
        }

        void LaunchOpportunityCustomerLinkEntry(object obj, EventArgs e)
        {
            var intent = new Intent(this, typeof(OpportunityCustomerEntryWizard));
            intent.PutExtra("SelectedCustomer", _helper.BO.Serialize());
            StartActivityForResult(intent, (int) RequestCodes.OPPORTUNITY_LINK_REQUEST_CODE);
        }

        void GoToOpportunity(Intent wizardIntent)
        {
            var ids = wizardIntent.GetStringArrayExtra("IDs");
            // Opens the new opportunity's card straight in edit mode, using the IDs array the
            // entry wizard returned.
            AndroidUtils.LaunchCard(this, typeof(OpportunityCard), isEditing: true, ids: ids);
        }
    }
}
