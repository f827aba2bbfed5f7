/*
 * Binds SalesSetup to the SQLite connector base for its table.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	public class SalesSetup_SqlLiteConnector: SqlLiteConnector<SalesSetup>
	{
		public SalesSetup_SqlLiteConnector(): base(typeof(SalesSetup), "SalesSetup")
		{}
	}
}
