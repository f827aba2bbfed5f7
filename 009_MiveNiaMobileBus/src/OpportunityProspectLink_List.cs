/*
 * Holds a set of OpportunityProspectLink objects loaded through that class's static DataConnector.
 * Every load path turns its arguments into a SqlWhere and passes it to the connector. Find
 * searches only the rows already in the list's DataTable and does not query the database.
 */
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
	public class OpportunityProspectLink_List : BusinessObjList<OpportunityProspectLink>
	{
		#region OpportunityProspectLink_List

		//Constructors
		public OpportunityProspectLink_List() : base() { }
		/// <summary>
		/// Null IDs add no condition, so (5, null) loads every link for opportunity 5 and (null,
		/// null) loads with an empty filter.
		/// </summary>
		public OpportunityProspectLink_List(int? Int32_Opportunity_ID, int? Int32_Prospect_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Opportunity_ID != null)
				w = w.And(OpportunityProspectLink.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			if(Int32_Prospect_ID != null)
				w = w.And(OpportunityProspectLink.Cols.Prospect_ID, "=", Int32_Prospect_ID);
			OpportunityProspectLink.DataConnector.Load<OpportunityProspectLink>(this, w);
		}
		public OpportunityProspectLink_List(SqlWhere w)
		{
			// Load is virtual, and the override below sends the filter to the connector with a
			// null column list.
			Load(w, null);
		}

		//Select from your base connector
		/// <summary>
		/// Loads all rows from table using Base DataConnector
		/// </summary>
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return OpportunityProspectLink.DataConnector.Load(this, w);
		}
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return OpportunityProspectLink.DataConnector.Load(this, w, columns);
		}

		/// <summary>
		/// The where clause, handler and invokeProvider are passed unchanged to the connector's
		/// LoadAsync.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{ 
			OpportunityProspectLink.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}

		//Overload with designer columns 
		public int Load(int? Int32_Opportunity_ID, int? Int32_Prospect_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Opportunity_ID != null)
				w = w.And(OpportunityProspectLink.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			if(Int32_Prospect_ID != null)
				w = w.And(OpportunityProspectLink.Cols.Prospect_ID, "=", Int32_Prospect_ID);
			return OpportunityProspectLink.DataConnector.Load(this, w); ;
		}

		public OpportunityProspectLink Find(int? Int32_Opportunity_ID, int? Int32_Prospect_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Opportunity_ID != null)
				w = w.And(OpportunityProspectLink.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			if(Int32_Prospect_ID != null)
				w = w.And(OpportunityProspectLink.Cols.Prospect_ID, "=", Int32_Prospect_ID);
			// The filter text is used as a DataTable.Select expression over rows already loaded,
			// so rows the list has not loaded can never match. When several rows match, the first
			// is returned.
			DataRow[] rows = DataTable.Select(w.ToString());
			if(rows.Length == 0)
				return null;
			else
				return ((rows[0] as XDataRow).BusinessObj as OpportunityProspectLink);
		}

		public OpportunityProspectLink Find(SqlWhere w)
		{
			DataRow[] rows = DataTable.Select(w.ToString());
			if(rows.Length == 0)
				return null;
			else
				return ((rows[0] as XDataRow).BusinessObj as OpportunityProspectLink);
		}

		#endregion

	}
}
