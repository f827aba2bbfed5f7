/*
 * Maps one inventory lot row to a business object held in an in-memory XDataTable row of 21 fixed
 * columns plus any user-defined columns. Cols holds each column's database metadata and marks
 * which five form the key; CreateNewTable builds the matching table layout, and Clear and the
 * TableVals accessors address the same columns by position 0 to 20, so all three must keep one
 * column order. Loading and saving go through one static DataConnector shared by all instances.
 * That connector and the cached user-column set are rebuilt whenever the global connection
 * changes. Key-based loads build a SqlWhere from whichever key arguments are non-null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;


namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Serializable business object for one inventory lot; its state lives in _dataRow, a row of
	/// _tempTable, and both constructors set these before anything reads them.
	/// </summary>
	[Serializable()]
	public class InventoryLotNum : BusinessObj
	{
		/// <summary>
		/// Runs once before the type is first used, so a connector exists before any instance loads
		/// or saves. Nothing here removes the handler, so after every connection change the next
		/// UserColumns read fetches the user columns again, and later loads and saves use the new
		/// connector.
		/// </summary>
		static InventoryLotNum()
		{
            _dataConnector = new InventoryLotNum_SqlLiteConnector();

			// Hook in to connection changed event,and reset column dictionaries.
			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				// Clearing the cache makes the UserColumns getter call GetUserColumns on its next
				// read, so tables created after the switch do not reuse the set built under the
				// old connection.
				_userColumns = null;
				// Replaces the shared connector unconditionally, including one a caller assigned
				// through the DataConnector setter.
				_dataConnector = new InventoryLotNum_SqlLiteConnector();
			};
        }


		#region *** Cols ***
		/// <summary>
		/// Static metadata for the table's 21 columns. The BusinessColumn fields are created when
		/// Cols is first touched; the two dictionary properties only collect them.
		/// </summary>
		public class Cols
		{
			/// <summary>All columns (Key Columns and Others with No Attributes)</summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					// A new dictionary is built on every read, so a caller can change it without
					// affecting anyone else, at the cost of 21 inserts per call. Add throws on a
					// duplicate key, so every column must keep a distinct Name. Columns are listed
					// in the same order as the row positions 0 to 20.
					Dictionary<string, BusinessColumn> dic = new Dictionary<string, BusinessColumn>();
					dic.Add(Item_Number.Name, Item_Number);
					dic.Add(Location.Name, Location);
					dic.Add(Lot_Num.Name, Lot_Num);
					dic.Add(Date_Received.Name, Date_Received);
					dic.Add(Expiration_Date.Name, Expiration_Date);
					dic.Add(Manufactured_Date.Name, Manufactured_Date);
					dic.Add(Seq.Name, Seq);
					dic.Add(Serial_Lot_Rcpt_Seq_Num.Name, Serial_Lot_Rcpt_Seq_Num);
					dic.Add(Qty_Type.Name, Qty_Type);
					dic.Add(Qty.Name, Qty);
					dic.Add(Qty_Allocated.Name, Qty_Allocated);
					dic.Add(Qty_Available.Name, Qty_Available);
					dic.Add(Bin.Name, Bin);
					dic.Add(Unit_Cost.Name, Unit_Cost);
					dic.Add(Lot_Num_Sold.Name, Lot_Num_Sold);
					dic.Add(Date_Seq_Number.Name, Date_Seq_Number);
					dic.Add(Lot_Attribute_1.Name, Lot_Attribute_1);
					dic.Add(Lot_Attribute_2.Name, Lot_Attribute_2);
					dic.Add(Lot_Attribute_3.Name, Lot_Attribute_3);
					dic.Add(Lot_Attribute_4.Name, Lot_Attribute_4);
					dic.Add(Lot_Attribute_5.Name, Lot_Attribute_5);
					return dic;
				}
			}

			/// <summary>Key Columns Only</summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					// These are the five columns whose isKey flag is true. This set must stay in
					// step with those flags, with the five arguments of the key constructor and
					// the Load overload, and with ToString's filter. Like AllColumns, each read
					// returns a fresh dictionary.
					Dictionary<string, BusinessColumn> dic = new Dictionary<string, BusinessColumn>();
					dic.Add(Item_Number.Name, Item_Number);
					dic.Add(Location.Name, Location);
					dic.Add(Lot_Num.Name, Lot_Num);
					dic.Add(Qty_Type.Name, Qty_Type);
					dic.Add(Date_Seq_Number.Name, Date_Seq_Number);
					return dic;
				}
			}

			/// <summary>
			/// Each BusinessColumn pairs the table name and resource-string entries for table and
			/// column with the SQL type, the row column name, the .NET value type, and precision,
			/// scale and size. Item_Number is a Char key column of size 31.
			/// </summary>
			public static BusinessColumn Item_Number = new BusinessColumn
										(
										  "InventoryLotNum", //From Business Object Tables
										  ResourceStrings.TBL_INVENTORYLOTNUM,
										  ResourceStrings.COL_ITEM_NUMBER,
										  SqlDbType.Char,
										  "Item_Number",
										  typeof(String),
										  0, //Precision
										  0, //Scale
										  31, //Size
										  true,  // isKey
										  false, // isHidden
										  false, // isChecked
										  false,  // isComputed
									      false,(ColumnOptions)null,true
		                                );

			public static BusinessColumn Location = new BusinessColumn
										(
										  "InventoryLotNum", //From Business Object Tables
										  ResourceStrings.TBL_INVENTORYLOTNUM,
										  ResourceStrings.COL_LOCATION,
										  SqlDbType.Char,
										  "Location",
										  typeof(String),
										  0, //Precision
										  0, //Scale
										  11, //Size
										  true,  // isKey
										  false, // isHidden
										  false, // isChecked
										  false,  // isComputed
									      false,(ColumnOptions)null,true
		                                );

			public static BusinessColumn Lot_Num = new BusinessColumn
										(
										  "InventoryLotNum", //From Business Object Tables
										  ResourceStrings.TBL_INVENTORYLOTNUM,
										  ResourceStrings.COL_LOT_NUM,
										  SqlDbType.Char,
										  "Lot_Num",
										  typeof(String),
										  0, //Precision
										  0, //Scale
										  21, //Size
										  true,  // isKey
										  false, // isHidden
										  false, // isChecked
										  false,  // isComputed
									      false,(ColumnOptions)null,true
		                                );

			/// <summary>
			/// The date columns have size 8. Their row default is 1900/1/1 rather than null; see
			/// CreateNewTable and Clear.
			/// </summary>
			public static BusinessColumn Date_Received = new BusinessColumn
										(
										  "InventoryLotNum", //From Business Object Tables
										  ResourceStrings.TBL_INVENTORYLOTNUM,
										  ResourceStrings.COL_DATE_RECEIVED,
										  SqlDbType.DateTime,
										  "Date_Received",
										  typeof(DateTime),
										  0, //Precision
										  0, //Scale
										  8, //Size
										  false,  // isKey
										  false, // isHidden
										  false, // isChecked
										  false,  // isComputed
									      false,(ColumnOptions)null,true
		                                );

			public static BusinessColumn Expiration_Date = new BusinessColumn
										(
										  "InventoryLotNum", //From Business Object Tables
										  ResourceStrings.TBL_INVENTORYLOTNUM,
										  ResourceStrings.COL_EXPIRATION_DATE,
										  SqlDbType.DateTime,
										  "Expiration_Date",
										  typeof(DateTime),
										  0, //Precision
										  0, //Scale
										  8, //Size
										  false,  // isKey
										  false, // isHidden
										  false, // isChecked
										  false,  // isComputed
									      false,(ColumnOptions)null,true
		                                );

			public static BusinessColumn Manufactured_Date = new BusinessColumn
										(
										  "InventoryLotNum", //From Business Object Tables
										  ResourceStrings.TBL_INVENTORYLOTNUM,
										  ResourceStrings.COL_MANUFACTURED_DATE,
										  SqlDbType.DateTime,
										  "Manufactured_Date",
										  typeof(DateTime),
										  0, //Precision
										  0, //Scale
										  8, //Size
										  false,  // isKey
										  false, // isHidden
										  false, // isChecked
										  false,  // isComputed
									      false,(ColumnOptions)null,true
		                                );

			/// <summary>
			/// Seq is an Int of size 4 with precision 10, read and written through an int property
			/// in TableVals.
			/// </summary>
			public static BusinessColumn Seq = new BusinessColumn
										(
										  "InventoryLotNum", //From Business Object Tables
										  ResourceStrings.TBL_INVENTORYLOTNUM,
										  ResourceStrings.COL_SEQ,
										  SqlDbType.Int,
										  "Seq",
										  typeof(Int32),
										  10, //Precision
										  0, //Scale
										  4, //Size
										  false,  // isKey
										  false, // isHidden
										  false, // isChecked
										  false,  // isComputed
									      false,(ColumnOptions)null,true
		                                );

			public static BusinessColumn Serial_Lot_Rcpt_Seq_Num = new BusinessColumn
										(
										  "InventoryLotNum", //From Business Object Tables
										  ResourceStrings.TBL_INVENTORYLOTNUM,
										  ResourceStrings.COL_SERIAL_LOT_RCPT_SEQ_NUM,
										  SqlDbType.Int,
										  "Serial_Lot_Rcpt_Seq_Num",
										  typeof(Int32),
										  10, //Precision
										  0, //Scale
										  4, //Size
										  false,  // isKey
										  false, // isHidden
										  false, // isChecked
										  false,  // isComputed
									      false,(ColumnOptions)null,true
		                                );

			/// <summary>
			/// Qty_Type is the only VarChar column and is a key column, so the key loads and
			/// ToString filter on it alongside the Char keys.
			/// </summary>
			public static BusinessColumn Qty_Type = new BusinessColumn
										(
										  "InventoryLotNum", //From Business Object Tables
										  ResourceStrings.TBL_INVENTORYLOTNUM,
										  ResourceStrings.COL_QTY_TYPE,
										  SqlDbType.VarChar,
										  "Qty_Type",
										  typeof(String),
										  0, //Precision
										  0, //Scale
										  10, //Size
										  true,  // isKey
										  false, // isHidden
										  false, // isChecked
										  false,  // isComputed
									      false,(ColumnOptions)null,true
		                                );

			/// <summary>
			/// Qty, Qty_Allocated and Qty_Available all use scale 5 but differ in precision (20,
			/// 19, 21) and size (13, 9, 13). Keep each in step with its database column.
			/// </summary>
			public static BusinessColumn Qty = new BusinessColumn
										(
										  "InventoryLotNum", //From Business Object Tables
										  ResourceStrings.TBL_INVENTORYLOTNUM,
										  ResourceStrings.COL_QTY,
										  SqlDbType.Decimal,
										  "Qty",
										  typeof(Decimal),
										  20, //Precision
										  5, //Scale
										  13, //Size
										  false,  // isKey
										  false, // isHidden
										  false, // isChecked
										  false,  // isComputed
									      false,(ColumnOptions)null,true
		                                );

			public static BusinessColumn Qty_Allocated = new BusinessColumn
										(
										  "InventoryLotNum", //From Business Object Tables
										  ResourceStrings.TBL_INVENTORYLOTNUM,
										  ResourceStrings.COL_QTY_ALLOCATED,
										  SqlDbType.Decimal,
										  "Qty_Allocated",
										  typeof(Decimal),
										  19, //Precision
										  5, //Scale
										  9, //Size
										  false,  // isKey
										  false, // isHidden
										  false, // isChecked
										  false,  // isComputed
									      false,(ColumnOptions)null,true
		                                );

			public static BusinessColumn Qty_Available = new BusinessColumn
										(
										  "InventoryLotNum", //From Business Object Tables
										  ResourceStrings.TBL_INVENTORYLOTNUM,
										  ResourceStrings.COL_QTY_AVAILABLE,
										  SqlDbType.Decimal,
										  "Qty_Available",
										  typeof(Decimal),
										  21, //Precision
										  5, //Scale
										  13, //Size
										  false,  // isKey
										  false, // isHidden
										  false, // isChecked
										  false,  // isComputed
									      false,(ColumnOptions)null,true
		                                );

			public static BusinessColumn Bin = new BusinessColumn
										(
										  "InventoryLotNum", //From Business Object Tables
										  ResourceStrings.TBL_INVENTORYLOTNUM,
										  ResourceStrings.COL_BIN,
										  SqlDbType.Char,
										  "Bin",
										  typeof(String),
										  0, //Precision
										  0, //Scale
										  15, //Size
										  false,  // isKey
										  false, // isHidden
										  false, // isChecked
										  false,  // isComputed
									      false,(ColumnOptions)null,true
		                                );

			public static BusinessColumn Unit_Cost = new BusinessColumn
										(
										  "InventoryLotNum", //From Business Object Tables
										  ResourceStrings.TBL_INVENTORYLOTNUM,
										  ResourceStrings.COL_UNIT_COST,
										  SqlDbType.Decimal,
										  "Unit_Cost",
										  typeof(Decimal),
										  19, //Precision
										  5, //Scale
										  9, //Size
										  false,  // isKey
										  false, // isHidden
										  false, // isChecked
										  false,  // isComputed
									      false,(ColumnOptions)null,true
		                                );

			/// <summary>
			/// TinyInt with precision 3 maps to Byte, so the value range is 0 to 255.
			/// </summary>
			public static BusinessColumn Lot_Num_Sold = new BusinessColumn
										(
										  "InventoryLotNum", //From Business Object Tables
										  ResourceStrings.TBL_INVENTORYLOTNUM,
										  ResourceStrings.COL_LOT_NUM_SOLD,
										  SqlDbType.TinyInt,
										  "Lot_Num_Sold",
										  typeof(Byte),
										  3, //Precision
										  0, //Scale
										  1, //Size
										  false,  // isKey
										  false, // isHidden
										  false, // isChecked
										  false,  // isComputed
									      false,(ColumnOptions)null,true
		                                );

			/// <summary>
			/// Date_Seq_Number is a Decimal key column. That is why the key constructor and Load
			/// take it as decimal?, and a null value adds no condition.
			/// </summary>
			public static BusinessColumn Date_Seq_Number = new BusinessColumn
										(
										  "InventoryLotNum", //From Business Object Tables
										  ResourceStrings.TBL_INVENTORYLOTNUM,
										  ResourceStrings.COL_DATE_SEQ_NUMBER,
										  SqlDbType.Decimal,
										  "Date_Seq_Number",
										  typeof(Decimal),
										  19, //Precision
										  5, //Scale
										  9, //Size
										  true,  // isKey
										  false, // isHidden
										  false, // isChecked
										  false,  // isComputed
									      false,(ColumnOptions)null,true
		                                );

			public static BusinessColumn Lot_Attribute_1 = new BusinessColumn
										(
										  "InventoryLotNum", //From Business Object Tables
										  ResourceStrings.TBL_INVENTORYLOTNUM,
										  ResourceStrings.COL_LOT_ATTRIBUTE_1,
										  SqlDbType.Char,
										  "Lot_Attribute_1",
										  typeof(String),
										  0, //Precision
										  0, //Scale
										  11, //Size
										  false,  // isKey
										  false, // isHidden
										  false, // isChecked
										  false,  // isComputed
									      false,(ColumnOptions)null,true
		                                );

			public static BusinessColumn Lot_Attribute_2 = new BusinessColumn
										(
										  "InventoryLotNum", //From Business Object Tables
										  ResourceStrings.TBL_INVENTORYLOTNUM,
										  ResourceStrings.COL_LOT_ATTRIBUTE_2,
										  SqlDbType.Char,
										  "Lot_Attribute_2",
										  typeof(String),
										  0, //Precision
										  0, //Scale
										  11, //Size
										  false,  // isKey
										  false, // isHidden
										  false, // isChecked
										  false,  // isComputed
									      false,(ColumnOptions)null,true
		                                );

			public static BusinessColumn Lot_Attribute_3 = new BusinessColumn
										(
										  "InventoryLotNum", //From Business Object Tables
										  ResourceStrings.TBL_INVENTORYLOTNUM,
										  ResourceStrings.COL_LOT_ATTRIBUTE_3,
										  SqlDbType.Char,
										  "Lot_Attribute_3",
										  typeof(String),
										  0, //Precision
										  0, //Scale
										  11, //Size
										  false,  // isKey
										  false, // isHidden
										  false, // isChecked
										  false,  // isComputed
									      false,(ColumnOptions)null,true
		                                );

			/// <summary>
			/// Lot_Attribute_4 and 5 are DateTime, while attributes 1 to 3 are Char of size 11, so
			/// their TableVals properties return DateTime.
			/// </summary>
			public static BusinessColumn Lot_Attribute_4 = new BusinessColumn
										(
										  "InventoryLotNum", //From Business Object Tables
										  ResourceStrings.TBL_INVENTORYLOTNUM,
										  ResourceStrings.COL_LOT_ATTRIBUTE_4,
										  SqlDbType.DateTime,
										  "Lot_Attribute_4",
										  typeof(DateTime),
										  0, //Precision
										  0, //Scale
										  8, //Size
										  false,  // isKey
										  false, // isHidden
										  false, // isChecked
										  false,  // isComputed
									      false,(ColumnOptions)null,true
		                                );

			public static BusinessColumn Lot_Attribute_5 = new BusinessColumn
										(
										  "InventoryLotNum", //From Business Object Tables
										  ResourceStrings.TBL_INVENTORYLOTNUM,
										  ResourceStrings.COL_LOT_ATTRIBUTE_5,
										  SqlDbType.DateTime,
										  "Lot_Attribute_5",
										  typeof(DateTime),
										  0, //Precision
										  0, //Scale
										  8, //Size
										  false,  // isKey
										  false, // isHidden
										  false, // isChecked
										  false,  // isComputed
									      false,(ColumnOptions)null,true
		                                );

		}
		#endregion

		#region *** User Columns ***
		/// <summary>
		/// Lazily filled cache of user-defined columns, shared by every instance. Null means the
		/// set has not been fetched yet or was reset by a connection change.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns;
		#endregion

		/// <summary>
		/// Typed accessor bound to this instance and returned by both Vals and BindingVals. Both
		/// constructors create it after _dataRow is set.
		/// </summary>
		public TableVals _vals;

		/// <summary>
		/// Creates a standalone object with its own one-row table and every column at its default.
		/// The row is added to the table before Clear, because Clear writes into _dataRow by
		/// position and reads the column count through _dataRow.Table. _vals is created after that,
		/// and OnNew runs last.
		/// </summary>
		public InventoryLotNum()
			: base("InventoryLotNum")
		{
			// Create a new table.
			XDataTable t = _tempTable = CreateNewTable();

			// Create a new XDataRow
			_dataRow = t.NewRow();

			// Add Row To Internal Table
			t.Rows.Add(_dataRow);

			// Clear The Business Object
			Clear();

			_vals = NewTableVals();
			// OnNew is called only here. The XDataRow constructor does not call it, so wrapping an
			// existing row skips it.
			OnNew();
		}

		// On Constructor syntax.
		[Android.Runtime.Preserve]
		public InventoryLotNum(XDataRow dr)
			: base("InventoryLotNum")
		{
			// Wraps an existing row without clearing it, so its current values are kept. If the
			// row's table is not an XDataTable, the as-cast leaves _tempTable null.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// Points the row back at this object, so code holding only the row can reach its
			// business object.
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

        /// <summary>
        /// Starts from this() so the object has its own cleared row, then loads by key. Each null
        /// argument drops its condition; an empty string is not null and still adds an equality
        /// test. For example, ("A100", null, "L1", null, 3.5m) gives a filter of three ANDed
        /// conditions on Item_Number, Lot_Num and Date_Seq_Number. All nulls give an empty filter.
        /// The bool from Load is discarded, so the constructor cannot report whether a row matched.
        /// </summary>
        public InventoryLotNum(String String_Item_Number, String String_Location, String String_Lot_Num, String String_Qty_Type, decimal? Decimal_Date_Seq_Number)
            : this()
        {
            // Use Ares Connection to Populate Business Object by Key
            SqlWhere w = new SqlWhere();

            if (String_Item_Number != null)
            {
                // And's result is assigned back to w each time, so the conditions accumulate in
                // the order the keys are checked.
                w = w.And(Cols.Item_Number, "=", String_Item_Number);
            }

            if (String_Location != null)
            {
                w = w.And(Cols.Location, "=", String_Location);
            }

            if (String_Lot_Num != null)
            {
                w = w.And(Cols.Lot_Num, "=", String_Lot_Num);
            }

            if (String_Qty_Type != null)
            {
                w = w.And(Cols.Qty_Type, "=", String_Qty_Type);
            }

            if (Decimal_Date_Seq_Number != null)
            {
                w = w.And(Cols.Date_Seq_Number, "=", Decimal_Date_Seq_Number);
            }

            // The third argument is null in every Load call in this class.
            DataConnector.Load<InventoryLotNum>(this, w, null);
        }

        /// <summary>
        /// Fetched on first read and cached in _userColumns. CreateNewTable appends these columns
        /// after the 21 fixed ones. The setter replaces the cache for all instances, but tables
        /// already created keep the columns they were built with, and a connection change resets
        /// the cache to null.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if(_userColumns == null)
				{
					_userColumns = GetUserColumns(typeof(InventoryLotNum));
				}
				return _userColumns;
			}
			set { _userColumns = value; }
		}

        /// <summary>
        /// Static, so every InventoryLotNum loads and saves through the same connector. The static
        /// constructor sets it, and the connection-change handler replaces it.
        /// </summary>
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
        static DataConnector _dataConnector;

		/// <summary>
		/// Matches the name passed to base and to the XDataTable built in CreateNewTable.
		/// </summary>
		public static string TableName
		{
			get { return "InventoryLotNum"; }
		} 

		//Return table valued properties.
		public TableVals Vals
		{
			get { return _vals; }
		}

		/// <summary>
		/// Returns the same object as Vals, typed as the base class for code that handles any
		/// business object.
		/// </summary>
		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}

		/// <summary>Return Key and Other columns in the Business Object Table</summary>
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			// Each read rebuilds the dictionary through Cols.AllColumns.
			get { return Cols.AllColumns; }
		}

		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get { return Cols.KeyColumns; }
		}

		/// <summary>
		/// Instance hook that defers to the static builder, so both paths produce the same layout.
		/// </summary>
		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		/// <summary>Create a new table to represent this Class</summary>
		public static XDataTable CreateNewTable()
		{
			// Column order here fixes the positions 0 to 20 that Clear, TableVals and
			// TableNullableVals use. Inserting or reordering a column shifts every later index.
			// Date defaults are parsed from text on each call, strings default to empty, and
			// numbers to zero.
			XDataTable t = new XDataTable("InventoryLotNum");
			t.Columns.Add("Item_Number", typeof(System.String)).DefaultValue = String.Empty;
			t.Columns.Add("Location", typeof(System.String)).DefaultValue = String.Empty;
			t.Columns.Add("Lot_Num", typeof(System.String)).DefaultValue = String.Empty;
			t.Columns.Add("Date_Received", typeof(System.DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Expiration_Date", typeof(System.DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Manufactured_Date", typeof(System.DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Seq", typeof(System.Int32)).DefaultValue = 0;
			t.Columns.Add("Serial_Lot_Rcpt_Seq_Num", typeof(System.Int32)).DefaultValue = 0;
			t.Columns.Add("Qty_Type", typeof(System.String)).DefaultValue = String.Empty;
			t.Columns.Add("Qty", typeof(System.Decimal)).DefaultValue = 0.0m;
			t.Columns.Add("Qty_Allocated", typeof(System.Decimal)).DefaultValue = 0.0m;
			t.Columns.Add("Qty_Available", typeof(System.Decimal)).DefaultValue = 0.0m;
			t.Columns.Add("Bin", typeof(System.String)).DefaultValue = String.Empty;
			t.Columns.Add("Unit_Cost", typeof(System.Decimal)).DefaultValue = 0.0m;
			t.Columns.Add("Lot_Num_Sold", typeof(System.Byte)).DefaultValue = 0;
			t.Columns.Add("Date_Seq_Number", typeof(System.Decimal)).DefaultValue = 0.0m;
			t.Columns.Add("Lot_Attribute_1", typeof(System.String)).DefaultValue = String.Empty;
			t.Columns.Add("Lot_Attribute_2", typeof(System.String)).DefaultValue = String.Empty;
			t.Columns.Add("Lot_Attribute_3", typeof(System.String)).DefaultValue = String.Empty;
			t.Columns.Add("Lot_Attribute_4", typeof(System.DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Lot_Attribute_5", typeof(System.DateTime)).DefaultValue = DateTime.Parse("1900/1/1");

			//User Columns.
			foreach(UserColumn c in UserColumns.Values)
			{
				// The foreach casts each value to UserColumn, so any entry in UserColumns that is
				// not a UserColumn throws InvalidCastException. User columns land at position 21
				// and above, in the dictionary's enumeration order.
				t.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;
			}

			return t;
		}

		public TableVals NewTableVals()
		{
			// Each call creates a new wrapper over this object; the constructors keep one in
			// _vals.
			return new TableVals(this);
		}

		/// <summary>Clear the values in the Business Object (does not save)</summary>
		public override void Clear()
		{
			// Writes by position the same defaults that CreateNewTable declares. If a column is
			// added or moved there, these indices must move with it.
			_dataRow[0] = String.Empty;
			_dataRow[1] = String.Empty;
			_dataRow[2] = String.Empty;
			_dataRow[3] = DateTime.Parse("1900/1/1");
			_dataRow[4] = DateTime.Parse("1900/1/1");
			_dataRow[5] = DateTime.Parse("1900/1/1");
			_dataRow[6] = 0;
			_dataRow[7] = 0;
			_dataRow[8] = String.Empty;
			_dataRow[9] = 0.0m;
			_dataRow[10] = 0.0m;
			_dataRow[11] = 0.0m;
			_dataRow[12] = String.Empty;
			_dataRow[13] = 0.0m;
			// (byte)0 is written so the stored value is a Byte, matching the column type and the
			// (byte) cast in TableVals.
			_dataRow[14] = (byte)0;
			_dataRow[15] = 0.0m;
			_dataRow[16] = String.Empty;
			_dataRow[17] = String.Empty;
			_dataRow[18] = String.Empty;
			_dataRow[19] = DateTime.Parse("1900/1/1");
			_dataRow[20] = DateTime.Parse("1900/1/1");

			//User Columns.
			for (int i = 21; i < _dataRow.Table.Columns.Count; i++)
			{
				// User columns are reset to their own table default rather than a fixed value.
				// With no user columns, i starts equal to Count (21) and the loop does nothing.
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}

			// Do this last
			base.Clear();
		}

		/// <summary>Represent this Business Object as a string</summary>
		public override string ToString()
		{
			// Unlike the key loads, all five key values are added unconditionally, including empty
			// strings and zero, so the text shows the full current key. The result is RowState,
			// then a comma, then the filter's string form.
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Item_Number, "=", Vals.Item_Number);
			w = w.And(Cols.Location, "=", Vals.Location);
			w = w.And(Cols.Lot_Num, "=", Vals.Lot_Num);
			w = w.And(Cols.Qty_Type, "=", Vals.Qty_Type);
			w = w.And(Cols.Date_Seq_Number, "=", Vals.Date_Seq_Number);
			return String.Format("{0},{1}", RowState, w);
		}

		public override void Save()
		{
			// Passes the shared static connector, so a connector replaced by a connection change
			// is used from then on.
			base.Save(DataConnector);
		}
		
		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
			// No conditions are added; the empty filter is passed to the connector as it stands.
			return DataConnector.Load<InventoryLotNum>(this, w, null);
		}

		/// <summary>Use Ares Connection to Populate Business Object</summary>
		public override bool Load(SqlWhere w)
		{
			// Uses the caller's filter as given, with no key columns added.
			return DataConnector.Load<InventoryLotNum>(this, w, null);
		}

		/// <summary>
		/// Builds the same null-skipping filter as the key constructor, but loads into the existing
		/// object and returns the connector's result. Passing all nulls gives an empty filter, the
		/// same as Load().
		/// </summary>
		public bool Load(String String_Item_Number, String String_Location, String String_Lot_Num, String String_Qty_Type, decimal? Decimal_Date_Seq_Number)
		{
			// Use Ares Connection to Populate Business Object by Key
			SqlWhere w = new SqlWhere();
            if (String_Item_Number != null)
            {
                w = w.And(Cols.Item_Number, "=", String_Item_Number);
            }

            if (String_Location != null)
            {
                w = w.And(Cols.Location, "=", String_Location);
            }

            if (String_Lot_Num != null)
            {
                w = w.And(Cols.Lot_Num, "=", String_Lot_Num);
            }

            if (String_Qty_Type != null)
            {
                w = w.And(Cols.Qty_Type, "=", String_Qty_Type);
            }

            if (Decimal_Date_Seq_Number != null)
            {
                w = w.And(Cols.Date_Seq_Number, "=", Decimal_Date_Seq_Number);
            }

            return DataConnector.Load<InventoryLotNum>(this, w, null);
		}


		#region TableVals Class

		/// <summary>
		/// Typed view over the row. Each property reads its column by position through GetValue,
		/// passing that column's default as the second argument, and casts the result. Positions
		/// must match CreateNewTable; user columns at 21 and above have no property here.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(InventoryLotNum t) : base(t)
			{
			}

			//Property for column Item_Number
			public string Item_Number
			{
				// The string cast assumes the value at position 0 is a string or null.
				get { return (string)_t.GetValue(0, (string)String.Empty); }
				set { _t.SetValue(0, value); }
			}

			//Property for column Location
			public string Location
			{
				get { return (string)_t.GetValue(1, (string)String.Empty); }
				set { _t.SetValue(1, value); }
			}

			//Property for column Lot_Num
			public string Lot_Num
			{
				get { return (string)_t.GetValue(2, (string)String.Empty); }
				set { _t.SetValue(2, value); }
			}

			//Property for column Date_Received
			public DateTime Date_Received
			{
				// The second argument is parsed from text on every read.
				get { return (DateTime)_t.GetValue(3, (DateTime)DateTime.Parse("1900/1/1")); }
				set { _t.SetValue(3, value); }
			}

			//Property for column Expiration_Date
			public DateTime Expiration_Date
			{
				get { return (DateTime)_t.GetValue(4, (DateTime)DateTime.Parse("1900/1/1")); }
				set { _t.SetValue(4, value); }
			}

			//Property for column Manufactured_Date
			public DateTime Manufactured_Date
			{
				get { return (DateTime)_t.GetValue(5, (DateTime)DateTime.Parse("1900/1/1")); }
				set { _t.SetValue(5, value); }
			}

			//Property for column Seq
			public int Seq
			{
				get { return (int)_t.GetValue(6, (int)0); }
				set { _t.SetValue(6, value); }
			}

			//Property for column Serial_Lot_Rcpt_Seq_Num
			public int Serial_Lot_Rcpt_Seq_Num
			{
				get { return (int)_t.GetValue(7, (int)0); }
				set { _t.SetValue(7, value); }
			}

			//Property for column Qty_Type
			public string Qty_Type
			{
				get { return (string)_t.GetValue(8, (string)String.Empty); }
				set { _t.SetValue(8, value); }
			}

			//Property for column Qty
			public decimal Qty
			{
				get { return (decimal)_t.GetValue(9, (decimal)0.0m); }
				set { _t.SetValue(9, value); }
			}

			//Property for column Qty_Allocated
			public decimal Qty_Allocated
			{
				get { return (decimal)_t.GetValue(10, (decimal)0.0m); }
				set { _t.SetValue(10, value); }
			}

			//Property for column Qty_Available
			public decimal Qty_Available
			{
				get { return (decimal)_t.GetValue(11, (decimal)0.0m); }
				set { _t.SetValue(11, value); }
			}

			//Property for column Bin
			public string Bin
			{
				get { return (string)_t.GetValue(12, (string)String.Empty); }
				set { _t.SetValue(12, value); }
			}

			//Property for column Unit_Cost
			public decimal Unit_Cost
			{
				get { return (decimal)_t.GetValue(13, (decimal)0.0m); }
				set { _t.SetValue(13, value); }
			}

			//Property for column Lot_Num_Sold
			public byte Lot_Num_Sold
			{
				// The byte cast needs the stored value to be a boxed Byte, which is why Clear
				// writes (byte)0.
				get { return (byte)_t.GetValue(14, (byte)0); }
				set { _t.SetValue(14, value); }
			}

			//Property for column Date_Seq_Number
			public decimal Date_Seq_Number
			{
				// Key column: ToString reads it, and the key loads use it as a filter value.
				get { return (decimal)_t.GetValue(15, (decimal)0.0m); }
				set { _t.SetValue(15, value); }
			}

			//Property for column Lot_Attribute_1
			public string Lot_Attribute_1
			{
				get { return (string)_t.GetValue(16, (string)String.Empty); }
				set { _t.SetValue(16, value); }
			}

			//Property for column Lot_Attribute_2
			public string Lot_Attribute_2
			{
				get { return (string)_t.GetValue(17, (string)String.Empty); }
				set { _t.SetValue(17, value); }
			}

			//Property for column Lot_Attribute_3
			public string Lot_Attribute_3
			{
				get { return (string)_t.GetValue(18, (string)String.Empty); }
				set { _t.SetValue(18, value); }
			}

			//Property for column Lot_Attribute_4
			public DateTime Lot_Attribute_4
			{
				get { return (DateTime)_t.GetValue(19, (DateTime)DateTime.Parse("1900/1/1")); }
				set { _t.SetValue(19, value); }
			}

			//Property for column Lot_Attribute_5
			public DateTime Lot_Attribute_5
			{
				get { return (DateTime)_t.GetValue(20, (DateTime)DateTime.Parse("1900/1/1")); }
				set { _t.SetValue(20, value); }
			}
		}
		#endregion

		#region TableNullableVals Class
		/// <summary>
		/// Untyped view of nine columns. Getters return whatever the row holds at that position,
		/// without the second argument or cast that TableVals uses, so the caller gets the stored
		/// object itself. Setters take object and hand it to SetValue. The key columns, the date
		/// columns 3 to 5, Qty_Allocated, Bin, Unit_Cost and Lot_Num_Sold have no property here.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(InventoryLotNum t)
				: base(t)
			{
			}

			//Nullable Property for column Seq
			public Object Seq
			{
				// Reads _t.DataRow directly rather than going through GetValue.
				get { return _t.DataRow[6]; }
				set { _t.SetValue(6, value); }
			}

			//Nullable Property for column Serial_Lot_Rcpt_Seq_Num
			public Object Serial_Lot_Rcpt_Seq_Num
			{
				get { return _t.DataRow[7]; }
				set { _t.SetValue(7, value); }
			}

			//Nullable Property for column Qty
			public Object Qty
			{
				get { return _t.DataRow[9]; }
				set { _t.SetValue(9, value); }
			}

			//Nullable Property for column Qty_Available
			public Object Qty_Available
			{
				get { return _t.DataRow[11]; }
				set { _t.SetValue(11, value); }
			}

			//Nullable Property for column Lot_Attribute_1
			public Object Lot_Attribute_1
			{
				get { return _t.DataRow[16]; }
				set { _t.SetValue(16, value); }
			}

			//Nullable Property for column Lot_Attribute_2
			public Object Lot_Attribute_2
			{
				get { return _t.DataRow[17]; }
				set { _t.SetValue(17, value); }
			}

			//Nullable Property for column Lot_Attribute_3
			public Object Lot_Attribute_3
			{
				get { return _t.DataRow[18]; }
				set { _t.SetValue(18, value); }
			}

			//Nullable Property for column Lot_Attribute_4
			public Object Lot_Attribute_4
			{
				get { return _t.DataRow[19]; }
				set { _t.SetValue(19, value); }
			}

			//Nullable Property for column Lot_Attribute_5
			public Object Lot_Attribute_5
			{
				get { return _t.DataRow[20]; }
				set { _t.SetValue(20, value); }
			}
		}
		#endregion
	}
}
