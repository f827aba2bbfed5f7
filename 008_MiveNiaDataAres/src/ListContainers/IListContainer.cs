using System;
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.EditHelpers;
using MiveNia.Data.Ares.Misc;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace MiveNia.Data.Ares.ListContainers
{
    public enum LoadableMode
    {
        Manual,
        Automatic,
        // A list whose screen loads it itself (on start) waits like Manual; every other mode
        // loads when the list opens, as Automatic does, without marking a reset.
        None = Manual,
        /// <summary>
        /// Numbering resumes after None, so DisplayOnly also has value 1 and equals Automatic. Each
        /// later member is one lower than it would be without None, which matters wherever these
        /// values are stored as numbers or used as switch cases.
        /// </summary>
        DisplayOnly,
        Offline,
        Incremental,
        SingleInstance,
        LocalContainerLoads,
        Local,
        Sync,
        Edit,
        Line,
        DataPullerLoadable,
        AddCache,
        Overwrite,
        Reload,
        Replace,
        CommitManyRelations
    }

    public delegate void WillRefreshDataHandler();
    public delegate void WillResetHandler();

    /// <summary>
    /// Defines a form of a business object list.
    /// </summary>
    public interface IListContainer
    {
        event WillRefreshDataHandler WillRefreshData;
        event DidRefreshDataHandler DidRefreshData;
        event WillResetHandler WillReset;
        event DidResetHandler DidReset;

        bool IsResetting { get; set; }
        ListContainerAttribute Attributes { get; }
        LoadableMode LoadMode { get; set; }
        bool AllowsSearching { get; set; }
        /// <summary>
        /// Gets field names on the business object that allow sorting.
        /// </summary>
        List<SortableColumn> SortableColumns { get; set; }
        /// <summary>
        /// Gets field names that are allowed to be searched
        /// </summary>
        List<BusinessColumn> SearchableColumns { get; set; }
        List<BusinessColumn> IdentifierColumns { get; set; }
        /// <summary>
        /// Used to edit the search columns
        /// </summary>
        SearchColumnEditHelper SearchColEditHelper { get; }
        /// <summary>
        /// Used to edit the search options
        /// </summary>
        List<SearchOptionsEditHelper> SearchOptionsHelpers { get; set; }
        string VariableTitle { get; }
        /// <summary>
        /// How the list container will pass along filter information to MiveNia.
        /// </summary>
        SqlWhere PrimarySqlWhere { get; set; }
        Thread RefreshThread { get; set; }
        string SortString { get; set; }
        string SearchQuery { get; set; }
        SqlWhere DefaultFilter { get; set; }
        ListContainerFavoriteDefinition FavoriteDefinition { get; }

        void DefineSortableColumns();
        void DefineSearchableColumns();
        void DefineIdentifierColumns();
        void DefineDefaultFilter();
        void DefineFavorite();
        /// <summary>
        /// Clears the search fields.
        /// </summary>
        void Clear();
        /// <summary>
        /// The category defaults to Numeric, which is also SortColumnCategory's zero value.
        /// </summary>
        void AddSortColumn(BusinessColumn column, bool ascending = true, string discretionaryTitle = null, SortColumnCategory sortCategory = SortColumnCategory.Numeric);
        void SortByColumn(string columnName);
        void AddSearchColumn(BusinessColumn column);
        /// <summary>
        /// Applies the search the list.
        /// </summary>
        /// <param name="query"></param>
        void Search(string query, bool performRefresh = true);
        void Search();
        /// <summary>
        /// query defaults to null and performRefresh to true, matching Search.
        /// </summary>
        Task SearchAsync(CancellationToken cancellationToken, string query = null, bool performRefresh = true);
        void RefreshData(bool threaded = true, bool waitUntilRefreshed = false);
        void RefreshData(SqlWhere w, string sort, bool threaded = true);
        Task RefreshDataAsync(CancellationToken cancellationToken, SqlWhere w, string sort);
        /// <summary>
        /// Fires up a new list container
        /// </summary>
        void Reset();
        void ResetFiltersAndSearchFields();
        BusinessObj GetAt(int index);
        object GetObjectAt(int index);
        List<BusinessColumn> FilterColumns { get; set; }
        string[] GetRowIDs(int idx, List<BusinessColumn> idcols = null);
        string GetRowData(int idx, string field);
        string GetBOData(int idx);
        /// <summary>
        /// Every argument is optional. loadMode defaults to Automatic, not to Manual, the enum's
        /// zero value.
        /// </summary>
        void Init(string searchString = null, string sortString = null, bool allowsSearching = false, LoadableMode loadMode = LoadableMode.Automatic, SqlWhere defaultFilter = null, bool loadedFromFavorite = false);
        /// <summary>
        /// Checks favorite status
        /// </summary>
        void HandleFromFavoriteLoad();
        int Count { get; }
        int TotalSize { get; }
        IEnumerable GetItems();
        Task RefreshDataTask { get; set; }
        int ChunkSize { get; set; }
        /// <summary>
        /// An Action&lt;Exception&gt;, separate from DataLinkMessageHandler, which also carries a
        /// MessageType and text.
        /// </summary>
        Action<Exception> MessageUpdate { get; set; }
    }
}
