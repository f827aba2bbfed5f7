/*
 * Loads and searches collections of CustomPrice records. Loading goes through the shared
 * CustomPrice.DataConnector with a SqlWhere filter. Find only searches rows already in the list's
 * DataTable, so a list must be loaded before Find can return anything.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using System.Collections.Generic;
namespace MiveNia.Mobile.Bus {
public class 
CustomPrice_List : BusinessObjList<CustomPrice>
{
	public CustomPrice_List()
	{
	}
	/// <summary>
	/// A null id adds no condition, so the load runs with an empty SqlWhere.
	/// </summary>
	public CustomPrice_List(Int32? Int32_Custom_Price_ID)
	{
		var w = new SqlWhere();
		if(Int32_Custom_Price_ID.HasValue)
		{
			w = w.And(CustomPrice.Cols.Custom_Price_ID, "=", Int32_Custom_Price_ID);
		}
		CustomPrice.DataConnector.Load(this, w);
	}
	public 
	CustomPrice_List(SqlWhere w)
	{
		Load(w);
	}
	public override int
	Load()
	{
		var w = new SqlWhere();
		
		return CustomPrice.DataConnector.Load(this, w);
	}
	public override int
	Load(SqlWhere w, List<string> columns = null)
	{
		return CustomPrice.DataConnector.Load(this, w, columns);
	}
	public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
	{
		CustomPrice.DataConnector.LoadAsync(this, w, h, invokeProvider);
	}
	public int
	Load(Int32? Int32_Custom_Price_ID)
	{
		var w = new SqlWhere();
		if(Int32_Custom_Price_ID.HasValue)
		{
			w = w.And(CustomPrice.Cols.Custom_Price_ID, "=", Int32_Custom_Price_ID);
		}
		return CustomPrice.DataConnector.Load(this, w);
	}
	public CustomPrice
	Find(Int32? Int32_Custom_Price_ID)
	{
		var w = new SqlWhere();
		if(Int32_Custom_Price_ID.HasValue)
		{
			w = w.And(CustomPrice.Cols.Custom_Price_ID, "=", Int32_Custom_Price_ID);
		}
		// Filters the loaded rows in memory by the where text and returns the business object
		// linked to the first match, or null when none match.
		DataRow[] _rows = DataTable.Select(w.ToString());
		if (_rows.Length == 0) return null;
		return (_rows[0] as XDataRow).BusinessObj as CustomPrice;
	}
	public CustomPrice
	Find(SqlWhere w)
	{
		DataRow[] _rows = DataTable.Select(w.ToString());
		if (_rows.Length == 0) return null;
		return (_rows[0] as XDataRow).BusinessObj as CustomPrice;
	}
}
}
