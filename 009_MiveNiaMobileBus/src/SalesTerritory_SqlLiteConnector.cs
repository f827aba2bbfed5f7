/*
 * Ties SalesTerritory to the SQLite connector base for its table.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	public class SalesTerritory_SqlLiteConnector: SqlLiteConnector<SalesTerritory>
	{
		public SalesTerritory_SqlLiteConnector(): base(typeof(SalesTerritory), "SalesTerritory")
		{}
	}
}
