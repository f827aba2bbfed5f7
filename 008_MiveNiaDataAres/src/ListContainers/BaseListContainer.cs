/*
 * Holds the query state of a list view (sort string, search text, primary and default SQL filters,
 * favorite snapshot) and turns it into refresh calls that subclasses carry out. Column lists,
 * filters and helpers are built lazily on first access by calling the matching Define method,
 * which subclasses override. Search and the sort methods update SearchQuery, PrimarySqlWhere and
 * SortString. RefreshData or RefreshDataAsync then raise WillRefreshData, hand the current filter
 * and sort to the abstract refresh, and raise DidRefreshData. Row access, counts and item
 * enumeration are left to subclasses.
 */
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.EditHelpers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;


namespace MiveNia.Data.Ares.ListContainers
{
    public abstract class BaseListContainer : IListContainer
    {
        public event WillRefreshDataHandler WillRefreshData;
        public event DidRefreshDataHandler DidRefreshData;
        public event WillResetHandler WillReset;
        public event DidResetHandler DidReset;
        public bool IsResetting { get; set; }
        public bool LoadedFromFavorite { get; set; }
        /// <summary>
        /// Rows fetched per chunk; DataPullerListContainer copies it into each new DataPuller.
        /// </summary>
        private int _chunkSize = 25;

        public Task RefreshDataTask { get; set; }

        private ListContainerAttribute _attributes;

        /// <summary>
        /// Read once from the ListContainerAttribute on the runtime subclass type and cached.
        /// </summary>
        public ListContainerAttribute Attributes
        {
            get
            {
                if (_attributes == null)
                {
                    _attributes = ListContainerAttribute.Get(this.GetType());
                }

                return _attributes;
            }
        }

        private LoadableMode _loadMode;

        public LoadableMode LoadMode
        {
            get { return _loadMode; }
            set { _loadMode = value; }
        }

        private bool _allowsSearching;

        public bool AllowsSearching
        {
            get { return _allowsSearching; }
            set { _allowsSearching = value; }
        }

        protected List<SortableColumn> _sortableColumns;

        public List<SortableColumn> SortableColumns
        {
            get
            {
                if (_sortableColumns == null)
                {
                    // The field is set before DefineSortableColumns runs, so AddSortColumn calls
                    // inside it reach this list through the getter instead of starting another
                    // lazy build.
                    _sortableColumns = new List<SortableColumn>();
                    this.DefineSortableColumns();
                }

                return _sortableColumns;
            }
            set { _sortableColumns = value; }
        }

        public abstract void DefineSortableColumns();

        private SearchColumnEditHelper _searchColEditHelper;

        public SearchColumnEditHelper SearchColEditHelper
        {
            // Created on first access from the SearchableColumns list at that moment and then
            // reused.
            get { return _searchColEditHelper ?? (_searchColEditHelper = new SearchColumnEditHelper(SearchableColumns)); }
        }
        protected List<BusinessColumn> _searchableColumns;

        public List<BusinessColumn> SearchableColumns
        {
            get
            {
                if (_searchableColumns == null)
                {
                    // Same lazy pattern: the field is set first so AddSearchColumn inside
                    // DefineSearchableColumns appends here.
                    _searchableColumns = new List<BusinessColumn>();
                    this.DefineSearchableColumns();
                }

                return _searchableColumns;
            }
            set { _searchableColumns = value; }
        }

        public List<BusinessColumn> EnabledSearchColumns
        {
            // Computed by the edit helper on every read rather than cached here.
            get { return this.SearchColEditHelper.GetEnabledSearchColumns(); }
        }

        protected List<BusinessColumn> _identifierColumns;

        public List<BusinessColumn> IdentifierColumns
        {
            get
            {
                if (_identifierColumns == null)
                {
                    _identifierColumns = new List<BusinessColumn>();
                    // A subclass may replace the whole list through the setter here, as
                    // GenericDataPullerListContainer does, and the getter then returns that list.
                    this.DefineIdentifierColumns();
                }

                return _identifierColumns;
            }
            set { _identifierColumns = value; }
        }
        protected List<BusinessColumn> _filterColumns;

        public List<BusinessColumn> FilterColumns
        {
            get
            {
                if (_filterColumns == null)
                {
                    _filterColumns = new List<BusinessColumn>();
                    this.DefineFilterColumns();
                }

                return _filterColumns;
            }
            set { _filterColumns = value; }
        }

        protected List<SearchOptionsEditHelper> _searchOptionsHelpers;

        public List<SearchOptionsEditHelper> SearchOptionsHelpers
        {
            get
            {
                if (_searchOptionsHelpers == null)
                {
                    _searchOptionsHelpers = new List<SearchOptionsEditHelper>();
                    // Each helper may add an extra clause to the search filter in
                    // AddSearchOptionsSqlWhere.
                    this.DefineSearchOptionsHelpers();
                }

                return _searchOptionsHelpers;
            }
            set { _searchOptionsHelpers = value; }
        }

        protected string _variableTitle;

        public virtual string VariableTitle
        {
            get { return _variableTitle; }
            set { _variableTitle = value; }
        }

        public virtual void DefineSearchableColumns()
        {

        }

        public virtual void DefineFilterColumns()
        {

        }

        public abstract void DefineIdentifierColumns();

        protected SqlWhere _primarySqlWhere;

        public SqlWhere PrimarySqlWhere
        {
            get
            {
                // When null, the default filter object itself is taken and cached, so setting this
                // to null makes the next read fall back to DefaultFilter.
                if (_primarySqlWhere == null)
                {
                    _primarySqlWhere = this.DefaultFilter;
                }

                return _primarySqlWhere;
            }
            set { _primarySqlWhere = value; }
        }

        protected SqlWhere _defaultFilter;

        public Thread RefreshThread { get; set; }
        public string SortString { get; set; }
        public string SearchQuery { get; set; }

        public SqlWhere DefaultFilter
        {
            get
            {
                // DefineDefaultFilter is expected to assign _defaultFilter; if an override leaves
                // it null, the getter returns null and tries again on the next read.
                if (_defaultFilter == null)
                {
                    this.DefineDefaultFilter();
                }

                return _defaultFilter;
            }
            set { _defaultFilter = value; }
        }

        public virtual void DefineDefaultFilter()
        {
            if (this.IdentifierColumns.Any())
            {
                // Only the first identifier column is used, even when several are defined.
                _defaultFilter = new SqlWhere(this.IdentifierColumns[0], "like", string.Empty);
            }
            else
            {
                _defaultFilter = new SqlWhere();
            }
        }

        public ListContainerFavoriteDefinition _favoriteDefinition;

        public ListContainerFavoriteDefinition FavoriteDefinition
        {
            get
            {
                // Built once from the state at first read; later searches or sorts do not change
                // it unless DefineFavorite is called again.
                if (_favoriteDefinition == null)
                {
                    this.DefineFavorite();
                }

                return _favoriteDefinition;
            }
        }

        public virtual void DefineSearchOptionsHelpers()
        {

        }

        public void DefineFavorite()
        {
            // The display name is VariableTitle when set, otherwise the search query.
            _favoriteDefinition = new ListContainerFavoriteDefinition(PrimarySqlWhere.Serialize(), SortString, VariableTitle ?? SearchQuery, SearchQuery);
        }

        public virtual void Clear()
        {
            // Setting these to null makes the next read of each property create a new list and run
            // its Define method again.
            if (_sortableColumns != null)
            {
                _sortableColumns.Clear();
                _sortableColumns = null;
            }

            if (_searchableColumns != null)
            {
                _searchableColumns.Clear();
                _searchableColumns = null;
            }

            if (_identifierColumns != null)
            {
                _identifierColumns.Clear();
                _identifierColumns = null;
            }
        }

        public void AddSortColumn(SortableColumn col)
        {
            this.SortableColumns.Add(col);
        }

        public void AddSortColumn(BusinessColumn column, bool ascending = true, string discretionaryTitle = null, SortColumnCategory sortCategory = SortColumnCategory.Numeric)
        {
            // The display name puts the localized SortBy text before the title. For example,
            // caption Date with no discretionary title gives the SortBy text, a space and Date.
            // SortByColumn later matches on this name.
            this.SortableColumns.Add(new SortableColumn(column, string.Format("{0} {1}", ResourceControls.SortBy, discretionaryTitle ?? column.Caption), ascending, sortCategory));
        }

        public void SortByColumn(string columnName)
        {
            // Example: columns P (default ascending) and Q. SortByColumn on P's name sets
            // SortString to P's column name plus asc and flips P to descending, so a second call
            // yields desc. Q is put back to its default direction.
            foreach (SortableColumn sortCol in this.SortableColumns)
            {
                if (sortCol.DisplayName == columnName)
                {
                    SortString = string.Format("{0} {1}", sortCol.SortColumn.Name, sortCol.CurrentlyAscending ? "asc" : "desc");
                    sortCol.ToggleCurrentlyAscending();
                }
                else
                {
                    sortCol.ResetAscending();
                }
            }
        }

        public void AddSearchColumn(BusinessColumn column)
        {
            this.SearchableColumns.Add(column);
        }

        public void Search()
        {
            this.Search(SearchQuery ?? string.Empty);
        }

        public void Search(string query, bool performRefresh = true)
        {
            // The first search after a favorite load only rebuilds the filter without refreshing,
            // and clears the flag so later searches refresh again. HandleFromFavoriteLoad clears
            // it before calling Search, so that path still refreshes.
            if(LoadedFromFavorite)
            {
                performRefresh = false;
                LoadedFromFavorite = false;
            }
            
            this.SearchQuery = query;

            this.ApplySearchColumnsAndOptions();

            if (performRefresh)
            {
                this.RefreshData();
            }
        }

        public async Task SearchAsync(CancellationToken cancellationToken, string query = null, bool performRefresh = true)
        {
            // The query falls back to the current SearchQuery, then to empty. LoadedFromFavorite
            // is not consulted and the refresh is always awaited.
            this.SearchQuery = query ?? this.SearchQuery ?? string.Empty;

            this.ApplySearchColumnsAndOptions();

            await this.RefreshDataAsync(cancellationToken);
        }

        public void ApplySearchColumnsAndOptions()
        {
            // With no enabled search columns the search is the default filter alone (read again,
            // so filters added since the last refresh count) and the options are not applied.
            if (!this.EnabledSearchColumns.Any())
                this.PrimarySqlWhere = null;
            else
            {
                // Example: enabled columns A and B with query x give A LIKE x OR B LIKE x. The
                // default filter, when not empty, and each search option clause are then combined
                // with And.
                this.PrimarySqlWhere = new SqlWhere(this.EnabledSearchColumns.First(), "LIKE", this.SearchQuery ?? string.Empty);
                for (int i = 1; i < this.EnabledSearchColumns.Count; i++)
                {
                    this.PrimarySqlWhere = this.PrimarySqlWhere.Or(this.EnabledSearchColumns[i], "LIKE", this.SearchQuery ?? string.Empty);
                }

                if (!this.DefaultFilter.IsEmpty)
                {
                    this.PrimarySqlWhere.And(this.DefaultFilter);
                }
                AddSearchOptionsSqlWhere();
            }
        }

        private void AddSearchOptionsSqlWhere()
        {
            // Helpers returning null contribute nothing.
            SearchOptionsHelpers.ForEach(helper =>
            {
                SqlWhere optionsSqlWhere = helper.GetOptionsSqlWhere();
                if (optionsSqlWhere != null)
                {
                    PrimarySqlWhere.And(optionsSqlWhere);
                }
            });
        }

        public virtual void RefreshData(bool threaded = true, bool waitUntilRefreshed = false)
        {
            // A caller that waits until refreshed gets the refresh run on its own thread.
            RefreshData(PrimarySqlWhere, SortString ?? string.Empty, threaded && !waitUntilRefreshed);
        }
        /// <summary>
        /// Only one threaded refresh runs at a time. While RefreshThread is set the call returns
        /// without doing anything, so a request made during a refresh is dropped rather than
        /// queued.
        /// </summary>
        public void RefreshData(SqlWhere w, string sort, bool threaded = true)
        {
            if (this.RefreshThread == null)
            {
                // WillRefreshData fires on the calling thread; in threaded mode DidRefreshData
                // fires on the worker thread, so its handlers run there.
                TriggerWillRefreshData();
                if (threaded)
                {
                    this.RefreshThread = new Thread(delegate ()
                    {
                        try
                        {
                            RefreshDataAction(w, sort);
                            TriggerDidRefreshData();
                        }
                        finally
                        {
                            // Cleared in finally so a failed refresh still allows the next one;
                            // DidRefreshData is skipped when RefreshDataAction throws.
                            this.RefreshThread = null;
                        }
                    });
                    this.RefreshThread.Start();
                }
                else
                {
                    // The synchronous path runs on the caller's thread and leaves RefreshThread
                    // unset.
                    RefreshDataAction(w, sort);
                    TriggerDidRefreshData();
                }
            }
        }

        /// <summary>
        /// Subclasses load rows for the given filter and sort here; it may run on the worker
        /// thread.
        /// </summary>
        protected abstract void RefreshDataAction(SqlWhere w, string sort);

        public abstract Task RefreshDataAsync(CancellationToken cancellationToken, SqlWhere w, string sort);

        public async Task RefreshDataAsync(CancellationToken cancellationToken)
        {
            // WillRefreshData fires even if the token is already cancelled; DidRefreshData fires
            // only when the load finishes uncancelled.
            TriggerWillRefreshData();
            try
            {
                await RefreshDataAsync(cancellationToken, PrimarySqlWhere, SortString ?? string.Empty);

                if (!cancellationToken.IsCancellationRequested)
                {
                    TriggerDidRefreshData();
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation is logged and swallowed; other exceptions reach the caller.
                System.Console.WriteLine("Reload Task Cancelled in List Container");
            }
        }

        protected void TriggerWillRefreshData()
        {
            if (WillRefreshData != null)
            {
                WillRefreshData();
            }
        }

        protected void TriggerDidRefreshData()
        {
            if (DidRefreshData != null)
            {
                DidRefreshData();
            }
        }

        public void Reset()
        {
            ResetFiltersAndSearchFields();
        }

        public virtual void ResetFiltersAndSearchFields()
        {
            if (WillReset != null)
            {
                WillReset();
            }

            // Null here makes PrimarySqlWhere fall back to DefaultFilter on its next read.
            this.PrimarySqlWhere = null;
            this.SearchQuery = string.Empty;

            if (this.LoadMode == LoadableMode.Automatic)
            {
                // Set only in Automatic mode and not cleared anywhere in this class.
                this.IsResetting = true;
            }

            if (this.SortableColumns.Count > 0)
            {
                // Resetting first and then calling SortByColumn sets SortString to the first
                // column's default direction and leaves that column toggled for the next tap.
                this.SortableColumns.First().ResetAscending();
                this.SortByColumn(this.SortableColumns.First().DisplayName);
            }

            if (DidReset != null)
            {
                DidReset();
            }
        }

        public string[] GetRowIDs(int idx, List<BusinessColumn> idcols = null)
        {
            if (idcols == null)
            {
                idcols = this.IdentifierColumns;
            }

            List<string> ids = new List<string>();
            // Example: two identifier columns give a two-element array in column order.
            BusinessObj bo = this.GetAt(idx);
            foreach (BusinessColumn idcol in idcols)
            {
                // Each identifier value is read and converted to a string; a null value of a
                // reference-type column throws.
                ids.Add(bo.GetValue(idcol.Name, idcol.ColumnType).ToString());
            }

            return ids.ToArray();
        }

        public string GetRowData(int idx, string field)
        {
            return this.GetAt(idx).GetValue(field, typeof(string)).ToString();
        }

        public string GetBOData(int idx)
        {
            return this.GetAt(idx).Serialize();
        }

        public void Init(string searchString = null, string sortString = null, bool allowsSearching = false, LoadableMode loadMode = LoadableMode.Automatic, SqlWhere defaultFilter = null, bool loadedFromFavorite = false)
        {
            this.AllowsSearching = allowsSearching;
            this.LoadMode = loadMode;

            // Assigned to the field directly; a null value leaves DefaultFilter to be built lazily
            // by DefineDefaultFilter.
            this._defaultFilter = defaultFilter;

            if (this.AllowsSearching)
            {
                // The search string is kept only when searching is allowed; otherwise SearchQuery
                // is left as it was.
                this.SearchQuery = searchString;
            }

            this.SortString = sortString;

            this.LoadedFromFavorite = loadedFromFavorite;

            // With no sort given, the first sortable column's default direction is used and its
            // current direction is toggled. For example, ascending gives asc now and desc on the
            // next SortByColumn.
            if (string.IsNullOrWhiteSpace(this.SortString) && this.SortableColumns.Any())
            {
                this.SortString = string.Format("{0} {1}", this.SortableColumns.First().SortColumn.Name, this.SortableColumns.First().Ascending ? "asc" : "desc");
                this.SortableColumns.First().ToggleCurrentlyAscending();
            }

            // Runs last so the favorite-triggered search or refresh sees the filter, sort and
            // search text set above.
            this.HandleFromFavoriteLoad();
        }

        public virtual void SetAlleViaInfo(string selectedWorkflow, string selectedSalesBatch)
        {

        }

        public virtual void SetAlleViaInfo(string selectedDocID, string selectedDocType, string selectedSalesBatch)
        {

        }

        public virtual void HandleFromFavoriteLoad()
        {
            // The flag is cleared before Search so that Search does refresh instead of taking its
            // skip-once favorite branch.
            if (LoadedFromFavorite)
            {
                LoadedFromFavorite = false;
                if (AllowsSearching)
                {
                    Search();
                }
                else
                {
                    RefreshData();
                }
            }
        }

        public Action<Exception> MessageUpdate { get; set; }

        protected void TriggerMessageUpdate(Exception ex)
        {
            // Copied to a local so a handler removed on another thread between the check and the
            // call does not cause a null invocation.
            var handler = MessageUpdate;
            if (handler != null)
            {
                handler(ex);
            }
        }

        protected void ListContainer_MessageUpdate(MessageType mt, string mesg, Exception ex)
        {
            // Only exception messages are forwarded; other message types are ignored.
            if (mt == MessageType.Exception && MessageUpdate != null)
            {
                MessageUpdate(ex);
            }
        }

        public int ChunkSize
        {
            get { return _chunkSize; }
            set { _chunkSize = value; }
        }

        public abstract BusinessObj GetAt(int position);
        public abstract object GetObjectAt(int position);
        public abstract int Count { get; }
        public abstract int TotalSize { get; }

        public abstract IEnumerable GetItems();
    }
}
