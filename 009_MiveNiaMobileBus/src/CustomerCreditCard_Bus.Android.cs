/*
 * Holds the list type and the SQLite connector for CustomerCreditCard records. Every list load
 * goes through the static CustomerCreditCard.DataConnector, optionally filtered by CC_ID. The Find
 * methods only search rows the list has already loaded, in memory, and never query the store.
 */
namespace MiveNia.Mobile.Bus
{
	#region CustomerCreditCard_List
	
	public class CustomerCreditCard_List : MiveNia.Data.Ares.Data.BusinessObjList<CustomerCreditCard>
	{	
		public CustomerCreditCard_List() : base() {}
		/// <summary>
		/// A null id adds no condition, so this loads with an empty where clause. A non-null id
		/// loads rows whose CC_ID equals it.
		/// </summary>
		public CustomerCreditCard_List(System.Int32? Int32_CC_ID)
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			if (Int32_CC_ID != null)
				w = w.And(CustomerCreditCard.Cols.CC_ID, "=", Int32_CC_ID);
			CustomerCreditCard.DataConnector.Load(this, w);
		}
		/// <summary>
		/// Goes through the overridable Load(w, columns) with columns null, so a subclass override
		/// also runs during construction.
		/// </summary>
		public CustomerCreditCard_List(MiveNia.Data.Ares.Data.SqlWhere w) { Load(w, null); }
	
		public override int Load() 
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			return CustomerCreditCard.DataConnector.Load(this, w);
		}
		
		public override int Load(MiveNia.Data.Ares.Data.SqlWhere w, System.Collections.Generic.List<string> columns = null) 
		{
			return CustomerCreditCard.DataConnector.Load(this, w, columns);
		}
		
		/// <summary>
		/// Completion is reported through h, and invokeProvider is handed to the connector
		/// unchanged. The list's contents are only settled once the handler fires.
		/// </summary>
		public void LoadAsync(MiveNia.Data.Ares.Data.SqlWhere w, MiveNia.Data.Ares.Data.LoadAsyncCompleteHandler h, object invokeProvider) 
		{
			CustomerCreditCard.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}
		
		public int Load(System.Int32? Int32_CC_ID)
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			if (Int32_CC_ID != null)
				w = w.And(CustomerCreditCard.Cols.CC_ID, "=", Int32_CC_ID);
			return CustomerCreditCard.DataConnector.Load(this, w);
		}
		
		/// <summary>
		/// Searches only rows already in DataTable, so call a Load first. With several matches the
		/// first row returned by Select wins, and no match gives null.
		/// </summary>
		public CustomerCreditCard Find(System.Int32? Int32_CC_ID)
		{
			MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
			if (Int32_CC_ID != null)
				w = w.And(CustomerCreditCard.Cols.CC_ID, "=", Int32_CC_ID);
			// DataTable.Select takes the where clause's string form as a System.Data filter
			// expression, so that text must be valid filter syntax.
			System.Data.DataRow[] results = DataTable.Select(w.ToString());
			if (results.Length == 0) return null;
			MiveNia.Data.Ares.Data.XDataRow xdr = results[0] as MiveNia.Data.Ares.Data.XDataRow;
			return xdr.BusinessObj as CustomerCreditCard;
		}		
		
		public CustomerCreditCard Find(MiveNia.Data.Ares.Data.SqlWhere w)
		{
			System.Data.DataRow[] results = DataTable.Select(w.ToString());
			if (results.Length == 0) return null;
			MiveNia.Data.Ares.Data.XDataRow xdr = results[0] as MiveNia.Data.Ares.Data.XDataRow;
			return xdr.BusinessObj as CustomerCreditCard;
		}			
	}

	#endregion
	#region CustomerCreditCard_SqlLiteConnector
	
	public class CustomerCreditCard_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<CustomerCreditCard>
	{
		/// <summary>
		/// Binds the generic SQLite connector to this business type and the table name
		/// "CustomerCreditCard".
		/// </summary>
		public CustomerCreditCard_SqlLiteConnector() : base(typeof(CustomerCreditCard), "CustomerCreditCard") {}
	}
	
	#endregion
}
