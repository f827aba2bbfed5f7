/*
 * Lists inventory lookup results as summary cards that open `InventoryCard`. Each row shows the
 * item number, a description and one stock quantity. Security permissions choose which description
 * and which quantity are shown, or hide the quantity. `Location` and `ShouldHideInactiveItems` are
 * read only when the list container is defined, so they must be set before that happens.
 */
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Activities.Inventory;
using MiveNia.Mobile.UI.And.Views;
using System;

namespace MiveNia.Mobile.UI.And.Fragments.Inventory
{
    using Core.Attributes;
    using Localization.Device.PCL;

    [Module(Title = "InventoryLookup")]
    public class InventoryListFrag : BOListFrag
    {
        protected override Type CardType => typeof(InventoryCard);

        protected override bool ShouldUseWiderCaption => true;

        public string Location { get; set; }
        public bool ShouldHideInactiveItems { get; set; } = false;

        protected override void DefineListContainer()
        {
            // `Location` is copied into the new container here, so changing the property later
            // does not affect this container.
            _listContainer = new InventoryLookupDataPullerListContainer { Location = Location };

            ListContainer.Attributes.Title = ResourceStrings.InventoryLookup;
            // The inactive filter is added after `Init`, on top of the container's default filter.
            _listContainer.Init(allowsSearching: true);

            // Additional filter to disallow inactive items
            if (ShouldHideInactiveItems)
                _listContainer.DefaultFilter.And(ItemMaster.Cols.Inactive, "<>", true);
        }
        public override void FillView(BOSummaryView view, int position)
        {
            // Null or new items fall through to the base rendering.
            var item = (InventoryLookup)_listContainer.GetAt(position);
            if (item != null && !item.IsNew)
            {
                view.Title = item.Vals.Item_Number;

                // The permission defaults to false, so the full description is shown unless it is
                // granted.
                if (PermissionsController.GetSecurityPermission<bool>("Replace_Description_With_Short_Description", false))
                    view.Caption = item.Vals.Short_Description;
                else
                    view.Caption = item.Vals.Description;

                // The permission defaults to true, so quantities are shown unless it is turned
                // off.
                if (PermissionsController.GetSecurityPermission<bool>("Show_Inventory_Quantities_In_Lists", true))
                {
                    bool isPermissionAvailListItem = false;

                    // The `GP_Qty_In_Item_Lookup` setting, trimmed, is compared case-insensitively
                    // with the `Qty_Available` column's string form. Any other value, including
                    // the empty default, shows on-hand quantity.
                    if (PermissionsController.GetSecurityPermission<string>("GP_Qty_In_Item_Lookup", "").Trim().Equals(InventoryLookup.Cols.Qty_Available + "", StringComparison.OrdinalIgnoreCase))
                        isPermissionAvailListItem = true;
                    else
                        isPermissionAvailListItem = false;

                    if (isPermissionAvailListItem)
                    {
                        view.SuppTop = ResourceStrings.QtyAvailInCaps;
                        // Up to five decimals with thousands separators and no trailing zeros, so
                        // 1234.5 shows as "1,234.5" and 12 shows as "12".
                        view.SuppBot = string.Format("{0:#,##0.#####}", item.Vals.Qty_Available);
                    }
                    else
                    {
                        view.SuppTop = ResourceStrings.QtyOnHandCapitalized;
                        view.SuppBot = string.Format("{0:#,##0.#####}", item.Vals.Qty_Onhand);
                    }
                }
                else 
                {
                    // Supplementary text is blanked explicitly, so a row that had shown quantities
                    // before does not keep them.
                    view.SuppTop = string.Empty;
                    view.SuppBot = string.Empty;
                }
            }
            else
            {
                base.FillView(view, position);
            }
        }
    }
}
