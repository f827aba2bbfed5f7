/*
 * Collects a new CRM contact through a wizard of at most two edit-list pages, address then
 * properties, and saves it off the UI thread when the wizard ends. OnCreate copies optional
 * prospect and opportunity ids from the launching intent into the wizard's Keys store before the
 * base setup runs. LoadPages creates the contact kept in Keys, stamps those ids onto it and adds
 * the first page that permissions allow. The address page appends the properties page only when
 * Next is pressed. On completion the save result is shown on the UI thread, and a successful save
 * finishes with the new contact's id.
 */
using Android.App;
using Android.Content.PM;
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.App.EntryWizard;
using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Activities.CRMContacts
{
    [Module(Title = "CreateCRMContact", LicenseNames = new[] { "CustomerLookup", "SUB_CRM" }, CardHostType = typeof(CRMContactCard), SecuritySettingName = "Can_Create_Contacts", EditMenuIconResourceID = Resource.Drawable.lowerright_floating_save, RequiresMiveNiaInstall = true)]
    [Activity(Label = "CRM Contact Entry", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
    class CRMContactEntryWizard : Wizard
    {
        // Key under which the contact being built is kept in the wizard's Keys store;
        // SavedContactExists and the getter both read it there.
        public const string SAVED_CONTACT_TAG = "SavedContact";
        public bool SavedContactExists { get { return Keys.ContainsKey(SAVED_CONTACT_TAG); } }
        // Returns null until LoadPages stores a contact. The setter goes through UpdateRepo rather
        // than writing Keys directly.
        public CRMContact SavedContact
        {
            get
            {
                if (Keys.ContainsKey(SAVED_CONTACT_TAG))
                {
                    return (CRMContact)Keys[SAVED_CONTACT_TAG];
                }
                return null;
            }
            set { UpdateRepo(SAVED_CONTACT_TAG, value); }
        }

        public const string PROSPECT_ID_TAG = "ProspectID";
        public bool ProspectIdExists { get { return Keys.ContainsKey(PROSPECT_ID_TAG); } }
        // Reads 0 when no id was stored, so ProspectIdExists is what tells an absent id from a
        // stored 0. The cast expects a boxed int under this key.
        public int ProspectId
        {
            get
            {
                if (Keys.ContainsKey(PROSPECT_ID_TAG))
                {
                    return (int)Keys[PROSPECT_ID_TAG];
                }
                return 0;
            }
            set { UpdateRepo(PROSPECT_ID_TAG, value); }
        }

        public const string OPPORTUNITY_ID_TAG = "OpportunityID";
        public bool OpportunityIdExists { get { return Keys.ContainsKey(OPPORTUNITY_ID_TAG); } }
        // Follows the same pattern for the opportunity id: 0 means absent unless
        // OpportunityIdExists is true.
        public int OpportunityId
        {
            get
            {
                if (Keys.ContainsKey(OPPORTUNITY_ID_TAG))
                {
                    return (int)Keys[OPPORTUNITY_ID_TAG];
                }
                return 0;
            }
            set { UpdateRepo(OPPORTUNITY_ID_TAG, value); }
        }

        // Set from permissions in LoadPages. They decide which pages exist and whether the address
        // page shows Next or Accept.
        public bool ShouldEditAddress { get; set; }
        public bool ShouldEditProperties { get; set; }

        protected override void OnCreate(global::Android.OS.Bundle bundle)
        {
            // Only extras that are actually present get stored, so the Exists properties stay
            // false when the launcher passed none, rather than holding GetIntExtra's default of 0.
            if (Intent.HasExtra(PROSPECT_ID_TAG))
            {
                ProspectId = Intent.GetIntExtra(PROSPECT_ID_TAG, 0);
            }

            if (Intent.HasExtra(OPPORTUNITY_ID_TAG))
            {
                OpportunityId = Intent.GetIntExtra(OPPORTUNITY_ID_TAG, 0);
            }

            base.OnCreate(bundle);
        }

        protected override void LoadPages()
        {
            // A fresh contact is created on each LoadPages call. Any ids taken from the intent are
            // attached so the saved contact carries the prospect and opportunity links.
            SavedContact = new CRMContact();
            if (ProspectIdExists)
            {
                SavedContact.Vals.Prospect_ID = ProspectId;
            }
            if (OpportunityIdExists)
            {
                SavedContact.Vals.Opportunity_ID = OpportunityId;
            }

            ShouldEditAddress = PresenterLogic.EditLists.EditHelpers.CRMContactEditHelper.PermissionsAllowEntry("Address");
            ShouldEditProperties = PresenterLogic.EditLists.EditHelpers.CRMContactEditHelper.PermissionsAllowEntry("Properties");

            // The address page comes first when it is allowed, and the properties page is added
            // alone otherwise. If neither permission allows entry, no page is added before
            // GoToNextPage.
            if (ShouldEditAddress)
            {
                AddPage(ContactAddressEditPage);
            }
            else if (ShouldEditProperties)
            {
                AddPage(ContactPropertiesEditPage);
            }

            GoToNextPage();
        }

        // Each read builds a new fragment and page around the current SavedContact, so every
        // access yields a distinct page.
        protected WizardEntryPage ContactAddressEditPage
        {
            get
            {
                var frag = new CRMContactWizardEditListPage();
                frag.InitFromValues("Address", SavedContact);
                frag.GetSelection = GetSelection;
                return new WizardEntryPage(frag, ResourceStrings.Address)
                {
                    CanNext = frag.CanNext,
                    ProcessNextButtonPress = () =>
                    {
                        // The properties page is appended only at this press, after the address
                        // page. Without properties permission the button shows Accept and only
                        // GoToNextPage runs.
                        if (ShouldEditProperties)
                        {
                            AddPage(ContactPropertiesEditPage);
                        }

                        GoToNextPage();                      
                    },
                    NeedsNextButton = (ShouldEditProperties ? NextButtonMode.ShowNext : NextButtonMode.ShowAccept)
                };
            }
        }

        protected WizardEntryPage ContactPropertiesEditPage
        {
            get
            {
                var frag = new CRMContactWizardEditListPage();
                frag.InitFromValues("Properties", SavedContact);
                frag.GetSelection = GetSelection;
                return new WizardEntryPage(frag, ResourceStrings.Properties)
                {
                    CanNext = frag.CanNext,
                    ProcessNextButtonPress = GoToNextPage,
                    NeedsNextButton = NextButtonMode.ShowAccept
                };
            }
        }

        // The base end action runs first. The save then runs on a worker task, and the message and
        // Loading reset are posted back to the UI thread.
        protected override void WizardEndAction()
        {
            base.WizardEndAction();

            System.Threading.Tasks.Task.Run(() =>
            {
                var saveResult = SaveCRMContact();
                RunOnUiThread(() =>
                {
                    PresenterLogic.Misc.Utils.ShowSaveResultMessage(saveResult);
                    Loading = false;

                    // The card that opened the wizard opens the saved contact by its id.
                    if (saveResult.Succeeded)
                    {
                        // Contact_ID is read from SavedContact after the save helper has run on
                        // it.
                        FinishWithIds(new[] { SavedContact.Vals.Contact_ID.ToString() });
                    }
                });
            });
        }

		// Wraps the save helper and returns its SaveResult, which the caller checks through
		// Succeeded.
		private SaveResult SaveCRMContact()
		{
			var helper = new PresenterLogic.SaveHelpers.CRMContactSaveHelper(SavedContact);
			var saveResult = helper.SaveAndReloadCRMContact();
			return saveResult;
		}
    }
}
