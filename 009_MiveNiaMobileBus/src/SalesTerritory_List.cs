/*
 * Holds a collection of SalesTerritory objects filled through SalesTerritory.DataConnector, which
 * is read on each call so the list follows connection changes. The constructor and Load overloads
 * that take a territory add an equality condition only when the value is not null. Find works on
 * rows already loaded, matching with DataTable.Select on the SqlWhere text. It returns the
 * SalesTerritory linked to the first matching row, or null when none match.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace MiveNia.Mobile.Bus
{
	public class SalesTerritory_List: BusinessObjList<SalesTerritory>
	{
		public SalesTerritory_List()
		{
		}
		/// <summary>
		/// Loads immediately. A null territory means the filter is empty.
		/// </summary>
		public SalesTerritory_List(string String_Territory)
		{
			SqlWhere w = new SqlWhere();
			if(String_Territory != null)
				w = w.And(SalesTerritory.Cols.Territory, SqlWhere.Eq, String_Territory);
			SalesTerritory.DataConnector.Load(this, w);
		}
		public SalesTerritory_List(SqlWhere w)
		{
			Load(w);
		}

		// base Load overrides
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return SalesTerritory.DataConnector.Load(this, w);
		}
		public override int Load(SqlWhere w, System.Collections.Generic.List<string> columns = null)
		{
			return SalesTerritory.DataConnector.Load(this, w, columns: columns);
		}
		// async
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			SalesTerritory.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}
		

		//  filtered Load methods
		public int Load(string String_Territory)
		{
			SqlWhere w = new SqlWhere();
			if(String_Territory != null)
				w = w.And(SalesTerritory.Cols.Territory, SqlWhere.Eq, String_Territory);
			return SalesTerritory.DataConnector.Load(this, w);
		}

		// Find

		public SalesTerritory Find(string String_Territory)
		{
			SqlWhere w = new SqlWhere();
			if(String_Territory != null)
				w = w.And(SalesTerritory.Cols.Territory, SqlWhere.Eq, String_Territory);
			// Searches only this list's in-memory DataTable, so rows that were never loaded cannot
			// match.
			DataRow[] rs = DataTable.Select(w.ToString());
			if(rs.Length == 0)
				return null;
			// Relies on each loaded row carrying its SalesTerritory back-reference.
			return (rs[0] as XDataRow).BusinessObj as SalesTerritory;
		}

		public SalesTerritory Find(SqlWhere w)
		{
			DataRow[] rs = DataTable.Select(w.ToString());
			if(rs.Length == 0)
				return null;
			return (rs[0] as XDataRow).BusinessObj as SalesTerritory;
		}
	}
}
