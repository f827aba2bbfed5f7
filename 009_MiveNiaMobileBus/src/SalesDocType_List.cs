/*
 * Holds a list of SalesDocType records and fills it through SalesDocType.DataConnector, using a
 * SqlWhere filter that matches the Sales_Doc_Type column when a value is given. The Find methods
 * search only rows already loaded, passing the filter's text to DataTable.Select, so a Load must
 * run first.
 */
namespace MiveNia.Mobile.Bus
{
	using System.Collections.Generic;
	using System.Data;

	using MiveNia.Data.Ares;
	using MiveNia.Data.Ares.Data;

	public class SalesDocType_List : BusinessObjList<SalesDocType>
	{
		public SalesDocType_List()
		{
		}

		public SalesDocType_List(string String_Sales_Doc_Type)
		{
			SqlWhere w = new SqlWhere ();

			// A null value leaves the filter empty, so every row is loaded.
			if (String_Sales_Doc_Type != null)
				w = w.And(SalesDocType.Cols.Sales_Doc_Type , "=" , String_Sales_Doc_Type);

			SalesDocType.DataConnector.Load<SalesDocType>(this, w);
		}

		public SalesDocType_List(SqlWhere w)
		{
			this.Load(w); 
		}

		public override int Load()
		{
			SqlWhere w = new SqlWhere ();

			return SalesDocType.DataConnector.Load<SalesDocType>(this, w);
		}

		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return SalesDocType.DataConnector.Load<SalesDocType>(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			SalesDocType.DataConnector.LoadAsync<SalesDocType>(this, w, h, invokeProvider);
		}

		public int Load(string String_Sales_Doc_Type)
		{
			SqlWhere w = new SqlWhere ();

			if (String_Sales_Doc_Type != null)
				w = w.And(SalesDocType.Cols.Sales_Doc_Type , "=" , String_Sales_Doc_Type);

			return SalesDocType.DataConnector.Load<SalesDocType>(this, w);
		}

		public SalesDocType Find(string String_Sales_Doc_Type)
		{
			SqlWhere w = new SqlWhere ();

			if (String_Sales_Doc_Type != null)
				w = w.And(SalesDocType.Cols.Sales_Doc_Type , "=" , String_Sales_Doc_Type);

			// DataTable.Select evaluates the filter's string form against rows already in memory,
			// without querying the database.
			DataRow[] rows = this.DataTable.Select(w.ToString());

			if (rows.Length == 0)
				return null;

			// When several rows match, the first one is returned.
			return (rows[0] as XDataRow).BusinessObj as SalesDocType;
		}

		public SalesDocType Find(SqlWhere w)
		{
			DataRow[] rows = this.DataTable.Select(w.ToString());

			if (rows.Length == 0)
				return null;

			return (rows[0] as XDataRow).BusinessObj as SalesDocType;
		}
	}
}
