/*
 * Ties the generic SQLite connector to Bin and its "Bin" table.
 */
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	public class Bin_SqlLiteConnector : SqlLiteConnector< Bin >
	{
		public Bin_SqlLiteConnector() : base ( typeof ( Bin ) , "Bin"	)
		{
		}
	} // class Bin_SqlLiteConnector
} // namespace MiveNia.Mobile.Bus
