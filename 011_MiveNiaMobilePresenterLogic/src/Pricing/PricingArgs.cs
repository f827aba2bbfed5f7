/*
 * Holds the inputs for a price lookup and converts them into the service's ItemPriceRequestDTO.
 * GetPriceRequestDTO copies the item, currency, price level, unit, customer, warehouse and sales
 * document fields. It fills a missing date or quantity with a fixed default and always marks both
 * as specified. ItemID is sent only when it has a value.
 */
using System;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.Pricing
{
    [Serializable]
    public class PricingArgs
    {
        public string CustomerNum { get; set; }

        public string ItemNum { get; set; }

        public string Currency { get; set; }

        public string UOfM { get; set; }

        public decimal? Qty { get; set; }

        public DateTime? Date { get; set; }

        public string PriceLevel { get; set; }

        public string Warehouse { get; set; }

        public string AddressCode { get; set; }

        public string SerialLotBin { get; set; }

        public string UOfMSchedule { get; set; }

        public string SalesDocType { get; set; }

        public string SalesDocID { get; set; }

        public int? ItemID { get; set; }

        public PricingArgs()
        {
        }

        /// <summary>
        /// Every parameter is optional, so callers name only what they need. Qty defaults to 0
        /// here, not null. For example, new PricingArgs(itemNum: "A") sends a quantity of 0, while
        /// the parameterless constructor leaves Qty null and the request gets 1.
        /// </summary>
        public PricingArgs
        (
            string customerNum = null,
            string itemNum = null,
            string currency = null,
            string uOfM = null,
            decimal? qty = 0,
            DateTime? date = null,
            string priceLevel = null,
            string warehouse = null,
            string addressCode = null,
            string serialLotBin = null,
            string uOfMSchedule = null,
            string salesDocType = null,
            string salesDocID = null,
            int? itemID = null
        )
        {
            CustomerNum = customerNum;
            ItemNum = itemNum;
            Currency = currency;
            UOfM = uOfM;
            Qty = qty;
            Date = date;
            PriceLevel = priceLevel;
            Warehouse = warehouse;
            AddressCode = addressCode;
            SerialLotBin = serialLotBin;
            UOfMSchedule = uOfMSchedule;
            SalesDocType = salesDocType;
            SalesDocID = salesDocID;
            ItemID = itemID;
        }

        public ItemPriceRequestDTO GetPriceRequestDTO()
        {
            var request = new ItemPriceRequestDTO();

            request.ItemNumber   = this.ItemNum;
            request.Currency     = this.Currency;
            request.PriceLevel   = this.PriceLevel;

            // A missing date becomes a fixed 1900-01-01 value, so the request always carries a
            // date.
            if (this.Date.HasValue)
            {
                request.Date = this.Date.Value;
            }
            else
            {
                request.Date = new DateTime(1900, 1, 1);
            }

            // Set even when Date was null, so the default date is sent as an explicit value.
            request.DateSpecified = true;

            if (this.Qty.HasValue)
            {
                request.Qty = this.Qty.Value;
            }
            else
            {
                // With no quantity, the request prices a single unit.
                request.Qty = 1.0M;
            }

            // Like the date, the quantity is always flagged as present because a value was
            // assigned above.
            request.QtySpecified    = true;
            request.UOfM            = this.UOfM;
            request.CustomerNum     = this.CustomerNum;
            request.Location        = this.Warehouse;

            // Sales Doc Information
            request.SalesDocType     = this.SalesDocType;
            request.SalesDocID       = this.SalesDocID;

            // If the item ID is set we need to update the request and its specified flag
            if (this.ItemID.HasValue)
            {
                // Without an ItemID, both ItemID and its flag stay at the DTO's defaults.
                request.ItemID          = this.ItemID.Value;
                request.ItemIDSpecified = this.ItemID.HasValue;
            }

            return request;
        }
    }
}
