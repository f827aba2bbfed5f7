/*
 * Wizard that creates a prospect, optionally with a contact. Both objects are kept in the wizard's
 * Keys store under the two tag constants. Pages are added one at a time from Next handlers, so the
 * sequence depends on permissions: the prospect page, then a contact prompt if contacts can be
 * created, then an address or properties page, then a properties page after the address page when
 * allowed. At the end the prospect, and a contact if one exists, is saved on a background task,
 * and on success the wizard finishes with the new prospect's ids.
 */
using Android.App;
using Android.Content.PM;
using MiveNia.Core.Attributes;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;
using MiveNia.Mobile.UI.And.App.EntryWizard;
using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;
using MiveNia.Mobile.UI.And.Fragments.Prospects;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MiveNia.Mobile.UI.And.Activities.Prospects
{
    [Module(
        Title = "CreateProspect",
        LicenseNames = new string[] { "CustomerLookup", "SUB_CRM" },
        CardHostType = typeof(ProspectCard),
        SecuritySettingName = "Can_Create_Prospects",
        EditMenuIconResourceID = Resource.Drawable.icon_write,
        RequiresMiveNiaInstall = true)]
    [Activity(
        Label = "Prospect Entry",
        ConfigurationChanges = ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize)]
    class ProspectEntryWizard : Wizard
    {
        public const string SAVED_PROSPECT_TAG = "SavedProspect";
        public const string SAVED_CONTACT_TAG = "SavedContact";

        // Null means not yet checked. The first read queries permissions and caches the answer.
        bool? _canEditContactAddress;
        bool? _canEditContactProperties;

        protected bool SavedProspectExists
        {
            get
            {
                return Keys.ContainsKey(SAVED_PROSPECT_TAG);
            }
        }

        protected Prospect SavedProspect
        {
            get
            {
                // Returns null when the key is absent. The setter removes the key for null and
                // otherwise stores the value with UpdateRepo.
                return Keys.ContainsKey(SAVED_PROSPECT_TAG) ? (Prospect)Keys[SAVED_PROSPECT_TAG] : null;
            }
            set
            {
                if (value == null)
                {
                    if (Keys.ContainsKey(SAVED_PROSPECT_TAG))
                        Keys.Remove(SAVED_PROSPECT_TAG);
                }
                else
                    UpdateRepo(SAVED_PROSPECT_TAG, value);
            }
        }

        protected bool SavedContactExists
        {
            get
            {
                return Keys.ContainsKey(SAVED_CONTACT_TAG);
            }
        }

        protected CRMContact SavedContact
        {
            get
            {
                // Same rule as SavedProspect. Whether this key exists decides if SaveProspect
                // saves a contact.
                return Keys.ContainsKey(SAVED_CONTACT_TAG) ? (CRMContact)Keys[SAVED_CONTACT_TAG] : null;
            }
            set
            {
                if (value == null)
                {
                    if (Keys.ContainsKey(SAVED_CONTACT_TAG))
                        Keys.Remove(SAVED_CONTACT_TAG);
                }
                else
                    UpdateRepo(SAVED_CONTACT_TAG, value);
            }
        }

        protected bool CanEditContactAddress
        {
            get
            {
                if (_canEditContactAddress == null)
                    _canEditContactAddress = CRMContactEditHelper.PermissionsAllowEntry("Address");

                return _canEditContactAddress.Value;
            }
        }

        protected bool CanEditContactProperties
        {
            get
            {
                if (_canEditContactProperties == null)
                    _canEditContactProperties = CRMContactEditHelper.PermissionsAllowEntry("Properties");

                return _canEditContactProperties.Value;
            }
        }

        // Not cached. It needs the security setting and at least one editable contact section
        // (address or properties).
        protected bool CanCreateContacts
        {
            get
            {
                return PermissionsController.GetSecurityPermission<bool>("Can_Create_Contacts") &&
                    (CanEditContactAddress || CanEditContactProperties);
            }
        }

        protected override void LoadPages()
        {
            // The prospect must be stored before ProspectEditPage is built, since the page is
            // initialized from SavedProspect.
            SavedProspect = new Prospect();

            AddPage(ProspectEditPage);

            GoToNextPage();
        }

        protected WizardEntryPage ProspectEditPage
        {
            get
            {
                // Each read builds a new page bound to the current SavedProspect.
                var page = new ProspectWizardEditListPage();
                page.InitFromValues("Properties", SavedProspect);
                page.GetSelection = GetSelection;

                return new WizardEntryPage(page, ResourceStrings.EnterProspect)
                {
                    CanNext = page.CanNext,
                    ProcessNextButtonPress = () =>
                    {
                        // The prompt is added only when contacts can be created. Otherwise this
                        // page is the last one and shows Accept.
                        if (CanCreateContacts)
                            AddPage(ContactPromptPage);

                        GoToNextPage();
                    },
                    NeedsNextButton = CanCreateContacts ? NextButtonMode.ShowNext : NextButtonMode.ShowAccept
                };
            }
        }

        WizardEntryPage ContactPromptPage
        {
            get
            {
                var prompt = new WizardPromptPage();
                var buttons = new Dictionary<string, Action>();

                if (CanEditContactAddress || CanEditContactProperties)
                {
                    // Add New is offered only when a contact section is editable. Skip is always
                    // offered.
                    buttons.Add(ResourceControls.AddNew, () =>
                        {
                            // A fresh contact is stored before its edit page is built, so that
                            // page binds to it.
                            SavedContact = new CRMContact();

                            // The address page comes first when allowed. Otherwise the properties
                            // page is the only contact page.
                            if (CanEditContactAddress)
                                AddPage(ContactAddressEditPage);
                            else
                                AddPage(ContactPropertiesEditPage);

                            GoToNextPage();
                        });
                }

                buttons.Add(ResourceControls.Skip, () =>
                    {
                        // Clears any stored contact so SaveProspect saves the prospect alone.
                        SavedContact = null;
                        GoToNextPage();
                    });

                prompt.SetInfo(ResourceMessages.WouldYouLikeToEnterContactForProspect, buttons);

                return new WizardEntryPage(prompt, ResourceStrings.Contact);
            }
        }

        protected WizardEntryPage ContactAddressEditPage
        {
            get
            {
                var page = new CRMContactWizardEditListPage();
                page.InitFromValues("Address", SavedContact);
                page.GetSelection = GetSelection;

                return new WizardEntryPage(page, ResourceStrings.ContactAddress)
                {
                    CanNext = page.CanNext,
                    ProcessNextButtonPress = () =>
                    {
                        // The properties page follows only when that section is editable.
                        // Otherwise this page shows Accept and ends the wizard.
                        if (CanEditContactProperties)
                            AddPage(ContactPropertiesEditPage);

                        GoToNextPage();
                    },
                    NeedsNextButton = CanEditContactProperties ? NextButtonMode.ShowNext : NextButtonMode.ShowAccept
                };
            }
        }

        protected WizardEntryPage ContactPropertiesEditPage
        {
            get
            {
                var page = new CRMContactWizardEditListPage();
                page.InitFromValues("Properties", SavedContact);
                page.GetSelection = GetSelection;

                return new WizardEntryPage(page, ResourceStrings.ContactProperties)
                {
                    CanNext = page.CanNext,
                    ProcessNextButtonPress = GoToNextPage,
                    NeedsNextButton = NextButtonMode.ShowAccept
                };
            }
        }

        protected override void WizardEndAction()
        {
            base.WizardEndAction();

            // Saving runs off the UI thread. Loading is cleared on the UI thread whatever the
            // result.
            Task.Run(() =>
            {
                var saveResult = SaveProspect();

                // Show messages on UI thread.
                RunOnUiThread(() => Loading = false);

                // On success the new prospect's ids go back to the opener, and the wizard closes.
                if (saveResult.Succeeded)
                    RunOnUiThread(() =>
                    {
                        Utils.ShowSaveResultMessage(saveResult);
                        FinishWithIds(new App.BOHelpers.ProspectHelper { BO = SavedProspect }.GetIds());
                    });
            });
        }

        private SaveResult SaveProspect()
        {
            // With a contact, both objects go through one helper call along with their IsNew
            // flags. Otherwise only the prospect is saved.
            if (SavedContactExists)
                return new ProspectSaveHelper(SavedProspect).SaveAndReloadProspectWithContact(SavedContact, SavedProspect.IsNew, SavedContact.IsNew);
            else
                return new ProspectSaveHelper(SavedProspect).SaveAndReloadProspect(null);
        }
    }
}
