/*
 * Runs a wizard that turns a prospect into a customer. A prospect passed in the launching intent
 * is deserialized into the wizard's Keys store before base creation. LoadPages then seeds an empty
 * Customer and adds a single page: a customer entry list when edit permissions allow it, or a
 * yes/no confirmation prompt otherwise. When the wizard ends, the conversion runs on a background
 * task and its outcome is handled on the UI thread. On success the new customer's ids become the
 * activity result, and the wizard backs out through all its pages once the user dismisses the
 * message.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using MiveNia.Core.Attributes;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.UI.And.App.EntryWizard;
using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Core.EditLists.EditDefs;

namespace MiveNia.Mobile.UI.And.Activities.Customers
{
    [Module(Title = "ConvertProspectToCustomer")]
    [Activity(Label = "Convert To Customer", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
    class ConvertToCustomerEntryWizard : Wizard
    {
        /// <summary>
        /// Used both as the intent extra name read in OnCreate and as the key of the prospect in
        /// Keys.
        /// </summary>
        public const string PROSPECT_TAG = "PROSPECT_TAG";
        public const string CUSTOMER_TAG = "CUSTOMER_TAG";
        public bool SavedProspectExists
        {
            get { return Keys.ContainsKey(PROSPECT_TAG); }
        }
        public Prospect SavedProspect
        {
            // Returns null when nothing is stored under the tag, so callers must handle a missing
            // prospect.
            get { return Keys.ContainsKey(PROSPECT_TAG) == true ? (Prospect)Keys[PROSPECT_TAG] : null; }
            // Stored through UpdateRepo, while the getter reads it back from Keys under the same
            // tag.
            set { UpdateRepo(PROSPECT_TAG, value); }
        }
        public bool SavedCustomerExists
        {
            get { return Keys.ContainsKey(CUSTOMER_TAG); }
        }
        public Customer SavedCustomer
        {
            get { return Keys.ContainsKey(CUSTOMER_TAG) == true ? (Customer)Keys[CUSTOMER_TAG] : null; }
            set { UpdateRepo(CUSTOMER_TAG, value); }
        }
        
        protected override void OnCreate(Bundle bundle)
        {
            // The prospect is put into Keys ahead of base.OnCreate, so it is already present when
            // later steps such as the confirmation prompt read SavedProspect.
            if (Intent.HasExtra(PROSPECT_TAG))
            {
                var prospect = new Prospect();
                prospect.Deserialize(Intent.GetStringExtra(PROSPECT_TAG));
                SavedProspect = prospect;
            }
            base.OnCreate(bundle);
        }

        protected override void LoadPages()
        {
            // A fresh Customer is seeded on every load; the entry page binds to this instance and
            // WizardEndAction sends it for conversion.
            SavedCustomer = new Customer();
            // Exactly one page is added, chosen by whether the user may edit the prospect-convert
            // edit list.
            if (CustomerEditHelper.PermissionsAllowEditing(CustomerEditHelper.PROSPECT_CONVERT_TAG))
            {
                AddPage(EnterCustomerNumPage);
            }
            else
            {
                AddPage(AskIfConversionIsOkPage);
            }
            // Moves onto the page just added, because the wizard starts before its first page.
            GoToNextPage();
        }

        /// <summary>
        /// Builds a new page on every read, wrapping a customer edit list initialised against
        /// SavedCustomer.
        /// </summary>
        private WizardEntryPage EnterCustomerNumPage
        {
            get
            {
                var customerListFrag = new CustomerWizardEditListPage();
                customerListFrag.InitFromValues(CustomerEditHelper.PROSPECT_CONVERT_TAG, SavedCustomer);
                customerListFrag.GetSelection = GetSelection;

                // The Next/Accept button is enabled according to the list fragment's own CanNext
                // check.
                Func<bool> canNext = customerListFrag.CanNext;
                Action next = () =>
                {
                    GoToNextPage();
                };

                var page = new WizardEntryPage(customerListFrag, ResourceStrings.EnterCustomerNumber);
                page.CanNext = canNext;
                page.ProcessNextButtonPress = next;
                page.NeedsNextButton = NextButtonMode.ShowAccept;

                return page;
            }
        }

        /// <summary>
        /// Yes advances the wizard and No goes back a page; both are passed to the prompt as named
        /// choices.
        /// </summary>
        private WizardEntryPage AskIfConversionIsOkPage
        {
            get
            {
                var choices = new Dictionary<string, Action>();
                choices.Add(ResourceControls.Yes, GoToNextPage);
                choices.Add(ResourceControls.No, GoToPreviousPage);

                // Falls back to the prospect number when the name is blank. For example, a name of
                // "  " with number "P100" shows "P100". With no prospect, an empty string leaves a
                // double space in the question.
                var prospectName = SavedProspect == null ? string.Empty :
                    string.IsNullOrWhiteSpace(SavedProspect.Vals.Prospect_Name) ?
                    SavedProspect.Vals.Prospect_Number :
                    SavedProspect.Vals.Prospect_Name;

                var wrappedPage = new WizardPromptPage();
                wrappedPage.SetInfo(
                    ResourceMessages.DoYouWantToConvert + " " + prospectName + " " + ResourceMessages.ToACustomerLowercase + "?",
                    choices
                );

                var page = new WizardEntryPage(wrappedPage, ResourceControls.ContactEntry);

                return page;
            }
        }

        /// <summary>
        /// Pages from the current one back to the start; going back this many leaves the wizard.
        /// </summary>
        private int NumberOfPagesToGoBack
        {
            get
            {
                // Counts the current node plus every node before it. For example, on the second
                // page the loop visits two nodes and returns 2. If Find yields null, the count
                // stays 0.
                var count = 0;
                for (var node = _pages.Find(CurrentPage); node != null; node = node.Previous)
                {
                    count++;
                }
                return count;
            }
        }

        private void GoBackPages(int count)
        {
            // Steps back one page per iteration, so a count taken from NumberOfPagesToGoBack walks
            // past the first page.
            for (var i = 0; i < count; i++)
            {
                GoToPreviousPage();
            }
        }

        protected override void WizardEndAction()
        {
            // Base end handling runs first on the calling thread; the conversion itself is pushed
            // to a pool thread.
            base.WizardEndAction();
            System.Threading.Tasks.Task.Run(() => {
                // Without an incoming prospect, a stub carrying only the entered customer number
                // is passed to the conversion.
                if (SavedProspect == null)
                {
                    SavedProspect = new Prospect { Vals = { Customer_Num = SavedCustomer.Vals.Customer_Num } };
                }

                // Runs synchronously on the background thread; nothing on the UI changes until one
                // of the RunOnUiThread blocks below.
                var saveResult = PresenterLogic.Misc.ConvertToCustomerController.ConvertProspectToCustomer(SavedCustomer, SavedProspect);
                if (saveResult.Succeeded)
                {
                    // The page count is taken once here and captured by both dismissal callbacks,
                    // so they back out by the same amount.
                    var count = NumberOfPagesToGoBack;
                    RunOnUiThread(() => {
                        // Loading is cleared in both the success and failure branches.
                        Loading = false;
                        // The new customer's ids go back to the prospect card, which opens them
                        // once the wizard closes.
                        var data = new Intent();
                        data.PutExtra("IDs", new App.BOHelpers.CustomerHelper { BO = saveResult.Result }.GetIds());
                        SetResult(Result.Ok, data);
                        // The task callback shows a non-cancellable dialog whose OK button backs
                        // out of all pages. The cancelTask callback backs out directly.
                        MessageBuilder.ShowOperationResultCancellable(this, saveResult, task: () => 
                            {
                                var al = new AlertDialog.Builder(this);
                                al.SetTitle(ResourceControls.ProspectConversion);
                                al.SetMessage(saveResult.Message);
                                al.SetPositiveButton(ResourceControls.OK, (object dialogSender, DialogClickEventArgs dea) => 
                                    {
                                        ((AlertDialog)dialogSender).Cancel();
                                        GoBackPages(count);
                                    });
                                al.SetCancelable(false);
                                al.Show();
                            }, cancelTask: () => { GoBackPages(count); });
                    });
                }
                else
                {
                    RunOnUiThread(() => {
                        Loading = false;
                        // On failure no result is set and the wizard stays on its current page,
                        // showing the error with an extra conversion-failed message.
                        MessageBuilder.ShowOperationResultError(this, saveResult, supplementaryMessage: ResourceMessages.FailedToConvertProspectToACustomer);
                    });
                }
            });
        }

    }
}
