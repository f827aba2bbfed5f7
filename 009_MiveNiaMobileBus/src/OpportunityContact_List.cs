/*
 * Holds a list of OpportunityContact rows and loads them through OpportunityContact.DataConnector.
 * The rows come from the joined query of OpportunityContact_SqlLiteConnector. Filters built from
 * the nullable IDs go to the connector for loading. Find applies the same filter only to rows
 * already in this list's DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
	public class OpportunityContact_List : BusinessObjList<OpportunityContact>
	{
		public OpportunityContact_List() { }

		/// <summary>
		/// Each ID that has a value adds an equality condition. With both null, the filter stays
		/// empty.
		/// </summary>
		public OpportunityContact_List(int? Int32_Opportunity_ID, int? Int32_Contact_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Opportunity_ID.HasValue) w = w.And(OpportunityContact.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			if (Int32_Contact_ID.HasValue) w = w.And(OpportunityContact.Cols.Contact_ID, "=", Int32_Contact_ID);
			OpportunityContact.DataConnector.Load<OpportunityContact>(this, w);
		}

		/// <summary>
		/// Calls the overridden Load(SqlWhere, columns) with no column list.
		/// </summary>
		public OpportunityContact_List(SqlWhere w)
		{
			this.Load(w);
		}

		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return OpportunityContact.DataConnector.Load<OpportunityContact>(this, w);
		}

		/// <summary>
		/// columns is passed to the connector as given, including null.
		/// </summary>
		public override int Load(SqlWhere w, List<String> columns = null)
		{
			return OpportunityContact.DataConnector.Load<OpportunityContact>(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			OpportunityContact.DataConnector.LoadAsync<OpportunityContact>(this, w, h, invokeProvider);
		}

		/// <summary>
		/// Builds the same filter as the constructor above, but returns the count reported by the
		/// connector.
		/// </summary>
		public int Load(int? Int32_Opportunity_ID, int? Int32_Contact_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Opportunity_ID.HasValue) w = w.And(OpportunityContact.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			if (Int32_Contact_ID.HasValue) w = w.And(OpportunityContact.Cols.Contact_ID, "=", Int32_Contact_ID);
			return OpportunityContact.DataConnector.Load<OpportunityContact>(this, w);
		}

		/// <summary>
		/// Searches in memory only, so rows not yet loaded are never found. When several rows
		/// match, the first one returned by Select is used, and null is returned when none match.
		/// </summary>
		public OpportunityContact Find(int? Int32_Opportunity_ID, int? Int32_Contact_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Opportunity_ID.HasValue) w = w.And(OpportunityContact.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			if (Int32_Contact_ID.HasValue) w = w.And(OpportunityContact.Cols.Contact_ID, "=", Int32_Contact_ID);
			DataRow[] drs = DataTable.Select(w.ToString());
			if (drs.Length == 0) return null;
			return (drs[0] as XDataRow).BusinessObj as OpportunityContact;
		}

		public OpportunityContact Find(SqlWhere w)
		{
			DataRow[] drs = DataTable.Select(w.ToString());
			if (drs.Length == 0) return null;
			return (drs[0] as XDataRow).BusinessObj as OpportunityContact;
		}
	}
}
