/*
 * Holds a collection of SalesLineItem objects and fills it through SalesLineItem.DataConnector,
 * using no filter, a caller-built SqlWhere, or a filter built from five optional column values.
 * The non-default constructors load at once, so the new list is filled on creation. The Find
 * overloads never call the connector: they search rows already in this.DataTable, so a Load must
 * run first or they return null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	public class SalesLineItem_List : BusinessObjList<SalesLineItem>
	{
		public SalesLineItem_List() { }
		/// <summary>
		/// Each non-null argument adds an equality test joined by And, and a null leaves that
		/// column unfiltered, so all nulls give an empty clause. For example, (typeValue, null, 3,
		/// null, null) filters on Sales_Doc_Type and Line_Num only.
		/// </summary>
		public SalesLineItem_List(string String_Sales_Doc_Type, string String_Sales_Doc_Num, int? Int32_Line_Num, int? Int32_Component_Seq_Num, string String_Source) {  SqlWhere wClause = new SqlWhere();
			if (String_Sales_Doc_Type != null) {
				wClause = wClause.And(SalesLineItem.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			}
			if (String_Sales_Doc_Num != null) {
				wClause = wClause.And(SalesLineItem.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			}
			if (Int32_Line_Num != null) {
				wClause = wClause.And(SalesLineItem.Cols.Line_Num, "=", Int32_Line_Num);
			}
			if (Int32_Component_Seq_Num != null) {
				wClause = wClause.And(SalesLineItem.Cols.Component_Seq_Num, "=", Int32_Component_Seq_Num);
			}
			if (String_Source != null) {
				wClause = wClause.And(SalesLineItem.Cols.Source, "=", String_Source);
			} SalesLineItem.DataConnector.Load(this, wClause);
		}
		public SalesLineItem_List(SqlWhere w) { Load(w); }
		
		/// <summary>
		/// An empty SqlWhere is passed, so no column conditions are added.
		/// </summary>
		public override int Load() {
			SqlWhere wClause = new SqlWhere();
			return SalesLineItem.DataConnector.Load(this, wClause);
		}
		/// <summary>
		/// columns defaults to null and goes to the connector unchanged, and the returned count
		/// comes from the connector.
		/// </summary>
		public override int Load(SqlWhere w, List<string> columns = null) { return SalesLineItem.DataConnector.Load(this, w, columns); }
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, Object invokeProvider)
		{
			SalesLineItem.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}
		/// <summary>
		/// Builds the same optional equality filter as the five-argument constructor, but returns
		/// the connector's count.
		/// </summary>
		public int Load(string String_Sales_Doc_Type, string String_Sales_Doc_Num, int? Int32_Line_Num, int? Int32_Component_Seq_Num, string String_Source) {  SqlWhere wClause = new SqlWhere();
			if (String_Sales_Doc_Type != null) {
				wClause = wClause.And(SalesLineItem.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			}
			if (String_Sales_Doc_Num != null) {
				wClause = wClause.And(SalesLineItem.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			}
			if (Int32_Line_Num != null) {
				wClause = wClause.And(SalesLineItem.Cols.Line_Num, "=", Int32_Line_Num);
			}
			if (Int32_Component_Seq_Num != null) {
				wClause = wClause.And(SalesLineItem.Cols.Component_Seq_Num, "=", Int32_Component_Seq_Num);
			}
			if (String_Source != null) {
				wClause = wClause.And(SalesLineItem.Cols.Source, "=", String_Source);
			} return SalesLineItem.DataConnector.Load(this, wClause);
		}
		public SalesLineItem Find(string String_Sales_Doc_Type, string String_Sales_Doc_Num, int? Int32_Line_Num, int? Int32_Component_Seq_Num, string String_Source) {  SqlWhere wClause = new SqlWhere();
			if (String_Sales_Doc_Type != null) {
				wClause = wClause.And(SalesLineItem.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
			}
			if (String_Sales_Doc_Num != null) {
				wClause = wClause.And(SalesLineItem.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
			}
			if (Int32_Line_Num != null) {
				wClause = wClause.And(SalesLineItem.Cols.Line_Num, "=", Int32_Line_Num);
			}
			if (Int32_Component_Seq_Num != null) {
				wClause = wClause.And(SalesLineItem.Cols.Component_Seq_Num, "=", Int32_Component_Seq_Num);
			}
			if (String_Source != null) {
				wClause = wClause.And(SalesLineItem.Cols.Source, "=", String_Source);
			} var selectedRows = this.DataTable.Select(wClause.ToString());
			if (selectedRows.Length == 0) {
				return null; }
			return (selectedRows[0] as XDataRow).BusinessObj as SalesLineItem;
		}
		
		/// <summary>
		/// Uses the same in-memory lookup with a caller-built SqlWhere and returns null when
		/// nothing matches.
		/// </summary>
		public SalesLineItem Find(SqlWhere w) {
			var selectedRows = this.DataTable.Select(w.ToString());
			if (selectedRows.Length == 0) {
				return null;
			}
			return (selectedRows[0] as XDataRow).BusinessObj as SalesLineItem;
		}
	}
}
