/*
 * Maps one record of the InventoryByLoc table to a business object that owns a single XDataRow
 * inside its own XDataTable. CreateNewTable fixes twelve columns in a set order and then appends
 * any user columns. Clear, TableVals and TableNullableVals all address the fixed columns by index
 * 0 to 11, so that order is shared state that all four must agree on. Loads and saves go through
 * one static DataConnector, which is rebuilt, and the user-column cache emptied, whenever the
 * global connection changes. InventoryByLoc_List loads collections through the same connector, and
 * its Find methods search only rows already loaded.
 */
using System;
using System.Linq;
using System.Data;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using Android.Runtime;
using System.Collections.Generic;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	#region Begin Class InventoryByLoc : BusinessObj
	/// <summary>
	/// Business Object representing a record in the InventoryByLoc table
	/// </summary>
	/// <example>
	///  InventoryByLoc invbyloc = new InventoryByLoc(1)
	/// </example>
    [Serializable]
    public class InventoryByLoc : BusinessObj
	{
		#region Members and Initialization

		/// <summary>
		/// Lazily filled cache of this type's user columns, shared by all instances; it is set back
		/// to null on a global connection change so the next read of UserColumns fetches them
		/// again.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns = null;
		/// <summary>
		/// One connector shared by every InventoryByLoc and by InventoryByLoc_List; because it is
		/// static, replacing it redirects all later loads and saves.
		/// </summary>
		private static DataConnector _dataConnector;
		
		/// <summary>
		/// Created once per instance by each constructor; Vals and BindingVals return this same
		/// object.
		/// </summary>
		public TableVals _vals;

		/// <summary>
		/// Runs once per type: it creates the initial connector and subscribes to connection
		/// changes. After a switch, the handler clears the user-column cache and builds a fresh
		/// connector, so tables created afterwards pick up the new connection's user columns.
		/// </summary>
		static InventoryByLoc()
		{
			_dataConnector = new InventoryByLoc_SqlLiteConnector();

			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				_userColumns = null;
				_dataConnector = new InventoryByLoc_SqlLiteConnector();
			};
		}

		/// <summary>
		/// The public constructor for the InventoryByLoc business object.
		/// </summary>
		public InventoryByLoc() : base(TableName)
		{	
			// A new object gets its own one-row table built from the current schema; the row is
			// added before Clear, so Clear writes defaults into a row that belongs to that table,
			// including any user columns at index 12 and up.
			_tempTable = CreateNewTable();
			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);
			Clear();
			_vals = NewTableVals();
			// OnNew runs last, after the row holds its defaults and _vals exists.
			OnNew();
		}
		
		/// <summary>
		/// Used internally to create a new business object based on the data in an XDataRow.
		/// </summary>
		/// <param name="dr"> The XDataRow containing the record data </param> 
		[Preserve]
		public InventoryByLoc(XDataRow dr) : base(TableName)
		{
			// Wraps an existing row rather than creating one: no Clear runs, so the loaded values
			// stay. It sets the row's BusinessObj back-reference, which InventoryByLoc_List.Find
			// reads to return this object.
			_tempTable = (dr.Table as XDataTable);
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}


		/// <summary>
		/// The constructor for the InventoryByLoc object when the Primary Key is known.
		/// </summary>
		public InventoryByLoc(string String_Item_Number, string String_Location) : this()
		{
			// Only non-null key parts become conditions: ("A1", null) filters on Item_Number =
			// "A1" alone, and (null, null) leaves the clause empty. Because this() ran first, the
			// row already holds defaults before the load.
			SqlWhere w = new SqlWhere();
			if(String_Item_Number != null) w = w.And(Cols.Item_Number, "=", String_Item_Number);
			if(String_Location != null) w = w.And(Cols.Location, "=", String_Location);
			DataConnector.Load<InventoryByLoc>(this, w);
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Returns a dictionary of the UserColumns for a class
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				// The null check runs on every get, so the cache is reloaded after the
				// connection-change handler or the setter sets it to null.
				if(_userColumns == null)
				{
					_userColumns = GetUserColumns(typeof(InventoryByLoc));
				}

				return _userColumns;
			}
			set
			{
				// Replacing the cache affects only tables created afterwards by CreateNewTable;
				// existing tables keep their columns.
				_userColumns = value;
			}
		}
		
		/// <summary>
		/// Static; a new value changes where every instance and every list of this type reads and
		/// writes.
		/// </summary>
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		/// <summary>
		/// The table name of the business object.
		/// </summary>
		public static string TableName
		{
			get { return "InventoryByLoc"; }
		}
		
		/// <summary>
		/// Strongly typed access to the field values of this business object.
		/// </summary>
		public TableVals Vals
		{
			get{ return _vals; }
		}
		

		/// <summary>
		/// Exposes the same TableVals to the base class under its base type.
		/// </summary>
		public override BusinessObjVals BindingVals
		{
			get{ return _vals; }
		}

		public override Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> BusinessCols
		{
			// Includes only the twelve fixed columns; user columns are not part of this set.
			get { return InventoryByLoc.Cols.AllColumns; }
		}

		public override Dictionary<string, MiveNia.Data.Ares.Data.BusinessColumn> KeyCols
		{
			get { return InventoryByLoc.Cols.KeyColumns; }
		}

		#endregion
		
		#region Create Table Schema Methods

		
		/// <summary>
		/// Creates empty table instance with structure identical to the table InventoryByLoc
		/// </summary>
		public override XDataTable NewTable()
		{
			return CreateNewTable();	
		}
		
		/// <summary>
		/// Creates empty table instance with structure identical to the table InventoryByLoc
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			// The order of these Add calls sets the indexes used by Clear, TableVals and
			// TableNullableVals, from 0 (Item_Number) to 11 (Primary_Vendor_ID). Inserting or
			// reordering a column means changing those indexes too. Defaults are empty strings,
			// 0.00000m, 1 Jan 1900, false and 0.
			XDataTable table = new XDataTable(TableName);
			table.Columns.Add(InventoryByLoc.Cols.Item_Number.Name, InventoryByLoc.Cols.Item_Number.ColumnType).DefaultValue = string.Empty;
			table.Columns.Add(InventoryByLoc.Cols.Location.Name, InventoryByLoc.Cols.Location.ColumnType).DefaultValue = string.Empty;
			table.Columns.Add(InventoryByLoc.Cols.Onhand.Name, InventoryByLoc.Cols.Onhand.ColumnType).DefaultValue = 0.00000m;
			table.Columns.Add(InventoryByLoc.Cols.Allocated.Name, InventoryByLoc.Cols.Allocated.ColumnType).DefaultValue = 0.00000m;
			table.Columns.Add(InventoryByLoc.Cols.Backordered.Name, InventoryByLoc.Cols.Backordered.ColumnType).DefaultValue = 0.00000m;
			table.Columns.Add(InventoryByLoc.Cols.Onorder.Name, InventoryByLoc.Cols.Onorder.ColumnType).DefaultValue = 0.00000m;
			table.Columns.Add(InventoryByLoc.Cols.Available.Name, InventoryByLoc.Cols.Available.ColumnType).DefaultValue = 0.00000m;
			table.Columns.Add(InventoryByLoc.Cols.Next_Expected_Receipt.Name, InventoryByLoc.Cols.Next_Expected_Receipt.ColumnType).DefaultValue = DateTime.Parse("1900/1/1");
			table.Columns.Add(InventoryByLoc.Cols.Inactive.Name, InventoryByLoc.Cols.Inactive.ColumnType).DefaultValue = false;
			table.Columns.Add(InventoryByLoc.Cols.Item_Description.Name, InventoryByLoc.Cols.Item_Description.ColumnType).DefaultValue = string.Empty;
			table.Columns.Add(InventoryByLoc.Cols.Item_ID.Name, InventoryByLoc.Cols.Item_ID.ColumnType).DefaultValue = 0;
			table.Columns.Add(InventoryByLoc.Cols.Primary_Vendor_ID.Name, InventoryByLoc.Cols.Primary_Vendor_ID.ColumnType).DefaultValue = string.Empty;

			// User columns follow the fixed twelve, so the first one sits at index 12. Each keeps
			// its own declared default, which Clear reuses; with no user columns the loop does
			// nothing.
			foreach (UserColumn col in UserColumns.Values)
			{
				var clm = table.Columns.Add(col.Name, col.ColumnType);
				clm.DefaultValue = col.DefaultValue;
			}
			return table;
		}
		
		/// <summary>
		/// Create a new Table Val object.
		/// </summary>
		public TableVals NewTableVals()
		{
			// Each call creates a new wrapper bound to this object; the constructors store one in
			// _vals.
			return new TableVals(this);
		}
		
		#endregion
		
		#region Data Methods
		
		/// <summary>
		/// Resets the values of the object to their defaults.
		/// </summary>
		public override void Clear()
		{
			// Writes by position in CreateNewTable's order and repeats its defaults; the two lists
			// must stay in step.
			_dataRow[0] = string.Empty;
			_dataRow[1] = string.Empty;
			_dataRow[2] = 0.00000m;
			_dataRow[3] = 0.00000m;
			_dataRow[4] = 0.00000m;
			_dataRow[5] = 0.00000m;
			_dataRow[6] = 0.00000m;
			_dataRow[7] = DateTime.Parse("1900/1/1");
			_dataRow[8] = false;
			_dataRow[9] = string.Empty;
			_dataRow[10] = 0;
			_dataRow[11] = string.Empty;

			// Starting at 12 skips the fixed columns set above and resets each user column to its
			// table default.
			for (int i = 12; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}

            // Runs after the row values are reset.
            base.Clear();
		}
		
		/// <summary>
		/// Returns the row state and the primary key where clause of the object.
		/// </summary>
		public override string ToString()
		{
			// Unlike the key-based Load, this always adds both key conditions; an empty key value
			// yields an empty-string comparison. The result is the row state, a comma, then the
			// where text.
			SqlWhere w = new SqlWhere();
			w = w.And(InventoryByLoc.Cols.Item_Number, "=", Vals.Item_Number);
			w = w.And(InventoryByLoc.Cols.Location, "=", Vals.Location);
			return string.Format("{0},{1}", RowState, w);
		}
		
		/// <summary>
		/// Saves the InventoryByLoc object to the database.		
		/// </summary>
		public override void Save()
		{
			// Saves through whichever connector is current at the time of the call.
			base.Save(DataConnector);
		}	
	
		/// <summary>
		/// Loads an object from the database using an empty where clause.
		/// Values of the object will be overwritten upon load.
		/// </summary>
		public override bool Load()
		{
			// An empty clause puts no condition on the load, so which record is read is left to
			// the connector.
			SqlWhere w = new SqlWhere();
			return DataConnector.Load<InventoryByLoc>(this, w);
		}

        /// <summary>
        /// Load using a where clause
        /// </summary>
        public override bool Load(SqlWhere w)
		{
			// The caller's clause is passed through unchanged.
			return DataConnector.Load<InventoryByLoc>(this, w);
		}

		/// <summary>
		/// Loads an object from the database based on it's primary key.
		/// the object will be overwritten upon load.
		/// </summary>
		public bool Load(string String_Item_Number, string String_Location)
		{
			// Same null-skipping rule as the key constructor: a null key part is left out of the
			// filter rather than matched.
			SqlWhere w = new SqlWhere();
			if(String_Item_Number != null) w = w.And(Cols.Item_Number, "=", String_Item_Number);
			if(String_Location != null) w = w.And(Cols.Location, "=", String_Location);
			return DataConnector.Load<InventoryByLoc>(this, w);
		}
		
		#endregion

		#region Begin Class Columns
		/// <summary>
		/// This class is a strongly typed collection of the columns of this table.
		/// </summary>
		public class Cols
		{

			/// <summary>
			/// Builds a new dictionary on each access, keyed by column Name, so callers may change
			/// the result without touching this class.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					cols.Add(Item_Number.Name, Item_Number);
					cols.Add(Location.Name, Location);
					cols.Add(Onhand.Name, Onhand);
					cols.Add(Allocated.Name, Allocated);
					cols.Add(Backordered.Name, Backordered);
					cols.Add(Onorder.Name, Onorder);
					cols.Add(Available.Name, Available);
					cols.Add(Next_Expected_Receipt.Name, Next_Expected_Receipt);
					cols.Add(Inactive.Name, Inactive);
					cols.Add(Item_Description.Name, Item_Description);
					cols.Add(Item_ID.Name, Item_ID);
					cols.Add(Primary_Vendor_ID.Name, Primary_Vendor_ID);
					return cols;
				}
			}

			/// <summary>
			/// The two primary-key columns, which are the same two that the key constructor, Load
			/// and Find accept.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					cols.Add(Item_Number.Name, Item_Number);
					cols.Add(Location.Name, Location);
					return cols;
				}
			}

			/// <summary>
			/// Arguments are positional and their meaning comes from BusinessColumn; Item_Number
			/// and Location are the only columns that pass true as the tenth argument.
			/// </summary>
			public static BusinessColumn Item_Number = new BusinessColumn(
				"InventoryByLoc", 
				ResourceStrings.TBL_INVENTORYBYLOC, 
				ResourceStrings.COL_ITEM_NUMBER, 
				SqlDbType.VarChar, 
				"Item_Number", 
				typeof(string), 
				0, 
				0, 
				50, 
				true, 
				false, 
				false, 
				false, 
				false, 
				null, 
				true
				);
			
			public static BusinessColumn Location = new BusinessColumn(
				"InventoryByLoc", 
				ResourceStrings.TBL_INVENTORYBYLOC, 
				ResourceStrings.COL_LOCATION, 
				SqlDbType.VarChar, 
				"Location", 
				typeof(string), 
				0, 
				0, 
				50, 
				true, 
				false, 
				false, 
				false, 
				false, 
				null, 
				true
				);
			
			/// <summary>
			/// Onhand, Allocated, Backordered, Onorder and Available differ only in name and
			/// caption; all pass 19, 5, 9.
			/// </summary>
			public static BusinessColumn Onhand = new BusinessColumn(
				"InventoryByLoc", 
				ResourceStrings.TBL_INVENTORYBYLOC, 
				ResourceStrings.COL_ONHAND, 
				SqlDbType.Decimal, 
				"Onhand", 
				typeof(decimal), 
				19, 
				5, 
				9, 
				false, 
				false, 
				false, 
				false, 
				false, 
				null, 
				true
				);
			
			public static BusinessColumn Allocated = new BusinessColumn(
				"InventoryByLoc", 
				ResourceStrings.TBL_INVENTORYBYLOC, 
				ResourceStrings.COL_ALLOCATED, 
				SqlDbType.Decimal, 
				"Allocated", 
				typeof(decimal), 
				19, 
				5, 
				9, 
				false, 
				false, 
				false, 
				false, 
				false, 
				null, 
				true
				);
			
			public static BusinessColumn Backordered = new BusinessColumn(
				"InventoryByLoc", 
				ResourceStrings.TBL_INVENTORYBYLOC, 
				ResourceStrings.COL_BACKORDERED, 
				SqlDbType.Decimal, 
				"Backordered", 
				typeof(decimal), 
				19, 
				5, 
				9, 
				false, 
				false, 
				false, 
				false, 
				false, 
				null, 
				true
				);
			
			public static BusinessColumn Onorder = new BusinessColumn(
				"InventoryByLoc", 
				ResourceStrings.TBL_INVENTORYBYLOC, 
				ResourceStrings.COL_ONORDER, 
				SqlDbType.Decimal, 
				"Onorder", 
				typeof(decimal), 
				19, 
				5, 
				9, 
				false, 
				false, 
				false, 
				false, 
				false, 
				null, 
				true
				);
			
			public static BusinessColumn Available = new BusinessColumn(
				"InventoryByLoc", 
				ResourceStrings.TBL_INVENTORYBYLOC, 
				ResourceStrings.COL_AVAILABLE, 
				SqlDbType.Decimal, 
				"Available", 
				typeof(decimal), 
				19, 
				5, 
				9, 
				false, 
				false, 
				false, 
				false, 
				false, 
				null, 
				true
				);
			
			public static BusinessColumn Next_Expected_Receipt = new BusinessColumn(
				"InventoryByLoc", 
				ResourceStrings.TBL_INVENTORYBYLOC, 
				ResourceStrings.COL_NEXT_EXPECTED_RECEIPT, 
				SqlDbType.DateTime, 
				"Next_Expected_Receipt", 
				typeof(DateTime), 
				0, 
				0, 
				8, 
				false, 
				false, 
				false, 
				false, 
				false, 
				null, 
				true
				);
			
			public static BusinessColumn Inactive = new BusinessColumn(
				"InventoryByLoc", 
				ResourceStrings.TBL_INVENTORYBYLOC, 
				ResourceStrings.COL_INACTIVE, 
				SqlDbType.Bit, 
				"Inactive", 
				typeof(bool), 
				0, 
				0, 
				1, 
				false, 
				false, 
				false, 
				false, 
				false, 
				null, 
				true
				);
			
			public static BusinessColumn Item_Description = new BusinessColumn(
				"InventoryByLoc", 
				ResourceStrings.TBL_INVENTORYBYLOC, 
				ResourceStrings.COL_ITEM_DESCRIPTION, 
				SqlDbType.VarChar, 
				"Item_Description", 
				typeof(string), 
				0, 
				0, 
				255, 
				false, 
				false, 
				false, 
				false, 
				false, 
				null, 
				true
				);
			
			public static BusinessColumn Item_ID = new BusinessColumn(
				"InventoryByLoc", 
				ResourceStrings.TBL_INVENTORYBYLOC, 
				ResourceStrings.COL_ITEM_ID, 
				SqlDbType.Int, 
				"Item_ID", 
				typeof(int), 
				10, 
				0, 
				4, 
				false, 
				false, 
				false, 
				false, 
				false, 
				null, 
				true
				);
			
			public static BusinessColumn Primary_Vendor_ID = new BusinessColumn(
				"InventoryByLoc", 
				ResourceStrings.TBL_INVENTORYBYLOC, 
				ResourceStrings.COL_PRIMARY_VENDOR_ID, 
				SqlDbType.VarChar, 
				"Primary_Vendor_ID", 
				typeof(string), 
				0, 
				0, 
				15, 
				false, 
				false, 
				false, 
				false, 
				false, 
				null, 
				true
				);
			
			/// <summary>
			/// All members are static, so an instance carries no state.
			/// </summary>
			public Cols()
			{	
			}
		}
		// End of Columns class.
		#endregion
		
		#region Begin class TableVals
		public class TableVals : BusinessObjVals
		{		
			/// <summary>
			/// Every getter passes the default CreateNewTable uses and casts the result; an index
			/// pointing at a column of another type throws InvalidCastException.
			/// </summary>
			public TableVals(InventoryByLoc t):base(t){}
						/// <summary>
			/// Property for Item_Number 
			/// </summary>
			public string Item_Number
			{
				get 
				{ 
					return (string)this._t.GetValue(0,string.Empty); 
				}
			
				set 
				{ 
					this._t.SetValue(0, value); 
				}
			}
			
			/// <summary>
			/// Property for Location 
			/// </summary>
			public string Location
			{
				get 
				{ 
					return (string)this._t.GetValue(1,string.Empty); 
				}
			
				set 
				{ 
					this._t.SetValue(1, value); 
				}
			}
			
			/// <summary>
			/// Property for Onhand 
			/// </summary>
			public decimal Onhand
			{
				get 
				{ 
					return (decimal)this._t.GetValue(2,decimal.Zero); 
				}
			
				set 
				{ 
					this._t.SetValue(2, value); 
				}
			}
			
			/// <summary>
			/// Property for Allocated 
			/// </summary>
			public decimal Allocated
			{
				get 
				{ 
					return (decimal)this._t.GetValue(3,decimal.Zero); 
				}
			
				set 
				{ 
					this._t.SetValue(3, value); 
				}
			}
			
			/// <summary>
			/// Property for Backordered 
			/// </summary>
			public decimal Backordered
			{
				get 
				{ 
					return (decimal)this._t.GetValue(4,decimal.Zero); 
				}
			
				set 
				{ 
					this._t.SetValue(4, value); 
				}
			}
			
			/// <summary>
			/// Property for Onorder 
			/// </summary>
			public decimal Onorder
			{
				get 
				{ 
					return (decimal)this._t.GetValue(5,decimal.Zero); 
				}
			
				set 
				{ 
					this._t.SetValue(5, value); 
				}
			}
			
			/// <summary>
			/// Property for Available 
			/// </summary>
			public decimal Available
			{
				get 
				{ 
					return (decimal)this._t.GetValue(6,decimal.Zero); 
				}
			
				set 
				{ 
					this._t.SetValue(6, value); 
				}
			}
			
			/// <summary>
			/// Property for Next_Expected_Receipt 
			/// </summary>
			public DateTime Next_Expected_Receipt
			{
				get 
				{ 
					// DateTime.Parse runs on every read of this property, not once.
					return (DateTime)this._t.GetValue(7,DateTime.Parse("1900/1/1")); 
				}
			
				set 
				{ 
					this._t.SetValue(7, value); 
				}
			}
			
			/// <summary>
			/// Property for Inactive 
			/// </summary>
			public bool Inactive
			{
				get 
				{ 
					return (bool)this._t.GetValue(8,false); 
				}
			
				set 
				{ 
					this._t.SetValue(8, value); 
				}
			}
			
			/// <summary>
			/// Property for Item_Description 
			/// </summary>
			public string Item_Description
			{
				get 
				{ 
					return (string)this._t.GetValue(9,string.Empty); 
				}
			
				set 
				{ 
					this._t.SetValue(9, value); 
				}
			}
			
			/// <summary>
			/// Property for Item_ID 
			/// </summary>
			public int Item_ID
			{
				get 
				{ 
					return (int)this._t.GetValue(10,0); 
				}
			
				set 
				{ 
					this._t.SetValue(10, value); 
				}
			}
			
			/// <summary>
			/// Property for Primary_Vendor_ID 
			/// </summary>
			public string Primary_Vendor_ID
			{
				get 
				{ 
					return (string)this._t.GetValue(11,string.Empty); 
				}
			
				set 
				{ 
					this._t.SetValue(11, value); 
				}
			}
		}
		#endregion		
		
		#region Begin class TableNullableVals
		/// <summary>
		/// Untyped access to columns 2 to 11: getters return the stored value as object with no
		/// cast or fallback, while setters still go through SetValue. The key columns have no
		/// property here.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{	
			public TableNullableVals(InventoryByLoc t):base(t){}
			public object Onhand
			{
				get 
				{ 
					// Reads the row directly, so a stored value comes back exactly as held.
					return _t.DataRow[2]; 
				}
			
				set 
				{ 
					_t.SetValue(2, value); 
				}
			}
			
			public object Allocated
			{
				get 
				{ 
					return _t.DataRow[3]; 
				}
			
				set 
				{ 
					_t.SetValue(3, value); 
				}
			}
			
			public object Backordered
			{
				get 
				{ 
					return _t.DataRow[4]; 
				}
			
				set 
				{ 
					_t.SetValue(4, value); 
				}
			}
			
			public object Onorder
			{
				get 
				{ 
					return _t.DataRow[5]; 
				}
			
				set 
				{ 
					_t.SetValue(5, value); 
				}
			}
			
			public object Available
			{
				get 
				{ 
					return _t.DataRow[6]; 
				}
			
				set 
				{ 
					_t.SetValue(6, value); 
				}
			}
			
			public object Next_Expected_Receipt
			{
				get 
				{ 
					return _t.DataRow[7]; 
				}
			
				set 
				{ 
					_t.SetValue(7, value); 
				}
			}
			
			public object Inactive
			{
				get 
				{ 
					return _t.DataRow[8]; 
				}
			
				set 
				{ 
					_t.SetValue(8, value); 
				}
			}
			
			public object Item_Description
			{
				get 
				{ 
					return _t.DataRow[9]; 
				}
			
				set 
				{ 
					_t.SetValue(9, value); 
				}
			}
			
			public object Item_ID
			{
				get 
				{ 
					return _t.DataRow[10]; 
				}
			
				set 
				{ 
					_t.SetValue(10, value); 
				}
			}
			
			public object Primary_Vendor_ID
			{
				get 
				{ 
					return _t.DataRow[11]; 
				}
			
				set 
				{ 
					_t.SetValue(11, value); 
				}
			}
		}	
		#endregion
	}
	#endregion

	#region Begin Class InventoryByLoc_List : BusinessObjList<InventoryByLoc>
	/// <summary>
	/// Represents a collection of InventoryByLoc objects.
	/// </summary>
	public class InventoryByLoc_List : BusinessObjList<InventoryByLoc>
	{
		/// <summary>
		/// Creates an empty list; nothing is loaded until a Load method is called.
		/// </summary>
		public InventoryByLoc_List() : base (){}

		/// <summary>
		/// Builds the same null-skipping clause as InventoryByLoc's key constructor and loads at
		/// once through the shared connector.
		/// </summary>
		public InventoryByLoc_List(string String_Item_Number, string String_Location)
		{
			var w = new SqlWhere();
			if(String_Item_Number != null) w = w.And(InventoryByLoc.Cols.Item_Number, "=", String_Item_Number);
			if(String_Location != null) w = w.And(InventoryByLoc.Cols.Location, "=", String_Location);

			InventoryByLoc.DataConnector.Load(this, w);
		} 

		public InventoryByLoc_List(SqlWhere w)
		{
			// Calls the virtual Load, so an override in a derived class runs during construction;
			// columns stays null.
			Load(w);
		}
		
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			// An empty clause applies no filter; the connector decides what is returned.
			return InventoryByLoc.DataConnector.Load(this, w);
		}

		public override int Load(SqlWhere w, List<string> columns = null)
		{
			// columns is passed through as given, null by default.
			return InventoryByLoc.DataConnector.Load(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			// Completion is reported through h; invokeProvider is handed to the connector
			// unchanged.
			InventoryByLoc.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}
		
		/// <summary>
		/// Same clause-building as the key constructor, but returns the connector's count.
		/// </summary>
		public int Load(string String_Item_Number, string String_Location)
		{
			var w = new SqlWhere();
			if(String_Item_Number != null) w = w.And(InventoryByLoc.Cols.Item_Number, "=", String_Item_Number);
			if(String_Location != null) w = w.And(InventoryByLoc.Cols.Location, "=", String_Location);

			return InventoryByLoc.DataConnector.Load(this, w);
		}
		
		/// <summary>
		/// Searches only rows already in the loaded DataTable, using the clause's text as a Select
		/// filter; it never queries the database.
		/// </summary>
		public InventoryByLoc Find(string String_Item_Number, string String_Location)
		{
			var w = new SqlWhere();
			if(String_Item_Number != null) w = w.And(InventoryByLoc.Cols.Item_Number, "=", String_Item_Number);
			if(String_Location != null) w = w.And(InventoryByLoc.Cols.Location, "=", String_Location);

			var rows = DataTable.Select(w.ToString());

			// Returns the first matching row's object, or null if none match. This relies on each
			// row's BusinessObj back-reference, which the XDataRow constructor sets.
			return rows.Length == 0 ? null : (rows[0] as XDataRow).BusinessObj as InventoryByLoc;
		}
		

		public InventoryByLoc Find(SqlWhere w)
		{
		    // Same in-memory search for a caller-built clause; the text must be valid as a Select
		    // filter.
		    var rows = DataTable.Select(w.ToString());
		    return rows.Length == 0 ? null : (rows[0] as XDataRow).BusinessObj as InventoryByLoc;
		}
	}
	#endregion
} // end of root namespace
