using System.Data;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{

	
	/// <summary>
	/// Typed collection of UofM rows that loads through UofM.DataConnector, so it follows the
	/// connector that UofM currently holds.
	/// </summary>
	public class UofM_List : BusinessObjList<UofM>
	{	
		/// <summary>
		/// Default constructor
		/// </summary>
		public UofM_List()
		{			
		}
		
		/// <summary>
		/// Optionally pass in a where clause for each one of the primary key columns
		/// </summary>
		/// <param name="String_UofM_Schedule"></param><param name="String_Base_UofM"></param><param name="String_UofM"></param>
		public UofM_List(string String_UofM_Schedule, string String_Base_UofM, string String_UofM)
		{
			// A null argument drops that key column from the filter, so passing only a schedule
			// loads every unit in that schedule. If all are null, the filter is empty.
			var where = new SqlWhere();
			if (String_UofM_Schedule != null)
			{
				where = where.And(UofM.Cols.UofM_Schedule, "=", String_UofM_Schedule);
			}
			if (String_Base_UofM != null)
			{
				where = where.And(UofM.Cols.Base_UofM, "=", String_Base_UofM);
			}
			if (String_UofM != null)
			{
				where = where.And(UofM.Cols.UofM, "=", String_UofM);
			}
			UofM.DataConnector.Load(this, where);
		}
		
		/// <summary>
		/// Creates a UofM_List filled with UofM_s based on an SqlWhere instance
		/// </summary>
		public UofM_List(SqlWhere w)
		{
			// A null column list is passed straight on to the connector.
			Load(w, null);
		}
		
		/// <summary>
		/// Load a UofM_List with this objects DataConnector
		/// </summary>
		public override int Load()
		{
			var where = new SqlWhere();
			// The filter is empty, so what is loaded is left to the connector.
			return UofM.DataConnector.Load(this, where);		
		}
		
		/// <summary>
		/// Load a UofM_List with the passed in SqlWhere instance and the assumed global DataConnector
		/// </summary>
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return UofM.DataConnector.Load(this, w, columns);
		}
		
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			UofM.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}

		/// <summary>
		/// Loads a UofM_List using the columns in the primary key
		/// </summary>
		public int Load(string String_UofM_Schedule, string String_Base_UofM, string String_UofM)
		{
			var where = new SqlWhere();
			if (String_UofM_Schedule != null)
			{
				where = where.And(UofM.Cols.UofM_Schedule, "=", String_UofM_Schedule);
			}
			if (String_Base_UofM != null)
			{
				where = where.And(UofM.Cols.Base_UofM, "=", String_Base_UofM);
			}
			if (String_UofM != null)
			{
				where = where.And(UofM.Cols.UofM, "=", String_UofM);
			}
			return UofM.DataConnector.Load(this, where);
		}

		/// <summary>
		/// Finds an existing instance of an UofM based on the primary key columns
		/// </summary>
		/// <returns>An UofM if one is loaded in the collection, otherwise null.</returns>
		public UofM Find(string String_UofM_Schedule, string String_Base_UofM, string String_UofM)
		{
			// A null argument drops that column, so a partial key can match several rows and only
			// the first is returned.
			var where = new SqlWhere();
			if (String_UofM_Schedule != null)
			{
				where = where.And(UofM.Cols.UofM_Schedule, "=", String_UofM_Schedule);
			}
			if (String_Base_UofM != null)
			{
				where = where.And(UofM.Cols.Base_UofM, "=", String_Base_UofM);
			}
			if (String_UofM != null)
			{
				where = where.And(UofM.Cols.UofM, "=", String_UofM);
			}
			// Searches only rows already loaded into this list's table. Nothing is read from the
			// database, so a row not yet loaded gives null.
			DataRow[] rows = DataTable.Select(where.ToString());
			if (rows.Length > 0)
			{
				// Relies on each loaded row having its BusinessObj set, as the row-wrapping UofM
				// constructor does.
				return (rows[0] as XDataRow).BusinessObj as UofM;
			}
			return null;
		}
		/// <summary>
		/// Uses the SqlWhere passed in to call the internal datatable.Select method and returns an existing UofM instance if one exists.
		/// </summary>
		/// <returns>An UofM if one is loaded in the collection, otherwise null.</returns>
		public UofM Find(SqlWhere w)
		{
			// The filter text is handed to DataTable.Select, so it must be valid DataTable
			// expression syntax. The first match wins.
			DataRow[] rows = DataTable.Select(w.ToString());
			if (rows.Length > 0)
			{
				return (rows[0] as XDataRow).BusinessObj as UofM;
			}
			return null;
		}
	}

}
