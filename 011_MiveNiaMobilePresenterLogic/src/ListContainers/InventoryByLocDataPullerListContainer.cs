/*
 * Configures a data-puller list container for inventory-by-location rows, fetched through
 * MobileService.SVC.GetInventoryByLocList. Its overrides fill the base container's sort, search,
 * identifier and serializable column sets and give it a default filter. Rows are told apart by
 * item number and location, and rows with an empty Location are filtered out by default.
 */
using System.Collections.Generic;
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    [ListContainer(BusinessObjectType = typeof(InventoryByLoc))]
    public class InventoryByLocDataPullerListContainer :
        DataPullerListContainer<InventoryByLoc, InventoryByLoc_List>
    {
        public override DataFetcher DataFetcherMethod
        {
            get { return MobileService.SVC.GetInventoryByLocList; }
        }

        public override void DefineSortableColumns()
        {
            this.AddSortColumn(InventoryByLoc.Cols.Item_Number);
            this.AddSortColumn(InventoryByLoc.Cols.Onhand);
        }

        public override void DefineSearchableColumns()
        {
            this.AddSearchColumn(InventoryByLoc.Cols.Item_Number);
            this.AddSearchColumn(InventoryByLoc.Cols.Item_Description);
        }

        public override void DefineIdentifierColumns()
        {
            // Item_Number together with Location identifies a row here.
            base.IdentifierColumns = new List<BusinessColumn> { InventoryByLoc.Cols.Item_Number, InventoryByLoc.Cols.Location, };
        }

        public override void DefineDefaultFilter()
        {
            // Excludes rows whose Location equals the empty string.
            _defaultFilter = new SqlWhere(InventoryByLoc.Cols.Location, "<>", string.Empty);
        }

        public override void DefineSerializableColumns()
        {
            // Item_Number is not in this list, though it is used for sorting, searching and
            // identity.
            this.AddSerializableColumn(InventoryByLoc.Cols.Location);
            this.AddSerializableColumn(InventoryByLoc.Cols.Onhand);
            this.AddSerializableColumn(InventoryByLoc.Cols.Allocated);
            this.AddSerializableColumn(InventoryByLoc.Cols.Backordered);
            this.AddSerializableColumn(InventoryByLoc.Cols.Available);
        }
    }
}
