/*
 * Wraps one row of an item table as a business object and loads and saves it through a static data
 * connector. Each instance holds a single row, either in its own one-row table built from the
 * fixed column list plus user columns, or in a table it is handed. Typed access goes through
 * TableVals, which reads and writes row cells by position. Those positions, the value lists in
 * CreateNewTable and Clear, and the Cols definitions must stay in the same column order. A global
 * connection change resets the cached user columns and the connector, so later tables and loads
 * use the new connection.
 */
using System;
using System.Data;
using MiveNia.Data.Ares.Data;
using System.Collections.Generic;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// Each instance owns exactly one row in _dataRow, and every typed read or write goes through
    /// that row. Only the constructor that takes a row shares a table with other objects; the other
    /// constructors build a private table holding just one row.
    /// </summary>
    [Serializable]
    public class ItemMaster : BusinessObj
    {
        #region Private Local Variables
        /// <summary>
        /// Static cache shared by every ItemMaster. Null means "not read yet": the UserColumns
        /// getter fills it on first use, and the connection-change handler sets it back to null so
        /// the next read rebuilds it.
        /// </summary>
        private static Dictionary<string, BusinessColumn>   _userColumns        = null;
        /// <summary>
        /// Static connector used by every Load and Save on every instance. Instances read it
        /// through the DataConnector property at call time, so once the connector is replaced,
        /// objects created earlier also use the new one.
        /// </summary>
        private static DataConnector                        _dataConnector;
        #endregion

        #region Public Global Variables
        /// <summary>
        /// Table columns represented as strongly-typed values.
        /// </summary>
        public TableVals                _vals;
        #endregion

        #region Type Constructor
        /// <summary>
        /// Init static data of ItemMaster.
        /// </summary>
        static ItemMaster()
        {
            // The type initializer runs once before the first use of ItemMaster, so a connector
            // exists before any constructor or Load can ask for one.
            _dataConnector = new ItemMaster_SqlLiteConnector();
            // The handler stays subscribed for the life of the process. Tables built before a
            // connection change keep their old user columns; only tables created after the change
            // see the rebuilt set.
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                // Clearing the cache instead of reloading it here defers the column lookup until
                // the next UserColumns read, which then uses the new connection.
                _userColumns = null;
                _dataConnector = new ItemMaster_SqlLiteConnector();
            };
        }
        #endregion

        #region Instance Constructors
        /// <summary>
        /// Creates a new empty instance of the ItemMaster class.
        /// </summary>
        public ItemMaster() : base(ItemMaster.TableName)
        {
            // Create new local instance of DataTable, and Add new Empty DataRow to this DataTable
            XDataTable dt = _tempTable = CreateNewTable();
            // The row is taken from the table so it gets the table's full column set, including
            // any user columns appended after index 46.
            _dataRow = dt.NewRow();
            // The row is added to the table's Rows so it belongs to the table from here on, rather
            // than being a row the table only created.
            dt.Rows.Add(_dataRow);

            // Clear writes every fixed cell by position and each user-column cell from its column
            // default, then runs the base reset. It needs _dataRow set first, which is why it
            // comes after the row is created.
            Clear();

            // TableVals reads and writes through this object's row, so it is built only once the
            // row exists and has been cleared.
            _vals = NewTableVals();

            // OnNew runs last, so it sees a cleared row and a ready _vals.
            OnNew();
        }

        /// <summary>
        /// Creates an instance of the ItemMaster class that contains the specified data.
        /// </summary>
        /// <param name="dr">The DataRow that contains the data.</param>
        [Android.Runtime.PreserveAttribute]
        public ItemMaster(XDataRow dr) : base(ItemMaster.TableName) 
        {
            // Because of the "as" cast, _tempTable ends up null when the row's table is not an
            // XDataTable. The row itself is still wrapped.
            _tempTable = dr.Table as XDataTable;
            // The given row is used as it is, with no copy made, so changes made through this
            // object show in the caller's table and the other way round.
            _dataRow = dr;

            // This links the row back to its wrapper. If one row is wrapped twice, it points to
            // the most recent wrapper.
            _dataRow.BusinessObj = this;

            // Unlike the parameterless constructor, this one neither calls Clear nor OnNew, so the
            // row's existing values and state are kept.
            _vals = NewTableVals();
        }
        
        /// <summary>
        /// Creates an instance of the ItemMaster class and attempts to load the specified row of data.
        /// </summary>
        public ItemMaster(string String_Item_Number) : this()
        {   
            // This starts as an empty filter. With a null key no condition is added, and the load
            // runs with the empty filter; what that selects is up to the connector.
            SqlWhere w = new SqlWhere();

            if (String_Item_Number != null)
            {
                // For example, new ItemMaster("A100") gives a filter of Item_Number = "A100",
                // which is the single key column listed in Cols.KeyColumns.
                w = w.And(Cols.Item_Number, "=", String_Item_Number);
            }

            // The row was already created and cleared by the chained constructor, so when nothing
            // matches the object keeps its defaults. The bool result is not kept here;
            // Load(string) returns it.
            DataConnector.Load<ItemMaster>(this, w, null);
        }
        #endregion

        #region Static Properties
        /// <summary>
        /// Provides access to a static collection of user columns.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get 
            {
                // Filled lazily on first read, after a connection change, or after the setter
                // stored null. Each fill calls GetUserColumns for this type.
                if (_userColumns == null)
                {
                    _userColumns = GetUserColumns(typeof(ItemMaster));
                }
                
                return _userColumns;
            }
            set
            {
                // Assigning a dictionary overrides what GetUserColumns would return. Assigning
                // null makes the next read rebuild the cache. Either way, only tables created
                // afterwards pick up the change.
                _userColumns = value;
            }
        }

        /// <summary>
        /// Save and every Load overload go through this property, not the field, so replacing the
        /// connector here redirects all of them.
        /// </summary>
        public static DataConnector DataConnector
        {
            get { return _dataConnector; }
            set { _dataConnector = value; }
        }

        /// <summary>
        /// This is the single table name, used both for the base constructor and as the in-memory
        /// table name in CreateNewTable.
        /// </summary>
        public static string TableName
        {
            get { return "ItemMaster"; }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Provides strongly typed access to the entire DataRow of data.
        /// </summary>
        public TableVals Vals
        {
            // This returns the same TableVals that the constructors created, so setting a value
            // here writes straight to _dataRow.
            get { return _vals; }
        }

        /// <summary>
        /// Provides access to the current TableVals for data binding.
        /// </summary>
        public override BusinessObjVals BindingVals
        {
            // This is the same object as Vals, handed to the base type for data binding, so bound
            // values and typed access always agree.
            get { return _vals; }
        }

        /// <summary>
        /// Provides access to the collection of BusinessCols for this specific business object.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            // This builds a new dictionary on each read, as Cols.AllColumns does. It lists the
            // fixed columns only; user columns are not in it.
            get { return Cols.AllColumns; }
        }

        /// <summary>
        /// Provides access to the collection of key BusinessCols for this specific business object.
        /// </summary>
        public override Dictionary<string, BusinessColumn> KeyCols
        {
            // This also builds a new dictionary on each read, holding only Item_Number. ToString
            // and the key-based loads filter on this same column.
            get { return Cols.KeyColumns; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// This lets base-class code ask for a fresh table with the same schema, user columns
        /// included, without knowing the concrete type.
        /// </summary>
        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }
        
        /// <summary>
        /// Creates a new in-memory data table that corresponds with the table in the database.
        /// </summary>
        /// <returns>Returns the new data table.</returns>
        public static XDataTable CreateNewTable()
        {
            // The columns are added in a fixed order, and that order is the contract. Item_Number
            // becomes index 0 and Valuation_Method index 46. Clear, TableVals and
            // TableNullableVals all use these numbers, so inserting or moving a column here shifts
            // every index after it.
            XDataTable dt = new XDataTable(ItemMaster.TableName);
            // Each column's DefaultValue is what NewRow puts into a fresh row. Clear writes the
            // same values again by position.
            dt.Columns.Add("Item_Number", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("Item_Description", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("Item_Short_Name", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("Item_Type", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("Current_Cost", System.Type.GetType("System.Decimal")).DefaultValue = 0.0M;
            dt.Columns.Add("List_Price", System.Type.GetType("System.Decimal")).DefaultValue = 0.0M;
            // These two columns are Int16, so typed reads in TableVals cast them and their
            // fallback value to Int16, not int.
            dt.Columns.Add("Item_Qty_Dec", System.Type.GetType("System.Int16")).DefaultValue = 0;
            dt.Columns.Add("Item_Curr_Dec", System.Type.GetType("System.Int16")).DefaultValue = 0;
            dt.Columns.Add("Item_Class_Code", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("UofM_Schedule", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("Price_Level", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("Price_Group", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            // Price_Method and Item_ID are Int32, which is why their plain 0 default needs no cast
            // in the TableVals getters.
            dt.Columns.Add("Price_Method", System.Type.GetType("System.Int32")).DefaultValue = 0;
            dt.Columns.Add("Purchasing_U_of_M", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("Selling_U_of_M", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("Item_Master_Type", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("Item_Note", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("On_Hand", System.Type.GetType("System.Decimal")).DefaultValue = 0.0M;
            dt.Columns.Add("Allocated", System.Type.GetType("System.Decimal")).DefaultValue = 0.0M;
            dt.Columns.Add("Back_Ordered", System.Type.GetType("System.Decimal")).DefaultValue = 0.0M;
            dt.Columns.Add("Available", System.Type.GetType("System.Decimal")).DefaultValue = 0.0M;
            dt.Columns.Add("Ordered", System.Type.GetType("System.Decimal")).DefaultValue = 0.0M;
            // The date columns default to 1 January 1900 in place of an empty value. Clear and the
            // TableVals getters use the same parsed date.
            dt.Columns.Add("Next_Expected_Receipt", System.Type.GetType("System.DateTime")).DefaultValue = DateTime.Parse("1900/1/1");
            dt.Columns.Add("Standard_Cost", System.Type.GetType("System.Decimal")).DefaultValue = 0.0M;
            dt.Columns.Add("Item_Blocked", System.Type.GetType("System.Boolean")).DefaultValue = false;
            dt.Columns.Add("Can_Backorder", System.Type.GetType("System.Boolean")).DefaultValue = false;
            // These columns are typed as enums rather than numbers, so cells hold enum values and
            // TableVals can cast them directly. The Cols definitions still map them to SmallInt.
            dt.Columns.Add("Sales_Tax_Option", typeof(Sales_Tax_Options)).DefaultValue = Sales_Tax_Options.Taxable;
            dt.Columns.Add("Purchase_Tax_Option", typeof(Purchase_Tax_Options)).DefaultValue = Purchase_Tax_Options.Taxable;
            dt.Columns.Add("Changed_On", System.Type.GetType("System.DateTime")).DefaultValue = DateTime.Parse("1900/1/1");
            dt.Columns.Add("ImagePath", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("Item_Tracking_Option", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("Tax_Code", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("Tax_Schedule", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("Item_ID", System.Type.GetType("System.Int32")).DefaultValue = 0;
            dt.Columns.Add("Cost", System.Type.GetType("System.Decimal")).DefaultValue = 0.0M;
            dt.Columns.Add("Average_Cost", System.Type.GetType("System.Decimal")).DefaultValue = 0.0M;
            dt.Columns.Add("Inactive", System.Type.GetType("System.Boolean")).DefaultValue = false;
            dt.Columns.Add("Item_Group", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("UDF_List_1", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("UDF_List_2", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("UDF_List_3", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("UDF_List_4", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("UDF_List_5", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("UDF_List_6", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            dt.Columns.Add("Item_Generic_Description", System.Type.GetType("System.String")).DefaultValue = String.Empty;
            // Index 45 is Synced. It gets a typed getter in TableVals but no entry in
            // TableNullableVals.
            dt.Columns.Add("Synced", System.Type.GetType("System.Boolean")).DefaultValue = false;
            // Index 46 is the last fixed column. Clear treats anything from index 47 on as a user
            // column.
            dt.Columns.Add("Valuation_Method", typeof(Valuation_Methods)).DefaultValue = Valuation_Methods.None;

            // Reading UserColumns here may trigger the lazy fill. The foreach casts each
            // BusinessColumn value to UserColumn, so a value of any other type would throw
            // InvalidCastException.
            foreach (UserColumn uc in UserColumns.Values)
            {
                // User columns always come after the 47 fixed ones, in dictionary order. For
                // example, with two user columns the table has 49 columns, at indices 47 and 48.
                dt.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
            }

            return dt;
        }

        public TableVals NewTableVals()
        {
            // This creates a new accessor on each call. The constructors store theirs in _vals,
            // and calling this again gives a second accessor over the same row, not a replacement.
            return new TableVals(this);
        }

        /// <summary>
        /// Sets the data in this instances DataRow back to thier defaults specified in the DataTable.
        /// </summary>
        public override void Clear()
        {
            // These index-based writes rely on the column order set in CreateNewTable. Each value
            // matches that column's DefaultValue there, so a cleared row looks the same as a
            // freshly created one.
            _dataRow[0] = String.Empty;
            _dataRow[1] = String.Empty;
            _dataRow[2] = String.Empty;
            _dataRow[3] = String.Empty;
            // The Decimal cells are reset with decimal literals (0.0M), so each cell's value
            // already matches its column type.
            _dataRow[4] = 0.0M;
            _dataRow[5] = 0.0M;
            _dataRow[6] = 0;
            _dataRow[7] = 0;
            _dataRow[8] = String.Empty;
            _dataRow[9] = String.Empty;
            _dataRow[10] = String.Empty;
            _dataRow[11] = String.Empty;
            _dataRow[12] = 0;
            _dataRow[13] = String.Empty;
            _dataRow[14] = String.Empty;
            _dataRow[15] = String.Empty;
            _dataRow[16] = String.Empty;
            _dataRow[17] = 0.0M;
            _dataRow[18] = 0.0M;
            _dataRow[19] = 0.0M;
            _dataRow[20] = 0.0M;
            _dataRow[21] = 0.0M;
            // This uses the same 1900-01-01 date as the column default in CreateNewTable.
            _dataRow[22] = DateTime.Parse("1900/1/1");
            _dataRow[23] = 0.0M;
            _dataRow[24] = false;
            _dataRow[25] = false;
            // The enum cells are reset to the same members used as their column defaults.
            _dataRow[26] = Sales_Tax_Options.Taxable;
            _dataRow[27] = Purchase_Tax_Options.Taxable;
            _dataRow[28] = DateTime.Parse("1900/1/1");
            _dataRow[29] = String.Empty;
            _dataRow[30] = String.Empty;
            _dataRow[31] = String.Empty;
            _dataRow[32] = String.Empty;
            _dataRow[33] = 0;
            _dataRow[34] = 0.0M;
            _dataRow[35] = 0.0M;
            _dataRow[36] = false;
            _dataRow[37] = String.Empty;
            _dataRow[38] = String.Empty;
            _dataRow[39] = String.Empty;
            _dataRow[40] = String.Empty;
            _dataRow[41] = String.Empty;
            _dataRow[42] = String.Empty;
            _dataRow[43] = String.Empty;
            _dataRow[44] = String.Empty;
            _dataRow[45] = false;
            // This is the last fixed position. The loop below takes over from index 47.
            _dataRow[46] = Valuation_Methods.None;
            

            // User columns start at 47, the first index after the fixed set. The count is read
            // from the row's own table, so a row built before a user-column change only resets the
            // columns it actually has. With no user columns the loop body never runs.
            for (int i = 47; i < _dataRow.Table.Columns.Count; i++)
            { 
                // User columns have no hard-coded value here, so each one is reset to the
                // DefaultValue its column got from UserColumn.DefaultValue when the table was
                // built.
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }

            // The base reset runs only after every cell has its default, so whatever it does sees
            // the cleared values.
            base.Clear();
        }

        /// <summary>
        /// Writes out a combined representation of the current RowState and Instance Primary Keys.
        /// </summary>
        public override string ToString()
        {
            // This reuses the key filter built by the key-based loads, so the text shows the same
            // Item_Number condition used to fetch the row.
            SqlWhere w = new SqlWhere();
            w = w.And(Cols.Item_Number, "=", Vals.Item_Number);
            
            // The result is RowState, a comma, then the filter's text. For example, an unsaved
            // object with Item_Number "A100" prints its state followed by the text its SqlWhere
            // gives for Item_Number = "A100".
            return string.Format("{0},{1}", RowState, w);
        }
        
        public override void Save()
        {
            // The static connector is passed in, so a connector replaced after this object was
            // created is the one that saves it.
            base.Save(DataConnector);
        }
        
        public override bool Load()
        {
            // An empty filter puts no condition on the load. Which row the connector fills in is
            // up to the connector.
            SqlWhere w = new SqlWhere();
            return DataConnector.Load<ItemMaster>(this, w, null);
        }

        public override bool Load(SqlWhere w)
        {
            // The caller's filter is passed through as given. The result is the connector's bool
            // for this load.
            return DataConnector.Load<ItemMaster>(this, w, null);
        }

        /// <summary>
        /// This works like the key constructor but on an existing object, and it returns the
        /// connector's result so the caller can tell whether the load succeeded.
        /// </summary>
        public bool Load(string @String_Item_Number)
        {
            SqlWhere w = new SqlWhere();
            
            // As in the key constructor, a null key leaves the filter empty instead of matching
            // Item_Number against null.
            if(@String_Item_Number != null)
            {
                w = w.And(Cols.Item_Number, "=", @String_Item_Number);
            }

            return DataConnector.Load<ItemMaster>(this, w, null);
        }
        #endregion

        public bool IsKit
        {
            // The comparison ignores case under the invariant culture, so "Kit", "KIT" and "kit"
            // all count as a kit. Surrounding spaces are not trimmed, so "Kit " does not count.
            get { return this.Vals.Item_Type.Equals("Kit", StringComparison.InvariantCultureIgnoreCase); }
        }

        #region public class Cols
        /// <summary>
        /// Provides a strongly typed set of BusinessCols that correspond to the columns in ItemMaster table.
        /// </summary>
        public class Cols
        {
            #region Key Columns Access
            /// <summary>
            /// Gets a collection of BusinessCols that correspond to columns participating in the primary key.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    // A new dictionary is built on each read, so callers may change the one they
                    // get without affecting anyone else.
                    Dictionary<string, BusinessColumn> _KeyColumns = new Dictionary<string, BusinessColumn>();
                    // The key is the column's Name, so if two key columns ever shared a Name,
                    // Dictionary.Add would throw ArgumentException.
                    _KeyColumns.Add(Item_Number.Name, Item_Number);
                    return _KeyColumns;
                }
            }
            #endregion

            #region All Columns Access
            /// <summary>
            /// Gets a collection of BusinessCols that correspond to for ItemMaster.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    // This is rebuilt on each read and holds the 47 fixed columns in table order.
                    // User columns are not listed, so code driven by this map does not see them.
                    Dictionary<string, BusinessColumn> _AllColumns = new Dictionary<string, BusinessColumn>();
                    // Dictionary.Add throws ArgumentException on a repeated Name, so every
                    // definition below must have a distinct Name.
                    _AllColumns.Add(Item_Number.Name, Item_Number);
                    _AllColumns.Add(Item_Description.Name, Item_Description);
                    _AllColumns.Add(Item_Short_Name.Name, Item_Short_Name);
                    _AllColumns.Add(Item_Type.Name, Item_Type);
                    _AllColumns.Add(Current_Cost.Name, Current_Cost);
                    _AllColumns.Add(List_Price.Name, List_Price);
                    _AllColumns.Add(Item_Qty_Dec.Name, Item_Qty_Dec);
                    _AllColumns.Add(Item_Curr_Dec.Name, Item_Curr_Dec);
                    _AllColumns.Add(Item_Class_Code.Name, Item_Class_Code);
                    _AllColumns.Add(UofM_Schedule.Name, UofM_Schedule);
                    _AllColumns.Add(Price_Level.Name, Price_Level);
                    _AllColumns.Add(Price_Group.Name, Price_Group);
                    _AllColumns.Add(Price_Method.Name, Price_Method);
                    _AllColumns.Add(Purchasing_U_of_M.Name, Purchasing_U_of_M);
                    _AllColumns.Add(Selling_U_of_M.Name, Selling_U_of_M);
                    _AllColumns.Add(Item_Master_Type.Name, Item_Master_Type);
                    _AllColumns.Add(Item_Note.Name, Item_Note);
                    _AllColumns.Add(On_Hand.Name, On_Hand);
                    _AllColumns.Add(Allocated.Name, Allocated);
                    _AllColumns.Add(Back_Ordered.Name, Back_Ordered);
                    _AllColumns.Add(Available.Name, Available);
                    _AllColumns.Add(Ordered.Name, Ordered);
                    _AllColumns.Add(Next_Expected_Receipt.Name, Next_Expected_Receipt);
                    _AllColumns.Add(Standard_Cost.Name, Standard_Cost);
                    _AllColumns.Add(Item_Blocked.Name, Item_Blocked);
                    _AllColumns.Add(Can_Backorder.Name, Can_Backorder);
                    _AllColumns.Add(Sales_Tax_Option.Name, Sales_Tax_Option);
                    _AllColumns.Add(Purchase_Tax_Option.Name, Purchase_Tax_Option);
                    _AllColumns.Add(Changed_On.Name, Changed_On);
                    _AllColumns.Add(ImagePath.Name, ImagePath);
                    _AllColumns.Add(Item_Tracking_Option.Name, Item_Tracking_Option);
                    _AllColumns.Add(Tax_Code.Name, Tax_Code);
                    _AllColumns.Add(Tax_Schedule.Name, Tax_Schedule);
                    _AllColumns.Add(Item_ID.Name, Item_ID);
                    _AllColumns.Add(Cost.Name, Cost);
                    _AllColumns.Add(Average_Cost.Name, Average_Cost);
                    _AllColumns.Add(Inactive.Name, Inactive);
                    _AllColumns.Add(Item_Group.Name, Item_Group);
                    _AllColumns.Add(UDF_List_1.Name, UDF_List_1);
                    _AllColumns.Add(UDF_List_2.Name, UDF_List_2);
                    _AllColumns.Add(UDF_List_3.Name, UDF_List_3);
                    _AllColumns.Add(UDF_List_4.Name, UDF_List_4);
                    _AllColumns.Add(UDF_List_5.Name, UDF_List_5);
                    _AllColumns.Add(UDF_List_6.Name, UDF_List_6);
                    _AllColumns.Add(Item_Generic_Description.Name, Item_Generic_Description);
                    _AllColumns.Add(Synced.Name, Synced);
                    _AllColumns.Add(Valuation_Method.Name, Valuation_Method);

                    return _AllColumns;
                }
            }
            #endregion

            #region Public Column Definitions
            /// <summary>
            /// Of all these definitions, the tenth argument is true only for Item_Number, which is
            /// also the one entry in KeyColumns. These are public static fields that are not
            /// readonly, so assigning one changes it for every instance and for both maps.
            /// </summary>
            public static BusinessColumn Item_Number = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_ITEM_NUMBER, SqlDbType.NVarChar, "Item_Number", System.Type.GetType("System.String"), 0, 0, 31, true, false, false, false, false, null, true);
            public static BusinessColumn Item_Description = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_ITEM_DESCRIPTION, SqlDbType.NVarChar, "Item_Description", System.Type.GetType("System.String"), 0, 0, 101, false, false, false, false, false, null, true);
            public static BusinessColumn Item_Short_Name = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_ITEM_SHORT_NAME, SqlDbType.NVarChar, "Item_Short_Name", System.Type.GetType("System.String"), 0, 0, 15, false, false, false, false, false, null, true);
            public static BusinessColumn Item_Type = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_ITEM_TYPE, SqlDbType.NVarChar, "Item_Type", System.Type.GetType("System.String"), 0, 0, 15, false, false, false, false, false, null, true);
            /// <summary>
            /// The numeric columns pass non-zero values in the two slots after the type, 19 and 5
            /// here. The string columns pass 0 in both.
            /// </summary>
            public static BusinessColumn Current_Cost = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_CURRENT_COST, SqlDbType.Decimal, "Current_Cost", System.Type.GetType("System.Decimal"), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn List_Price = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_LIST_PRICE, SqlDbType.Decimal, "List_Price", System.Type.GetType("System.Decimal"), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Item_Qty_Dec = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_ITEM_QTY_DEC, SqlDbType.SmallInt, "Item_Qty_Dec", System.Type.GetType("System.Int16"), 5, 0, 2, false, false, false, false, false, null, true);
            public static BusinessColumn Item_Curr_Dec = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_ITEM_CURR_DEC, SqlDbType.SmallInt, "Item_Curr_Dec", System.Type.GetType("System.Int16"), 5, 0, 2, false, false, false, false, false, null, true);
            public static BusinessColumn Item_Class_Code = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_ITEM_CLASS_CODE, SqlDbType.NVarChar, "Item_Class_Code", System.Type.GetType("System.String"), 0, 0, 11, false, false, false, false, false, null, true);
            public static BusinessColumn UofM_Schedule = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_UOFM_SCHEDULE, SqlDbType.NVarChar, "UofM_Schedule", System.Type.GetType("System.String"), 0, 0, 11, false, false, false, false, false, null, true);
            public static BusinessColumn Price_Level = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_PRICE_LEVEL, SqlDbType.NVarChar, "Price_Level", System.Type.GetType("System.String"), 0, 0, 11, false, false, false, false, false, null, true);
            public static BusinessColumn Price_Group = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_PRICE_GROUP, SqlDbType.NVarChar, "Price_Group", System.Type.GetType("System.String"), 0, 0, 11, false, false, false, false, false, null, true);
            public static BusinessColumn Price_Method = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_PRICE_METHOD, SqlDbType.Int, "Price_Method", System.Type.GetType("System.Int32"), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Purchasing_U_of_M = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_PURCHASING_U_OF_M, SqlDbType.NVarChar, "Purchasing_U_of_M", System.Type.GetType("System.String"), 0, 0, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Selling_U_of_M = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_SELLING_U_OF_M, SqlDbType.NVarChar, "Selling_U_of_M", System.Type.GetType("System.String"), 0, 0, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Item_Master_Type = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_ITEM_MASTER_TYPE, SqlDbType.NVarChar, "Item_Master_Type", System.Type.GetType("System.String"), 0, 0, 4, false, false, false, false, false, null, true);
            /// <summary>
            /// Item_Note is the only column declared as SqlDbType.Text. It still maps to String,
            /// like the NVarChar columns.
            /// </summary>
            public static BusinessColumn Item_Note = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_ITEM_NOTE, SqlDbType.Text, "Item_Note", System.Type.GetType("System.String"), 0, 0, 16, false, false, false, false, false, null, true);
            public static BusinessColumn On_Hand = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_ON_HAND, SqlDbType.Decimal, "On_Hand", System.Type.GetType("System.Decimal"), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Allocated = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_ALLOCATED, SqlDbType.Decimal, "Allocated", System.Type.GetType("System.Decimal"), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Back_Ordered = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_BACK_ORDERED, SqlDbType.Decimal, "Back_Ordered", System.Type.GetType("System.Decimal"), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Available = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_AVAILABLE, SqlDbType.Decimal, "Available", System.Type.GetType("System.Decimal"), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Ordered = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_ORDERED, SqlDbType.Decimal, "Ordered", System.Type.GetType("System.Decimal"), 19, 5, 9, false, false, false, false, false, null, true);
            /// <summary>
            /// The DateTime columns pass 8 where the Decimal columns pass 9 and the Bit columns 1.
            /// </summary>
            public static BusinessColumn Next_Expected_Receipt = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_NEXT_EXPECTED_RECEIPT, SqlDbType.DateTime, "Next_Expected_Receipt", System.Type.GetType("System.DateTime"), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Standard_Cost = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_STANDARD_COST, SqlDbType.Decimal, "Standard_Cost", System.Type.GetType("System.Decimal"), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Item_Blocked = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_ITEM_BLOCKED, SqlDbType.Bit, "Item_Blocked", System.Type.GetType("System.Boolean"), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Can_Backorder = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_CAN_BACKORDER, SqlDbType.Bit, "Can_Backorder", System.Type.GetType("System.Boolean"), 0, 0, 1, false, false, false, false, false, null, true);
            /// <summary>
            /// The tax option columns use an enum as their .NET type but SmallInt as their
            /// SqlDbType. Changing the enum's type would put these two declarations out of step.
            /// </summary>
            public static BusinessColumn Sales_Tax_Option = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_SALES_TAX_OPTION, SqlDbType.SmallInt, "Sales_Tax_Option", typeof(Sales_Tax_Options), 5, 0, 2, false, false, false, false, false, null, true);
            public static BusinessColumn Purchase_Tax_Option = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_PURCHASE_TAX_OPTION, SqlDbType.SmallInt, "Purchase_Tax_Option", typeof(Purchase_Tax_Options), 5, 0, 2, false, false, false, false, false, null, true);
            public static BusinessColumn Changed_On = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_CHANGED_ON, SqlDbType.DateTime, "Changed_On", System.Type.GetType("System.DateTime"), 0, 0, 8, false, false, false, false, false, null, true);
            /// <summary>
            /// ImagePath is the only column declared VarChar, and it passes -1 in the slot where
            /// every other string column passes a positive number.
            /// </summary>
            public static BusinessColumn ImagePath = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_IMAGEPATH, SqlDbType.VarChar, "ImagePath", System.Type.GetType("System.String"), 0, 0, -1, false, false, false, false, false, null, true);
            public static BusinessColumn Item_Tracking_Option = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_ITEM_TRACKING_OPTION, SqlDbType.NVarChar, "Item_Tracking_Option", System.Type.GetType("System.String"), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Tax_Code = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_TAX_CODE, SqlDbType.NVarChar, "Tax_Code", System.Type.GetType("System.String"), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Tax_Schedule = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_TAX_SCHEDULE, SqlDbType.NVarChar, "Tax_Schedule", System.Type.GetType("System.String"), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Item_ID = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_ITEM_ID, SqlDbType.Int, "Item_ID", System.Type.GetType("System.Int32"), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Cost = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_COST, SqlDbType.Decimal, "Cost", System.Type.GetType("System.Decimal"), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Average_Cost = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_AVERAGE_COST, SqlDbType.Decimal, "Average_Cost", System.Type.GetType("System.Decimal"), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Inactive = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_INACTIVE, SqlDbType.Bit, "Inactive", System.Type.GetType("System.Boolean"), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Item_Group = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_ITEM_GROUP, SqlDbType.NVarChar, "Item_Group", System.Type.GetType("System.String"), 0, 0, 50, false, false, false, false, false, null, true);
            /// <summary>
            /// The six list columns and Item_Generic_Description are declared as SqlDbType.Char
            /// with the same 11 in that slot.
            /// </summary>
            public static BusinessColumn UDF_List_1 = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_UDF_LIST_1, SqlDbType.Char, "UDF_List_1", System.Type.GetType("System.String"), 0, 0, 11, false, false, false, false, false, null, true);
            public static BusinessColumn UDF_List_2 = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_UDF_LIST_2, SqlDbType.Char, "UDF_List_2", System.Type.GetType("System.String"), 0, 0, 11, false, false, false, false, false, null, true);
            public static BusinessColumn UDF_List_3 = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_UDF_LIST_3, SqlDbType.Char, "UDF_List_3", System.Type.GetType("System.String"), 0, 0, 11, false, false, false, false, false, null, true);
            public static BusinessColumn UDF_List_4 = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_UDF_LIST_4, SqlDbType.Char, "UDF_List_4", System.Type.GetType("System.String"), 0, 0, 11, false, false, false, false, false, null, true);
            public static BusinessColumn UDF_List_5 = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_UDF_LIST_5, SqlDbType.Char, "UDF_List_5", System.Type.GetType("System.String"), 0, 0, 11, false, false, false, false, false, null, true);
            public static BusinessColumn UDF_List_6 = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_UDF_LIST_6, SqlDbType.Char, "UDF_List_6", System.Type.GetType("System.String"), 0, 0, 11, false, false, false, false, false, null, true);
            public static BusinessColumn Item_Generic_Description = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_ITEM_GENERIC_DESCRIPTION, SqlDbType.Char, "Item_Generic_Description", System.Type.GetType("System.String"), 0, 0, 11, false, false, false, false, false, null, true);
            public static BusinessColumn Synced = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_SYNCED, SqlDbType.Bit, "Synced", System.Type.GetType("System.Boolean"), 0, 0, 1, false, false, false, false, false, null, true);
            /// <summary>
            /// Valuation_Method uses the same enum-over-SmallInt pattern as the tax options. Its
            /// default is Valuation_Methods.None, both here and in CreateNewTable.
            /// </summary>
            public static BusinessColumn Valuation_Method = new BusinessColumn("ItemMaster", ResourceStrings.TBL_ITEMMASTER, ResourceStrings.COL_VALUATION_METHOD, SqlDbType.SmallInt, "Valuation_Method", typeof(Valuation_Methods), 5, 0, 2, false, false, false, false, false, null, true);
            #endregion
        }
        #endregion

        #region public class TableVals
        /// <summary>
        /// Provides strongly typed access to the data in the underlying DataRow for a specific ItemMaster DataTable, replaces inherited "indexer" that provides access via string representation(s) of column name(s)
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            /// <summary>
            /// The accessor keeps no values of its own. Every property below reads and writes the
            /// wrapped object's row by position.
            /// </summary>
            public TableVals(ItemMaster t) : base(t) { }

            #region Public Properties
            public String Item_Number
            {
                // Each getter passes GetValue a fallback of the property's own type, and index 0
                // must remain Item_Number in CreateNewTable. A moved column would make this
                // property read the wrong cell, or fail the cast.
                get { return (String)_t.GetValue(0, String.Empty, false); }
                // All writes go through SetValue on the wrapped object, not straight into the row,
                // so the base type's handling of changes is applied.
                set { _t.SetValue(0, value); }
            }

            public String Item_Description
            {
                get { return (String)_t.GetValue(1, String.Empty, false); }
                set { _t.SetValue(1, value); }
            }

            public String Item_Short_Name
            {
                get { return (String)_t.GetValue(2, String.Empty, false); }
                set { _t.SetValue(2, value); }
            }

            public String Item_Type
            {
                get { return (String)_t.GetValue(3, String.Empty, false); }
                set { _t.SetValue(3, value); }
            }

            public Decimal Current_Cost
            {
                get { return (Decimal)_t.GetValue(4, 0.0M, false); }
                set { _t.SetValue(4, value); }
            }

            public Decimal List_Price
            {
                get { return (Decimal)_t.GetValue(5, 0.0M, false); }
                set { _t.SetValue(5, value); }
            }

            public Int16 Item_Qty_Dec
            {
                // The fallback is cast to Int16 on purpose. If GetValue hands it back, unboxing it
                // with (Int16) succeeds, whereas a plain boxed int 0 would throw
                // InvalidCastException.
                get { return (Int16)_t.GetValue(6, (Int16)0, false); }
                set { _t.SetValue(6, value); }
            }

            public Int16 Item_Curr_Dec
            {
                // This uses the same Int16-typed fallback as Item_Qty_Dec, for the same unboxing
                // reason.
                get { return (Int16)_t.GetValue(7, (Int16)0, false); }
                set { _t.SetValue(7, value); }
            }

            public String Item_Class_Code
            {
                get { return (String)_t.GetValue(8, String.Empty, false); }
                set { _t.SetValue(8, value); }
            }

            public String UofM_Schedule
            {
                get { return (String)_t.GetValue(9, String.Empty, false); }
                set { _t.SetValue(9, value); }
            }

            public String Price_Level
            {
                get { return (String)_t.GetValue(10, String.Empty, false); }
                set { _t.SetValue(10, value); }
            }

            public String Price_Group
            {
                get { return (String)_t.GetValue(11, String.Empty, false); }
                set { _t.SetValue(11, value); }
            }

            public Int32 Price_Method
            {
                // A plain 0 is correct here because the column is Int32, so the boxed int unboxes
                // straight back to Int32.
                get { return (Int32)_t.GetValue(12, 0, false); }
                set { _t.SetValue(12, value); }
            }

            public String Purchasing_U_of_M
            {
                get { return (String)_t.GetValue(13, String.Empty, false); }
                set { _t.SetValue(13, value); }
            }

            public String Selling_U_of_M
            {
                get { return (String)_t.GetValue(14, String.Empty, false); }
                set { _t.SetValue(14, value); }
            }

            public String Item_Master_Type
            {
                get { return (String)_t.GetValue(15, String.Empty, false); }
                set { _t.SetValue(15, value); }
            }

            public String Item_Note
            {
                get { return (String)_t.GetValue(16, String.Empty, false); }
                set { _t.SetValue(16, value); }
            }

            public Decimal On_Hand
            {
                get { return (Decimal)_t.GetValue(17, 0.0M, false); }
                set { _t.SetValue(17, value); }
            }

            public Decimal Allocated
            {
                get { return (Decimal)_t.GetValue(18, 0.0M, false); }
                set { _t.SetValue(18, value); }
            }

            public Decimal Back_Ordered
            {
                get { return (Decimal)_t.GetValue(19, 0.0M, false); }
                set { _t.SetValue(19, value); }
            }

            public Decimal Available
            {
                get { return (Decimal)_t.GetValue(20, 0.0M, false); }
                set { _t.SetValue(20, value); }
            }

            public Decimal Ordered
            {
                get { return (Decimal)_t.GetValue(21, 0.0M, false); }
                set { _t.SetValue(21, value); }
            }

            public DateTime Next_Expected_Receipt
            {
                // DateTime.Parse runs on each read just to build the fallback value, which is the
                // same 1900-01-01 date as the column default.
                get { return (DateTime)_t.GetValue(22, DateTime.Parse("1900/1/1"), false); }
                set { _t.SetValue(22, value); }
            }

            public Decimal Standard_Cost
            {
                get { return (Decimal)_t.GetValue(23, 0.0M, false); }
                set { _t.SetValue(23, value); }
            }

            public Boolean Item_Blocked
            {
                get { return (Boolean)_t.GetValue(24, false, false); }
                set { _t.SetValue(24, value); }
            }

            public Boolean Can_Backorder
            {
                get { return (Boolean)_t.GetValue(25, false, false); }
                set { _t.SetValue(25, value); }
            }

            public Sales_Tax_Options Sales_Tax_Option
            {
                // The fallback is the enum member itself, not its number, so the
                // (Sales_Tax_Options) unbox matches the column's enum type.
                get { return (Sales_Tax_Options)_t.GetValue(26, Sales_Tax_Options.Taxable, false); }
                set { _t.SetValue(26, value); }
            }

            public Purchase_Tax_Options Purchase_Tax_Option
            {
                get { return (Purchase_Tax_Options)_t.GetValue(27, Purchase_Tax_Options.Taxable, false); }
                set { _t.SetValue(27, value); }
            }

            public DateTime Changed_On
            {
                get { return (DateTime)_t.GetValue(28, DateTime.Parse("1900/1/1"), false); }
                set { _t.SetValue(28, value); }
            }

            public String ImagePath
            {
                get { return (String)_t.GetValue(29, String.Empty, false); }
                set { _t.SetValue(29, value); }
            }

            public String Item_Tracking_Option
            {
                get { return (String)_t.GetValue(30, String.Empty, false); }
                set { _t.SetValue(30, value); }
            }

            public String Tax_Code
            {
                get { return (String)_t.GetValue(31, String.Empty, false); }
                set { _t.SetValue(31, value); }
            }

            public String Tax_Schedule
            {
                get { return (String)_t.GetValue(32, String.Empty, false); }
                set { _t.SetValue(32, value); }
            }

            /// <summary>
            /// Item_ID sits at index 33, not near the front, so it is the key column Item_Number,
            /// not Item_ID, that the loads filter on.
            /// </summary>
            public Int32 Item_ID
            {
                get { return (Int32)_t.GetValue(33, 0, false); }
                set { _t.SetValue(33, value); }
            }

            public Decimal Cost
            {
                get { return (Decimal)_t.GetValue(34, 0.0M, false); }
                set { _t.SetValue(34, value); }
            }

            public Decimal Average_Cost
            {
                get { return (Decimal)_t.GetValue(35, 0.0M, false); }
                set { _t.SetValue(35, value); }
            }

            public Boolean Inactive
            {
                get { return (Boolean)_t.GetValue(36, false, false); }
                set { _t.SetValue(36, value); }
            }

            public String Item_Group
            {
                get { return (String)_t.GetValue(37, String.Empty, false); }
                set { _t.SetValue(37, value); }
            }

            public String UDF_List_1
            {
                get { return (String)_t.GetValue(38, String.Empty, false); }
                set { _t.SetValue(38, value); }
            }

            public String UDF_List_2
            {
                get { return (String)_t.GetValue(39, String.Empty, false); }
                set { _t.SetValue(39, value); }
            }

            public String UDF_List_3
            {
                get { return (String)_t.GetValue(40, String.Empty, false); }
                set { _t.SetValue(40, value); }
            }

            public String UDF_List_4
            {
                get { return (String)_t.GetValue(41, String.Empty, false); }
                set { _t.SetValue(41, value); }
            }

            public String UDF_List_5
            {
                get { return (String)_t.GetValue(42, String.Empty, false); }
                set { _t.SetValue(42, value); }
            }

            public String UDF_List_6
            {
                get { return (String)_t.GetValue(43, String.Empty, false); }
                set { _t.SetValue(43, value); }
            }

            public String Item_Generic_Description
            {
                get { return (String)_t.GetValue(44, String.Empty, false); }
                set { _t.SetValue(44, value); }
            }

            public Boolean Synced
            {
                // Synced is at index 45. It has a typed getter here but is missing from
                // TableNullableVals.
                get { return (Boolean)_t.GetValue(45, false, false); }
                set { _t.SetValue(45, value); }
            }

            public Valuation_Methods Valuation_Method
            {
                // Index 46 is the last fixed column. TableVals has no properties for user columns
                // at 47 and above.
                get { return (Valuation_Methods)_t.GetValue(46, Valuation_Methods.None, false); }
                set { _t.SetValue(46, value); }
            }
            #endregion
        }
        #endregion

        #region public class TableNullableVals
        /// <summary>
        /// Provides strong-typed access to nullable columns.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            /// <summary>
            /// This exposes raw cell values as Object, so a caller can tell a database null apart
            /// from a real value. The typed TableVals getters only return values of the column's
            /// type.
            /// </summary>
            public TableNullableVals(ItemMaster t) : base(t) { }

            /// <summary>
            /// This covers only a subset of columns: index 16, then 22 through 44, then 46. Indices
            /// 0 to 15, 17 to 21 and 45 have no nullable accessor.
            /// </summary>
            public Object Item_Note
            {
                // This reads the row cell directly, bypassing GetValue, so whatever the cell
                // holds, including DBNull.Value, is returned unconverted.
                get { return _t.DataRow[16]; }
                // Writes still go through SetValue, the same path TableVals uses, so both
                // accessors handle assigned values the same way.
                set { _t.SetValue(16, value); }
            }

            public Object Next_Expected_Receipt
            {
                get { return _t.DataRow[22]; }
                // Unlike TableVals.Next_Expected_Receipt, this does not cast to DateTime, so a
                // null cell reaches the caller instead of failing a cast.
                set { _t.SetValue(22, value); }
            }

            public Object Standard_Cost
            {
                get { return _t.DataRow[23]; }
                set { _t.SetValue(23, value); }
            }

            public Object Item_Blocked
            {
                get { return _t.DataRow[24]; }
                set { _t.SetValue(24, value); }
            }

            public Object Can_Backorder
            {
                get { return _t.DataRow[25]; }
                set { _t.SetValue(25, value); }
            }

            public Object Sales_Tax_Option
            {
                // This returns the stored enum value boxed as Object, so the caller must cast it
                // to Sales_Tax_Options after checking for DBNull.
                get { return _t.DataRow[26]; }
                set { _t.SetValue(26, value); }
            }

            public Object Purchase_Tax_Option
            {
                get { return _t.DataRow[27]; }
                set { _t.SetValue(27, value); }
            }

            public Object Changed_On
            {
                get { return _t.DataRow[28]; }
                set { _t.SetValue(28, value); }
            }

            public Object ImagePath
            {
                get { return _t.DataRow[29]; }
                set { _t.SetValue(29, value); }
            }

            public Object Item_Tracking_Option
            {
                get { return _t.DataRow[30]; }
                set { _t.SetValue(30, value); }
            }

            public Object Tax_Code
            {
                get { return _t.DataRow[31]; }
                set { _t.SetValue(31, value); }
            }

            public Object Tax_Schedule
            {
                get { return _t.DataRow[32]; }
                set { _t.SetValue(32, value); }
            }

            public Object Item_ID
            {
                // Item_ID comes back boxed as Int32 when present. Callers unboxing it must use
                // int, not another integer type.
                get { return _t.DataRow[33]; }
                set { _t.SetValue(33, value); }
            }

            public Object Cost
            {
                get { return _t.DataRow[34]; }
                set { _t.SetValue(34, value); }
            }

            public Object Average_Cost
            {
                get { return _t.DataRow[35]; }
                set { _t.SetValue(35, value); }
            }

            public Object Inactive
            {
                get { return _t.DataRow[36]; }
                set { _t.SetValue(36, value); }
            }

            public Object Item_Group
            {
                get { return _t.DataRow[37]; }
                set { _t.SetValue(37, value); }
            }

            public Object UDF_List_1
            {
                get { return _t.DataRow[38]; }
                set { _t.SetValue(38, value); }
            }

            public Object UDF_List_2
            {
                get { return _t.DataRow[39]; }
                set { _t.SetValue(39, value); }
            }

            public Object UDF_List_3
            {
                get { return _t.DataRow[40]; }
                set { _t.SetValue(40, value); }
            }

            public Object UDF_List_4
            {
                get { return _t.DataRow[41]; }
                set { _t.SetValue(41, value); }
            }

            public Object UDF_List_5
            {
                get { return _t.DataRow[42]; }
                set { _t.SetValue(42, value); }
            }

            public Object UDF_List_6
            {
                get { return _t.DataRow[43]; }
                set { _t.SetValue(43, value); }
            }

            public Object Item_Generic_Description
            {
                get { return _t.DataRow[44]; }
                set { _t.SetValue(44, value); }
            }

            public Object Valuation_Method
            {
                // Index 46 is the last fixed column. This jumps over Synced at 45, and no user
                // column has a nullable accessor.
                get { return _t.DataRow[46]; }
                set { _t.SetValue(46, value); }
            }
        }
        #endregion
    }
}
