/*
 * Holds the generic edit list page used as a wizard step, and the descriptor the wizard keeps for
 * each step. The page forwards each selection request to a delegate that the wizard sets through
 * GetSelection. CanNext decides whether the user may move on. WizardEntryPage pairs a fragment and
 * a title with optional hooks and settings for that step.
 */
using System;
using Android.OS;
using MiveNia.Core.Misc;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.UI.And.Fragments.EditLists;

namespace MiveNia.Mobile.UI.And.App.EntryWizard.Pages {
    internal class WizardEditListPage<THelperType, TBOType> : BOEditListFrag<THelperType, TBOType>, IWizardEditListPage
        where TBOType : BusinessObj, new()
        where THelperType : BOEditListHelper, new() {
        private Action<BaseSelectionDef.SelectionRequestedEventArgs> _getSelection;
        /// <summary>
        /// Write-only. It must be set before any selection is requested, because
        /// CreateSelectionListFrag calls it without a null check.
        /// </summary>
        public Action<BaseSelectionDef.SelectionRequestedEventArgs> GetSelection {
            set { _getSelection = value; }
        }

        public WizardEditListPage() {
            SelectionRequested += CreateSelectionListFrag;
        }

        public override void OnCreate(Bundle p0) {
            base.OnCreate(p0);
        }

        protected virtual void CreateSelectionListFrag(object sender, BaseSelectionDef.SelectionRequestedEventArgs e) {
            _getSelection(e);
        }
        
        public bool CanNext() {
            // Changes are committed first so the constraints check sees the latest input.
            CommitChanges();

            //hide keyboard
            var keyboard = (Android.Views.InputMethods.InputMethodManager)Activity.GetSystemService(Android.Content.Context.InputMethodService);
            // The keyboard is hidden only when a view has focus, since that view's window token is
            // needed.
            if (Activity.CurrentFocus != null)
            {
                keyboard.HideSoftInputFromWindow(Activity.CurrentFocus.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
            }

            //if fails requirements, then give error message
            string invalidField;
            // On failure the message reads like "<cannot proceed>: <field>", using the field name
            // returned in invalidField.
            if (!Helper.PassesConstraintsCheck(out invalidField)) {
                MessageBuilder.ShowMessage(Activity, ResourceMessages.Error, string.Format("{0}: {1}", ResourceMessages.CannotProceed, invalidField));
                return false;
            }

            return true;
        }
    }
    
    internal class WizardEntryPage {
        public WizardEntryPage(AndroidX.Fragment.App.Fragment frag, string title) {
            Fragment = frag;
            Title = title;
        }

        public string Title { get; set; }
        public AndroidX.Fragment.App.Fragment Fragment { get; set; }

        public Action Load { get; set; }
        public Action PreNext { get; set; }
        public Action PostNext { get; set; }
        public Action PreBack { get; set; }
        public Action PostBack { get; set; }
        public NextButtonMode NeedsNextButton { get; set; }
        public Func<bool> CanNext { get; set; }
        public Action ProcessNextButtonPress { get; set; }
    }
}
