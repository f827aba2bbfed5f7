/*
 * Base activity for multi-step entry wizards. Subclasses fill _pages in LoadPages, and each page
 * fragment is added hidden to the main container, so switching pages only hides one fragment and
 * shows another. The action bar shows Save, Next or Skip according to the current page's
 * NeedsNextButton, and a press hands off to ProcessNextButtonPress when CanNext allows it.
 * GoToNextPage runs the current page's PreNext on a worker thread, then loads and shows the next
 * page on the UI thread, and calls WizardEndAction when no page follows. Selection lists are shown
 * by inserting one shared SelectionListFrag page after the current page and removing it again.
 */
using AndroidX.Fragment.App;
using Android.OS;
using Android.Util;
using Android.Views.InputMethods;
using MiveNia.Core.Attributes;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Fragments.Generic;
using System;
using System.Collections.Generic;
using MiveNia.Core.EditLists;
using Action = System.Action;
using Thread = System.Threading.Thread;
using Android.Views;
using Android.Content;

namespace MiveNia.Mobile.UI.And.App.EntryWizard
{
    internal abstract class Wizard : SPFragmentActivity
    {
        protected LinkedList<WizardEntryPage> _pages;
        WizardEntryPage _currentPage;
        /// <summary>
        /// This is a string-keyed store for subclasses; UpdateRepo inserts a new key or overwrites
        /// an existing one.
        /// </summary>
        protected Dictionary<String, Object> Keys;

        /// <summary>
        /// One selection page and fragment are reused for every selection request; the
        /// ValueSelected handler is attached once, in the constructor.
        /// </summary>
        private WizardEntryPage _selListFragPage;
        private SelectionListFrag _selListFrag;
        private BaseSelectionDef _currSelectionDef;
        /// <summary>
        /// This is set only for the Save and Next buttons; the Skip button is not stored.
        /// </summary>
        private IMenuItem _actionButton;

        protected WizardEntryPage CurrentPage
        {
            get { return _currentPage; }
        }

        protected Wizard()
        {
            _pages = new LinkedList<WizardEntryPage>();
            _selListFrag = new SelectionListFrag();
            _selListFrag.ValueSelected += SelListFragOnValueSelected;
            _selListFragPage = new WizardEntryPage(_selListFrag, ResourceControls.SelectValue);
            Keys = new Dictionary<string, object>();
        }

        protected abstract void LoadPages();

        protected override void ConfigureActionBarItems(IMenu menu)
        {
            // A page whose mode is DoNotShow, or having no current page, leaves the action bar
            // without a wizard button.
            if (_currentPage != null && _currentPage.NeedsNextButton == NextButtonMode.ShowAccept)
            {
                RegisterActionBarItems(ActionBarCallbacks.Save);
                _actionButton = AddMenuButton(menu, ActionBarCallbacks.Save, ResourceControls.Save, Resource.Drawable.submit, true);
            }
            else if (_currentPage != null && _currentPage.NeedsNextButton == NextButtonMode.ShowNext)
            {
                RegisterActionBarItems(ActionBarCallbacks.Next);
                _actionButton = AddMenuButton(menu, ActionBarCallbacks.Next, ResourceControls.Next, Resource.Drawable.right_circle, true);
            }
            else if (_currentPage != null && _currentPage.NeedsNextButton == NextButtonMode.ShowSkip)
            {
                RegisterActionBarItems(ActionBarCallbacks.Skip);
                AddMenuButton(menu, ActionBarCallbacks.Skip, ResourceControls.Skip, -1, true);
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (_currentPage != null &&
                _currentPage.NeedsNextButton != NextButtonMode.DoNotShow &&
                (IsRegisteredCallback(item, ActionBarCallbacks.Save)
                 || IsRegisteredCallback(item, ActionBarCallbacks.Next)
                 || IsRegisteredCallback(item, ActionBarCallbacks.Skip))
                )
            {
                // The button is disabled before processing so a second press cannot start another
                // step; GoToNextPage enables it again. The press is consumed with true even when
                // CanNext refuses.
                if (_currentPage.CanNext())
                {
                    _actionButton?.SetEnabled(false);
                    _currentPage.ProcessNextButtonPress();
                }
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // A non-null bundle means the activity is being recreated, and the wizard does not
            // rebuild its pages from saved state, so it closes instead.
            if (bundle != null)
            {
                Finish();
                return;
            }

            LoadPages();
        }

        public override void OnSaveInstanceState(Bundle outState, PersistableBundle outPersistentState)
        {
            // Unlike the single-argument overload, this one removes every fragment without
            // checking IsChangingConfigurations.
            var transaction = SupportFragmentManager.BeginTransaction();
            foreach (var fragment in SupportFragmentManager.Fragments)
                transaction.Remove(fragment);
            transaction.Commit();

            base.OnSaveInstanceState(outState,outPersistentState);
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            // Page fragments are removed before saving for a recreation, so the framework does not
            // restore fragments the wizard cannot reconnect; a wizard that only stops keeps its pages.
            if (IsChangingConfigurations)
            {
                var transaction = SupportFragmentManager.BeginTransaction();
                foreach (var fragment in SupportFragmentManager.Fragments)
                    transaction.Remove(fragment);
                transaction.Commit();
            }

            base.OnSaveInstanceState(outState);
        }

        public void AddPage(WizardEntryPage page)
        {
            if (page != null)
            {
                _pages.AddLast(page);
                var transaction = SupportFragmentManager.BeginTransaction();
                // Fragments are added hidden, so only GoToPage makes a page visible.
                transaction.Add(_mainContents.Id, page.Fragment);
                transaction.Hide(page.Fragment);
                transaction.Commit();
            }
        }

        public void AddPageAfter(WizardEntryPage oldPage, WizardEntryPage newPage)
        {
            // oldPage must already be in _pages; otherwise Find returns null and AddAfter throws
            // ArgumentNullException.
            _pages.AddAfter(_pages.Find(oldPage), newPage);
            var transaction = SupportFragmentManager.BeginTransaction();
            transaction.Add(_mainContents.Id, newPage.Fragment);
            transaction.Hide(newPage.Fragment);
            transaction.Commit();
        }

        protected void InsertAsNextPage(WizardEntryPage newPage)
        {
            AddPageAfter(_currentPage, newPage);
        }

        public void RemovePage(WizardEntryPage page)
        {
            // The last remaining page is never removed.
            if (_pages.Count <= 1)
                return;

            _pages.Remove(page);
            var transaction = SupportFragmentManager.BeginTransaction();
            transaction.Remove(page.Fragment);
            transaction.Commit();
        }

        public WizardEntryPage GetNextPage()
        {
            // With no current page, the first page is next. Find is a linear search and is called
            // twice here.
            if (_currentPage == null && _pages != null && _pages.Count > 0)
            {
                return _pages.First.Value;
            }
            if (_currentPage != null && _pages != null && _pages.Find(_currentPage).Next != null)
            {
                return _pages.Find(_currentPage).Next.Value;
            }
            return null;
        }

        public WizardEntryPage GetPreviousPage()
        {
            if (_currentPage == null && _pages != null && _pages.Count > 0)
            {
                return _pages.First.Value;
            }
            // With no current page this also returns the first page; on the first page it returns
            // null.
            if (_pages != null && _pages.Count > 0 && _pages.Find(_currentPage).Previous != null)
            {
                return _pages.Find(_currentPage).Previous.Value;
            }
            return null;
        }

        /// <summary>
        /// While this is true, DispatchTouchEvent swallows all touches, from the start of the
        /// worker thread until the next page is shown.
        /// </summary>
        private bool _wizardLoadingNextPage = false;
        public void GoToNextPage()
        {
            var page = GetNextPage();
            if (page == null)
            {
                // When no next page exists, the wizard ends through WizardEndAction, which by
                // default only sets Loading, and the button is enabled again.
                WizardEndAction();
                _actionButton?.SetEnabled(true);
            }
            else
            {
                _wizardLoadingNextPage = true;
                // PreNext runs off the UI thread, so it must not touch views. Load, the page
                // switch and PostNext then run on the UI thread in that order, and PostNext
                // belongs to the page that was left.
                new Thread(() =>
                {
                    var thisPage = _currentPage;
                    if (thisPage != null && thisPage.PreNext != null)
                        thisPage.PreNext();

                    RunOnUiThread(() =>
                    {
                        if (page.Load != null)
                            page.Load();

                        _wizardLoadingNextPage = false;
                        _actionButton?.SetEnabled(true);
                        GoToPage(page);

                        if (Loading)
                            Loading = false;
                        if (thisPage != null && thisPage.PostNext != null)
                            thisPage.PostNext();

                    });
                }).Start();
                // The keyboard is hidden at once, using the next page's view token, without
                // waiting for the worker thread.
                this.HideKeyboard(page);
            }
        }

        private void HideKeyboard(WizardEntryPage page)
        {
            if (page != null && page.Fragment.View != null)
            {
                var imm = (InputMethodManager)GetSystemService(InputMethodService);
                imm.HideSoftInputFromWindow(page.Fragment.View.ApplicationWindowToken, 0);
            }
        }

        public override bool DispatchTouchEvent(MotionEvent ev)
        {
            if (_wizardLoadingNextPage)
                return true; // ignore touches while the page is loading
            return base.DispatchTouchEvent(ev);
        }

        public void GoToPreviousPage()
        {
            var page = this.GetPreviousPage();
            if (page == null)
            {
                // On the first page, going back leaves the activity.
                base.OnBackPressed(); // Quit the activity if we cannot go back
            }
            else
            {
                var thisPage = _currentPage;
                if (thisPage != null && thisPage.PreBack != null)
                    thisPage.PreBack();

                GoToPage(page);

                if (thisPage != null && thisPage.PostBack != null)
                    thisPage.PostBack();
            }
            HideKeyboard(page);
        }

        public void GoToPage(WizardEntryPage page)
        {
            // Hiding the old page and showing the new one happen in a single transaction; after
            // that, the title and action bar buttons follow the new page.
            var transaction = SupportFragmentManager.BeginTransaction();
            if (_currentPage != null)
            {
                transaction.Hide(_currentPage.Fragment);
            }
            transaction.Show(page.Fragment);
            transaction.Commit();
            _currentPage = page;
            Title = _currentPage.Title;
            ResetActionBar();
        }

        protected void UpdateRepo(String key, Object value)
        {
            if (Keys.ContainsKey(key))
            {
                Keys[key] = value;
            }
            else
            {
                Keys.Add(key, value);
            }
        }

        private void SelListFragOnValueSelected(object sender, SelectionFragValueSelectedEventArgs selectionFragValueSelectedEventArgs)
        {
            // Returns to the page that asked for the selection, passes it the chosen value and
            // description, then drops the selection page and clears the pending definition so
            // another request can open.
            this.GoToPreviousPage();
            (_currentPage.Fragment as IBOEditListFrag).UpdateForSelection(_currSelectionDef, selectionFragValueSelectedEventArgs.Value, selectionFragValueSelectedEventArgs.Description);
            RemovePage(_selListFragPage);
            _currSelectionDef = null;
        }

        protected void GetSelection(BaseSelectionDef.SelectionRequestedEventArgs e)
        {
            // A new request is ignored while one is pending or while the selection page is still
            // in the wizard.
            if (_currSelectionDef != null || _pages.Contains(_selListFragPage))
                return;
            var def = e.SelectionDefinition;
            _currSelectionDef = e.SelectionDefinition;

            new Thread(() =>
            {
                // Values are fetched on a worker thread; the list is filled and the page is
                // inserted and shown on the UI thread.
                var valuesAndDescriptions = def.GetValuesAndDescriptions();

                RunOnUiThread(() =>
                {
                    _selListFrag.Reset(valuesAndDescriptions.Item1, valuesAndDescriptions.Item2, def.DisplayType);
                    _selListFragPage.Title = e.SelectionDefinition.Caption;
                    AddPageAfter(_currentPage, _selListFragPage);
                    GoToNextPage();
                });
            }).Start();
        }

        /// <summary>
        /// Hands the saved record's ids ("IDs", as the opener's OnActivityResult reads them) back to
        /// the opener and closes the wizard.
        /// </summary>
        protected void FinishWithIds(string[] ids)
        {
            var data = new Android.Content.Intent();
            data.PutExtra("IDs", ids);
            SetResult(Android.App.Result.Ok, data);
            Finish();
        }

        protected virtual void WizardEndAction()
        {
            Loading = true;
        }

        public override void OnBackPressed()
        {
            GoBack();
        }

        protected void GoBack()
        {
            GoToPreviousPage();
            // After stepping back, the page just left is now the next page and is removed.
            // Example: with pages A, B, C and B current, Back shows A and leaves A, C.
            RemovePage(GetNextPage());
            _currSelectionDef = null;
        }
    }
}
