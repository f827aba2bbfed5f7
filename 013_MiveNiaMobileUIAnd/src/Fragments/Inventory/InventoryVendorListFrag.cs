/*
 * Lists vendor items as upper-cased summary rows that open `InventoryCard`. Each row shows the
 * item number, the vendor ID and the vendor's own item number and description.
 */
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.UI.And.Activities.Inventory;
using MiveNia.Mobile.UI.And.Views;
using System;

namespace MiveNia.Mobile.UI.And.Fragments.Inventory
{
    using Core.Attributes;
    using App.BOHelpers;
    using Localization.Device.PCL;

    [Module(Title = "VendorItems")]
    public class InventoryVendorListFrag : BOListFrag
    {
        protected override Type CardType => typeof(InventoryCard);


        public string Location { get; set; }

        protected override void DefineListContainer()
        {
            _listContainer = new VendorItemDataPullerListContainer();

            ListContainer.Attributes.Title = ResourceStrings.InventoryLookup;
            // The container is initialized with searching allowed and is titled with the inventory
            // lookup string.
            _listContainer.Init(allowsSearching: true);
        }
        public override void FillView(BOSummaryView view, int position)
        {
            var item = (VendorItem)_listContainer.GetAt(position);
            if (item != null && !item.IsNew)
            {
                // Every displayed value is upper-cased. Null or new items fall back to the base
                // rendering.
                view.Title = item.Vals.Item_Number.ToUpper();
                view.Caption = item.Vals.Vendor_ID.ToUpper();

                view.SuppTop = item.Vals.Vend_Item_Number.ToUpper();
                view.SuppBot = item.Vals.Vend_Item_Desc.ToUpper();
            }
            else
            {
                base.FillView(view, position);
            }
        }
    }
}
