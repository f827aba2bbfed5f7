/*
 * Holds a collection of SalesDocumentSignature objects, loaded through the same static
 * DataConnector as the single object, so a connection change redirects both. Each load method
 * turns its arguments into a SqlWhere and hands this list to the connector. The Find methods
 * instead filter the rows already held in the list's DataTable and return the business object
 * attached to the first matching row, without calling the connector.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;
using Android.Runtime;
using Android.OS;
using Android.Content;

namespace MiveNia.Mobile.Bus
{
	public class SalesDocumentSignature_List : BusinessObjList<SalesDocumentSignature>
	{
        public SalesDocumentSignature_List() : base()
        {
        }

        /// <summary>
        /// Each non-null argument adds an equality condition joined with And; if all arguments are
        /// null, the SqlWhere stays empty. The count returned by the connector is discarded here.
        /// </summary>
        public SalesDocumentSignature_List(Nullable<int> Int32_SignatureID, String String_Sales_Doc_Type, String String_Sales_Doc_Num, Nullable<int> Int32_Doc_Key) : base()
        {
            SqlWhere w = new SqlWhere();
            
            if(Int32_SignatureID != null)
            {
                w = w.And(SalesDocumentSignature.Cols.SignatureID, "=", Int32_SignatureID);
            }
            if(String_Sales_Doc_Type != null)
            {
                w = w.And(SalesDocumentSignature.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }
            if(String_Sales_Doc_Num != null)
            {
                w = w.And(SalesDocumentSignature.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            }
            if(Int32_Doc_Key != null)
            {
                w = w.And(SalesDocumentSignature.Cols.Doc_Key, "=", Int32_Doc_Key);
            }
            SalesDocumentSignature.DataConnector.Load<SalesDocumentSignature>(this, w);
        }

        /// <summary>
        /// Calls the overridable Load with a null column list.
        /// </summary>
        public SalesDocumentSignature_List(SqlWhere w)
		{
			this.Load(w, null);
		}

		/// <summary>
		/// Passes a new empty SqlWhere, so this method adds no column filter.
		/// </summary>
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return SalesDocumentSignature.DataConnector.Load<SalesDocumentSignature>(this, w);
		}
		
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return SalesDocumentSignature.DataConnector.Load<SalesDocumentSignature>(this, w, columns);
		}
		
		/// <summary>
		/// Only forwards to the connector's LoadAsync with the handler and invokeProvider
		/// unchanged. How and when the handler is called is decided there.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler handler, Object invokeProvider)
		{
			SalesDocumentSignature.DataConnector.LoadAsync<SalesDocumentSignature>(this, w, handler, invokeProvider);
		}
        
        /// <summary>
        /// Builds the filter the same way as the constructor above, but returns the connector's
        /// count.
        /// </summary>
        public int Load(Nullable<int> Int32_SignatureID, String String_Sales_Doc_Type, String String_Sales_Doc_Num, Nullable<int> Int32_Doc_Key)
		{
		    SqlWhere w = new SqlWhere();
            
			if(Int32_SignatureID != null)
			{
				w = w.And(SalesDocumentSignature.Cols.SignatureID, "=", Int32_SignatureID);
			}
			if(String_Sales_Doc_Type != null)
			{
				w = w.And(SalesDocumentSignature.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			}
			if(String_Sales_Doc_Num != null)
			{
				w = w.And(SalesDocumentSignature.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			}
			if(Int32_Doc_Key != null)
			{
				w = w.And(SalesDocumentSignature.Cols.Doc_Key, "=", Int32_Doc_Key);
			}
            return SalesDocumentSignature.DataConnector.Load<SalesDocumentSignature>(this, w);
	    }

        /// <summary>
        /// Searches only the rows already loaded into DataTable, using w.ToString() as the
        /// DataTable.Select filter expression. If several rows match, the first row returned by
        /// Select wins; if none match, the result is null.
        /// </summary>
        public SalesDocumentSignature Find(Nullable<int> Int32_SignatureID, String String_Sales_Doc_Type, String String_Sales_Doc_Num, Nullable<int> Int32_Doc_Key)
        {
            SqlWhere w = new SqlWhere();
            
            if(Int32_SignatureID != null)
            {
                w = w.And(SalesDocumentSignature.Cols.SignatureID, "=", Int32_SignatureID);
            }
            if(String_Sales_Doc_Type != null)
            {
                w = w.And(SalesDocumentSignature.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }
            if(String_Sales_Doc_Num != null)
            {
                w = w.And(SalesDocumentSignature.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            }
            if(Int32_Doc_Key != null)
            {
                w = w.And(SalesDocumentSignature.Cols.Doc_Key, "=", Int32_Doc_Key);
            }
            DataRow[] rows = this.DataTable.Select(w.ToString());
            if(rows.Length == 0) return null;
            // Relies on each loaded row being an XDataRow whose BusinessObj was set, as the
            // SalesDocumentSignature(XDataRow) constructor does.
            return (rows[0] as XDataRow).BusinessObj as SalesDocumentSignature;
        }

		/// <summary>
		/// The same in-memory lookup, for a SqlWhere built by the caller.
		/// </summary>
		public SalesDocumentSignature Find(SqlWhere w)
		{
            DataRow[] rows = this.DataTable.Select(w.ToString());
            if(rows.Length == 0) return null;
            return (rows[0] as XDataRow).BusinessObj as SalesDocumentSignature;
		}

	}
}
