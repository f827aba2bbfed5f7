/*
 * Holds a collection of CRMNote objects loaded through the static CRMNote.DataConnector, with or
 * without a Note_ID condition. Loading can be synchronous or go through LoadAsync with a
 * completion handler. Find filters the rows already in the list's DataTable and returns the
 * business object attached to the first match, or null if none match.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
	public class CRMNote_List : BusinessObjList<CRMNote>
	{
		#region Constructors

		public CRMNote_List() : base()
		{
		}

		public CRMNote_List(int? Int32_Note_ID)
			: base()
		{
			// The Note_ID condition is added only for a non-null id; otherwise the connector gets
			// an empty SqlWhere.
			SqlWhere w = new SqlWhere();
			if(Int32_Note_ID != null)
				w = w.And(CRMNote.Cols.Note_ID, "=", Int32_Note_ID);

			CRMNote.DataConnector.Load(this, w);
		}

		public CRMNote_List(SqlWhere w) : base()
		{
			this.Load(w);
		}

		#endregion

		#region Data Methods

		public override Int32 Load()
		{
			SqlWhere w = new SqlWhere();

			return CRMNote.DataConnector.Load(this, w);
		}

		public override Int32 Load(SqlWhere w, List<string> columns = null)
		{
			return CRMNote.DataConnector.Load(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, Object invokeProvider)
		{
			CRMNote.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}

		public int Load(int? Int32_Note_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Note_ID != null)
				w = w.And(CRMNote.Cols.Note_ID, "=", Int32_Note_ID);

			return CRMNote.DataConnector.Load(this, w);
		}

		#endregion

		#region Find by RowId

		public CRMNote Find(int? Int32_Note_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Note_ID != null)
				w = w.And(CRMNote.Cols.Note_ID, "=", Int32_Note_ID);

			DataRow[] rows = this.DataTable.Select(w.ToString());
			if (rows.Length == 0)
				return null;

			return (rows[0] as XDataRow).BusinessObj as CRMNote;
		}
		 
		public CRMNote Find(SqlWhere w)
		{
				 
			// DataTable.Select evaluates the where text against loaded rows only, and no database
			// query runs.
			DataRow[] rows = this.DataTable.Select(w.ToString());
			if (rows.Length == 0)
				return null;

			return (rows[0] as XDataRow).BusinessObj as CRMNote;
		}

		#endregion
	}
}
