/*
 * Holds a collection of CustomerSearch objects and loads it through CustomerSearch.DataConnector,
 * filtered by customer number and address code. Each load path builds a SqlWhere by chaining And
 * conditions, adding one only for a non-null argument, so passing null for both loads with no
 * conditions. The Find methods do not query storage. They filter the rows already held in
 * DataTable and map the first match back to its business object.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.OleDb;

using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus 
{
	public class CustomerSearch_List : BusinessObjList<CustomerSearch>
	{
		public CustomerSearch_List()
		{ 
		}

		public CustomerSearch_List(string String_Customer_Num, string String_Addr_Code)
		{
			SqlWhere w = new SqlWhere();
			if (String_Customer_Num != null)
			{
				// And returns the extended where, so the result must be assigned back to w or the
				// condition is lost.
				w = w.And(CustomerSearch.Cols.Customer_Num, "=", String_Customer_Num);
			}
			if (String_Addr_Code != null)
			{
				w = w.And(CustomerSearch.Cols.Addr_Code, "=", String_Addr_Code);
			}
			CustomerSearch.DataConnector.Load(this, w);
		}
		
		public CustomerSearch_List(SqlWhere w)
		{ 
 			Load(w);
		}
		
		
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return CustomerSearch.DataConnector.Load<CustomerSearch>(this, w);
		}
		
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return CustomerSearch.DataConnector.Load<CustomerSearch>(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			CustomerSearch.DataConnector.LoadAsync<CustomerSearch>(this, w, h, invokeProvider);
		}
		
		public int Load(string String_Customer_Num, string String_Addr_Code)
		{
			SqlWhere w = new SqlWhere();
			if (String_Customer_Num != null)
			{
				w = w.And(CustomerSearch.Cols.Customer_Num, "=", String_Customer_Num);
			}
			if (String_Addr_Code != null)
			{
				w = w.And(CustomerSearch.Cols.Addr_Code, "=", String_Addr_Code);
			}
			return CustomerSearch.DataConnector.Load<CustomerSearch>(this, w);
		}
		
		public CustomerSearch Find(string String_Customer_Num, string String_Addr_Code)
		{
			SqlWhere w = new SqlWhere();
			if (String_Customer_Num != null)
			{
				w = w.And(CustomerSearch.Cols.Customer_Num, "=", String_Customer_Num);
			}
			if (String_Addr_Code != null)
			{
				w = w.And(CustomerSearch.Cols.Addr_Code, "=", String_Addr_Code);
			}
			// Searches only rows already loaded into this list, not the database, using the
			// where's text as the row filter.
			var rows = DataTable.Select(w.ToString());
			if (rows.Length == 0) { return null; }
			// When several rows match, only the first is returned, and the row's BusinessObj link
			// maps it back to its CustomerSearch.
			return (rows[0] as XDataRow).BusinessObj as CustomerSearch;
		}

		public CustomerSearch Find(SqlWhere w)
		{
			var rows = DataTable.Select(w.ToString());
			if (rows.Length == 0) { return null; }
			return (rows[0] as XDataRow).BusinessObj as CustomerSearch;
		}
	}
}
