/*
 * Holds a set of OpportunityStatus objects loaded in one call through the connector shared with
 * OpportunityStatus, and searches the rows already loaded. The loading constructors and Load
 * overloads build a SqlWhere and pass it to OpportunityStatus.DataConnector; a null id means no
 * key condition. Find queries only the in-memory DataTable.
 */
using MiveNia.Data.Ares.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MiveNia.Mobile.Bus
{
	public class OpportunityStatus_List:BusinessObjList<OpportunityStatus>
	{
		public OpportunityStatus_List():base()
		{
		}

		public OpportunityStatus_List(Int32? Int32_Opportunity_Status_ID)
		{
			SqlWhere where = new SqlWhere();
			if (Int32_Opportunity_Status_ID != null) where = where.And(OpportunityStatus.Cols.Opportunity_Status_ID, "=", Int32_Opportunity_Status_ID);
			// Uses the static connector, which is replaced whenever the global connection changes.
			OpportunityStatus.DataConnector.Load(this, where);
		}

		public OpportunityStatus_List(SqlWhere w)
		{
			Load(w);
		}
		#region Load Methods

		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return OpportunityStatus.DataConnector.Load(this, w);
		}

		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return OpportunityStatus.DataConnector.Load(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			OpportunityStatus.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}

		#endregion
		#region Load_Const Methods

		public int Load(Int32? Int32_Opportunity_Status_ID)
		{
			SqlWhere where = new SqlWhere();
			if (Int32_Opportunity_Status_ID != null) where = where.And(OpportunityStatus.Cols.Opportunity_Status_ID, "=", Int32_Opportunity_Status_ID);
			
			return OpportunityStatus.DataConnector.Load(this, where);
		}
		#endregion
		#region Find Methods

		public OpportunityStatus Find(Int32? Int32_Opportunity_Status_ID)
		{
			SqlWhere where = new SqlWhere();
			if (Int32_Opportunity_Status_ID != null) where = where.And(OpportunityStatus.Cols.Opportunity_Status_ID, "=", Int32_Opportunity_Status_ID);

			// Filters the loaded rows by using the where text as a DataTable.Select expression; no
			// database access happens here.
			DataRow[] rows = DataTable.Select(where.ToString());
			if (rows.Length == 0)
			{
				return null;
			}
			else
			{
				// Returns only the first match, through the object linked to its row, or null when
				// nothing matches.
				return ((rows[0] as XDataRow).BusinessObj as OpportunityStatus);
			}
		}

		public OpportunityStatus Find(SqlWhere w)
		{
			DataRow[] rows = DataTable.Select(w.ToString());
			if (rows.Length == 0)
			{
				return null;
			}
			else
			{
				return ((rows[0] as XDataRow).BusinessObj as OpportunityStatus);
			}
		}
		#endregion
	}
}
