/*
 * Shows rows from a lazily built list container in an Android list fragment, with a search bar
 * header, intent-driven filters, sort and refresh menu entries, and row clicks that either open a
 * record card or hand the chosen row back to the calling activity. Subclasses assign the container
 * in DefineListContainer and draw rows by overriding FillView, which GetView calls on a new or
 * reused BOSummaryView. The lifecycle order matters: OnCreateView builds the list and loading
 * frame, OnActivityCreated applies filters and sorting and starts the first load, and OnStart
 * restores the query and attaches one click handler chosen from the intent extras. Each refresh
 * raises the container's WillRefreshData and DidRefreshData events, which PreRefresh and
 * PostRefresh turn into loading-frame changes and a rebuilt adapter on the UI thread. OnStop and
 * OnDestroy detach those handlers again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Runtime;

using MiveNia.Mobile.PresenterLogic.Args;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Favorites;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.App.EntryWizard;
using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using MiveNia.Mobile.Localization.Device.PCL;

using MiveNia.Core.Misc;
using MiveNia.Core.EditLists;

using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.EditHelpers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.UI.And.Fragments
{
	/// <summary>
	/// Every click handler subtracts the number of HeaderViews from the ListView position before it
	/// indexes the container, because header rows occupy the first positions of the ListView.
	/// </summary>
	[Preserve]
	public abstract class BOListFrag : AndroidX.Fragment.App.ListFragment, IMenuable, ITab
    {
        /// <summary>
        /// These are keys for saved state and for intent extras that the launching activity uses to
        /// configure the list: selection modes, search, sort, filters and auto load.
        /// </summary>
        public const string QUERY_KEY = "query";
        public const string SELECT_BO_KEY = "selectBO";
        /// <summary>
        /// ReturnSelectedBO stores the selected row's GetBOData result under this key.
        /// </summary>
        public const string SELECTED_BO_TAG = "xml";
        public const string SELECT_IDS_KEY = "selectIds";
        public const string SELECT_FIELD_KEY = "selectField";
        public const string IDS_KEY = "IDs";
        public const string MODE_KEY = "Mode";
        public const string CUSTNUM_KEY = "custnum";
        public const string DOCNUM_KEY = "docnum";
        public const string SEARCH_KEY = "SearchQuery";
        public const string SORT_KEY = "SortString";
        public const string EDIT_KEY = "IsEditing";
        public const string FILTER_COL_KEY = "filterCols";
        public const string FILTER_COL_VALUES_KEY = "filterValues";
        public const string IS_SALES_LINE_ITEM_EDIT_KEY = "IsSalesLineItemEdit";
        public const string AUTO_LOAD_KEY = "AutoLoad";

        protected FrameLayout HeaderFrame;
        public LinearLayout Header;
        protected LinearLayout _llContents;
        /// <summary>
        /// This holds the query to restore in OnStart. It comes from the saved bundle, and the
        /// SEARCH_KEY intent extra replaces it when that extra is present.
        /// </summary>
        private string _q;
        /// <summary>
        /// These views are added as ListView headers in OnActivityCreated. With 2 headers, a click
        /// at position 5 maps to container row 3.
        /// </summary>
        protected List<View> HeaderViews;
        protected ListView _itemList;
        private List<string> _returnFields;
        /// <summary>
        /// This flag is set once any search has run, so OnStart runs the search again even when the
        /// query is empty.
        /// </summary>
        private bool _hasSearched;
        public EventHandler<SearchEventArgs> PreSearch;
        /// <summary>
        /// This task is started in OnCreateView after the views are built, so continuations
        /// attached to it run only after that point.
        /// </summary>
        public Task ViewsLoaded;
        private bool _stillLoading;
        private Task _loadingTask;
        protected IListContainer _listContainer;
        private readonly object _listContainerLock = new object();
        protected int _listContainerId;
        /// <summary>
        /// Each entry is a column, an operator and a value. DefaultFilter joins all of them with
        /// AND.
        /// </summary>
        private List<Tuple<BusinessColumn, string, object>> _filters;
        private List<SqlWhere> _compoundFilters;
        protected TextView _noResultsFoundTextView;

        protected abstract void DefineListContainer();

        public SearchBar SearchBar { get; private set; }

        public string SearchQuery
        {
            get
            {
                if (this.SearchBar != null)
                    return this.SearchBar.Query;

                return string.Empty;
            }
        }

        /// <summary>
        /// When this is non-null, row clicks open a card of this type, and a single exact search
        /// match can open that card automatically.
        /// </summary>
        protected virtual Type CardType => null;

        public Action<string> OnSelected { get; set; }

        public bool Destroyed { get; private set; }

        /// <summary>
        /// This is true for a new fragment. OnCreate clears it when the fragment is recreated from
        /// a saved bundle.
        /// </summary>
        public bool InitialLoad { get; set; }

        [Preserve]
        protected BOListFrag()
        {
            // The task is created but not started, so ViewsLoaded stays incomplete until
            // OnCreateView runs.
            this.ViewsLoaded = new Task(() => { });
            this.InitialLoad = true;
        }

        public override void OnCreate(Bundle bundle)
        {
            if (bundle != null)
                this.InitialLoad = false;

            base.OnCreate(bundle);
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            // The query is saved only when it is non-empty, so a blank query restores as null in
            // OnActivityCreated.
            if (this.SearchBar != null && !String.IsNullOrEmpty(this.SearchBar.Query))
                outState.PutString(QUERY_KEY, this.SearchBar.Query);
        }

		public override View OnCreateView(LayoutInflater p0, ViewGroup p1, Bundle bundle)
        {
            _llContents = new LinearLayout(base.Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = LayoutParamsFactory.New(true, true, ViewGroup.LayoutParams.MatchParent),
            };

            // ListFragment binds its ListView and ListAdapter to the view that has Android's list
            // id, so this id is required.
            var list = new ListView(base.Activity)
            {
                Id = Android.Resource.Id.List,
                LayoutParameters = LayoutParamsFactory.New(true, true, 1)
            };
            list.CacheColorHint = Android.Graphics.Color.White;
            list.Divider = new ColorDrawable(Android.Graphics.Color.Black);
            list.DividerHeight = 1;
            _itemList = list;

            _llContents.AddView(_itemList);

            // The loading frame wraps the contents and is the view returned to the framework. The
            // Loading setter forwards to it.
            _loadableFrame = new LoadingFrame(base.Activity, _llContents, false);

            // A Task can be started only once. The guard stops Start from running again when the
            // view is recreated after the task has finished.
            if (!ViewsLoaded.IsCompleted)
                ViewsLoaded.Start();

            return _loadableFrame;
        }

        public override void OnActivityCreated(Bundle bundle)
        {
            base.OnActivityCreated(bundle);

            // Filters from the intent are applied before the first refresh so the first load
            // already uses them. Reading ListContainer here also creates the container.
            this.ApplyIntentFilters();

            this.SearchBar = new SearchBar(this.Activity, this.ListContainer, SettingsOnClick, this.OnSearchBarPreSearch, this.ShouldShowSearchSettings);
            this.HeaderFrame = new FrameLayout(this.Activity) { Id = AndroidUtils.GetViewId() };
            this.Header = new LinearLayout(this.Activity) { Id = AndroidUtils.GetViewId(),
                Orientation = Orientation.Vertical,
                LayoutParameters = LayoutParamsFactory.New(true, false, ViewGroup.LayoutParams.MatchParent)
            };
            // This watermark is added to Header by PostRefresh when a refresh returns no rows, and
            // PreRefresh removes it.
            this._noResultsFoundTextView = new TextView(Activity) { Text = String.Format("\n{0}", ResourceMessages.NoResultsFound), Gravity = GravityFlags.Center };
            this._noResultsFoundTextView.SetTextColor(Android.Graphics.Color.Gray);

			// Header views are added here, before this method or PostRefresh sets the first
			// adapter.
			if (this.HeaderViews != null)
            {
                foreach (View header in this.HeaderViews)
                    this._itemList.AddHeaderView(header);
            }

            this._q = bundle == null ? null : bundle.ContainsKey(QUERY_KEY) ? bundle.GetString(QUERY_KEY) : null;

            if (this.Activity.Intent.HasExtra(SEARCH_KEY))
                this._q = this.Activity.Intent.GetStringExtra(SEARCH_KEY);

            // Sort extras are ignored when a LookupCard hosts the list. A blank sort string keeps
            // the container's own sort, but SetIsAscending still runs.
            if (this.Activity.Intent.HasExtra(SORT_KEY) && !(this.Activity is LookupCard))
            {
                if (!String.IsNullOrWhiteSpace(this.Activity.Intent.GetStringExtra(SORT_KEY)))
                    this.ListContainer.SortString = this.Activity.Intent.GetStringExtra(SORT_KEY);

                this.SetIsAscending();
            }

            // When a subclass clears BaseShouldHandleLoad, the method returns here, so no load
            // starts and the search bar and header frame are never added.
            if (!this.BaseShouldHandleLoad)
                return;

			// An "unsynced" extra or a true AutoLoad extra forces the container into Offline mode.
			if (this.Activity.Intent.HasExtra("unsynced") || this.Activity.Intent.GetBooleanExtra(AUTO_LOAD_KEY, false))
                this.ListContainer.LoadMode = LoadableMode.Offline;

            // A container in Manual mode loads only when it already has a search query. Containers
            // in any other mode load at once.
            if (this.ListContainer.LoadMode != LoadableMode.Manual || !String.IsNullOrWhiteSpace(this.ListContainer.SearchQuery))
                this.ListContainer.RefreshData(true);

            // This handles a refresh task that has already finished by this point: success builds
            // the adapter at once and hides the loading frame, and a fault shows an error. A task
            // still running is left to the DidRefreshData handler.
            if (this.ListContainer != null && this.ListContainer.RefreshDataTask != null)
            {
                if (this.ListContainer.RefreshDataTask.IsCompleted && !this.ListContainer.RefreshDataTask.IsFaulted)
                {
                    this.RecreateAdapter();
                    this.Loading = false;
                }
                else if (this.ListContainer.RefreshDataTask.IsFaulted)
                {
                    this.Activity.RunOnUiThread(() => MessageBuilder.ShowMessage(this.Activity, ResourceMessages.Error, ResourceMessages.TabLoadFailed));
                }
            }

            if (this.ListContainer.AllowsSearching)
                this.Header.AddView(this.SearchBar);

			this.HeaderFrame.AddView(this.Header);
            // Inserting at index 0 places the header frame above the ListView in the vertical
            // layout.
            this._llContents.AddView(this.HeaderFrame, 0);
        }

        public override void OnStart()
        {
            base.OnStart();

            if (this._q != null)
                this.SearchBar.Query = this._q;

            // The search runs again when a query is present or a search ran earlier, so the list
            // matches what the search bar shows.
            if (!System.String.IsNullOrWhiteSpace(this.SearchBar.Query) || this._hasSearched)
                this.SearchBar.Search();

            // All five handlers are removed first so that repeated OnStart calls never attach a
            // handler twice. Removing a handler that is not attached does nothing.
            this.ListView.ItemClick -= this.OnListItemClick;
            this.ListView.ItemClick -= this.ReturnSelectedIds;
			this.ListView.ItemClick -= this.ReturnSelectedFields;
            this.ListView.ItemClick -= this.ReturnSelectedBO;
			this.ListView.ItemClick -= this.RunOnSelected;

			// Only the first matching case attaches a handler, in this order: selecting IDs,
			// selecting fields, selecting a business object, the OnSelected callback, then opening
			// CardType. If none applies, clicks do nothing.
			if (this.Activity.Intent.HasExtra(SELECT_IDS_KEY))
                this.ListView.ItemClick += this.ReturnSelectedIds;
            else if (this.Activity.Intent.HasExtra(SELECT_FIELD_KEY))
            {
                var fields = this.Activity.Intent.GetStringArrayExtra(SELECT_FIELD_KEY);
                // These field names become the extra keys that ReturnSelectedFields fills.
                this._returnFields = fields.ToList();
                this.ListView.ItemClick += this.ReturnSelectedFields;
            }
            else if (this.Activity.Intent.HasExtra(SELECT_BO_KEY))
                this.ListView.ItemClick += this.ReturnSelectedBO;
            else if (this.OnSelected != null)
                this.ListView.ItemClick += this.RunOnSelected;
            else if (this.CardType != null)
                this.ListView.ItemClick += this.OnListItemClick;
		}

        public virtual void RefreshUI()
        {
            RefreshList();
        }

        protected void RefreshList()
        {
            if (this.Destroyed)
                return;

            // An ArrayAdapter is only told that its data changed. Any other adapter, or no
            // adapter, is rebuilt.
            if (this.ListView.Adapter is ArrayAdapter)
                (this.ListView.Adapter as ArrayAdapter).NotifyDataSetChanged();
            else
                this.RecreateAdapter();
        }

        private void ApplyIntentFilters()
        {
            // Each filter column whose name appears as an intent extra adds an equality filter
            // that uses the extra's string value.
            foreach (var col in this.ListContainer.FilterColumns.Where(col => this.Activity.Intent.HasExtra(col.Name)))
                this.AddFilter(col, this.Activity.Intent.GetStringExtra(col.Name));
        }

        private void SetIsAscending()
        {
            // The sort string is split on spaces. "Name desc" gives two parts and sets the flag on
            // the sortable column named Name. Any other shape leaves every flag unchanged.
            var sort = this.ListContainer.SortString.Split(' ');
            if (sort.Length == 2)
            {
                foreach (var sortableColumn in this.ListContainer.SortableColumns.Where(sortableColumn => sortableColumn.SortColumn.ToString() == sort[0]))
                    sortableColumn.CurrentlyAscending = sort[1] == "desc";
            }
        }

        public bool IsEntryWizard { get; set; }

        private void OnSearchBarPreSearch(object obj, EventArgs e)
        {
            // The old adapter is disposed before the new query loads.
            this.DestroyAdapter();

            this._hasSearched = true;
            this.TriggerPreSearch();
        }

        /// <summary>
        /// This flag stops the same exact-match card from opening again on later refreshes. It is
        /// cleared whenever a refresh does not open a card automatically.
        /// </summary>
        private bool _cardLaunched;

        private void TriggerPreSearch()
        {
            if (this.PreSearch != null)
                this.PreSearch(this, new SearchEventArgs(this.SearchQuery));
        }

        private void DestroyAdapter()
        {
            if (this.ListAdapter != null)
            {
                this.ListAdapter.Dispose();
                this.ListAdapter = null;
            }
        }


        private void RecreateAdapter()
        {
            this.DestroyAdapter();

            // The setting defaults to false. In that case every refresh simply builds a new
            // adapter.
            var shouldSelectExactMatch = PermissionsController.GetSystemSetting("AutoSelectOnExactMatch", false);

            if (shouldSelectExactMatch)
            {
                // A row opens automatically only when exactly one row matches the query exactly,
                // no card has been opened yet and CardType is set. None of the three branches
                // below sets an adapter.
                if (this.SingleItemIsExactMatch() && !this._cardLaunched && this.CardType != null)
                {
                    // Editing mode applies only when the subclass implements IEditable and reports
                    // that it is editing.
                    var modify = this is IEditable && (this as IEditable).IsEditing;

                    // For a sales line item edit, the single row's IDs go back as the activity
                    // result and the activity closes.
                    if (Activity.Intent.GetBooleanExtra(IS_SALES_LINE_ITEM_EDIT_KEY, false))
                    {
                        var intent = new Intent();
                        intent.PutExtra(IDS_KEY, this.ListContainer.GetRowIDs(0));
                        this.Activity.SetResult(Result.Ok, intent);
                        this.Activity.Finish();
						return;
					}
					else if (this.OnSelected != null)
                    {
                        this.OnSelected(this.ListContainer.GetBOData(0));
                    }
					else
                    {
                        AndroidUtils.LaunchCard(this.Activity, this.CardType, modify, this.ListContainer.GetRowIDs(0));
                        this._cardLaunched = true;
                    }
                }
                else
                {
                    this._cardLaunched = false;
                    this.ListAdapter = this.GetAdapter();
                }
            }
            else
                this.ListAdapter = this.GetAdapter();
        }

        public bool SingleItemIsExactMatch()
        {
            // This reads _listContainer directly, so it never creates a container. It needs a
            // non-empty query and exactly one row.
            if (this.SearchQuery != string.Empty && this._listContainer != null && this._listContainer.Count == 1)
            {
                var pullerContainer = this.ListContainer as IDataPullerListContainer;
                if (pullerContainer == null)
                    return false;

                var bo = pullerContainer.NonGenericDataPuller.ListAsBusObjs.First();
                // The match is against a whole column value and ignores case. Query "abc" matches
                // a column whose text is "ABC" but not one whose text is "abcd".
                if (bo.ColumnNames.Any(col => bo[col].ToString().Equals(this.SearchQuery, StringComparison.InvariantCultureIgnoreCase)))
                    return true;
            }
            return false;
        }

        public bool BaseShouldHandleLoad { get; set; } = true;

        /// <summary>
        /// The property is write-only. It does nothing until OnCreateView has created the frame.
        /// </summary>
        public bool Loading
        {
            set
            {
				if (this._loadableFrame != null)
					this._loadableFrame.Loading = value;
            }
        }

        private LoadingFrame _loadableFrame;

		public virtual IListContainer ListContainer
        {
            get
            {
				// The container is created lazily on first access. DefineListContainer must assign
				// _listContainer, or SetUpListContainer and every caller will see null. A tab's load
				// (a worker thread) and the main thread may ask at once: the lock makes one container.
                lock (this._listContainerLock)
                {
                    if (this._listContainer == null)
                    {
                        this.DefineListContainer();
                        this.SetUpListContainer();
                    }

                    return this._listContainer;
                }
            }
        }

        protected virtual void SetUpListContainer()
        {
            // The container is registered in the repository, and the returned id is kept in
            // _listContainerId.
            this._listContainerId = ListContainerRepository.AddListContainer(this._listContainer);

            // This runs inside the getter's lock. The lock can be taken again by the same thread
            // and _listContainer is already set, so these ListContainer reads do not recurse.
            if (!this.DefaultFilter.IsEmpty)
            {
                this.ListContainer.DefineDefaultFilter();
                this.ListContainer.DefaultFilter = this.ListContainer.DefaultFilter.And(this.DefaultFilter);
            }

            // The handlers are removed before they are added, so calling this method again never
            // subscribes twice.
            this.ListContainer.DidRefreshData -= PostRefresh;
            this.ListContainer.WillRefreshData -= PreRefresh;

			this.ListContainer.DidRefreshData += PostRefresh;
            this.ListContainer.WillRefreshData += PreRefresh;

            this.ListContainer.MessageUpdate = MessageUpdate;
		}

		/// <summary>
		/// The filter is rebuilt on every read from Filters and CompoundFilters. It is empty when
		/// both lists are empty.
		/// </summary>
		protected virtual SqlWhere DefaultFilter
        {
            get
            {
                var where = new SqlWhere();

                this.Filters.ForEach(filter => where.And(filter.Item1, filter.Item2, filter.Item3));
                this.CompoundFilters.ForEach(filter => where.And(filter));

                return where;
            }
        }

        protected List<Tuple<BusinessColumn, string, object>> Filters => this._filters ?? (this._filters = new List<Tuple<BusinessColumn, string, object>>());
		protected List<SqlWhere> CompoundFilters
        {
            get { return this._compoundFilters ?? (this._compoundFilters = new List<SqlWhere>()); }
        }

        public void AddFilter(BusinessColumn col, object val)
        {
            this.AddFilter(col, "=", val);
        }

        public void AddFilter(BusinessColumn col, string oper, object val)
        {
            // Each addition calls DefineDefaultFilter on the container and then ANDs the whole
            // accumulated set. It does not refresh the data. If the container does not exist yet,
            // it is created here.
            this.Filters.Add(new Tuple<BusinessColumn, string, object>(col, oper, val));

            if (!this.DefaultFilter.IsEmpty)
            {
                this.ListContainer.DefineDefaultFilter();
                this.ListContainer.DefaultFilter = this.ListContainer.DefaultFilter.And(this.DefaultFilter);
            }
        }

        public void AddFilter(SqlWhere sw)
        {
            this.CompoundFilters.Add(sw);

            if (!this.DefaultFilter.IsEmpty)
            {
                this.ListContainer.DefineDefaultFilter();
                this.ListContainer.DefaultFilter = this.ListContainer.DefaultFilter.And(this.DefaultFilter);
            }
        }

        public void AddFilters(params Tuple<BusinessColumn, string, object>[] args)
        {
            // Each argument goes through the single AddFilter, so the container's default filter
            // is rebuilt once per argument.
            args.ToList().ForEach(arg => this.AddFilter(arg.Item1, arg.Item2, arg.Item3));
        }

        public void AddFilters(IEnumerable<Tuple<BusinessColumn, string, object>> args)
        {
            args.ToList().ForEach(arg => this.AddFilter(arg.Item1, arg.Item2, arg.Item3));
        }

        public void AddFilters(params SqlWhere[] args)
        {
            args.ToList().ForEach(this.AddFilter);
        }

        public void AddFilters(IEnumerable<SqlWhere> args)
        {
            args.ToList().ForEach(this.AddFilter);
        }

        /// <summary>
        /// A recycled convertView is used as a BOSummaryView. Otherwise a new one is built from the
        /// subclass's frame, prop-type and caption settings. Each row is at least 42 dp tall.
        /// </summary>
        public virtual Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            BOSummaryView view = null;

            if (convertView == null)
                view = new BOSummaryView(this.Activity, this.FrameCells, this.ExtraPropType, this.ShouldUseWiderCaption);
            else
                view = convertView as BOSummaryView;

            this.FillView(view, position);

            view.SetMinimumHeight(AndroidUtils.dp_to_px(this.Activity, 42));

            return view;
        }

        public virtual BOSummaryView.PropViewType ExtraPropType => BOSummaryView.PropViewType.TL;

        protected virtual bool ShouldUseWiderCaption => false;

        protected virtual bool FrameCells => false;

        /// <summary>
        /// Subclasses override this to show their data. This base version shows only the
        /// could-not-load caption.
        /// </summary>
        public virtual void FillView(BOSummaryView view, int position)
        {
            view.Caption = ResourceMessages.CouldNotLoadData;
        }

        protected virtual void PreRefresh()
        {
            // The view changes are posted with RunOnUiThread so they run on the UI thread
            // whichever thread raises WillRefreshData.
            if (this.Activity != null)
                this.Activity.RunOnUiThread(() =>
                {
					this.Loading = true;
                    this.Header.RemoveView(this._noResultsFoundTextView);
				});
        }

        public virtual void PostRefresh()
        {
            // This does nothing once the fragment is destroyed or detached from its activity.
            if (this.Destroyed || this.Activity == null)
                return;

            this.Activity.RunOnUiThread(() =>
            {
                this.RecreateAdapter();
                this.Loading = false;
                // The watermark appears only when there are no rows and the list is searchable or
                // the subclass opts in. The Parent check keeps the view from being added twice,
                // because Android throws when a view that already has a parent is added.
                if (this.ListContainer.Count < 1 && (this.ListContainer.AllowsSearching || this.ShowWatermarkOnNonSearchableLists) && this._noResultsFoundTextView.Parent == null)
                    this.Header.AddView(this._noResultsFoundTextView);
            });
        }

        /// <summary>
        /// A data-puller container gets an adapter that reads through its puller. Any other
        /// container is cast to IEnumerableListContainer for its size. This returns null after
        /// destruction, which clears the list.
        /// </summary>
        private BaseArrayAdapter GetAdapter()
        {
            if (this.Destroyed)
                return null;

            if (this.ListContainer is IDataPullerListContainer && this.Activity != null)
                return new BaseDataPullerArrayAdapter(this.Activity, (this.ListContainer as IDataPullerListContainer).NonGenericDataPuller, GetView);

            return new BaseArrayAdapter(this.Activity, (this.ListContainer as IEnumerableListContainer).GetSize(), GetView);
        }

        private void MessageUpdate(Exception exception)
        {
            // The loading frame is hidden on the UI thread before the exception is shown.
            this.Activity.RunOnUiThread(() => this.Loading = false);
            MessageBuilder.ShowException(this.Activity, exception);
        }

        public virtual List<MenuItemGroup> GetMenuCategories()
        {
            var group = new MenuItemGroup(ResourceControls.Actions);
            // The menu always has Refresh, then one entry per sortable column that sorts and
            // reloads, then Reset when the list is searchable.
            group.AddItem(ResourceControls.Refresh, Resource.Drawable.list_action_refresh, () => this.ListContainer.RefreshData(true));

            foreach (var col in this.ListContainer.SortableColumns)
                group.AddItem(col.DisplayName, SlideMenu.GetIdForSortColumn(col.IconType), () =>
                {
                    this.ListContainer.SortByColumn(col.DisplayName);
                    this.ListContainer.RefreshData(true);
                });

            if (this.ListContainer.AllowsSearching)
                group.AddItem(ResourceControls.Reset, Resource.Drawable.list_action_reset, () =>
                {
                    this.ListContainer.Reset();
                    this.RecreateAdapter();
                    // Reset clears the container state, rebuilds the adapter and empties the
                    // search text.
                    this.SearchBar.Query = string.Empty;
                });

            return new List<MenuItemGroup> { group };
        }

        private void RunOnSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            var count = this.HeaderViews == null ? 0 : this.HeaderViews.Count;

            // Clicks on header rows give a negative index and are ignored.
            if (args.Position - count >= 0)
                this.OnSelected(this.ListContainer.GetBOData(args.Position - count));
        }

        public virtual void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Editing mode is passed to the card only when this fragment is an IEditable that is
            // currently editing.
            var modify = this is IEditable && (this as IEditable).IsEditing;
            var count = this.HeaderViews == null ? 0 : this.HeaderViews.Count;

            if (e.Position >= count)
                AndroidUtils.LaunchCard(this.Activity, this.CardType, modify, this.ListContainer.GetRowIDs(e.Position - count));
        }

        private void ReturnSelectedIds(object sender, AdapterView.ItemClickEventArgs e)
        {
            var count = this.HeaderViews == null ? 0 : this.HeaderViews.Count;
            if (e.Position < count)
                return;

            var intent = new Intent();

            // The row's IDs go back to the caller as the activity result, and the activity closes.
            intent.PutExtra(IDS_KEY, this.ListContainer.GetRowIDs(e.Position - count));
            this.Activity.SetResult(Result.Ok, intent);
            this.Activity.Finish();
        }

        private void ReturnSelectedFields(object sender, AdapterView.ItemClickEventArgs e)
        {
            var count = this.HeaderViews == null ? 0 : this.HeaderViews.Count;
            if (e.Position < count)
                return;

            var data = new Intent();

            // Each requested field becomes an extra named after the field, holding that row's
            // value.
            this._returnFields.ForEach(field => data.PutExtra(field, this.ListContainer.GetRowData(e.Position - count, field)));

            this.Activity.SetResult(Result.Ok, data);
            this.Activity.Finish();
        }

        private void ReturnSelectedBO(object sender, AdapterView.ItemClickEventArgs e)
        {
            var count = this.HeaderViews == null ? 0 : this.HeaderViews.Count;
            if (e.Position < count)
                return;

            var intent = new Intent();
            intent.PutExtra(SELECTED_BO_TAG, this.ListContainer.GetBOData(e.Position - count));

            this.Activity.SetResult(Result.Ok, intent);
            this.Activity.Finish();
        }

        /// <summary>
        /// A favorite exists only when a backward view target is registered for the hosting
        /// activity's type. Its title is the list title, or the quoted query: query abc gives
        /// 'abc'.
        /// </summary>
        public Favorite GetFavorite()
        {
            if (ViewTargetsController.ViewTargets.ContainsBackward(this.Activity.GetType()))
                return new ListFavorite(
                    ViewTargetsController.ViewTargets.GetBackward(this.Activity.GetType()),
                    string.Empty,
                    this.ListContainer.SortString,
                    String.IsNullOrWhiteSpace(this.SearchQuery) ? this.ListContainer.Attributes.Title : String.Format("'{0}'", this.SearchQuery),
                    this.SearchQuery,
                    0);

            return null;
        }

        public bool CanEditSearchColumns { get { return PermissionsController.GetSecurityPermission("Can_Edit_Search_Columns", true); } }

        /// <summary>
        /// This is true when the container has at least one search options helper.
        /// </summary>
        public bool CanSelectSearchOptions { get { var helpers = this.ListContainer.SearchOptionsHelpers; return helpers != null && helpers.Any(); } }

        public bool ShouldShowSearchSettings { get { return this.CanEditSearchColumns || this.CanSelectSearchOptions; } }

        protected virtual bool ShowWatermarkOnNonSearchableLists => false;

        private void SettingsOnClick(object sender, EventArgs e)
        {
            // When only column editing is available, its screen opens directly. Without column
            // permission and with exactly one helper, that helper's screen opens directly. Every
            // other case shows a chooser dialog, and if neither option exists nothing happens.
            if (this.CanEditSearchColumns && !this.CanSelectSearchOptions)
            {
                this.ShowSearchColumnsFrag();
                return;
            }
            else if (!this.CanEditSearchColumns && this.ListContainer.SearchOptionsHelpers?.Count() == 1)
            {
                this.ShowSearchOptionsFrag(this.ListContainer.SearchOptionsHelpers[0]);
                return;
            }

            if (this.CanSelectSearchOptions)
            {
                // The dialog lists an optional "select search columns" item, then one item per
                // helper, then Cancel. ClickedSettingsAlertItem relies on this order.
                var options = new List<string>();
                if (this.CanEditSearchColumns)
                    options.Add(ResourceStrings.SelectSearchColumns);

                this.ListContainer.SearchOptionsHelpers.ForEach(helper => options.Add(helper.PreferredTitle));
                options.Add(ResourceControls.Cancel);

                var builder = new AndroidX.AppCompat.App.AlertDialog.Builder(this.Activity);
                builder.SetTitle(ResourceStrings.ChooseAnAction);
                builder.SetItems(options.ToArray(), this.ClickedSettingsAlertItem);
                var dialog = builder.Create();
                dialog.SetCanceledOnTouchOutside(true);

                dialog.Show();
            }
        }

        private void ClickedSettingsAlertItem(object obj, DialogClickEventArgs args)
        {
            // With column permission and 2 helpers, item 0 opens columns, items 1 and 2 open
            // helpers 0 and 1, and item 3, Cancel, is ignored. Without column permission, items 0
            // to count−1 map to helpers and item count is Cancel.
            var cutoff = this.ListContainer.SearchOptionsHelpers?.Count();
            var count = cutoff ?? 0;

            if (this.CanEditSearchColumns)
            {
                if (args.Which == 0)
                    this.ShowSearchColumnsFrag();
                else if (args.Which <= count)
                    this.ShowSearchOptionsFrag(this.ListContainer.SearchOptionsHelpers[args.Which - 1]);
            }
            else
            {
                if (args.Which < count)
                    this.ShowSearchOptionsFrag(this.ListContainer.SearchOptionsHelpers[args.Which]);
            }
        }

        protected void ShowSearchColumnsFrag()
        {
            var frag = new SearchColsEditListFrag(this.ListContainer.SearchColEditHelper);
            frag.InitHelper();

            // Inside a TabCard or Wizard, closing the edit list runs the search again so the new
            // settings take effect.
            if (this.Activity is TabCard || this.Activity is Wizard)
                frag.OnClose += this.OnSearchEditListFragClosed;
            this.ShowEditListFrag(frag);
        }

        protected void ShowSearchOptionsFrag(SearchOptionsEditHelper helper)
        {
            var frag = new SearchOptionsEditListFrag(helper);
            frag.InitHelper();

            if (this.Activity is TabCard || this.Activity is Wizard)
                frag.OnClose += this.OnSearchEditListFragClosed;
            this.ShowEditListFrag(frag);
        }

        protected void OnSearchEditListFragClosed(object obj, EventArgs e)
        {
            this.SearchBar.Search();
        }

        protected void ShowEditListFrag<THelper>(EditListFrag<THelper> frag) where THelper : BaseEditListHelper, new()
        {
            // A Wizard gets the edit list as a new page and moves to it, and a TabCard shows it as
            // an extra fragment. Any other host replaces this fragment and adds the change to the
            // back stack, so Back returns to the list.
            if (this.Activity is Wizard)
            {
                (this.Activity as Wizard).AddPage(new WizardEntryPage(frag, frag.Helper.PreferredTitle));
                (this.Activity as Wizard).GoToNextPage();
            }
            else if (this.Activity is TabCard)
            {
                (this.Activity as TabCard).ShowExtraFragment(frag, frag.Helper.PreferredTitle);
            }
            else
            {
                var ft = this.FragmentManager.BeginTransaction();
                ft.Replace(this.Id, frag);
                ft.AddToBackStack(null);
                ft.Commit();
            }
        }

		public override void OnStop()
        {
            base.OnStop();

            // The click handlers are detached here so OnStart can choose again on the next start.
            this.ListView.ItemClick -= this.OnListItemClick;
            this.ListView.ItemClick -= this.ReturnSelectedIds;
			this.ListView.ItemClick -= this.ReturnSelectedFields;
			this.ListView.ItemClick -= this.ReturnSelectedBO;
			this.ListView.ItemClick -= this.RunOnSelected;
		}

		public override void OnDestroyView()
        {
            base.OnDestroyView();
            // The wrapped contents are removed from the loading frame. OnCreateView builds new
            // contents the next time the view is created.
            this._loadableFrame.RemoveAllViews();
		}

        public override void OnDestroy()
        {
			// The events, refresh task and message callback are cleared so that a refresh
			// finishing later does not call back into this fragment.
			if (this.ListContainer != null)
            {
				this.ListContainer.DidRefreshData -= PostRefresh;
				this.ListContainer.WillRefreshData -= PreRefresh;
				this.ListContainer.RefreshDataTask = null;
                this.ListContainer.MessageUpdate = null;
            }

			if (this.View != null && this.ListAdapter != null)
			{
				this.ListAdapter.Dispose();
                this.ListAdapter = null;
			}

            base.OnDestroy();
			// RefreshList, PostRefresh and GetAdapter check this flag and stop once it is set.
			this.Destroyed = true;
        }
	}
}
