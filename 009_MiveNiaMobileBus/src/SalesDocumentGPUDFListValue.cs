/*
 * Represents one row of the SalesDocumentGPUDFListValue table as a business object holding a list
 * index, a string value and a row id. A new object owns a private one-row XDataTable, while one
 * built from an existing row shares that row's table. Typed access through TableVals reads and
 * writes columns 0, 1 and 2 by position, so CreateNewTable, Clear and TableVals must keep the same
 * column order. Every save and load goes through the static connector, and lookups filter on
 * List_Index and Value, the two key columns.
 */
using System;
using System.Data;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using System.Collections.Generic;
using Android.Runtime;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	[System.SerializableAttribute()]
	public class SalesDocumentGPUDFListValue : BusinessObj
	{
		/// <summary>
		/// Runs once per type. The handler drops the cached user columns so the next UserColumns
		/// read rebuilds them, and it swaps in a fresh connector whenever the global connection
		/// changes.
		/// </summary>
		static SalesDocumentGPUDFListValue()
		{
			_dataConnector = new SalesDocumentGPUDFListValue_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				_userColumns = null;
				_dataConnector = new SalesDocumentGPUDFListValue_SqlLiteConnector();
			};
		}
		/// <summary>
		/// The row must be added before Clear, because Clear writes into _dataRow. Clear resets the
		/// row to defaults before Vals is created and OnNew runs.
		/// </summary>
		public SalesDocumentGPUDFListValue() : base(SalesDocumentGPUDFListValue.TableName)
		{
			_tempTable = CreateNewTable();
			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);
			Clear();
			_vals = NewTableVals();
			OnNew();
		}
		
		/// <summary>
		/// Wraps a row that already holds data, such as one filled by a list load, so it skips
		/// Clear and OnNew. Setting dr.BusinessObj lets the list's Find map a row back to this
		/// object.
		/// </summary>
		[Preserve()]
		public SalesDocumentGPUDFListValue(XDataRow dr) : base (SalesDocumentGPUDFListValue.TableName)
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// Only the arguments that are given become conditions. For example, (3, null) loads where
		/// List_Index = 3, and (null, null) loads with an empty filter.
		/// </summary>
		public SalesDocumentGPUDFListValue(Int16? Int16_List_Index, string String_Value) : this()
		{
			var w = new SqlWhere();
			if(Int16_List_Index.HasValue)
			{
				w = w.And(Cols.List_Index, "=", Int16_List_Index);
			}
			if(String_Value != null)
			{
				w = w.And(Cols.Value, "=", String_Value);
			}
			DataConnector.Load(this, w);
		}
		private static Dictionary<string, BusinessColumn> _userColumns;
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				// Built lazily on first use and cached until the connection-change handler resets
				// it to null.
				if (_userColumns == null) _userColumns = GetUserColumns(typeof(SalesDocumentGPUDFListValue));
				return _userColumns;
			}
			set
			{
				_userColumns = value;
			}
		}

        private static DataConnector _dataConnector;
        public static DataConnector DataConnector { get { return _dataConnector; } set { _dataConnector = value; } }
        public static string TableName { get { return "SalesDocumentGPUDFListValue"; } } 
		public SalesDocumentGPUDFListValue.TableVals _vals;
		public SalesDocumentGPUDFListValue.TableVals Vals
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
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get
			{
				return SalesDocumentGPUDFListValue.Cols.AllColumns;
			}
		}
		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get
			{
				return SalesDocumentGPUDFListValue.Cols.KeyColumns;
			}
		}
		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable(SalesDocumentGPUDFListValue.TableName);
			// The trailing index comments are the positions used by Clear and TableVals. User
			// columns follow from position 3.
			t.Columns.Add("List_Index" , typeof(Int16)).DefaultValue = (Int16)0;//0
			t.Columns.Add("Value" , typeof(String)).DefaultValue = String.Empty;//1
			t.Columns.Add("Row_ID" , typeof(Int32)).DefaultValue = (Int32)0;//2
			foreach(UserColumn c in UserColumns.Values)
			{
				t.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;
			}
			return t;
		}
		public SalesDocumentGPUDFListValue.TableVals NewTableVals()
		{
			return new SalesDocumentGPUDFListValue.TableVals(this);
		}
		public override void Clear()
		{
			_dataRow[0] = (Int16)0;
			_dataRow[1] = String.Empty;
			_dataRow[2] = (Int32)0;
			// Each user column, from position 3 on, goes back to the DefaultValue set in
			// CreateNewTable.
			for (int i = 3; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}

			base.Clear();
		}

		public override string ToString()
		{
			var w = new SqlWhere();
			w = w.And(Cols.List_Index, "=", Vals.List_Index);
			w = w.And(Cols.Value, "=", Vals.Value);
			// Produces the row state followed by the key filter text, for example the state plus a
			// List_Index and Value condition.
			return string.Format("{0},{1}", RowState, w);
		}

		public class Cols
		{
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					// A new dictionary is built on every access, so callers can change it without
					// affecting other callers.
					Dictionary<string, BusinessColumn> _b = new Dictionary<string, BusinessColumn>();
					_b.Add(List_Index.Name, List_Index);
					_b.Add(Value.Name, Value);
					_b.Add(Row_ID.Name, Row_ID);
					return _b;
				}
			}
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					// Row_ID is left out, so a row is identified by List_Index and Value together.
					Dictionary<string, BusinessColumn> _k = new Dictionary<string, BusinessColumn>();
					_k.Add(List_Index.Name, List_Index);
					_k.Add(Value.Name, Value);
					return _k;
				}
			}
			public static BusinessColumn List_Index = new BusinessColumn(SalesDocumentGPUDFListValue.TableName, ResourceStrings.TBL_SALESDOCUMENTGPUDFLISTVALUE, ResourceStrings.COL_LIST_INDEX, SqlDbType.SmallInt, "List_Index", typeof(Int16), 5, 0, 2, true, false, false, false, false, null, true);
			public static BusinessColumn Value = new BusinessColumn(SalesDocumentGPUDFListValue.TableName, ResourceStrings.TBL_SALESDOCUMENTGPUDFLISTVALUE, ResourceStrings.COL_VALUE, SqlDbType.Char, "Value", typeof(String), 0, 0, 21, true, false, false, false, false, null, true);
			public static BusinessColumn Row_ID = new BusinessColumn(SalesDocumentGPUDFListValue.TableName, ResourceStrings.TBL_SALESDOCUMENTGPUDFLISTVALUE, ResourceStrings.COL_ROW_ID, SqlDbType.Int, "Row_ID", typeof(Int32), 10, 0, 4, false, true, false, false, false, null, true);
		}
		//Original
		public class TableVals : BusinessObjVals
		{
			public TableVals(SalesDocumentGPUDFListValue t) : base(t)
			{
			}
			public Int16 List_Index
			{
				get
				{
					// Reads column 0 and falls back to 0 when no value can be read.
					return (Int16)_t.GetValue(0, (Int16)0, false);
				}
				set
				{
					_t.SetValue(0, value);
				}
			}
			public String Value
			{
				get
				{
					return (String)_t.GetValue(1, String.Empty, false);
				}
				set
				{
					_t.SetValue(1, value);
				}
			}
			public Int32 Row_ID
			{
				get
				{
					return (Int32)_t.GetValue(2, (Int32)0, false);
				}
				set
				{
					_t.SetValue(2, value);
				}
			}
		}
		//Nullable
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(SalesDocumentGPUDFListValue t) : base(t)
			{
			}
		}
		
		
		public override void Save()
		{
			// Passes this type's static connector to the base save logic.
			base.Save(DataConnector);
		}
		public override bool Load()
		{
			var w = new SqlWhere();
			// An empty filter places no condition on the load.
			return DataConnector.Load(this, w);
		}
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load(this, w);
		}
		public bool Load(Int16? Int16_List_Index, string String_Value)
		{
			var w = new SqlWhere();
			if(Int16_List_Index.HasValue)
			{
				w = w.And(Cols.List_Index, "=", Int16_List_Index);
			}
			if(String_Value != null)
			{
				w = w.And(Cols.Value, "=", String_Value);
			}
			return DataConnector.Load(this, w);
		}
	}
}
