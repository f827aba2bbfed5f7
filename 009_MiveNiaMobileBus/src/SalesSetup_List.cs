/*
 * Holds a collection of SalesSetup objects filled through SalesSetup.DataConnector. The connector
 * is read on each call, so the list follows connection changes. Each filtered overload builds a
 * SqlWhere, and a null Row_ID adds no condition. Find searches only rows already in memory by
 * passing the filter's text to DataTable.Select, and it returns the first match's linked
 * SalesSetup or null.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace MiveNia.Mobile.Bus
{
	public class SalesSetup_List: BusinessObjList<SalesSetup>
	{
		public SalesSetup_List()
		{
		}
		/// <summary>
		/// Loads during construction. Passing null loads with an empty filter.
		/// </summary>
		public SalesSetup_List(int? Int32_Row_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Row_ID != null)
				w = w.And(SalesSetup.Cols.Row_ID, SqlWhere.Eq, Int32_Row_ID);
			SalesSetup.DataConnector.Load(this, w);
		}
		public SalesSetup_List(SqlWhere w)
		{
			Load(w);
		}

		// base Load overrides
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return SalesSetup.DataConnector.Load(this, w);
		}
		public override int Load(SqlWhere w, System.Collections.Generic.List<string> columns = null)
		{
			return SalesSetup.DataConnector.Load(this, w, columns: columns);
		}
		// async
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			SalesSetup.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}
		


		//  filtered Load methods
		public int Load(int? Int32_Row_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Row_ID != null)
				w = w.And(SalesSetup.Cols.Row_ID, SqlWhere.Eq, Int32_Row_ID);
			return SalesSetup.DataConnector.Load(this, w);
		}


		// Find

		public SalesSetup Find(int? Int32_Row_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Row_ID != null)
				w = w.And(SalesSetup.Cols.Row_ID, SqlWhere.Eq, Int32_Row_ID);
			// Issues no database query. The SqlWhere text must be an expression that
			// DataTable.Select accepts.
			DataRow[] rs = DataTable.Select(w.ToString());
			if(rs.Length == 0)
				return null;
			return (rs[0] as XDataRow).BusinessObj as SalesSetup;
		}

		public SalesSetup Find(SqlWhere w)
		{
			DataRow[] rs = DataTable.Select(w.ToString());
			if(rs.Length == 0)
				return null;
			return (rs[0] as XDataRow).BusinessObj as SalesSetup;
		}
	}
}
