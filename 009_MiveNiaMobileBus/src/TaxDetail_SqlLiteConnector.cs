/*
 * Binds TaxDetail to a SqlLiteConnector for the "TaxDetail" table.
 */
namespace MiveNia.Mobile.Bus
{
	public class TaxDetail_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<TaxDetail>
	{

		public TaxDetail_SqlLiteConnector() : base(typeof(TaxDetail), "TaxDetail")
		{


		}
	}
}
