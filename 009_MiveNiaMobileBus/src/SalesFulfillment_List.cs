/*
 * Holds a list of SalesFulfillment objects and fills it through the connector stored in
 * SalesFulfillment.DataConnector, either from a ready SqlWhere or from up to four key values. A
 * null key argument adds no condition, so the constructor, Load and Find all build the same filter
 * from whichever of document type, document number, line number and component sequence are given.
 * The constructors and Load query the database. Find only searches rows already in the list's
 * DataTable and maps the first hit back to its business object.
 */
using System.Data;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    #region List Class
    public class SalesFulfillment_List : BusinessObjList<SalesFulfillment>
    {
		
        #region constructors

        public SalesFulfillment_List() { }

        /// <summary>
        /// Loads while constructing, ANDing conditions in the order doc type, doc number, line,
        /// component; e.g. ("SO", null, 3, null) filters on Sales_Doc_Type = "SO" and Line_Num = 3
        /// only. The connector's row count is dropped here.
        /// </summary>
        public SalesFulfillment_List(string String_Sales_Doc_Type, string String_Sales_Doc_Num, int? Int32_Line_Num, int? Int32_Component_Seq_Num)
        {
            #region constructor

            // Called when creating a new List<SalesFulfillment> with this constructor

            // load statement
            SqlWhere where = new SqlWhere();

            // A null argument is skipped rather than compared with NULL, so four nulls leave the
            // SqlWhere empty, just as the parameterless Load passes it.
            if (String_Sales_Doc_Type != null)
                where = where.And(SalesFulfillment.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            if (String_Sales_Doc_Num != null)
                where = where.And(SalesFulfillment.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            if (Int32_Line_Num != null)
                where = where.And(SalesFulfillment.Cols.Line_Num, "=", Int32_Line_Num);
            if (Int32_Component_Seq_Num != null)
                where = where.And(SalesFulfillment.Cols.Component_Seq_Num, "=", Int32_Component_Seq_Num);
                         
            SalesFulfillment.DataConnector.Load<SalesFulfillment>(this, where);
            #endregion
        }

		/// <summary>
		/// Goes through the overridable Load(SqlWhere, List&lt;string&gt;) with no column list, so
		/// an override in a subclass runs here too.
		/// </summary>
		public SalesFulfillment_List(SqlWhere w) { Load(w,null); }		

        #endregion // constructors

		#region Data Connection

		/// <summary>
		/// Loads all SalesFulfillment objects from DataBase as List<SalesFulfillment>.
		/// this *must* be overriden for polymorphic behavior
		/// </summary>
		/// <returns>Number of Rows Loaded</returns>
		public override int Load()
		{
			SqlWhere w = new SqlWhere();

			return SalesFulfillment.DataConnector.Load<SalesFulfillment>(this, w);
		}

		/// <summary>
		/// Loads List<SalesFulfillment> from DataBase based on a SqlWhere Clause.
		/// this *must* be overriden for polymorphic behavior
		/// </summary>
		/// <param name="w">SqlWhere Clause</param>
		/// <param name="columns">Columns to load</param>
		/// <returns>Number of Rows Loaded</returns>
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return SalesFulfillment.DataConnector.Load<SalesFulfillment>(this, w, columns);
		}

		/// <summary>
		/// Passes the list, filter, completion handler and invokeProvider straight to the
		/// connector; the method returns nothing, so the handler is the only way a caller gets a
		/// result here.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			SalesFulfillment.DataConnector.LoadAsync<SalesFulfillment>(this, w, h, invokeProvider);
		}

		#endregion // Data Connection

        /// <summary>
        /// Builds the same filter as the four-key constructor but returns the connector's row
        /// count, e.g. 0 when nothing matched.
        /// </summary>
        public int Load(string String_Sales_Doc_Type, string String_Sales_Doc_Num, int? Int32_Line_Num, int? Int32_Component_Seq_Num)
        {
            // Load statement
            SqlWhere where = new SqlWhere();

            if (String_Sales_Doc_Type != null)
                where = where.And(SalesFulfillment.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            if (String_Sales_Doc_Num != null)
                where = where.And(SalesFulfillment.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            if (Int32_Line_Num != null)
                where = where.And(SalesFulfillment.Cols.Line_Num, "=", Int32_Line_Num);
            if (Int32_Component_Seq_Num != null)
                where = where.And(SalesFulfillment.Cols.Component_Seq_Num, "=", Int32_Component_Seq_Num);
                         
            return SalesFulfillment.DataConnector.Load<SalesFulfillment>(this, where);
        }
        
        public SalesFulfillment Find(string String_Sales_Doc_Type, string String_Sales_Doc_Num, int? Int32_Line_Num, int? Int32_Component_Seq_Num)
        {
            // find
            SqlWhere where = new SqlWhere();

            if (String_Sales_Doc_Type != null)
                where = where.And(SalesFulfillment.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            if (String_Sales_Doc_Num != null)
                where = where.And(SalesFulfillment.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            if (Int32_Line_Num != null)
                where = where.And(SalesFulfillment.Cols.Line_Num, "=", Int32_Line_Num);
            if (Int32_Component_Seq_Num != null)
                where = where.And(SalesFulfillment.Cols.Component_Seq_Num, "=", Int32_Component_Seq_Num);
                        
            // Select filters only the rows already held in memory, using the SqlWhere's text form,
            // so rows not yet loaded are never found.
            DataRow[] rows = DataTable.Select(where.ToString());

            if (rows.Length == 0)
                return null;

            // Only the first matching row is returned even when several match; the cast needs each
            // row to be an XDataRow whose BusinessObj was set.
            return (rows[0] as XDataRow).BusinessObj as SalesFulfillment;
        }

		/// <summary>
		/// Takes a ready filter instead of keys; w cannot be null, because ToString is called on
		/// it.
		/// </summary>
		public SalesFulfillment Find(SqlWhere w)
		{
            DataRow[] rows = DataTable.Select(w.ToString());

            if (rows.Length == 0)
                return null;

            return (rows[0] as XDataRow).BusinessObj as SalesFulfillment;
		}

    }
    #endregion // Table Class

}
