/*
 * Maps one row of the MatrixDetail table onto an object whose six fixed columns sit at indices 0
 * to 5 of an XDataTable, with any user columns after them. Cols describes the columns and names
 * the four that form the key. CreateNewTable fixes the column order, and Clear, TableVals and
 * TableNullableVals read and write the row by those same indices. Loading and saving go through a
 * static DataConnector shared by every instance and by MatrixDetail_List. It starts as a
 * MatrixDetail_SqlLiteConnector and is rebuilt, with the cached user columns dropped, whenever the
 * global connection changes.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Xml.Serialization;
using Android.Runtime;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile;
using MiveNia.Mobile.Localization.Device.PCL;
using String = System.String;
using Boolean = System.Boolean;
using Int16 = System.Int16;
using Int32 = System.Int32;
using Int64 = System.Int64;

namespace MiveNia.Mobile.Bus
{
/// <summary>
/// Designer generated table class.
/// </summary>
[System.Serializable]
public class MatrixDetail : BusinessObj
	{
		/// <summary>
		/// AllColumns and KeyColumns build a new dictionary on every access, keyed by each column's
		/// Name, so Add throws ArgumentException if two columns share a Name.
		/// </summary>
		public class Cols
		{
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<String, BusinessColumn> cols = new Dictionary<String, BusinessColumn>();
					cols.Add(Matrix_Class.Name, Matrix_Class);
					cols.Add(Dimension.Name, Dimension);
					cols.Add(Option_ID.Name, Option_ID);
					cols.Add(Option.Name, Option);
					cols.Add(Option_Seq.Name, Option_Seq);
					cols.Add(Option_Key.Name, Option_Key);
					return cols;
				}
			}
			/// <summary>
			/// Option_Seq and Option_Key are not part of the key; ToString and the key overloads of
			/// Load filter on these same four columns.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<String, BusinessColumn> cols = new Dictionary<String, BusinessColumn>();
					cols.Add(Matrix_Class.Name, Matrix_Class);
					cols.Add(Dimension.Name, Dimension);
					cols.Add(Option_ID.Name, Option_ID);
					cols.Add(Option.Name, Option);
					return cols;
				}
			}

			/// <summary>
			/// TableName is a property returning a literal, so these static initializers do not
			/// depend on field order. The tenth argument is true for exactly the four columns
			/// KeyColumns lists.
			/// </summary>
			public static BusinessColumn Matrix_Class = new BusinessColumn(TableName, ResourceStrings.TBL_MATRIXDETAIL, ResourceStrings.COL_MATRIX_CLASS, SqlDbType.VarChar, "Matrix_Class", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);
			public static BusinessColumn Dimension = new BusinessColumn(TableName, ResourceStrings.TBL_MATRIXDETAIL, ResourceStrings.COL_DIMENSION, SqlDbType.VarChar, "Dimension", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);
			public static BusinessColumn Option_ID = new BusinessColumn(TableName, ResourceStrings.TBL_MATRIXDETAIL, ResourceStrings.COL_OPTION_ID, SqlDbType.Int, "Option_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn Option = new BusinessColumn(TableName, ResourceStrings.TBL_MATRIXDETAIL, ResourceStrings.COL_OPTION, SqlDbType.VarChar, "Option", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);
			public static BusinessColumn Option_Seq = new BusinessColumn(TableName, ResourceStrings.TBL_MATRIXDETAIL, ResourceStrings.COL_OPTION_SEQ, SqlDbType.Int, "Option_Seq", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Option_Key = new BusinessColumn(TableName, ResourceStrings.TBL_MATRIXDETAIL, ResourceStrings.COL_OPTION_KEY, SqlDbType.VarChar, "Option_Key", typeof(string), 0, 0, 25, false, false, false, false, false, null, true);
		}
		
		/// <summary>
		/// The handler replaces any connector assigned through the DataConnector setter. It also
		/// nulls _userColumns, so the next UserColumns access calls GetUserColumns again for the
		/// new connection.
		/// </summary>
		static MatrixDetail()
		{ 
			_dataConnector = new MatrixDetail_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += new EventHandler((sender, e) =>
				{
					_userColumns = null;
					_dataConnector = new MatrixDetail_SqlLiteConnector();
				}
			);
		}
		
		/// <summary>
		/// Adopts a row that already exists, so neither Clear nor OnNew runs and the row keeps its
		/// values. Setting dr.BusinessObj is what lets MatrixDetail_List.Find map a selected row
		/// back to this object.
		/// </summary>
		[Preserve]
		public MatrixDetail(XDataRow dr) : base (TableName) 
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// Builds a private one-row table holding a blank record. Clear writes through _dataRow by
		/// index, so _dataRow must be assigned first.
		/// </summary>
		public MatrixDetail() : base (TableName)
		{
			XDataTable table = CreateNewTable();
			_tempTable = table;
			_dataRow = table.NewRow();
			table.Rows.Add(_dataRow);
			Clear();
			_vals = NewTableVals();
			OnNew();
		}

		/// <summary>
		/// Starts from a blank record, then loads using only the arguments that are not null, so
		/// with every argument null the filter is empty. The bool from Load is discarded, so this
		/// constructor gives no sign whether a row matched.
		/// </summary>
		public MatrixDetail(string String_Matrix_Class, string String_Dimension, int? Int32_Option_ID, string String_Option) : this()
		{
			SqlWhere w = new SqlWhere();
			if (String_Matrix_Class != null)
				w = w.And(Cols.Matrix_Class, "=", String_Matrix_Class);
			if (String_Dimension != null)
				w = w.And(Cols.Dimension, "=", String_Dimension);
			if (Int32_Option_ID != null)
				w = w.And(Cols.Option_ID, "=", Int32_Option_ID);
			if (String_Option != null)
				w = w.And(Cols.Option, "=", String_Option);
			DataConnector.Load(this, w);
		}
		
		public TableVals Vals { get { return _vals; } }

		/// <summary>
		/// Fetched lazily and cached in a static field shared by all instances; the
		/// connection-change handler resets it to null to force a refresh. It hides the inherited
		/// member of the same name.
		/// </summary>
		public new static Dictionary<String, BusinessColumn> UserColumns { get { if (_userColumns == null) _userColumns = GetUserColumns(typeof(MatrixDetail)); return _userColumns; } set { _userColumns = value; } }
		public static DataConnector DataConnector { get { return _dataConnector; } set { _dataConnector = value; } }
		public static string TableName { get { return "MatrixDetail"; } }

		#region Methods

		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}
		
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get { return Cols.AllColumns; }
		}
		
		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get { return Cols.KeyColumns; }
		}

		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		/// <summary>
		/// This order defines the indices that Clear and TableVals hard-code: Matrix_Class 0,
		/// Dimension 1, Option_ID 2, Option 3, Option_Seq 4 and Option_Key 5. User columns follow
		/// from index 6, so adding or reordering a fixed column means updating those indices too.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable(TableName);
			t.Columns.Add("Matrix_Class", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Dimension", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Option_ID", typeof(int)).DefaultValue = 0;
			t.Columns.Add("Option", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Option_Seq", typeof(int)).DefaultValue = 0;
			t.Columns.Add("Option_Key", typeof(string)).DefaultValue = string.Empty;
			foreach (UserColumn userColumn in UserColumns.Values)
				t.Columns.Add(userColumn.Name, userColumn.ColumnType).DefaultValue = userColumn.DefaultValue;
			return t;
		}
		
		public TableVals NewTableVals() { return new TableVals(this); }

		/// <summary>
		/// Writes the same defaults that CreateNewTable gives the six fixed columns, then each user
		/// column's own DefaultValue, and only then calls the base Clear.
		/// </summary>
		public override void Clear()
		{
			_dataRow[0] = string.Empty;
			_dataRow[1] = string.Empty;
			_dataRow[2] = 0;
			_dataRow[3] = string.Empty;
			_dataRow[4] = 0;
			_dataRow[5] = string.Empty;
			for (int i = 6; i < _dataRow.Table.Columns.Count; i++)
			{
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}

            base.Clear();
		}

		/// <summary>
		/// Formats as the row state, a comma, then the text of a filter on all four key values;
		/// empty or zero keys are still included.
		/// </summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Matrix_Class, "=", Vals.Matrix_Class);
			w = w.And(Cols.Dimension, "=", Vals.Dimension);
			w = w.And(Cols.Option_ID, "=", Vals.Option_ID);
			w = w.And(Cols.Option, "=", Vals.Option);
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

		/// <summary>
		/// Uses the same filter rules as the key constructor. For example, Load("A", null, null,
		/// null) filters on Matrix_Class alone.
		/// </summary>
		public bool Load(string String_Matrix_Class, string String_Dimension, int? Int32_Option_ID, string String_Option)
		{
			SqlWhere w = new SqlWhere();
			if (String_Matrix_Class != null)
				w = w.And(MatrixDetail.Cols.Matrix_Class, "=", String_Matrix_Class);
			if (String_Dimension != null)
				w = w.And(MatrixDetail.Cols.Dimension, "=", String_Dimension);
			if (Int32_Option_ID != null)
				w = w.And(MatrixDetail.Cols.Option_ID, "=", Int32_Option_ID);
			if (String_Option != null)
				w = w.And(MatrixDetail.Cols.Option, "=", String_Option);
			return DataConnector.Load(this, w);
		}

		#endregion

		#region Instance Fields

		private static Dictionary<String, BusinessColumn> _userColumns;
		private static DataConnector _dataConnector;
		public TableVals _vals;

		#endregion
		
		#region Table Values

		/// <summary>
		/// Each getter passes GetValue the column index and a fallback matching the CreateNewTable
		/// default, then casts the result to string or int.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(MatrixDetail t) : base(t)
			{
			}

			public string Matrix_Class
			{
				get { return (string)_t.GetValue(0, string.Empty); }
				set { _t.SetValue(0, value); }
			}

			public string Dimension
			{
				get { return (string)_t.GetValue(1, string.Empty); }
				set { _t.SetValue(1, value); }
			}

			public int Option_ID
			{
				get { return (int)_t.GetValue(2, 0); }
				set { _t.SetValue(2, value); }
			}

			public string Option
			{
				get { return (string)_t.GetValue(3, string.Empty); }
				set { _t.SetValue(3, value); }
			}

			public int Option_Seq
			{
				get { return (int)_t.GetValue(4, 0); }
				set { _t.SetValue(4, value); }
			}

			public string Option_Key
			{
				get { return (string)_t.GetValue(5, string.Empty); }
				set { _t.SetValue(5, value); }
			}
		}

		/// <summary>
		/// Option_Key is read straight from DataRow[5] with no fallback or cast, so a null stored
		/// in the row comes back as DBNull.Value. Its setter still goes through SetValue.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(MatrixDetail t) : base(t)
			{
			}
			
			public object Option_Key
			{
				get { return _t.DataRow[5]; }
				set { _t.SetValue(5, value); }
			}
		}
		
		#endregion
	}
}
