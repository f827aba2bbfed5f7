/*
 * Backs a list container with a DataPuller that fetches T rows into a U list through the
 * subclass's DataFetcherMethod, with FailbackDataFetcherMethod as a second fetcher. Every refresh
 * and reset builds a new puller in InitDataPuller from the serialized filter, the sort, ChunkSize
 * and, when FiltersSerializableColumns is on, the serializable column names. Exception messages
 * from the puller are forwarded to MessageUpdate. GetAt, Count, TotalSize and GetItems read from
 * the current puller.
 */
using MiveNia.Data.Ares.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace MiveNia.Data.Ares.ListContainers
{
    public abstract class DataPullerListContainer<T, U> : BaseListContainer, IDataPullerListContainer where T : BusinessObj, new() where U : BusinessObjList<T>, new()
    {
        private bool _doesConstantRefresh = true;

        public DataPullerListContainer()
            : base()
        {
            // On by default, so InitDataPuller passes the serializable column names to each
            // puller.
            FiltersSerializableColumns = true;
        }

        public bool DoesConstantRefresh
        {
            get { return _doesConstantRefresh; }
            set { _doesConstantRefresh = value; }
        }

        public DataPuller<T, U> DataPuller
        {
            get;
            set;
        }

        public IDataPuller NonGenericDataPuller { get { return this.DataPuller; } }

        protected List<BusinessColumn> _serializableColumns;

        public List<BusinessColumn> SerializableColumns
        {
            get
            {
                if (_serializableColumns == null)
                {
                    // Set before DefineSerializableColumns so AddSerializableColumn inside it
                    // appends to this list.
                    _serializableColumns = new List<BusinessColumn>();
                    this.DefineSerializableColumns();
                }

                return _serializableColumns;
            }
            set { _serializableColumns = value; }
        }

        public virtual void DefineSerializableColumns() { }

        public bool FiltersSerializableColumns { get; set; }

        public void AddSerializableColumn(BusinessColumn serializableColumn)
        {
            this.SerializableColumns.Add(serializableColumn);
        }

        public override IEnumerable GetItems()
        {
            if (this.DataPuller == null)
                return Activator.CreateInstance<U>();
            return this.DataPuller.List;
        }

        public abstract DataFetcher DataFetcherMethod { get; }

        public virtual DataFetcher FailbackDataFetcherMethod
        {
            get
            {
                return null;
            }
        }

        protected override void RefreshDataAction(SqlWhere w, string sort)
        {
            this.InitDataPuller(w, sort);
            // Removing before adding keeps exactly one subscription of this handler on the puller.
            this.DataPuller.MessageUpdate -= ListContainer_MessageUpdate;
            this.DataPuller.MessageUpdate += ListContainer_MessageUpdate;

            this.DataPuller.RefreshData(false);
        }

        public override async Task RefreshDataAsync(CancellationToken cancellationToken, SqlWhere w, string sort)
        {
            InitDataPuller(w, sort);

            this.DataPuller.MessageUpdate -= ListContainer_MessageUpdate;
            this.DataPuller.MessageUpdate += ListContainer_MessageUpdate;
            // Stored before awaiting so the running load is reachable through RefreshDataTask.
            RefreshDataTask = this.DataPuller.RefreshDataAsync(cancellationToken);
            await RefreshDataTask;
        }

        public override void ResetFiltersAndSearchFields()
        {
            base.ResetFiltersAndSearchFields();

            // Replaces the puller with one for the default filter and no sort; no fetch is started
            // here.
            InitDataPuller(null, null);
        }

        public bool SingleItemIsExactMatch()
        {
            // Example: one row whose enabled search column holds AB12, with SearchQuery ab12,
            // returns true, since the comparison ignores case under the invariant culture.
            if (DataPuller != null && DataPuller.List.Count == 1)
            {
                BusinessObj bo = this.GetAt(0);
                if (EnabledSearchColumns.Any(col => bo[col.ColumnName].ToString().Equals(SearchQuery, StringComparison.InvariantCultureIgnoreCase)))
                {
                    return true;
                }
            }

            return false;
        }


        public void InitDataPuller(SqlWhere w, string sort)
        {
            this.DataPuller = new DataPuller<T, U>(this.DataFetcherMethod, this.FailbackDataFetcherMethod);
            // A null filter means the serialized DefaultFilter is used.
            this.DataPuller.Init((w == null) ? this.DefaultFilter.Serialize() : w.Serialize(), sort, 0);

            this.DataPuller.ChunkSize = this.ChunkSize;

            if (this.FiltersSerializableColumns)
            {
                // Only column names are passed, projected lazily with Select.
                this.DataPuller.SerializableColumns = this.SerializableColumns.Select(cols => cols.ColumnName);
            }


            // Called last so subclasses can adjust the fully set-up puller.
            this.CustomDataPullerInitialization();
        }

        public virtual void CustomDataPullerInitialization() { }


        public override BusinessObj GetAt(int position)
        {
            return this.DataPuller.GetAt(position);
        }

        public override object GetObjectAt(int position)
        {
            return this.GetAt(position);
        }

        public override void Clear()
        {
            base.Clear();

            if (this.DataPuller != null)
            {
                if (this.DataPuller.List != null)
                {
                    this.DataPuller.List.Clear();
                }

                // After this, Count and TotalSize report 0 and GetItems returns an empty list
                // until the next refresh.
                this.DataPuller.List = null;
                this.DataPuller = null;
            }
        }

        public override int Count
        {
            get
            {
                if (this.DataPuller != null)
                {
                    return this.DataPuller.List.Count;
                }

                return 0;
            }
        }

        public override int TotalSize
        {
            get
            {
                if (this.DataPuller != null)
                {
                    return this.DataPuller.TotalSize;
                }

                return 0;
            }
        }
    }
}
