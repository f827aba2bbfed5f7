using System.Data;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{

	
	/// <summary>
	/// Typed collection of TaxScheduleDetailLink rows, loaded through
	/// TaxScheduleDetailLink.DataConnector.
	/// </summary>
	public class TaxScheduleDetailLink_List : BusinessObjList<TaxScheduleDetailLink>
	{	
		/// <summary>
		/// Default constructor
		/// </summary>
		public TaxScheduleDetailLink_List()
		{			
		}
		
		/// <summary>
		/// Optionally pass in a where clause for each one of the primary key columns
		/// </summary>
		/// <param name="String_Tax_Schedule"></param><param name="String_Tax_Detail"></param>
		public TaxScheduleDetailLink_List(string String_Tax_Schedule, string String_Tax_Detail)
		{
			// A null argument drops that column, so passing only a tax schedule loads all of its
			// detail links. If both are null, the filter is empty.
			var where = new SqlWhere();
			if (String_Tax_Schedule != null)
			{
				where = where.And(TaxScheduleDetailLink.Cols.Tax_Schedule, "=", String_Tax_Schedule);
			}
			if (String_Tax_Detail != null)
			{
				where = where.And(TaxScheduleDetailLink.Cols.Tax_Detail, "=", String_Tax_Detail);
			}
			TaxScheduleDetailLink.DataConnector.Load(this, where);
		}
		
		/// <summary>
		/// Creates a TaxScheduleDetailLink_List filled with TaxScheduleDetailLink_s based on an SqlWhere instance
		/// </summary>
		public TaxScheduleDetailLink_List(SqlWhere w)
		{
			Load(w, null);
		}
		
		/// <summary>
		/// Load a TaxScheduleDetailLink_List with this objects DataConnector
		/// </summary>
		public override int Load()
		{
			var where = new SqlWhere();
			// The filter is empty, so what is loaded is left to the connector.
			return TaxScheduleDetailLink.DataConnector.Load(this, where);		
		}
		
		/// <summary>
		/// Load a TaxScheduleDetailLink_List with the passed in SqlWhere instance and the assumed global DataConnector
		/// </summary>
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return TaxScheduleDetailLink.DataConnector.Load(this, w, columns);
		}
		
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			TaxScheduleDetailLink.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}

		/// <summary>
		/// Loads a TaxScheduleDetailLink_List using the columns in the primary key
		/// </summary>
		public int Load(string String_Tax_Schedule, string String_Tax_Detail)
		{
			var where = new SqlWhere();
			if (String_Tax_Schedule != null)
			{
				where = where.And(TaxScheduleDetailLink.Cols.Tax_Schedule, "=", String_Tax_Schedule);
			}
			if (String_Tax_Detail != null)
			{
				where = where.And(TaxScheduleDetailLink.Cols.Tax_Detail, "=", String_Tax_Detail);
			}
			return TaxScheduleDetailLink.DataConnector.Load(this, where);
		}

		/// <summary>
		/// Finds an existing instance of an TaxScheduleDetailLink based on the primary key columns
		/// </summary>
		/// <returns>An TaxScheduleDetailLink if one is loaded in the collection, otherwise null.</returns>
		public TaxScheduleDetailLink Find(string String_Tax_Schedule, string String_Tax_Detail)
		{
			// With a null argument only one column is matched. Several links may then qualify, and
			// only the first is returned.
			var where = new SqlWhere();
			if (String_Tax_Schedule != null)
			{
				where = where.And(TaxScheduleDetailLink.Cols.Tax_Schedule, "=", String_Tax_Schedule);
			}
			if (String_Tax_Detail != null)
			{
				where = where.And(TaxScheduleDetailLink.Cols.Tax_Detail, "=", String_Tax_Detail);
			}
			// Searches only rows already loaded into this list, not the database. Returns null
			// when nothing loaded matches.
			DataRow[] rows = DataTable.Select(where.ToString());
			if (rows.Length > 0)
			{
				// Assumes every loaded row carries its business object. A row without one gives
				// null here.
				return (rows[0] as XDataRow).BusinessObj as TaxScheduleDetailLink;
			}
			return null;
		}
		/// <summary>
		/// Uses the SqlWhere passed in to call the internal datatable.Select method and returns an existing TaxScheduleDetailLink instance if one exists.
		/// </summary>
		/// <returns>An TaxScheduleDetailLink if one is loaded in the collection, otherwise null.</returns>
		public TaxScheduleDetailLink Find(SqlWhere w)
		{
			// The SqlWhere text must be valid DataTable.Select syntax. When several rows match,
			// the first is returned.
			DataRow[] rows = DataTable.Select(w.ToString());
			if (rows.Length > 0)
			{
				return (rows[0] as XDataRow).BusinessObj as TaxScheduleDetailLink;
			}
			return null;
		}
	}

}
