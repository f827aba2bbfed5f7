/*
 * Maps the table keyed by item number and serial number to a business object and a list type. All
 * store access goes through a static connector that is recreated on every global connection
 * change. Every object holds a single row in an in-memory table: columns 0 and 1 are the keys, and
 * any user columns from the cached set come after them. Constructors build or adopt that row, and
 * TableVals exposes the keys by index. The list adds store loads by where clause plus lookup over
 * rows it has already loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using MiveNia.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using Android.Runtime;
using MiveNia.Mobile.Localization.Device.PCL;
namespace MiveNia.Mobile.Bus
{
    [Serializable]
	public class ReturnableSerialNum : BusinessObj
	{
		private static Dictionary<String, BusinessColumn> _userColumns;
		private static DataConnector _dataConnector;
		public TableVals _vals;
		/// <summary>
		/// Hooks the connection-change event once. Its handler drops the user-column cache and
		/// builds a new connector, discarding whatever was set through the DataConnector setter.
		/// </summary>
		static ReturnableSerialNum()
		{
			_dataConnector = new ReturnableSerialNum_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				_userColumns = null;
				_dataConnector = new ReturnableSerialNum_SqlLiteConnector();
			};
		}
		/// <summary>
		/// Order matters here: the table and row must exist before Clear writes to _dataRow by
		/// index, and _vals is built from the finished row before OnNew is called.
		/// </summary>
		public ReturnableSerialNum():base ("ReturnableSerialNum")
		{
			var t = _tempTable = CreateNewTable();
			_dataRow = t.NewRow();
			t.Rows.Add(_dataRow);
			//
			// re-init the vals to the variables can point to the new row
			//
			Clear();
            _vals = NewTableVals();
            OnNew();		}

        /// <summary>
        /// For constructing business object out of DataRow
        /// </summary>
        /// <param name="dr"></param>
        [Preserve]
		public ReturnableSerialNum(XDataRow dr) : base("ReturnableSerialNum")
		{
			// Reuses the row's own table instead of making a new one, and links the row back to
			// this object; that link is how the list's Find gets from a matched row to its
			// business object.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			//
			// re-init the vals to the variables can point to the new row
			//
			_vals = NewTableVals();
		}
		/// <summary>
		/// Each key argument that is not null adds one equality term, so (null, "S9") filters on
		/// Serial_Num = "S9" alone. The boolean from Load is ignored, so whether anything was
		/// loaded is not reported.
		/// </summary>
		public ReturnableSerialNum(String String_Item_Number, String String_Serial_Num) : this ()
		{
			SqlWhere w = new SqlWhere();
			if (String_Item_Number != null)
			{
				w = w.And (Cols.Item_Number, "=", String_Item_Number);
			}
			if (String_Serial_Num != null)
			{
				w = w.And (Cols.Serial_Num, "=", String_Serial_Num);
			}
			DataConnector.Load(this, w);
		}
		/// <summary>
		/// Cached in a static field shared by every instance. The first read after a connection
		/// change calls GetUserColumns again, because the handler set the cache to null.
		/// </summary>
		public static Dictionary<String, BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null)
				{
					_userColumns = GetUserColumns(typeof(ReturnableSerialNum));
				}
				return _userColumns;
			}
			
			set {
				_userColumns = value;
			}
		}
		/// <summary>
		/// Static, so a replacement affects every instance and list of this type until the next
		/// connection change resets it.
		/// </summary>
		public static DataConnector DataConnector
		{
			get {
				return _dataConnector;
			}
			
			set {
				_dataConnector = value;
			}
		}
		public static String TableName
		{
			get
			{
				return "ReturnableSerialNum";
			}
		}
		public TableVals Vals
		{
			get
			{
				return _vals;
			}
		}
		
		/// <summary>
		/// Bindable vals are the ViewModel version of Vals
		/// </summary>
		public override BusinessObjVals BindingVals
		{
			get
			{
				return _vals;
			}
		}
		public override Dictionary<String, BusinessColumn> BusinessCols
		{
			get
			{
				return Cols.AllColumns;
			}
		}
		public override Dictionary<String, BusinessColumn> KeyCols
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
            var tbl = new XDataTable("ReturnableSerialNum");
			tbl.Columns.Add("Item_Number", typeof(string)).DefaultValue = string.Empty;
			tbl.Columns.Add("Serial_Num", typeof(string)).DefaultValue = string.Empty;
				// User columns are appended after the two keys, so index-based access to the keys
				// stays valid whatever user columns exist. Each new column takes the user column's
				// default value.
				foreach (UserColumn user_col in UserColumns.Values)
				{
					tbl.Columns.Add(user_col.Name, user_col.ColumnType).DefaultValue = user_col.DefaultValue;
				}
			return tbl;
		}
		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}
		public override void Clear()
		{
			// Both keys get empty strings before the loop resets the remaining columns to their
			// table defaults.
			this._dataRow[0] = string.Empty;
			this._dataRow[1] = string.Empty;
			//
			// start at column 2 because first two columns are the primary keys
			//
			for (int i = 2; i < _dataRow.Table.Columns.Count; i++)
				this._dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
				
			//
			// after that, use the default custom default value
			//
			base.Clear ();
		}
		/// <summary>
		/// A composite string representation.
		/// </summary>
		public override string ToString ()
		{
			// Reflects the key values now held in the row, including unsaved edits, prefixed with
			// the row state.
			SqlWhere w = new SqlWhere ();
			w = w.And (Cols.Item_Number, "=", Vals.Item_Number);
			w = w.And (Cols.Serial_Num, "=", Vals.Serial_Num);
			return string.Format("{0},{1}", this.RowState, w.ToString ());
		}
		public override void Save()
		{
			// Hands the shared static connector to the base class, so after a connection change
			// the next save uses the newly built connector.
			base.Save (DataConnector);
		}
		public override bool Load ()
		{
			var w = new SqlWhere ();
			return DataConnector.Load (this, w);
		}
		public override bool Load (SqlWhere w)
		{
			return DataConnector.Load (this, w);
		}
		/// <summary>
		/// Applies the same null rule as the constructor, but returns the connector's boolean
		/// instead of discarding it.
		/// </summary>
		public bool Load (String String_Item_Number, String String_Serial_Num)
		{
			var w = new SqlWhere();
			if (String_Item_Number != null)
			{
				w = w.And (Cols.Item_Number, "=", String_Item_Number);
			}
			if (String_Serial_Num != null)
			{
				w = w.And (Cols.Serial_Num, "=", String_Serial_Num);
			}
			return DataConnector.Load(this, w);
		}
		public class Cols 
		{
			public static Dictionary<String, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<String, BusinessColumn> cols = new Dictionary<String, BusinessColumn>();
					cols.Add (Item_Number.Name, Item_Number);
					cols.Add (Serial_Num.Name, Serial_Num);
					return cols;
				}
			}
			public static Dictionary<String, BusinessColumn> KeyColumns
			{
				get
				{
					// KeyColumns and AllColumns list the same two columns here, and each read
					// builds a new dictionary.
					Dictionary<String, BusinessColumn> cols = new Dictionary<String, BusinessColumn>();
					cols.Add (Item_Number.Name, Item_Number);
					cols.Add (Serial_Num.Name, Serial_Num);
					return cols;
				}
			}
			public static BusinessColumn Item_Number = new BusinessColumn("ReturnableSerialNum", ResourceStrings.TBL_RETURNABLESERIALNUM,
				ResourceStrings.COL_ITEM_NUMBER, SqlDbType.Char, "Item_Number", typeof(String), 0, 0, 31, true, false, false, false, false, null, true);
			public static BusinessColumn Serial_Num = new BusinessColumn("ReturnableSerialNum", ResourceStrings.TBL_RETURNABLESERIALNUM,
				ResourceStrings.COL_SERIAL_NUM, SqlDbType.VarChar, "Serial_Num", typeof(String), 0, 0, 21, true, false, false, false, false, null, true);
		}
		public class TableVals : BusinessObjVals
		{
			/// <summary>
			/// Constructor
			/// </summary>
			public TableVals(ReturnableSerialNum t):base(t)
			{
			}
			public String Item_Number
			{
				get
				{
					// Column index 0 is Item_Number only while CreateNewTable adds it first; if
					// the columns were reordered there, this property would read the serial number
					// instead.
					return (String) _t.GetValue(0, string.Empty);
				}
				set
				{
					_t.SetValue(0, value);
				}
			}
			public String Serial_Num
			{
				get
				{
					return (String) _t.GetValue(1, string.Empty);
				}
				set
				{
					_t.SetValue(1, value);
				}
			}
		}
		/// <summary>
		/// This is the nullable version of the table value wrapper.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			/// <summary>
			/// Declares nothing beyond the base constructor, so this wrapper exposes only what
			/// BusinessObjVals provides.
			/// </summary>
			public TableNullableVals(ReturnableSerialNum t):base(t)
			{
			}
		}
	}
	
	/// <summary>
	/// This is a list of ReturnableSerialNum
	/// </summary>
    public class ReturnableSerialNum_List : BusinessObjList<ReturnableSerialNum>
	{
		/// <summary>
		/// empty constructor
		/// </summary>
		public ReturnableSerialNum_List() : base()
		{
		}
		/// <summary>
		/// Adds an equality term for each non-null key and loads through the shared connector; the
		/// count it returns is dropped.
		/// </summary>
		public ReturnableSerialNum_List(String String_Item_Number, String String_Serial_Num) : base ()
		{
			SqlWhere w = new SqlWhere ();
			if (String_Item_Number != null)
			{
				w = w.And (ReturnableSerialNum.Cols.Item_Number, "=", String_Item_Number);
			}
			if (String_Serial_Num != null)
			{
				w = w.And (ReturnableSerialNum.Cols.Serial_Num, "=", String_Serial_Num);
			}
			ReturnableSerialNum.DataConnector.Load(this, w);
		}
		/// <summary>
		/// Delegates to the Load override, so the where clause reaches the connector with a null
		/// column list.
		/// </summary>
		public ReturnableSerialNum_List(SqlWhere w) : base ()
		{
			Load (w, null);
		}
		public override int Load()
		{
			var w = new SqlWhere();
			return ReturnableSerialNum.DataConnector.Load (this, w);
		}
		public override int Load (SqlWhere w, List<string> columns = null)
		{
			return ReturnableSerialNum.DataConnector.Load (this, w, columns);
		}
		/// <summary>
		/// Passes the list, filter, completion handler and invoke provider to the connector
		/// unchanged.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			ReturnableSerialNum.DataConnector.LoadAsync (this, w, h, invokeProvider);
		}
		public int Load (String String_Item_Number, String String_Serial_Num)
		{
			var w = new SqlWhere ();
			if (String_Item_Number != null)
			{
				w = w.And (ReturnableSerialNum.Cols.Item_Number, "=", String_Item_Number);
			}
			if (String_Serial_Num != null)
			{
				w = w.And (ReturnableSerialNum.Cols.Serial_Num, "=", String_Serial_Num);
			}
			return ReturnableSerialNum.DataConnector.Load (this, w);
		}
		/// <summary>
		/// Filters only rows already held in memory, building the filter text from the same kind of
		/// where clause used for store loads. It returns the first row Select yields, or null when
		/// none match.
		/// </summary>
		public ReturnableSerialNum Find ( String String_Item_Number, String String_Serial_Num )
		{
			SqlWhere w = new SqlWhere ();
			if (String_Item_Number != null)
			{
				w = w.And (ReturnableSerialNum.Cols.Item_Number, "=", String_Item_Number);
			}
			if (String_Serial_Num != null)
			{
				w = w.And (ReturnableSerialNum.Cols.Serial_Num, "=", String_Serial_Num);
			}
			DataRow[] drs = DataTable.Select(w.ToString ());
			if (drs.Length == 0)
				return null;
			return (drs[0] as XDataRow).BusinessObj as ReturnableSerialNum;
		}
		/// <summary>
		/// Runs the same in-memory search with a where clause built by the caller, whose text is
		/// handed straight to DataTable.Select as its filter expression.
		/// </summary>
		public ReturnableSerialNum Find (SqlWhere w)
		{
			DataRow[] drs = DataTable.Select(w.ToString ());
			if (drs.Length == 0)
				return null;
			return (drs[0] as XDataRow).BusinessObj as ReturnableSerialNum;
		}
	}
        /// <summary>
        /// specific Sqlite connector methods.
        /// </summary>
        public class ReturnableSerialNum_SqlLiteConnector : SqlLiteConnector<ReturnableSerialNum>
        {
            /// <summary>
            /// constructor
            /// </summary>
            public ReturnableSerialNum_SqlLiteConnector() : base(typeof(ReturnableSerialNum), ReturnableSerialNum.TableName) {}
        }
}
