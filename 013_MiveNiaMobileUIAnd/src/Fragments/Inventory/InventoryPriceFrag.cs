/*
 * Shows the price list of one item as a list with a two-column header. `ItemNumber` adds the
 * filter, and `Fetcher` pulls rows through `SVC.GetGPItemPriceList`. Each row shows the price
 * level and unit of measure, the currency, an optional percent, the quantity range and the price.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.Bus;
using static MiveNia.Mobile.PresenterLogic.MobileService;
using MiveNia.Mobile.UI.And.Fragments.Generic;
using MiveNia.Mobile.UI.And.Views;
using System;
using System.Collections.Generic;

namespace MiveNia.Mobile.UI.And.Fragments.Inventory
{
    using Core.Attributes;
    using Data.Ares.Data;
    using Localization.Device.PCL;

    [Module(Title = "ItemPrices")]
    public class InventoryPriceFrag : GenericBOListFrag<GPItemPrice, GPItemPrice_List>
    {
        /// <summary>
        /// Write-only. Each assignment adds a filter on `Item_Number` instead of replacing one.
        /// </summary>
        public string ItemNumber { set { AddFilter(GPItemPrice.Cols.Item_Number, value); } }
        /// <summary>
        /// A new fetcher is created on every read of this property.
        /// </summary>
        protected override DataFetcher Fetcher => new DataFetcher(SVC.GetGPItemPriceList);
        protected override List<BusinessColumn> IdCols => new List<BusinessColumn> { GPItemPrice.Cols.Item_Number };
        public override BOSummaryView.PropViewType ExtraPropType => BOSummaryView.PropViewType.PR;

        public override void OnActivityCreated(Bundle bundle)
        {
            // Header views are added once, after the base has made the header for the new view.
            base.OnActivityCreated(bundle);
            Header.AddView(HeaderView());
            Header.AddView(new DividerView(Activity));
        }
        View HeaderView()
        {
            // The header row holds two labels with weight 1 each, left- and right-aligned, so each
            // takes half the width.
            var header = new LinearLayout(Activity) { LayoutParameters = LayoutParamsFactory.New(true, false, -1) };

            var left = new HeaderLabel(Activity, ResourceStrings.PriceMethod) { Gravity = GravityFlags.Left, LayoutParameters = LayoutParamsFactory.New(true, false, 1), TextSize = 13 };
            var right = new HeaderLabel(Activity, ResourceStrings.MarkupToCurrentCost) { Gravity = GravityFlags.Right, LayoutParameters = LayoutParamsFactory.New(true, false, 1), TextSize = 13 };

            header.AddView(left);
            header.AddView(right);

            return header;
        }
        public override void FillView(BOSummaryView view, int position)
        {
            var item = GenericListContainer.DataPuller.GetAt(position);
            if (item != null && !item.IsNew)
            {
                // The title reads "level : unit", for example "RETAIL : EACH".
                view.Title = String.Format("{0} : {1}", item.Vals.Price_Level, item.Vals.UofM);
                view.SuppTop = item.Vals.Currency;
                view.Caption = null;

                // The percent row is skipped for currency-amount pricing. `UofM_Price` is divided
                // by 100 and the "%" format multiplies by 100 again, so 25 shows as "25%" and 12.5
                // shows as "12.5%".
                if (item.Vals.Pricing_Method != Pricing_Methods.Currency_Amount) view.AddProperty(String.Format("{0}:", ResourceStrings.Percent), ((decimal)(item.Vals.UofM_Price / (decimal)100)).ToString("##0.##%"));
                // The quantity range reads "from to to", for example "1 to 9.5".
                view.AddProperty(String.Format("{0}:", ResourceStrings.Quantity), String.Format("{0} to {1}", item.Vals.From_Qty.ToString("#,##0.#####"),item.Vals.To_Qty.ToString("#,##0.#####")));
                // At least two and at most four decimals, so 1234.5 shows as "1,234.50" and
                // 3.14159 shows as "3.1416".
                view.AddProperty(String.Format("{0}:", ResourceStrings.Price), item.Vals.Price.ToString("#,##0.00##"));
            }
            else
                base.FillView(view, position);
        }
    }
}
