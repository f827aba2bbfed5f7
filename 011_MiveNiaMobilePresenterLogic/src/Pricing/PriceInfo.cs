/*
 * Holds one price result together with its optional source, discount and failure details.
 */
namespace MiveNia.Mobile.PresenterLogic.Pricing
{
    public class PriceInfo
    {
        /// <summary>
        /// Only Price, Failed and ErrorMessage are set here; PriceSource stays null and both
        /// discount values stay zero until a caller assigns them.
        /// </summary>
        public PriceInfo(decimal price, bool failed = false, string errorMessage = "")
        {
            this.Price = price;
            this.Failed = failed;
            this.ErrorMessage = errorMessage;
        }

        public decimal Price { get; set; }
        public string PriceSource { get; set; }
        public decimal DiscountPercent { get; set; }
        public decimal DiscountAmount { get; set; }
        public string ErrorMessage { get; set; }
        public bool Failed { get; set; }
    }
}
