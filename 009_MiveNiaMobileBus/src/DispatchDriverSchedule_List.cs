/*
 * Holds a collection of DispatchDriverSchedule objects and fills it through the shared static
 * DispatchDriverSchedule.DataConnector, so loads use whichever connector is current after a
 * connection change. The constructors and Load overloads build a SqlWhere, optionally on
 * Schedule_ID, and pass it on. Find instead searches rows already in memory and maps the first
 * match back to its object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{

	public class DispatchDriverSchedule_List : BusinessObjList<DispatchDriverSchedule>
	{
	
		public DispatchDriverSchedule_List()
		{
		}
		/// <summary>
		/// A null id adds no condition; an id of 7 gives Schedule_ID = 7.
		/// </summary>
		public DispatchDriverSchedule_List(Int32? Int32_Schedule_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Schedule_ID.HasValue)
			{
				w = w.And(DispatchDriverSchedule.Cols.Schedule_ID, "=", Int32_Schedule_ID);
			}
			DispatchDriverSchedule.DataConnector.Load<DispatchDriverSchedule>(this, w);
		}

		public DispatchDriverSchedule_List(SqlWhere w)
		{
			Load(w);
		}

		
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return DispatchDriverSchedule.DataConnector.Load<DispatchDriverSchedule>(this, w);
		}


		
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			 return DispatchDriverSchedule.DataConnector.Load<DispatchDriverSchedule>(this, w, columns);
		}


		
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{ 
			DispatchDriverSchedule.DataConnector.LoadAsync<DispatchDriverSchedule>(this, w, h, invokeProvider);
		}


		
		public int Load(Int32? Int32_Schedule_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Schedule_ID.HasValue)
			{
				w = w.And(DispatchDriverSchedule.Cols.Schedule_ID, "=", Int32_Schedule_ID);
			}
			return DispatchDriverSchedule.DataConnector.Load<DispatchDriverSchedule>(this, w);
		}


		
		/// <summary>
		/// Searches only the in-memory DataTable, using DataTable.Select with the where text as the
		/// filter. It returns null when nothing matches; otherwise it returns the BusinessObj
		/// registered on the first matching row.
		/// </summary>
		public DispatchDriverSchedule Find(Int32? Int32_Schedule_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Schedule_ID.HasValue)
			{
				w = w.And(DispatchDriverSchedule.Cols.Schedule_ID, "=", Int32_Schedule_ID);
			}
			DataRow[] dataRows = DataTable.Select(w.ToString());
			return dataRows.Length == 0 ? null : (((XDataRow)dataRows[0]).BusinessObj as DispatchDriverSchedule);
		}
		
		
		public DispatchDriverSchedule Find(SqlWhere w)
		{
			DataRow[] dataRows = DataTable.Select(w.ToString());
			return dataRows.Length == 0 ? null : (((XDataRow)dataRows[0]).BusinessObj as DispatchDriverSchedule);
		}
		
	}
}
