/*
 * Supplies the list and SQLite connector types for PurchaseOrder records keyed by PO_Number. The
 * list loads rows through PurchaseOrder's static DataConnector, filtered by PO_Number, by an
 * arbitrary SqlWhere or not at all, and Find searches the rows already loaded using
 * DataTable.Select.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;
using Android.Runtime;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// BusinessObject PurchaseOrder
	/// </summary>
	public class PurchaseOrder_List : BusinessObjList<PurchaseOrder>
	{

		public PurchaseOrder_List()
		{
		}

        /// <summary>
        /// A null PO_Number adds no filter, so an empty SqlWhere goes to the connector.
        /// </summary>
        public PurchaseOrder_List(String String_PO_Number)
		{
			SqlWhere w = new SqlWhere();
			if (String_PO_Number != null) {
				w = w.And(PurchaseOrder.Cols.PO_Number, "=", String_PO_Number);
			}
			PurchaseOrder.DataConnector.Load(this, w);
		}

		public PurchaseOrder_List(SqlWhere w)
		{
			Load(w);
		}

		public override int Load()
		{
			var w = new SqlWhere();
			return PurchaseOrder.DataConnector.Load(this, w);
		}

		public override int Load(SqlWhere w, List<String> columns = null)
		{
			return PurchaseOrder.DataConnector.Load(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			PurchaseOrder.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}

        public int Load(String String_PO_Number)
		{
			SqlWhere w = new SqlWhere();
			if (String_PO_Number != null) {
				w = w.And(PurchaseOrder.Cols.PO_Number, "=", String_PO_Number);
			}
			return PurchaseOrder.DataConnector.Load(this, w);
		}

        /// <summary>
        /// Filters only rows already held in this list's DataTable, not storage, and returns the
        /// BusinessObj attached to the first matching row, or null when nothing matches.
        /// </summary>
        public PurchaseOrder Find(String String_PO_Number)
		{
			SqlWhere w = new SqlWhere();
			if (String_PO_Number != null) {
				w = w.And(PurchaseOrder.Cols.PO_Number, "=", String_PO_Number);
			}
			var a = DataTable.Select(w.ToString());
			if (a.Length == 0) {
				return null;
			}
			return (a [0] as XDataRow).BusinessObj as PurchaseOrder;		
		}
        public PurchaseOrder Find(SqlWhere w)
		{
			var a = DataTable.Select(w.ToString());
			if (a.Length == 0) {
				return null;
			}
			return (a [0] as XDataRow).BusinessObj as PurchaseOrder;		
		}
	}			


	/// <summary>
	/// PurchaseOrder SQLLite connector
	/// </summary>
	public class PurchaseOrder_SqlLiteConnector : SqlLiteConnector<PurchaseOrder>
	{
		/// <summary>
		/// Binds the generic SQLite connector to the PurchaseOrder type and its table name.
		/// </summary>
		public PurchaseOrder_SqlLiteConnector() : base(typeof(PurchaseOrder), PurchaseOrder.TableName)
		{
		}
	}

}
