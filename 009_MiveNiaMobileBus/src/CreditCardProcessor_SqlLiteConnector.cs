/*
 * Binds the generic SQLite connector to CreditCardProcessor and its table; CreditCardProcessor
 * creates one statically and again whenever the global connection changes.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
    public class CreditCardProcessor_SqlLiteConnector : SqlLiteConnector<CreditCardProcessor>
    {
        public CreditCardProcessor_SqlLiteConnector() : base(typeof(CreditCardProcessor), "CreditCardProcessor")
        {
        }
    }					
}
