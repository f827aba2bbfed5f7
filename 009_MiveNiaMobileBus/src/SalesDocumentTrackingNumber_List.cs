/*
 * Holds a collection of SalesDocumentTrackingNumber objects, loaded through the type's static
 * DataConnector. The load methods and the argument constructor turn up to three key values into a
 * SqlWhere and pass this list to the connector. Find filters only the rows already in the list's
 * DataTable and returns the business object attached to the first match.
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
	public class SalesDocumentTrackingNumber_List : BusinessObjList<SalesDocumentTrackingNumber>
	{
        public SalesDocumentTrackingNumber_List() : base()
        {
        }

        /// <summary>
        /// Each non-null argument adds an equality condition. Leaving one out widens the match:
        /// giving only the type and number matches every row of that document, whatever its
        /// Tracking_Number. The connector's count is discarded.
        /// </summary>
        public SalesDocumentTrackingNumber_List(String String_Sales_Doc_Type, String String_Sales_Doc_Num, String String_Tracking_Number) : base()
        {
            SqlWhere w = new SqlWhere();
            
            if(String_Sales_Doc_Type != null)
            {
                w = w.And(SalesDocumentTrackingNumber.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }
            if(String_Sales_Doc_Num != null)
            {
                w = w.And(SalesDocumentTrackingNumber.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            }
            if(String_Tracking_Number != null)
            {
                w = w.And(SalesDocumentTrackingNumber.Cols.Tracking_Number, "=", String_Tracking_Number);
            }
            SalesDocumentTrackingNumber.DataConnector.Load<SalesDocumentTrackingNumber>(this, w);
        }

        /// <summary>
        /// Delegates to the overridable Load with a null column list.
        /// </summary>
        public SalesDocumentTrackingNumber_List(SqlWhere w)
		{
			this.Load(w, null);
		}

		/// <summary>
		/// Adds no filter; the SqlWhere passed on is empty.
		/// </summary>
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return SalesDocumentTrackingNumber.DataConnector.Load<SalesDocumentTrackingNumber>(this, w);
		}
		
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return SalesDocumentTrackingNumber.DataConnector.Load<SalesDocumentTrackingNumber>(this, w, columns);
		}
		
		/// <summary>
		/// Forwards to the connector's LoadAsync; when and where the handler runs is decided there.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler handler, Object invokeProvider)
		{
			SalesDocumentTrackingNumber.DataConnector.LoadAsync<SalesDocumentTrackingNumber>(this, w, handler, invokeProvider);
		}
        
        /// <summary>
        /// Builds the filter the same way as the constructor, returning the connector's count.
        /// </summary>
        public int Load(String String_Sales_Doc_Type, String String_Sales_Doc_Num, String String_Tracking_Number)
		{
		    SqlWhere w = new SqlWhere();
            
			if(String_Sales_Doc_Type != null)
			{
				w = w.And(SalesDocumentTrackingNumber.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			}
			if(String_Sales_Doc_Num != null)
			{
				w = w.And(SalesDocumentTrackingNumber.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			}
			if(String_Tracking_Number != null)
			{
				w = w.And(SalesDocumentTrackingNumber.Cols.Tracking_Number, "=", String_Tracking_Number);
			}
            return SalesDocumentTrackingNumber.DataConnector.Load<SalesDocumentTrackingNumber>(this, w);
	    }

        /// <summary>
        /// Searches only the rows already in DataTable, through Select on w.ToString(), and returns
        /// the first match or null without calling the connector.
        /// </summary>
        public SalesDocumentTrackingNumber Find(String String_Sales_Doc_Type, String String_Sales_Doc_Num, String String_Tracking_Number)
        {
            SqlWhere w = new SqlWhere();
            
            if(String_Sales_Doc_Type != null)
            {
                w = w.And(SalesDocumentTrackingNumber.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }
            if(String_Sales_Doc_Num != null)
            {
                w = w.And(SalesDocumentTrackingNumber.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            }
            if(String_Tracking_Number != null)
            {
                w = w.And(SalesDocumentTrackingNumber.Cols.Tracking_Number, "=", String_Tracking_Number);
            }
            DataRow[] rows = this.DataTable.Select(w.ToString());
            if(rows.Length == 0) return null;
            // Depends on the row's BusinessObj having been set, as the XDataRow constructor of
            // SalesDocumentTrackingNumber does.
            return (rows[0] as XDataRow).BusinessObj as SalesDocumentTrackingNumber;
        }

		/// <summary>
		/// The same in-memory lookup, for a SqlWhere built by the caller.
		/// </summary>
		public SalesDocumentTrackingNumber Find(SqlWhere w)
		{
            DataRow[] rows = this.DataTable.Select(w.ToString());
            if(rows.Length == 0) return null;
            return (rows[0] as XDataRow).BusinessObj as SalesDocumentTrackingNumber;
		}

	}
}
