/*
 * Binds DispatchRoute to the generic SQLite connector under its table name; DispatchRoute creates
 * this connector.
 */
using System.Data.SqlClient;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	public class DispatchRoute_SqlLiteConnector : SqlLiteConnector<DispatchRoute>
	{
		public DispatchRoute_SqlLiteConnector() : base(typeof(DispatchRoute), "DispatchRoute")
		{
		
		}
	}
	
}
