/*
 * Walks the user through creating a sales document and then saves it. The steps are: choose a
 * document type, then a workflow (SqlProduct.SP) or a document ID (other products), then a
 * customer and a contact, then optionally edit the header. Every choice is kept in the base
 * wizard's Keys store through typed properties, so pages built later read what earlier pages
 * stored. Pages are built only when needed: each selection callback adds or inserts the next page
 * and then calls GoToNextPage, so the route depends on the user's picks and on security
 * permissions. WizardEndAction saves the customer, contact and document on a background task, then
 * finishes with the new document's IDs.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Bus.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.EditLists;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.Extensions;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;
using MiveNia.Mobile.UI.And.App.EntryWizard;
using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;
using MiveNia.Mobile.UI.And.Fragments.Contacts;
using MiveNia.Mobile.UI.And.Fragments.Customers;
using MiveNia.Mobile.UI.And.Fragments.SalesDocuments;
using Resource = MiveNia.Mobile.UI.And.Resource;
using Utils = MiveNia.Mobile.PresenterLogic.Misc.Utils;

#endregion

namespace MiveNia.Mobile.UI.And.Activities.SalesDocuments
{
    /// <summary>
    /// Because the listed ConfigurationChanges are handled by the activity itself, Android does not
    /// recreate it on rotation or screen-size changes, so the Keys state and the built pages
    /// survive them.
    /// </summary>
    [Module(Title = "CreateSalesDocument", LicenseNames = new[] { "SalesDocumentEntry",
                                                                  "SUB_Essentials" }, CardHostType = typeof(SalesDocumentCard), EditMenuIconResourceID = Resource.Drawable.ic_document_add)]
    [Activity(Label = "Sales Document Entry", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
    class SalesDocumentEntryWizard : Wizard
    {
        #region Saved Vars

        // These are the names used in the Keys store. SELECTED_CUSTOMER_TAG and
        // SELECTED_DOC_TYPE_TAG are also read as Intent extras, in OnCreate and LoadPages, so a
        // caller can preselect a customer or a document type.
        public static string SELECTED_DOC_TYPE_TAG = "SelectedDocTag";
        public static string SELECTED_WORKFLOW_TAG = "SelectedWorkflowTag";
        public static string SELECTED_DOC_ID_TAG = "SelectedDocIDTag";
        public static string SELECTED_CUSTOMER_TAG = "SelectedCustomerTag";
        public static string SELECTED_CONTACT_TAG = "SelectedContactTag";
        public static string SELECTED_ADDRESS_TAG = "SelectedAddrTag";
        public static string SALES_DOCUMENT_TAG = "SalesDocTag";
        public static string IS_NEW_CONTACT_TAG = "IsNewContact";
        public static string SHOULD_SAVE_CUST_TAG = "ShouldSaveCust";

        #endregion

        // Each Exists/value pair reads the same Keys entry. The getter casts the stored object
        // back to its type, or returns null when the key is absent. The setter always goes through
        // UpdateRepo.
        public bool SavedDocExists { get { return Keys.ContainsKey(SALES_DOCUMENT_TAG); } }
        public SalesDocument SavedDoc
        {
            get { return Keys.ContainsKey(SALES_DOCUMENT_TAG) ? (SalesDocument)Keys[SALES_DOCUMENT_TAG] : null; }
            set { UpdateRepo(SALES_DOCUMENT_TAG, value); }
        }

        public bool SavedCustomerExists { get { return Keys.ContainsKey(SELECTED_CUSTOMER_TAG); } }
        public Customer SavedCustomer
        {
            get { return Keys.ContainsKey(SELECTED_CUSTOMER_TAG) ? (Customer)Keys[SELECTED_CUSTOMER_TAG] : null; }
            set { UpdateRepo(SELECTED_CUSTOMER_TAG, value); }
        }

        // Removes only the customer entry, leaving any doc type, workflow, doc ID or contact
        // already chosen. It is the PreBack action of the customer prompt, so going back from it
        // forgets the customer.
        public void ClearSavedCustomer()
        {
            Keys.Remove(SELECTED_CUSTOMER_TAG);
        }

        public bool SavedContactExists { get { return Keys.ContainsKey(SELECTED_CONTACT_TAG); } }
        public CustomerAddr SavedContact
        {
            get { return Keys.ContainsKey(SELECTED_CONTACT_TAG) ? (CustomerAddr)Keys[SELECTED_CONTACT_TAG] : null; }
            set { UpdateRepo(SELECTED_CONTACT_TAG, value); }
        }

        public bool IsWorkflowSelected { get { return Keys.ContainsKey(SELECTED_WORKFLOW_TAG); } }
        public Workflow SelectedWorkflow
        {
            get { return Keys.ContainsKey(SELECTED_WORKFLOW_TAG) ? (Workflow)Keys[SELECTED_WORKFLOW_TAG] : null; }
            set { UpdateRepo(SELECTED_WORKFLOW_TAG, value); }
        }

        public bool IsDocTypeSelected { get { return Keys.ContainsKey(SELECTED_DOC_TYPE_TAG); } }
        public string SelectedDocType
        {
            get { return Keys.ContainsKey(SELECTED_DOC_TYPE_TAG) ? (string)Keys[SELECTED_DOC_TYPE_TAG] : null; }
            set { UpdateRepo(SELECTED_DOC_TYPE_TAG, value); }
        }

        public bool IsDocIDSelected { get { return Keys.ContainsKey(SELECTED_DOC_ID_TAG); } }
        public SalesDocumentID SelectedDocID
        {
            get { return Keys.ContainsKey(SELECTED_DOC_ID_TAG) ? (SalesDocumentID)Keys[SELECTED_DOC_ID_TAG] : null; }
            set { UpdateRepo(SELECTED_DOC_ID_TAG, value); }
        }

        // An absent key reads as false, so a flag never set behaves the same as an explicit false.
        public bool IsNewContact
        {
            get
            {
                return Keys.ContainsKey(IS_NEW_CONTACT_TAG) && (bool)Keys[IS_NEW_CONTACT_TAG];
            }
            set { UpdateRepo(IS_NEW_CONTACT_TAG, value); }
        }

        public bool ShouldSaveCustomer
        {
            get
            {
                return Keys.ContainsKey(SHOULD_SAVE_CUST_TAG) && (bool)Keys[SHOULD_SAVE_CUST_TAG];
            }
            set { UpdateRepo(SHOULD_SAVE_CUST_TAG, value); }
        }

        // The permission defaults to true, so the header edit page is shown unless the permission
        // turns it off. Without it, AttemptToAdd/InsertDocEditPage add nothing and
        // SaveSalesDocument builds the document with QuickSetupSalesDocument.
        public bool ShouldEditProperties
        {
            get { return PermissionsController.GetSecurityPermission<bool>("Require_Document_Properties_Edit", true); }
        }

        // The permission defaults to false, so ExistingCustPage filters out customers on hold
        // unless this is granted.
        public bool CanCreateSalesDocumentsForOnHoldCustomers
        {
            get { return PermissionsController.GetSecurityPermission<bool>("Can_Create_Sales_Documents_For_On_Hold_Customers", false); }
        }

        #region Pages

        // A customer passed in the Intent as a serialized string is restored, classified and
        // stored before base.OnCreate runs, so the state is in place when the base wizard starts.
        // ShouldSaveCustomer is false because this customer already exists and is only referenced.
        protected override void OnCreate(Bundle bundle)
        {
            if (Intent.HasExtra(SELECTED_CUSTOMER_TAG))
            {
                var customer = new Customer();
                customer.Deserialize(Intent.GetStringExtra(SELECTED_CUSTOMER_TAG));
                SavedCustomer = customer;
                DetermineCustomerContactsState(customer);
                ShouldSaveCustomer = false;
            }
            base.OnCreate(bundle);
        }

        // Sets SavedCustomerContactsState. A non-blank primary bill-to or ship-to code gives
        // HasBillToOrShipTo with no lookup; for example, bill-to blank and ship-to "MAIN" counts.
        // Otherwise it queries CustomerSearch rows for the customer number: any row gives
        // HasNonDefaultContacts, none gives HasNoContacts. A failure shows an error and sets
        // Unknown. The routing code treats Unknown like the two non-default states and sends the
        // user to ContactPromptPage.
        private void DetermineCustomerContactsState(Customer cust)
        {
            if (!string.IsNullOrWhiteSpace(cust.Vals.Primary_Bill_To_Addr_Code) || !string.IsNullOrWhiteSpace(cust.Vals.Primary_Ship_To_Addr_Code))
            {
                SavedCustomerContactsState = CustomerContactsState.HasBillToOrShipTo;
            }
            else
            {
                try
                {
                    DataPuller<CustomerSearch, CustomerSearch_List> contactDataPuller = null;

                    // The puller is assigned inside the WrapCall lambda. If it is still null
                    // afterwards, reading List below throws, and the catch handles that as well.
                    MiveNia.Core.Misc.Utils.WrapCall(() =>
                    {
                        contactDataPuller = Utils.SetupDataPuller<CustomerSearch, CustomerSearch_List>(new SqlWhere(CustomerSearch.Cols.Customer_Num, "=", cust.Vals.Customer_Num), MobileService.SVC.GetCustomerSearchList);
                    });

                    SavedCustomerContactsState = contactDataPuller.List.Any() ? CustomerContactsState.HasNonDefaultContacts : CustomerContactsState.HasNoContacts;
                }
                catch (Exception ex)
                {
                    // RunOnUiThread posts the dialog to the UI thread whichever thread runs this
                    // method.
                    RunOnUiThread(() =>
                    {
                        MessageBuilder.ShowException(this, ex, ResourceMessages.FailedToLoadCustomerSearch);
                    });
                    SavedCustomerContactsState = CustomerContactsState.Unknown;
                }
            }
        }

        // Because the method is async void, nothing awaits it. It shows the loading state and
        // awaits the cached document types. If the activity was destroyed in the meantime, it does
        // nothing. A null list shows an error; an empty list shows a product-specific message. In
        // both cases _isError is set, so WizardEndAction later skips saving. Otherwise an Intent
        // doc type wins, then several types give a selection page, and exactly one type is handled
        // directly.
        protected async override void LoadPages()
        {
            RunOnUiThread(() => Loading = true);

            List<string> docTypes = await OrderEntryUtils.GetCachedEntryDocTypes();
            if (!Destroyed && docTypes != null)
            {
                RunOnUiThread(() => Loading = false);

                if (!docTypes.Any())
                {
                    // SqlProduct.SP explains the empty list in terms of workflows; every other
                    // product explains it in terms of document types.
                    string message = MobileService.CurrentSqlProduct == SqlProduct.SP
                        ? ResourceMessages.AvailableWorkflowsForOrderEntry
                        : ResourceMessages.AvailableDocTypesForOrderEntry;
                    RunOnUiThread(() =>
                    {
                        MessageBuilder.ShowMessage(
                            this,
                            ResourceStrings.CouldNotLoadDocumentTypes,
                            message);
                    });
                    _isError = true;
                }

                //proceed
                else if (Intent.HasExtra(SELECTED_DOC_TYPE_TAG))
                {
                    // The doc type from the Intent is used as given, without checking it against
                    // docTypes, and no selection page is shown.
                    HandleSingleDocType(Intent.GetStringExtra(SELECTED_DOC_TYPE_TAG));
                }
                else if (docTypes.Count > 1)
                {
                    AddPage(GetSelectDocType(docTypes.ToArray()));
                }
                else if (docTypes.Count == 1)
                {
                    HandleSingleDocType(docTypes[0]);
                }

                // This runs for every non-null list, including the empty-list error case where no
                // page was added.
                GoToNextPage();
            }
        
            else if (!Destroyed)
            {
                // This branch is reached only when docTypes is null and the activity is still
                // alive.
                RunOnUiThread(() => {
                                        MessageBuilder.ShowMessage(this, ResourceStrings.CouldNotLoadDocumentTypes,
                                            ResourceMessages.ThereWasAProblemLoadingTheListOfDocumentTypes);
                });
                _isError = true;
            }
        }

        //Document Edit page
        protected WizardEntryPage DocEditPage
        {
            // The getter builds a new page on every access. The document is built in Load rather
            // than here, so it reflects the workflow, doc ID, customer and contact chosen after
            // the page was queued. Accept hands the edited document to ProcessDocEditFinished.
            get
            {
                var emptyDoc = new SalesDocument();
                var page = new SalesDocumentWizardEditListPage();
                // The empty document only sets up the "DocEntry" edit list; Load replaces it with
                // the real one.
                page.InitFromValues("DocEntry", emptyDoc);
                page.GetSelection = GetSelection;
                return new WizardEntryPage(page, ResourceControls.CreateDocument)
                {
                    Load = () =>
                    {
                        page.Helper.FocusedBusObj = GetSalesDocument();
                        // The order matters. FocusedBusObj must already be the fresh document,
                        // because ModifySalesDocumentWithShipTo writes the ship-to data into
                        // helper.FocusedBusObj and returns that same object, which is then kept as
                        // SavedDoc.
                        SavedDoc = page.Helper.FocusedBusObj = ModifySalesDocumentWithShipTo(page.Helper);
                        page.Helper.ReconcileTaxSchedule();
                        page.Helper.UpdateUI();
                    },
                    CanNext = page.CanNext,
                    ProcessNextButtonPress = () => ProcessDocEditFinished(page.Helper.FocusedBusObj),
                    NeedsNextButton = NextButtonMode.ShowAccept
                };
            }
        }

        // Storing the edited document here means SaveSalesDocument uses it instead of building one
        // with QuickSetupSalesDocument.
        private void ProcessDocEditFinished(object o)
        {
            SavedDoc = (SalesDocument)o;
            GoToNextPage();
        }

        // Builds a new order-entry document stamped with the current user. Created_On is set
        // locally only when offline. SqlProduct.SP adds customer and workflow data, and
        // SqlProduct.GP adds customer and doc ID data. Any other product gets only the base
        // initialization, without customer data.
        private SalesDocument GetSalesDocument()
        {
            Customer customer = SavedCustomer;
            var emptyDoc = new SalesDocument();
            emptyDoc.InitForOrderEntry();
            emptyDoc.Vals.Created_By = Utils.GetCurrentUserName();

            if (MiveNia.Core.Framework.App.IsOffline)
            {
                emptyDoc.Vals.Created_On = System.DateTime.UtcNow;
            }

            if (MobileService.CurrentSqlProduct == SqlProduct.SP)
            {
                Workflow selectedWorkflow = SelectedWorkflow;
                emptyDoc.PopulateWithCustomerInfo(customer);
                emptyDoc.PopulateWithWorkflowInfo(selectedWorkflow);
            }
            else if (MobileService.CurrentSqlProduct == SqlProduct.GP)
            {
                emptyDoc.PopulateWithCustomerInfo(customer);
                emptyDoc.PopulateWithDocIDInfo(SelectedDocID);
            }
            return emptyDoc;
        }

        // The ship-to source is SavedContact when one is stored. Otherwise it is the customer's
        // address whose code equals Primary_Ship_To_Addr_Code, or a blank CustomerAddr when no
        // such address exists. That address fills the helper's header. The result is
        // helper.FocusedBusObj, the same object the helper edits.
        private SalesDocument ModifySalesDocumentWithShipTo(SalesDocumentEditHelper helper)
        {
            Customer customer = SavedCustomer;
            CustomerAddr contact;
            if (SavedContact != null)
            {
                contact = SavedContact;
            }
            else
            {
                var contactDataPuller = Utils.SetupDataPuller<CustomerAddr, CustomerAddr_List>(
                    new SqlWhere(CustomerAddr.Cols.Customer_Num, "=", customer.Vals.Customer_Num)
                        .And(CustomerAddr.Cols.Address_Code, "=", customer.Vals.Primary_Ship_To_Addr_Code).Serialize(),
                    MobileService.SVC.GetCustomerAddrList);
                // GetAt(0) is called only on a non-empty list, so a customer without a matching
                // address gets a blank contact instead of an error.
                contact = contactDataPuller.List.Any() ? contactDataPuller.GetAt(0) : new CustomerAddr();
            }
            helper.PopulateHeaderForShipTo(contact, false);

            //Update location code
            if (PermissionsController.GetSecurityPermission("Use_Users_Location_During_Document_Entry", false))
            {
                var sysUser = Utils.GetSystemUser(Utils.GetCurrentUserName());
                if (sysUser != null && !string.IsNullOrWhiteSpace(sysUser.Vals.Warehouse))
                    helper.FocusedBusObj.Vals.Location_Code = sysUser.Vals.Warehouse;
            }

            return helper.FocusedBusObj;
        }

        //Doc Type Page
        protected WizardEntryPage GetSelectDocType(string[] strings)
        {
            var localizedDocTypes = new List<string>();
            foreach (string s in strings)
            {
                if (!string.IsNullOrEmpty(s))
                {
                    localizedDocTypes.Add(
                        BusinessObjectUtils.GetLocalizedSalesDocType(s)
                    );
                }
            }

            var page = new WizardStringSelectPage();
            page.SetInfo(strings, localizedDocTypes.ToArray(), s => {
                                                                       SelectedDocType = s;
                                                                       AddPageAfterDocTypeSelect();
                                                                       GoToNextPage();
                                                                   });
            return new WizardEntryPage(page, ResourceControls.EnterDocType);
        }

        //Select Customer
        protected WizardEntryPage CustomerPromptPage
        {
            // When a customer is already saved, the getter advances the wizard itself and returns
            // null instead of a page. "Select existing" is always offered. "Add new" needs
            // Can_Create_Customers, which defaults to false.
            get
            {
                if (SavedCustomerExists)
                {
                    GoToNextPage();
                    return null;
                }
              
                var buttons = new Dictionary<string, Action>();
                buttons.Add(ResourceControls.SelectExisting, () =>
                {
                    // Each button inserts its branch page and moves to it, so only the branch the
                    // user picks is ever built.
                    InsertAsNextPage(ExistingCustPage);
                    GoToNextPage();
                });
                if (PermissionsController.GetSecurityPermission<bool>("Can_Create_Customers", false))
                {
                    buttons.Add(ResourceControls.AddNew, () =>
                    {
                        InsertAsNextPage(NewCustPage);
                        GoToNextPage();
                    });
                }

                var page = new WizardPromptPage();
                page.SetInfo(ResourceMessages.ChooseCustomerBeforeCreatingSalesDoc, buttons);
                return new WizardEntryPage(page, ResourceControls.SalesDocumentEntry)
                {
                    PreBack = ClearSavedCustomer
                };
            }
        }

        //Create New Customer
        protected WizardEntryPage NewCustPage
        {
            // Edits a new, empty customer through the "CustomerAdd" edit list. Next is allowed
            // only when page.CanNext allows it, and then hands the edited customer to
            // ProcessCustomerEditFinish.
            get
            {
                var emptyCust = new Customer();
                var page = new CustomerWizardEditListPage();
                page.InitFromValues("CustomerAdd", emptyCust);
                page.GetSelection = GetSelection;
                return new WizardEntryPage(page, ResourceControls.CustomerEntry)
                {
                    CanNext = page.CanNext,
                    ProcessNextButtonPress = () => ProcessCustomerEditFinish(page.Helper.FocusedBusObj),
                    NeedsNextButton = NextButtonMode.ShowNext
                };
            }
        }

        // The new customer is only kept in memory here. ShouldSaveCustomer = true defers writing
        // it to SaveSalesDocument, and ContactPromptPage reads the flag to offer Skip instead of
        // Select Existing.
        private void ProcessCustomerEditFinish(object o)
        {
            SavedCustomer = (Customer)o;
            ShouldSaveCustomer = true;
            AddPage(ContactPromptPage);
            GoToNextPage();
        }

        //Select Existing Customer
        protected WizardEntryPage ExistingCustPage
        {
            // Lists active customers, and only customers not on hold unless
            // CanCreateSalesDocumentsForOnHoldCustomers is granted. On selection the full customer
            // record is reloaded and classified. A customer with a default bill-to or ship-to goes
            // straight to the doc edit page (if permitted); any other customer goes to the contact
            // prompt.
            get
            {
                var page = new CustomerListFrag
                {
                    IsEntryWizard = true
                };

                page.AddFilter(new SqlWhere(Customer.Cols.Inactive, "=", false));
                if (!CanCreateSalesDocumentsForOnHoldCustomers)
                {
                    page.AddFilter(new SqlWhere(Customer.Cols.On_Hold, "=", false));
                }

                // The + combines delegates, so any handler already on OnSelected still runs,
                // before this one.
                page.OnSelected = (page.OnSelected + (s =>
                {
                    //save customer object
                    var cust = new Customer();
                    // The list row is deserialized only for its Customer_Num; the full record is
                    // fetched next and replaces it.
                    cust.Deserialize(s);
                    try
                    {
                        DataPuller<Customer, Customer_List> customerDataPuller = null;

                        MiveNia.Core.Misc.Utils.WrapCall(() =>
                        {
                            customerDataPuller = Utils.SetupDataPuller<Customer, Customer_List>(new SqlWhere(Customer.Cols.Customer_Num, "=", cust.Vals.Customer_Num), MobileService.SVC.GetCustomerList);
                        });

                        cust = customerDataPuller.List.FirstOrDefault();
                    }
                    catch (Exception ex)
                    {
                        RunOnUiThread(() =>
                        {
                            MessageBuilder.ShowException(this, ex, ResourceMessages.ErrorLoadingCustomer);
                        });
                        // On a load error the handler returns early, so no state changes and the
                        // wizard stays on the list.
                        return;
                    }

                    //Determine the saved customer's contact state
                    DetermineCustomerContactsState(cust);

                    //Decide which page should be next
                    if (SavedCustomerContactsState == CustomerContactsState.HasBillToOrShipTo)
                    {
                        // The document will use the customer's existing default addresses, so no
                        // contact is treated as new.
                        IsNewContact = false;
                        SavedCustomer = cust;
                        ShouldSaveCustomer = false;
                        AttemptToAddDocEditPage();
                    }
                    else
                    {
                        SavedCustomer = cust;
                        ShouldSaveCustomer = false;
                        AddPage(ContactPromptPage);
                    }
                    GoToNextPage();
                }));
                return new WizardEntryPage(page, ResourceControls.SelectCustomer);
            }
        }

        //Prompt to create a new contact
        protected WizardEntryPage ContactPromptPage
        {
            // Buttons depend on the state. A new customer gets Skip; an existing customer with
            // non-default contacts gets Select Existing. With Can_Create_Contacts, Copy Existing
            // and Add New are added. Without it, a new customer's Skip becomes OK, and a customer
            // with contacts keeps Select Existing. No button at all leaves only Go Back. Example:
            // existing customer, HasNoContacts, no permission gives just Go Back with
            // CustomerHasNoContacts.
            get
            {
                var buttons = new Dictionary<string, Action>();
                string msg;

                // ShouldSaveCustomer is checked first, so a customer not yet saved is never
                // offered Select Existing.
                if (ShouldSaveCustomer)
                {
                    buttons.Add(ResourceControls.Skip, () =>
                    {
                        InsertBlankContact();
                        AttemptToInsertDocEditPage();
                        GoToNextPage();
                    });
                }

                else if (SavedCustomerContactsState == CustomerContactsState.HasNonDefaultContacts)
                {
                    buttons.Add(ResourceControls.SelectExisting, () =>
                    {
                        InsertAsNextPage(SelectExistingContPage);
                        GoToNextPage();
                    });
                }

                if (PermissionsController.GetSecurityPermission<bool>("Can_Create_Contacts", false))
                {
                    buttons.Add(ResourceControls.CopyExisting, () =>
                    {
                        InsertAsNextPage(CopyExistingContPage);
                        GoToNextPage();
                    });
                    buttons.Add(ResourceControls.AddNew, () =>
                    {
                        InsertAsNextPage(AddContPage);
                        GoToNextPage();
                    });
                    msg = ResourceMessages.ChooseContactBeforeCreatingSalesDoc;
                }

                //if the selected customer already has contacts, or if one is being created, then finish.
                else if (buttons.Any())
                {
                    if (ShouldSaveCustomer)
                    {
                        // Clear swaps Skip for an OK button that runs the same steps; without
                        // create rights the blank contact is the only way forward.
                        buttons.Clear();
                        buttons.Add(ResourceControls.OK, () =>
                        {
                            InsertBlankContact();

                            //attempt to insert doc edit page
                            AttemptToInsertDocEditPage();
                            GoToNextPage();
                        });
                        msg = ResourceMessages.CustomerHasNoDefaultBillingShippingContacts;
                    }

                    else
                    {
                        msg = ResourceMessages.CustomerHasNoDefaultContactsSelectExisting;
                    }
                }

                else
                {
                    buttons.Add(ResourceControls.GoBack, GoToPreviousPage);
                    msg = ResourceMessages.CustomerHasNoContacts;
                }

                var page = new WizardPromptPage();
                page.SetInfo(msg, buttons);
                return new WizardEntryPage(page, ResourceControls.SalesDocumentEntry);
            }
        }

        // Makes a placeholder contact whose Address_Code is the localized "Primary" string, filled
        // from SavedCustomer. IsNewContact = true makes SaveSalesDocument store it as a new
        // address and link it as the customer's main, bill-to and ship-to.
        private void InsertBlankContact()
        {
            var blankContact = new CustomerAddr();
            blankContact.Vals.Address_Code = ResourceStrings.PrimaryCapitalized;
            blankContact.PopulateWithCustomerInfo(SavedCustomer);
            SavedContact = blankContact;
            IsNewContact = true;
        }

        //Copy existing Contact Page
        protected WizardEntryPage CopyExistingContPage
        {
            // The list has no customer filter, so the contact may come from any customer. It is
            // flagged as new, so SaveSalesDocument stores a copy under this customer's number.
            get
            {
                var page = new ContactListFrag
                {
                    IsEntryWizard = true
                };
                page.OnSelected = (page.OnSelected + (s => ExistingContactOnSelected(s, true)));
                return new WizardEntryPage(page, ResourceControls.SalesDocumentEntry);
            }
        }

        //Select Existing Contact Page
        protected WizardEntryPage SelectExistingContPage
        {
            // The list is filtered to SavedCustomer's number. The picked address is flagged as not
            // new, so it is used as it is and not saved again.
            get
            {
                var page = new ContactListFrag
                {
                    IsEntryWizard = true
                };
                page.AddFilter(CustomerSearch.Cols.Customer_Num, "=", SavedCustomer.Vals.Customer_Num);
                page.OnSelected = (page.OnSelected + (s => ExistingContactOnSelected(s, false)));
                return new WizardEntryPage(page, ResourceControls.SalesDocumentEntry);
            }
        }

        // Loads the CustomerAddr matching the search row's Addr_Code and Customer_Num
        // synchronously and takes the first row. For example, Addr_Code "SHIP1" with Customer_Num
        // "C100" loads that address of C100. It then stores the address and the new-contact flag,
        // inserts the doc edit page when permitted, and advances.
        private void ExistingContactOnSelected(string csContact, bool isNewContact)
        {
            var cs = new CustomerSearch();
            cs.Deserialize(csContact);

            var addrDP = new DataPuller<CustomerAddr, CustomerAddr_List>(MobileService.SVC.GetCustomerAddrList);
            var filter = new SqlWhere(CustomerAddr.Cols.Address_Code, "=", cs.Vals.Addr_Code);
            filter.And(CustomerAddr.Cols.Customer_Num, "=", cs.Vals.Customer_Num);
            addrDP.Init(filter.Serialize());
            addrDP.RefreshData();
            var addr = addrDP.GetAt(0);
            SavedContact = addr;
            IsNewContact = isNewContact;
            AttemptToInsertDocEditPage();
            GoToNextPage();
        }

        //Create new Contact Page
        protected WizardEntryPage AddContPage
        {
            // IsNewCustomer tells the contact edit list whether its customer is being created in
            // this same wizard. Load replaces the placeholder with a contact prefilled from
            // SavedCustomer and marks it new. Next stores the edited contact.
            get
            {
                var emptyContact = new CustomerAddr();
                emptyContact.IsNewCustomer = ShouldSaveCustomer;

                var page = new GPContactWizardEditListPage();
                page.InitFromValues("NewContact", emptyContact);
                page.GetSelection = GetSelection;
                return new WizardEntryPage(page, ResourceControls.SalesDocumentEntry)
                {
                    Load = () =>
                    {
                        SavedContact = page.Helper.FocusedBusObj = GetGPContact();
                        IsNewContact = true;
                    },
                    CanNext = page.CanNext,
                    ProcessNextButtonPress = () => ProcessContactEditFinished(page.Helper.FocusedBusObj),
                    NeedsNextButton = NextButtonMode.ShowNext
                };
            }
        }

        private void ProcessContactEditFinished(object o)
        {
            SavedContact = (CustomerAddr)o;
            AttemptToInsertDocEditPage();
            GoToNextPage();
        }

        // Returns a blank contact when no customer is saved yet, and otherwise one prefilled from
        // the customer.
        protected CustomerAddr GetGPContact()
        {
            var emptyContact = new CustomerAddr();

            //Initialize contact based upon customer
            if (SavedCustomer != null)
            {
                Customer cust = SavedCustomer;
                emptyContact.PopulateWithCustomerInfo(cust);
            }
            return emptyContact;
        }

        //Workflow select page
        protected WizardEntryPage WorkflowSelectPage
        {
            // Offers the workflow names for SelectedDocType and maps the picked name back by
            // index. IndexOf returns the first match, so duplicate names resolve to the first such
            // workflow. After that, the routing matches the one-option branch of
            // AddPageAfterDocTypeSelect.
            get
            {
                var strings = new List<string>();
                List<Workflow> wfs = OrderEntryUtils.GetWorkflowsForDocType(SelectedDocType);
                wfs.ForEach(workflow => strings.Add(workflow.Vals.Workflow_Name));

                var page = new WizardStringSelectPage();
                page.SetInfo(strings.ToArray(), null, s => {
                                                               SelectedWorkflow = wfs[strings.IndexOf(s)];
                                                               if (!SavedCustomerExists)
                                                               {
                                                                   AddPage(CustomerPromptPage);
                                                               }
                                                               else if (SavedCustomerContactsState == CustomerContactsState.HasBillToOrShipTo)
                                                               {
                                                                   AttemptToAddDocEditPage();
                                                               }
                                                               else
                                                               {
                                                                   AddPage(ContactPromptPage);
                                                               }

                                                               GoToNextPage();
                                                           });
                return new WizardEntryPage(page, ResourceControls.SelectWorkflow);
            }
        }

        //Document ID select page
        protected WizardEntryPage DocumentIDSelectPage
        {
            // Works the same way as WorkflowSelectPage but over document IDs. A duplicate Doc_ID
            // string resolves to its first occurrence.
            get
            {
                var strings = new List<string>();
                List<SalesDocumentID> docsIDs = OrderEntryUtils.GetDocIDsForDocType(SelectedDocType);
                docsIDs.ForEach(docId => strings.Add(docId.Vals.Doc_ID));

                var page = new WizardStringSelectPage();
                page.SetInfo(strings.ToArray(), null, s => {
                                                               SelectedDocID = docsIDs[strings.IndexOf(s)];
                                                               if (!SavedCustomerExists)
                                                               {
                                                                   AddPage(CustomerPromptPage);
                                                               }
                                                               else if (SavedCustomerContactsState == CustomerContactsState.HasBillToOrShipTo)
                                                               {
                                                                   AttemptToAddDocEditPage();
                                                               }
                                                               else
                                                               {
                                                                   AddPage(ContactPromptPage);
                                                               }
                                                               GoToNextPage();
                                                           });
                return new WizardEntryPage(page, ResourceControls.SelectDocID);
            }
        }

        // Written only by DetermineCustomerContactsState. A customer created in the wizard is
        // never classified, so the field keeps its previous value (Unknown if none was set).
        private CustomerContactsState SavedCustomerContactsState = CustomerContactsState.Unknown;

        private enum CustomerContactsState
        {
            HasBillToOrShipTo,
            HasNonDefaultContacts,
            HasNoContacts,
            Unknown
        }

        #endregion

        #region Business Logic

        // Used both for a doc type from the Intent and for a list with a single type; either way
        // no selection page is shown.
        private void HandleSingleDocType(string docType)
        {
            SelectedDocType = docType;
            AddPageAfterDocTypeSelect();
        }

        //Method which will decide which page to add after the document type is selected
        private void AddPageAfterDocTypeSelect()
        {
            bool wasOnlyOption = false;
            if (MobileService.CurrentSqlProduct == SqlProduct.SP)
            {
                //available workflows
                var filteredWorkflows = OrderEntryUtils.GetWorkflowsForDocType(SelectedDocType);
                if (filteredWorkflows.Count == 1)
                {
                    SelectedWorkflow = filteredWorkflows.First();
                    wasOnlyOption = true;
                }
            }
            else
            {
                //available doc ids
                var filteredDocIds = OrderEntryUtils.GetDocIDsForDocType(SelectedDocType);
                if (filteredDocIds.Count == 1)
                {
                    SelectedDocID = filteredDocIds.First();
                    wasOnlyOption = true;
                }
            }

            if (wasOnlyOption)
            {
                //if doc list only had one option, jump ahead by adding the next page
                if (!SavedCustomerExists)
                {
                    AddPage(CustomerPromptPage);
                }
                else if (SavedCustomerContactsState == CustomerContactsState.HasBillToOrShipTo)
                {
                    AttemptToAddDocEditPage();
                }
                else
                {
                    AddPage(ContactPromptPage);
                }
            }
            else
            {
                if (MobileService.CurrentSqlProduct == SqlProduct.SP)
                {
                    AddPage(WorkflowSelectPage);
                }
                else
                {
                    AddPage(DocumentIDSelectPage);
                }
            }

        }
        // Set by LoadPages when no usable document types were loaded; it stops WizardEndAction
        // before any save.
        private bool _isError;

        // Saving runs in the background and the result messages go back to the UI thread; once the
        // document is saved the wizard closes, giving the caller (the customer card) the new
        // document's IDs to open it for its lines.
        protected override void WizardEndAction()
        {
            // On error only the loading state is cleared: base.WizardEndAction is not called and
            // nothing is saved or returned.
            if (_isError)
            {
                RunOnUiThread(() => Loading = false);
                return;
            }
            base.WizardEndAction();

            Task.Run(() =>
                     {
                         List<SaveResult> saveResults = SaveSalesDocument();
                         RunOnUiThread(() =>
                         {
                             Utils.ShowSaveResultMessages(saveResults);
                             // A null entry counts as success because the customer and contact
                             // results stay null when those saves did not run. FinishWithIds runs
                             // only when every non-null result succeeded.
                             if (saveResults.All(result => result == null || result.Succeeded))
                             {
                                 FinishWithIds(new App.BOHelpers.SalesDocumentHelper { BO = SavedDoc }.GetIds());
                             }
                         });
                     });
        }

        // The customer or contact is saved first, as needed, then addresses are filled and the
        // document is saved. On success it returns the document, customer and contact results in
        // that order; a failed customer or contact save returns only that result, before the
        // document is saved. Any exception becomes a single failure result.
        private List<SaveResult> SaveSalesDocument()
        {
            try
            {
                // When the header edit page was skipped, the document is built now with the same
                // defaults that page would have loaded.
                if (SavedDoc == null)
                {
                    SavedDoc = QuickSetupSalesDocument();
                }
                string docType = SelectedDocType;
                // The selected doc type always overwrites whatever type the document carried.
                SavedDoc.Vals.Sales_Doc_Type = docType;
                CustomerAddr contact;
                // Without a stored contact a blank one is used, so the later address copies read
                // empty fields.
                if (SavedContactExists)
                    contact = SavedContact;

                else
                    contact = new CustomerAddr();

                SaveResult customerSaveResult = null;
                SaveResult custContactSaveResult = null;

                //Save customer and contact
                if (ShouldSaveCustomer)
                {
                    // This branch handles a customer created in the wizard. Offline, the customer
                    // is linked to the contact as main, bill-to and ship-to and saved locally, and
                    // a new contact is copied under the customer's number. Online, the customer is
                    // saved before the contact, because the contact takes its Customer_Num from
                    // the saved customer.
                    SavedCustomer.Vals.Customer_Save_Action = Customer_Save_Actions.AddIfNotExists;

                    if (MiveNia.Core.Framework.App.IsOffline)
                    {
                        SavedCustomer.Vals.Main_Addr_Code = contact.Vals.Address_Code;
                        SavedCustomer.BillToSelected(contact);
                        SavedCustomer.ShipToSelected(contact);
                        SavedCustomer.Save();
                        if (IsNewContact)
                        {
                            var ca = new CustomerAddr();
                            ca.CopyFrom(contact);
                            ca.Vals.Customer_Num = SavedCustomer.Vals.Customer_Num;
                            ca.Save();
                        }
                    }
                    else
                    {
                        // Online, the contact becomes the customer's main, bill-to and ship-to
                        // only when the customer is not classified HasBillToOrShipTo.
                        if (SavedCustomerContactsState != CustomerContactsState.HasBillToOrShipTo)
                        {
                            SavedCustomer.Vals.Main_Addr_Code = contact.Vals.Address_Code;
                            SavedCustomer.BillToSelected(contact);
                            SavedCustomer.ShipToSelected(contact);
                        }

                        customerSaveResult = (SaveResult)new CustomerSaveHelper(SavedCustomer).SaveAndReloadCustomer();
                        if (!customerSaveResult.Succeeded)
                            return new List<SaveResult> { customerSaveResult };

                        if (IsNewContact)
                        {
                            SavedDoc.Vals.Customer_Num = contact.Vals.Customer_Num = SavedCustomer.Vals.Customer_Num;
                            custContactSaveResult =
                                (SaveResult)new ContactSaveHelper(contact).SaveAndReloadContact();
                            if (!custContactSaveResult.Succeeded)
                                return new List<SaveResult> { custContactSaveResult };
                        }
                    }
                }

                else if (SavedCustomerContactsState != CustomerContactsState.HasBillToOrShipTo && IsNewContact)
                {
                    // This branch is an existing customer without default addresses and with a new
                    // contact. Online, the contact is saved first and then set as the customer's
                    // main, bill-to and ship-to before the customer is saved. Offline, a copy of
                    // the contact is saved under the customer's number before the customer.
                    SavedCustomer.Vals.Customer_Save_Action = Customer_Save_Actions.AddIfNotExists;

                    if (MiveNia.Core.Framework.App.IsOffline)
                    {
                        var ca = new CustomerAddr();
                        ca.CopyFrom(contact);
                        ca.Vals.Customer_Num = SavedCustomer.Vals.Customer_Num;
                        ca.Save();
                        SavedCustomer.BillToSelected(contact);
                        SavedCustomer.ShipToSelected(contact);
                        SavedCustomer.Vals.Main_Addr_Code = contact.Vals.Address_Code;
                        SavedCustomer.Save();
                    }
                    else
                    {
                        SavedDoc.Vals.Customer_Num = contact.Vals.Customer_Num = SavedCustomer.Vals.Customer_Num;
                        custContactSaveResult = (SaveResult)new ContactSaveHelper(contact).SaveAndReloadContact();
                        if (!custContactSaveResult.Succeeded)
                            return new List<SaveResult> { custContactSaveResult };

                        SavedCustomer.BillToSelected(contact);
                        SavedCustomer.ShipToSelected(contact);
                        SavedCustomer.Vals.Main_Addr_Code = contact.Vals.Address_Code;
                        customerSaveResult = (SaveResult)new CustomerSaveHelper(SavedCustomer).SaveAndReloadCustomer();
                        if (!customerSaveResult.Succeeded)
                            return new List<SaveResult> { customerSaveResult };
                    }
                }

                //Save Sales Document
                if (IsWorkflowSelected)
                {
                    // Workflow data is applied again at save time, so a document built earlier or
                    // edited on the header page still carries the chosen workflow.
                    Workflow selectedWorkflow = SelectedWorkflow;
                    SavedDoc.PopulateWithWorkflowInfo(selectedWorkflow);
                }

                //Populate customer billing and shipping info
                if (ShouldSaveCustomer || SavedCustomerContactsState != CustomerContactsState.HasBillToOrShipTo)
                {
                    // A new customer, or one without default addresses, uses the contact for both
                    // billing (true) and shipping (false).
                    SavedDoc.PopulateWithCustomerAddress(contact, true);
                    SavedDoc.PopulateWithCustomerAddress(contact, false);
                }
                else
                {
                    string billCode;
                    string shipCode;

                    // A blank code takes the other one. Bill blank and ship "WH" gives "WH" for
                    // both; bill "HQ" and ship blank gives "HQ" for both. The query then matches
                    // the customer number AND (code = billCode OR code = shipCode).
                    if (string.IsNullOrWhiteSpace(SavedCustomer.Vals.Primary_Bill_To_Addr_Code))
                    {
                        billCode = SavedCustomer.Vals.Primary_Ship_To_Addr_Code;
                        shipCode = SavedCustomer.Vals.Primary_Ship_To_Addr_Code;
                    }
                    else if (string.IsNullOrWhiteSpace(SavedCustomer.Vals.Primary_Ship_To_Addr_Code))
                    {
                        billCode = SavedCustomer.Vals.Primary_Bill_To_Addr_Code;
                        shipCode = SavedCustomer.Vals.Primary_Bill_To_Addr_Code;
                    }
                    else
                    {
                        billCode = SavedCustomer.Vals.Primary_Bill_To_Addr_Code;
                        shipCode = SavedCustomer.Vals.Primary_Ship_To_Addr_Code;
                    }
                    var combinedFilter = new SqlWhere(CustomerAddr.Cols.Address_Code, "=", billCode)
                        .Or(CustomerAddr.Cols.Address_Code, "=", shipCode);

                    //combine customer number filter with code filter
                    var filter = new SqlWhere(CustomerAddr.Cols.Customer_Num, "=", SavedCustomer.Vals.Customer_Num);
                    combinedFilter = filter.And(combinedFilter);
                    DataPuller<CustomerAddr, CustomerAddr_List> addrPuller = null;

                    MiveNia.Core.Misc.Utils.WrapCall(() =>
                    {
                        addrPuller = Utils.SetupDataPuller<CustomerAddr, CustomerAddr_List>(combinedFilter.Serialize(), MobileService.SVC.GetCustomerAddrList);
                    });

                    // Matching is case-insensitive and uses the customer's own primary codes. A
                    // blank primary code finds nothing, and the fallback below then copies the
                    // other address. When neither address is found, a failure result is returned
                    // and the document is not saved.
                    CustomerAddr customerBillToAddr = addrPuller.List.FirstOrDefault(addr => addr.Vals.Address_Code.Equals(SavedCustomer.Vals.Primary_Bill_To_Addr_Code, StringComparison.InvariantCultureIgnoreCase));
                    CustomerAddr customerShipToAddr = addrPuller.List.FirstOrDefault(addr => addr.Vals.Address_Code.Equals(SavedCustomer.Vals.Primary_Ship_To_Addr_Code, StringComparison.InvariantCultureIgnoreCase));

                    if (customerBillToAddr == null)
                    {
                        if (customerShipToAddr == null)
                        {
                            return new List<SaveResult> { SaveResult.GetFailureResult(ResourceMessages.FailedToLoadCustomerBillToAndShipToAddresses) };
                        }
                        customerBillToAddr = customerShipToAddr;
                    }
                    else if (customerShipToAddr == null)
                    {
                        customerShipToAddr = customerBillToAddr;
                    }

                    SavedDoc.PopulateWithCustomerAddress(customerBillToAddr, true);
                    SavedDoc.Vals.Bill_To_Addr_Code = customerBillToAddr.Vals.Address_Code;
                    SavedDoc.PopulateWithCustomerAddress(customerShipToAddr, false);
                    SavedDoc.Vals.Ship_To_Addr_Code = customerShipToAddr.Vals.Address_Code;
                }

                // The add-if-not-exists action is stored twice: as the enum and as its integer
                // value in string form.
                SavedDoc.Vals.SalesDocument_Save_Action = SalesDocument_Save_Actions.AddIfNotExists;
                SavedDoc.Vals.Save_Action = ((int)SalesDocument_Save_Actions.AddIfNotExists).ToString();

                // Customer number and tax-exempt values are copied from the customer last, so they
                // override anything set earlier on the document.
                SavedDoc.Vals.Customer_Num = SavedCustomer.Vals.Customer_Num;
                SavedDoc.Vals.Tax_Exempt_1 = SavedCustomer.Vals.Tax_Exempt_1;
                SavedDoc.Vals.Tax_Exempt_2 = SavedCustomer.Vals.Tax_Exempt_2;

                if (MiveNia.Core.Framework.App.IsOffline)
                {
                    // Offline documents get a new offline document number and the default location
                    // when none is set, and are marked SyncState.Offline.
                    OfflineMappedUtils.GetNewOfflineGPSalesDocNum(SavedDoc);
                    if (string.IsNullOrWhiteSpace(SavedDoc.Vals.Location_Code))
                    {
                        SavedDoc.Vals.Location_Code = OrderEntryUtils.SalesSettings.Vals.Default_Location;
                    }

                    SavedDoc.SyncState = SyncState.Offline;
                }

                var documentSaveResult =
                    (SaveResult)new SalesDocumentSaveHelper(SavedDoc).SaveAndReloadSalesDocumentAndLines();

                return new List<SaveResult> { documentSaveResult, customerSaveResult, custContactSaveResult };
            }
            catch (Exception ex)
            {
                return new List<SaveResult> {SaveResult.GetResultForException(ex)};
            }
        }

        private void AttemptToAddDocEditPage()
        {
            // Both variants do nothing when ShouldEditProperties is false; SaveSalesDocument then
            // builds the document with QuickSetupSalesDocument.
            if (ShouldEditProperties) AddPage(DocEditPage);
        }

        private void AttemptToInsertDocEditPage()
        {
            if (ShouldEditProperties) InsertAsNextPage(DocEditPage);
        }

        // Runs the same steps as DocEditPage's Load through a SalesDocumentEditFrag that is never
        // shown: build the document, apply ship-to and location, and reconcile the tax schedule.
        // It does not update the UI.
        private SalesDocument QuickSetupSalesDocument()
        {
            var emptyDoc = new SalesDocument();
            var page = new SalesDocumentEditFrag("DocEntry", emptyDoc);
            page.Init();
            page.Helper.FocusedBusObj = GetSalesDocument();
            page.Helper.FocusedBusObj = ModifySalesDocumentWithShipTo(page.Helper);
            page.Helper.ReconcileTaxSchedule();
            return page.Helper.FocusedBusObj;
        }

        #endregion
    }
}
