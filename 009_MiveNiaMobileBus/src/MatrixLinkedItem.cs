/*
 * Represents one MatrixLinkedItem row, keyed by Matrix_Class and Item_Number and backed by a
 * DataRow in either its own XDataTable or a list's table. Column metadata, a cached set of user
 * columns and a shared SqlLite connector are static. The connector and the cache are rebuilt
 * whenever the global connection changes. TableVals reads and writes the two fixed columns by
 * position, so the column order set in CreateNewTable has to match the indexes that TableVals and
 * Clear use.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.SqlClient;
using Android.Runtime;

using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus {

	[Serializable()]
	public class MatrixLinkedItem : BusinessObj {

		// Table Name
		static public string TableName { 
			get { 
				return "MatrixLinkedItem"; 
			} 
		}

		// business object columns
		public class Cols {
			/// <summary>
			/// Both columns belong to the key and appear in AllColumns and KeyColumns alike.
			/// </summary>
			public static BusinessColumn Matrix_Class = new BusinessColumn("MatrixLinkedItem", ResourceStrings.TBL_MATRIXLINKEDITEM, ResourceStrings.COL_MATRIX_CLASS, SqlDbType.VarChar, "Matrix_Class", typeof(String), 0, 0, 50, true, false, false, false, false, null, true);
			public static BusinessColumn Item_Number = new BusinessColumn("MatrixLinkedItem", ResourceStrings.TBL_MATRIXLINKEDITEM, ResourceStrings.COL_ITEM_NUMBER, SqlDbType.VarChar, "Item_Number", typeof(String), 0, 0, 31, true, false, false, false, false, null, true);

			/// <summary>
			/// A new dictionary, keyed by column Name, is built on each access, so a caller that
			/// changes it does not affect other callers.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns { get { 
					Dictionary<string, BusinessColumn> all = new Dictionary<string, BusinessColumn>();
					all.Add(Matrix_Class.Name, Matrix_Class);
					all.Add(Item_Number.Name, Item_Number);
					return all;
				} 
			}

			public static Dictionary<string, BusinessColumn> KeyColumns { get {
					Dictionary<string, BusinessColumn> all = new Dictionary<string, BusinessColumn>();
					all.Add(Matrix_Class.Name, Matrix_Class);
					all.Add(Item_Number.Name, Item_Number);
					return all;
				}
			}
		}
		// user columns
		private static Dictionary<string, BusinessColumn> _userColumns = null;
		/// <summary>
		/// The value is fetched on first read and kept until it is set or the connection changes.
		/// Assigning null forces a fresh fetch on the next read.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns {
			get { 
				if (_userColumns == null) {
					_userColumns = BusinessObj.GetUserColumns(typeof(MatrixLinkedItem));
				}
				return _userColumns;
			}
			set { 
				_userColumns = value;
			}
		}

		// db connection
		private static DataConnector _dataConnector = new MatrixLinkedItem_SqlLiteConnector();
		/// <summary>
		/// Static field initializers run before this body, so the first connector already exists.
		/// On each global connection change, the user columns are cleared and a new connector is
		/// created, so later loads and saves go through the new connection.
		/// </summary>
		static MatrixLinkedItem(){
			DataConnection.GlobalConnectionChanged += delegate {
				_userColumns = null;
				_dataConnector = new MatrixLinkedItem_SqlLiteConnector();
			};
		}

		public static DataConnector DataConnector {
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		// Business object vals
		public TableVals _vals;
		public TableVals Vals { get { return _vals; } }
		public override BusinessObjVals BindingVals { get { return _vals; } }

		// Columns
		public override Dictionary<string, BusinessColumn> BusinessCols { get { return Cols.AllColumns; } }
		public override Dictionary<string, BusinessColumn> KeyCols { get { return Cols.KeyColumns; } }

		// Initializers
		public MatrixLinkedItem() : base(TableName) {	
			// Gives the new object its own one-row table. The row has to be added before Clear
			// writes defaults into it, and OnNew runs last, after the values wrapper exists.
			XDataTable temp = _tempTable = CreateNewTable();
			_dataRow = temp.NewRow();
			temp.Rows.Add(_dataRow);
			Clear();
			_vals = NewTableVals();
			OnNew();
		}
		
		/// <summary>
		/// Preserve keeps the Xamarin.Android linker from removing this constructor. The object
		/// wraps the given row rather than copying it.
		/// </summary>
		[Preserve()]
		public MatrixLinkedItem(XDataRow dr) : base(TableName) {
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// Linking the row back to this object is what the lists' Find reads to return a
			// MatrixLinkedItem.
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// this() runs first, so a blank row exists for Load to fill. A null argument adds no
		/// condition for its column.
		/// </summary>
		public MatrixLinkedItem(string String_Matrix_Class, string String_Item_Number) :  this() {
			SqlWhere defaultWhere = new SqlWhere();
			if (String_Matrix_Class != null) { defaultWhere = defaultWhere.And(Cols.Matrix_Class, "=", String_Matrix_Class); }
			if (String_Item_Number != null) { defaultWhere = defaultWhere.And(Cols.Item_Number, "=", String_Item_Number); }
			DataConnector.Load<MatrixLinkedItem>(this, defaultWhere, null);
		}
		
		// Table
		public static XDataTable CreateNewTable() {
			XDataTable tbl = new XDataTable(TableName);
			tbl.Columns.Add("Matrix_Class", typeof(String)).DefaultValue = String.Empty;
			tbl.Columns.Add("Item_Number", typeof(String)).DefaultValue = String.Empty;
			// User columns are appended after the two fixed columns, starting at index 2, which
			// matches the loop in Clear.
			foreach (UserColumn uc in UserColumns.Values) {
				tbl.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
			}
			return tbl;
		}
		public override XDataTable NewTable() { return CreateNewTable(); }

		public TableVals NewTableVals() {
			return new TableVals(this);
		}
		public class TableVals : BusinessObjVals {
			public TableVals(MatrixLinkedItem t) : base(t) { }
			public String Matrix_Class { 
				// Index 0 is Matrix_Class and index 1 is Item_Number, in the order they are added
				// in CreateNewTable. String.Empty is passed to GetValue as the fallback value.
				get { return (string)_t.GetValue(0, String.Empty);}
				set { _t.SetValue(0, value); }
			}
			public String Item_Number { 
				get { return (string)_t.GetValue(1, String.Empty);}
				set { _t.SetValue(1, value); }
			}
    		}
   		public class TableNullableVals : BusinessObjVals {
			public TableNullableVals(MatrixLinkedItem t) : base(t) {}
		}

		// Methods
		public override void Clear() {
			// defaults
			this._dataRow[0] = String.Empty;
			this._dataRow[1] = String.Empty;
			
			// default record
			for (int iCol = 2; iCol < _dataRow.Table.Columns.Count; iCol++) {
				this._dataRow[iCol] = _dataRow.Table.Columns[iCol].DefaultValue;
			}
			base.Clear();
		}
		public override string ToString() {
			SqlWhere where = new SqlWhere();
			where = where.And(Cols.Matrix_Class, "=", Vals.Matrix_Class);
			where = where.And(Cols.Item_Number, "=", Vals.Item_Number);
			// Produces the row state followed by the key condition text, which is built from the
			// current values of both key columns.
			return string.Format("{0},{1}", RowState, where);
		}
		public override void Save() {
			base.Save(MatrixLinkedItem.DataConnector);
		}
		public override bool Load() {
			SqlWhere defaultWhere = new SqlWhere();
			// Sends a SqlWhere with no conditions added.
			return DataConnector.Load<MatrixLinkedItem>(this, defaultWhere);
		}
		public override bool Load(SqlWhere w) {
			return DataConnector.Load<MatrixLinkedItem>(this, w);
		}
		public bool Load(string String_Matrix_Class, string String_Item_Number) {
			SqlWhere defaultWhere = new SqlWhere();
			if (String_Matrix_Class != null) { defaultWhere = defaultWhere.And(Cols.Matrix_Class, "=", String_Matrix_Class); }
			if (String_Item_Number != null) { defaultWhere = defaultWhere.And(Cols.Item_Number, "=", String_Item_Number); }
			return DataConnector.Load<MatrixLinkedItem>(this, defaultWhere);
		}
	}

}
