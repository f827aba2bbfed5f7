/*
 * Lets a data-puller list container be configured through constructor arguments instead of a
 * subclass. The fetcher and the identifier, search, sort and serializable columns are stored and
 * replayed by the Define methods on first access.
 */
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.Misc;
using System.Collections.Generic;

namespace MiveNia.Data.Ares.ListContainers
{
    [ListContainer]
    public class GenericDataPullerListContainer<T, U> : DataPullerListContainer<T, U> where T : BusinessObj, new() where U : BusinessObjList<T>, new()
    {
        DataFetcher _fetcher;
        List<BusinessColumn> _idCols;
        List<BusinessColumn> _searchCols;
        List<SortableColumn> _sortCols;
        public GenericDataPullerListContainer(DataFetcher fetcher, List<BusinessColumn> idCols, List<BusinessColumn> searchCols = null,
            List<SortableColumn> sortCols = null, List<BusinessColumn> serializableCols = null) : base()
        {
            _fetcher = fetcher;
            _idCols = idCols;
            // Null search, sort and serializable lists become empty lists; the given lists are
            // kept by reference, not copied.
            _searchCols = searchCols == null ? new List<BusinessColumn>() : searchCols;
            _sortCols = sortCols == null ? new List<SortableColumn>() : sortCols;
            // Assigned straight to the base field, so the lazy SerializableColumns getter never
            // calls DefineSerializableColumns.
            _serializableColumns = serializableCols == null ? new List<BusinessColumn>() : serializableCols;
        }

        public override DataFetcher DataFetcherMethod
        {
            get { return _fetcher; }
        }

        public override void DefineSortableColumns()
        {
            if (_sortCols != null)
            {
                _sortCols.ForEach(col => AddSortColumn(col));
            }
        }

        public override void DefineSearchableColumns()
        {
            _searchCols.ForEach(col => AddSearchColumn(col));
        }

        public override void DefineIdentifierColumns()
        {
            // Replaces the list the base getter just created with _idCols itself.
            this.IdentifierColumns = _idCols;
        }
    }
}
