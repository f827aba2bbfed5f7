using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using MiveNia.Data.Ares.Data;
namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Represents a collection of TabManagerAssignedUDF objects.
	/// </summary>
	public class TabManagerAssignedUDF_List : BusinessObjList<TabManagerAssignedUDF>
	{
		#region Constructors
		/// <summary>
		/// Creates an empty collection.
		/// </summary>
		public TabManagerAssignedUDF_List()
		{
		}

		/// <summary>
		/// Populates the list from the database, filtered by the given key values.
		/// </summary>
		/// <param name="Int32_UDFTab_ID">Nullable input parameter, use null to exclude</param>
		/// <param name="Int32_Tab_ID">Nullable input parameter, use null to exclude</param>
		public TabManagerAssignedUDF_List(Nullable<int> Int32_UDFTab_ID, Nullable<int> Int32_Tab_ID)
		{
			// Builds the same key filter as the single-object load; null keys are skipped.
			SqlWhere w = new SqlWhere();

			if (Int32_UDFTab_ID.HasValue){
				w = w.And(TabManagerAssignedUDF.Cols.UDFTab_ID, "=", Int32_UDFTab_ID);
			}
			if (Int32_Tab_ID.HasValue){
				w = w.And(TabManagerAssignedUDF.Cols.Tab_ID, "=", Int32_Tab_ID);
			}
			TabManagerAssignedUDF.DataConnector.Load(this, w);
		}

		/// <summary>
		/// Populates the list from a given SqlWhere.
		/// </summary>
		/// <param name="w">An instance of MiveNia.Data.Ares.Data.SqlWhere.  This object is responsible for creating the WHERE (or FILTER) string.</param>
		public TabManagerAssignedUDF_List(SqlWhere w)
		{
			// Calls the virtual Load; columns defaults to null.
			this.Load(w);
		}
		#endregion
		#region Load Methods
		public override int Load()
		{
			SqlWhere w = new SqlWhere();

			return TabManagerAssignedUDF.DataConnector.Load(this, w);
		}
		/// <summary>
		/// Populates the list from a given SqlWhere. 
		/// </summary>
		/// <param name="w">An instance of MiveNia.Data.Ares.Data.SqlWhere.  This object is responsible for creating the WHERE (or FILTER) string.</param>
		/// <param name="columns">A list of column names.  If you want a limited set of properties, specify them here.</param>
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return TabManagerAssignedUDF.DataConnector.Load(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
		    // Completion is reported through h; invokeProvider is passed to the connector
		    // unchanged.
		    TabManagerAssignedUDF.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}

		/// <summary>
		/// Populates the list from the database.  Use the optional parameters to limit what records are returned.
		/// </summary>
		public int Load(Nullable<int> Int32_UDFTab_ID, Nullable<int> Int32_Tab_ID)
		{
			SqlWhere w = new SqlWhere();

			if (Int32_UDFTab_ID.HasValue){
				w = w.And(TabManagerAssignedUDF.Cols.UDFTab_ID, "=", Int32_UDFTab_ID);
			}
			if (Int32_Tab_ID.HasValue){
				w = w.And(TabManagerAssignedUDF.Cols.Tab_ID, "=", Int32_Tab_ID);
			}
			return TabManagerAssignedUDF.DataConnector.Load(this, w);
		}

		/// <summary>
		/// Finds a TabManagerAssignedUDF in the TabManagerAssignedUDF_List and returns it.
		/// </summary>
		/// <param name="Int32_UDFTab_ID">Nullable key value, use null to exclude</param>
		/// <param name="Int32_Tab_ID">Nullable key value, use null to exclude</param>
		/// <returns>A TabManagerAssignedUDF with the matching key parameters.</returns>
		public TabManagerAssignedUDF Find(Nullable<int> Int32_UDFTab_ID, Nullable<int> Int32_Tab_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_UDFTab_ID.HasValue){
				w = w.And(TabManagerAssignedUDF.Cols.UDFTab_ID, "=", Int32_UDFTab_ID);
			}
			if (Int32_Tab_ID.HasValue){
				w = w.And(TabManagerAssignedUDF.Cols.Tab_ID, "=", Int32_Tab_ID);
			}
			// Filters only rows already in this list and never queries the database; with both
			// keys null the filter is empty.
			DataRow[] rows = this.DataTable.Select(w.ToString());
			// No match returns null; with several matches only the first row in table order is
			// returned.
			if (rows.Length == 0)
				return null;
			else
				return (rows[0] as XDataRow).BusinessObj as TabManagerAssignedUDF;
		}

		/// <summary>
		/// Finds a TabManagerAssignedUDF in the TabManagerAssignedUDF_List and returns it.
		/// </summary>
		/// <param name="w">Filter expression for what rows to include, i.e. 'DocDate &gt; 5/20/05'</param>
		/// <returns>A TabManagerAssignedUDF with the matching key parameters.</returns>
		public TabManagerAssignedUDF Find(SqlWhere w)
		{
			// Takes the filter text as written; the rows must have been loaded with a back-link to
			// their object or the result is null.
			DataRow[] rows = this.DataTable.Select(w.ToString());
			if (rows.Length == 0)
				return null;
			else
				return (rows[0] as XDataRow).BusinessObj as TabManagerAssignedUDF;
		}

		#endregion
	}
}
