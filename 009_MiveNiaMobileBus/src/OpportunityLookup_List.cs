/*
 * Holds a list of OpportunityLookup objects, filled through OpportunityLookup's static
 * DataConnector with the list itself passed as the target. The constructors and Load overloads
 * build a SqlWhere filter and hand it to that connector. The Find overloads do not go back to the
 * connector. They run the filter text through DataTable.Select, so they search only rows the list
 * already holds.
 */
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Data;
using System.Linq;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{ 
	/// <summary>
	/// OpportunityLookup_List
	/// </summary>
    public class OpportunityLookup_List : BusinessObjList<OpportunityLookup>
	{
		#region Methods


		public OpportunityLookup_List () : base ()
		{
		}

		public OpportunityLookup_List (int? Int32_Opportunity_ID) : base ()
		{
			SqlWhere w = new SqlWhere();
			
			// A null ID adds no condition, so the load runs with a SqlWhere that has nothing added
			// to it.
			if(Int32_Opportunity_ID != null)
				w = w.And(OpportunityLookup.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			
			OpportunityLookup.DataConnector.Load<OpportunityLookup>(this, w);
		}



		/// <summary>
		/// Load all records from the database that meet the Where criteria.
		/// </summary>
		public OpportunityLookup_List(SqlWhere w) : base()
		{
            Load(w);
		}

		public override int Load()
		{
			// No conditions are added, so the connector gets a bare SqlWhere.
			SqlWhere w = new SqlWhere();

			return OpportunityLookup.DataConnector.Load<OpportunityLookup>(this, w);
		}

		/// <summary>
		/// Load all records from the database that meet the Where criteria.
		/// </summary>
		/// <returns>The result of the data connector's load.</returns>
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return OpportunityLookup.DataConnector.Load(this, w, columns);
		}

        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			OpportunityLookup.DataConnector.LoadAsync<OpportunityLookup>(this, w, h, invokeProvider);
		}

		public int Load(int? Int32_Opportunity_ID)
		{
			SqlWhere w = new SqlWhere();
			
			if(Int32_Opportunity_ID != null)
				w = w.And(OpportunityLookup.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			
			return OpportunityLookup.DataConnector.Load<OpportunityLookup>(this, w);
		}

		public OpportunityLookup Find(int? Int32_Opportunity_ID)
		{
			SqlWhere w = new SqlWhere();
			
			if(Int32_Opportunity_ID != null)
				w = w.And(OpportunityLookup.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			
			// DataTable.Select filters the in-memory rows only. When several rows match, only the
			// first is returned.
			DataRow[] drs = DataTable.Select(w.ToString());
			
			if (drs.Length == 0)
				return null;

			// Returns the object already attached to the matching row through
			// XDataRow.BusinessObj, not a new instance.
			return (drs[0] as XDataRow).BusinessObj as OpportunityLookup;
		}

		public OpportunityLookup Find(SqlWhere w)
		{
			DataRow[] drs = DataTable.Select(w.ToString());

			if (drs.Length == 0)
				return null;

			return (drs[0] as XDataRow).BusinessObj as OpportunityLookup;
		}
		#endregion
	}
}
