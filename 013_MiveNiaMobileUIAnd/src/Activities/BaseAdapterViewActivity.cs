using System;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Misc;
using TextView = Android.Widget.TextView;

namespace MiveNia.Mobile.UI.And.Activities
{
    /// <summary>
    /// Base for list screens. It builds the search bar, busy indicator and "no results" label, and
    /// follows the adapter's ListContainer refresh events.
    /// </summary>
    public abstract class BaseAdapterViewActivity<TViewAdapter> : SPFragmentActivity where TViewAdapter : BaseViewAdapter
    {
        /// <summary>
        /// Gets/sets the adapter that backs the list items
        /// </summary>
        protected TViewAdapter _adapter;

        protected EditText _txtSearch;

        /// <summary>
        /// The keyboard object that handles hiding the keyboard
        /// </summary>
        internal Keyboard _keyboard;

        private TextView _txtNoResultsFound;

        /// <summary>
        /// Defines the Adapter for the given activity by performing whatever setup is necessary.
        /// Called when the <see cref="Adapter"/> property of the activity is accessed and the
        /// <see cref="_adapter"/> is null
        /// </summary>
        protected abstract void DefineAdapter();

        #region Properties

        /// <summary>
        /// Gets/sets the adapter that backs the list items
        /// </summary>
        public TViewAdapter Adapter
        {
            get
            {
                // Built lazily. DefineAdapter must set _adapter, otherwise this getter returns
                // null and OnStart fails.
                if (_adapter == null)
                {
                    this.DefineAdapter();
                }

                return _adapter;
            }
            set
            {
                _adapter = value;
            }
        }
        
        /// <summary>
        /// Returns true if the activity has a search bar and controls
        /// </summary>
        public virtual bool HasSearchBar
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Returns true if activity has an add button for adding objects
        /// </summary>
        public virtual bool HasAddButton
        {
            get
            {
                return false;
            }
        }
        #endregion

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Bundle values are read before the layout is built, so subclasses can use them in
            // DefineAdapter and when setting up the layout.
            this.ExtractMembersFromBundle(bundle);

            SetContentView(Resource.Layout.CustomerList);

            _keyboard = new Keyboard(this);

            _txtNoResultsFound = new TextView(this)
            {
                Text = String.Format("{0}", ResourceMessages.NoResultsFound),
                Gravity = GravityFlags.Center,
            };
            _txtNoResultsFound.SetTextColor(Color.Gray);
            _txtNoResultsFound.Visibility = ViewStates.Gone;
            // The label is offset from the top by one line of its own text height.
            _txtNoResultsFound.SetPadding(0, (int)_txtNoResultsFound.TextSize, 0, 0);

            LinearLayout listMenu = FindViewById<LinearLayout>(Resource.Id.listMenu);
            listMenu.AddView(_txtNoResultsFound);

            var searchbar = FindViewById(Resource.Id.llSearchBar);

            _txtSearch = FindViewById<EditText>(Resource.Id.txtSearch);
            _txtSearch.EditorAction += TxtSearchOnEditorAction;
            _txtSearch.Hint = ResourceControls.SearchText;

            Button btnSearch = FindViewById<Button>(Resource.Id.btnFind);
            btnSearch.Text = ResourceControls.Search;
            btnSearch.Click += BtnSearchOnClick;

            Button btnClear = FindViewById<Button>(Resource.Id.btnClear);
            btnClear.Click += BtnClearOnClick;

            // The search controls are always wired, but the bar is hidden unless HasSearchBar is
            // true.
            searchbar.Visibility = HasSearchBar ? ViewStates.Visible : ViewStates.Gone;
        }

        protected override void OnStart()
        {
            base.OnStart();

            // Handlers are added on every OnStart and never removed in this class. Repeated starts
            // can attach duplicate handlers.
            Adapter.ListContainer.WillRefreshData += ListContainerOnWillRefreshData;
            Adapter.ListContainer.DidRefreshData += ListContainerOnDidRefreshData;
        }

        protected override void ConfigureActionBarItems(IMenu menu)
        {
            if (HasAddButton)
            {
                this.RegisterActionBarItems(ActionBarCallbacks.AddItems);

                this.AddMenuButton(menu, ActionBarCallbacks.AddItems, ResourceControls.AddItems, -1, true);
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (this.IsRegisteredCallback(item, ActionBarCallbacks.AddItems))
            {
                this.BtnAddOnClick(null, null);

                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Extracts the bundle that is passed to an activity when it's created to local variables
        /// referencing what you put in the bundle originally
        /// </summary>
        /// <param name="bundle"></param>
        /// <example>
        /// _selectedCompany = bundle.GetString(SELECTED_COMPANY);
        /// </example>
        protected virtual void ExtractMembersFromBundle(Bundle bundle)
        {
            
        }

        protected void ListContainerOnWillRefreshData()
        {
            SetBusy(true);
        }

        protected void ListContainerOnDidRefreshData()
        {
            // Refresh events may come from a background thread, so UI updates run on the UI
            // thread.
            RunOnUiThread(() =>
                {
                    Adapter.NotifyDataSetChanged();

                    this.SetBusy(false);

                    if (Adapter.ListContainer.Count == 0)
                    {
                        _txtNoResultsFound.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        _txtNoResultsFound.Visibility = ViewStates.Gone;
                    }

                });
        }

        /// <summary>
        /// Event handler called when the user clicks clear/delete on an EditText search box.
        /// </summary>
        protected void BtnClearOnClick(object sender, EventArgs eventArgs)
        {
            _txtSearch.Text = string.Empty;
        }

        /// <summary>
        /// Event handler called when the user clicks cancel on an EditText search box.
        /// </summary>
        protected void BtnCancelOnClick(object sender, EventArgs eventArgs)
        {
            // Restores the last search text rather than clearing it.
            _txtSearch.Text = Adapter.ListContainer.SearchQuery;
            _keyboard.Hide(_txtSearch);
        }

        /// <summary>
        /// Event handler called when the user clicks on the search button for the search bar.
        /// </summary>
        protected void BtnSearchOnClick(object sender, EventArgs eventArgs)
        {
            Search();
        }

        /// <summary>
        /// Event handler called when the user clicks the done/"enter" button on the keyboard during
        /// text input.
        /// </summary>
        protected void TxtSearchOnEditorAction(object sender, TextView.EditorActionEventArgs editorActionEventArgs)
        {
            Search();
        }

        /// <summary>
        /// Searches the ListContainer for the current text and hides the keyboard.
        /// </summary>
        private void Search()
        {
            // Reads the text when the search runs, so a cleared box searches with an empty query.
            Adapter.ListContainer.Search(_txtSearch.Text, true);
            _keyboard.Hide(_txtSearch);
        }

        protected virtual void BtnAddOnClick(object sender, EventArgs eventArgs)
        {
            
        }

        protected void SetBusy(bool on)
        {
            this.RunOnUiThread(() =>
                {
                    var loadingBar = this.FindViewById<ProgressBar>(Resource.Id.pbLoading);

                    if (on)
                    {
                        loadingBar.Visibility = ViewStates.Visible;
                        // The overlay is hidden while busy and shown again when loading ends.
                        FindViewById<FrameLayout>(Resource.Id.overlay).Visibility = ViewStates.Invisible;
                    }
                    else
                    {
                        loadingBar.Visibility = ViewStates.Gone;
                        FindViewById<FrameLayout>(Resource.Id.overlay).Visibility = ViewStates.Visible;
                    }
                });
        }
    }
}
