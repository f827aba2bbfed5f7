using System;
using System.Collections.Concurrent;
using MiveNia.Mobile.Localization.Device.PCL;
using System.Linq;
using System.Threading.Tasks;
using MiveNia.Mobile.PresenterLogic.Licensing;
using MiveNia.Mobile.PresenterLogic.Pricing;

/*Object for keeping track of selected items and their quantities for a collection */

namespace MiveNia.Mobile.PresenterLogic.Misc {
    /// <summary>
    /// Holds the picked items keyed by caller-chosen keys and reports running totals to
    /// TotalPriceUpdated. Only items with a quantity above zero count toward the totals.
    /// </summary>
    public class ItemCollectionHelper {
        public ConcurrentDictionary<object, ItemHolder> CachedItems { get; set; } = new ConcurrentDictionary<object, ItemHolder>();
        public EventHandler<RunningTotalsResponse> TotalPriceUpdated;

        private int _previousTotalQuantity;
        private decimal _previousTotalPrice;
        public Action<bool> SetEditing;
        
        // The vars below are used to store previously valued information regarding the Total Calculation.
        // This is mainly for an edge case that can flood task threads.
        // There is an event handler on Qty for an ItemHolder, and we don't want to allow more than 1 Total update task at a time.
        // So if one is in process, it signals that another one is needed afterwards to properly calculate Totals.

        private bool _isFetchingPrice;
        private bool _needsPriceUpdate;
        private Task _calculatePriceTask;

        /// <summary>
        /// Only one calculation runs at a time. A call made while one is running just sets
        /// _needsPriceUpdate, and the running loop repeats until no further change came in.
        /// SetEditing must be assigned before the first call.
        /// </summary>
        public async Task OnQtyChanged()
        {
            if(_isFetchingPrice)
            {
                _needsPriceUpdate = true;
                return;
            }

            _isFetchingPrice = true;
            try
            {
                SetEditing(true);
                do
                {
                    _calculatePriceTask = CalculatePrice();
                    await _calculatePriceTask;
                } while (_needsPriceUpdate);
            }
            finally
            {
                SetEditing(false);
                _isFetchingPrice = false;
            }
        }

        private async Task CalculatePrice()
        {
            // Cleared first so that a quantity change arriving during the awaits below triggers
            // another pass.
            _needsPriceUpdate = false;

            if(TotalPriceUpdated is null || !PermissionsController.GetSystemSetting<bool>("View_Running_Total_On_Multi_Item_Select", false))
            {
                return;
            }

            var quantity = 0;
            var price = decimal.Zero;

            // Snapshot with ToList so the sums and the price lookups all see the same set, even if
            // CachedItems changes while awaiting.
            var itemsWithQuantities = CachedItems.Where(item => item.Value.Qty > 0).ToList();
            quantity = itemsWithQuantities.Sum(i => i.Value.Qty);
            var prices = itemsWithQuantities.ToDictionary(item => item.Key, item => item.Value.GetPrice());
            var tasks = prices.Select(num => num.Value);
            await Task.WhenAll(tasks);

            // Failed prices count as zero, so the total covers only the priced items while the
            // quantity still includes every item.
            price = tasks.Sum(task => task.Result.Failed ? decimal.Zero : ExtractPriceFromResult(task.Result));
            
            var invalidPrices = prices.Where(num => num.Value.Result.Failed).ToList();
            if(invalidPrices.Any()) 
            {
                // Report back to the user which items have no price, and therefore aren't in the total calculation
                var failureMessage = string.Join(Environment.NewLine, invalidPrices.Select(task => task.Value.Result.ErrorMessage));
                // The failure report is raised in addition to the successful total below, not
                // instead of it.
                TotalPriceUpdated(this, new RunningTotalsResponse(){
                    Message = failureMessage,
                    Quantity = quantity,
                    Price = price,
                    Successful = false
                });
            }

            // If we've already updated the Total's with the same quantity and price info, there's no reason to notify subscribers of the same answer again
            if (price == _previousTotalPrice && quantity == _previousTotalQuantity) return;

            TotalPriceUpdated(this, new RunningTotalsResponse(){
                Message = string.Empty,
                Quantity = quantity,
                Price = price,
                Successful = true
            });

            // Stored only after notifying. When a pass is skipped as unchanged, these keep the
            // last reported values.
            _previousTotalQuantity = quantity;
            _previousTotalPrice = price;
        }

        private decimal ExtractPriceFromResult(PriceInfo priceInfo)
        {
            // Only the customer-special source applies a discount. A fixed amount takes precedence
            // over the percent. For example, a price of 100 with DiscountPercent 0.1 gives 90.
            if(priceInfo.PriceSource?.Equals("SPCUSTOMERSPECIAL", StringComparison.InvariantCultureIgnoreCase) != true)
            {
                return priceInfo.Price;
            }

            if(priceInfo.DiscountAmount > 0)
            {
                return priceInfo.Price - priceInfo.DiscountAmount;
            }

            return priceInfo.Price * (1 - priceInfo.DiscountPercent);
        }
    }
}
