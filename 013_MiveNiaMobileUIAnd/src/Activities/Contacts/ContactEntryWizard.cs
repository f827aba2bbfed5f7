/*
 * Runs a multi-page wizard that creates a contact (a CustomerAddr) for a customer, first choosing
 * or creating the customer when none was passed in. Its state lives in the wizard's Keys store
 * under the tag constants, written through UpdateRepo, so each page reads what earlier pages
 * stored. OnCreate seeds that store from intent extras. LoadPages opens on contact entry when a
 * customer is stored, or else on a prompt that leads to a customer list or a new-customer form,
 * each of which then inserts the contact page. When the wizard ends, the saves run on a background
 * task and their results are shown on the UI thread.
 */
namespace MiveNia.Mobile.UI.And.Activities.Contacts
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Android.App;
    using Android.Content.PM;
    using Android.OS;
    using MiveNia.Core.Attributes;
    using MiveNia.Core.EditLists.EditDefs;
    using MiveNia.Data.Ares.Data;
    using Localization = MiveNia.Mobile.Localization.Device.PCL;
    using MiveNia.Mobile.Bus;
    using MiveNia.Mobile.PresenterLogic;
    using MiveNia.Mobile.PresenterLogic.SaveHelpers;
    using MiveNia.Mobile.PresenterLogic.Misc;
    using MiveNia.Mobile.UI.And.App.EntryWizard;
    using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;
    using MiveNia.Mobile.UI.And.Fragments.Customers;
    using MiveNia.Mobile.UI.And.Misc;

    [Module(
        Title = "CreateContact",
        LicenseNames = new[] { "CustomerLookup", "SUB_Essentials" },
        CardHostType = typeof(ContactCard),
        SecuritySettingName = "Can_Create_Contacts",
        EditMenuIconResourceID = Resource.Drawable.IconAdd)]
    [Activity(
        Label = "Contact Entry",
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
    class ContactEntryWizard : Wizard
    {
        // The public tags are intent extra names that callers set, and they are also keys in the
        // Keys store; the private tags only name stored flags.
        public const string CUSTOMER_TAG = "Customer";
        public const string CONTACT_TAG = "Contact";
        public const string CONTACT_UDF_TAG = "ContactUDF";
        const string IS_NEW_CUST_TAG = "IsNewCust";
        const string SHOULD_SAVE_CUSTOMER_TAG = "ShouldSaveCust";
        const string HAS_CONTACTS_TAG = "HasContacts";

        // Set from the CONTACT_UDF_TAG extra. When it is present, the contact is saved with
        // user-defined fields copied from this address code.
        string _oldContactAddrCode;

        public bool SavedCustomerExists { get { return this.Keys.ContainsKey(CUSTOMER_TAG); } }
        // Returns null when nothing is stored. The key can also hold null, because AddCustomer
        // stores FirstOrDefault's result.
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
                this.UpdateRepo(CUSTOMER_TAG, value); 
            }
        }

        public bool SavedContactExists { get { return this.Keys.ContainsKey(CONTACT_TAG); } }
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
                this.UpdateRepo(CONTACT_TAG, value); 
            }
        }

        // This flag and the two below read as false when their key was never written.
        public bool IsNewCustomer
        {
            get { return this.Keys.ContainsKey(IS_NEW_CUST_TAG) && (bool)this.Keys[IS_NEW_CUST_TAG]; }
            set { this.UpdateRepo(IS_NEW_CUST_TAG, value); }
        }

        public bool ShouldSaveCustomer
        {
            get { return this.Keys.ContainsKey(SHOULD_SAVE_CUSTOMER_TAG) && (bool)this.Keys[SHOULD_SAVE_CUSTOMER_TAG]; }
            set { this.UpdateRepo(SHOULD_SAVE_CUSTOMER_TAG, value); }
        }

        public bool CustomerHasContacts
        {
            get { return this.Keys.ContainsKey(HAS_CONTACTS_TAG) && (bool)this.Keys[HAS_CONTACTS_TAG]; }
            set { this.UpdateRepo(HAS_CONTACTS_TAG, value); }
        }
        protected override void OnCreate(Bundle bundle)
        {
            if (this.Intent.HasExtra(CONTACT_TAG))
            {
                CustomerAddr tempContact = new CustomerAddr();
                tempContact.Deserialize(this.Intent.GetStringExtra(CONTACT_TAG));
                this.SavedContact = tempContact;
            }

            if (this.Intent.HasExtra(CUSTOMER_TAG))
            {
                Customer tempCust = new Customer();
                tempCust.Deserialize(this.Intent.GetStringExtra(CUSTOMER_TAG));
                this.SavedCustomer = tempCust;
                // A customer passed in by the caller is treated as already having contacts, so
                // SaveCustomerAddr skips the customer update and saves only the contact.
                this.CustomerHasContacts = true;
            }

            if(this.Intent.HasExtra(CONTACT_UDF_TAG))
            {
                _oldContactAddrCode = this.Intent.GetStringExtra(CONTACT_UDF_TAG);
            }

            base.OnCreate(bundle);
        }

        protected override void LoadPages()
        {
            // The first page depends only on whether a customer is already stored.
            this.AddPage(this.SavedCustomerExists ? this.EnterContactPage : this.SelectCustomerPromptPage);
            this.GoToNextPage();
        }

        // Builds a new page object on each get. It starts from the stored contact, or a blank one,
        // and copies in the new-customer flag and the stored customer's number.
        protected WizardEntryPage EnterContactPage
        {
            get
            {
                CustomerAddr ca = new CustomerAddr();

                if (this.SavedContactExists)
                {
                    ca = this.SavedContact;
                }

                ca.IsNewCustomer = this.IsNewCustomer;

                if (this.SavedCustomerExists)
                {
                    // Guards against a stored null customer, so the number comes from a blank
                    // Customer instead of throwing.
                    var cust = this.SavedCustomer ?? new Customer();
                    ca.Vals.Customer_Num = cust.Vals.Customer_Num;
                }

                GPContactWizardEditListPage page = new GPContactWizardEditListPage();
                page.InitFromValues("NewContact", ca);
                page.GetSelection = this.GetSelection;
                return new WizardEntryPage(page, Localization.ResourceControls.ContactEntry)
                {
                    Load = () => { SavedContact = page.Helper.FocusedBusObj = LoadGPContact(ca); },
                    CanNext = page.CanNext,
                    ProcessNextButtonPress = () => { ProcessContactEditFinished(page.Helper.FocusedBusObj); },
                    NeedsNextButton = this.SavedCustomerExists ? NextButtonMode.ShowAccept : NextButtonMode.ShowNext
                };
            }
        }

        // Stores the edited contact before advancing, so later steps and the save see the user's
        // edits.
        void ProcessContactEditFinished(object o)
        {
            this.SavedContact = (CustomerAddr)o;
            this.GoToNextPage();
        }

        // Fills the contact from the stored customer and, when the customer has a main address
        // code, from that address row, found by customer number plus address code. Lookup errors
        // are swallowed, leaving custAddr null, and PopulateWithCustomerInfo then receives a null
        // address. With no stored customer, ca comes back unchanged.
        protected CustomerAddr LoadGPContact(CustomerAddr ca)
        {
            if (this.SavedCustomer != null)
            {
                Customer cust = this.SavedCustomer;
                CustomerAddr custAddr = null;
                if (!String.IsNullOrWhiteSpace(cust.Vals.Main_Addr_Code))
                {
                    try
                    {
                        var fetcher = new DataFetcher(MobileService.SVC.GetCustomerAddrList);

                        var first = new SqlWhere(CustomerAddr.Cols.Customer_Num, "=", cust.Vals.Customer_Num)
                            .And(CustomerAddr.Cols.Address_Code, "=", cust.Vals.Main_Addr_Code);
                        var contactPuller = Utils.SetupDataPuller<CustomerAddr, CustomerAddr_List>(first.Serialize(), fetcher, 25, 25, false, false, false);
                        if (contactPuller.List.Any())
                        {
                            custAddr = contactPuller.GetAt(0);
                        }
                    }
                    catch { }
                }

                ca.PopulateWithCustomerInfo(cust, custAddr);
            }
            return ca;
        }

        // Select Existing is always offered. Add New is offered only when the Can_Create_Customers
        // permission is granted. Each button inserts its page as the next page and then advances
        // to it.
        protected WizardEntryPage SelectCustomerPromptPage
        {
            get
            {
                var btns = new Dictionary<string, Action>();
                btns.Add(Localization.ResourceControls.SelectExisting, () => { this.InsertAsNextPage(this.ExistingCustPage); this.GoToNextPage(); });
                if (PermissionsController.GetSecurityPermission<bool>("Can_Create_Customers", false))
                {
                    btns.Add(Localization.ResourceControls.AddNew, () =>
                    {
                        this.InsertAsNextPage(this.NewCustPage);
                        this.GoToNextPage();
                    });
                }
                var page = new WizardPromptPage();
                page.SetInfo(Localization.ResourceMessages.CustomerMustBeChosen, btns);
                return new WizardEntryPage(page, Localization.ResourceControls.ContactEntry);
            }
        }

        // Edits a blank Customer; Accept hands the result to ProcessCustEditFinished.
        protected WizardEntryPage NewCustPage
        {
            get
            {
                var page = new CustomerWizardEditListPage();
                page.InitFromValues("CustomerAdd", new Customer());
                page.GetSelection = this.GetSelection;
                return new WizardEntryPage(
                    page,
                    Localization.ResourceControls.CustomerEntry)
                {
                    CanNext = page.CanNext,
                    ProcessNextButtonPress = () => { this.ProcessCustEditFinished(page.Helper.FocusedBusObj); },
                    NeedsNextButton = NextButtonMode.ShowAccept
                };
            }
        }

        // A customer created here has no contacts yet, so the save path will first make the new
        // contact the customer's main, bill-to and ship-to address.
        void ProcessCustEditFinished(object o)
        {
            this.SavedCustomer = (Customer)o;
            this.IsNewCustomer = true;
            this.CustomerHasContacts = false;
            this.InsertAsNextPage(this.EnterContactPage);
            this.GoToNextPage();
        }

        // The list runs in entry-wizard mode, and a selection raises OnSelected with the customer
        // serialized as a string.
        protected WizardEntryPage ExistingCustPage
        {
            get
            {
                var frag = new CustomerListFrag
                {
                    IsEntryWizard = true
                };
                frag.OnSelected += AddCustomer;
                return new WizardEntryPage(frag, Localization.ResourceControls.SelectCustomer);
            }
        }

        // The selected customer is deserialized only to read its number. The full customer is
        // fetched again by that number, and a second query checks whether any contacts exist. If
        // the fetch finds no match, FirstOrDefault stores null as the customer.
        void AddCustomer(string s)
        {
            Customer temp = new Customer();
            temp.Deserialize(s);

            var custFetcher = new DataFetcher(MobileService.SVC.GetCustomerList);

            var custPuller = Utils.SetupDataPuller<Customer, Customer_List>(new SqlWhere(Customer.Cols.Customer_Num, "=", temp.Vals.Customer_Num), custFetcher, 25, 25, false, false, false);


            var contactFetcher = new DataFetcher(MobileService.SVC.GetCustomerAddrList);

            var contactPuller = Utils.SetupDataPuller<CustomerAddr, CustomerAddr_List>(new SqlWhere(Customer.Cols.Customer_Num, "=", temp.Vals.Customer_Num).Serialize(), contactFetcher, 25, 25, false, false, false);

            // hasContacts decides later whether the save also rewrites the customer's main,
            // bill-to and ship-to addresses.
            bool hasContacts = contactPuller.List.Any();
            this.SavedCustomer = custPuller.List.FirstOrDefault();
            this.IsNewCustomer = false;
            this.CustomerHasContacts = hasContacts;
            this.InsertAsNextPage(this.EnterContactPage);
            this.GoToNextPage();
        }

        protected override void WizardEndAction()
        {
            base.WizardEndAction();
            // The save runs off the UI thread; results and finishing are marshalled back with
            // RunOnUiThread. Loading is cleared in finally, so it resets even when the save
            // throws.
            Task.Run(() =>
            {
                try
                {
                    List<SaveResult> saveResults = SaveCustomerAddr();

                    RunOnUiThread(() =>
                    {
                        Utils.ShowSaveResultMessages(saveResults);

                        // The card that opened the wizard opens the saved contact by its ids
                        // (address code, then customer number).
                        if (saveResults.All(result => result == null || result.Succeeded))
                        {
                            FinishWithIds(new[] { this.SavedContact.Vals.Address_Code, this.SavedContact.Vals.Customer_Num });
                        }
                    });
                }
                finally
                {
                    RunOnUiThread(() => Loading = false);
                }
            });
        }

        // The returned list holds the customer result first and the contact result second. The
        // customer entry is null when that step was skipped; for example, an existing customer
        // with contacts gives [null, contactResult]. On a failure, the list holds only the failing
        // result.
        List<SaveResult> SaveCustomerAddr()
        {
            SaveResult ctSaveResult = null;
            // For a customer with no contacts, the new contact becomes its bill-to, ship-to and
            // main address, and the customer is saved first. If that save fails, the contact is
            // not saved at all.
            if (!CustomerHasContacts)
            {
                this.SavedCustomer.Vals.Customer_Save_Action = Customer_Save_Actions.SaveNewCustomerAddress;
                this.SavedCustomer.BillToSelected(this.SavedContact);
                this.SavedCustomer.ShipToSelected(this.SavedContact);
                this.SavedCustomer.Vals.Main_Addr_Code = this.SavedCustomer.Vals.Primary_Bill_To_Addr_Code = this.SavedCustomer.Vals.Primary_Ship_To_Addr_Code = this.SavedContact.Vals.Address_Code;
                ctSaveResult = new CustomerSaveHelper(this.SavedCustomer).SaveAndReloadCustomer(null, false, false);
                if (!ctSaveResult.Succeeded)
                {
                    return new List<SaveResult> { ctSaveResult };
                }
            }

            // The number is copied after any customer save, so the contact carries the customer's
            // number as it stands at that point.
            this.SavedContact.Vals.Customer_Num = this.SavedCustomer.Vals.Customer_Num;

            SaveResult result;
            // Without an old address code, this is a plain save; with one, the user-defined fields
            // are copied from that address.
            if (string.IsNullOrWhiteSpace(_oldContactAddrCode))
            {
                result = new ContactSaveHelper(this.SavedContact).SaveAndReloadContact(null, true, false);
            }
            else
            {
                result = new ContactSaveHelper(this.SavedContact).SaveAndReloadContactWithCopiedUdfs(_oldContactAddrCode, true);
            }
            
            if (!result.Succeeded)
            {
                return new List<SaveResult> { result };
            }

            return new List<SaveResult> { ctSaveResult, result };
        }
    }
}
