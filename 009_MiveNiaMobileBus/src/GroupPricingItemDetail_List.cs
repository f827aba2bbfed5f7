/*
 * Holds a collection of GroupPricingItemDetail objects loaded through GroupPricingItemDetail's
 * shared DataConnector. They can be loaded with no filter, by ItemDetail_ID or by any SqlWhere,
 * either synchronously or through a completion handler. Find does not query the database. It turns
 * a where into a DataTable.Select filter over rows already in this list and returns the business
 * object attached to the first match.
 */
using System.Linq;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// A list of GroupPricingItemDetail objects.
    /// </summary>
	public class GroupPricingItemDetail_List: BusinessObjList<GroupPricingItemDetail>
    {
//--------------------------------------------------------------------------
		public GroupPricingItemDetail_List()
			: base()
        {
        }
//--------------------------------------------------------------------------
		public GroupPricingItemDetail_List(int? Int32_ItemDetail_ID)
            : base()
        {
			// A null key adds no condition. The row count returned by the connector is discarded.
			SqlWhere w = new SqlWhere();
            if(Int32_ItemDetail_ID != null)
                w = w.And(GroupPricingItemDetail.Cols.ItemDetail_ID, "=", Int32_ItemDetail_ID);
            GroupPricingItemDetail.DataConnector.Load<GroupPricingItemDetail>(this, w);
		}
//--------------------------------------------------------------------------
		public GroupPricingItemDetail_List(SqlWhere w)
		{
			// A virtual call to the two-argument Load override, with columns left at its default
			// of null.
			Load(w);
		}
//--------------------------------------------------------------------------
        public override int Load()
        {
            SqlWhere w = new SqlWhere();
            return GroupPricingItemDetail.DataConnector.Load<GroupPricingItemDetail>(this, w);
        }
//--------------------------------------------------------------------------
        public override int Load(SqlWhere w, List<string> columns = null)
        {
            // The optional column list is passed to the connector unchanged.
            return GroupPricingItemDetail.DataConnector.Load<GroupPricingItemDetail>(this, w, columns);
        }
//--------------------------------------------------------------------------
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            // The where, the handler and invokeProvider are passed straight to the connector, and
            // no count is returned to the caller.
            GroupPricingItemDetail.DataConnector.LoadAsync<GroupPricingItemDetail>(this, w, h, invokeProvider);
        }
//--------------------------------------------------------------------------
		public int Load(int? Int32_ItemDetail_ID)
        {
            SqlWhere w = new SqlWhere();
            if(Int32_ItemDetail_ID != null)
               w = w.And(GroupPricingItemDetail.Cols.ItemDetail_ID, "=", Int32_ItemDetail_ID);
            return GroupPricingItemDetail.DataConnector.Load<GroupPricingItemDetail>(this, w);
        }
//--------------------------------------------------------------------------
		public GroupPricingItemDetail Find(int? Int32_ItemDetail_ID)
        {
            // Searches only the rows already loaded into this list, not the database.
            SqlWhere w = new SqlWhere();
            if(Int32_ItemDetail_ID != null)
               w = w.And(GroupPricingItemDetail.Cols.ItemDetail_ID, "=", Int32_ItemDetail_ID);
            // The where's ToString is used as the filter expression for DataTable.Select, so it
            // must be valid DataTable filter syntax.
            System.Data.DataRow[] res = DataTable.Select(w.ToString());
            if(res.Length == 0)
				return null;
			// When several rows match, the first one Select returns wins. The object comes from
			// the row's BusinessObj back-reference.
			return (res[0] as XDataRow).BusinessObj as GroupPricingItemDetail;
        }
//--------------------------------------------------------------------------
		public GroupPricingItemDetail Find(SqlWhere w)
        {
            // Works like the key overload, but with any caller-built where.
            System.Data.DataRow[] res = DataTable.Select(w.ToString());
            if(res.Length == 0)
				return null;
			return (res[0] as XDataRow).BusinessObj as GroupPricingItemDetail;
        }
//--------------------------------------------------------------------------
    }
}
