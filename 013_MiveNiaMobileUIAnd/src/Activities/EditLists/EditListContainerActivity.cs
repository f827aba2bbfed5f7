/*
 * Hosts edit fragments in tabbed card activities and turns their outcome into an activity result.
 * The abstract base works on every tab whose contents is an EditListFrag. Accept hides the
 * keyboard, commits and validates each fragment, and saves only if all of them pass. Back commits
 * each fragment, then either asks whether to save (when any value changed) or cancels at once. The
 * generic single-tab subclass creates one fragment of the given type, shows it in an Edit tab, and
 * on save stores the edited object in the result intent before finishing. The concrete activities
 * bind that subclass to specific fragment types, and only the sales document one adds extra return
 * data, on cancel as well.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Android.Widget;
using AndroidX.Fragment.App;
using Android.App;
using Android.Content;
using Android.Views;
using Android.OS;
using Android.Views.InputMethods;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Fragments.SalesDocuments;
using MiveNia.Mobile.UI.And.Fragments.Customers;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.UI.And.Fragments.Contacts;
using MiveNia.Mobile.UI.And.Fragments.Interactions;
using MiveNia.Mobile.UI.And.Fragments.Prospects;
using MiveNia.Mobile.UI.And.Fragments.CRMContacts;
using MiveNia.Mobile.UI.And.Fragments.Fulfillment;
using MiveNia.Core.Misc;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Activities.EditLists
{
	//Contains at least one EditListFrag within a tab
	public abstract class EditListContainerActivity : TabCard
    {
        protected FrameLayout EditFragContainer;

        /// <summary>
        /// Subclasses discard edits here; it is reached from the No answer of the save prompt, from
        /// BtnCancelOnClick and from CancelChangesAsync.
        /// </summary>
        public abstract void CancelChanges();

        /// <summary>
        /// When true, CancelActivity also adds the extras from AddReturnData to the Canceled
        /// result, so the caller still receives them.
        /// </summary>
        protected virtual bool _shouldSendReturnDataOnCancel { get { return false; } }

        /// <summary>
        /// Rebuilt from CardTabs on each access, so tabs added later are included and tabs holding
        /// other content are left out.
        /// </summary>
        protected List<Tab> EditListCardTabs { get { return (from tab in CardTabs where tab.Contents is EditListFrag select tab).ToList(); } }

        #region Create and Init

        protected override void OnCreate(Bundle bundle)
        {
            // A new cancellation token source is made on each creation, before the base setup
            // runs.
            _cancellationTokenSource = new System.Threading.CancellationTokenSource();
            
            base.OnCreate(bundle);
        }
        #endregion
        #region ActionBar
        protected override void ConfigureActionBarItems(IMenu menu)
        {
            // Registering the callback lets IsRegisteredCallback in OnOptionsItemSelected
            // recognise the Accept item added below.
            RegisterActionBarItems(ActionBarCallbacks.Accept);

            AddMenuButton(menu, ActionBarCallbacks.Accept, ResourceControls.Accept, Resource.Drawable.ic_action_accept, true);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Accept is handled here and reported as consumed; any other item falls through to the
            // base class.
            if (IsRegisteredCallback(item, ActionBarCallbacks.Accept))
            {
                BtnAcceptOnClick(this, new EventArgs());
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        private void BtnCancelOnClick(Object sender, EventArgs eventArgs)
        {
            CancelChanges();
        }

        private void BtnAcceptOnClick(Object sender, EventArgs eventArgs)
        {
            // Hides the soft keyboard using the focused view's window token; with no focused view
            // this step is skipped.
            var manager = (InputMethodManager)GetSystemService(InputMethodService);

            if (CurrentFocus != null)
                manager.HideSoftInputFromWindow(CurrentFocus.WindowToken, 0);

            bool success = true;
            // Every fragment is committed and validated even after one has failed. Success stays
            // true only if each ProcessAccept returns true, and with no edit tabs it stays true
            // and the save goes ahead.
            foreach (var tab in (from tab in EditListCardTabs where tab.Contents is EditListFrag select tab))
            {
                var frag = tab.Contents as EditListFrag;
                // CommitChanges runs before ProcessAccept, so validation sees the latest input.
                frag.CommitChanges();
                if (!frag.ProcessAccept())
                {
                    success = false;
                }

            }

            if (success)
                PerformSave();
        }

        /// <summary>
        /// Hook for subclasses to add extras to the result intent; the base adds nothing.
        /// </summary>
        protected virtual void AddReturnData(Intent data) { }

        #endregion
        #region Back
        protected override bool OnBack()
        {
            // Yes runs the same path as the Accept button, and No calls CancelChanges.
            MessageBuilder.ShowMessage(this,
                                        ResourceMessages.FinishedEditing,
                                        ResourceMessages.PromtToSaveChanges,
                                        MessageBuilder.MessageType.Question,
                                        positiveTitle: ResourceControls.Yes,
                                        positiveAction: () => BtnAcceptOnClick(null, null),
                                        negativeTitle: ResourceControls.No,
                                        negativeAction: CancelChanges);

            // Returns true to mark the back action as handled; the dialog's answer does the rest
            // later.
            return true;
        }

        public override void OnBackPressed()
        {
            // When PopIfInSelectionDef returns true, the back press is used up by it and nothing
            // else happens.
            if (PopIfInSelectionDef())
                return;

            var shouldProceed = false;
            // Commits each fragment so that IsValueChanged reflects the latest input. Any changed
            // fragment leads to the save prompt; otherwise the activity cancels without asking.
            foreach (var tab in (from tab in EditListCardTabs where tab.Contents is EditListFrag select tab))
            {
                var frag = tab.Contents as EditListFrag;
                frag.CommitChanges();

                if (frag.IsValueChanged)
                    shouldProceed = true;
            }

            if (shouldProceed)
                OnBack();
            else
                CancelActivity();
        }

        protected virtual void CancelActivity()
        {
            if (PopIfInSelectionDef())
                return;

            // A result intent is always set with Result.Canceled, even when it carries no extras.
            var intent = new Intent();

            if (_shouldSendReturnDataOnCancel)
                AddReturnData(intent);

            SetResult(Result.Canceled, intent);
            Finish();
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // A non-canceled result goes to every edit fragment along with its request code, so
            // each can pick out its own. A canceled result is dropped, except for request code
            // 1000, which only clears Loading.
            if (resultCode != Result.Canceled)
            {
                foreach (var tab in EditListCardTabs)
                {
                    (tab.Contents as EditListFrag).ActivityResult(requestCode, data);
                }
            }
            else if (requestCode == 1000)
            {
                Loading = false;
            }
        }
        #endregion
        #region Ares Mobile 2.0 Stuff

        /// <summary>
        /// Runs the synchronous CancelChanges and returns a task that is already complete.
        /// </summary>
        public override System.Threading.Tasks.Task CancelChangesAsync()
        {
            CancelChanges();
            return System.Threading.Tasks.Task.CompletedTask;
        }

        #endregion
	}

    //Supports only containers with one edit frag
    public class SingleTabEditListContainerActivity<TEditFrag> : EditListContainerActivity
        where TEditFrag : IBOEditListFrag, new()
    {
        /// <summary>
        /// The single edit fragment. InitFrags creates it when there is no saved state and
        /// subscribes it to selection requests.
        /// </summary>
        [MiveNia.Mobile.UI.And.Misc.FragProp]
        public IBOEditListFrag Frag { get; set; }

        /// <summary>
        /// Reports the activity itself as the current analytics screen.
        /// </summary>
        protected override Object CurrentAnalyticsScreen { get { return this; } }

        #region Create and Initizalize

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);

            // A fresh start initializes the fragment from the launch intent's extras. A restart
            // from saved state (bundle not null) calls CancelChanges, which finishes the activity
            // with a canceled result.
            if (bundle == null)
                Init(Intent.Extras);
            else
                CancelChanges();

            Title = Frag.NonGenericHelper.PreferredTitle;

            UpdateScreen();
            // If setup selected no tab, the first displayable tab is selected.
            if (this._selectedTab == null)
                this.SelectTab(this.DisplayableTabList[0]);
        }

        public void Init(Android.OS.Bundle bundle)
        {
            Frag.Init(bundle);
        }

        #endregion
        #region Action Handlers

        /// <summary>
        /// Reached from Accept only after every fragment has passed. The fragment writes its object
        /// into the intent, subclass extras are added, and the activity finishes with Result.Ok.
        /// Always returns true.
        /// </summary>
        public override bool PerformSave()
        {
            var data = new Intent();
            Frag.StoreBO(data);
            AddReturnData(data);
            SetResult(Result.Ok, data);
            Finish();

            return true;
        }

        public override void CancelChanges()
        {
            // For single-tab containers, cancelling is the same as CancelActivity.
            CancelActivity();
        }
        #endregion
        #region Overridden Methods

        protected override void InitFrags(Bundle bundle)
        {
            // On restore no new fragment is created here, and the existing Frag is the one
            // subscribed below.
            if (bundle == null)
                Frag = (IBOEditListFrag)Activator.CreateInstance<TEditFrag>();

            Frag.SelectionRequested += FragOnSelectionRequested;
        }

        protected override void CreateTabs(bool isInitialLoad)
        {
            // Adds the only tab, tagged "Frag", with an async callback that does nothing.
            AddTab(ResourceControls.Edit, Resource.Drawable.ic_action_edit, Frag as AndroidX.Fragment.App.Fragment, "Frag", async () => { return; });
        }

        protected override void FillTabBar()
        {
            base.FillTabBar();

            // Selects the first tab once the tab bar is filled.
            SelectTab(CardTabs[0]);
        }
        #endregion
    }

	/// <summary>
	/// Each concrete activity only fixes the fragment type. The ConfigurationChanges flags stop
	/// Android from recreating the activity on rotation and screen-size changes, so those changes
	/// do not reach the restore branch of OnCreate.
	/// </summary>
	[Activity (Label = "Edit Customer", Theme="@android:style/Theme.Black.NoTitleBar", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.ScreenLayout | Android.Content.PM.ConfigChanges.SmallestScreenSize)]			
	public class CustomerEditActivity : SingleTabEditListContainerActivity<CustomerEditFrag>
	{
	}

    [Activity(Label = "Edit Contact", Theme = "@android:style/Theme.Black.NoTitleBar", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.ScreenLayout | Android.Content.PM.ConfigChanges.SmallestScreenSize)]
    public class GPContactEditActivity : SingleTabEditListContainerActivity<GPContactEditFrag>
    {
    }

	[Activity (Label = "Edit Sales Document", Theme="@android:style/Theme.Black.NoTitleBar", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.ScreenLayout | Android.Content.PM.ConfigChanges.SmallestScreenSize)]		
	public class SalesDocumentEditActivity : SingleTabEditListContainerActivity<SalesDocumentEditFrag>
	{
        /// <summary>
        /// Sales documents return their payment extras even when editing is cancelled.
        /// </summary>
        protected override bool _shouldSendReturnDataOnCancel { get { return true; } }

        protected override void AddReturnData(Intent data)
        {
            base.AddReturnData(data);
            // AmountReceived is sent as a string. If the edited object is not a SalesDocument, the
            // null-conditional yields null and that null is stored.
            data.PutExtra("AmountReceived", (Frag.NonGenericHelper.NonGenericFBJ as SalesDocument)?.AmountReceived.ToString());
            // The cast holds because this activity always creates a SalesDocumentEditFrag.
            data.PutExtra("DidEnterPayment", (Frag as SalesDocumentEditFrag).DidEnterPayment);
        }
    }

    [Activity (Label = "Edit CRM Note", Theme="@android:style/Theme.Black.NoTitleBar", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.ScreenLayout | Android.Content.PM.ConfigChanges.SmallestScreenSize)]		
	public class CustomerCRMNoteEditContainerActivity : SingleTabEditListContainerActivity<CustomerCRMEditFrag>
    {
    }

    /// <summary>
    /// This attribute and the ones below leave out the ScreenLayout and SmallestScreenSize flags,
    /// so those two changes still recreate these activities.
    /// </summary>
    [Activity(Label = "Edit Interaction", Theme = "@android:style/Theme.Black.NoTitleBar", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.ScreenSize)]		
    public class InteractionEditActivity : SingleTabEditListContainerActivity<InteractionEditFrag>
    {
    }

    [Activity(Label = "Edit Prospect", Theme = "@android:style/Theme.Black.NoTitleBar", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.ScreenSize)]		
    public class ProspectEditActivity : SingleTabEditListContainerActivity<ProspectEditFrag>
    {
    }

    [Activity(Label = "Edit CRM Contact", Theme = "@android:style/Theme.Black.NoTitleBar", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class CRMContactEditActivity : SingleTabEditListContainerActivity<CRMContactEditFrag>
    {
    }

    [Activity(Label = "Edit Fulfillment", Theme = "@android:style/Theme.Black.NoTitleBar", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.ScreenLayout | Android.Content.PM.ConfigChanges.SmallestScreenSize)]		
    public class FulfillmentEditActivity : SingleTabEditListContainerActivity<FulfillmentEditFrag>
    {
    }
}
