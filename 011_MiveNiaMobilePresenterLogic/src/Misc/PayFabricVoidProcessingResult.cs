/*
 * Extends the base payment processing result so a void operation can also carry the Trxresponse
 * object returned for it.
 */
using MiveNia.Module.NodusPayFabric.PayFabricObjects;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public class PayFabricVoidProcessingResult : AlleViaService.PaymentProcessingResult
    {
        #region Properties
        public Trxresponse TrxResponse { get; set; } 
        #endregion
    }
}
