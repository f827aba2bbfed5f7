/*
 * Extends the base payment processing result with one extra settable flag, WasSavedToGP.
 */
namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public class PayFabricPaymentProcessingResult : PresenterLogic.AlleViaService.PaymentProcessingResult
    {
        public bool WasSavedToGP { get; set; }
    }
}
