#pragma warning disable 109

using MiveNia.Data.Ares.Data;
using System;
using System.Collections.Generic;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Represents a collection of PurchaseLineSearch objects
	/// </summary>
	public class PurchaseLineSearch_List : BusinessObjList<PurchaseLineSearch>
	{
		#region Constructors
		
		/// <summary>
		/// Creates an empty PurchaseLineSearch_List
		/// </summary>
		public PurchaseLineSearch_List()
		{
		}

		public PurchaseLineSearch_List(String String_PO_Number, Nullable<Int32> Int32_Line_Num)
		{
			var w = new SqlWhere();
			if (String_PO_Number != null)
				w = w.And(PurchaseLineSearch.Cols.PO_Number, "=", String_PO_Number);
			if (Int32_Line_Num != null)
				w = w.And(PurchaseLineSearch.Cols.Line_Num, "=", Int32_Line_Num);
			// A null argument drops its condition. With both null the list loads every row.
			PurchaseLineSearch.DataConnector.Load<PurchaseLineSearch>(this, w);
		}

		/// <summary>
		/// Creates a PurchaseLineSearch_List with a where clause
		/// </summary>
		public PurchaseLineSearch_List(SqlWhere w)
		{ 
			Load(w);
		}

		#endregion

		#region Data access functions
		
		/// <summary>
		/// Loads all PurchaseLineSearch from the database.
		/// </summary>
		public override int Load()
		{
			// The WHERE clause is empty, so every stored row is loaded.
			var w = new SqlWhere();
			return PurchaseLineSearch.DataConnector.Load<PurchaseLineSearch>(this, w);
		}

		/// <summary>
		/// Loads PurchaseLineSearch from the database with a given WHERE clause.
		/// </summary>
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			// If columns is null, no column restriction is passed on to the connector.
			return PurchaseLineSearch.DataConnector.Load<PurchaseLineSearch>(this, w, columns);
		}

		/// <summary>
		/// Loads PurchaseLineSearch from the database with a given WHERE clause.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			// Completion is reported through h. invokeProvider is handed on unchanged to the
			// connector.
			PurchaseLineSearch.DataConnector.LoadAsync<PurchaseLineSearch>(this, w, h, invokeProvider);
		}


		/// <summary>
		/// Loads PurchaseLineSearch from the database.
		/// </summary>
		public int Load(String String_PO_Number, Nullable<Int32> Int32_Line_Num)
		{
			var w = new SqlWhere();
			if (String_PO_Number != null)
				w = w.And(PurchaseLineSearch.Cols.PO_Number, "=", String_PO_Number);
			if (Int32_Line_Num != null)
				w = w.And(PurchaseLineSearch.Cols.Line_Num, "=", Int32_Line_Num);
			return PurchaseLineSearch.DataConnector.Load<PurchaseLineSearch>(this, w);
		}

		/// <summary>
		/// Performs a keyed seek on a rowset of PurchaseLineSearch_List; returns null if not found
		/// </summary>
		/// <returns>null if no rows match; otherwise the first PurchaseLineSearch that matches</returns>
		public PurchaseLineSearch Find(String String_PO_Number, Nullable<Int32> Int32_Line_Num)
		{
			var filter = new SqlWhere();
			if (String_PO_Number != null)
				filter = filter.And(PurchaseLineSearch.Cols.PO_Number, "=", String_PO_Number);
			if (Int32_Line_Num != null)
				filter = filter.And(PurchaseLineSearch.Cols.Line_Num, "=", Int32_Line_Num);
			// Searches only the rows already loaded into this list and does not query the
			// database. The condition text from SqlWhere is used as a DataTable filter expression.
			var dr = this.DataTable.Select(filter.ToString());
			if (dr.Length == 0)
				return null;
			// When several rows match, only the first is returned. The result is null if that row
			// has no PurchaseLineSearch attached.
			return (dr[0] as XDataRow).BusinessObj as PurchaseLineSearch;
		}

		/// <summary>
		/// Performs a seek on a rowset of PurchaseLineSearch_List using a SqlWhere clause; returns null if not found
		/// </summary>
		/// <returns>null if no rows match; otherwise the first PurchaseLineSearch that matches</returns>
		public PurchaseLineSearch Find(SqlWhere w)
		{
			var dr = this.DataTable.Select(w.ToString());
			if (dr.Length == 0)
				return null;
			return (dr[0] as XDataRow).BusinessObj as PurchaseLineSearch;
		}
		#endregion
	}
}
