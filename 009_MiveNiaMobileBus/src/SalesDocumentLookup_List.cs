/*
 * Holds a typed list of SalesDocumentLookup records, fills it through
 * SalesDocumentLookup.DataConnector, and searches the rows already loaded. Constructors and Load
 * overloads build a SqlWhere that ANDs an equality test for each non-null argument and hand it,
 * with this list, to the connector. Find applies the same kind of filter to the in-memory
 * DataTable rather than the store, so it sees only rows a prior load brought in.
 */
using System.Xml.Serialization;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;


namespace MiveNia.Mobile.Bus 
{
	public class SalesDocumentLookup_List : BusinessObjList<SalesDocumentLookup> 
	{

		public SalesDocumentLookup_List() 
		{
		}
		public SalesDocumentLookup_List(string String_Sales_Doc_Type,  string String_Sales_Doc_Num,  string String_Source) 
		{
			// A null argument adds no test for its column, so passing all three nulls leaves w
			// empty, the same condition the parameterless Load sends.
			SqlWhere w = new SqlWhere();
			if (String_Sales_Doc_Type != null)
			{
				w = w.And(SalesDocumentLookup.Cols.Sales_Doc_Type	 , "=", String_Sales_Doc_Type);
			}
			if (String_Sales_Doc_Num != null)
			{
				w = w.And(SalesDocumentLookup.Cols.Sales_Doc_Num	 , "=", String_Sales_Doc_Num);
			}
			if (String_Source != null)
			{
				w = w.And(SalesDocumentLookup.Cols.Source	 , "=", String_Source);
			}

			// The row count the connector returns is discarded here, unlike in the Load overload.
			SalesDocumentLookup.DataConnector.Load<SalesDocumentLookup>(this, w);
		}

		public SalesDocumentLookup_List(SqlWhere w) 
		{
			Load(w);
		}

        public override int Load() 
		{
			SqlWhere w = new SqlWhere();
			return SalesDocumentLookup.DataConnector.Load<SalesDocumentLookup>(this, w);
		}

		/// <summary>
		/// Columns defaults to null and is passed straight to the connector.
		/// </summary>
		public override int Load(SqlWhere w, List<string> columns = null) 
		{
			return SalesDocumentLookup.DataConnector.Load<SalesDocumentLookup>(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider) 
		{
			SalesDocumentLookup.DataConnector.LoadAsync<SalesDocumentLookup>(this, w, h, invokeProvider);
		}

		public int Load(string String_Sales_Doc_Type,  string String_Sales_Doc_Num,  string String_Source)
		{
			SqlWhere w = new SqlWhere();
			if (String_Sales_Doc_Type != null)
			{
				w = w.And(SalesDocumentLookup.Cols.Sales_Doc_Type	 , "=", String_Sales_Doc_Type);
			}
			if (String_Sales_Doc_Num != null)
			{
				w = w.And(SalesDocumentLookup.Cols.Sales_Doc_Num	 , "=", String_Sales_Doc_Num);
			}
			if (String_Source != null)
			{
				w = w.And(SalesDocumentLookup.Cols.Source	 , "=", String_Source);
			}

			return SalesDocumentLookup.DataConnector.Load<SalesDocumentLookup>(this, w);
		}

		public SalesDocumentLookup Find(string String_Sales_Doc_Type,  string String_Sales_Doc_Num,  string String_Source)
		{
			SqlWhere w = new SqlWhere();
			if (String_Sales_Doc_Type != null)
			{
				w = w.And(SalesDocumentLookup.Cols.Sales_Doc_Type	 , "=", String_Sales_Doc_Type);
			}
			if (String_Sales_Doc_Num != null)
			{
				w = w.And(SalesDocumentLookup.Cols.Sales_Doc_Num	 , "=", String_Sales_Doc_Num);
			}
			if (String_Source != null)
			{
				w = w.And(SalesDocumentLookup.Cols.Source	 , "=", String_Source);
			}

			// The SqlWhere text is used as a DataTable.Select filter expression, so it must parse
			// in that syntax or Select throws.
			DataRow[] rows = this.DataTable.Select(w.ToString());
			if (rows.Length == 0)
			{
				return null;
			}
			else
			{
				// With several matches only the first is returned, unwrapped from its XDataRow.
				return (rows[0] as XDataRow).BusinessObj as SalesDocumentLookup;
			}
		}

		public SalesDocumentLookup Find(SqlWhere w)
		{
			DataRow[] rows = this.DataTable.Select(w.ToString());
			if (rows.Length == 0)
			{
				return null;
			}
			else
			{
				return (rows[0] as XDataRow).BusinessObj as SalesDocumentLookup;
			}
		}
}
}
