/*
 * Configures a list of vendor items fetched through GetVendorItemsList. It is identified by item
 * number and searchable by both the item number and the vendor's own item number. Sorting is by
 * item number or vendor description. It does not override the default filter.
 */
using System.Collections.Generic;

using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Data.Ares.Data;

using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.PresenterLogic.ListContainers {
    public class VendorItemDataPullerListContainer : DataPullerListContainer<VendorItem, VendorItem_List> {

        public override DataFetcher DataFetcherMethod {
            get { return MobileService.SVC.GetVendorItemsList; }
        }

        public override void DefineIdentifierColumns() {
            // Item_Number alone is the key. Vendor_ID is serialized but is not part of the
            // identity.
            IdentifierColumns = new List<BusinessColumn>() { VendorItem.Cols.Item_Number };
        }

        public override void DefineSearchableColumns() {
            // Searching covers both numbering schemes, so a user can type either the item number
            // or the vendor's item number.
            this.AddSearchColumn( VendorItem.Cols.Item_Number );
            this.AddSearchColumn( VendorItem.Cols.Vend_Item_Number );
        }

        public override void DefineSortableColumns() {
            // Both sorts pass true. Vend_Item_Desc is sortable but not searchable.
            this.AddSortColumn( VendorItem.Cols.Item_Number, true );
            this.AddSortColumn( VendorItem.Cols.Vend_Item_Desc, true );
        }

        public override void DefineSerializableColumns() {
            AddSerializableColumn( VendorItem.Cols.Item_Number );
            AddSerializableColumn( VendorItem.Cols.Vendor_ID );
            AddSerializableColumn( VendorItem.Cols.Vend_Item_Number );
            AddSerializableColumn( VendorItem.Cols.Vend_Item_Desc );
        }

    }

}
