/*
 * Holds a collection of OpportunityLineItem objects and loads it through the item class's shared
 * static DataConnector, so it follows any connector change. Filters are SqlWhere conditions on the
 * key columns, and a null key argument drops its condition. Find does not query the database. It
 * runs the filter text against rows already loaded in DataTable and returns the business object
 * linked to the first matching row, or null when nothing matches.
 */
#pragma warning disable 1591

namespace MiveNia.Mobile.Bus
{
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using MiveNia.Data.Ares.Data;

	public class OpportunityLineItem_List : BusinessObjList<OpportunityLineItem>
	{
		public OpportunityLineItem_List() : base()
		{
		}

		/// <summary>
		/// With both arguments null the filter is empty and the load has no column condition.
		/// </summary>
		public OpportunityLineItem_List(int? Int32_Opportunity_Line_ID, int? Int32_Opportunity_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Opportunity_Line_ID != null)
				w = w.And(OpportunityLineItem.Cols.Opportunity_Line_ID, "=", Int32_Opportunity_Line_ID);
			if (Int32_Opportunity_ID != null)
				w = w.And(OpportunityLineItem.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			OpportunityLineItem.DataConnector.Load(this, w);
		}

		/// <summary>
		/// Passing null for the columns argument lets the connector decide which columns to load.
		/// </summary>
		public OpportunityLineItem_List(SqlWhere w)
		{
			Load(w, null);
		}

		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return OpportunityLineItem.DataConnector.Load(this, w);
		}

		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return OpportunityLineItem.DataConnector.Load(this, w, columns);
		}

		/// <summary>
		/// Hands the filter, the completion handler h and invokeProvider to the shared connector.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			OpportunityLineItem.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}

		public int Load(int? Int32_Opportunity_Line_ID, int? Int32_Opportunity_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Opportunity_Line_ID != null)
				w = w.And(OpportunityLineItem.Cols.Opportunity_Line_ID, "=", Int32_Opportunity_Line_ID);
			if (Int32_Opportunity_ID != null)
				w = w.And(OpportunityLineItem.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			return OpportunityLineItem.DataConnector.Load(this, w);
		}

		public OpportunityLineItem Find(int? Int32_Opportunity_Line_ID, int? Int32_Opportunity_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Opportunity_Line_ID != null)
				w = w.And(OpportunityLineItem.Cols.Opportunity_Line_ID, "=", Int32_Opportunity_Line_ID);
			if (Int32_Opportunity_ID != null)
				w = w.And(OpportunityLineItem.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			// The SqlWhere text is used as a DataTable filter expression. Only the first match is
			// returned, even when several rows satisfy a partial key.
			var rows = this.DataTable.Select(w.ToString());
			if (rows.Length == 0)
				return null;
			else
				return (rows[0] as XDataRow).BusinessObj as OpportunityLineItem;
		}

		/// <summary>
		/// Searches only the rows already loaded, as the key overload does, using a filter the
		/// caller supplies.
		/// </summary>
		public OpportunityLineItem Find(SqlWhere w)
		{
			var rows = this.DataTable.Select(w.ToString());
			if (rows.Length == 0)
				return null;
			else
				return (rows[0] as XDataRow).BusinessObj as OpportunityLineItem;
		}
	}
}
#pragma warning restore 1591
