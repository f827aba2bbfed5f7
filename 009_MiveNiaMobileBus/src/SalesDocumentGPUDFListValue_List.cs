/*
 * Holds a list of SalesDocumentGPUDFListValue objects that load through the static connector owned
 * by that class. Constructors and Load overloads either build a SqlWhere from an optional index
 * and value or take one as given, then pass it with the list to the connector. LoadAsync hands its
 * completion handler and invokeProvider straight to the connector. The Find methods search only
 * the rows already in memory and never query the database.
 */
using System;
using System.Data;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using System.Collections.Generic;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	public class SalesDocumentGPUDFListValue_List : BusinessObjList<SalesDocumentGPUDFListValue>
	{
		public SalesDocumentGPUDFListValue_List() 
		{ 
		}
		/// <summary>
		/// Null arguments add no condition. Passing both as null therefore loads with an empty
		/// filter.
		/// </summary>
		public SalesDocumentGPUDFListValue_List(Int16? Int16_List_Index, string String_Value)
		{
			var w = new SqlWhere();
			if(Int16_List_Index.HasValue)
			{
				w = w.And(SalesDocumentGPUDFListValue.Cols.List_Index, "=", Int16_List_Index);
			}
			if(String_Value != null)
			{
				w = w.And(SalesDocumentGPUDFListValue.Cols.Value, "=", String_Value);
			}
			SalesDocumentGPUDFListValue.DataConnector.Load(this, w);
		}
		public SalesDocumentGPUDFListValue_List(SqlWhere w) 
		{ 
			// Calls the overridden Load with no column list.
			Load(w, null); 
		}
		public override int Load()
		{
			var w = new SqlWhere();
			return SalesDocumentGPUDFListValue.DataConnector.Load(this, w);
		}
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return SalesDocumentGPUDFListValue.DataConnector.Load(this, w, columns);
		}
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			SalesDocumentGPUDFListValue.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}
		public int Load(Int16? Int16_List_Index, string String_Value)
		{
			var w = new SqlWhere();
			if(Int16_List_Index.HasValue)
			{
				w = w.And(SalesDocumentGPUDFListValue.Cols.List_Index, "=", Int16_List_Index);
			}
			if(String_Value != null)
			{
				w = w.And(SalesDocumentGPUDFListValue.Cols.Value, "=", String_Value);
			}
			return SalesDocumentGPUDFListValue.DataConnector.Load(this, w);
		}

		public SalesDocumentGPUDFListValue Find(Int16? Int16_List_Index, string String_Value)
		{
			var w = new SqlWhere();
			if(Int16_List_Index.HasValue)
			{
				w = w.And(SalesDocumentGPUDFListValue.Cols.List_Index, "=", Int16_List_Index);
			}
			if(String_Value != null)
			{
				w = w.And(SalesDocumentGPUDFListValue.Cols.Value, "=", String_Value);
			}
			// The SqlWhere text is used as a DataTable.Select filter, so it has to form a valid
			// DataTable expression.
			DataRow[] rows = this.DataTable.Select(w.ToString());
			// Returns null when nothing matches. When several rows match, only the first is
			// returned.
			if(rows.Length == 0) return null;
			// The object comes from the BusinessObj link that the row-wrapping constructor sets.
			return ((rows[0] as XDataRow).BusinessObj as SalesDocumentGPUDFListValue);
		}
		
		public SalesDocumentGPUDFListValue Find(SqlWhere w)
		{
			DataRow[] rows = this.DataTable.Select(w.ToString());
			if(rows.Length == 0) return null;
			return ((rows[0] as XDataRow).BusinessObj as SalesDocumentGPUDFListValue);
		}
	}
}
