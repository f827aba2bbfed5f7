/*
 * Gives SalesDocType a SQLite connector, passing its type and name string to the base.
 */
namespace MiveNia.Mobile.Bus
{
	using MiveNia.Data.Ares.DB;
	using MiveNia.Data.Ares.Data;

	public class SalesDocType_SqlLiteConnector : SqlLiteConnector<SalesDocType>
	{
		public SalesDocType_SqlLiteConnector() : base(typeof(SalesDocType), "SalesDocType")
		{
		}
	}
}
