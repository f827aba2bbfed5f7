/*
 * Holds a list of SalesDocumentPayment records and fills it through the record type's static
 * DataConnector. The constructors and Load overloads build a SqlWhere by ANDing one equality test
 * for each key argument supplied, skipping null ones, so all-null arguments leave the same empty
 * filter that Load() sends. The Find methods never query the database: they filter rows already
 * held in the inherited DataTable using the SqlWhere text, so a load has to run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{		
	public class SalesDocumentPayment_List : BusinessObjList<SalesDocumentPayment>
	{
		public SalesDocumentPayment_List() : base ()
		{}
		
		/// <summary>
		/// Builds the same filter as the matching Load overload, but the connector's returned count
		/// is discarded.
		/// </summary>
		public SalesDocumentPayment_List (
			String String_Sales_Doc_Num, 
			String String_Sales_Doc_Type, 
			Nullable<Int32> Int32_Seq_Num)
		{
			SqlWhere w = new SqlWhere();
			
			if(String_Sales_Doc_Num != null)
				w = w.And(SalesDocumentPayment.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			
			if(String_Sales_Doc_Type != null)
				w = w.And(SalesDocumentPayment.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			
			if(Int32_Seq_Num.HasValue)
				w = w.And(SalesDocumentPayment.Cols.Seq_Num, "=", Int32_Seq_Num);
			
			SalesDocumentPayment.DataConnector.Load<SalesDocumentPayment>(this, w);
		}

		public SalesDocumentPayment_List (SqlWhere w)
		{
			Load(w);
		}

		public override int Load ()
		{
			SqlWhere w = new SqlWhere();
			return SalesDocumentPayment.DataConnector.Load<SalesDocumentPayment>(this, w);
		}

		/// <summary>
		/// The columns list goes to the connector unchanged.
		/// </summary>
		public override int Load (SqlWhere w, List<string> columns = null)
		{
			return SalesDocumentPayment.DataConnector.Load<SalesDocumentPayment>(this, w, columns);
		}

		public void LoadAsync (SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			SalesDocumentPayment.DataConnector.LoadAsync<SalesDocumentPayment>(this, w, h, invokeProvider);
		}

		public int Load (String String_Sales_Doc_Num,String String_Sales_Doc_Type, Nullable<Int32> Int32_Seq_Num)
		{
			SqlWhere w = new SqlWhere();
			
			if(String_Sales_Doc_Num != null)
				w = w.And(SalesDocumentPayment.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			
			if(String_Sales_Doc_Type != null)
				w = w.And(SalesDocumentPayment.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			
			if(Int32_Seq_Num.HasValue)
				w = w.And(SalesDocumentPayment.Cols.Seq_Num, "=", Int32_Seq_Num);

			return SalesDocumentPayment.DataConnector.Load<SalesDocumentPayment>(this, w);
		}

		public SalesDocumentPayment Find(String String_Sales_Doc_Num, String String_Sales_Doc_Type, Nullable<Int32> Int32_Seq_Num)
		{
			SqlWhere w = new SqlWhere();
			
			if(String_Sales_Doc_Num != null)
				w = w.And(SalesDocumentPayment.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			
			if(String_Sales_Doc_Type != null)
				w = w.And(SalesDocumentPayment.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			
			if(Int32_Seq_Num.HasValue)
				w = w.And(SalesDocumentPayment.Cols.Seq_Num, "=", Int32_Seq_Num);

			// Select runs on the in-memory DataTable, and when several rows match, the first one
			// returned wins.
			var dr = DataTable.Select(w.ToString());			
			if (dr.Length == 0)
				return null;

			// Each loaded row carries its SalesDocumentPayment in BusinessObj, and that object is
			// returned instead of the raw row.
			return (dr[0] as XDataRow).BusinessObj as SalesDocumentPayment;
		}

		public SalesDocumentPayment Find(SqlWhere w)
		{
			// Same in-memory lookup with a filter built by the caller; no match gives null.
			var dr = DataTable.Select(w.ToString());			
			if (dr.Length == 0)
				return null;

			return (dr[0] as XDataRow).BusinessObj as SalesDocumentPayment;
		}

	}
}
