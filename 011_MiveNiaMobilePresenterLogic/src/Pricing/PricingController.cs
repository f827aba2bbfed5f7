/*
 * Works out prices for sales line items. Online, it asks the mobile service for the price and
 * makes a second full-price service call if an unexpected exception occurs. Offline, it computes
 * the price locally from helper classes that system settings switch on, and combines their price
 * lists by helper sequence, lowest price or highest price. The shared instance caches its helper
 * list until ResetCache is called, so a changed setting takes effect only after a reset.
 * GetAndApplyPricing looks up a price and then writes it onto the line item.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Linq;
using System.Threading.Tasks;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Pricing.PricingHelpers;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Core.Framework;

namespace MiveNia.Mobile.PresenterLogic.Pricing
{
    public class PricingController
    {
        /// <summary>
        /// Created by Instance on first read and reused after that.
        /// </summary>
        static PricingController _instance;
        /// <summary>
        /// Built lazily by PricingHelpers; null means the next access rebuilds it from the current
        /// settings.
        /// </summary>
        List<PricingHelper> _pricingHelpers;

        private bool ForceOfflinePrice
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Ranks each helper type for Sequence priority; GetOfflinePrice orders by rank descending,
        /// so customer special (3) wins over group (2), which wins over standard (1). A helper type
        /// missing from this map would make the rank lookup throw KeyNotFoundException.
        /// </summary>
        private Lazy<Dictionary<Type, int>> _priceSequences = new Lazy<Dictionary<Type, int>>(() => new Dictionary<Type, int>()
        {
            { typeof(StandardPricingHelper), 1 }, 
            { typeof(GroupPricingHelper), 2 }, 
            { typeof(CustomerSpecialPricingHelper), 3 }
        });

        public static PricingController Instance
        {
            get
            {
                return _instance ?? (_instance = new PricingController());
            }
        }

        private bool StandardPricingEnabled
        {
            get
            {
                return PermissionsController.GetSystemSetting("Allow_Standard_Pricing_While_Offline", false);
            }
        }

        private bool SpecialPricingEnabled
        {
            get
            {
                return PermissionsController.GetSystemSetting("Allow_Customer_Special_Pricing_While_Offline", false);
            }
        }

        private bool GroupPricingEnabled
        {
            get
            {
                return PermissionsController.GetSystemSetting("Allow_Group_Pricing_While_Offline", false);
            }
        }

        private List<PricingHelper> PricingHelpers
        {
            get
            {
                // Built once, adding standard, group and special helpers in that order as each
                // offline setting allows; an empty list is cached too and sends offline pricing to
                // the item list price.
                if (_pricingHelpers == null)
                {
                    _pricingHelpers = new List<PricingHelper>();

                    if (StandardPricingEnabled)
                    {
                        _pricingHelpers.Add(new StandardPricingHelper());
                    }
                    if (GroupPricingEnabled)
                    {
                       _pricingHelpers.Add(new GroupPricingHelper());
                    }
                    if (SpecialPricingEnabled)
                    {
                        _pricingHelpers.Add(new CustomerSpecialPricingHelper());
                    }
                }

                return _pricingHelpers;
            }
        }

        public void ResetCache()
        {
            // Clearing the cache makes the next offline price reread the three offline pricing
            // settings.
            _pricingHelpers = null;
        }

        public PriceInfo GetPrice(SalesLineItem sli, SalesDocument sd)
        {
            // The currency is passed only when multi-currency is enabled or the app is online;
            // offline without multi-currency it is an empty string.
            var args = new PricingArgs(sd.Vals.Customer_Num,
                sli.Vals.Item_Number,
                OrderEntryUtils.SalesSettings.Vals.MultiCurrency_Enabled || !App.IsOffline ? sd.Vals.Currency : string.Empty,
                sli.Vals.Unit_Of_Measure,
                sli.Vals.Quantity,
                sd.Vals.Doc_Date,
                sli.Vals.Price_Level,
                sd.Vals.Location_Code,
                sd.Vals.Ship_To_Addr_Code,
                null,
                sli.Vals.UofM_Schedule,
                sd.Vals.Sales_Doc_Type,
                sd.Vals.Sales_Doc_ID,
                sli.Vals.Item_ID);

            return GetPrice(args);
        }

        public void ApplyPricing(SalesLineItem sli, PriceInfo priceInfo)
        {
            // Price and source are always overwritten; markdown fields change only for the
            // customer special source and otherwise keep their existing values.
            sli.Vals.Unit_Price = priceInfo.Price;
            sli.Vals.Price_Source = priceInfo.PriceSource;

            if (priceInfo.PriceSource != null && priceInfo.PriceSource.Equals("SPCUSTOMERSPECIAL"))
            {
                sli.Vals.Markdown_Amount = priceInfo.DiscountAmount;
                sli.Vals.Markdown_Pct = priceInfo.DiscountPercent;
            }
        }

        public PriceInfo GetAndApplyPricing(SalesLineItem sli, SalesDocument sd)
        {
            var info = GetPrice(sli, sd);

            ApplyPricing(sli, info);

            return info;
        }

        public async Task<PriceInfo> GetPriceAsync(PricingArgs args, PricePriority priority = PricePriority.Sequence)
        {
            // Runs the synchronous GetPrice inside a started task so callers can await it.
            var getPriceTask = new Task<PriceInfo>(() =>
            {
                return GetPrice(args, priority);
            });

            getPriceTask.Start();

            return await getPriceTask;
        }

        /// <summary>
        /// Return the item price.
        /// </summary>
        /// <returns>Price</returns>
        public PriceInfo GetPrice(PricingArgs args, PricePriority priority = PricePriority.Sequence)
        {
            // Online or offline is decided when each call is made, not cached.
            if (App.IsOffline)
            {
                return GetOfflinePrice(args, priority);
            }
            else
            {
                return GetOnlinePrice(args, priority);
            }
        }

        private PriceInfo GetOnlinePrice(PricingArgs args, PricePriority priority = PricePriority.Sequence)
        {
            try
            {
                var response = MobileService.SVC.GetItemPrice(args.GetPriceRequestDTO());
                if (response.Successful)
                {
                    // A successful response carries its discount amount and percent so
                    // ApplyPricing can copy them for customer special prices.
                    return new PriceInfo(response.Price, false, string.Empty)
                    {
                        PriceSource = response.PriceSource,
                        DiscountAmount = response.DiscountAmount,
                        DiscountPercent = response.DiscountPercent
                    };
                }
                else
                {
                    // An unsuccessful response still returns the service's price but flags the
                    // result as an error with a message naming the item.
                    return new PriceInfo(response.Price, true, string.Format("{0} {1}", ResourceMessages.FailedToFindPrice, args.ItemNum));
                }
            }
            catch (WebException e)
            {
                // A network failure returns a zero price with the exception message and makes no
                // fallback call.
                return new PriceInfo(0, true, e.Message);
            }
            catch (Exception ex)
            {
                // For any other exception the price comes from a second service call; an exception
                // thrown by that call is not caught here.
                return new PriceInfo(HandleFallbackGPPrice(args, priority), true, ex.Message);
            }
        }

        private decimal HandleFallbackGPPrice(PricingArgs args, PricePriority priority = PricePriority.Sequence)
        {
            // Requires Qty and Date to have values; the date is sent as a yyyyMMdd string and the
            // string result is parsed to a decimal.
            var stringPrice = MobileService.SVC.GetFullItemPrice(args.CustomerNum, args.ItemNum, args.Currency,
                args.UOfM, args.Qty.Value.ToString(), args.Date.Value.ToString("yyyyMMdd"), args.PriceLevel, args.Warehouse, args.SalesDocType, args.SalesDocID, true, true);

            return ExtractDecimalPrice(stringPrice);
        }

        private decimal ExtractDecimalPrice(string stringPrice)
        {
            decimal price;

            // Text that does not parse as a decimal gives 0, so "12.50" yields 12.50 but an empty
            // reply yields 0.
            if (!decimal.TryParse(stringPrice, out price))
                price = 0.0M;

            return price;
        }

        private PriceInfo GetOfflinePrice(PricingArgs args, PricePriority priority = PricePriority.Sequence)
        {
            // With no helpers enabled, or with the item-default setting on, the item list price is
            // used and the helpers are not consulted.
            if (!PricingHelpers.Any() || PermissionsController.GetSystemSetting<bool>("Use_Item_Default_List_Price", false))
            {
                return new PriceInfo(GetListPriceForItem(args.ItemNum), false, "")
                {
                    PriceSource = "List Price"
                };
            }
            // One entry per helper type, each holding every nullable price that helper returned
            // for these args.
            var allPrices = PricingHelpers.ToDictionary(helper => helper.GetType(), helper => helper.GetPrices(args).ToList());

            if (!allPrices.Any())
            {
                return new PriceInfo(0.0M, true, ResourceMessages.FailedToFindAPriceFor + " " + args.ItemNum);
            }

            decimal? price = null;
            string priceSource = string.Empty;

            if (priority == PricePriority.Sequence)
            {
                // Takes the highest-ranked helper with at least one non-null price. Example:
                // special returns [null], group [null, 9.5], standard [10]; group wins and its
                // price is 9.5.
                var firstNonNullCollection =
                    allPrices
                        .OrderByDescending(pricePair => _priceSequences.Value[pricePair.Key])
                        .FirstOrDefault(priceList => priceList.Value.Any(listPrice => listPrice.HasValue));

                // When no helper had a non-null price, FirstOrDefault returns a default pair whose
                // Value is null.
                if (firstNonNullCollection.Value == null)
                {
                    return new PriceInfo(0.0M, true, ResourceMessages.FailedToFindAPriceFor + " " + args.ItemNum);
                }
                price = firstNonNullCollection.Value.FirstOrDefault(listPrice => listPrice.HasValue);
                // The price source is read from the cached helper instance whose type won.
                priceSource = PricingHelpers.Find(helper => helper.GetType() == firstNonNullCollection.Key)?.PriceSource;
            }
            else if (priority == PricePriority.LowestPrice)
            {
                // Flattens every helper's prices into pairs so prices from different helpers can
                // be sorted together.
                var allPricesWithType = allPrices.SelectMany(pair => pair.Value.Select(listPrice => new PricingPair
                {
                    PricingHelperType = pair.Key,
                    Price = listPrice
                })).ToList();

                // Null prices are skipped; when no helper returned a price, the request is flagged
                // as failed.
                var priceForMethod = allPricesWithType.Where(x => x.Price.HasValue).OrderBy(x => x.Price).FirstOrDefault();
                // Null prices were filtered out above, so this is reached only when no helper
                // returned any price.
                if (priceForMethod == null)
                {
                    return new PriceInfo(0.0M, true, ResourceMessages.FailedToFindAPriceFor + " " + args.ItemNum);
                }

                price = priceForMethod.Price;
                priceSource = PricingHelpers.Find(helper => helper.GetType() == priceForMethod.PricingHelperType)?.PriceSource;
            }
            else if (priority == PricePriority.HighestPrice)
            {
                var allPricesWithType = allPrices.SelectMany(pair => pair.Value.Select(listPrice => new PricingPair
                {
                    PricingHelperType = pair.Key,
                    Price = listPrice
                })).ToList();

                // Null prices are not filtered here; nullable ordering puts them after real
                // values, so the highest non-null price wins, and only an all-null set of prices
                // picks a null price.
                var priceForMethod = allPricesWithType.OrderByDescending(x => x.Price).FirstOrDefault();
                if (priceForMethod == null)
                {
                    return new PriceInfo(0.0M, true, ResourceMessages.FailedToFindAPriceFor + " " + args.ItemNum);
                }

                price = priceForMethod.Price;
                priceSource = PricingHelpers.Find(helper => helper.GetType() == priceForMethod.PricingHelperType)?.PriceSource;
            }

            // A null price becomes 0 without setting the error flag.
            return new PriceInfo(price.HasValue ? price.Value : 0.0M, false, "")
            {
                PriceSource = priceSource
            };
        }

        /// <summary>
        /// Links one price to the helper type that produced it, for the lowest and highest modes.
        /// </summary>
        private class PricingPair
        {
            public Type PricingHelperType { get; set; }

            public decimal? Price { get; set; }
        }

        private decimal GetListPriceForItem(string itemNum)
        {
            var item = new ItemMaster(itemNum);

            // IsNew marks an item number that was not found, which prices at 0.
            if (!item.IsNew)
            {
                // Discount-type items return their list price negated, so a list price of 5 gives
                // -5.
                if (item.Vals.Item_Type.Equals("Discount_Amt") || item.Vals.Item_Type.Equals("Discount_Pct"))
                {
                    return item.Vals.List_Price * -1;
                }

                return item.Vals.List_Price;
            }

            return 0.0M;
        }

        /// <summary>
        /// Sequence is the default for every pricing method that takes a priority.
        /// </summary>
        public enum PricePriority
        {
            LowestPrice = 1,
            HighestPrice,
            Sequence
        }
    }
}
