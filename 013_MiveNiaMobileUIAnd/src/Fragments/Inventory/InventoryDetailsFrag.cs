/*
 * Builds the item detail tab as a vertical stack of sections, using the shared `_helper` to get
 * each column's caption and display text. `FillContents` rebuilds the whole stack each time it
 * runs: properties, then pricing, then quantities, then an optional vendor card and an optional
 * footer label. The properties and pricing sections show only columns listed in the `Utils`
 * viewable-column sets. Cost columns appear only with the `Can_View_Cost` permission, and the
 * pricing cells are packed into rows whose width depends on whether the device is a tablet.
 */
using System;
using System.Collections.Generic;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using Android.Widget;
using Android.Views;

namespace MiveNia.Mobile.UI.And.Fragments.Inventory
{
    using Core.Attributes;
    using Core.Framework;
    using Localization.Device.PCL;
    using PresenterLogic.Sync;
    using Views;
    using System.Linq;
    using Data.Ares.Data;
    using Misc;

    [Module(Title = "ItemMasterDetails")]
    public class InventoryDetailsFrag : TabFrag<InventoryHelper>
    {
        /// <summary>
        /// Section order here is the order on screen. Vendor details need the helper's vendor flag,
        /// a non-blank primary vendor ID and an online app. The footer label appears when offline
        /// or in demo mode.
        /// </summary>
        protected override void FillContents()
        {
            // Clearing first means a repeated fill replaces the sections instead of appending a
            // second copy of each.
            contents.RemoveAllViews();

            contents.AddView(PropertiesView());
            contents.AddView(PricingView());
            contents.AddView(QuantitiesView());

            if ((_helper.ShowVendorInformation) && (!String.IsNullOrWhiteSpace(_helper.PrimaryVendorItem?.Vals.Vendor_ID))
                && !App.IsOffline)
                contents.AddView(VendorView());

            if (App.IsOffline || App.IsDemo)
                contents.AddView(LastUpdateView());
        }

        View PropertiesView()
        {
            // The filter keeps the order of this list and drops any column whose `ColumnName` is
            // not in `ViewableItemColumnsInProperties`.
            var cols = new List<BusinessColumn>
            {
                ItemMaster.Cols.Item_Description,
                ItemMaster.Cols.Item_Type,
                ItemMaster.Cols.Item_Class_Code,
                ItemMaster.Cols.Item_Tracking_Option,
                ItemMaster.Cols.UDF_List_1,
                ItemMaster.Cols.UDF_List_2,
                ItemMaster.Cols.UDF_List_3,
                ItemMaster.Cols.UDF_List_4,
                ItemMaster.Cols.UDF_List_5,
                ItemMaster.Cols.UDF_List_6
            }.Where(prop => Utils.ViewableItemColumnsInProperties.Contains(prop.ColumnName)).ToList();

            var properties = new PropertiesSection(Activity, ResourceStrings.Properties);
            foreach (var col in cols)
                properties.SetProperty(_helper.GetCaption(col), _helper.GetValue(col), col.Name);

            return properties;
        }
        View PricingView()
        {
            var cols = new List<BusinessColumn> { ItemMaster.Cols.List_Price, ItemMaster.Cols.Selling_U_of_M };
            // The permission defaults to false, so cost columns are hidden unless it is granted.
            if (PermissionsController.GetSecurityPermission("Can_View_Cost", false))
            {
                cols.Add(ItemMaster.Cols.Current_Cost);
                cols.Add(ItemMaster.Cols.Standard_Cost);
            }
            // The viewable-pricing filter runs after the cost columns are added, so a permitted
            // cost column can still be dropped here.
            cols = cols.Where(col => Utils.ViewableItemPricingColumns.Contains(col.ColumnName)).ToList();

            var isTablet = AndroidUtils.IsTablet(Activity);

            // The number of cells per row before a new row starts: 4 on tablets and 2 on phones.
            var maximumChildNumber = isTablet ? 4 : 2;
            //On phones, Current_Cost starts a row of its own.
            var currentCostCols = new List<BusinessColumn>();
            // Only a phone with more than two remaining columns forces the break. For example,
            // List_Price, Current_Cost and Standard_Cost make row one hold List_Price alone and
            // row two hold both costs. On a tablet all four columns share one row.
            if ((!isTablet) && (cols.Count > 2))
                currentCostCols.Add(ItemMaster.Cols.Current_Cost);

            var pricingGridViews = new List<LinearLayout>();
            LinearLayout pricingGridView = null;
            foreach (var col in cols)
            {
                // A new row starts for the first column, when the current row is full, or when the
                // column is marked to start its own row.
                if (pricingGridView == null || pricingGridView.ChildCount == maximumChildNumber || currentCostCols.Contains(col))
                {
                    pricingGridView = new LinearLayout(Activity);
                    pricingGridViews.Add(pricingGridView);
                }
                // Each cell gets a layout weight of 1, so the cells in a row share its width
                // equally.
                pricingGridView.AddView(new BBProperty(Activity, _helper.GetCaption(col), _helper.GetValue(col)) { LayoutParameters = LayoutParamsFactory.New(true, false, 1) });
            }

            var pricingSection = new CardSection(Activity, ResourceStrings.Pricing);
            pricingGridViews.ForEach(r => pricingSection.AddContents(r));

            return pricingSection;
        }

        View QuantitiesView()
        {
            var cols = new List<BusinessColumn>
            {
                ItemMaster.Cols.On_Hand,
                ItemMaster.Cols.Allocated,
                ItemMaster.Cols.Back_Ordered,
                ItemMaster.Cols.Available,
                ItemMaster.Cols.Ordered,
                ItemMaster.Cols.Next_Expected_Receipt
            };

            // This check is always true here, because the column was just added to the list above.
            if (cols.Contains(ItemMaster.Cols.Next_Expected_Receipt))
            {
                var nerVal = _helper.GetValue(ItemMaster.Cols.Next_Expected_Receipt);
                // The value is compared as display text. A `Next_Expected_Receipt` equal to the
                // short-date string of `default(DateTime)` counts as unset, so the row is removed.
                if (nerVal == new DateTime().ToShortDateString())
                    cols.Remove(ItemMaster.Cols.Next_Expected_Receipt);
            }

            var properties = new PropertiesSection(Activity, ResourceStrings.Quantities);
            foreach (var col in cols)
                properties.SetProperty(_helper.GetCaption(col), _helper.GetValue(col));

            return properties;
        }

        View VendorView()
        {
            var properties = new PropertiesSection(Activity, ResourceStrings.VendorDetails);
            // Each value uses a null-conditional read, so a missing vendor record shows null
            // values instead of throwing.
            properties.SetProperty(ResourceStrings.VendorID, _helper.PrimaryVendorItem?.Vals.Vendor_ID);
            properties.SetProperty(ResourceStrings.VendorName, _helper.PrimaryVendorItem?.Vals.Vendor_Name);
            properties.SetProperty(ResourceStrings.ItemNumber, _helper.PrimaryVendorItem?.Vals.Vend_Item_Number);
            properties.SetProperty(ResourceStrings.Description, _helper.PrimaryVendorItem?.Vals.Vend_Item_Desc);

            return properties;
        }

        View LastUpdateView()
        {
            // Demo mode takes precedence. When offline, the label reads "As of <last sync attempt
            // time> UTC" from the localized strings.
            string text = null;
            if (App.IsDemo)
                text = ResourceStrings.QuantitiesDoNotUpdateInTheDemo;
            else if (App.IsOffline)
                text = String.Format("{0} {1} {2}", ResourceStrings.AsOf, Synchronization.LastSyncAttemptTime, ResourceStrings.UTC);

            return new CenteredInfoLabel(Activity, text);
        }
    }
}
