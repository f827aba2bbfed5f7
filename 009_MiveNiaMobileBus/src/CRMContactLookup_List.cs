/*
 * Holds a collection of CRMContactLookup objects and fills it through the static
 * CRMContactLookup.DataConnector. The fill can use no condition, a caller-built SqlWhere, or an
 * equality test on Contact_ID. Find searches only the rows already in the list's DataTable and
 * maps the first matching row back to its business object through XDataRow.BusinessObj.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
	public class CRMContactLookup_List : BusinessObjList<CRMContactLookup>
	{
		#region Constructors

		public CRMContactLookup_List() : base()
		{
		}

		public CRMContactLookup_List(int? Int32_Contact_ID)
			: base()
		{
			// A null id adds no condition, so the connector receives an empty SqlWhere. And
			// returns the extended condition, which is why its result is reassigned to w.
			SqlWhere w = new SqlWhere();
			if(Int32_Contact_ID != null)
				w = w.And(CRMContactLookup.Cols.Contact_ID, "=", Int32_Contact_ID);

			CRMContactLookup.DataConnector.Load(this, w);
		}

		public CRMContactLookup_List(SqlWhere w) : base()
		{
			this.Load(w);
		}

		#endregion

		#region Data Methods

		public override Int32 Load()
		{
			SqlWhere w = new SqlWhere();

			return CRMContactLookup.DataConnector.Load(this, w);
		}

		public override Int32 Load(SqlWhere w, List<string> columns = null)
		{
			return CRMContactLookup.DataConnector.Load(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, Object invokeProvider)
		{
			CRMContactLookup.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}

		public int Load(int? Int32_Contact_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Contact_ID != null)
				w = w.And(CRMContactLookup.Cols.Contact_ID, "=", Int32_Contact_ID);

			return CRMContactLookup.DataConnector.Load(this, w);
		}

		#endregion

		#region Find by RowId

		public CRMContactLookup Find(int? Int32_Contact_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Contact_ID != null)
				w = w.And(CRMContactLookup.Cols.Contact_ID, "=", Int32_Contact_ID);

			// Only rows already in memory are searched, and if several rows match, only the first
			// is returned.
			DataRow[] rows = this.DataTable.Select(w.ToString());
			if (rows.Length == 0)
				return null;

			return (rows[0] as XDataRow).BusinessObj as CRMContactLookup;
		}
		 
		public CRMContactLookup Find(SqlWhere w)
		{
				 
			DataRow[] rows = this.DataTable.Select(w.ToString());
			if (rows.Length == 0)
				return null;

			return (rows[0] as XDataRow).BusinessObj as CRMContactLookup;
		}

		#endregion
	}
}
