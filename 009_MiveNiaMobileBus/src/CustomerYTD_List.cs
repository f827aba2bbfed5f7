/*
 * Holds a collection of CustomerYTD objects and loads it through CustomerYTD.DataConnector. An
 * optional customer filter is added only when the customer argument is not null. The Find methods
 * filter only rows already loaded into DataTable and return the first match's business object, or
 * null when nothing matches.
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
	public class CustomerYTD_List : BusinessObjList<CustomerYTD>
	{
		public CustomerYTD_List()
		{ 
		}

		public CustomerYTD_List(string String_Customer)
		{
			SqlWhere w = new SqlWhere();
			if (String_Customer != null)
			{
				w = w.And(CustomerYTD.Cols.Customer, "=", String_Customer);
			}
			CustomerYTD.DataConnector.Load(this, w);
		}
		
		public CustomerYTD_List(SqlWhere w)
		{ 
 			// Goes through the virtual Load override, so a subclass that overrides it changes what
 			// this constructor loads.
 			Load(w);
		}
		
		
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return CustomerYTD.DataConnector.Load<CustomerYTD>(this, w);
		}
		
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return CustomerYTD.DataConnector.Load<CustomerYTD>(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			CustomerYTD.DataConnector.LoadAsync<CustomerYTD>(this, w, h, invokeProvider);
		}
		
		public int Load(string String_Customer)
		{
			SqlWhere w = new SqlWhere();
			if (String_Customer != null)
			{
				w = w.And(CustomerYTD.Cols.Customer, "=", String_Customer);
			}
			return CustomerYTD.DataConnector.Load<CustomerYTD>(this, w);
		}
		
		/// <summary>
		/// Because Customer is the only filter, a customer with several years loaded returns just
		/// the first matching row.
		/// </summary>
		public CustomerYTD Find(string String_Customer)
		{
			SqlWhere w = new SqlWhere();
			if (String_Customer != null)
			{
				w = w.And(CustomerYTD.Cols.Customer, "=", String_Customer);
			}
			var rows = DataTable.Select(w.ToString());
			if (rows.Length == 0) { return null; }
			return (rows[0] as XDataRow).BusinessObj as CustomerYTD;
		}

		public CustomerYTD Find(SqlWhere w)
		{
			var rows = DataTable.Select(w.ToString());
			if (rows.Length == 0) { return null; }
			return (rows[0] as XDataRow).BusinessObj as CustomerYTD;
		}
	}
}
