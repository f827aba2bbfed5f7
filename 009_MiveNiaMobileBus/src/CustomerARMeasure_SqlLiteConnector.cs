/*
 * Ties CustomerARMeasure to a SQLite table of the same name through the generic base connector.
 */
using Mono.Data.Sqlite;

using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	public class CustomerARMeasure_SqlLiteConnector : SqlLiteConnector<CustomerARMeasure>
	{
		public CustomerARMeasure_SqlLiteConnector()
			: base(typeof(CustomerARMeasure), "CustomerARMeasure")
		{
		}
	
	}
}
