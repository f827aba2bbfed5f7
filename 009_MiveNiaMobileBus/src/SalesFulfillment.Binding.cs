/*
 * Binds one SalesFulfillment record to a row of an in-memory XDataTable and loads or saves it
 * through a static DataConnector that all instances share. CreateNewTable defines nineteen fixed
 * columns in a set order and then appends any user-defined columns. Clear, TableVals and
 * TableNullableVals reach those columns by position, so all four must agree on that order. Cols
 * holds the column descriptors, and AllColumns and KeyColumns build dictionaries from them; the
 * four key columns drive the filters built here. The cached user columns and the connector are
 * static and are reset whenever the global connection changes.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// Only instance state is serialized; the cached user columns and the connector are static and
    /// are not part of it.
    /// </summary>
    [Serializable]
    public class SalesFulfillment : BusinessObj
    {
        /// <summary>
        /// Lazily filled cache of user-defined columns; null means not yet read, and the
        /// UserColumns getter fills it on its next access.
        /// </summary>
        private static Dictionary<string, BusinessColumn> _userColumns = null;
        /// <summary>
        /// One connector serves every instance: Save and each Load overload go through the
        /// DataConnector property, which returns this field, so replacing it redirects all of them.
        /// </summary>
        private static DataConnector _dataConnector = new SalesFulfillment_SqlLiteConnector();
        /// <summary>
        /// Typed accessor over this object's row, created in each constructor and returned by both
        /// Vals and BindingVals.
        /// </summary>
        public TableVals _vals;

        /// <summary>
        /// A static constructor runs once per type before first use, so the handler below is
        /// registered once however many instances exist.
        /// </summary>
        static SalesFulfillment()
        {
            // On a connection change both statics are dropped: the next UserColumns read fetches
            // user columns again, and a fresh connector replaces anything assigned through the
            // DataConnector setter. Tables built earlier keep the columns they already have.
            DataConnection.GlobalConnectionChanged += delegate(object sender, EventArgs e)
            {
                _userColumns = null;
                _dataConnector = new SalesFulfillment_SqlLiteConnector();
            };
        }

        public SalesFulfillment() : base("SalesFulfillment")
        {
            // The row comes from the new table, so it has every fixed and user column that Clear
            // then resets by index.
            XDataTable tempTable = _tempTable = CreateNewTable();
            _dataRow = tempTable.NewRow();
            tempTable.Rows.Add(_dataRow);
            // Clear runs before _vals is created and before OnNew, so OnNew sees a row that
            // already holds the defaults.
            this.Clear();
            this._vals = this.NewTableVals();
            this.OnNew();
        }

        /// <summary>
        /// Keeps this constructor from being stripped by the Xamarin.Android linker.
        /// </summary>
        [Android.Runtime.Preserve()]
        public SalesFulfillment(XDataRow dr) : base("SalesFulfillment")
        {
            // Wraps an existing row instead of making one: neither Clear nor OnNew runs, so the
            // row's current values stay as they are. The as cast gives null if the row's table is
            // not an XDataTable.
            this._tempTable = dr.Table as XDataTable;
            this._dataRow = dr;
            // Links the row back to this object, so code holding only the row can reach its
            // business object.
            this._dataRow.BusinessObj = this;
            this._vals = this.NewTableVals();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so a cleared row already exists before the
        /// load. The boolean that Load returns is dropped, so a caller can't tell from the
        /// constructor whether a match was found.
        /// </summary>
        public SalesFulfillment(string String_Sales_Doc_Type, string String_Sales_Doc_Num, int? Int32_Line_Num, int? Int32_Component_Seq_Num) : this()
        {
            // Starts from an empty filter, and each non-null key argument adds one condition
            // through And. The result is reassigned each time because And returns the filter to
            // keep.
            SqlWhere w = new SqlWhere();

            // A null argument leaves its column out of the filter. Passing only document type and
            // number filters on those two columns, whereas Load() always filters on all four.
            if(String_Sales_Doc_Type != null)
                w = w.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            if(String_Sales_Doc_Num != null)
                w = w.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            if(Int32_Line_Num != null)
                w = w.And(Cols.Line_Num, "=", Int32_Line_Num);
            if(Int32_Component_Seq_Num != null)
                w = w.And(Cols.Component_Seq_Num, "=", Int32_Component_Seq_Num);

            // Builds the same filter as Load(string, string, int?, int?); if the key columns
            // change, both places need to change together.
            DataConnector.Load<SalesFulfillment>(this, w, null);
        }

        /// <summary>
        /// CreateNewTable reads this property, so the cache is filled the first time a table is
        /// built. Assigning it replaces the cache until the next connection change clears it.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if(_userColumns == null)
                    _userColumns = GetUserColumns(typeof(SalesFulfillment));

                return _userColumns;
            }
            set
            {
                _userColumns = value;
            }
        }

        /// <summary>
        /// Static, so an assignment here affects every instance and every later Save or Load.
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

        /// <summary>
        /// The same string goes to the base constructor, names the table in CreateNewTable, and is
        /// the first argument of every Cols descriptor.
        /// </summary>
        public static string TableName
        {
            get
            {
                return "SalesFulfillment";
            }
        }

        public TableVals Vals
        {
            get
            {
                return this._vals;
            }
        }

        /// <summary>
        /// Base-class view of the same TableVals instance that Vals returns.
        /// </summary>
        public override BusinessObjVals BindingVals
        {
            get
            {
                return this._vals;
            }
        }

        /// <summary>
        /// Builds a new dictionary on every read, holding only the nineteen fixed columns and none
        /// of the user columns.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get
            {
                return Cols.AllColumns;
            }
        }

        /// <summary>
        /// Also a new dictionary on each read, holding the four columns that Load() and ToString
        /// filter on.
        /// </summary>
        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get
            {
                return Cols.KeyColumns;
            }
        }

        /// <summary>
        /// Instance hook for the base class; it delegates to the static builder so both paths
        /// produce the same layout.
        /// </summary>
        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

        /// <summary>
        /// The order of the Add calls fixes each column's index: Item_Number is 0, Qty is the ninth
        /// added and so is 8, Dex_Row_ID is 18, and user columns start at 19. Inserting or
        /// reordering a column here shifts every hard-coded index in Clear, TableVals and
        /// TableNullableVals.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable table = new XDataTable(TableName);
            DataColumnCollection cols = table.Columns;

            cols.Add(Cols.Item_Number.Name, Cols.Item_Number.ColumnType).DefaultValue = string.Empty;
            cols.Add(Cols.Sales_Doc_Type.Name, Cols.Sales_Doc_Type.ColumnType).DefaultValue = string.Empty;
            cols.Add(Cols.Sales_Doc_Num.Name, Cols.Sales_Doc_Num.ColumnType).DefaultValue = string.Empty;
            cols.Add(Cols.Line_Num.Name, Cols.Line_Num.ColumnType).DefaultValue = 0;
            cols.Add(Cols.Component_Seq_Num.Name, Cols.Component_Seq_Num.ColumnType).DefaultValue = 0;
            cols.Add(Cols.Serial_Lot_Number.Name, Cols.Serial_Lot_Number.ColumnType).DefaultValue = string.Empty;
            cols.Add(Cols.Location.Name, Cols.Location.ColumnType).DefaultValue = string.Empty;
            cols.Add(Cols.Bin.Name, Cols.Bin.ColumnType).DefaultValue = string.Empty;
            // Decimal columns (Qty, Date_Seq_Num, Unit_Cost) default to 0m, the same decimal value
            // their getters use as a fallback.
            cols.Add(Cols.Qty.Name, Cols.Qty.ColumnType).DefaultValue = 0m;
            cols.Add(Cols.Qty_Type.Name, Cols.Qty_Type.ColumnType).DefaultValue = string.Empty;
            // Date columns default to the parsed 1900/1/1 value, which is also what Clear writes
            // and what the date getters fall back to.
            cols.Add(Cols.Date_Received.Name, Cols.Date_Received.ColumnType).DefaultValue = DateTime.Parse("1900/1/1");
            cols.Add(Cols.Serial_Lot_Seq_Num.Name, Cols.Serial_Lot_Seq_Num.ColumnType).DefaultValue = 0;
            cols.Add(Cols.Date_Seq_Num.Name, Cols.Date_Seq_Num.ColumnType).DefaultValue = 0m;
            cols.Add(Cols.Unit_Cost.Name, Cols.Unit_Cost.ColumnType).DefaultValue = 0m;
            cols.Add(Cols.Transaction_Source.Name, Cols.Transaction_Source.ColumnType).DefaultValue = string.Empty;
            cols.Add(Cols.Posted.Name, Cols.Posted.ColumnType).DefaultValue = 0;
            cols.Add(Cols.Manufacturing_Date.Name, Cols.Manufacturing_Date.ColumnType).DefaultValue = DateTime.Parse("1900/1/1");
            cols.Add(Cols.Expiration_Date.Name, Cols.Expiration_Date.ColumnType).DefaultValue = DateTime.Parse("1900/1/1");
            cols.Add(Cols.Dex_Row_ID.Name, Cols.Dex_Row_ID.ColumnType).DefaultValue = 0;

            ////////////////////////////// UDF Columns //////////////////////////////
            foreach(UserColumn uc in UserColumns.Values)
                cols.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;

            // The table has 19 plus UserColumns.Count columns; with no user columns, the highest
            // index is 18.
            return table;
        }

        /// <summary>
        /// Each call makes a new wrapper over this object; the constructors keep one in _vals.
        /// </summary>
        public TableVals NewTableVals()
        {
            return new TableVals(this);
        }

        /// <summary>
        /// Resets the fixed columns by index to the same values CreateNewTable sets as defaults. It
        /// then copies each user column's own DefaultValue, and only after that calls the base
        /// Clear.
        /// </summary>
        public override void Clear()
        {
            this._dataRow[0] = string.Empty;
            this._dataRow[1] = string.Empty;
            this._dataRow[2] = string.Empty;
            this._dataRow[3] = 0;
            this._dataRow[4] = 0;
            this._dataRow[5] = string.Empty;
            this._dataRow[6] = string.Empty;
            this._dataRow[7] = string.Empty;
            this._dataRow[8] = 0m;
            this._dataRow[9] = string.Empty;
            this._dataRow[10] = DateTime.Parse("1900/1/1");
            this._dataRow[11] = 0;
            this._dataRow[12] = 0m;
            this._dataRow[13] = 0m;
            this._dataRow[14] = string.Empty;
            this._dataRow[15] = 0;
            this._dataRow[16] = DateTime.Parse("1900/1/1");
            this._dataRow[17] = DateTime.Parse("1900/1/1");
            this._dataRow[18] = 0;

            // Starts at 19, the first index after the fixed columns. With no user columns, Count
            // is 19 and the loop body never runs.
            for(int i=19; i < this._dataRow.Table.Columns.Count; i++)
            {
                this._dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue;
            }

            base.Clear();
        }

        /// <summary>
        /// Returns the row state, a comma, and the text of a SqlWhere built from the four current
        /// key values, as formatted by SqlWhere's own ToString.
        /// </summary>
        public override string ToString()
        {
            SqlWhere w = new SqlWhere();

            w = w.And(Cols.Sales_Doc_Type, "=", Vals.Sales_Doc_Type);
            w = w.And(Cols.Sales_Doc_Num, "=", Vals.Sales_Doc_Num);
            w = w.And(Cols.Line_Num, "=", Vals.Line_Num);
            w = w.And(Cols.Component_Seq_Num, "=", Vals.Component_Seq_Num);

            return string.Format("{0},{1}", this.RowState, w);
        }

        /// <summary>
        /// Hands the static connector to the base save, so a connector replaced through the setter
        /// or by a connection change is the one used.
        /// </summary>
        public override void Save()
        {
            base.Save(DataConnector);
        }

        /// <summary>
        /// Filters on all four key columns, using their current values.
        /// </summary>
        public override bool Load()
        {
            // Empty strings and zeros are still added, so on a freshly cleared object the filter
            // asks for an empty Sales_Doc_Type and Sales_Doc_Num and a Line_Num and
            // Component_Seq_Num of 0.
            SqlWhere w = new SqlWhere();

            w = w.And(Cols.Sales_Doc_Type, "=", Vals.Sales_Doc_Type);
            w = w.And(Cols.Sales_Doc_Num, "=", Vals.Sales_Doc_Num);
            w = w.And(Cols.Line_Num, "=", Vals.Line_Num);
            w = w.And(Cols.Component_Seq_Num, "=", Vals.Component_Seq_Num);

            // Returns whatever result the connector reports for this filter.
            return DataConnector.Load<SalesFulfillment>(this, w, null);
        }

        /// <summary>
        /// Passes the caller's filter through unchanged; no key conditions are added to it.
        /// </summary>
        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load<SalesFulfillment>(this, w, null);
        }

        /// <summary>
        /// Skips null arguments the same way the key constructor does, but returns the connector's
        /// result and does not clear the object first.
        /// </summary>
        public bool Load(string String_Sales_Doc_Type, string String_Sales_Doc_Num, int? Int32_Line_Num, int? Int32_Component_Seq_Num)
        {
            SqlWhere w = new SqlWhere();

            if(String_Sales_Doc_Type != null)
                w = w.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            if(String_Sales_Doc_Num != null)
                w = w.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            if(Int32_Line_Num != null)
                w = w.And(Cols.Line_Num, "=", Int32_Line_Num);
            if(Int32_Component_Seq_Num != null)
                w = w.And(Cols.Component_Seq_Num, "=", Int32_Component_Seq_Num);

            return DataConnector.Load<SalesFulfillment>(this, w, null);
        }

        /// <summary>
        /// Lists the Columns for <see cref="SalesFulfillment"/>.
        /// </summary>
        public class Cols
        {
            /// <summary>
            /// Static descriptors are built once and shared by all instances. CreateNewTable,
            /// AllColumns and KeyColumns read these fields, so the Name and ColumnType a descriptor
            /// exposes become the column's name and type in the DataTable.
            /// </summary>
            public static BusinessColumn Item_Number = new BusinessColumn("SalesFulfillment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESFULFILLMENT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ITEM_NUMBER, System.Data.SqlDbType.Char, "Item_Number", typeof(string), 0, 0, 31, false, false, false, false, false, null, true);
            public static BusinessColumn Sales_Doc_Type = new BusinessColumn("SalesFulfillment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESFULFILLMENT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_DOC_TYPE, System.Data.SqlDbType.VarChar, "Sales_Doc_Type", typeof(string), 0, 0, 9, true, false, false, false, false, null, true);
            public static BusinessColumn Sales_Doc_Num = new BusinessColumn("SalesFulfillment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESFULFILLMENT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_DOC_NUM, System.Data.SqlDbType.Char, "Sales_Doc_Num", typeof(string), 0, 0, 21, true, false, false, false, false, null, true);
            public static BusinessColumn Line_Num = new BusinessColumn("SalesFulfillment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESFULFILLMENT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_LINE_NUM, System.Data.SqlDbType.Int, "Line_Num", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
            public static BusinessColumn Component_Seq_Num = new BusinessColumn("SalesFulfillment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESFULFILLMENT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_COMPONENT_SEQ_NUM, System.Data.SqlDbType.Int, "Component_Seq_Num", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
            public static BusinessColumn Serial_Lot_Number = new BusinessColumn("SalesFulfillment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESFULFILLMENT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SERIAL_LOT_NUMBER, System.Data.SqlDbType.VarChar, "Serial_Lot_Number", typeof(string), 0, 0, 21, false, false, false, false, false, null, true);
            public static BusinessColumn Location = new BusinessColumn("SalesFulfillment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESFULFILLMENT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_LOCATION, System.Data.SqlDbType.Char, "Location", typeof(string), 0, 0, 11, false, false, false, false, false, null, true);
            public static BusinessColumn Bin = new BusinessColumn("SalesFulfillment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESFULFILLMENT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_BIN, System.Data.SqlDbType.Char, "Bin", typeof(string), 0, 0, 15, false, false, false, false, false, null, true);
            public static BusinessColumn Qty = new BusinessColumn("SalesFulfillment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESFULFILLMENT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_QTY, System.Data.SqlDbType.Decimal, "Qty", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Qty_Type = new BusinessColumn("SalesFulfillment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESFULFILLMENT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_QTY_TYPE, System.Data.SqlDbType.VarChar, "Qty_Type", typeof(string), 0, 0, 10, false, false, false, false, false, null, true);
            public static BusinessColumn Date_Received = new BusinessColumn("SalesFulfillment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESFULFILLMENT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DATE_RECEIVED, System.Data.SqlDbType.DateTime, "Date_Received", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Serial_Lot_Seq_Num = new BusinessColumn("SalesFulfillment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESFULFILLMENT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SERIAL_LOT_SEQ_NUM, System.Data.SqlDbType.Int, "Serial_Lot_Seq_Num", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Date_Seq_Num = new BusinessColumn("SalesFulfillment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESFULFILLMENT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DATE_SEQ_NUM, System.Data.SqlDbType.Decimal, "Date_Seq_Num", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Unit_Cost = new BusinessColumn("SalesFulfillment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESFULFILLMENT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_UNIT_COST, System.Data.SqlDbType.Decimal, "Unit_Cost", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Transaction_Source = new BusinessColumn("SalesFulfillment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESFULFILLMENT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TRANSACTION_SOURCE, System.Data.SqlDbType.VarChar, "Transaction_Source", typeof(string), 0, 0, 13, false, false, false, false, false, null, true);
            /// <summary>
            /// Posted is the only descriptor given typeof(byte), which is why its TableVals getter
            /// casts to byte.
            /// </summary>
            public static BusinessColumn Posted = new BusinessColumn("SalesFulfillment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESFULFILLMENT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_POSTED, System.Data.SqlDbType.TinyInt, "Posted", typeof(byte), 3, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Manufacturing_Date = new BusinessColumn("SalesFulfillment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESFULFILLMENT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_MANUFACTURING_DATE, System.Data.SqlDbType.DateTime, "Manufacturing_Date", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Expiration_Date = new BusinessColumn("SalesFulfillment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESFULFILLMENT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_EXPIRATION_DATE, System.Data.SqlDbType.DateTime, "Expiration_Date", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Dex_Row_ID = new BusinessColumn("SalesFulfillment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SALESFULFILLMENT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DEX_ROW_ID, System.Data.SqlDbType.Int, "Dex_Row_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);

            /// <summary>
            /// Each read returns a separate dictionary, so a caller changing it affects no one
            /// else. Keys are the descriptors' Name values, so two descriptors sharing a name would
            /// make Add throw.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> allColumns = new Dictionary<string, BusinessColumn>();

                    allColumns.Add(Item_Number.Name, Item_Number);
                    allColumns.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
                    allColumns.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
                    allColumns.Add(Line_Num.Name, Line_Num);
                    allColumns.Add(Component_Seq_Num.Name, Component_Seq_Num);
                    allColumns.Add(Serial_Lot_Number.Name, Serial_Lot_Number);
                    allColumns.Add(Location.Name, Location);
                    allColumns.Add(Bin.Name, Bin);
                    allColumns.Add(Qty.Name, Qty);
                    allColumns.Add(Qty_Type.Name, Qty_Type);
                    allColumns.Add(Date_Received.Name, Date_Received);
                    allColumns.Add(Serial_Lot_Seq_Num.Name, Serial_Lot_Seq_Num);
                    allColumns.Add(Date_Seq_Num.Name, Date_Seq_Num);
                    allColumns.Add(Unit_Cost.Name, Unit_Cost);
                    allColumns.Add(Transaction_Source.Name, Transaction_Source);
                    allColumns.Add(Posted.Name, Posted);
                    allColumns.Add(Manufacturing_Date.Name, Manufacturing_Date);
                    allColumns.Add(Expiration_Date.Name, Expiration_Date);
                    allColumns.Add(Dex_Row_ID.Name, Dex_Row_ID);

                    return allColumns;
                }
            }

            /// <summary>
            /// Holds the same four columns, in the same order, that the key constructor and the
            /// Load overloads take as arguments.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> keyColumns = new Dictionary<string, BusinessColumn>();

                    keyColumns.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
                    keyColumns.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
                    keyColumns.Add(Line_Num.Name, Line_Num);
                    keyColumns.Add(Component_Seq_Num.Name, Component_Seq_Num);

                    return keyColumns;
                }
            }
        }

        /// <summary>
        /// Represents the Table Columns for an instance of <see cref="SalesFulfillment"/>.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            /// <summary>
            /// The base keeps the owning object as _t; every property below reads and writes that
            /// object's row at a fixed index.
            /// </summary>
            public TableVals(SalesFulfillment t) : base(t)
            {
            }

            public string Item_Number
            {
                get
                {
                    // Index 0 is Item_Number, the first column added. The getter passes
                    // string.Empty as the fallback and casts the result to string.
                    return (string)this._t.GetValue(0, string.Empty, false);
                }
                set
                {
                    this._t.SetValue(0, value);
                }
            }

            public string Sales_Doc_Type
            {
                get
                {
                    return (string)this._t.GetValue(1, string.Empty, false);
                }
                set
                {
                    this._t.SetValue(1, value);
                }
            }

            public string Sales_Doc_Num
            {
                get
                {
                    return (string)this._t.GetValue(2, string.Empty, false);
                }
                set
                {
                    this._t.SetValue(2, value);
                }
            }

            public int Line_Num
            {
                get
                {
                    // The (int) cast unboxes, so the value stored at index 3, or the boxed int
                    // fallback 0, must be exactly an int.
                    return (int)this._t.GetValue(3, 0, false);
                }
                set
                {
                    this._t.SetValue(3, value);
                }
            }

            public int Component_Seq_Num
            {
                get
                {
                    return (int)this._t.GetValue(4, 0, false);
                }
                set
                {
                    this._t.SetValue(4, value);
                }
            }

            public string Serial_Lot_Number
            {
                get
                {
                    return (string)this._t.GetValue(5, string.Empty, false);
                }
                set
                {
                    this._t.SetValue(5, value);
                }
            }

            public string Location
            {
                get
                {
                    return (string)this._t.GetValue(6, string.Empty, false);
                }
                set
                {
                    this._t.SetValue(6, value);
                }
            }

            public string Bin
            {
                get
                {
                    return (string)this._t.GetValue(7, string.Empty, false);
                }
                set
                {
                    this._t.SetValue(7, value);
                }
            }

            public decimal Qty
            {
                get
                {
                    return (decimal)this._t.GetValue(8, 0m, false);
                }
                set
                {
                    this._t.SetValue(8, value);
                }
            }

            public string Qty_Type
            {
                get
                {
                    return (string)this._t.GetValue(9, string.Empty, false);
                }
                set
                {
                    this._t.SetValue(9, value);
                }
            }

            public DateTime Date_Received
            {
                get
                {
                    // The fallback is the same 1900/1/1 date used in CreateNewTable and Clear.
                    return (DateTime)this._t.GetValue(10, DateTime.Parse("1900/1/1"), false);
                }
                set
                {
                    this._t.SetValue(10, value);
                }
            }

            public int Serial_Lot_Seq_Num
            {
                get
                {
                    return (int)this._t.GetValue(11, 0, false);
                }
                set
                {
                    this._t.SetValue(11, value);
                }
            }

            public decimal Date_Seq_Num
            {
                get
                {
                    return (decimal)this._t.GetValue(12, 0m, false);
                }
                set
                {
                    this._t.SetValue(12, value);
                }
            }

            public decimal Unit_Cost
            {
                get
                {
                    return (decimal)this._t.GetValue(13, 0m, false);
                }
                set
                {
                    this._t.SetValue(13, value);
                }
            }

            public string Transaction_Source
            {
                get
                {
                    return (string)this._t.GetValue(14, string.Empty, false);
                }
                set
                {
                    this._t.SetValue(14, value);
                }
            }

            public byte Posted
            {
                get
                {
                    // The fallback is written (byte)0, not 0, so that unboxing with (byte)
                    // succeeds when the fallback is returned; a plain 0 would box an int and the
                    // cast would throw InvalidCastException.
                    return (byte)this._t.GetValue(15, (byte)0, false);
                }
                set
                {
                    this._t.SetValue(15, value);
                }
            }

            public DateTime Manufacturing_Date
            {
                get
                {
                    return (DateTime)this._t.GetValue(16, DateTime.Parse("1900/1/1"), false);
                }
                set
                {
                    this._t.SetValue(16, value);
                }
            }

            public DateTime Expiration_Date
            {
                get
                {
                    return (DateTime)this._t.GetValue(17, DateTime.Parse("1900/1/1"), false);
                }
                set
                {
                    this._t.SetValue(17, value);
                }
            }

            public int Dex_Row_ID
            {
                get
                {
                    // Index 18 is the last fixed column; user columns at 19 and above have no
                    // typed property here.
                    return (int)this._t.GetValue(18, 0, false);
                }
                set
                {
                    this._t.SetValue(18, value);
                }
            }
        }

        /// <summary>
        /// Exposes three columns as plain objects, at indexes 6, 9 and 12, which match Location,
        /// Qty_Type and Date_Seq_Num in CreateNewTable. Writes still go through SetValue.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(SalesFulfillment t) : base(t)
            {
            }

            public object Location
            {
                get
                {
                    // Reads the row indexer directly, with no cast or fallback, so the caller gets
                    // whatever object is stored, including DBNull.Value if the row holds one.
                    return this._t.DataRow[6];
                }
                set
                {
                    this._t.SetValue(6, value);
                }
            }

            public object Qty_Type
            {
                get
                {
                    return this._t.DataRow[9];
                }
                set
                {
                    this._t.SetValue(9, value);
                }
            }

            public object Date_Seq_Num
            {
                get
                {
                    return this._t.DataRow[12];
                }
                set
                {
                    this._t.SetValue(12, value);
                }
            }
        }
    }
}
