/*
 * Wraps one row of the OpportunityProspectLink table as a business object: the row pairs an
 * Opportunity_ID with a Prospect_ID and carries a Synced flag. An instance either builds its own
 * one-row XDataTable or adopts a row handed in by the data connector. TableVals then reads and
 * writes cells by the fixed indexes 0, 1 and 2, so CreateNewTable, Clear and the typed accessors
 * must keep the same column order. Loading and saving go through the static DataConnector, which
 * is rebuilt together with the cached user-column list whenever the global connection changes.
 * Queries are SqlWhere filters built from the two ID columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using Android.Runtime;
using MiveNia.Mobile.Localization.Device.PCL;


namespace MiveNia.Mobile.Bus
{
	[Serializable]	public class OpportunityProspectLink : BusinessObj
	{
		#region OpportunityProspectLink

		/// <summary>
		/// Extra user-defined columns, filled on the first read of UserColumns; null means they are
		/// not loaded yet.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns = null;
		private static DataConnector _dataConnector;

		// TableVals type to get values by Column Name - access by _t.ColumnNameToCamelCase 
		public OpportunityProspectLink.TableVals _vals;
		
		static OpportunityProspectLink()
		{
			_dataConnector = new OpportunityProspectLink_SqlLiteConnector();
			
			// After a connection switch, the cached user columns and the connector belong to the
			// old connection, so both are dropped. UserColumns reloads on its next read, and a
			// fresh connector replaces any connector assigned earlier through the DataConnector
			// setter.
			DataConnection.GlobalConnectionChanged += (sender, e) =>
			 {
				 _userColumns = null;
				 _dataConnector = new OpportunityProspectLink_SqlLiteConnector(); 
			 };
		}

		/// <summary>
		/// The row must exist and sit in its table before Clear runs, because Clear writes into
		/// _dataRow by index and reads its table's column defaults. OnNew runs last, on a fully
		/// cleared row.
		/// </summary>
		public OpportunityProspectLink() : base("OpportunityProspectLink")
		{
			this._tempTable = CreateNewTable();
			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);
			this.Clear();
			_vals = NewTableVals();
			OnNew();
		}

		//Called by our Data Connectors to create business object
		[Android.Runtime.PreserveAttribute]
		public OpportunityProspectLink(XDataRow dr) : base("OpportunityProspectLink")
		{
			// Uses the connector's table instead of building a new one. It also links the row back
			// to this object, so list lookups such as Find can get the object back from the row.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}


		//Constructors
		public OpportunityProspectLink(int? Int32_Opportunity_ID, int? Int32_Prospect_ID) : this()
		{
			// A null argument adds no condition, so passing both as null loads with an empty
			// filter.
			SqlWhere w = new SqlWhere();
			if(Int32_Opportunity_ID != null) 					w = w.And(Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			if(Int32_Prospect_ID != null) 					w = w.And(Cols.Prospect_ID, "=", Int32_Prospect_ID);
			DataConnector.Load(this, w);
		}



		//Static Fields/Properties
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			// Lazy load: GetUserColumns is called only when the cache is null, which is at first
			// use or after a connection change.
			get { if (_userColumns == null) _userColumns = GetUserColumns(typeof(OpportunityProspectLink)); return _userColumns; }
			set { _userColumns = value; }
		}

		public static DataConnector DataConnector { get { return _dataConnector; } set { _dataConnector = value; } }	
		public static string TableName { get { return "OpportunityProspectLink"; } }


		//Public access to TableVals via this._vals.Field
		public TableVals Vals { get { return _vals; } }

		//Called through BusinessColumn.GetValue/SetValue - for binding and InvokeProvider interface
		public override BusinessObjVals BindingVals { get { return _vals; } }

		//For GetValue/SetValue by Name and in DataConnector
		public override Dictionary<string, BusinessColumn> BusinessCols{ get { return Cols.AllColumns; } }
		public override Dictionary<string, BusinessColumn> KeyCols { get { return Cols.KeyColumns; } }

		//Create new BusinessObject DataTable
		/// <summary>
		/// Creates a new instance of the DataTable 
		/// </summary>
		public override MiveNia.Data.Ares.Data.XDataTable NewTable()
		{
 			return CreateNewTable();
		}

		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable(OpportunityProspectLink.TableName);
			// The order of these Add calls fixes the indexes used by Clear and TableVals: 0 is
			// Opportunity_ID, 1 is Prospect_ID, 2 is Synced, and user columns follow from index 3.
			t.Columns.Add(Cols.Opportunity_ID.ColumnName, typeof(int)).DefaultValue=0;
			t.Columns.Add(Cols.Prospect_ID.ColumnName, typeof(int)).DefaultValue=0;
			t.Columns.Add(Cols.Synced.ColumnName, typeof(bool)).DefaultValue=false;
			foreach (UserColumn column in UserColumns.Values)
					t.Columns.Add(column.Name, column.ColumnType).DefaultValue = column.DefaultValue;
			return t;
		}

		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}



		//Override Methods
		//Overridden to clear your columns

		public override void Clear()
		{
			// Indexes 0 to 2 get the same values as the built-in column defaults. Every later
			// column is a user column and takes its own DefaultValue.
			this._dataRow[0] = 0;
			this._dataRow[1] = 0;
			this._dataRow[2] = false;
			for(int x = 3; x < _dataRow.Table.Columns.Count; x++)
			 {
				 _dataRow[x] = _dataRow.Table.Columns[x].DefaultValue;
			 }
			base.Clear(); //must call to set other properties
		}


		//display
		public override string ToString()
		{
			// Builds the key filter from the current values only to show it as text. The result is
			// the row state, a comma, then the filter text for Opportunity_ID and Prospect_ID.
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Opportunity_ID, "=", Vals.Opportunity_ID);
			w = w.And(Cols.Prospect_ID, "=", Vals.Prospect_ID);
			return string.Format("{0},{1}", RowState, w.ToString());
		}
			

		//DataConnector methods
		public override void Save()
		{
			base.Save(DataConnector);
		}
		public override bool Load()
		{
			// An empty filter puts no condition on the load and leaves the choice of row to the
			// connector.
			SqlWhere w = new SqlWhere();
			return DataConnector.Load(this, w);
		}
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load(this, w);
		}        

		//Override with your designer columns and types
		/// <summary>
		/// Loads using the columns if they are not null. If all are null, first row is loaded
		/// </summary> 
		public bool Load(int? Int32_Opportunity_ID, int? Int32_Prospect_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Opportunity_ID != null) 					w = w.And(Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
			if(Int32_Prospect_ID != null) 					w = w.And(Cols.Prospect_ID, "=", Int32_Prospect_ID);
			return DataConnector.Load(this, w);
		}


		#region Cols and TableVals

		//Generated Columns Static Type - used for QueryWhere and Indexer on BusObj
		public class Cols
		{
			/// <summary>
			/// Each read builds a new dictionary, so a caller that changes the result does not
			/// change the shared column definitions.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> ret = new Dictionary<string, BusinessColumn>();
					ret.Add(Opportunity_ID.Name, Opportunity_ID);
					ret.Add(Prospect_ID.Name, Prospect_ID);
					ret.Add(Synced.Name, Synced);
					return ret;
				}
			}
			/// <summary>
			/// The key is the pair of IDs only; Synced is kept out of it.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> ret = new Dictionary<string, BusinessColumn>();
					ret.Add(Opportunity_ID.Name, Opportunity_ID);
					ret.Add(Prospect_ID.Name, Prospect_ID);
					return ret;
				}
			}

			public static BusinessColumn Opportunity_ID = new BusinessColumn(OpportunityProspectLink.TableName,
				ResourceStrings.TBL_OPPORTUNITYPROSPECTLINK, ResourceStrings.COL_OPPORTUNITY_ID, System.Data.SqlDbType.Int, "Opportunity_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);

			public static BusinessColumn Prospect_ID = new BusinessColumn(OpportunityProspectLink.TableName,
				ResourceStrings.TBL_OPPORTUNITYPROSPECTLINK, ResourceStrings.COL_PROSPECT_ID, System.Data.SqlDbType.Int, "Prospect_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);

			public static BusinessColumn Synced = new BusinessColumn(OpportunityProspectLink.TableName,
				ResourceStrings.TBL_OPPORTUNITYPROSPECTLINK, ResourceStrings.COL_SYNCED, System.Data.SqlDbType.Bit, "Synced", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
		}



		//TableVals - Typed access to Column Values in DataRow 
		public class TableVals : BusinessObjVals
		{
			public TableVals(OpportunityProspectLink t) : base(t) { }
			public int Opportunity_ID
			{
				// Index 0 matches the first column added in CreateNewTable; if the table layout
				// changes, these indexes must change with it.
				get { return (int)_t.GetValue(0, 0, false); }
				set { _t.SetValue(0,value); }
			}
			public int Prospect_ID
			{
				get { return (int)_t.GetValue(1, 0, false); }
				set { _t.SetValue(1,value); }
			}
			public bool Synced
			{
				get { return (bool)_t.GetValue(2, false, false); }
				set { _t.SetValue(2,value); }
			}
		}

		//TableValsNullable - Nullable Table Vals - Nullable Type Access which knows how to get DBNull 
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(OpportunityProspectLink t) : base(t) { }
			/// <summary>
			/// Unlike TableVals.Synced, the getter returns the raw cell object without a cast, so a
			/// DBNull value is passed straight to the caller.
			/// </summary>
			public object Synced
			{
				// Column index 2, the Synced column.
				get { return _t.DataRow[2]; }
				set { _t.SetValue(2,value); }
			}
		}
		#endregion

		#endregion
    }

}
