/*
 * Binds the generic SQLite connector to SalesComment and its table name.
 */
namespace MiveNia.Mobile.Bus
{
	public class SalesComment_SqlLiteConnector : Data.Ares.DB.SqlLiteConnector<SalesComment>
	{
		public SalesComment_SqlLiteConnector()
			: base(typeof(SalesComment), "SalesComment") { }
	}


}
