/*
 * Holds a collection of DispatchDriver objects. It is filled through DispatchDriver's shared
 * DataConnector with an optional Driver_ID filter, and it searches already-loaded rows in memory.
 * Find turns a matching row back into its object through the BusinessObj reference stored on each
 * XDataRow.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// DispatchDriver_List Business Collection Object.	 This class is part of the DAL
	/// </summary>
	public class DispatchDriver_List : BusinessObjList<DispatchDriver>
	{

		public DispatchDriver_List() : base() {}

		public DispatchDriver_List( Int32? Int32_Driver_ID) : base()
		{
		    SqlWhere w = new SqlWhere();

		    // A null id loads with an empty filter, giving no Driver_ID condition.
		    if (Int32_Driver_ID.HasValue)
			w = w.And(DispatchDriver.Cols.Driver_ID, "=", Int32_Driver_ID);
		    DispatchDriver.DataConnector.Load(this, w);
		}

		public DispatchDriver_List(SqlWhere w)
		{
			// This calls the overridable Load from the constructor, with the columns argument left
			// null.
			Load(w);
		}

		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return DispatchDriver.DataConnector.Load(this, w);
		}

		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return DispatchDriver.DataConnector.Load(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			DispatchDriver.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}


		public int Load( Int32? Int32_Driver_ID)
		{
		    SqlWhere w = new SqlWhere();

		    if (Int32_Driver_ID.HasValue)
			w = w.And(DispatchDriver.Cols.Driver_ID, "=", Int32_Driver_ID);
			return DispatchDriver.DataConnector.Load(this, w);
		}


		public DispatchDriver Find( Int32? Int32_Driver_ID)
		{
		    SqlWhere w = new SqlWhere();

		    if (Int32_Driver_ID.HasValue)
			w = w.And(DispatchDriver.Cols.Driver_ID, "=", Int32_Driver_ID);

			// Select filters only the rows already in the table, using the SqlWhere text as a
			// DataTable filter expression. An empty filter text matches every row.
			DataRow[] r = DataTable.Select(w.ToString());
		    if (r.Length == 0) return null;
		    // Returns the first matching row's object, or null when the row's BusinessObj is not a
		    // DispatchDriver.
		    return ((XDataRow)r[0]).BusinessObj as DispatchDriver;
		}

        public DispatchDriver Find(SqlWhere w)
        {
			DataRow[] r = DataTable.Select(w.ToString());
		    if (r.Length == 0) return null;
		    return ((XDataRow)r[0]).BusinessObj as DispatchDriver;
        }
	}
}
