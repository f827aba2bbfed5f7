/*
 * Hosts the sync conflict-resolution pages in one activity that switches among seven fragments
 * inside a single frame. All fragments are added once in OnCreate and afterwards only shown or
 * hidden, while a stack records the path so back presses and the fragments' finished or
 * value-selected events return to the previous page. Picking an item in the resolution list opens
 * a detail page chosen by the item's runtime type, or starts a separate edit activity for basic
 * items. The menu offers re-pushing local changes or deleting them through SyncToOnlineHelper.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using AndroidX.Fragment.App;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Sync;
using MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.Fragments.Resolution;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Sync;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Activities.Resolution
{
    [Module(Title = "Resolution")]
    [Activity(Label = "Synchronization Resolution", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
    public class ResolutionActivity : SPFragmentActivity
    {
        ResolutionListFrag _resolutionListFrag;
		ColDiffListFrag _colDiffListFrag;
        ColValueSelectionListFrag _colValueSelectionListFrag;
        KeyColResolutionFrag _keyColResolutionFrag;
        IgnorableBOResolutionFrag _ignorableBOResolutionFrag;
        UdfDiffListFrag _udfDiffListFrag;
        UdfValueSelectionListFrag _udfValueSelectionListFrag;

	    /// <summary>
	    /// Every fragment the activity owns; AddFrags adds each one to the frame, and ShowFrag
	    /// hides all but one.
	    /// </summary>
	    List<Fragment> _allFrags;
        /// <summary>
        /// Navigation path whose top is the visible page; OnCreate pushes the resolution list
        /// first, so it is the bottom entry.
        /// </summary>
        Stack<Fragment> _fragStack;
        FrameLayout _pageFrame;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The generated id lets fragment transactions target this frame.
            _pageFrame = new FrameLayout(this)
            {
                LayoutParameters = LayoutParamsFactory.New(true, true, 1),
                Id = AndroidUtils.GetViewId(),
                Clickable = false,
                Focusable = false
			};

            _allFrags = new List<Fragment>();
            _fragStack = new Stack<Fragment>();
            _mainContents.AddView(_pageFrame);

            _resolutionListFrag = new ResolutionListFrag();
            _resolutionListFrag.OnResolvableBOSelected -= ResolutionListFragOnOnResolvableBoSelected;
            _resolutionListFrag.OnResolvableBOSelected += ResolutionListFragOnOnResolvableBoSelected;
            _allFrags.Add(_resolutionListFrag);

            _colDiffListFrag = new ColDiffListFrag();
            _colDiffListFrag.OnFinished -= HandleWithPopFrag;
			_colDiffListFrag.OnFinished += HandleWithPopFrag;
			_colDiffListFrag.OnItemSelected -= ColDiffListFragOnOnItemSelected;
			_colDiffListFrag.OnItemSelected += ColDiffListFragOnOnItemSelected;
			_allFrags.Add(_colDiffListFrag);

			_colValueSelectionListFrag = new ColValueSelectionListFrag();
            _colValueSelectionListFrag.OnItemSelected -= HandleWithPopFrag;
            // Choosing a column value pops back to the page beneath, the column diff list.
            _colValueSelectionListFrag.OnItemSelected += HandleWithPopFrag;
            _allFrags.Add(_colValueSelectionListFrag);

            _keyColResolutionFrag = new KeyColResolutionFrag();
            _keyColResolutionFrag.OnFinished -= HandleWithPopFrag;
            _keyColResolutionFrag.OnFinished += HandleWithPopFrag;
            _allFrags.Add(_keyColResolutionFrag);

            _ignorableBOResolutionFrag = new IgnorableBOResolutionFrag();
            _ignorableBOResolutionFrag.OnFinished -= HandleWithPopFrag;
            _ignorableBOResolutionFrag.OnFinished += HandleWithPopFrag;
            _allFrags.Add(_ignorableBOResolutionFrag);

            _udfDiffListFrag = new UdfDiffListFrag();
            _udfDiffListFrag.OnFinished -= HandleWithPopFrag;
            _udfDiffListFrag.OnFinished += HandleWithPopFrag;
            _udfDiffListFrag.OnItemSelected -= UdfDiffListFragOnItemSelected;
            _udfDiffListFrag.OnItemSelected += UdfDiffListFragOnItemSelected;
            _allFrags.Add(_udfDiffListFrag);

            _udfValueSelectionListFrag = new UdfValueSelectionListFrag();
            _udfValueSelectionListFrag.OnItemSelected -= HandleWithPopFrag;
            _udfValueSelectionListFrag.OnItemSelected += HandleWithPopFrag;
            _allFrags.Add(_udfValueSelectionListFrag);

            // Fragments are added before the first push so ShowFrag's show and hide calls act on
            // fragments already in the frame.
            AddFrags();
            PushFrag(_resolutionListFrag);
        }

        public override List<MenuItemGroup> GetMenuCategories()
        {
            List<MenuItemGroup> allSections = new List<MenuItemGroup>();

            var syncSection = new MenuItemGroup(ResourceControls.Actions);

            syncSection.AddItem(new MenuItem(ResourceStrings.ReAttemptPush, Resource.Drawable.ic_refresh_white, () => 
            {
                var sync = new SyncToOnlineHelper(this, true);
                sync.PromptSync(ResourceMessages.ReattemptToPushChanges, ResourceMessages.ReattemptPushPromptToContinue);
            }));
            syncSection.AddItem(new MenuItem(ResourceStrings.DeleteLocalChanges, Resource.Drawable.ic_delete_w, () => 
            {
                var sync = new SyncToOnlineHelper(this, false);
                sync.PromptDeleteChanges();
            }));

            allSections.Add(syncSection);

            return allSections;
        }

        void ResolutionListFragOnOnResolvableBoSelected(object sender, ResolvableItemSelectedEventArgs e)
        {
            // A null BO marks an item that was already resynchronized, so only a message appears
            // and no page opens.
            if (e.BO == null)
            {
                MessageBuilder.ShowMessage(this, ResourceMessages.Synchronization, ResourceMessages.ItemWasResynched);
                return; // this is a "syncing" item
            }

            // This is an exact type match, so subclasses fall through to the later checks; the
            // order of the checks decides the page when a BO fits more than one.
            if (e.BO.GetType() == typeof(BasicResolvableBO))
            {
                var basicResBO = (BasicResolvableBO)e.BO;

                // The activity mapped as the forward target edits the reference BO, passed as
                // serialized xml with flags to open in edit mode and finish when done; the
                // fragment stack is left as it is.
                var intent = new Android.Content.Intent(this, ViewTargetsController.ViewTargets.GetForward(basicResBO.ForwardTarget));
                intent.PutExtra("xml", basicResBO.ReferenceBO.Serialize());
                intent.PutExtra("IsEditing", true);
                intent.PutExtra("FinishOnDone", true);

                StartActivity(intent);
                return;
            }

            // The is test also matches subclasses, unlike the exact type comparisons.
            if (e.BO is KeyColResolvableBO)
            {
                var keyColResBO = (KeyColResolvableBO)e.BO;

                _keyColResolutionFrag.ResetWithBO(keyColResBO);

                PushFrag(_keyColResolutionFrag);
                return;
            }

            if (e.BO.GetType() == typeof(ColDiffResolvableBO))
            {
                var colDiffResBO = (ColDiffResolvableBO)e.BO;

				// Only the DiffCols columns that conflict between the local reference BO and the
				// server BO go to the column list.
				var cols = InvestigatableColumn.GetConflictingCols(colDiffResBO.ReferenceBO, colDiffResBO.ServerBO, colDiffResBO.DiffCols);
				
				_colDiffListFrag.ResetWithCols(cols, colDiffResBO.ReferenceBO, colDiffResBO.ServerBO);
				PushFrag(_colDiffListFrag);
                return;
            }

            if (e.BO is UserFieldValueResolvableBO)
            {
                var ufvResBO = e.BO as UserFieldValueResolvableBO;
                // The conflicting UDFs are worked out from the local and server value lists and
                // the listed differences before the page is reset with them.
                var udfs = InvestigatableUDF.GetConflictingUDFs(ufvResBO.LocalUFVs, ufvResBO.ServerUFVs,
                    ufvResBO.DiffUFVs);

                _udfDiffListFrag.ResetWithUdfs(udfs, ufvResBO.ReferenceBO, ufvResBO.LocalUFVs, ufvResBO.ServerUFVs);
                PushFrag(_udfDiffListFrag);
                return;
            }

            // Checked last, so an item matching an earlier branch never gets here; an item
            // matching no branch does nothing.
            if (e.BO is IIgnorableResolvableBO)
            {
                var ignorResBO = (IIgnorableResolvableBO)e.BO;

                _ignorableBOResolutionFrag.ResetWithBO(ignorResBO);

                PushFrag(_ignorableBOResolutionFrag);
            }
        }

        void ColDiffListFragOnOnItemSelected(object sender, InvestigatableColumnSelectedEventArgs e)
        {
			// The value page is reset with the chosen column and both BOs before it is shown.
			_colValueSelectionListFrag.Reset(e.Column, e.LocalBO, e.ServerBO);
            PushFrag(_colValueSelectionListFrag);
        }

        void UdfDiffListFragOnItemSelected(object sender, InvestigatableUdfSelectedEventArgs e)
        {
            _udfValueSelectionListFrag.Reset(e.Udf);
            PushFrag(_udfValueSelectionListFrag);
        }

        /// <summary>
        /// A shared handler for every finished and value-selected event: each one returns to the
        /// page under the current one.
        /// </summary>
        void HandleWithPopFrag(object sender, EventArgs eventArgs)
        {
            PopFrag();
        }

        void AddFrags()
        {
            var tx = SupportFragmentManager.BeginTransaction();

            // One transaction adds all fragments to the same frame; ShowFrag decides what is
            // visible afterwards.
            _allFrags.ForEach(frag => tx.Add(_pageFrame.Id, frag));

            tx.Commit();
        }

        void PushFrag(Fragment frag)
        {
            _fragStack.Push(frag);
            ShowFrag(frag);
        }

        void PopFrag()
        {
            // The page under the removed one becomes visible; Stack.Peek throws on an empty stack,
            // so this needs at least two entries, as OnBackPressed checks.
            _fragStack.Pop();
            ShowFrag(_fragStack.Peek());
        }

        void ShowFrag(Fragment fragToShow)
        {
            // One transaction shows the target and hides every other fragment, so only one page is
            // visible at a time.
            var tx = SupportFragmentManager.BeginTransaction();

            _allFrags.ForEach(frag =>
            {
                if (frag == fragToShow)
                    tx.Show(fragToShow);
                else
                    tx.Hide(frag);
            });

            tx.Commit();
        }

        public override void OnBackPressed()
        {
            // Back walks down the stack first and leaves the activity only from the bottom entry;
            // for example list, column diff, value selection: two presses return to the list and a
            // third closes.
            if (_fragStack.Count > 1)
                PopFrag();
            else
                base.OnBackPressed();
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            //leave empty to avoid fragment activity locking orientation in base
        }
    }
}
