/*
 * Wraps a single row of the GroupPricingItemDetail table as a business object. CreateNewTable
 * builds the schema: eleven fixed columns, then any user columns. Each instance owns one XDataRow
 * in such a table, and TableVals and TableNullableVals read and write that row's cells by column
 * position. Loading and saving go through the static DataConnector. The static constructor sets it
 * to a SQLite connector and replaces it, and clears the cached user-column map, whenever the
 * global connection changes. The positions 0 to 10 used by Clear, TableVals and TableNullableVals
 * must match the column order in CreateNewTable, and user columns start at position 11.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;
using Resources = MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// An object without relations
    /// representing the GroupPricingItemDetail table.
    /// </summary>
    [Serializable]
	public class GroupPricingItemDetail : BusinessObj
    {
		#region Fields
//--------------------------------------------------------------------------
		private static Dictionary<string, BusinessColumn> _userColumns = null;
        /// <summary>
        /// One connector is shared by every instance and by GroupPricingItemDetail_List, since all
        /// of them call GroupPricingItemDetail.DataConnector. Replacing it through the property
        /// redirects every later load and save.
        /// </summary>
        private static DataConnector _dataConnector = null;
		/// <summary>
		/// The same TableVals object is exposed through Vals and BindingVals. Each constructor
		/// creates it only after _dataRow is set, because its getters and setters read and write
		/// that row.
		/// </summary>
		public TableVals _vals;
		#endregion
//--------------------------------------------------------------------------
		static GroupPricingItemDetail()
        {
            // Assigned before any instance exists, so the first constructor call and the first
            // Load already have a connector.
            _dataConnector = new GroupPricingItemDetail_SqlLiteConnector();
            // On a global connection change, the user-column map is dropped so the next
            // UserColumns read rebuilds it for the new connection. A fresh connector is also
            // created so later loads and saves use that connection. Tables and rows that already
            // exist keep the columns they were built with.
            DataConnection.GlobalConnectionChanged += (s,e) => {
                // Setting the cache to null is what makes the lazy getter of UserColumns recompute
                // on its next read.
                _userColumns = null;
                _dataConnector = new GroupPricingItemDetail_SqlLiteConnector();
            };
		}
//--------------------------------------------------------------------------
        /// <summary>
        /// Instantiates this object as a new record with an empty database row - added to the table.
        /// </summary>
		public GroupPricingItemDetail()
			: base(TableName)
        {
            // The new row needs a table that has the full column set, including user columns,
            // before anything can be stored in it.
            this._tempTable = CreateNewTable();
            // NewRow only creates a row that matches the table's schema. The row is not part of
            // the table until it is added on the next line.
            this._dataRow = this._tempTable.NewRow();
            // The row is added before Clear runs because Clear walks _dataRow.Table.Columns to
            // reset the user columns from their defaults.
            this._tempTable.Rows.Add(_dataRow);
            // Puts every cell into its known default: 0 for the integers, String.Empty for the
            // strings, Decimal.Zero for the decimals, and each user column's DefaultValue.
            this.Clear();
            // Created last so the value wrapper binds to a row that is already cleared.
            this._vals = this.NewTableVals();
            // Called only in this constructor, after the row is fully set up. The DataRow
            // constructor does not call it.
            this.OnNew();
        }
//--------------------------------------------------------------------------
        /// <summary>
        /// Instantiates this object using a pre-populated DataRow.  
        /// This is particularly useful creating a business object en masse from a preloaded datatable.
        /// If you overload this constructor, you also need to ensure the base class is constructed by using this keyword and passing in the dr.  
        /// Next, store the dr in the base _dataRow variable and finally, set the BusinessObj property of the dr to this object instance.
        /// For Example:
        /// public GroupPricingItemDetail(XDataRow dr)
        ///		: base(dr)
        /// {
        /// //optional overload code.
        ///		_dataRow = dr;
        ///		_dataRow.BusinessObj = this;
        ///		_vals = NewTableVals();
        ///	}
        /// </summary>
        [Android.Runtime.Preserve]
		public GroupPricingItemDetail(XDataRow dr)
			: base(TableName)
		{
			// The row's own table is reused instead of building a new one, so every object created
			// from one preloaded table shares it. With the as cast, _tempTable becomes null if
			// that table is not an XDataTable.
			this._tempTable = dr.Table as XDataTable;
			this._dataRow = dr;
			// This back-reference from row to object is what GroupPricingItemDetail_List.Find
			// reads to turn a matching DataRow into its GroupPricingItemDetail.
			this._dataRow.BusinessObj = this;
			this._vals = NewTableVals();
		}
//--------------------------------------------------------------------------
		public GroupPricingItemDetail(int? Int32_ItemDetail_ID)
            : this()
        {
			// The object first becomes a new, cleared row through this(), then is filled from the
			// database. A null key adds no condition, so the where stays empty.
			SqlWhere w = new SqlWhere();
            if(Int32_ItemDetail_ID != null)
               w = w.And(Cols.ItemDetail_ID, "=", Int32_ItemDetail_ID);
			// The bool result of Load is discarded. After construction, the object gives no sign
			// whether a row with that key was found.
			GroupPricingItemDetail.DataConnector.Load<GroupPricingItemDetail>(this, w);
		}
//--------------------------------------------------------------------------
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                // The map is computed on first read and cached in the static field. It is shared
                // by all instances until the setter or a connection change replaces or clears it.
                if(_userColumns == null)
                    _userColumns = BusinessObj.GetUserColumns(typeof(GroupPricingItemDetail));

                // Whatever was cached is returned, including a map assigned through the setter.
                return _userColumns;
            }
            set
            {
                // CreateNewTable reads this map, so tables created after a new map is assigned get
                // those columns. Existing tables are unchanged.
                _userColumns = value;
            }
        }
//--------------------------------------------------------------------------
        public static DataConnector DataConnector
        {
            get
            {
                // Returns the connector most recently set, either by the static constructor, the
                // connection-change handler or the setter.
                return _dataConnector;
            }
            set
            {
                // A connector set here lasts only until the next GlobalConnectionChanged. That
                // handler overwrites it with a new SQLite connector.
                _dataConnector = value;
            }
        }
//--------------------------------------------------------------------------
//--------------------------------------------------------------------------
//--------------------------------------------------------------------------
		public static string TableName
		{
			get
			{
				// Used both as the base constructor argument and as the name given to each
				// XDataTable created by CreateNewTable.
				return "GroupPricingItemDetail";
			}
		}
//--------------------------------------------------------------------------
//--------------------------------------------------------------------------
		public TableVals Vals { get { return _vals; } }
//--------------------------------------------------------------------------

//--------------------------------------------------------------------------
        public override BusinessObjVals BindingVals 
		{ 
			get 
			{ 
				// Returns the same object as Vals, typed as the base BusinessObjVals.
				return _vals; 
			} 
		}
//--------------------------------------------------------------------------
        public override Dictionary<string, BusinessColumn> BusinessCols 
		{ 
			get 
			{ 
				// Cols.AllColumns builds a new dictionary on each read, so every call returns a
				// separate copy of the eleven fixed columns. User columns are not included.
				return GroupPricingItemDetail.Cols.AllColumns; 
			} 
		}
//--------------------------------------------------------------------------
        public override Dictionary<string, BusinessColumn> KeyCols 
		{ 
			get
			{
				// ItemDetail_ID is the only key column.
				return GroupPricingItemDetail.Cols.KeyColumns; 
			}
		}
//--------------------------------------------------------------------------
        public override XDataTable NewTable()
        {
            // The instance override simply delegates to the static builder, so both produce the
            // same schema, user columns included.
            return CreateNewTable();
        }
//--------------------------------------------------------------------------
        public static XDataTable CreateNewTable()
        {
            // Columns are added in a fixed order, and that order sets the indexes the rest of the
            // class relies on: ItemDetail_ID is 0, and so on up to Qty_End at 10. The foreach that
            // follows appends each user column at index 11 and up, with its own type and
            // DefaultValue. Reordering or inserting a fixed column here would shift every index
            // used by Clear, TableVals and TableNullableVals.
            XDataTable t = new XDataTable(TableName);
            // Each fixed column gets the same default that Clear writes and that TableVals'
            // getters pass as their fallback. For example, integers default to 0.
            t.Columns.Add("ItemDetail_ID", typeof(Int32)).DefaultValue = 0;
            t.Columns.Add("Group_ID", typeof(Int32)).DefaultValue = 0;
            t.Columns.Add("Item_Number", typeof(String)).DefaultValue = String.Empty;
            t.Columns.Add("Item_Description", typeof(String)).DefaultValue = String.Empty;
            t.Columns.Add("UofM", typeof(String)).DefaultValue = String.Empty;
            t.Columns.Add("Adjustment_Type", typeof(String)).DefaultValue = String.Empty;
            t.Columns.Add("Price_Type", typeof(String)).DefaultValue = String.Empty;
            t.Columns.Add("Price_Source", typeof(String)).DefaultValue = String.Empty;
            // The three decimal columns default to Decimal.Zero.
            t.Columns.Add("Price_Value", typeof(Decimal)).DefaultValue = Decimal.Zero;
            t.Columns.Add("Qty_Start", typeof(Decimal)).DefaultValue = Decimal.Zero;
            t.Columns.Add("Qty_End", typeof(Decimal)).DefaultValue = Decimal.Zero;
//--------------------------------------------------------------------------
            foreach(UserColumn column in UserColumns.Values)
                t.Columns.Add(column.Name, column.ColumnType).DefaultValue = column.DefaultValue;
//--------------------------------------------------------------------------
            return t;
        }
//--------------------------------------------------------------------------
        public TableVals NewTableVals()
        {
            // Each call returns a new wrapper bound to this instance. It holds no values of its
            // own; every read and write goes to the current row.
            return new TableVals(this);
        }
//--------------------------------------------------------------------------
//--------------------------------------------------------------------------
        public class Cols
        {
            /// <summary>
            /// Maps each column's Name to its BusinessColumn for the fixed columns only.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    // The dictionary is built anew on each read, so a caller that changes the
                    // result does not affect other callers. Add would throw on a duplicate Name,
                    // so the eleven names must stay distinct.
                    var dic = new Dictionary<string, BusinessColumn>();
                    dic.Add(Cols.ItemDetail_ID.Name, Cols.ItemDetail_ID);
                    dic.Add(Cols.Group_ID.Name, Cols.Group_ID);
                    dic.Add(Cols.Item_Number.Name, Cols.Item_Number);
                    dic.Add(Cols.Item_Description.Name, Cols.Item_Description);
                    dic.Add(Cols.UofM.Name, Cols.UofM);
                    dic.Add(Cols.Adjustment_Type.Name, Cols.Adjustment_Type);
                    dic.Add(Cols.Price_Type.Name, Cols.Price_Type);
                    dic.Add(Cols.Price_Source.Name, Cols.Price_Source);
                    dic.Add(Cols.Price_Value.Name, Cols.Price_Value);
                    dic.Add(Cols.Qty_Start.Name, Cols.Qty_Start);
                    dic.Add(Cols.Qty_End.Name, Cols.Qty_End);
                    // Returns eleven entries in the same order as the table columns.
                    return dic;
                }
            }
//--------------------------------------------------------------------------
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    // Only one column is added, so key lookups and ToString match on ItemDetail_ID
                    // alone.
                    var dic = new Dictionary<string, BusinessColumn>();
                    dic.Add(Cols.ItemDetail_ID.Name, Cols.ItemDetail_ID);
                    return dic;
                }
            }
//--------------------------------------------------------------------------
            public static BusinessColumn ItemDetail_ID = new BusinessColumn("GroupPricingItemDetail", Resources.ResourceStrings.TBL_GROUPPRICINGITEMDETAIL, Resources.ResourceStrings.COL_ITEMDETAIL_ID, SqlDbType.Int, "ItemDetail_ID", typeof(Int32), 10, 0, 4, true, true, false, false, false, null, true);
            public static BusinessColumn Group_ID = new BusinessColumn("GroupPricingItemDetail", Resources.ResourceStrings.TBL_GROUPPRICINGITEMDETAIL, Resources.ResourceStrings.COL_GROUP_ID, SqlDbType.Int, "Group_ID", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Item_Number = new BusinessColumn("GroupPricingItemDetail", Resources.ResourceStrings.TBL_GROUPPRICINGITEMDETAIL, Resources.ResourceStrings.COL_ITEM_NUMBER, SqlDbType.NVarChar, "Item_Number", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Item_Description = new BusinessColumn("GroupPricingItemDetail", Resources.ResourceStrings.TBL_GROUPPRICINGITEMDETAIL, Resources.ResourceStrings.COL_ITEM_DESCRIPTION, SqlDbType.NVarChar, "Item_Description", typeof(String), 0, 0, 100, false, false, false, false, false, null, true);
            public static BusinessColumn UofM = new BusinessColumn("GroupPricingItemDetail", Resources.ResourceStrings.TBL_GROUPPRICINGITEMDETAIL, Resources.ResourceStrings.COL_UOFM, SqlDbType.NVarChar, "UofM", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Adjustment_Type = new BusinessColumn("GroupPricingItemDetail", Resources.ResourceStrings.TBL_GROUPPRICINGITEMDETAIL, Resources.ResourceStrings.COL_ADJUSTMENT_TYPE, SqlDbType.NVarChar, "Adjustment_Type", typeof(String), 0, 0, 25, false, false, false, false, false, null, true);
            public static BusinessColumn Price_Type = new BusinessColumn("GroupPricingItemDetail", Resources.ResourceStrings.TBL_GROUPPRICINGITEMDETAIL, Resources.ResourceStrings.COL_PRICE_TYPE, SqlDbType.NVarChar, "Price_Type", typeof(String), 0, 0, 25, false, false, false, false, false, null, true);
            public static BusinessColumn Price_Source = new BusinessColumn("GroupPricingItemDetail", Resources.ResourceStrings.TBL_GROUPPRICINGITEMDETAIL, Resources.ResourceStrings.COL_PRICE_SOURCE, SqlDbType.NVarChar, "Price_Source", typeof(String), 0, 0, 25, false, false, false, false, false, null, true);
            public static BusinessColumn Price_Value = new BusinessColumn("GroupPricingItemDetail", Resources.ResourceStrings.TBL_GROUPPRICINGITEMDETAIL, Resources.ResourceStrings.COL_PRICE_VALUE, SqlDbType.Decimal, "Price_Value", typeof(Decimal), 18, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Qty_Start = new BusinessColumn("GroupPricingItemDetail", Resources.ResourceStrings.TBL_GROUPPRICINGITEMDETAIL, Resources.ResourceStrings.COL_QTY_START, SqlDbType.Decimal, "Qty_Start", typeof(Decimal), 18, 2, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Qty_End = new BusinessColumn("GroupPricingItemDetail", Resources.ResourceStrings.TBL_GROUPPRICINGITEMDETAIL, Resources.ResourceStrings.COL_QTY_END, SqlDbType.Decimal, "Qty_End", typeof(Decimal), 18, 2, 9, false, false, false, false, false, null, true);
		}
//--------------------------------------------------------------------------
		public class TableVals : BusinessObjVals
        {
//--------------------------------------------------------------------------
			public TableVals(GroupPricingItemDetail t) : base(t) {}
//--------------------------------------------------------------------------
			public Int32 ItemDetail_ID { get { return (Int32)_t.GetValue(0, 0, false); } set { _t.SetValue(0, value); } }
//--------------------------------------------------------------------------
			public Int32 Group_ID { get { return (Int32)_t.GetValue(1, 0, false); } set { _t.SetValue(1, value); } }
//--------------------------------------------------------------------------
			public String Item_Number { get { return (String)_t.GetValue(2, String.Empty, false); } set { _t.SetValue(2, value); } }
//--------------------------------------------------------------------------
			public String Item_Description { get { return (String)_t.GetValue(3, String.Empty, false); } set { _t.SetValue(3, value); } }
//--------------------------------------------------------------------------
			public String UofM { get { return (String)_t.GetValue(4, String.Empty, false); } set { _t.SetValue(4, value); } }
//--------------------------------------------------------------------------
			public String Adjustment_Type { get { return (String)_t.GetValue(5, String.Empty, false); } set { _t.SetValue(5, value); } }
//--------------------------------------------------------------------------
			public String Price_Type { get { return (String)_t.GetValue(6, String.Empty, false); } set { _t.SetValue(6, value); } }
//--------------------------------------------------------------------------
			public String Price_Source { get { return (String)_t.GetValue(7, String.Empty, false); } set { _t.SetValue(7, value); } }
//--------------------------------------------------------------------------
			public Decimal Price_Value { get { return (Decimal)_t.GetValue(8, Decimal.Zero, false); } set { _t.SetValue(8, value); } }
//--------------------------------------------------------------------------
			public Decimal Qty_Start { get { return (Decimal)_t.GetValue(9, Decimal.Zero, false); } set { _t.SetValue(9, value); } }
//--------------------------------------------------------------------------
			public Decimal Qty_End { get { return (Decimal)_t.GetValue(10, Decimal.Zero, false); } set { _t.SetValue(10, value); } }
//--------------------------------------------------------------------------
        }
//--------------------------------------------------------------------------
		public class TableNullableVals : BusinessObjVals
        {
//--------------------------------------------------------------------------
			public TableNullableVals(GroupPricingItemDetail t) : base(t) {}
//--------------------------------------------------------------------------
			public object Item_Number { get { return _t.DataRow[2]; } set { _t.SetValue(2, value); } }
//--------------------------------------------------------------------------
			public object Item_Description { get { return _t.DataRow[3]; } set { _t.SetValue(3, value); } }
//--------------------------------------------------------------------------
			public object UofM { get { return _t.DataRow[4]; } set { _t.SetValue(4, value); } }
//--------------------------------------------------------------------------
			public object Adjustment_Type { get { return _t.DataRow[5]; } set { _t.SetValue(5, value); } }
//--------------------------------------------------------------------------
			public object Price_Type { get { return _t.DataRow[6]; } set { _t.SetValue(6, value); } }
//--------------------------------------------------------------------------
			public object Price_Source { get { return _t.DataRow[7]; } set { _t.SetValue(7, value); } }
//--------------------------------------------------------------------------
			public object Price_Value { get { return _t.DataRow[8]; } set { _t.SetValue(8, value); } }
//--------------------------------------------------------------------------
			public object Qty_Start { get { return _t.DataRow[9]; } set { _t.SetValue(9, value); } }
//--------------------------------------------------------------------------
			public object Qty_End { get { return _t.DataRow[10]; } set { _t.SetValue(10, value); } }
//--------------------------------------------------------------------------
        }
//--------------------------------------------------------------------------
        /// <summary>
        /// Clears all values used in the binding class.  
        /// </summary>
		public override void Clear()
        {
//--------------------------------------------------------------------------
            _dataRow[0] = 0;
//--------------------------------------------------------------------------
            _dataRow[1] = 0;
//--------------------------------------------------------------------------
            _dataRow[2] = String.Empty;
//--------------------------------------------------------------------------
            _dataRow[3] = String.Empty;
//--------------------------------------------------------------------------
            _dataRow[4] = String.Empty;
//--------------------------------------------------------------------------
            _dataRow[5] = String.Empty;
//--------------------------------------------------------------------------
            _dataRow[6] = String.Empty;
//--------------------------------------------------------------------------
            _dataRow[7] = String.Empty;
//--------------------------------------------------------------------------
            _dataRow[8] = Decimal.Zero;
//--------------------------------------------------------------------------
            _dataRow[9] = Decimal.Zero;
//--------------------------------------------------------------------------
            _dataRow[10] = Decimal.Zero;
//--------------------------------------------------------------------------
            for(int i = 11; i < _dataRow.Table.Columns.Count; i++)
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
//--------------------------------------------------------------------------
            base.Clear();
        }
//--------------------------------------------------------------------------
        public override string ToString()
        {
            // Builds the key condition from the current ItemDetail_ID. For a new, cleared object
            // that value is 0.
            SqlWhere pk = new SqlWhere();
			pk = pk.And(Cols.ItemDetail_ID, "=", Vals.ItemDetail_ID);
		    // Yields the row state and the key condition separated by a comma. It reads the row
		    // only and does not touch the database.
		    return string.Format("{0},{1}", RowState, pk);
        }
//--------------------------------------------------------------------------
        /// <summary>
        /// Saves changes to the datarow to the database using the default connector.  If no changes have been made, nothing will be attempted.
        /// </summary>
		public override void Save ()
		{
			// Passes the shared static connector to the base Save overload.
			Save(GroupPricingItemDetail.DataConnector);
		}
//--------------------------------------------------------------------------
        /// <summary>
        /// Loads a row from the database using the default connector.
        /// </summary>
        /// <returns>True if the row exists; False othwise.</returns>
		public override bool Load()
		{
			// No key condition is added here, so the where passed to the connector stays empty.
			// The current ItemDetail_ID is not used.
			SqlWhere w = new SqlWhere();
            // Returns whatever the connector's Load reports for this object and the empty where.
            return GroupPricingItemDetail.DataConnector.Load<GroupPricingItemDetail>(this, w);
		}
//--------------------------------------------------------------------------
        /// <summary>
        /// Loads a where in the database using the default connector.
        /// </summary>
        /// <returns>True if the row exists; False othwise.</returns>
		public override bool Load(SqlWhere w)
		{
            // The caller's where is passed through unchanged, so it decides which row fills this
            // object.
            return GroupPricingItemDetail.DataConnector.Load<GroupPricingItemDetail>(this, w);
		}
//--------------------------------------------------------------------------
        /// <summary>
        /// Loads a row from the database using the default connector with a primary key.
        /// </summary>
        /// <returns>True if the row exists; False othwise.</returns>
		public bool Load(int? Int32_ItemDetail_ID)
		{
			// Same as the key constructor, except that the connector's result is returned. A null
			// key again leaves the where empty.
			SqlWhere w = new SqlWhere();
            if(Int32_ItemDetail_ID != null)
               w = w.And(Cols.ItemDetail_ID, "=", Int32_ItemDetail_ID);
            // Returns the connector's result, so the caller can see whether the load succeeded.
            return GroupPricingItemDetail.DataConnector.Load<GroupPricingItemDetail>(this, w);
		}
//--------------------------------------------------------------------------
//--------------------------------------------------------------------------
    }
}
