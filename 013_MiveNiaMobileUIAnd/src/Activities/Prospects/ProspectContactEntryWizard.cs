/*
 * Single-page wizard that links an existing CRM contact to a prospect. The prospect arrives
 * serialized in the launching intent and, like the chosen contact, is held in the wizard's Keys
 * store. Choosing a contact in the list stores it and advances. The end action then saves the link
 * on a background task and reports the result on the UI thread.
 */
using System.Threading.Tasks;
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.App.EntryWizard;
using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;
using MiveNia.Mobile.UI.And.Fragments.CRMContacts;
using Android.App;
using Android.Content.PM;
using System;
using Android.OS;
using MiveNia.Mobile.PresenterLogic.Misc;
using Utils = MiveNia.Mobile.PresenterLogic.Misc.Utils;
using MiveNia.Core.Framework;

namespace MiveNia.Mobile.UI.And.Activities.Prospects
{
    [Module(Title = "AddContactToProspect")]
    [Activity(Label = "Add Existing Contact", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
    class ProspectContactEntryWizard : Wizard
    {
        /// <summary>
        /// Serves both as the intent extra name and as the Keys entry. The prospect card sends the
        /// prospect under this same constant.
        /// </summary>
        public const string SELECTED_PROSPECT_TAG = "SELECTED_PROSPECT_TAG";
        public const string SELECTED_CONTACT_TAG = "SELECTED_CONTACT_TAG";
        
        protected bool SelectedProspectExists
        {
            get { return Keys.ContainsKey(SELECTED_PROSPECT_TAG); }
        }

        /// <summary>
        /// Returns null when no prospect is stored. The setter writes through UpdateRepo.
        /// </summary>
        protected Prospect SelectedProspect
        {
            get
            {
                if (Keys.ContainsKey(SELECTED_PROSPECT_TAG))
                    return (Prospect)Keys[SELECTED_PROSPECT_TAG];
                else
                    return null;
            }
            set { UpdateRepo(SELECTED_PROSPECT_TAG, value); }
        }

        protected bool SelectedContactExists
        {
            get { return Keys.ContainsKey(SELECTED_CONTACT_TAG); }
        }

        /// <summary>
        /// Returns null until a contact has been chosen in the list.
        /// </summary>
        protected CRMContact SelectedContact
        {
            get
            {
                if (Keys.ContainsKey(SELECTED_CONTACT_TAG))
                    return (CRMContact)Keys[SELECTED_CONTACT_TAG];
                else
                    return null;
            }
            set { UpdateRepo(SELECTED_CONTACT_TAG, value); }
        }

        protected override void OnCreate(Bundle bundle)
        {
            // Stores the prospect before base.OnCreate runs, so it is already in Keys during the
            // base setup.
            if (Intent.HasExtra(SELECTED_PROSPECT_TAG))
            {
                var prospect = new Prospect();
                prospect.Deserialize(Intent.GetStringExtra(SELECTED_PROSPECT_TAG));
                SelectedProspect = prospect;
            }

            base.OnCreate(bundle);
        }

        protected override void LoadPages()
        {
            AddPage(SelectContactPage);

            GoToNextPage();
        }

        /// <summary>
        /// Each read builds a new list fragment and page. Next is disabled, so only choosing a
        /// contact moves the wizard forward.
        /// </summary>
        protected WizardEntryPage SelectContactPage
        {
            get
            {
                var frag = new CRMContactListFrag();
                frag.OnSelected += xml =>
                {
                    var contact = new CRMContact();
                    contact.Deserialize(xml);
                    SelectedContact = contact;
                    GoToNextPage();
                };

                return new WizardEntryPage(frag, ResourceStrings.SelectCRMContact)
                {
                    CanNext = () => false,
                };
            }
        }

        protected override void WizardEndAction()
        {
            base.WizardEndAction();

            // Saves the link by prospect and contact IDs on a thread-pool task. Loading is
            // cleared, and the save result or exception is shown, on the UI thread.
            Task.Run(() =>
            {
                try
                {
                    var saveResult = PresenterLogic.SaveHelpers.ProspectSaveHelper.SaveProspectContactLink(SelectedProspect.Vals.Prospect_ID, SelectedContact.Vals.Contact_ID);
                    RunOnUiThread(() =>
                    {
                        Loading = false;

                        Utils.ShowSaveResultMessage(saveResult);
                    });
                }
                catch (Exception ex)
                {
                    RunOnUiThread(() =>
                    {
                        Loading = false;
                        MessageBuilder.ShowException(this, ex, title: ResourceStrings.SaveResult);
                    });
                }
            });
        }
    }
}
