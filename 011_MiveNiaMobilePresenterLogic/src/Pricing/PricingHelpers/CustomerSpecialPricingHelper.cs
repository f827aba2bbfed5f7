/*
 * Finds customer-specific prices for one item by filtering stored CustomPrice rows. The filter
 * always matches customer and item. It adds a unit-of-measure match, a date window and a quantity
 * range only when those arguments are set. For date and quantity, a row passes if its range covers
 * the argument or if it carries the sentinel "no range" values. Matching rows are loaded into a
 * CustomPrice_List and reduced to their nullable Price values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.PresenterLogic.Pricing.PricingHelpers
{
    public class CustomerSpecialPricingHelper : PricingHelper
    {
        public override IEnumerable<decimal?> GetPrices(PricingArgs args)
        {
            var allPrices = new CustomPrice_List();
            var filter    = this.BuildSpecialPriceFilter(args);

            if (filter is null)
            {
                return new decimal?[0];
            }

            // Get all the prices
            allPrices.Load(filter, null);

            // Get the prices out of the item prices
            var prices = from price in allPrices
                         select (decimal?)price.Vals.Price;

            return prices;
        }

        public override string PriceSource => "SPCUSTOMERSPECIAL";

        private SqlWhere BuildSpecialPriceFilter(PricingArgs args)
        {
            // Build a list of filters that we need to apply based on the arguments provided
            var filters = new List<SqlWhere>();

            // A blank or whitespace unit is treated as unset, so rows of every unit match.
            if (!String.IsNullOrWhiteSpace(args.UOfM))
            {
                var uofmFilter = new SqlWhere(
                    CustomPrice.Cols.UOfM,
                    "=",
                    args.UOfM
                );

                filters.Add(uofmFilter);
            }

            if (args.Date != null)
            {

                var beginDate = new SqlWhere(
                    CustomPrice.Cols.Begin_Date,
                    "<=",
                    args.Date
                ).And(
                    CustomPrice.Cols.End_Date,
                    ">=",
                    args.Date
                );

                // Rows whose begin and end dates both fall on or before the sentinel cutoff count
                // as undated and match any requested date.
                var zeroDate = new SqlWhere(
                    CustomPrice.Cols.Begin_Date,
                    "<=",
                    new DateTime(1900, 1, 2)
                ).And(
                    CustomPrice.Cols.End_Date,
                    "<=",
                    new DateTime(1900, 1, 2)
                );

                filters.Add(beginDate.Or(zeroDate));

            }

            if (args.Qty != null)
            {

                var withinRange = new SqlWhere(
                    CustomPrice.Cols.Qty_From,
                    "<=",
                    args.Qty
                ).And(
                    CustomPrice.Cols.Qty_To,
                    ">=",
                    args.Qty
                );

                // Rows with Qty_From and Qty_To both 0 apply to any quantity. For example, Qty 5
                // matches a 1–10 row or a 0–0 row, but not an 11–20 row.
                var zeroRange = new SqlWhere(
                    CustomPrice.Cols.Qty_From,
                    "=",
                    0
                ).And(
                    CustomPrice.Cols.Qty_To,
                    "=",
                    0
                );


                filters.Add(withinRange.Or(zeroRange));
            }

            // The filter needs to start with a filter not an "and" so, create a base.
            var baseFilter = new SqlWhere(
                CustomPrice.Cols.Customer_Num,
                "=",
                args.CustomerNum
            ).And(
                CustomPrice.Cols.Item_Number,
                "=",
                args.ItemNum
            );

            // Add the rest of our filters with an and
            filters.ForEach(filter => baseFilter = baseFilter.And(filter));

            return baseFilter;
        }
    }
}
