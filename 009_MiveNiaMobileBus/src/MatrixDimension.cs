/*
 * Maps one MatrixDimension table row onto an object whose four fixed columns occupy indices 0 to 3
 * of an XDataTable, with any user columns after them. Cols lists the columns and the three that
 * form the key. CreateNewTable sets their order, and Clear and TableVals address the row by those
 * indices. Loading and saving run through a static DataConnector that starts as a
 * MatrixDimension_SqlLiteConnector and is rebuilt, with the user-column cache cleared, on each
 * global connection change.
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
public class MatrixDimension : BusinessObj
	{
		public class Cols
		{
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<String, BusinessColumn> cols = new Dictionary<String, BusinessColumn>();
					cols.Add(Matrix_Class.Name, Matrix_Class);
					cols.Add(Dimension_ID.Name, Dimension_ID);
					cols.Add(Dimension.Name, Dimension);
					cols.Add(Dimension_Seq.Name, Dimension_Seq);
					return cols;
				}
			}
			/// <summary>
			/// Dimension_Seq is the only column outside the key, so ToString and the key overloads
			/// filter on the other three.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<String, BusinessColumn> cols = new Dictionary<String, BusinessColumn>();
					cols.Add(Matrix_Class.Name, Matrix_Class);
					cols.Add(Dimension_ID.Name, Dimension_ID);
					cols.Add(Dimension.Name, Dimension);
					return cols;
				}
			}

			/// <summary>
			/// TableName is a property returning a literal, so these static initializers do not
			/// depend on field order.
			/// </summary>
			public static BusinessColumn Matrix_Class = new BusinessColumn(TableName, ResourceStrings.TBL_MATRIXDIMENSION, ResourceStrings.COL_MATRIX_CLASS, SqlDbType.VarChar, "Matrix_Class", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);
			public static BusinessColumn Dimension_ID = new BusinessColumn(TableName, ResourceStrings.TBL_MATRIXDIMENSION, ResourceStrings.COL_DIMENSION_ID, SqlDbType.Int, "Dimension_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn Dimension = new BusinessColumn(TableName, ResourceStrings.TBL_MATRIXDIMENSION, ResourceStrings.COL_DIMENSION, SqlDbType.VarChar, "Dimension", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);
			public static BusinessColumn Dimension_Seq = new BusinessColumn(TableName, ResourceStrings.TBL_MATRIXDIMENSION, ResourceStrings.COL_DIMENSION_SEQ, SqlDbType.Int, "Dimension_Seq", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
		}
		
		/// <summary>
		/// The handler replaces any connector set through DataConnector. It also nulls
		/// _userColumns, so CreateNewTable fetches them again for the new connection.
		/// </summary>
		static MatrixDimension()
		{ 
			_dataConnector = new MatrixDimension_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += new EventHandler((sender, e) =>
				{
					_userColumns = null;
					_dataConnector = new MatrixDimension_SqlLiteConnector();
				}
			);
		}
		
		/// <summary>
		/// Adopts an existing row without clearing it or calling OnNew. Linking dr.BusinessObj back
		/// to this object lets a selected row be mapped to its wrapper.
		/// </summary>
		[Preserve]
		public MatrixDimension(XDataRow dr) : base (TableName) 
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// Builds a blank one-row record. Clear must follow the _dataRow assignment because it
		/// writes through _dataRow by index.
		/// </summary>
		public MatrixDimension() : base (TableName)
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
		/// Only non-null arguments become conditions, so ("M", null, null) loads by Matrix_Class
		/// alone. The bool from Load is discarded, so whether a row was found is not reported.
		/// </summary>
		public MatrixDimension(string String_Matrix_Class, int? Int32_Dimension_ID, string String_Dimension) : this()
		{
			SqlWhere w = new SqlWhere();
			if (String_Matrix_Class != null)
				w = w.And(Cols.Matrix_Class, "=", String_Matrix_Class);
			if (Int32_Dimension_ID != null)
				w = w.And(Cols.Dimension_ID, "=", Int32_Dimension_ID);
			if (String_Dimension != null)
				w = w.And(Cols.Dimension, "=", String_Dimension);
			DataConnector.Load(this, w);
		}
		
		public TableVals Vals { get { return _vals; } }

		public new static Dictionary<String, BusinessColumn> UserColumns { get { if (_userColumns == null) _userColumns = GetUserColumns(typeof(MatrixDimension)); return _userColumns; } set { _userColumns = value; } }
		public static DataConnector DataConnector { get { return _dataConnector; } set { _dataConnector = value; } }
		public static string TableName { get { return "MatrixDimension"; } }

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
		/// The indices used elsewhere come from this order: Matrix_Class 0, Dimension_ID 1,
		/// Dimension 2 and Dimension_Seq 3, with user columns from 4 onward.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable(TableName);
			t.Columns.Add("Matrix_Class", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Dimension_ID", typeof(int)).DefaultValue = 0;
			t.Columns.Add("Dimension", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Dimension_Seq", typeof(int)).DefaultValue = 0;
			foreach (UserColumn userColumn in UserColumns.Values)
				t.Columns.Add(userColumn.Name, userColumn.ColumnType).DefaultValue = userColumn.DefaultValue;
			return t;
		}
		
		public TableVals NewTableVals() { return new TableVals(this); }

		/// <summary>
		/// Restores the CreateNewTable defaults for the fixed columns and each user column's
		/// DefaultValue for the rest, then calls the base Clear.
		/// </summary>
		public override void Clear()
		{
			_dataRow[0] = string.Empty;
			_dataRow[1] = 0;
			_dataRow[2] = string.Empty;
			_dataRow[3] = 0;
			for (int i = 4; i < _dataRow.Table.Columns.Count; i++)
			{
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}

            base.Clear();
		}

		/// <summary>
		/// Includes all three key values even when they are empty or zero.
		/// </summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Matrix_Class, "=", Vals.Matrix_Class);
			w = w.And(Cols.Dimension_ID, "=", Vals.Dimension_ID);
			w = w.And(Cols.Dimension, "=", Vals.Dimension);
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

		public bool Load(string String_Matrix_Class, int? Int32_Dimension_ID, string String_Dimension)
		{
			SqlWhere w = new SqlWhere();
			if (String_Matrix_Class != null)
				w = w.And(MatrixDimension.Cols.Matrix_Class, "=", String_Matrix_Class);
			if (Int32_Dimension_ID != null)
				w = w.And(MatrixDimension.Cols.Dimension_ID, "=", Int32_Dimension_ID);
			if (String_Dimension != null)
				w = w.And(MatrixDimension.Cols.Dimension, "=", String_Dimension);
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
		/// Each getter casts the stored value to string or int, passing GetValue the same fallback
		/// that CreateNewTable uses as the column default.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(MatrixDimension t) : base(t)
			{
			}

			public string Matrix_Class
			{
				get { return (string)_t.GetValue(0, string.Empty); }
				set { _t.SetValue(0, value); }
			}

			public int Dimension_ID
			{
				get { return (int)_t.GetValue(1, 0); }
				set { _t.SetValue(1, value); }
			}

			public string Dimension
			{
				get { return (string)_t.GetValue(2, string.Empty); }
				set { _t.SetValue(2, value); }
			}

			public int Dimension_Seq
			{
				get { return (int)_t.GetValue(3, 0); }
				set { _t.SetValue(3, value); }
			}
		}

		/// <summary>
		/// Declares no accessors of its own; every column here is reached through TableVals.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(MatrixDimension t) : base(t)
			{
			}
		}
		
		#endregion
	}
}
