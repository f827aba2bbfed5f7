/*
 * Holds a set of OpportunityProspect objects loaded through OpportunityProspect's static
 * DataConnector, filtered by opportunity and prospect IDs. Every load turns its arguments into a
 * SqlWhere and passes it to that connector. Find matches against rows already in the list's
 * DataTable and returns the business object attached to the first match, or null.
 */
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
	public class OpportunityProspect_List : BusinessObjList<OpportunityProspect>
	{
		#region OpportunityProspect_List

		//Constructors
		public OpportunityProspect_List() : base() { }
		/// <summary>
		/// A null ID adds no condition; with both null the filter is empty.
		/// </summary>
		public OpportunityProspect_List(int? Int32_Opportunity_ID, int? Int32_Prospect_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Opportunity_ID != null)
				w = w.And(OpportunityProspect.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			if(Int32_Prospect_ID != null)
				w = w.And(OpportunityProspect.Cols.Prospect_ID, "=", Int32_Prospect_ID);
			OpportunityProspect.DataConnector.Load<OpportunityProspect>(this, w);
		}
		public OpportunityProspect_List(SqlWhere w)
		{
			// Goes through the virtual Load override, which passes the filter on with a null
			// column list.
			Load(w, null);
		}

		//Select from your base connector
		/// <summary>
		/// Loads all rows from table using Base DataConnector
		/// </summary>
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return OpportunityProspect.DataConnector.Load(this, w);
		}
		/// <summary>
		/// columns is passed to the connector as given, including null.
		/// </summary>
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return OpportunityProspect.DataConnector.Load(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{ 
			OpportunityProspect.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}

		//Overload with designer columns 
		public int Load(int? Int32_Opportunity_ID, int? Int32_Prospect_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Opportunity_ID != null)
				w = w.And(OpportunityProspect.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			if(Int32_Prospect_ID != null)
				w = w.And(OpportunityProspect.Cols.Prospect_ID, "=", Int32_Prospect_ID);
			// Same filter rules as the constructor: each non-null ID adds one equality condition.
			return OpportunityProspect.DataConnector.Load(this, w); ;
		}

		public OpportunityProspect Find(int? Int32_Opportunity_ID, int? Int32_Prospect_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Opportunity_ID != null)
				w = w.And(OpportunityProspect.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			if(Int32_Prospect_ID != null)
				w = w.And(OpportunityProspect.Cols.Prospect_ID, "=", Int32_Prospect_ID);
			// DataTable.Select evaluates the filter text in memory, so only rows loaded earlier
			// can match.
			DataRow[] rows = DataTable.Select(w.ToString());
			if(rows.Length == 0)
				return null;
			else
				return ((rows[0] as XDataRow).BusinessObj as OpportunityProspect);
		}

		public OpportunityProspect Find(SqlWhere w)
		{
			// Same lookup as the ID overload, but with a filter the caller builds.
			DataRow[] rows = DataTable.Select(w.ToString());
			if(rows.Length == 0)
				return null;
			else
				return ((rows[0] as XDataRow).BusinessObj as OpportunityProspect);
		}

		#endregion

	}
}
