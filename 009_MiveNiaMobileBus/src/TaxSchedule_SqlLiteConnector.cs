/*
 * Connector for the "TaxSchedule" table, created anew by TaxSchedule on each global connection
 * change.
 */
namespace MiveNia.Mobile.Bus
{
	public class TaxSchedule_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<TaxSchedule>
	{

		public TaxSchedule_SqlLiteConnector() : base(typeof(TaxSchedule), "TaxSchedule")
		{


		}
	}
}
