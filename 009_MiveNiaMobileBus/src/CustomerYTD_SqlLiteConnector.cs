/*
 * Connects CustomerYTD to its SQLite table CustomerYTD, overriding no query text of the base
 * connector.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	public class CustomerYTD_SqlLiteConnector : SqlLiteConnector<CustomerYTD>
	{
		public CustomerYTD_SqlLiteConnector() : base(typeof(CustomerYTD), "CustomerYTD") { }
	}
}
