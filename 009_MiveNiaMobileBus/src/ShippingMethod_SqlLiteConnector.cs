/*
 * Ties ShippingMethod to the SQLite connector base for its table.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	public class ShippingMethod_SqlLiteConnector: SqlLiteConnector<ShippingMethod>
	{
		public ShippingMethod_SqlLiteConnector(): base(typeof(ShippingMethod), "ShippingMethod")
		{}
	}
}
