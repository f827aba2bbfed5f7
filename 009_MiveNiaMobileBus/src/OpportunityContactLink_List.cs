/*
 * Holds a list of OpportunityContactLink rows and loads it through the static
 * OpportunityContactLink.DataConnector, so replacing that connector changes where every list loads
 * from. Filters are SqlWhere objects built from nullable IDs. Find only searches rows already
 * loaded into this list's DataTable and does not query the database.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
	public class OpportunityContactLink_List : BusinessObjList<OpportunityContactLink>
	{
		public OpportunityContactLink_List() { }

		/// <summary>
		/// A null ID adds no condition. For example, (3, null) filters on Opportunity_ID = 3 only,
		/// and (null, null) loads with an empty SqlWhere.
		/// </summary>
		public OpportunityContactLink_List(int? Int32_Opportunity_ID, int? Int32_Contact_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Opportunity_ID.HasValue) w = w.And(OpportunityContactLink.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			if (Int32_Contact_ID.HasValue) w = w.And(OpportunityContactLink.Cols.Contact_ID, "=", Int32_Contact_ID);
			OpportunityContactLink.DataConnector.Load<OpportunityContactLink>(this, w);
		}

		/// <summary>
		/// Goes through the override of Load(SqlWhere, columns) below, with columns left null.
		/// </summary>
		public OpportunityContactLink_List(SqlWhere w)
		{
			this.Load(w);
		}

		/// <summary>
		/// Loads with a SqlWhere to which no condition was added.
		/// </summary>
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return OpportunityContactLink.DataConnector.Load<OpportunityContactLink>(this, w);
		}

		public override int Load(SqlWhere w, List<String> columns = null)
		{
			return OpportunityContactLink.DataConnector.Load<OpportunityContactLink>(this, w, columns);
		}

		/// <summary>
		/// Passes the filter, handler and invokeProvider unchanged to the connector's LoadAsync and
		/// returns nothing itself.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			OpportunityContactLink.DataConnector.LoadAsync<OpportunityContactLink>(this, w, h, invokeProvider);
		}

		public int Load(int? Int32_Opportunity_ID, int? Int32_Contact_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Opportunity_ID.HasValue) w = w.And(OpportunityContactLink.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			if (Int32_Contact_ID.HasValue) w = w.And(OpportunityContactLink.Cols.Contact_ID, "=", Int32_Contact_ID);
			return OpportunityContactLink.DataConnector.Load<OpportunityContactLink>(this, w);
		}

		/// <summary>
		/// Turns the same filter into a DataTable.Select expression over the loaded rows. Returns
		/// the first matching row's object, or null when nothing matches.
		/// </summary>
		public OpportunityContactLink Find(int? Int32_Opportunity_ID, int? Int32_Contact_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Opportunity_ID.HasValue) w = w.And(OpportunityContactLink.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			if (Int32_Contact_ID.HasValue) w = w.And(OpportunityContactLink.Cols.Contact_ID, "=", Int32_Contact_ID);
			DataRow[] drs = DataTable.Select(w.ToString());
			if (drs.Length == 0) return null;
			// BusinessObj is the object bound to the row, as set by the
			// OpportunityContactLink(XDataRow) constructor.
			return (drs[0] as XDataRow).BusinessObj as OpportunityContactLink;
		}

		public OpportunityContactLink Find(SqlWhere w)
		{
			DataRow[] drs = DataTable.Select(w.ToString());
			if (drs.Length == 0) return null;
			return (drs[0] as XDataRow).BusinessObj as OpportunityContactLink;
		}
	}
}
