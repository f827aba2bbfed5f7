/*
 * InventoryLookup wraps one row of an inventory table with sixteen fixed columns plus any
 * user-defined columns, and reads and writes its fields by column position through TableVals.
 * Shared static state holds the data connector and a cached user-column dictionary, and both are
 * reset when the global connection changes. The constructors either build a private one-row table
 * and clear it, or attach to a row that already exists. Key-based loading turns an item number and
 * a warehouse into a SqlWhere and hands it to the connector. InventoryLookup_List loads many rows
 * through the same connector and searches the rows it already holds. The column order must match
 * across CreateNewTable, Clear, TableVals and TableNullableVals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    [Serializable]
    public class InventoryLookup : BusinessObj
    {
        /// <summary>Get's or sets the Dictionary of user columns</summary>
        private static Dictionary<string, BusinessColumn> _userColumns = null;
        /// <summary>Get's or sets the DataConnector of this bus class</summary>
        private static DataConnector _dataConnector = null;

        /// <summary>
        /// Assigned in each instance constructor; Vals and BindingVals both return this same
        /// object.
        /// </summary>
        public TableVals _vals = null;

        /// <summary>
        /// Runs once per type, before first use, so a connector exists before any Load or Save
        /// call.
        /// </summary>
        static InventoryLookup()
        {
            // Data Source
            _dataConnector = new InventoryLookup_SqlLiteConnector();


            // After a global connection change the user-column cache is dropped and a new
            // connector is created, so later loads and saves use the new connection. The next
            // CreateNewTable rereads user columns, but tables already built keep their old column
            // set.
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                _userColumns = null;
                _dataConnector = new InventoryLookup_SqlLiteConnector();

            };
        }

        /// <summary>
        /// The order matters: the table must exist and hold the row before Clear writes to it by
        /// index, and Vals is created only after the row is in place.
        /// </summary>
        public InventoryLookup()
            : base(TableName)
        {
            // Each new object owns its own single-row table rather than sharing one.
            XDataTable tempTable = _tempTable = CreateNewTable();
            _dataRow = tempTable.NewRow();
            tempTable.Rows.Add(_dataRow);
            Clear();
            _vals = NewTableVals();
            OnNew();
        }

        /// <summary>InventoryLookup Construct<see></see></summary>
        [Android.Runtime.Preserve]
        public InventoryLookup(XDataRow dr)
            : base(TableName)
        {
            // Attaches to an existing row, such as one from a list load, without clearing it. The
            // "as" cast leaves _tempTable null if the row's table is not an XDataTable.
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            // This back-reference is what InventoryLookup_List.Find uses to get from a matched row
            // back to its object.
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }

        /// <summary>InventoryLookup Primary Key Construct</summary>
        public InventoryLookup
            (
                string String_Item_Number, string String_Warehouse
            )
            : this()
        {

            // A null argument leaves its condition out, so passing null for Warehouse filters on
            // item number alone.
            SqlWhere w = new SqlWhere();
            if (String_Item_Number != null)
            {
                w = w.And(InventoryLookup.Cols.Item_Number, "=", String_Item_Number);
            }
            if (String_Warehouse != null)
            {
                w = w.And(InventoryLookup.Cols.Warehouse, "=", String_Warehouse);
            }

            // The bool result is discarded here; call Load(string, string) instead when the caller
            // needs to know whether the load succeeded.
            DataConnector.Load(this, w, null);
        }

        #region //--------------------- Properties -------------------------->

        /// <summary>Gets or sets the Dictionary of user columns</summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            // The first read builds the dictionary with GetUserColumns; assigning null through the
            // setter forces a rebuild on the next read.
            get
            {
                if (_userColumns == null)
                {
                    _userColumns = GetUserColumns(typeof(InventoryLookup));
                }
                return _userColumns;
            }
            set
            {
                _userColumns = value;
            }
        }

        /// <summary>Gets or sets the DataConnector of this bus class</summary>
        public static DataConnector DataConnector
        {
            get { return _dataConnector; }
            set { _dataConnector = value; }
        }

        /// <summary>Gets the Table Name for InventoryLookup</summary>
        public static string TableName
        {
            // Used both as the name of the XDataTable and as the table name given to the SQLite
            // connector.
            get { return "InventoryLookup"; }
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

        /// <summary>
        /// Returns only the sixteen fixed columns and never any user columns, as a fresh dictionary
        /// built on each call.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return InventoryLookup.Cols.AllColumns; }
        }

        /// <summary>
        /// Item_Number and Warehouse together form the key used by the key constructor,
        /// Load(string, string), ToString and Find.
        /// </summary>
        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get { return InventoryLookup.Cols.KeyColumns; }
        }

        #endregion


        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

        /// <summary>Creates and returns a DataTable with XDataCiolumns that 
        /// reflects the InventoryLookup design in the Database</summary>
        public static XDataTable CreateNewTable()
        {
            // The order of these Add calls fixes indexes 0 to 15, which Clear, TableVals and
            // TableNullableVals use directly, so reordering them would send values to the wrong
            // columns.
            XDataTable NewTable = new XDataTable(InventoryLookup.TableName);

            NewTable.Columns.Add("Item_Number", typeof(string)).DefaultValue = string.Empty;
            NewTable.Columns.Add("Description", typeof(string)).DefaultValue = string.Empty;
            NewTable.Columns.Add("Warehouse", typeof(string)).DefaultValue = string.Empty;
            NewTable.Columns.Add("Qty_Onhand", typeof(decimal)).DefaultValue = decimal.Zero;
            NewTable.Columns.Add("Qty_Allocated", typeof(decimal)).DefaultValue = decimal.Zero;
            NewTable.Columns.Add("Qty_Available", typeof(decimal)).DefaultValue = decimal.Zero;
            NewTable.Columns.Add("Qty_Backordered", typeof(decimal)).DefaultValue = decimal.Zero;
            NewTable.Columns.Add("Qty_Purchased", typeof(decimal)).DefaultValue = decimal.Zero;
            NewTable.Columns.Add("Item_Group", typeof(string)).DefaultValue = string.Empty;
            NewTable.Columns.Add("Item_Type", typeof(Item_Types)).DefaultValue = Item_Types.Non_Inventory;
            NewTable.Columns.Add("List_Price", typeof(decimal)).DefaultValue = decimal.Zero;
            NewTable.Columns.Add("Current_Cost", typeof(decimal)).DefaultValue = decimal.Zero;
            NewTable.Columns.Add("Item_Class", typeof(string)).DefaultValue = string.Empty;
            NewTable.Columns.Add("Inactive", typeof(bool)).DefaultValue = false;
            NewTable.Columns.Add("Short_Description", typeof(string)).DefaultValue = string.Empty;
            NewTable.Columns.Add("Item_ID", typeof(int)).DefaultValue = 0;

            // User columns are appended from index 16 onward. The foreach casts each
            // BusinessColumn value to UserColumn, so a value of another type throws
            // InvalidCastException.
            foreach (UserColumn uCol in UserColumns.Values)
            {
                NewTable.Columns
                    .Add(uCol.Name, uCol.ColumnType)
                        .DefaultValue = uCol.DefaultValue;
            }

            return NewTable;
        }

        /// <summary>Creates a new instance of TableVals for this Business Class</summary>
        public TableVals NewTableVals()
        {
            // Ties the accessor to this instance, so its getters and setters act on this object's
            // current row.
            return new InventoryLookup.TableVals(this);
        }

        public override void Clear()
        {
            // Writes the same defaults CreateNewTable sets, by position; for example index 9 gets
            // Item_Types.Non_Inventory, to match the Item_Type column.
            _dataRow[0] = string.Empty;
            _dataRow[1] = string.Empty;
            _dataRow[2] = string.Empty;
            _dataRow[3] = decimal.Zero;
            _dataRow[4] = decimal.Zero;
            _dataRow[5] = decimal.Zero;
            _dataRow[6] = decimal.Zero;
            _dataRow[7] = decimal.Zero;
            _dataRow[8] = string.Empty;
            _dataRow[9] = Item_Types.Non_Inventory;
            _dataRow[10] = decimal.Zero;
            _dataRow[11] = decimal.Zero;
            _dataRow[12] = string.Empty;
            _dataRow[13] = false;
            _dataRow[14] = string.Empty;
            _dataRow[15] = 0;

            // Columns from index 16 up are user columns, so they are reset to each column's own
            // DefaultValue rather than to a fixed value.
            for (int i = 16; i < _dataRow.Table.Columns.Count; i++)
            {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }

            // The base reset runs only after every column in the row has been reset.
            base.Clear();
        }

        /// <summary>Returns a string that represents the current data object</summary>
        public override string ToString()
        {
            // Unlike the loaders, this always includes both key conditions, even when a value is
            // empty.
            SqlWhere primaryKeyWhere = new SqlWhere();
            primaryKeyWhere = primaryKeyWhere.And(InventoryLookup.Cols.Item_Number, "=", Vals.Item_Number);
            primaryKeyWhere = primaryKeyWhere.And(InventoryLookup.Cols.Warehouse, "=", Vals.Warehouse);
            
            // The result is the RowState, then a comma, then the SqlWhere text for the key.
            return string.Format("{0},{1}", RowState, primaryKeyWhere);
        }

        public override void Save()
        {
            // Saves through the shared static connector, so it follows any connection change.
            base.Save(DataConnector);
        }

        public override bool Load()
        {

            // An empty SqlWhere passes no filter conditions to the connector.
            SqlWhere w = new SqlWhere();

            return DataConnector.Load(this, w, null);
        }

        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load(this, w, null);
        }

        /// <summary>Populates or Repopulates this data object</summary>
        /// <returns>True if data object was properly loaded</returns>
        public bool Load
		(
            string String_Item_Number, string String_Warehouse
        )
        {

            // Builds the same filter as the key constructor but returns the connector's result, so
            // the caller can check whether the load succeeded.
            SqlWhere w = new SqlWhere();
            if (String_Item_Number != null)
            {
                w = w.And(InventoryLookup.Cols.Item_Number, "=", String_Item_Number);
            }
            if (String_Warehouse != null)
            {
                w = w.And(InventoryLookup.Cols.Warehouse, "=", String_Warehouse);
            }

            return DataConnector.Load(this, w, null);
        }

        /// <summary>
        /// Static column metadata that the business-object base and the filters use; each field
        /// describes one of the fixed columns.
        /// </summary>
        public class Cols
        {
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    // A new dictionary is built on each access, so a caller that changes it does
                    // not affect other callers. Adding two columns with the same Name would throw.
                    Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
                    cols.Add(Cols.Item_Number.Name, Cols.Item_Number);
                    cols.Add(Cols.Description.Name, Cols.Description);
                    cols.Add(Cols.Warehouse.Name, Cols.Warehouse);
                    cols.Add(Cols.Qty_Onhand.Name, Cols.Qty_Onhand);
                    cols.Add(Cols.Qty_Allocated.Name, Cols.Qty_Allocated);
                    cols.Add(Cols.Qty_Available.Name, Cols.Qty_Available);
                    cols.Add(Cols.Qty_Backordered.Name, Cols.Qty_Backordered);
                    cols.Add(Cols.Qty_Purchased.Name, Cols.Qty_Purchased);
                    cols.Add(Cols.Item_Group.Name, Cols.Item_Group);
                    cols.Add(Cols.Item_Type.Name, Cols.Item_Type);
                    cols.Add(Cols.List_Price.Name, Cols.List_Price);
                    cols.Add(Cols.Current_Cost.Name, Cols.Current_Cost);
                    cols.Add(Cols.Item_Class.Name, Cols.Item_Class);
                    cols.Add(Cols.Inactive.Name, Cols.Inactive);
                    cols.Add(Cols.Short_Description.Name, Cols.Short_Description);
                    cols.Add(Cols.Item_ID.Name, Cols.Item_ID);
                    return cols;
                }
            }

            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    // Lists the same two columns as the fixed-key filters, in the same order.
                    Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
                    cols.Add(Cols.Item_Number.Name, Cols.Item_Number);
                    cols.Add(Cols.Warehouse.Name, Cols.Warehouse);
                    return cols;
                }
            }

            /// <summary>
            /// Item_Number and Warehouse are the only columns that pass true as the first boolean
            /// argument, and they are the same two listed in KeyColumns.
            /// </summary>
            public static BusinessColumn Item_Number = new BusinessColumn("InventoryLookup", ResourceStrings.TBL_INVENTORYLOOKUP, ResourceStrings.COL_ITEM_NUMBER, SqlDbType.VarChar, "Item_Number", typeof(string), 0, 0, 100, true, false, false, false, false, null, true);
            public static BusinessColumn Description = new BusinessColumn("InventoryLookup", ResourceStrings.TBL_INVENTORYLOOKUP, ResourceStrings.COL_DESCRIPTION, SqlDbType.VarChar, "Description", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Warehouse = new BusinessColumn("InventoryLookup", ResourceStrings.TBL_INVENTORYLOOKUP, ResourceStrings.COL_WAREHOUSE, SqlDbType.VarChar, "Warehouse", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);
            /// <summary>
            /// The five quantity columns and the two price columns share the same numeric
            /// arguments: 19, 5 and 9.
            /// </summary>
            public static BusinessColumn Qty_Onhand = new BusinessColumn("InventoryLookup", ResourceStrings.TBL_INVENTORYLOOKUP, ResourceStrings.COL_QTY_ONHAND, SqlDbType.Decimal, "Qty_Onhand", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Qty_Allocated = new BusinessColumn("InventoryLookup", ResourceStrings.TBL_INVENTORYLOOKUP, ResourceStrings.COL_QTY_ALLOCATED, SqlDbType.Decimal, "Qty_Allocated", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Qty_Available = new BusinessColumn("InventoryLookup", ResourceStrings.TBL_INVENTORYLOOKUP, ResourceStrings.COL_QTY_AVAILABLE, SqlDbType.Decimal, "Qty_Available", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Qty_Backordered = new BusinessColumn("InventoryLookup", ResourceStrings.TBL_INVENTORYLOOKUP, ResourceStrings.COL_QTY_BACKORDERED, SqlDbType.Decimal, "Qty_Backordered", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Qty_Purchased = new BusinessColumn("InventoryLookup", ResourceStrings.TBL_INVENTORYLOOKUP, ResourceStrings.COL_QTY_PURCHASED, SqlDbType.Decimal, "Qty_Purchased", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Item_Group = new BusinessColumn("InventoryLookup", ResourceStrings.TBL_INVENTORYLOOKUP, ResourceStrings.COL_ITEM_GROUP, SqlDbType.VarChar, "Item_Group", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            /// <summary>
            /// Declared as SqlDbType.Int in the database but held as the Item_Types enum in the
            /// row, so CreateNewTable and Clear both store enum values here.
            /// </summary>
            public static BusinessColumn Item_Type = new BusinessColumn("InventoryLookup", ResourceStrings.TBL_INVENTORYLOOKUP, ResourceStrings.COL_ITEM_TYPE, SqlDbType.Int, "Item_Type", typeof(Item_Types), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn List_Price = new BusinessColumn("InventoryLookup", ResourceStrings.TBL_INVENTORYLOOKUP, ResourceStrings.COL_LIST_PRICE, SqlDbType.Decimal, "List_Price", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Current_Cost = new BusinessColumn("InventoryLookup", ResourceStrings.TBL_INVENTORYLOOKUP, ResourceStrings.COL_CURRENT_COST, SqlDbType.Decimal, "Current_Cost", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Item_Class = new BusinessColumn("InventoryLookup", ResourceStrings.TBL_INVENTORYLOOKUP, ResourceStrings.COL_ITEM_CLASS, SqlDbType.VarChar, "Item_Class", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Inactive = new BusinessColumn("InventoryLookup", ResourceStrings.TBL_INVENTORYLOOKUP, ResourceStrings.COL_INACTIVE, SqlDbType.Bit, "Inactive", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
            /// <summary>
            /// Short_Description is the only column declared as NVarChar; the other text columns
            /// use VarChar.
            /// </summary>
            public static BusinessColumn Short_Description = new BusinessColumn("InventoryLookup", ResourceStrings.TBL_INVENTORYLOOKUP, ResourceStrings.COL_SHORT_DESCRIPTION, SqlDbType.NVarChar, "Short_Description", typeof(string), 0, 0, 25, false, false, false, false, false, null, true);
            public static BusinessColumn Item_ID = new BusinessColumn("InventoryLookup", ResourceStrings.TBL_INVENTORYLOOKUP, ResourceStrings.COL_ITEM_ID, SqlDbType.Int, "Item_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
        }
        /// <summary>
        /// Typed accessors over the row. Each property reads and writes the column at a fixed index
        /// through _t, and its getter gives a fallback value instead of a raw cell value.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            public TableVals(InventoryLookup t)
                : base(t)
            {
            }

            public string Item_Number
            {
                // GetValue's second argument is the fallback returned in place of the stored
                // value; the cast assumes the cell holds a string.
                get { return (string)_t.GetValue(0, string.Empty, false); }
                set { _t.SetValue(0, value); }
            }
            public string Description
            {
                get { return (string)_t.GetValue(1, string.Empty, false); }
                set { _t.SetValue(1, value); }
            }
            public string Warehouse
            {
                get { return (string)_t.GetValue(2, string.Empty, false); }
                set { _t.SetValue(2, value); }
            }
            public decimal Qty_Onhand
            {
                get { return (decimal)_t.GetValue(3, decimal.Zero, false); }
                set { _t.SetValue(3, value); }
            }
            public decimal Qty_Allocated
            {
                get { return (decimal)_t.GetValue(4, decimal.Zero, false); }
                set { _t.SetValue(4, value); }
            }
            public decimal Qty_Available
            {
                get { return (decimal)_t.GetValue(5, decimal.Zero, false); }
                set { _t.SetValue(5, value); }
            }
            public decimal Qty_Backordered
            {
                get { return (decimal)_t.GetValue(6, decimal.Zero, false); }
                set { _t.SetValue(6, value); }
            }
            public decimal Qty_Purchased
            {
                get { return (decimal)_t.GetValue(7, decimal.Zero, false); }
                set { _t.SetValue(7, value); }
            }
            public string Item_Group
            {
                get { return (string)_t.GetValue(8, string.Empty, false); }
                set { _t.SetValue(8, value); }
            }
            public Item_Types Item_Type
            {
                // The cast assumes the cell holds an Item_Types value, as CreateNewTable's column
                // type and Clear's default arrange.
                get { return (Item_Types)_t.GetValue(9, Item_Types.Non_Inventory, false); }
                set { _t.SetValue(9, value); }
            }
            public decimal List_Price
            {
                get { return (decimal)_t.GetValue(10, decimal.Zero, false); }
                set { _t.SetValue(10, value); }
            }
            public decimal Current_Cost
            {
                get { return (decimal)_t.GetValue(11, decimal.Zero, false); }
                set { _t.SetValue(11, value); }
            }
            public string Item_Class
            {
                get { return (string)_t.GetValue(12, string.Empty, false); }
                set { _t.SetValue(12, value); }
            }
            public bool Inactive
            {
                // Reads the Inactive flag at index 13, falling back to false.
                get { return (bool)_t.GetValue(13, false, false); }
                set { _t.SetValue(13, value); }
            }
            public string Short_Description
            {
                get { return (string)_t.GetValue(14, string.Empty, false); }
                set { _t.SetValue(14, value); }
            }
            public int Item_ID
            {
                // Item_ID is the last fixed column, at index 15; user columns begin right after
                // it.
                get { return (int)_t.GetValue(15, 0, false); }
                set { _t.SetValue(15, value); }
            }
        }

        /// <summary>
        /// Untyped view of the same row. Getters return the stored cell object directly, so a
        /// database null comes back as it is instead of a fallback. There are no properties for
        /// Item_Number, Warehouse, Item_Group or Item_Type.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(InventoryLookup t)
                : base(t)
            {
            }

            /// <summary>
            /// These indexes follow the column positions used by CreateNewTable and TableVals.
            /// </summary>
            public object Description
            {
                // Reads go straight to the row, while writes still go through SetValue, just as
                // TableVals does.
                get { return _t.DataRow[1]; }
                set { _t.SetValue(1, value); }
            }

            public object Qty_Onhand
            {
                get { return _t.DataRow[3]; }
                set { _t.SetValue(3, value); }
            }

            public object Qty_Allocated
            {
                get { return _t.DataRow[4]; }
                set { _t.SetValue(4, value); }
            }

            public object Qty_Available
            {
                get { return _t.DataRow[5]; }
                set { _t.SetValue(5, value); }
            }

            public object Qty_Backordered
            {
                get { return _t.DataRow[6]; }
                set { _t.SetValue(6, value); }
            }

            public object Qty_Purchased
            {
                get { return _t.DataRow[7]; }
                set { _t.SetValue(7, value); }
            }


            public object List_Price
            {
                get { return _t.DataRow[10]; }
                set { _t.SetValue(10, value); }
            }

            public object Current_Cost
            {
                get { return _t.DataRow[11]; }
                set { _t.SetValue(11, value); }
            }

            public object Item_Class
            {
                get { return _t.DataRow[12]; }
                set { _t.SetValue(12, value); }
            }

            public object Inactive
            {
                get { return _t.DataRow[13]; }
                set { _t.SetValue(13, value); }
            }

            public object Short_Description
            {
                get { return _t.DataRow[14]; }
                set { _t.SetValue(14, value); }
            }

            public object Item_ID
            {
                get { return _t.DataRow[15]; }
                set { _t.SetValue(15, value); }
            }
        }
    }

    /// <summary>
    /// A collection of InventoryLookup objects. Loading goes through InventoryLookup's static
    /// connector, and Find searches only the rows already held in the list's DataTable.
    /// </summary>
    public class InventoryLookup_List : BusinessObjList<InventoryLookup>
    {
        public InventoryLookup_List()
        {
        }

        public InventoryLookup_List
            (
                string String_Item_Number, string String_Warehouse
            )
        {
            // Same rule as the single-object key constructor: each null argument leaves out its
            // condition.
            SqlWhere w = new SqlWhere();

            if (String_Item_Number != null)
            {
                w = w.And(InventoryLookup.Cols.Item_Number, "=", String_Item_Number);
            }
            if (String_Warehouse != null)
            {
                w = w.And(InventoryLookup.Cols.Warehouse, "=", String_Warehouse);
            }

            // The list overload of the connector's Load is called without a column list.
            InventoryLookup.DataConnector.Load(this, w);
        }

        public InventoryLookup_List(SqlWhere w)
        {
            // Goes through the overridable Load(SqlWhere, List<string>), so a subclass override is
            // used here too.
            this.Load(w, null);
        }

        public override int Load()
        {
            // An empty filter gives no conditions, and the connector's row count is returned.
            SqlWhere w = new SqlWhere();

            return InventoryLookup.DataConnector.Load(this, w);
        }

        /// <summary>Populates this collection</summary>
        /// <param name="w">SqlWhere object</param>
        /// <returns>Returns the number of rows added to the collection</returns>
        public override int Load(SqlWhere w, List<string> columns = null)
        {
            // Passing a column list lets the connector restrict which columns it loads; null
            // leaves the choice to the connector.
            return InventoryLookup.DataConnector.Load(this, w, columns);
        }

        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            // Returns at once; completion is reported through h, and invokeProvider is passed
            // through to the connector unchanged.
            InventoryLookup.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }

        /// <summary>
        /// Returns the number of rows the connector reports for the key filter, with null arguments
        /// dropped just as in the constructor.
        /// </summary>
        public int Load(string String_Item_Number, string String_Warehouse)
        {
            SqlWhere w = new SqlWhere();

            if (String_Item_Number != null)
            {
                w = w.And(InventoryLookup.Cols.Item_Number, "=", String_Item_Number);
            }
            if (String_Warehouse != null)
            {
                w = w.And(InventoryLookup.Cols.Warehouse, "=", String_Warehouse);
            }

            return InventoryLookup.DataConnector.Load(this, w);
        }

        /// <summary>
        /// Searches only rows already loaded into this list, with no database query, so a Load must
        /// come first.
        /// </summary>
        public InventoryLookup Find(string String_Item_Number, string String_Warehouse)
        {

            SqlWhere w = new SqlWhere();
            if (String_Item_Number != null)
            {
                w = w.And(InventoryLookup.Cols.Item_Number, "=", String_Item_Number);
            }
            if (String_Warehouse != null)
            {
                w = w.And(InventoryLookup.Cols.Warehouse, "=", String_Warehouse);
            }

            // The SqlWhere text is used as a DataTable.Select filter expression, so it has to be
            // valid in that syntax.
            DataRow[] rows = DataTable.Select(w.ToString());

            if (rows.Length == 0)
            {
                return null;
            }
            else
            {
                // Only the first matching row is used. Its BusinessObj back-reference, set when an
                // InventoryLookup is built from a row, gives the object.
                return (rows[0] as XDataRow).BusinessObj as InventoryLookup;
            }
        }

        public InventoryLookup Find(SqlWhere w)
        {
            // Same lookup as the key overload, but with a filter the caller supplies; no match
            // gives null.
            DataRow[] rows = DataTable.Select(w.ToString());
            if (rows.Length == 0)
            {
                return null;
            }
            else
            {
                return (rows[0] as XDataRow).BusinessObj as InventoryLookup;
            }
        }
    }
}
