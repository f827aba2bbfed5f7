/*
 * Defines the contract each pricing source implements: candidate prices for a request plus a
 * source identifier. It also holds shared loaders for the item and customer a request names.
 */
namespace MiveNia.Mobile.PresenterLogic.Pricing.PricingHelpers
{
    using System.Collections.Generic;
    using MiveNia.Data.Ares.Data;
    using MiveNia.Mobile.Bus;

    public abstract class PricingHelper
    {
        public abstract IEnumerable<decimal?> GetPrices(PricingArgs args);

        public abstract string PriceSource { get; }

        protected ItemMaster GetItemMasterForPriceQuery(PricingArgs args)
        {
            var itemMaster = new ItemMaster();
            // A blank item number skips the query and returns an empty, unloaded instance instead
            // of null.
            if (!string.IsNullOrWhiteSpace(args.ItemNum))
            {
                itemMaster.Load(new SqlWhere(ItemMaster.Cols.Item_Number, "=", args.ItemNum));
            }

            return itemMaster;
        }

        protected Customer GetCustomerForPriceQuery(PricingArgs args)
        {
            var customer = new Customer();
            // Same rule as the item loader: a blank customer number returns an unloaded instance.
            if (!string.IsNullOrWhiteSpace(args.CustomerNum))
            {
                customer.Load(new SqlWhere(Customer.Cols.Customer_Num, "=", args.CustomerNum));
            }

            return customer;
        }
    }
}
