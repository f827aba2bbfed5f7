/*
 * Binds the generic SqlLite connector to the InventoryByLoc type and table.
 */
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.Bus
{
	public class InventoryByLoc_SqlLiteConnector : SqlLiteConnector<InventoryByLoc>
	{
		public InventoryByLoc_SqlLiteConnector()
			: base(typeof(InventoryByLoc), "InventoryByLoc")
		{

		}
	}
}
