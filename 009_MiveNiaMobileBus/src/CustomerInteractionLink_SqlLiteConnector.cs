/*
 * Binds the generic SQLite connector to CustomerInteractionLink and its table name, adding no
 * custom SQL.
 */
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	public class CustomerInteractionLink_SqlLiteConnector : SqlLiteConnector<CustomerInteractionLink>
    {
        public CustomerInteractionLink_SqlLiteConnector()
            : base(typeof(CustomerInteractionLink), "CustomerInteractionLink")
        {
		}
    }
}
