/*
 * Binds VendorItem to the SQLite connector base, giving the base its type and the name VendorItem.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares;

namespace MiveNia.Mobile.Bus {
	public class VendorItem_SqlLiteConnector : SqlLiteConnector<VendorItem> {

		public VendorItem_SqlLiteConnector() : base(typeof(VendorItem), "VendorItem") {
		} 

		// End of class VendorItem_SqlLiteConnector
	}

}
