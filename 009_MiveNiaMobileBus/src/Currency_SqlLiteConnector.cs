/*
 * Binds the Currency type to the table named Currency through the SqlLiteConnector base.
 */
namespace MiveNia.Mobile.Bus
{
    using MiveNia.Data.Ares.Data;
    using MiveNia.Data.Ares.DB;

    public class Currency_SqlLiteConnector : SqlLiteConnector<Currency>
    {
        public Currency_SqlLiteConnector()
            : base(typeof(Currency), "Currency")
        {
        }
    }
}
