using System.Collections.Generic;
using System.Linq;
using System.Data;
using MiveNia.Data;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Holds CustomerAddr rows, with loads sent through CustomerAddr.DataConnector.
	/// </summary>
	public class CustomerAddr_List : BusinessObjList<CustomerAddr>
	{
		public CustomerAddr_List()
		{
		}
		// Load using a where clause
		public CustomerAddr_List(string String_Customer_Num, string String_Address_Code)
		{
			// Construct a WHERE clause
			SqlWhere w = new SqlWhere();
			// A null argument drops that condition, so passing both null loads every address row.
			if (String_Customer_Num != null)
				w = w.And(CustomerAddr.Cols.Customer_Num, "=", String_Customer_Num);
			if (String_Address_Code != null)
				w = w.And(CustomerAddr.Cols.Address_Code, "=", String_Address_Code);
			// Pass it to the connector
			CustomerAddr.DataConnector.Load<CustomerAddr>(this, w);
		}
		public CustomerAddr_List(SqlWhere w)
		{
			Load(w);
		}
		// Call this version to use the non-generic DataConnector
		public override int Load()
		{
			// Construct a WHERE clause
			SqlWhere w = new SqlWhere();
			// Pass it to the connector
			return CustomerAddr.DataConnector.Load<CustomerAddr>(this, w);
		}
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return CustomerAddr.DataConnector.Load<CustomerAddr>(this, w, columns);
		}
		// Call this version to use the non-generic DataConnector asynchronously
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			// The handler gets the result later, and invokeProvider is passed on to the connector
			// unchanged.
			CustomerAddr.DataConnector.LoadAsync<CustomerAddr>(this, w, h, invokeProvider);
		}
		// Load using a WHERE clause
		public int Load(string String_Customer_Num, string String_Address_Code)
		{
			// Construct a WHERE clause
			SqlWhere w = new SqlWhere();
			if (String_Customer_Num != null)
				w = w.And(CustomerAddr.Cols.Customer_Num, "=", String_Customer_Num);
			if (String_Address_Code != null)
				w = w.And(CustomerAddr.Cols.Address_Code, "=", String_Address_Code);
			// Pass it to the connector
			return CustomerAddr.DataConnector.Load<CustomerAddr>(this, w);
		}
		public CustomerAddr Find(string String_Customer_Num, string String_Address_Code)
        {
			// Construct a WHERE clause
			SqlWhere w = new SqlWhere();
			if (String_Customer_Num != null)
				w = w.And(CustomerAddr.Cols.Customer_Num, "=", String_Customer_Num);
			if (String_Address_Code != null)
				w = w.And(CustomerAddr.Cols.Address_Code, "=", String_Address_Code);
            // Find searches only rows already loaded into this list's DataTable, not the database,
            // so Load must run first.
            DataRow[] rows = DataTable.Select(w.ToString());
			// When several rows match, only the first is returned, so a null address code can pick
			// any of the customer's addresses.
			if (rows.Length == 0)
				return null;
			else
				return (rows[0] as XDataRow).BusinessObj as CustomerAddr;
        }
        public CustomerAddr Find(SqlWhere w)
        {
			// The where clause text has to be valid DataTable.Select filter syntax, since it runs
			// against the in-memory rows.
			DataRow[] rows = DataTable.Select(w.ToString());
			if (rows.Length == 0)
				return null;
			else
				return (rows[0] as XDataRow).BusinessObj as CustomerAddr;
        }
    }

	/// <summary>
	/// Binds CustomerAddr to the "CustomerAddr" table in the local SQLite database.
	/// </summary>
	public class CustomerAddr_SqlLiteConnector : SqlLiteConnector<CustomerAddr>
	{
		public CustomerAddr_SqlLiteConnector()
			: base(typeof(CustomerAddr), "CustomerAddr")
		{}
	}
}
