/*
 * Configures a data-puller list container for inventory lookups in one warehouse, fetched through
 * MobileService.SVC.GetInventoryLookupList. The default filter limits rows to the warehouse held
 * in Location. Searchable columns are three fixed ones plus extra names from the
 * Additional_Item_Search_Columns permission; each name is resolved to a built-in column or, when
 * online, to an item user field. Rows are identified by the item master's Item_Number column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Core.Framework;
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    [ListContainer(BusinessObjectType = typeof(InventoryLookup))]
    public class InventoryLookupDataPullerListContainer :
        DataPullerListContainer<InventoryLookup, InventoryLookup_List>
    {
        public override DataFetcher DataFetcherMethod
        {
            get { return MobileService.SVC.GetInventoryLookupList; }
        }

        /// <summary>
        /// Starts as an empty string, which the default filter then matches as the warehouse value.
        /// </summary>
        private string _locationCode = "";

        public string Location
        {
            get { return _locationCode; }
            set { _locationCode = value;}
        }

        public string ItemNumber { get; set; }

        public override void DefineSortableColumns()
        {
            this.AddSortColumn(InventoryLookup.Cols.Item_Number);
            // Short_Description is sorted under the caption of the item master's Item_Short_Name
            // column.
            this.AddSortColumn(InventoryLookup.Cols.Short_Description, false, ItemMaster.Cols.Item_Short_Name.Caption);
            this.AddSortColumn(InventoryLookup.Cols.Qty_Onhand, false);
        }

        public override void DefineSearchableColumns()
        {
            this.AddSearchColumn(InventoryLookup.Cols.Item_Number);
            this.AddSearchColumn(InventoryLookup.Cols.Description);
            this.AddSearchColumn(InventoryLookup.Cols.Short_Description);

            var fieldMetadata = GetUserFieldMetadata();
            var columnsCsv = PermissionsController.GetSecurityPermission("Additional_Item_Search_Columns", string.Empty);

            // Separates entries on a semicolon followed by a space, without trimming: "A; B" gives
            // "A" and "B", while "A;B" stays one entry.
            var columns = columnsCsv.Split(new[] {"; "}, StringSplitOptions.RemoveEmptyEntries);
            foreach (var column in columns)
            {
                // Built-in column names are looked up first, by exact key.
                if (InventoryLookup.Cols.AllColumns.ContainsKey(column))
                {
                    this.AddSearchColumn(InventoryLookup.Cols.AllColumns[column]);
                    continue;
                }

                // Names not found among the built-in columns are matched to user fields by exact
                // FieldName; names matching neither are skipped.
                var field = fieldMetadata.FirstOrDefault(uf => uf.FieldName.Equals(column));
                if (field == null) continue;

                // Builds a column from the user field's name, its .NET type from UdfUtils and its
                // caption.
                var bizAttr = new BusinessColumn(field.FieldName, UdfUtils.GetUserFieldDotNetType(field.FieldType)) { Caption = field.Caption};
                this.AddSearchColumn(bizAttr);
            }
        }

        private List<UserfieldDTO> GetUserFieldMetadata()
        {
            // Offline, or when no visible metadata exists for Item_Master, the result is an empty
            // list, so only built-in extra columns can be added.
            return (!App.IsOffline && Utils.VisibleUserfieldMetadata != null &&
                    Utils.VisibleUserfieldMetadata.ContainsKey(BO_Types.Item_Master))
                ? Utils.VisibleUserfieldMetadata[BO_Types.Item_Master]
                : new List<UserfieldDTO>();
        }

        public override void DefineIdentifierColumns()
        {
            base.IdentifierColumns = new List<BusinessColumn> { ItemMaster.Cols.Item_Number, };
        }

        public override void DefineDefaultFilter()
        {
            _defaultFilter = new SqlWhere();
            // A null location is sent as an empty string.
            _defaultFilter.And(InventoryLookup.Cols.Warehouse, "=", _locationCode ?? "");
        }

        public override void DefineSerializableColumns()
        {
            this.AddSerializableColumn(InventoryLookup.Cols.Item_Number);
            this.AddSerializableColumn(InventoryLookup.Cols.Item_ID);
            this.AddSerializableColumn(InventoryLookup.Cols.Description);
            this.AddSerializableColumn(InventoryLookup.Cols.Qty_Onhand);
            this.AddSerializableColumn(InventoryLookup.Cols.Qty_Available);
            this.AddSerializableColumn(InventoryLookup.Cols.Short_Description);
        }
    }
}
