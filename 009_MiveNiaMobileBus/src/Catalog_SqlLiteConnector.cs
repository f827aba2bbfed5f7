/*
 * Binds the generic SQLite connector to Catalog and its "Catalog" table.
 */
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	public class Catalog_SqlLiteConnector : SqlLiteConnector< Catalog >
	{
		public Catalog_SqlLiteConnector() : base ( typeof ( Catalog ) , "Catalog"	)
		{
		}
	} // class Catalog_SqlLiteConnector
} // namespace MiveNia.Mobile.Bus
