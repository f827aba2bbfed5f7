/*
 * Prices an item by choosing the first price level that has matching item price list rows, then
 * turning each matching row into a price. Candidate levels come from the explicit argument, then
 * the customer, then the item master, and they are queried lazily in that order. Each row's price
 * is computed by the item's pricing method, and kits use the kit cost. The price is then adjusted
 * by the row's rounding rule and rounded to the item's currency decimals.
 */
using System.Collections.Generic;
using System.Linq;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.PresenterLogic.Pricing.PricingHelpers
{
    public class StandardPricingHelper : PricingHelper
    {
        public override IEnumerable<decimal?> GetPrices(PricingArgs args)
        {
            const int qtyInc = 1;

            // A zero quantity is replaced by 1 on args itself, so the caller sees the change too.
            // The quantity filter then picks the tier whose range contains 1.
            if (args.Qty == default(decimal))
                args.Qty = qtyInc;

            var customer = GetCustomerForPriceQuery(args);
            var itemMaster = GetItemMasterForPriceQuery(args);

            // Null when no price level candidate has matching rows; CalculatePrices then returns
            // an empty sequence.
            var matchingPriceLevels = GetMatchingPriceLevels(args, customer, itemMaster);

            return CalculatePrices(args, matchingPriceLevels, itemMaster);
        }

        public override string PriceSource => "STANDARD";

        private ItemPriceList_List GetMatchingPriceLevels(PricingArgs args, Customer customer, ItemMaster itemMaster)
        {
            // Select is lazy and FirstOrDefault stops at the first candidate whose query returns
            // rows. So lower-priority levels are queried only when the higher ones have no rows.
            return GetPossiblePriceLevels(args.PriceLevel, customer, itemMaster)
                .Select(possiblePriceLevel => GetItemPriceListsForPriceLevel(args.ItemNum, args.Currency, args.UOfM, args.Qty, possiblePriceLevel))
                .FirstOrDefault(priceLists => priceLists.Any());
        }

        /// <summary>
        /// The result is ordered by priority: the explicit level, then the customer's, then the
        /// item master's. Blank values and repeats are skipped. New customer or item records
        /// contribute nothing. An empty list makes GetMatchingPriceLevels return null.
        /// </summary>
        private List<string> GetPossiblePriceLevels(string priceLevel, Customer customer, ItemMaster itemMaster)
        {
            var possiblePriceLevels = new List<string>();
            if (!string.IsNullOrWhiteSpace(priceLevel))
                possiblePriceLevels.Add(priceLevel);

            if (!customer.IsNew && !string.IsNullOrWhiteSpace(customer.Vals.Price_Level)
                && !possiblePriceLevels.Contains(customer.Vals.Price_Level))
                possiblePriceLevels.Add(customer.Vals.Price_Level);

            if (!itemMaster.IsNew && !string.IsNullOrWhiteSpace(itemMaster.Vals.Price_Level)
                && !possiblePriceLevels.Contains(itemMaster.Vals.Price_Level))
                possiblePriceLevels.Add(itemMaster.Vals.Price_Level);

            return possiblePriceLevels;
        }

        private ItemPriceList_List GetItemPriceListsForPriceLevel(string itemNum, string currency, string uOfM, decimal? qty, string priceLevel)
        {
            var itemPriceList_List = new ItemPriceList_List();
            itemPriceList_List.Load(BuildPriceLevelFilter(itemNum, currency, uOfM, qty, priceLevel));
            return itemPriceList_List;
        }

        /// <summary>
        /// Currency, price level and unit of measure each match either the given value or an empty
        /// string, so blank columns act as wildcards. For example, currency USD adds (Currency_ID =
        /// USD OR Currency_ID = ''). Because blank Price_Level rows match any level, the first
        /// candidate always picks them up. Quantity bounds are inclusive.
        /// </summary>
        private SqlWhere BuildPriceLevelFilter(string itemNum, string currency, string uOfM, decimal? qty, string priceLevel)
        {
            var filters = new List<SqlWhere>();
            if (!string.IsNullOrWhiteSpace(currency))
            {
                var currencyFilter = new SqlWhere(ItemPriceList.Cols.Currency_ID, "=", currency)
                    .Or(ItemPriceList.Cols.Currency_ID, "=", string.Empty);
                filters.Add(currencyFilter);
            }

            if (!string.IsNullOrWhiteSpace(priceLevel))
            {
                var priceLevelFilter = new SqlWhere(ItemPriceList.Cols.Price_Level, "=", priceLevel)
                    .Or(ItemPriceList.Cols.Price_Level, "=", string.Empty);
                filters.Add(priceLevelFilter);
            }

            if (!string.IsNullOrWhiteSpace(uOfM))
            {
                var uOfMFilter = new SqlWhere(ItemPriceList.Cols.UOfM, "=", uOfM)
                    .Or(ItemPriceList.Cols.UOfM, "=", string.Empty);
                filters.Add(uOfMFilter);
            }

            if (qty != null)
            {
                var qtyFilter = new SqlWhere(ItemPriceList.Cols.From_Qty, "<=", qty)
                    .And(ItemPriceList.Cols.To_Qty, ">=", qty);
                filters.Add(qtyFilter);
            }

            // Each optional criterion is ANDed onto the item number filter in the order it was
            // added.
            var itemNumFilter = new SqlWhere(ItemPriceList.Cols.Item_Number, "=", itemNum);
            filters.ForEach(filter => itemNumFilter = itemNumFilter.And(filter));

            return itemNumFilter;
        }

        private IEnumerable<decimal?> CalculatePrices(PricingArgs args, ItemPriceList_List matchingPriceLevels, ItemMaster itemMaster)
        {
            if (matchingPriceLevels == null || !matchingPriceLevels.Any())
                return new decimal?[] { };

            // Select is lazy. The list price load and price calculation for each row happen only
            // when the caller enumerates, and they happen again on every further enumeration.
            return matchingPriceLevels.Select(priceList => GetPriceForPriceList(priceList, itemMaster, args.Currency));
        }

        private decimal? GetPriceForPriceList(ItemPriceList priceList, ItemMaster itemMaster, string currency)
        {
            // The list price is looked up by item number and the requested currency. Only the
            // Percent_Of_List method reads it.
            var itemListPrice = new ItemListPrice();
            itemListPrice.Load(new SqlWhere(ItemListPrice.Cols.Item_Number, "=", itemMaster.Vals.Item_Number)
                .And(ItemListPrice.Cols.Currency_ID, "=", currency));

            var price = CalculatePriceForItemMaster(priceList, itemMaster, itemListPrice);
            price = AdjustPriceForRounding(priceList, itemMaster, price.Value);

            return price;
        }

        private decimal? CalculatePriceForItemMaster(ItemPriceList priceList, ItemMaster itemMaster, ItemListPrice itemListPrice)
        {
            if (!itemMaster.IsKit)
                return CalculatePriceForNonKitItem(priceList, itemMaster, itemListPrice);

            return CalculatePriceForKitItem(priceList, itemMaster, itemListPrice);
        }

        private static decimal? CalculatePriceForKitItem(ItemPriceList priceList, ItemMaster itemMaster, ItemListPrice itemListPrice)
        {
            // The kit cost is computed before the switch for every method. Both the current-cost
            // and standard-cost cases use this same value.
            var kitCost = KitComponent.GetKitCost(itemMaster);
            switch (itemMaster.Vals.Price_Method)
            {
                case (int)Pricing_Methods.Currency_Amount:
                    return priceList.Vals.UOfM_Price;
                case (int)Pricing_Methods.Percent_Of_List:
                    // Example: UOfM_Price 80, List_Price 50, Qty_Base_UOfM 12 gives 0.8 * 50 * 12
                    // = 480.
                    return priceList.Vals.UOfM_Price / 100 * itemListPrice.Vals.List_Price * priceList.Vals.Qty_Base_UOfM;
                case (int)Pricing_Methods.Percent_Markup_Of_Current_Cost:
                    // Markup example: UOfM_Price 25, cost 10, Qty_Base_UOfM 1 gives 2.5 + 10 =
                    // 12.5.
                    return priceList.Vals.UOfM_Price / 100 * kitCost * priceList.Vals.Qty_Base_UOfM + kitCost * priceList.Vals.Qty_Base_UOfM;
                case (int)Pricing_Methods.Percent_Markup_Of_Standard_Cost:
                    return priceList.Vals.UOfM_Price / 100 * kitCost * priceList.Vals.Qty_Base_UOfM + kitCost * priceList.Vals.Qty_Base_UOfM;
                case (int)Pricing_Methods.Percent_Margin_Of_Current_Cost:
                    // Margin example: UOfM_Price 20, cost 10, Qty_Base_UOfM 1 gives 10 / 0.8 =
                    // 12.5. A UOfM_Price of 100 makes the divisor zero and throws
                    // DivideByZeroException, which is caught nowhere in this class.
                    return kitCost * priceList.Vals.Qty_Base_UOfM / (1 - priceList.Vals.UOfM_Price / 100);
                case (int)Pricing_Methods.Percent_Margin_Of_Standard_Cost:
                    return kitCost * priceList.Vals.Qty_Base_UOfM / (1 - priceList.Vals.UOfM_Price / 100);
            }

            // Any Price_Method not listed above yields null.
            return default(decimal?);
        }

        private static decimal? CalculatePriceForNonKitItem(ItemPriceList priceList, ItemMaster itemMaster, ItemListPrice itemListPrice)
        {
            switch (itemMaster.Vals.Price_Method)
            {
                case (int)Pricing_Methods.Currency_Amount:
                    return priceList.Vals.UOfM_Price;
                case (int)Pricing_Methods.Percent_Of_List:
                    return priceList.Vals.UOfM_Price / 100 * itemListPrice.Vals.List_Price * priceList.Vals.Qty_Base_UOfM;
                case (int)Pricing_Methods.Percent_Markup_Of_Current_Cost:
                    return priceList.Vals.UOfM_Price / 100 * itemMaster.Vals.Current_Cost * priceList.Vals.Qty_Base_UOfM + itemMaster.Vals.Current_Cost * priceList.Vals.Qty_Base_UOfM;
                case (int)Pricing_Methods.Percent_Markup_Of_Standard_Cost:
                    return priceList.Vals.UOfM_Price / 100 * itemMaster.Vals.Standard_Cost * priceList.Vals.Qty_Base_UOfM + itemMaster.Vals.Standard_Cost * priceList.Vals.Qty_Base_UOfM;
                case (int)Pricing_Methods.Percent_Margin_Of_Current_Cost:
                    return itemMaster.Vals.Current_Cost * priceList.Vals.Qty_Base_UOfM / (1 - priceList.Vals.UOfM_Price / 100);
                case (int)Pricing_Methods.Percent_Margin_Of_Standard_Cost:
                    return itemMaster.Vals.Standard_Cost * priceList.Vals.Qty_Base_UOfM / (1 - priceList.Vals.UOfM_Price / 100);
            }

            return default(decimal?);
        }

        private decimal? AdjustPriceForRounding(ItemPriceList priceList, ItemMaster itemMaster, decimal price)
        {
            // With No_Rounding the price skips the bounds and only gets the currency-decimal
            // rounding at the end.
            if (priceList.Vals.Round_To != (short)RoundingPriceTo.No_Rounding)
            {
                var roundedUp = 0.0m;
                var roundedDown = 0.0m;

                if (priceList.Vals.Round_How == (short)RoundingType.Amount)
                {
                    // Example: amount 0.25 and price 12.30 give Floor(49.2) = 49, so down = 12.25
                    // and up = 12.50. A Rounding_Amount of zero throws DivideByZeroException here.
                    roundedUp = (System.Math.Floor(price / priceList.Vals.Rounding_Amount) * priceList.Vals.Rounding_Amount) + priceList.Vals.Rounding_Amount;
                    roundedDown = System.Math.Floor(price / priceList.Vals.Rounding_Amount) * priceList.Vals.Rounding_Amount;

                }
                else if (priceList.Vals.Round_How == (short)RoundingType.Nearest_Amount)
                {
                    decimal absoluteRoundingAmount = System.Math.Abs(priceList.Vals.Rounding_Amount);
                    // Example: amount 5 gives Log10(5) + 1 = 1.69, which truncates to 1. Amounts
                    // below 1 give 0.
                    int numberOfTrailingZeroes = absoluteRoundingAmount < 1 ? 0 : (int)(System.Math.Log10((double)absoluteRoundingAmount) + 1);
                    // The multiplier is the power of ten that holds the amount, for example 10 for
                    // 5. Amounts whose floor is 0, such as 0.99, use 1.
                    int roundingMultiplier = System.Math.Floor(priceList.Vals.Rounding_Amount) == 0 ? 1 : (int)System.Math.Pow(10, numberOfTrailingZeroes);

                    // Example: amount 5, price 123 gives base 120, up = 125, and down = 120 - (10
                    // - 5) = 115.
                    roundedUp = (System.Math.Floor(price / roundingMultiplier) * roundingMultiplier) + priceList.Vals.Rounding_Amount;
                    // Example with amount 0.99 and price 12.30: up = 12 + 0.99 = 12.99, down = 12
                    // - 0.01 = 11.99.
                    roundedDown = (System.Math.Floor(price / roundingMultiplier) * roundingMultiplier) - (roundingMultiplier - priceList.Vals.Rounding_Amount);

                    if (roundedUp < roundedDown)
                    {
                        roundedDown = roundedUp;
                        roundedUp += roundingMultiplier;
                    }
                }

                switch (priceList.Vals.Round_To)
                {
                    case (short)RoundingPriceTo.Round_Up:
                        price = roundedUp;
                        break;
                    case (short)RoundingPriceTo.Round_Down:
                        price = roundedDown;
                        break;
                    case (short)RoundingPriceTo.Round_To_Nearest:
                        // A price exactly midway between the bounds goes to roundedUp. Continuing
                        // the example, 123 is 8 above 115 and 2 below 125, so the result is 125.
                        price = (price - roundedDown) < (roundedUp - price) ? roundedDown : roundedUp;
                        break;
                }
            }

            // Math.Round with no mode uses banker's rounding, so 2.345 at 2 decimals becomes 2.34.
            price = System.Math.Round(price, (int)itemMaster.Vals.Item_Curr_Dec);
            return price;
        }
    }
}
