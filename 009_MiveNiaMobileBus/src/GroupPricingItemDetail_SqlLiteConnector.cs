/*
 * Ties GroupPricingItemDetail to the generic SQLite connector under its table name.
 * GroupPricingItemDetail creates one as its default connector.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;

using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	public class GroupPricingItemDetail_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<GroupPricingItemDetail>
	{
		public GroupPricingItemDetail_SqlLiteConnector ()
			: base (typeof(GroupPricingItemDetail),"GroupPricingItemDetail")
		{
		}
	}
}
