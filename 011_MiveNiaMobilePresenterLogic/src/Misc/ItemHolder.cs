/*
 * Holds one item's number, id, image, quantity and pricing arguments, and prices the current
 * quantity on demand. Each assignment to Qty fires the optional callback given to the constructor,
 * so an owner can recompute totals. GetPrice takes one of two paths. Offline, it asks
 * PricingController for a unit price and multiplies it by Qty. Online, it fetches the item's full
 * price list at most once through a lazily built, unstarted task, turns it into PriceRanges, and
 * looks up the range that contains Qty. A failed fetch discards that task so a later call can
 * start a new one.
 */
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Core.Misc;
using MiveNia.Mobile.PresenterLogic.Licensing;
using MiveNia.Mobile.PresenterLogic.Pricing;
using MiveNia.Core.Framework;
using System.Threading.Tasks;
using System.Threading;
using System;
using System.Linq;
using System.Collections.Generic;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.PresenterLogic.Misc {
    public class ItemHolder
    {
        public ItemHolder(
            string itemNumber,
            int itemId = 0,
            ItemImage image = null,
            Action qtyChanged = null,
            PricingArgs args = null
        )
        {
            ItemNumber = itemNumber;
            ItemID = itemId;
            _qtyChanged = qtyChanged;
            Image = image ?? new ItemImage(null);
            Args = args;
        }

        public int ItemID {get;set;}
        public string ItemNumber {get;set;}
        public bool AddEnabled {get;set;}
        public string UnitOfMeasure {get;set;}
        public ItemImage Image {get;set;}
        private int _qty;
        public int Qty {
            get => _qty;
            set {
                _qty = value;
                // The callback runs on every assignment, even when the new value equals the old
                // one.
                if(_qtyChanged != null)
                    _qtyChanged();
            }
        }
        private Action _qtyChanged;

        public Task ImageFetchTask {get;set;}

        public async Task<PriceInfo> GetPrice()
        {
            if(App.IsOffline) {
                // Offline pricing never touches the price-list task, so Ranges stays null until a
                // call made while online.
                var getPriceTask = PricingController.Instance.GetPriceAsync(Args, PricingController.PricePriority.Sequence);
                await getPriceTask;

                return new PriceInfo(getPriceTask.Result.Price * Qty, false, "");
            }

            // Only the first caller sees the task as Created and starts it. Later callers fall to
            // the else branch while it runs, and skip both branches once Ranges is set.
            if(Ranges == null && FetchItemPriceList.Status == TaskStatus.Created)
            {
                FetchItemPriceList.Start();
                try
                {
                    ItemPriceListDTO result = await FetchItemPriceList;
                    Ranges = new PriceRanges(result, ItemNumber);
                    // The event is never reset, so once it is set every later wait returns at
                    // once.
                    _fetchedFinishedEvent.Set();
                }
                catch(Exception e)
                {
                    _fetchItemPriceList = null; // Setting this allows GetPrice to try again.
                    return new PriceInfo(0, true, string.Format(ResourceMessages.ConnectionFailedFetchingPriceListForItemWithError, ItemNumber, e.Message));
                }
            }
            else if(Ranges == null)
            {
                // This path awaits the same task that the first caller started. An exception from
                // that task surfaces here too.
                await FetchItemPriceList;
                // Blocks the calling thread for up to 500 ms while the starting caller assigns
                // Ranges after its own await.
                _fetchedFinishedEvent.WaitOne(500); // To ensure Ranges is assigned. Just in case.
            }
            // The quantity is converted to decimal so it can be compared with the decimal range
            // bounds.
            return Ranges.GetPriceForQty((decimal)Qty);
        }

        class PriceRanges
        {
            public string ItemNumber { get; set; }

            public PriceRanges(ItemPriceListDTO priceList, string itemNumber)
            {
                ItemNumber = itemNumber;

                _ranges = new List<PriceRange>();
                foreach(var row in priceList.Rows)
                {
                    var range = new PriceRange();
                    range.Min = row.From_Qty;
                    range.Max = row.To_Qty;
                    range.Price = row.Price;
                    range.PriceSource = row.Price_Source;
                    range.DiscountPercent = row.Discount_Percent;
                    range.DiscountAmount = row.Discount_Amount;
                    _ranges.Add(range);
                }
            }

            public PriceInfo GetPriceForQty(decimal qty)
            {
                foreach(PriceRange range in _ranges)
                {
                    // Both bounds are inclusive, and the first matching range in list order wins.
                    // For example, with ranges 1–9 at 2.50 and 10–99 at 2.00, Qty 10 matches the
                    // second range and gives 20.00.
                    if(qty <= range.Max && qty >= range.Min)
                    {
                        return new PriceInfo(range.Price * qty, false, "")
                            {
                                PriceSource = range.PriceSource,
                                DiscountAmount = range.DiscountAmount,
                                DiscountPercent = range.DiscountPercent
                            };
                    }
                }

                // This is reached when no range covers the quantity, for example Qty 0 when the
                // lowest range starts at 1.
                return new PriceInfo(0, true, string.Format(ResourceMessages.ErrorFindingPriceLevelForItems, ItemNumber));
            }

            private List<PriceRange> _ranges;

            class PriceRange
            {
                public decimal Min { get; set; }
                public decimal Max { get; set; }
                public decimal Price { get; set; }
                public string PriceSource { get; set; }
                public decimal DiscountPercent { get; set; }
                public decimal DiscountAmount { get; set; }
            }
        }

        Task<ItemPriceListDTO> _fetchItemPriceList;
        Task<ItemPriceListDTO> FetchItemPriceList {
            get  {
                if(_fetchItemPriceList == null)
                {
                    // The task is built but not started here, so it stays Created until GetPrice
                    // calls Start.
                    _fetchItemPriceList = new Task<ItemPriceListDTO>(() => {
                        if(Args != null) {
                            var args = Args.GetPriceRequestDTO();

                            ItemPriceListDTO result = null;
                            MiveNia.Core.Misc.Utils.WrapCall(()=> {
                                result = MobileService.SVC.GetFullItemPriceList(args);
                            });
                            return result;
                        }
                        // With no Args the task completes with a null price list.
                        return null;
                    });
                }

                return _fetchItemPriceList;
            }
        }

        public PricingArgs Args { get; set; }

        ManualResetEvent _fetchedFinishedEvent = new ManualResetEvent(false);
        PriceRanges Ranges {get;set;}

        public bool TaskFinished { get; set; }
    }
}
