/*
 * Runs a wizard activity that creates a customer and, optionally, a contact address for it. The
 * customer edit page comes first. Pressing Next stores the customer and inserts a contact prompt
 * page. From that prompt the user copies an existing contact, enters a new one, or gets a default
 * "primary" contact; the choices shown depend on the Can_Create_Contacts permission. State passes
 * between pages through the wizard's Keys dictionary under the tag constants. Contact lookups run
 * on worker threads and return to the UI through RunOnUiThread. At the end the customer is saved
 * first and then the contact, and the new ids go back to the opener only if every save succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Content;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using Utils = MiveNia.Mobile.PresenterLogic.Misc.Utils;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;
using MiveNia.Mobile.UI.And.Fragments.Contacts;
using MiveNia.Core.Attributes;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.EditLists;
using MiveNia.Mobile.UI.And.App.EntryWizard;
using MiveNia.Mobile.UI.And.Fragments.Customers;

namespace MiveNia.Mobile.UI.And.Activities.Customers
{
    [Module(Title = "CreateCustomer"
        , LicenseNames = new[] {"CustomerLookup", "SUB_Essentials"}
        , SecuritySettingName = "Can_Create_Customers"
        , CardHostType = typeof(CustomerCard)
        , EditMenuIconResourceID = Resource.Drawable.search_glyph)]
    [Activity(Label = "Customer Entry", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
    class CustomerEntryWizard : Wizard
    {
        #region Properties

        // Keys under which wizard state is kept in the Keys dictionary; the properties below and
        // SaveCustomer read the same entries, so the strings must stay in step.
        private const string IS_NEW_CONTACT_TAG = "IsNewContact";
        private const string CUSTOMER_TAG = "Customer";
        private const string CONTACT_TAG = "Contact";
        private const string ADDRESS_TAG = "Address";

        public bool SavedCustomerExists { get { return Keys.ContainsKey(CUSTOMER_TAG); } }
        // Reads as null when no customer is stored. Assigning null removes the entry, and any
        // other value is written through UpdateRepo.
        public Customer SavedCustomer
        {
            get
            {
                if (this.Keys.ContainsKey(CUSTOMER_TAG))
                {
                    return (Customer)this.Keys[CUSTOMER_TAG];
                }

                return null;
            }
            set
            {
                if (value == null)
                {
                    if (this.Keys.ContainsKey(CUSTOMER_TAG))
                        this.Keys.Remove(CUSTOMER_TAG);
                }
                else
                    this.UpdateRepo(CUSTOMER_TAG, value);
            }
        }


        public bool SavedContactExists { get { return Keys.ContainsKey(CONTACT_TAG); } }
        // Follows the same pattern as SavedCustomer: reads as null when absent, null removes the
        // entry, and other values go through UpdateRepo.
        public CustomerAddr SavedContact
        {
            get
            {
                if (this.Keys.ContainsKey(CONTACT_TAG))
                {
                    return (CustomerAddr)this.Keys[CONTACT_TAG];
                }

                return null;
            }
            set
            {
                if (value == null)
                {
                    if (this.Keys.ContainsKey(CONTACT_TAG))
                        this.Keys.Remove(CONTACT_TAG);
                }
                else
                    this.UpdateRepo(CONTACT_TAG, value);
            }
        }

        public bool IsNewContact
        {
            // A missing entry reads as false, so a contact counts as new only after something sets
            // the flag. MakeDefaultContact sets it to true.
            get { return Keys.ContainsKey(IS_NEW_CONTACT_TAG) && (bool)Keys[IS_NEW_CONTACT_TAG]; }
            set { UpdateRepo(IS_NEW_CONTACT_TAG, value); }
        }

        #endregion

        #region Pages

        // Only the customer page is added at the start; the contact pages are inserted or added
        // later as the user advances.
        protected override void LoadPages()
        {
            AddPage(EnterCustomerPage);
            GoToNextPage();
        }

        // Each read of this property builds a new page around a new blank Customer, so it should
        // be read only once per wizard run.
        WizardEntryPage EnterCustomerPage
        {
            get
            {
                var page = new CustomerWizardEditListPage();
                page.InitFromValues("CustomerAdd", new Customer());
                page.GetSelection = GetSelection;

                return new WizardEntryPage(page, ResourceControls.EnterCustomer)
                {
                    CanNext = page.CanNext,
                    ProcessNextButtonPress = () => ProcessCustomerEditFinished(((BOEditListHelper<Customer>)page.Helper).FocusedBusObj),
                    NeedsNextButton = NextButtonMode.ShowNext
                };
            }
        }

        // The customer must be stored before the contact page appears, because MakeDefaultContact
        // and GetGPContact build their contacts from SavedCustomer.
        void ProcessCustomerEditFinished(object o)
        {
            SavedCustomer = (Customer)o;
            InsertAsNextPage(SelectEnterContactPage);
            GoToNextPage();
        }

        WizardEntryPage SelectEnterContactPage
        {
            get
            {
                // we overload the content of the prompt page based on contact creation permissions:
                // if the user can create, then we talk about matching and creating a contact;
                // otherwise, we create a blank customer contact with standard fields.
                var qa = new Dictionary<string, Action>();
                WizardPromptPage page;
                if (PermissionsController.GetSecurityPermission("Can_Create_Contacts", false))
                {
                    // Each answer appends its own page (or builds a default contact) before
                    // advancing, so the wizard's later pages depend on which button the user
                    // pressed.
                    qa.Add(ResourceControls.CopyExisting, () =>
                        {
                            AddPage(CopyExisitingContactPage);
                            GoToNextPage();
                        });
                    qa.Add(ResourceControls.AddNew, () =>
                        {
                            AddPage(AddNewContactPage);
                            GoToNextPage();
                        });
                    qa.Add(ResourceControls.Skip, () =>
                        {
                            MakeDefaultContact();
                            GoToNextPage();
                        });
                    page = new WizardPromptPage();
                    page.SetInfo(ResourceMessages.PromptToEnterNewContactForCustomer, qa);
                }
                else
                {
                    qa.Add(ResourceControls.OK, () =>
                    {
                        MakeDefaultContact();
                        GoToNextPage();
                    });
                    page = new WizardPromptPage();
                    page.SetInfo(ResourceMessages.PromptToCreateABlankContact, qa);
                }

                return new WizardEntryPage(page,
                                            ResourceControls.SelectContact);
            }
        }

        // Builds a contact from the stored customer's details with the address code set to the
        // capitalized "primary" string. IsNewContact is set to true so that SaveCustomer passes
        // true as the contact save's second argument.
        void MakeDefaultContact()
        {
            var cust = new CustomerAddr();
            // we use primary for this since that's what MAS uses, and it makes it possible to create orders.
            // MAS uses the "contact code" for the contact code, and uses "primary" for the id.
            // this means although the contact code is set as "contact", the contact will be accessible via a lookup (and since it's default, it'll be used by order entry)
            cust.Vals.Address_Code = ResourceStrings.PrimaryCapitalized;
            cust.PopulateWithCustomerInfo(SavedCustomer, null);

            SavedContact = cust;
            IsNewContact = true;
        }

        WizardEntryPage SelectExisitingContactPage
        {
            get
            {
                // The list reports the selected row as a serialized string. That string is
                // deserialized into a CustomerSearch, which supplies the customer number and
                // address code used to query the matching CustomerAddr.
                var page = new ContactListFrag() { IsEntryWizard = true };
                page.OnSelected += (s) =>
                    {
                        // Loading is set on the UI thread before the worker thread starts, and the
                        // worker clears it through RunOnUiThread on both success and failure.
                        Loading = true;
                        new Thread(new ThreadStart(delegate
                            {
                                CustomerSearch loc = new CustomerSearch();

                                ((BusinessObj)loc).Deserialize(s);
                                var w = new SqlWhere(CustomerAddr.Cols.Customer_Num, "=", loc.Vals.Customer_Num);
                                w.And(CustomerAddr.Cols.Address_Code, "=", loc.Vals.Addr_Code);

                                try
                                {
                                    var p = new DataPuller<CustomerAddr, CustomerAddr_List>(PresenterLogic.MobileService.SVC.GetCustomerAddrList);
                                    p.Init(w.Serialize(), null, 0);
                                    p.RefreshData(false);
                                    // Takes the first row the service returns for the customer
                                    // number plus address code pair.
                                    var cust = p.GetAt(0);

                                    SavedContact = cust;
                                    RunOnUiThread(() =>
                                        {
                                            GoToNextPage();
                                            Loading = false;
                                        });
                                }
                                catch (Exception ex)
                                {
                                    RunOnUiThread(() =>
                                        {
                                            Loading = false;
                                            MessageBuilder.ShowException(this, ex, ResourceControls.Error, ResourceMessages.FailedToLoadContact);
                                        });
                                }

                            })).Start();
                    };

                return new WizardEntryPage(page,
                                            ResourceControls.SelectContact);
            }
        }


        WizardEntryPage CopyExisitingContactPage
        {
            get
            {
                // Lists contacts in customer-number mode. A selection hands its serialized row to
                // CopyIntoCustomerAddr on a new thread, because that method calls the service.
                var control = new ContactListFrag() { CurrentMode = ContactListFrag.DisplayMode.CustomerNumber, IsEntryWizard = true };

                control.OnSelected += (s) =>
                {
                    Loading = true;
                    new Thread(new ThreadStart(() => { CopyIntoCustomerAddr(s); })).Start();
                };

                return new WizardEntryPage(control, ResourceControls.SelectContact);
            }
        }

        // Runs on a worker thread. It deserializes the selection, filters CustomerAddr rows by
        // both customer number and address code, and copies the first match into a fresh
        // CustomerAddr through CopyFrom. That copy becomes SavedContact before the wizard advances
        // on the UI thread.
        private void CopyIntoCustomerAddr(string s)
        {
            CustomerSearch cs = new CustomerSearch();

            ((BusinessObj)cs).Deserialize(s);
            var w = new SqlWhere(CustomerAddr.Cols.Customer_Num, "=", cs.Vals.Customer_Num);
            w.And(CustomerAddr.Cols.Address_Code, "=", cs.Vals.Addr_Code);

            try
            {
                var p = new DataPuller<CustomerAddr, CustomerAddr_List>(PresenterLogic.MobileService.SVC.GetCustomerAddrList);
                p.Init(w.Serialize(), null, 0);
                p.RefreshData(false);
                // An empty result is reported as a plain error message rather than an exception,
                // and the wizard stays on the list page.
                if (p.List.Any())
                {
                    var cust = p.GetAt(0);

                    var customerAddr = new CustomerAddr();
                    customerAddr.CopyFrom(cust);

                    SavedContact = customerAddr;
                    RunOnUiThread(() =>
                        {
                            GoToNextPage();
                        });
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        Loading = false;
                        MessageBuilder.ShowMessage(this, ResourceControls.Error, ResourceMessages.FailedToLoadContact);
                    });
                }

            }
            catch (Exception ex)
            {
                RunOnUiThread(() =>
                {
                    Loading = false;
                    MessageBuilder.ShowException(this, ex, ResourceControls.Error, ResourceMessages.FailedToLoadContact);
                });
            }
        }

        // Each time the page loads, Load replaces the edited object and SavedContact with a
        // contact prefilled from the stored customer. Pressing Accept stores whatever the user
        // edited.
        WizardEntryPage AddNewContactPage
        {
            get
            {
                var page = new GPContactWizardEditListPage();
                var cust = new CustomerAddr() { IsNewCustomer = true };

                page.InitFromValues("NewContact", cust);
                page.GetSelection = GetSelection;

                return new WizardEntryPage(page, ResourceControls.CreateContact)
                {
                    Load = () => { SavedContact = ((BOEditListHelper<CustomerAddr>)page.Helper).FocusedBusObj = GetGPContact(); },
                    CanNext = page.CanNext,
                    ProcessNextButtonPress = () => ProcessContactEditFinished(((BOEditListHelper<CustomerAddr>)page.Helper).FocusedBusObj),
                    NeedsNextButton = NextButtonMode.ShowAccept
                };
            }
        }

        void ProcessContactEditFinished(object o)
        {
            SavedContact = (CustomerAddr)o;
            GoToNextPage();
        }
        #endregion

        #region Fucntions

        // Returns an empty CustomerAddr when no customer is stored; otherwise the contact carries
        // the customer's details.
        CustomerAddr GetGPContact()
        {

            var cust = new CustomerAddr();

            if (SavedCustomerExists)
            {
                var contact = SavedCustomer;
                if (contact != null)
                    cust.PopulateWithCustomerInfo(contact, null);
            }

            return cust;
        }

        // Fills a new CustomerAddr column by column from a CustomerSearch. Four bookkeeping
        // columns (the change and creation stamps, the sync flag and the row timestamp) are
        // skipped. Six columns whose names differ are mapped through the dictionary: for example,
        // Address_Line_1 takes the search row's Address_1, and Warehouse_Code takes Warehouse.
        // Every other column is read from the search row under the same name.
        protected CustomerAddr ConvertCustomerSearchToCustomerAddr(CustomerSearch cs)
        {
            CustomerAddr customerAddr = new CustomerAddr();
            Dictionary<string, string> specialColumns = new Dictionary<string, string>();

            specialColumns.Add(CustomerAddr.Cols.Address_Code.ColumnName, CustomerSearch.Cols.Addr_Code.ColumnName);
            specialColumns.Add(CustomerAddr.Cols.Address_Line_1.ColumnName, CustomerSearch.Cols.Address_1.ColumnName);
            specialColumns.Add(CustomerAddr.Cols.Address_Line_2.ColumnName, CustomerSearch.Cols.Address_2.ColumnName);
            specialColumns.Add(CustomerAddr.Cols.Address_Line_3.ColumnName, CustomerSearch.Cols.Address_3.ColumnName);
            specialColumns.Add(CustomerAddr.Cols.Sales_Territory.ColumnName, CustomerSearch.Cols.Contact_Sales_Territory.ColumnName);
            specialColumns.Add(CustomerAddr.Cols.Warehouse_Code.ColumnName, CustomerSearch.Cols.Warehouse.ColumnName);

            var normalColumns = new List<BusinessColumn>
            {
                CustomerAddr.Cols.Changed_On,
                CustomerAddr.Cols.Created_On,
                CustomerAddr.Cols.Synced,
                CustomerAddr.Cols.DEX_ROW_TS
            };

            foreach (var c in customerAddr.BusinessCols.Values)
            {
                if (!normalColumns.Contains(c))
                {
                    if (specialColumns.ContainsKey(c.ColumnName))
                    {
                        customerAddr[c.ColumnName] = cs[(specialColumns[c.ColumnName])];
                    }
                    else
                    {
                        customerAddr[c.ColumnName] = cs[c.ColumnName];
                    }
                }
            }

            return customerAddr;
        }
        #endregion

        #region Wizard End Actions

        // The saves run through Task.Run, away from the UI thread. Result messages are then shown
        // on the UI thread, and the wizard finishes only when each result is either null or
        // succeeded.
        protected override void WizardEndAction()
        {
            base.WizardEndAction();

            Task.Run(() =>
            {
                var saveResults = SaveCustomer();
                RunOnUiThread(() =>
                {
                    Utils.ShowSaveResultMessages(saveResults);

                    // The new customer's ids go back to the opener, and the wizard closes.
                    if (saveResults.All(result => result == null || result.Succeeded))
                    {
                        // The ids come from SavedCustomer after the save, so they reflect the
                        // reloaded customer.
                        FinishWithIds(new App.BOHelpers.CustomerHelper { BO = SavedCustomer }.GetIds());
                    }
                });
            });
        }

        // Requires a stored customer, because the Keys indexer is used directly. The contact is
        // prepared first, the customer is then saved as an insert, and the contact is saved only
        // if the customer save succeeded. A failure returns a list holding just the failing
        // result.
        List<SaveResult> SaveCustomer()
        {
            var customer = (Customer)Keys[CUSTOMER_TAG];
            CustomerAddr contact = null;
            if (Keys.ContainsKey(CONTACT_TAG))
            {
                // A contact entry may hold a CustomerSearch instead of a CustomerAddr; in that
                // case it is converted field by field before saving.
                if (Keys[CONTACT_TAG] is CustomerSearch)
                {
                    contact = ConvertCustomerSearchToCustomerAddr((CustomerSearch)Keys[CONTACT_TAG]);
                }
                else
                {
                    contact = (CustomerAddr)Keys[CONTACT_TAG];
                }
            }
            if (contact != null)
            {
                // A blank address code falls back to the capitalized "primary" string, so the
                // customer's main address code is never linked to an empty code.
                if (string.IsNullOrWhiteSpace(contact.Vals.Address_Code))
                    contact.Vals.Address_Code = ResourceStrings.PrimaryCapitalized;
                customer.Vals.Main_Addr_Code = contact.Vals.Address_Code;
                // set the ship and bill to for new customers
                customer.BillToSelected(contact);
                customer.ShipToSelected(contact);

                contact.Vals.Customer_Num = customer.Vals.Customer_Num;
            }

            customer.Vals.Customer_Save_Action = Customer_Save_Actions.Insert;
            // SavedCustomer reads the same Keys entry as the customer variable, so the Insert
            // action and the address codes set above are part of what gets saved.
            SaveResult custResult = (new CustomerSaveHelper(SavedCustomer)).SaveAndReloadCustomer(null, true, false);
            if (!custResult.Succeeded)
            {
                return new List<SaveResult> { custResult };
            }

            SaveResult conResult = null;
            if (contact != null)
            {
                // The customer number is copied again after the customer save, so the contact
                // carries the value held by the reloaded customer.
                contact.Vals.Customer_Num = customer.Vals.Customer_Num;
                conResult = (new ContactSaveHelper(contact)).SaveAndReloadContact(null, IsNewContact, false);
                if (!conResult.Succeeded)
                {
                    return new List<SaveResult> { conResult };
                }
            }

            // The second entry is null when there was no contact; WizardEndAction treats a null
            // entry as success.
            return new List<SaveResult> { custResult, conResult };
        }
        #endregion

    }
}
