/*
 * Loads and searches collections of DispatchAppointmentStatus records through that type's static
 * DataConnector, so after a connection change later loads use the replaced connector. Find filters
 * only rows already loaded into the list's DataTable and never queries storage.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using System.Collections.Generic;
namespace MiveNia.Mobile.Bus {
public class 
DispatchAppointmentStatus_List : BusinessObjList<DispatchAppointmentStatus>
{
	public DispatchAppointmentStatus_List()
	{
	}
	/// <summary>
	/// A null id leaves the where empty, so no Status_ID condition is applied.
	/// </summary>
	public DispatchAppointmentStatus_List(Int32? Int32_Status_ID)
	{
		var w = new SqlWhere();
		if(Int32_Status_ID.HasValue)
		{
			w = w.And(DispatchAppointmentStatus.Cols.Status_ID, "=", Int32_Status_ID);
		}
		DispatchAppointmentStatus.DataConnector.Load(this, w);
	}
	public 
	DispatchAppointmentStatus_List(SqlWhere w)
	{
		Load(w);
	}
	public override int
	Load()
	{
		var w = new SqlWhere();
		
		return DispatchAppointmentStatus.DataConnector.Load(this, w);
	}
	public override int
	Load(SqlWhere w, List<string> columns = null)
	{
		return DispatchAppointmentStatus.DataConnector.Load(this, w, columns);
	}
	/// <summary>
	/// The result arrives through the handler h rather than a return value.
	/// </summary>
	public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
	{
		DispatchAppointmentStatus.DataConnector.LoadAsync(this, w, h, invokeProvider);
	}
	public int
	Load(Int32? Int32_Status_ID)
	{
		var w = new SqlWhere();
		if(Int32_Status_ID.HasValue)
		{
			w = w.And(DispatchAppointmentStatus.Cols.Status_ID, "=", Int32_Status_ID);
		}
		return DispatchAppointmentStatus.DataConnector.Load(this, w);
	}
	public DispatchAppointmentStatus
	Find(Int32? Int32_Status_ID)
	{
		var w = new SqlWhere();
		if(Int32_Status_ID.HasValue)
		{
			w = w.And(DispatchAppointmentStatus.Cols.Status_ID, "=", Int32_Status_ID);
		}
		// With ids 1, 2 and 3 loaded, Find(2) returns the object linked to row 2; Find(9) gets no
		// rows and returns null.
		DataRow[] _rows = DataTable.Select(w.ToString());
		if (_rows.Length == 0) return null;
		return (_rows[0] as XDataRow).BusinessObj as DispatchAppointmentStatus;
	}
	public DispatchAppointmentStatus
	Find(SqlWhere w)
	{
		DataRow[] _rows = DataTable.Select(w.ToString());
		if (_rows.Length == 0) return null;
		return (_rows[0] as XDataRow).BusinessObj as DispatchAppointmentStatus;
	}
}
}
