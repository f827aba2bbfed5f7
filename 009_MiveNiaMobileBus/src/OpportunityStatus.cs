/*
 * Wraps one row of the OpportunityStatus table as a business object with typed accessors, loading
 * through a shared SQLite connector and columns that can be extended at runtime. The static
 * connector and the cached user-column set are shared by all instances and are rebuilt whenever
 * the global data connection changes. A new object builds its own one-row table whose first four
 * columns are fixed and whose later columns come from UserColumns. Clear, TableVals and
 * TableNullableVals reach the fixed columns by position, so their indices depend on the column
 * order set in CreateNewTable. Loads build a SqlWhere on the key and hand it to the connector.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using Android.Runtime;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	#region BusinessObj
	
	[Serializable]
	public class OpportunityStatus : BusinessObj
	{
		#region Statics

		static Dictionary<string, BusinessColumn> _userColumns;
		static DataConnector _dataConnector;

		static OpportunityStatus()
		{
			_dataConnector = new OpportunityStatus_SqlLiteConnector();
			
			// Dropping the cached user columns makes UserColumns read them again for the new
			// connection, and a fresh connector replaces the one made under the old connection.
			DataConnection.GlobalConnectionChanged += delegate(object sender, EventArgs e)
			{
				_userColumns = null;
				_dataConnector = new OpportunityStatus_SqlLiteConnector();
			};
		}
		#endregion
		
		/// <summary>
		/// Typed view over this object's row, created in each constructor once _dataRow is set,
		/// since its accessors read through this object.
		/// </summary>
		public TableVals _vals;
		
		#region Constructors

		public OpportunityStatus():base("OpportunityStatus")
		{
			// The table holds just this one row; Clear then fills it with defaults before OnNew
			// runs.
			XDataTable tempTable = _tempTable = CreateNewTable();
			_dataRow = tempTable.NewRow();
			tempTable.Rows.Add(_dataRow);

			Clear();

			_vals = NewTableVals();

			OnNew();
		}

		/// <summary>
		/// Called by ADO.Net automatically. Do not use.
		/// </summary>
		/// <param name="dr"></param>
		[Preserve]
		public OpportunityStatus(XDataRow dr):base("OpportunityStatus")
		{
			// Used when a row already exists in a table; the row is linked back to this object so
			// code holding the row, such as OpportunityStatus_List.Find, can reach it. Clear and
			// OnNew are not called here, so the row keeps its existing values.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			dr.BusinessObj = this;
			_vals = NewTableVals();
		}

		public OpportunityStatus(Int32? Int32_Opportunity_Status_ID):this()
		{

			SqlWhere where = new SqlWhere();
			// A null id leaves the filter empty, so the load runs with no key condition.
			if (Int32_Opportunity_Status_ID != null) where = where.And(Cols.Opportunity_Status_ID, "=", Int32_Opportunity_Status_ID);

			DataConnector.Load<OpportunityStatus>(this, where, null);
		}
		#endregion
		#region Properties

		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null)
				{
					// Computed once and cached until the setter or a connection change sets it
					// back to null.
					_userColumns = GetUserColumns(typeof(OpportunityStatus));
				}

				return _userColumns;
			}
			set
			{
				_userColumns = value;
			}
		}

		public static DataConnector DataConnector
		{
			get
			{
				return _dataConnector;
			}
			set
			{
				_dataConnector = value;
			}
		}
		
		public static string TableName
		{
			get
			{
				return "OpportunityStatus";
			}
		}
		
		public TableVals Vals
		{
			get
			{
				return _vals;
			}
		}

		public override BusinessObjVals BindingVals
		{
			get
			{
				return _vals;
			}
		}
		#endregion
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get
			{
				return Cols.AllColumns;
			}
		}
		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get
			{
				return Cols.KeyColumns;
			}
		}
		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		public static XDataTable CreateNewTable()
		{
			XDataTable table = new XDataTable(TableName);
			
			// Column order fixes the indices 0 to 3 that Clear, TableVals and TableNullableVals
			// use; inserting a column here would shift all of them.
			table.Columns.Add("Opportunity_Status_ID", typeof(int)).DefaultValue = 0;
			table.Columns.Add("Opportunity_Status", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Opportunity_Status_Description", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Sequence", typeof(int)).DefaultValue = 0;

			// User columns follow the fixed ones, starting at index 4, each with its own default.
			foreach (var item in UserColumns.Values)
			{
				table.Columns.Add(item.Name, item.ColumnType).DefaultValue = item.DefaultValue;
			}

			return table;
		}
		
		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}
		#region Database & List type Methods
		
		public override void Clear()
		{
			// Positions match CreateNewTable: 0 is the key, 1 and 2 the two strings, 3 Sequence.
			_dataRow[0] = 0;
			_dataRow[1] = string.Empty;
			_dataRow[2] = string.Empty;
			_dataRow[3] = 0;

			// Starts at 4 so only the user-defined columns are reset, each to the default
			// CreateNewTable gave it.
			for (int i = 4; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}

			base.Clear();
		}

		public override string ToString()
		{
			SqlWhere where = new SqlWhere();
			where = where.And(Cols.Opportunity_Status_ID, "=", Vals.Opportunity_Status_ID);
			// The result is the row state, a comma, then the key condition, so for id 7 it pairs
			// the state name with the where text for Opportunity_Status_ID = 7.
			return string.Format("{0},{1}", RowState.ToString(), where.ToString());
		}
		
		public override void Save()
		{
			this.Save(DataConnector);
		}

		public override bool Load()
		{
			// An empty filter puts no condition on the load.
			SqlWhere where = new SqlWhere();
			return DataConnector.Load<OpportunityStatus>(this, where, null);
		}
		
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<OpportunityStatus>(this, w, null);
		}

		public bool Load(Int32? Int32_Opportunity_Status_ID)
		{
			SqlWhere where = new SqlWhere();
			if (Int32_Opportunity_Status_ID != null) where = where.And(Cols.Opportunity_Status_ID, "=", Int32_Opportunity_Status_ID);
			return DataConnector.Load<OpportunityStatus>(this, where, null);
		}
		#endregion
		#region Columns Struct
		public class Cols
		{
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					// A new dictionary is built on each read, so callers may change it without
					// touching the static column objects.
					Dictionary<string, BusinessColumn> columns = new Dictionary<string, BusinessColumn>();
					columns.Add(Opportunity_Status_ID.Name, Opportunity_Status_ID);
					columns.Add(Opportunity_Status.Name, Opportunity_Status);
					columns.Add(Opportunity_Status_Description.Name, Opportunity_Status_Description);
					columns.Add(Sequence.Name, Sequence);
					return columns;
				}
			}
			
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					// The key is only Opportunity_Status_ID.
					Dictionary<string, BusinessColumn> columns = new Dictionary<string, BusinessColumn>();
					columns.Add(Opportunity_Status_ID.Name, Opportunity_Status_ID);
					return columns;
				}
			}
			
			public static BusinessColumn Opportunity_Status_ID = new BusinessColumn("OpportunityStatus", (ResourceStrings.TBL_OPPORTUNITYSTATUS), (ResourceStrings.COL_OPPORTUNITY_STATUS_ID), SqlDbType.Int, "Opportunity_Status_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
			
			public static BusinessColumn Opportunity_Status = new BusinessColumn("OpportunityStatus", (ResourceStrings.TBL_OPPORTUNITYSTATUS), (ResourceStrings.COL_OPPORTUNITY_STATUS), SqlDbType.VarChar, "Opportunity_Status", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			
			public static BusinessColumn Opportunity_Status_Description = new BusinessColumn("OpportunityStatus", (ResourceStrings.TBL_OPPORTUNITYSTATUS), (ResourceStrings.COL_OPPORTUNITY_STATUS_DESCRIPTION), SqlDbType.VarChar, "Opportunity_Status_Description", typeof(string), 0, 0, 500, false, false, false, false, false, null, true);
			
			public static BusinessColumn Sequence = new BusinessColumn("OpportunityStatus", (ResourceStrings.TBL_OPPORTUNITYSTATUS), (ResourceStrings.COL_SEQUENCE), SqlDbType.Int, "Sequence", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
		}
		#endregion
		#region Vals
		public class TableVals:BusinessObjVals
		{
			public TableVals(OpportunityStatus t):base(t)
			{
			}

			public Int32 Opportunity_Status_ID
			{
			    // Each getter reads by fixed position and passes a typed fallback as the second
			    // argument; the position must match CreateNewTable.
			    get { return (Int32)_t.GetValue(0, 0, false); }
				set { _t.SetValue(0, value); }
			}

			public String Opportunity_Status
			{
			    get { return (String)_t.GetValue(1, string.Empty, false); }
				set { _t.SetValue(1, value); }
			}

			public String Opportunity_Status_Description
			{
			    get { return (String)_t.GetValue(2, string.Empty, false); }
				set { _t.SetValue(2, value); }
			}

			public Int32 Sequence
			{
			    get { return (Int32)_t.GetValue(3, 0, false); }
				set { _t.SetValue(3, value); }
			}

		}
		
		/// <summary>
		/// Untyped view that returns the raw row value, which can be DBNull.Value where TableVals
		/// would give a typed value; it has no key property.
		/// </summary>
		public class TableNullableVals:BusinessObjVals
		{
			public TableNullableVals(OpportunityStatus t):base(t)
			{
			}

			public Object Opportunity_Status
			{
			    get { return _t.DataRow[1]; }
				set { _t.SetValue(1, value); }
			}

			public Object Opportunity_Status_Description
			{
			    get { return _t.DataRow[2]; }
				set { _t.SetValue(2, value); }
			}

			public Object Sequence
			{
			    get { return _t.DataRow[3]; }
				set { _t.SetValue(3, value); }
			}

		}
		#endregion
	}
	#endregion
}
