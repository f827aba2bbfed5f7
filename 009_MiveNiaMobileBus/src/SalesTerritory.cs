/*
 * Defines a business object for one sales territory row, made of a string Territory key and a
 * Description, backed by an in-memory XDataTable. All loads and saves go through a shared static
 * DataConnector. New objects get a one-row table of their own. The XDataRow constructor adopts a
 * loaded row and links it back to this object. The key constructor first builds a blank row, then
 * loads by Territory. Column ordinals 0 and 1 are fixed across CreateNewTable, Clear and the value
 * classes, and runtime user columns start at ordinal 2. A global connection change replaces the
 * connector and drops the cached user columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using System.Data;

namespace MiveNia.Mobile.Bus
{
	[Serializable]
	public class SalesTerritory: BusinessObj
	{
		/// <summary>
		/// Filled lazily by UserColumns and set back to null when the connection changes.
		/// </summary>
		static Dictionary<string, BusinessColumn> _userColumns;
		/// <summary>
		/// Shared by all instances and by SalesTerritory_List, and read at each call.
		/// </summary>
		static DataConnector _dataConnector;

		public TableVals _vals;

		/// <summary>
		/// The registered handler swaps in a new connector and clears the user-column cache, so
		/// later tables, loads and saves follow the new connection.
		/// </summary>
		static SalesTerritory()
		{
			_dataConnector = new SalesTerritory_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += 
				(s, e) => 
			{
				_userColumns = null;
				_dataConnector = new SalesTerritory_SqlLiteConnector();
			};

		}
		public SalesTerritory(): base(TableName)
		{
			// The row must be in the table before Clear, which reads the table's columns and
			// defaults.
			_tempTable = CreateNewTable();
			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);
			Clear();

			_vals = NewTableVals();
			OnNew();
		}
		/// <summary>
		/// Keeps the Xamarin linker from removing this constructor.
		/// </summary>
		[Android.Runtime.Preserve]
		public SalesTerritory(XDataRow dr): base(TableName)
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// Links the row back to this object so that list Find can return it from a
			// DataTable.Select match.
			_dataRow.BusinessObj = this;

			_vals = NewTableVals();
		}
		// from PK's
		public SalesTerritory(string String_Territory): this()
		{
			// this() has already built and cleared a blank row before the load runs. A null
			// territory adds no condition, so the load runs with an empty filter.
			SqlWhere w = new SqlWhere();
			if(String_Territory != null)
				w = w.And(Cols.Territory, SqlWhere.Eq, String_Territory);
			DataConnector.Load<SalesTerritory>(this, w);
		}

		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get { if (_userColumns == null) { _userColumns = GetUserColumns(typeof(SalesTerritory)); }; return _userColumns; }
			set { _userColumns = value; }
		}
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		public static string TableName {  get { return "SalesTerritory"; } }

		public TableVals Vals {  get { return _vals; } }
		public override BusinessObjVals BindingVals {  get { return _vals; } }
		public override Dictionary<string, BusinessColumn> BusinessCols {  get { return Cols.AllColumns; } }
		public override Dictionary<string, BusinessColumn> KeyCols { get { return Cols.KeyColumns; } }

		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}
		/// <summary>
		/// Ordinals 0 (Territory) and 1 (Description) come from the order of these Add calls.
		/// Clear, TableVals and TableNullableVals index these same ordinals.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			var t = new XDataTable(TableName);
			t.Columns.Add(Cols.Territory.Name, typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add(Cols.Description.Name, typeof(string)).DefaultValue = string.Empty;

			foreach (var uc in UserColumns.Values)
				t.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
			return t;
		}
		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}
		public override void Clear()
		{
			_dataRow[0] = string.Empty;
			_dataRow[1] = string.Empty;


			// Starts at 2, the first appended user column. Each user column is reset to its table
			// default.
			for (int i = 2; i < _dataRow.Table.Columns.Count; ++i)
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;

			base.Clear();
		}
		/// <summary>
		/// Shows the row state followed by a filter on Territory, the key column.
		/// </summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Territory, SqlWhere.Eq, Vals.Territory);
			return string.Format("{0},{1}", RowState, w);
		}

		public override void Save()
		{
			Save(DataConnector);
		}

		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
			return DataConnector.Load(this, w);
		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load(this, w);
		}

		// from PKs
		public bool Load(string String_Territory)
		{
			// With a null territory the connector receives an empty filter.
			SqlWhere w = new SqlWhere();
			if(String_Territory != null)
				w = w.And(Cols.Territory, SqlWhere.Eq, String_Territory);
			return DataConnector.Load(this, w);
		}


		public class Cols
		{
			public Cols(){ }
			/// <summary>
			/// Builds a new dictionary on every call, so every Name added must be distinct or Add
			/// throws.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					var ret = new Dictionary<string, BusinessColumn>();
					ret.Add(Territory.Name, Territory);
					ret.Add(Description.Name, Description);
					return ret;
				}
			}
			/// <summary>
			/// Territory alone forms the key.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					var ret = new Dictionary<string, BusinessColumn>();
					ret.Add(Territory.Name, Territory);
					return ret;
				}
			}

		public static BusinessColumn Territory = new BusinessColumn("SalesTerritory", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESTERRITORY , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TERRITORY , SqlDbType.NVarChar, "Territory", typeof(string), 0, 0, 15, true, false, false, false, false, null,true);
		public static BusinessColumn Description = new BusinessColumn("SalesTerritory", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESTERRITORY , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DESCRIPTION , SqlDbType.NVarChar, "Description", typeof(string), 0, 0, 31, false, false, false, false, false, null,true);
		}
		/// <summary>
		/// Getters cast the stored object to string, and each fallback is already a string.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
		public TableVals(SalesTerritory t): base(t) { }
		public string Territory { get { return (string)_t.GetValue(0, (object)string.Empty, false); } set  { _t.SetValue(0, value); } }
		public string Description { get { return (string)_t.GetValue(1, (object)string.Empty, false); } set  { _t.SetValue(1, value); } }
		}
		/// <summary>
		/// Exposes only Description as a raw object, so a DBNull passes through untouched.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
		public TableNullableVals(SalesTerritory t): base(t) { }
		public object Description { get { return _t.DataRow[1]; } set  { _t.SetValue(1, value); } }
		}
	}
}
