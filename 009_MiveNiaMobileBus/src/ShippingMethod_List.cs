/*
 * Holds a collection of ShippingMethod objects filled through ShippingMethod.DataConnector, read
 * on each call so it follows connection changes. The constructor and Load overloads that take a
 * shipping method add an equality condition only for a non-null value. Find filters rows already
 * in memory with DataTable.Select using the SqlWhere text. It returns the ShippingMethod linked to
 * the first matching row, or null when nothing matches.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace MiveNia.Mobile.Bus
{
	public class ShippingMethod_List: BusinessObjList<ShippingMethod>
	{
		public ShippingMethod_List()
		{
		}
		/// <summary>
		/// Loads during construction. A null argument loads with an empty filter.
		/// </summary>
		public ShippingMethod_List(string String_Shipping_Method)
		{
			SqlWhere w = new SqlWhere();
			if(String_Shipping_Method != null)
				w = w.And(ShippingMethod.Cols.Shipping_Method, SqlWhere.Eq, String_Shipping_Method);
			ShippingMethod.DataConnector.Load<ShippingMethod>(this, w);
		}
		public ShippingMethod_List(SqlWhere w)
		{
			Load(w);
		}

		// base Load overrides
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return ShippingMethod.DataConnector.Load(this, w);
		}
		public override int Load(SqlWhere w, System.Collections.Generic.List<string> columns = null)
		{
			return ShippingMethod.DataConnector.Load(this, w, columns: columns);
		}
		// async
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			ShippingMethod.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}
		

		//  filtered Load methods
		public int Load(string String_Shipping_Method)
		{
			SqlWhere w = new SqlWhere();
			if(String_Shipping_Method != null)
				w = w.And(ShippingMethod.Cols.Shipping_Method, SqlWhere.Eq, String_Shipping_Method);
			return ShippingMethod.DataConnector.Load(this, w);
		}

		// Find

		public ShippingMethod Find(string String_Shipping_Method)
		{
			SqlWhere w = new SqlWhere();
			if(String_Shipping_Method != null)
				w = w.And(ShippingMethod.Cols.Shipping_Method, SqlWhere.Eq, String_Shipping_Method);
			// Runs against this list's in-memory DataTable only, so it never reaches the database.
			DataRow[] rs = DataTable.Select(w.ToString());
			if(rs.Length == 0)
				return null;
			// Depends on each loaded row holding its ShippingMethod back-reference.
			return (rs[0] as XDataRow).BusinessObj as ShippingMethod;
		}

		public ShippingMethod Find(SqlWhere w)
		{
			DataRow[] rs = DataTable.Select(w.ToString());
			if(rs.Length == 0)
				return null;
			return (rs[0] as XDataRow).BusinessObj as ShippingMethod;
		}
	}
}
