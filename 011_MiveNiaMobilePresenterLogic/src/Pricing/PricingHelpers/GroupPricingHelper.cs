/*
 * Computes group-based special prices for one item and customer. It loads the customer's group
 * rows and the item's group rows that match the requested unit and quantity, then loads active
 * headers for those groups. A header qualifies either because the customer belongs to its group or
 * because it applies to all customers. Each header is paired with the first item row of its group
 * and yields one price holder per customer row, plus a general holder when it applies to everyone.
 * Holders are sorted so address-specific rows come before blank-address ones, then by sequence,
 * dates and unit, and only their prices are returned.
 */
namespace MiveNia.Mobile.PresenterLogic.Pricing.PricingHelpers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using MiveNia.Data.Ares.Data;
    using MiveNia.Mobile.Bus;
    using MiveNia.Mobile.PresenterLogic.Pricing.PricingHelpers;

    /// <summary>
    /// Prices are reported under the PriceSource identifier; the class keeps no fields, so every
    /// GetPrices call queries afresh.
    /// </summary>
    public class GroupPricingHelper : PricingHelper
    {
        public override IEnumerable<decimal?> GetPrices(PricingArgs args)
        {
            var custDetails = new GroupPricingCustomerDetail_List();
            custDetails.Load(this.GetCustomerFilter(args));
            var itemDetails = new GroupPricingItemDetail_List();
            itemDetails.Load(this.GetItemFilter(args));
            // With no item rows there is no group to price, so an empty sequence returns before
            // any header query runs.
            if (!itemDetails.Any()) return new decimal?[] { };

            // Keeps the group IDs of customer rows whose group also appears among the item rows,
            // so a later header query only considers groups the customer belongs to and the item
            // is in.
            var matchingGroupIDs = custDetails.Where(custDetail =>
                itemDetails.Any(itemDetail => itemDetail.Vals.Group_ID == custDetail.Vals.Group_ID))
                    .Select(custDetail => custDetail.Vals.Group_ID).ToList();
            var headers = new GroupPricing_List();
            headers.Load(this.GetHeaderFilter(matchingGroupIDs, itemDetails.Select(detail => detail.Vals.Group_ID), args));
            if (!headers.Any()) return new decimal?[] { };

            // Descending order on Addr_Code puts a non-empty address ahead of the empty string
            // used by general and address-blank rows, e.g. 'A1' before ''; ties then go to the
            // lower sequence.
            return headers
                .SelectMany(header => this.CalculatePrices(header, custDetails.Where(custDetail => custDetail.Vals.Group_ID == header.Vals.Group_ID), 
                    itemDetails.First(itemDetail => itemDetail.Vals.Group_ID == header.Vals.Group_ID), args))
                .OrderByDescending(holder => holder.Addr_Code).ThenBy(holder => holder.Sequence)
                    .ThenBy(holder => holder.Begin_Date).ThenBy(holder => holder.End_Date).ThenBy(holder => holder.UOfM)
                        .Select(holder => holder.Price);
        }

        public override string PriceSource => "SPGROUP";

        #region Query & Price Calculation

        /// <summary>
        /// Carries the sort keys next to each computed price so results can be ordered before the
        /// keys are dropped.
        /// </summary>
        class GroupPricingHolder
        {
            public string Addr_Code;
            public int Sequence;
            public DateTime Begin_Date;
            public DateTime End_Date;
            public string UOfM;
            public decimal? Price;
        }

        private SqlWhere GetCustomerFilter(PricingArgs args)
        {
            var customerFilter = new SqlWhere(GroupPricingCustomerDetail.Cols.Customer_Num, "=", args.CustomerNum);
            // Accepts rows for the requested address or with an empty address; a null AddressCode
            // matches only the empty-address rows.
            var addressFilter = new SqlWhere(GroupPricingCustomerDetail.Cols.Address_Code, "=", args.AddressCode ?? string.Empty).Or(GroupPricingCustomerDetail.Cols.Address_Code, "=", string.Empty);
            return customerFilter.And(addressFilter);
        }

        private SqlWhere GetItemFilter(PricingArgs args)
        {
            var itemNumFilter = new SqlWhere(GroupPricingItemDetail.Cols.Item_Number, "=", args.ItemNum);
            var filters = new List<SqlWhere>();
            // Unit and quantity narrow the item rows only when supplied; without them every row
            // for the item qualifies.
            if (!string.IsNullOrWhiteSpace(args.UOfM))
            {
                filters.Add(new SqlWhere(GroupPricingItemDetail.Cols.UofM, "=", args.UOfM));
            }

            if (args.Qty.HasValue)
            {
                // Quantity must fall inside the inclusive range, e.g. Qty 10 matches a row with
                // Qty_Start 5 and Qty_End 10.
                filters.Add(new SqlWhere(GroupPricingItemDetail.Cols.Qty_Start, "<=", args.Qty).And(GroupPricingItemDetail.Cols.Qty_End, ">=", args.Qty));
            }

            filters.ForEach(filter => itemNumFilter = itemNumFilter.And(filter));

            return itemNumFilter;
        }

        private SqlWhere GetHeaderFilter(IEnumerable<int> matchingGroupIDs, IEnumerable<int> itemGroupIDs, PricingArgs args)
        {
            var baseFilter = new SqlWhere(GroupPricing.Cols.Is_Active, "=", true);
            // Each IN list holds the escaped request value plus the empty string, so headers left
            // blank for doc type, doc ID or warehouse still match; a null value yields '',''.
            baseFilter.And(GroupPricing.Cols.Sales_Doc_Type, "in {{0}}", $"'{args.SalesDocType?.Replace("'", "''")}',''");
            baseFilter.And(GroupPricing.Cols.Sales_Doc_ID, "in {{0}}", $"'{args.SalesDocID?.Replace("'", "''")}',''");
            baseFilter.And(GroupPricing.Cols.Warehouse_Code, "in {{0}}", $"'{args.Warehouse?.Replace("'", "''")}',''");

            if (args.Date.HasValue)
            {
                var date = args.Date.Value;
                // Begin_Date is compared with the last second of the requested day so a header
                // starting later that same day still applies, while End_Date is compared with the
                // passed value itself.
                var dateEndOfDay = new DateTime(date.Year, date.Month, date.Day, 23, 59, 59);
                baseFilter.And(GroupPricing.Cols.Begin_Date, "<=", dateEndOfDay);
                baseFilter.And(GroupPricing.Cols.End_Date, ">=", date);
            }

            // Clones the base filter so the general branch can add its own conditions while the
            // base stays reusable for the matching branch below.
            var generalFilter = baseFilter.Clone();
            generalFilter.And(GroupPricing.Cols.Apply_To_All_Customers, "=", true);
            // General headers are limited to groups that contain the item.
            generalFilter.And(GroupPricing.Cols.Group_ID, "in {{0}}", $"{string.Join(",", itemGroupIDs).TrimEnd(',')}");

            // When the customer shares a group with the item, headers for those groups are
            // combined by Or with the general filter; otherwise only apply-to-all headers are
            // queried.
            if (matchingGroupIDs.Any())
            {
                var matchingFilter = baseFilter.Clone();
                matchingFilter.And(GroupPricing.Cols.Group_ID, "in {{0}}", $"{string.Join(",", matchingGroupIDs).TrimEnd(',')}");
                matchingFilter.Or(generalFilter);
                return matchingFilter;
            }

            return generalFilter;
        }

        private IEnumerable<GroupPricingHolder> CalculatePrices(GroupPricing header,
            IEnumerable<GroupPricingCustomerDetail> custDetails, GroupPricingItemDetail itemDetail, PricingArgs args)
        {
            // One holder per customer row of this header's group; the sequence is empty when the
            // customer has no row in that group.
            var groupHolder = custDetails.Select(custDetail => this.GetPriceHolder(header, custDetail, itemDetail, args));

            if (header.Vals.Apply_To_All_Customers)
            {
                // The null customer row gives this holder an empty address, so it sorts after
                // address-specific holders.
                var generalHolder = this.GetPriceHolder(header, null, itemDetail, args);
                return groupHolder.Concat(new[] { generalHolder });
            }

            return groupHolder;
        }

        private GroupPricingHolder GetPriceHolder(GroupPricing header, GroupPricingCustomerDetail custDetail, 
            GroupPricingItemDetail itemDetail, PricingArgs args)
        {
            return new GroupPricingHolder()
            {
                Addr_Code = custDetail?.Vals.Address_Code ?? string.Empty,
                Sequence = header.Vals.Sequence,
                Begin_Date = header.Vals.Begin_Date,
                End_Date = header.Vals.End_Date,
                UOfM = itemDetail.Vals.UofM,
                Price = this.CalulatePrice(header, itemDetail, args)
            };
        }

        private decimal? CalulatePrice(GroupPricing header, GroupPricingItemDetail itemDetail, PricingArgs args) 
        {
            // The comparison is case-sensitive, and an unrecognised price type yields a null price
            // rather than an error.
            switch (itemDetail.Vals.Price_Type)
            {
                case "FixedAmount":
                    return itemDetail.Vals.Price_Value;
                case "PercentAdjustment":
                    return this.CalcPriceForPercentAdjustment(itemDetail, args);
                case "AmountAdjustment":
                    return this.CalcPriceForAmountAdjustment(itemDetail, args);
                case "MarkupPercent":
                    return this.CalcPriceForMarkupPercent(itemDetail, args);
                case "MarginPercent":
                    return this.CalcPriceForMarginPercent(itemDetail, args);
                default:
                    return null;
            }
        }

        private decimal? CalcPriceForPercentAdjustment(GroupPricingItemDetail itemDetail, PricingArgs args) 
        {
            var itemListPrice = this.GetItemListPrice(itemDetail, args);
            var itemPriceList = this.GetItemPriceList(itemDetail, args);
            // Example: list price 20, Qty_Base_UOfM 12 and Price_Value 90 give 20*12*90/100 = 216.
            var result = itemListPrice.Vals.List_Price * itemPriceList.Vals.Qty_Base_UOfM * itemDetail.Vals.Price_Value / 100;
            return result;
        }

        private decimal? CalcPriceForAmountAdjustment(GroupPricingItemDetail itemDetail, PricingArgs args) 
        {
            var itemListPrice = this.GetItemListPrice(itemDetail, args);
            // Adds the amount to the list price without scaling by unit quantity, e.g. 20 + (-2) =
            // 18.
            var result = itemListPrice.Vals.List_Price + itemDetail.Vals.Price_Value;
            return result;
        }

        private decimal? CalcPriceForMarkupPercent(GroupPricingItemDetail itemDetail, PricingArgs args) 
        {
            var itemPriceList = this.GetItemPriceList(itemDetail, args);
            var itemMaster = this.GetItemMaster(itemDetail, args);
            // Any Price_Source other than CurrentCost, compared case-insensitively, falls back to
            // standard cost.
            var sourceCost = itemDetail.Vals.Price_Source.Equals("CurrentCost", StringComparison.InvariantCultureIgnoreCase) ? itemMaster.Vals.Current_Cost : itemMaster.Vals.Standard_Cost;
            var qtyCost = sourceCost * itemPriceList.Vals.Qty_Base_UOfM;
            // Example: cost 5, Qty_Base_UOfM 12 and markup 25 give 60 + 15 = 75.
            var result = qtyCost + qtyCost * itemDetail.Vals.Price_Value / 100;
            return result;
        }

        private decimal? CalcPriceForMarginPercent(GroupPricingItemDetail itemDetail, PricingArgs args) 
        {
            var itemPriceList = this.GetItemPriceList(itemDetail, args);
            var itemMaster = this.GetItemMaster(itemDetail, args);
            var sourceCost = itemDetail.Vals.Price_Source.Equals("CurrentCost", StringComparison.InvariantCultureIgnoreCase) ? itemMaster.Vals.Current_Cost : itemMaster.Vals.Standard_Cost;
            // The price is set so that margin is Price_Value percent of the price: cost 5,
            // Qty_Base_UOfM 12 and margin 25 give 60 / 0.75 = 80, rounded to five decimals.
            var result = Math.Round(sourceCost * itemPriceList.Vals.Qty_Base_UOfM / (1 - (itemDetail.Vals.Price_Value / 100)), 5);
            return result;
        }

        private ItemListPrice GetItemListPrice(GroupPricingItemDetail itemDetail, PricingArgs args) 
        {
            var itemListPrice = new ItemListPrice();
            var filter1 = new SqlWhere(ItemListPrice.Cols.Item_Number, "=", itemDetail.Vals.Item_Number);
            // Accepts list prices in the request currency or with a blank currency.
            var filter2 = new SqlWhere(ItemListPrice.Cols.Currency_ID, "=", args.Currency).Or(ItemListPrice.Cols.Currency_ID, "=", string.Empty);
            itemListPrice.Load(filter1.And(filter2));
            return itemListPrice;
        }

        private ItemPriceList GetItemPriceList(GroupPricingItemDetail itemDetail, PricingArgs args) 
        {
            var itemPriceList = new ItemPriceList();
            var filter1 = new SqlWhere(ItemPriceList.Cols.Item_Number, "=", itemDetail.Vals.Item_Number);
            // Unlike the list-price lookup, this needs an exact currency match and the detail
            // row's unit; it supplies Qty_Base_UOfM for that unit.
            var filter2 = new SqlWhere(ItemPriceList.Cols.Currency_ID, "=", args.Currency);
            var filter3 = new SqlWhere(ItemPriceList.Cols.UOfM, "=", itemDetail.Vals.UofM);
            itemPriceList.Load(filter1.And(filter2).And(filter3));
            return itemPriceList;
        }

        private ItemMaster GetItemMaster(GroupPricingItemDetail itemDetail, PricingArgs args) 
        {
            var itemMaster = new ItemMaster();
            // Looked up by the requested item number rather than the detail row's.
            itemMaster.Load(new SqlWhere(ItemMaster.Cols.Item_Number, "=", args.ItemNum));
            return itemMaster;
        }

        #endregion
    }
}
