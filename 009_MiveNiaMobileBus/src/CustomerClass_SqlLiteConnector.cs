/*
 * Maps CustomerClass to its SQLite table; CustomerClass rebuilds this connector whenever the
 * global connection changes.
 */
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;
using Mono.Data.Sqlite;

namespace MiveNia.Mobile.Bus
{
	public class CustomerClass_SqlLiteConnector : SqlLiteConnector<CustomerClass>
	{
		public CustomerClass_SqlLiteConnector()
			: base(typeof(CustomerClass), "CustomerClass")
		{
		}
	
	}
}
