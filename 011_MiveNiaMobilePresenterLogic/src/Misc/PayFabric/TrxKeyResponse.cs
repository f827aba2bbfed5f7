/*
 * Carries a single Key string, the key returned for a transaction.
 */
using Newtonsoft.Json.Linq;

namespace MiveNia.Mobile.PresenterLogic.Misc.PayFabric
{
    public class TrxKeyResponse
    {
        public string Key { get; set; }
    }
}
