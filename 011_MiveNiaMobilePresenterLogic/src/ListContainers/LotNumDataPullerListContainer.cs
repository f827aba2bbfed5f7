/*
 * Configures a data-puller list container for inventory lot numbers, fetched through
 * MobileService.SVC.GetLotNumsList. It sorts alphabetically by lot number and searches by lot
 * number or bin. The serializable columns are lot number, expiration date, available quantity and
 * bin.
 */
using System.Collections.Generic;
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    [ListContainer(BusinessObjectType = typeof(InventoryLotNum))]
    public class LotNumDataPullerListContainer :
        DataPullerListContainer<InventoryLotNum, InventoryLotNum_List>
    {
        public override DataFetcher DataFetcherMethod
        {
            get { return MobileService.SVC.GetLotNumsList; }
        }

        public override void DefineSortableColumns()
        {
            this.AddSortColumn(InventoryLotNum.Cols.Lot_Num, true, null, SortColumnCategory.Alpha);
        }

        public override void DefineSearchableColumns()
        {
            this.AddSearchColumn(InventoryLotNum.Cols.Lot_Num);
            this.AddSearchColumn(InventoryLotNum.Cols.Bin);
        }

        public override void DefineIdentifierColumns()
        {
            // A lot row is unique only by all five values together, so the same lot number can
            // repeat across items, locations, quantity types and date sequences.
            base.IdentifierColumns = new List<BusinessColumn>
            {
                InventoryLotNum.Cols.Item_Number,
                InventoryLotNum.Cols.Location,
                InventoryLotNum.Cols.Lot_Num,
                InventoryLotNum.Cols.Qty_Type,
                InventoryLotNum.Cols.Date_Seq_Number
            };
        }

        public override void DefineSerializableColumns()
        {
            this.AddSerializableColumn(InventoryLotNum.Cols.Lot_Num);
            this.AddSerializableColumn(InventoryLotNum.Cols.Expiration_Date);
            this.AddSerializableColumn(InventoryLotNum.Cols.Qty_Available);
            this.AddSerializableColumn(InventoryLotNum.Cols.Bin);
        }
    }
}
