/*
 * Maps one row of the CatalogLineItem table to a business object: each instance owns or wraps a
 * single XDataRow. Typed access to the row's 34 fixed columns goes through ordinal positions that
 * CreateNewTable, Clear, TableVals and TableNullableVals all share. Every Save and Load here goes
 * through a static DataConnector, built with SqlWhere filters over the two key columns. That
 * connector starts as a CatalogLineItem_SqlLiteConnector and is rebuilt, together with the cached
 * user-column set, whenever DataConnection raises GlobalConnectionChanged. Cols holds the
 * per-column metadata, and the PrevOrder properties regroup the ten numbered previous-quantity and
 * previous-date columns into dictionaries keyed 1 to 10.
 */
using System;
using System.Data;
using System.Collections.Generic;

using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// Marked serializable so instances can be passed through .NET serialization; the static
    /// connector and column cache are not part of any instance's serialized state.
    /// </summary>
    [Serializable]
    public class CatalogLineItem : BusinessObj
    {
        /// <summary>
        /// Lazily filled cache of extra columns reported by GetUserColumns for this type; null
        /// means "not loaded yet", and the connection-change handler sets it back to null so the
        /// next read rebuilds it.
        /// </summary>
        private static Dictionary<string, BusinessColumn> _userColumns;
        /// <summary>
        /// Shared by every instance, so swapping it through the DataConnector setter changes where
        /// all CatalogLineItem objects load from and save to.
        /// </summary>
        private static DataConnector _dataConnector;

        /// <summary>
        /// Typed view over this object's row, created in each constructor after _dataRow is set;
        /// the Vals and BindingVals properties both hand out this same instance.
        /// </summary>
        public TableVals _vals;

        /// <summary>
        /// Runs once per type before first use, so a connector exists even if no code ever assigns
        /// DataConnector.
        /// </summary>
        static CatalogLineItem()
        {
            _dataConnector = new CatalogLineItem_SqlLiteConnector();
            // On a global connection change the handler drops the user-column cache and replaces
            // the connector with a fresh SQLite one, which also discards any connector assigned
            // earlier through the DataConnector setter.
            DataConnection.GlobalConnectionChanged += new EventHandler(delegate (object sender, EventArgs e) { _userColumns = null; _dataConnector = new CatalogLineItem_SqlLiteConnector(); });
        }

        /// <summary>
        /// Builds a brand-new, unsaved object in a private one-row table; the base class is told
        /// the table name used everywhere else in this file.
        /// </summary>
        public CatalogLineItem() : base( "CatalogLineItem" )
        {
            // The table must exist before the row can be created from it, because NewRow copies
            // the table's column layout, including any user columns present at this moment.
            _tempTable  = CreateNewTable();
            _dataRow    = _tempTable.NewRow();

            // The row is attached to its table before Clear runs, so the later writes by ordinal
            // land in a row that already belongs to the table.
            _tempTable.Rows.Add( _dataRow );

            // Clear writes every column by ordinal, so it has to come after _dataRow is assigned;
            // skipping it would leave the row with whatever values NewRow gave it.
            Clear();

            // Created only after the row is ready, since every TableVals accessor reads and writes
            // through the owning object's row.
            _vals = NewTableVals();

            // OnNew is the last step, so any hook in the base class sees a fully built and cleared
            // row.
            OnNew();
        }

        /// <summary>
        /// The Preserve attribute keeps this constructor from being removed when the
        /// Xamarin.Android linker trims members it sees no direct use of.
        /// </summary>
        [global::Android.Runtime.Preserve]
        public CatalogLineItem( XDataRow dr ) : base( "CatalogLineItem" )
        {
            // Adopts a row that already has data instead of building one; the as-cast yields null
            // if the row's table is not an XDataTable.
            _tempTable = dr.Table as XDataTable;
            _dataRow   = dr;
            // Links the row back to this object, so code that holds only the row can reach the
            // business object that wraps it.
            _dataRow.BusinessObj = this;

            // Unlike the default constructor, neither Clear nor OnNew runs here, so the adopted
            // row's current values are kept as they are.
            _vals = NewTableVals();
        }

        /// <summary>
        /// Runs the default constructor first, so the object starts cleared, and then tries to fill
        /// it from storage by key.
        /// </summary>
        public CatalogLineItem( int? Int32_CatalogLineItem_ID, int? Int32_Catalog_ID ) : this()
        {
            // Each non-null argument adds one equality test; with both null the SqlWhere stays
            // empty and the load gets no key filter from this code.
            SqlWhere w = new SqlWhere();

            if ( Int32_CatalogLineItem_ID != null )
                w = w.And( Cols.CatalogLineItem_ID, "=", Int32_CatalogLineItem_ID );

            if ( Int32_Catalog_ID != null )
                w = w.And( Cols.Catalog_ID, "=", Int32_Catalog_ID );

            // The bool result of Load is discarded, so a failed or empty lookup leaves the caller
            // with the cleared default row and no signal.
            DataConnector.Load<CatalogLineItem>( this, w );
        }

        #region Properties

        /// <summary>
        /// Built on first read and kept until the setter or a connection change replaces it, so
        /// repeated table creation does not re-query the column set.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if ( _userColumns == null )
                    _userColumns = GetUserColumns( typeof( CatalogLineItem ) );

                return _userColumns;
            }

            // Assigning null here forces the next read to rebuild the cache through
            // GetUserColumns.
            set { _userColumns = value; }
        }

        /// <summary>
        /// Static, so a value set here applies to every CatalogLineItem until the next
        /// GlobalConnectionChanged event replaces it.
        /// </summary>
        public static DataConnector DataConnector
        {
            get { return _dataConnector; }
            set { _dataConnector = value; }
        }

        /// <summary>
        /// Hides the base member with new, so which value a caller gets depends on whether it calls
        /// through CatalogLineItem or through the base type.
        /// </summary>
        public static new string TableName
        {
            get { return "CatalogLineItem"; }
        }

        public TableVals Vals
        {
            get { return _vals; }
        }

        /// <summary>
        /// Returns the same TableVals object as Vals, typed as the base class, for code that binds
        /// to values without knowing this class.
        /// </summary>
        public override BusinessObjVals BindingVals
        {
            get { return _vals; }
        }

        /// <summary>
        /// Cols.AllColumns builds a new dictionary on every access, so callers can change the
        /// result freely, but each read costs a fresh build of 34 entries.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return Cols.AllColumns; }
        }

        /// <summary>
        /// Also a fresh dictionary per call, holding only CatalogLineItem_ID and Catalog_ID.
        /// </summary>
        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get { return Cols.KeyColumns; }
        }
        #endregion

        #region Initialization
        /// <summary>
        /// Instance hook that routes the base class to the same static table builder the default
        /// constructor uses.
        /// </summary>
        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

        /// <summary>
        /// The order of the Columns.Add calls below sets the ordinals 0 to 33 that Clear, TableVals
        /// and TableNullableVals index by, so inserting, removing or reordering a column here means
        /// renumbering all of them.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable tempDataTable = new XDataTable( CatalogLineItem.TableName );

            // Each column's DefaultValue equals the value Clear writes and the fallback the
            // matching TableVals getter passes, keeping new rows, cleared rows and typed reads in
            // agreement.
            tempDataTable.Columns.Add( "CatalogLineItem_ID", typeof( int ) ).DefaultValue = 0;
			tempDataTable.Columns.Add( "Catalog_ID", typeof( int ) ).DefaultValue = 0;
			tempDataTable.Columns.Add( "Customer_Num", typeof( string ) ).DefaultValue = string.Empty;
			tempDataTable.Columns.Add( "Doc_ID", typeof( string ) ).DefaultValue = string.Empty;
			tempDataTable.Columns.Add( "Item_Number", typeof( string ) ).DefaultValue = string.Empty;
			tempDataTable.Columns.Add( "Item_Short_Description", typeof( string ) ).DefaultValue = string.Empty;
			tempDataTable.Columns.Add( "Item_Description", typeof( string ) ).DefaultValue = string.Empty;
			tempDataTable.Columns.Add( "Selling_UOfM", typeof( string ) ).DefaultValue = string.Empty;
			tempDataTable.Columns.Add( "Price_Per_UOfM", typeof( decimal ) ).DefaultValue = 0m;
			tempDataTable.Columns.Add( "Par_Qty", typeof( decimal ) ).DefaultValue = 0m;
			tempDataTable.Columns.Add( "Usage_Four_Weeks", typeof( decimal ) ).DefaultValue = 0m;
			tempDataTable.Columns.Add( "Usage_Prior_Four_Weeks", typeof( decimal ) ).DefaultValue = 0m;
			tempDataTable.Columns.Add( "Prev_Qty_1", typeof( decimal ) ).DefaultValue = 0m;
			tempDataTable.Columns.Add( "Prev_Qty_2", typeof( decimal ) ).DefaultValue = 0m;
			tempDataTable.Columns.Add( "Prev_Qty_3", typeof( decimal ) ).DefaultValue = 0m;
			tempDataTable.Columns.Add( "Prev_Qty_4", typeof( decimal ) ).DefaultValue = 0m;
			tempDataTable.Columns.Add( "Prev_Qty_5", typeof( decimal ) ).DefaultValue = 0m;
			tempDataTable.Columns.Add( "Prev_Qty_6", typeof( decimal ) ).DefaultValue = 0m;
			tempDataTable.Columns.Add( "Prev_Qty_7", typeof( decimal ) ).DefaultValue = 0m;
			tempDataTable.Columns.Add( "Prev_Qty_8", typeof( decimal ) ).DefaultValue = 0m;
			tempDataTable.Columns.Add( "Prev_Qty_9", typeof( decimal ) ).DefaultValue = 0m;
			tempDataTable.Columns.Add( "Prev_Qty_10", typeof( decimal ) ).DefaultValue = 0m;
			// All ten date columns default to the same fixed date parsed from this string; because
			// DateTime.Parse follows the current culture's rules, the string is parsed again for
			// each column.
			tempDataTable.Columns.Add( "Prev_Date_1", typeof( DateTime ) ).DefaultValue = System.DateTime.Parse( "1900/1/1" );
			tempDataTable.Columns.Add( "Prev_Date_2", typeof( DateTime ) ).DefaultValue = System.DateTime.Parse( "1900/1/1" );
			tempDataTable.Columns.Add( "Prev_Date_3", typeof( DateTime ) ).DefaultValue = System.DateTime.Parse( "1900/1/1" );
			tempDataTable.Columns.Add( "Prev_Date_4", typeof( DateTime ) ).DefaultValue = System.DateTime.Parse( "1900/1/1" );
			tempDataTable.Columns.Add( "Prev_Date_5", typeof( DateTime ) ).DefaultValue = System.DateTime.Parse( "1900/1/1" );
			tempDataTable.Columns.Add( "Prev_Date_6", typeof( DateTime ) ).DefaultValue = System.DateTime.Parse( "1900/1/1" );
			tempDataTable.Columns.Add( "Prev_Date_7", typeof( DateTime ) ).DefaultValue = System.DateTime.Parse( "1900/1/1" );
			tempDataTable.Columns.Add( "Prev_Date_8", typeof( DateTime ) ).DefaultValue = System.DateTime.Parse( "1900/1/1" );
			tempDataTable.Columns.Add( "Prev_Date_9", typeof( DateTime ) ).DefaultValue = System.DateTime.Parse( "1900/1/1" );
			tempDataTable.Columns.Add( "Prev_Date_10", typeof( DateTime ) ).DefaultValue = System.DateTime.Parse( "1900/1/1" );
			tempDataTable.Columns.Add( "Item_Group", typeof( string ) ).DefaultValue = string.Empty;
			// Seq is the last fixed column, at ordinal 33; user columns start right after it at
			// ordinal 34.
			tempDataTable.Columns.Add( "Seq", typeof( int ) ).DefaultValue = 0;

            // User columns come from the lazily cached UserColumns set; the foreach casts each
            // value to UserColumn, so a value of another BusinessColumn type would throw
            // InvalidCastException here.
            foreach ( UserColumn column in UserColumns.Values )
            {
                // Each user column brings its own name, type and default; a name clashing with a
                // fixed column makes Columns.Add throw DuplicateNameException.
                tempDataTable.Columns.Add( column.Name, column.ColumnType ).DefaultValue = column.DefaultValue;
            }

            return tempDataTable;
        }

        /// <summary>
        /// Each call wraps this object in a new TableVals; the constructors store one in _vals, so
        /// later calls return extra views over the same row.
        /// </summary>
        public TableVals NewTableVals()
        {
            return new TableVals( this );
        }

        /// <summary>
        /// Resets every column of the current row to its default; it indexes by ordinal, so it
        /// depends on the exact column order built by CreateNewTable.
        /// </summary>
        public override void Clear()
        {
            // Ordinals 0 and 1 are the two key columns, reset to 0, so a cleared object no longer
            // points at a stored row's keys.
            _dataRow[0]   = 0;
			_dataRow[1]   = 0;
			_dataRow[2]   = string.Empty;
			_dataRow[3]   = string.Empty;
			_dataRow[4]   = string.Empty;
			_dataRow[5]   = string.Empty;
			_dataRow[6]   = string.Empty;
			_dataRow[7]   = string.Empty;
			_dataRow[8]   = 0m;
			_dataRow[9]   = 0m;
			_dataRow[10]   = 0m;
			_dataRow[11]   = 0m;
			_dataRow[12]   = 0m;
			_dataRow[13]   = 0m;
			_dataRow[14]   = 0m;
			_dataRow[15]   = 0m;
			_dataRow[16]   = 0m;
			_dataRow[17]   = 0m;
			_dataRow[18]   = 0m;
			_dataRow[19]   = 0m;
			_dataRow[20]   = 0m;
			_dataRow[21]   = 0m;
			// Ordinals 22 to 31 are Prev_Date_1 to Prev_Date_10, reset to the same fixed parsed
			// date used as their column default.
			_dataRow[22]   = System.DateTime.Parse( "1900/1/1" );
			_dataRow[23]   = System.DateTime.Parse( "1900/1/1" );
			_dataRow[24]   = System.DateTime.Parse( "1900/1/1" );
			_dataRow[25]   = System.DateTime.Parse( "1900/1/1" );
			_dataRow[26]   = System.DateTime.Parse( "1900/1/1" );
			_dataRow[27]   = System.DateTime.Parse( "1900/1/1" );
			_dataRow[28]   = System.DateTime.Parse( "1900/1/1" );
			_dataRow[29]   = System.DateTime.Parse( "1900/1/1" );
			_dataRow[30]   = System.DateTime.Parse( "1900/1/1" );
			_dataRow[31]   = System.DateTime.Parse( "1900/1/1" );
			// Ordinal 32 is Item_Group and ordinal 33 is Seq, the last two fixed columns.
			_dataRow[32]   = string.Empty;
			_dataRow[33]   = 0;
            
            // The loop bound comes from the row's own table, not from the current UserColumns
            // cache, so a table built before the cache changed is still cleared without going out
            // of range. Example: with two user columns the count is 36, so i runs 34 and 35.
            for( int i = 34; i < _dataRow.Table.Columns.Count; i++ )
            {
                // User columns get back whatever DefaultValue CreateNewTable copied from their
                // UserColumn definitions.
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }

            // The base class's own reset runs after all column values are in place.
            base.Clear();
        }

        #endregion

        /// <summary>
        /// Builds a short label made of the row state and a key filter, handy when logging or
        /// debugging.
        /// </summary>
        public override string ToString()
        {
            SqlWhere w = new SqlWhere();

			// Both keys are always included here, even when they are 0, unlike the key-based Load,
			// which skips null arguments.
			w = w.And( Cols.CatalogLineItem_ID, "=", Vals.CatalogLineItem_ID );
			w = w.And( Cols.Catalog_ID, "=", Vals.Catalog_ID );

            // The result is the RowState text, a comma, and then whatever text the SqlWhere
            // renders.
            return String.Format( "{0},{1}", RowState, w );
        }

        #region Methods

        /// <summary>
        /// Saves through the current static connector, so a connector swap or a connection change
        /// alters where this object is written.
        /// </summary>
        public override void Save()
        {
            base.Save( DataConnector );
        }

        /// <summary>
        /// Passes an empty SqlWhere, so this code adds no filter; which row ends up in the object
        /// is left to the connector.
        /// </summary>
        public override bool Load()
        {
            SqlWhere w = new SqlWhere();
            return DataConnector.Load<CatalogLineItem>( this, w );
        }

        /// <summary>
        /// Lets callers give any filter; the connector fills this object and reports success
        /// through the bool.
        /// </summary>
        public override bool Load( SqlWhere w )
        {
            return DataConnector.Load<CatalogLineItem>( this, w );
        }

        /// <summary>
        /// Same filtering as the key constructor, but on an existing object and with the result
        /// returned. Example: Load(null, 7) filters only on Catalog_ID = 7, and Load(null, null)
        /// applies no filter.
        /// </summary>
        public bool Load( int? Int32_CatalogLineItem_ID, int? Int32_Catalog_ID )
        {
            SqlWhere w = new SqlWhere();

            if ( Int32_CatalogLineItem_ID != null )
                w = w.And( Cols.CatalogLineItem_ID, "=", Int32_CatalogLineItem_ID );

            if ( Int32_Catalog_ID != null )
                w = w.And( Cols.Catalog_ID, "=", Int32_Catalog_ID );

            // Returns the connector's bool, so unlike the key constructor a caller can tell
            // whether the load succeeded.
            return DataConnector.Load<CatalogLineItem>( this, w );
        }

        /// <summary>
        /// Builds a new dictionary on each read, so changing it does not touch the row; key n maps
        /// to Prev_Qty_n, which sits at ordinal 11 + n. Example: key 3 reads Prev_Qty_3 at ordinal
        /// 14.
        /// </summary>
        public Dictionary<int, decimal> PrevOrderQtyList
        {
            get
            {
                // All ten keys are always present; an unset quantity shows up as the 0 default
                // rather than as a missing key.
                Dictionary<int, decimal> qtyDict = new Dictionary<int, decimal>();
                qtyDict.Add( 1, Vals.Prev_Qty_1 );
                qtyDict.Add( 2, Vals.Prev_Qty_2 );
                qtyDict.Add( 3, Vals.Prev_Qty_3 );
                qtyDict.Add( 4, Vals.Prev_Qty_4 );
                qtyDict.Add( 5, Vals.Prev_Qty_5 );
                qtyDict.Add( 6, Vals.Prev_Qty_6 );
                qtyDict.Add( 7, Vals.Prev_Qty_7 );
                qtyDict.Add( 8, Vals.Prev_Qty_8 );
                qtyDict.Add( 9, Vals.Prev_Qty_9 );
                qtyDict.Add( 10, Vals.Prev_Qty_10 );
                return qtyDict;
            }
        }

        /// <summary>
        /// Same pattern for dates: key n maps to Prev_Date_n at ordinal 21 + n, so key 1 reads
        /// ordinal 22 and key 10 reads ordinal 31.
        /// </summary>
        public Dictionary<int, DateTime> PrevOrderDateList
        {
            get
            {
                // Unset dates come back as the fixed default date, not as missing keys, so callers
                // have to compare against that value to find empty slots.
                Dictionary<int, DateTime> dateDict = new Dictionary<int, DateTime>();
                dateDict.Add( 1, Vals.Prev_Date_1 );
                dateDict.Add( 2, Vals.Prev_Date_2 );
                dateDict.Add( 3, Vals.Prev_Date_3 );
                dateDict.Add( 4, Vals.Prev_Date_4 );
                dateDict.Add( 5, Vals.Prev_Date_5 );
                dateDict.Add( 6, Vals.Prev_Date_6 );
                dateDict.Add( 7, Vals.Prev_Date_7 );
                dateDict.Add( 8, Vals.Prev_Date_8 );
                dateDict.Add( 9, Vals.Prev_Date_9 );
                dateDict.Add( 10, Vals.Prev_Date_10 );
                return dateDict;
            }
        }

        /// <summary>
        /// Pairs each date with the quantity that has the same number, so one lookup gives both
        /// values. Example: key 10 combines ordinal 31 (Prev_Date_10) with ordinal 21
        /// (Prev_Qty_10).
        /// </summary>
        public Dictionary<int, PrevOrderPair> PrevOrderList
        {
            get
            {
                // A fresh dictionary with ten new PrevOrderPair objects is built on each read, so
                // cache the result when it is used in a loop.
                Dictionary<int, PrevOrderPair> dict = new Dictionary<int, PrevOrderPair>();
                dict.Add( 1, new PrevOrderPair( Vals.Prev_Date_1, Vals.Prev_Qty_1 ) );
                dict.Add( 2, new PrevOrderPair( Vals.Prev_Date_2, Vals.Prev_Qty_2 ) );
                dict.Add( 3, new PrevOrderPair( Vals.Prev_Date_3, Vals.Prev_Qty_3 ) );
                dict.Add( 4, new PrevOrderPair( Vals.Prev_Date_4, Vals.Prev_Qty_4 ) );
                dict.Add( 5, new PrevOrderPair( Vals.Prev_Date_5, Vals.Prev_Qty_5 ) );
                dict.Add( 6, new PrevOrderPair( Vals.Prev_Date_6, Vals.Prev_Qty_6 ) );
                dict.Add( 7, new PrevOrderPair( Vals.Prev_Date_7, Vals.Prev_Qty_7 ) );
                dict.Add( 8, new PrevOrderPair( Vals.Prev_Date_8, Vals.Prev_Qty_8 ) );
                dict.Add( 9, new PrevOrderPair( Vals.Prev_Date_9, Vals.Prev_Qty_9 ) );
                dict.Add( 10, new PrevOrderPair( Vals.Prev_Date_10, Vals.Prev_Qty_10 ) );
                return dict;
            }
        }

        #endregion

        #region Inner Classes

        /// <summary>
        /// Static metadata for each fixed column; the table layout and the Vals ordinals in this
        /// file have to stay in step with these entries.
        /// </summary>
        public class Cols
        {
            #region AllColumns

            /// <summary>
            /// Built anew on each access in the same order as the table columns, keyed by each
            /// column's Name; adding two columns with the same Name would make Dictionary.Add throw
            /// ArgumentException.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    // User columns are not listed here, so AllColumns and BusinessCols cover only
                    // the 34 fixed columns.
                    Dictionary<string, BusinessColumn> allCols = new Dictionary<string, BusinessColumn>();

			        allCols.Add( Cols.CatalogLineItem_ID.Name, Cols.CatalogLineItem_ID );
			        allCols.Add( Cols.Catalog_ID.Name, Cols.Catalog_ID );
			        allCols.Add( Cols.Customer_Num.Name, Cols.Customer_Num );
			        allCols.Add( Cols.Doc_ID.Name, Cols.Doc_ID );
			        allCols.Add( Cols.Item_Number.Name, Cols.Item_Number );
			        allCols.Add( Cols.Item_Short_Description.Name, Cols.Item_Short_Description );
			        allCols.Add( Cols.Item_Description.Name, Cols.Item_Description );
			        allCols.Add( Cols.Selling_UOfM.Name, Cols.Selling_UOfM );
			        allCols.Add( Cols.Price_Per_UOfM.Name, Cols.Price_Per_UOfM );
			        allCols.Add( Cols.Par_Qty.Name, Cols.Par_Qty );
			        allCols.Add( Cols.Usage_Four_Weeks.Name, Cols.Usage_Four_Weeks );
			        allCols.Add( Cols.Usage_Prior_Four_Weeks.Name, Cols.Usage_Prior_Four_Weeks );
			        allCols.Add( Cols.Prev_Qty_1.Name, Cols.Prev_Qty_1 );
			        allCols.Add( Cols.Prev_Qty_2.Name, Cols.Prev_Qty_2 );
			        allCols.Add( Cols.Prev_Qty_3.Name, Cols.Prev_Qty_3 );
			        allCols.Add( Cols.Prev_Qty_4.Name, Cols.Prev_Qty_4 );
			        allCols.Add( Cols.Prev_Qty_5.Name, Cols.Prev_Qty_5 );
			        allCols.Add( Cols.Prev_Qty_6.Name, Cols.Prev_Qty_6 );
			        allCols.Add( Cols.Prev_Qty_7.Name, Cols.Prev_Qty_7 );
			        allCols.Add( Cols.Prev_Qty_8.Name, Cols.Prev_Qty_8 );
			        allCols.Add( Cols.Prev_Qty_9.Name, Cols.Prev_Qty_9 );
			        allCols.Add( Cols.Prev_Qty_10.Name, Cols.Prev_Qty_10 );
			        allCols.Add( Cols.Prev_Date_1.Name, Cols.Prev_Date_1 );
			        allCols.Add( Cols.Prev_Date_2.Name, Cols.Prev_Date_2 );
			        allCols.Add( Cols.Prev_Date_3.Name, Cols.Prev_Date_3 );
			        allCols.Add( Cols.Prev_Date_4.Name, Cols.Prev_Date_4 );
			        allCols.Add( Cols.Prev_Date_5.Name, Cols.Prev_Date_5 );
			        allCols.Add( Cols.Prev_Date_6.Name, Cols.Prev_Date_6 );
			        allCols.Add( Cols.Prev_Date_7.Name, Cols.Prev_Date_7 );
			        allCols.Add( Cols.Prev_Date_8.Name, Cols.Prev_Date_8 );
			        allCols.Add( Cols.Prev_Date_9.Name, Cols.Prev_Date_9 );
			        allCols.Add( Cols.Prev_Date_10.Name, Cols.Prev_Date_10 );
			        allCols.Add( Cols.Item_Group.Name, Cols.Item_Group );
			        allCols.Add( Cols.Seq.Name, Cols.Seq );
            

                    // The caller owns the returned dictionary; changes to it do not affect later
                    // reads.
                    return allCols;
                }
            }
            #endregion

            #region KeyColumns

            /// <summary>
            /// The two key columns used by ToString, the key-based Load and the key constructor.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    // A new dictionary each time, so callers may change it without affecting
                    // KeyCols for other objects.
                    Dictionary<string, BusinessColumn> keyCols = new Dictionary<string, BusinessColumn>();

			        keyCols.Add( Cols.CatalogLineItem_ID.Name, Cols.CatalogLineItem_ID );
			        keyCols.Add( Cols.Catalog_ID.Name, Cols.Catalog_ID );
			

                    return keyCols;
                }
            }
            #endregion

            #region Column Variables
            /// <summary>
            /// Every column uses the same table name and localized table label; the first boolean
            /// argument is true only on the two key columns, matching the entries in KeyColumns.
            /// </summary>
            public static BusinessColumn CatalogLineItem_ID = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CATALOGLINEITEM_ID, SqlDbType.Int, "CatalogLineItem_ID", typeof( int ), 10, 0, 4, true, false, false, false, false, null, true );
			public static BusinessColumn Catalog_ID = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CATALOG_ID, SqlDbType.Int, "Catalog_ID", typeof( int ), 10, 0, 4, true, false, false, false, false, null, true );
			/// <summary>
			/// String columns use SqlDbType.NVarChar with typeof(string), matching the string
			/// columns that CreateNewTable adds.
			/// </summary>
			public static BusinessColumn Customer_Num = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CUSTOMER_NUM, SqlDbType.NVarChar, "Customer_Num", typeof( string ), 0, 0, 50, false, false, false, false, false, null, true );
			public static BusinessColumn Doc_ID = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DOC_ID, SqlDbType.NVarChar, "Doc_ID", typeof( string ), 0, 0, 50, false, false, false, false, false, null, true );
			public static BusinessColumn Item_Number = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ITEM_NUMBER, SqlDbType.NVarChar, "Item_Number", typeof( string ), 0, 0, 50, false, false, false, false, false, null, true );
			public static BusinessColumn Item_Short_Description = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ITEM_SHORT_DESCRIPTION, SqlDbType.NVarChar, "Item_Short_Description", typeof( string ), 0, 0, 50, false, false, false, false, false, null, true );
			public static BusinessColumn Item_Description = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ITEM_DESCRIPTION, SqlDbType.NVarChar, "Item_Description", typeof( string ), 0, 0, 50, false, false, false, false, false, null, true );
			public static BusinessColumn Selling_UOfM = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SELLING_UOFM, SqlDbType.NVarChar, "Selling_UOfM", typeof( string ), 0, 0, 20, false, false, false, false, false, null, true );
			/// <summary>
			/// Decimal columns such as this one pair SqlDbType.Decimal with typeof(decimal),
			/// matching the decimal table columns that default to 0m.
			/// </summary>
			public static BusinessColumn Price_Per_UOfM = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PRICE_PER_UOFM, SqlDbType.Decimal, "Price_Per_UOfM", typeof( decimal ), 19, 5, 9, false, false, false, false, false, null, true );
			public static BusinessColumn Par_Qty = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PAR_QTY, SqlDbType.Decimal, "Par_Qty", typeof( decimal ), 19, 5, 9, false, false, false, false, false, null, true );
			public static BusinessColumn Usage_Four_Weeks = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_USAGE_FOUR_WEEKS, SqlDbType.Decimal, "Usage_Four_Weeks", typeof( decimal ), 19, 5, 9, false, false, false, false, false, null, true );
			public static BusinessColumn Usage_Prior_Four_Weeks = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_USAGE_PRIOR_FOUR_WEEKS, SqlDbType.Decimal, "Usage_Prior_Four_Weeks", typeof( decimal ), 19, 5, 9, false, false, false, false, false, null, true );
			public static BusinessColumn Prev_Qty_1 = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PREV_QTY_1, SqlDbType.Decimal, "Prev_Qty_1", typeof( decimal ), 19, 5, 9, false, false, false, false, false, null, true );
			public static BusinessColumn Prev_Qty_2 = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PREV_QTY_2, SqlDbType.Decimal, "Prev_Qty_2", typeof( decimal ), 19, 5, 9, false, false, false, false, false, null, true );
			public static BusinessColumn Prev_Qty_3 = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PREV_QTY_3, SqlDbType.Decimal, "Prev_Qty_3", typeof( decimal ), 19, 5, 9, false, false, false, false, false, null, true );
			public static BusinessColumn Prev_Qty_4 = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PREV_QTY_4, SqlDbType.Decimal, "Prev_Qty_4", typeof( decimal ), 19, 5, 9, false, false, false, false, false, null, true );
			public static BusinessColumn Prev_Qty_5 = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PREV_QTY_5, SqlDbType.Decimal, "Prev_Qty_5", typeof( decimal ), 19, 5, 9, false, false, false, false, false, null, true );
			public static BusinessColumn Prev_Qty_6 = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PREV_QTY_6, SqlDbType.Decimal, "Prev_Qty_6", typeof( decimal ), 19, 5, 9, false, false, false, false, false, null, true );
			public static BusinessColumn Prev_Qty_7 = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PREV_QTY_7, SqlDbType.Decimal, "Prev_Qty_7", typeof( decimal ), 19, 5, 9, false, false, false, false, false, null, true );
			public static BusinessColumn Prev_Qty_8 = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PREV_QTY_8, SqlDbType.Decimal, "Prev_Qty_8", typeof( decimal ), 19, 5, 9, false, false, false, false, false, null, true );
			public static BusinessColumn Prev_Qty_9 = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PREV_QTY_9, SqlDbType.Decimal, "Prev_Qty_9", typeof( decimal ), 19, 5, 9, false, false, false, false, false, null, true );
			public static BusinessColumn Prev_Qty_10 = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PREV_QTY_10, SqlDbType.Decimal, "Prev_Qty_10", typeof( decimal ), 19, 5, 9, false, false, false, false, false, null, true );
			/// <summary>
			/// The date columns pair SqlDbType.DateTime with typeof(DateTime), matching the
			/// DateTime columns that default to the fixed parsed date.
			/// </summary>
			public static BusinessColumn Prev_Date_1 = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PREV_DATE_1, SqlDbType.DateTime, "Prev_Date_1", typeof( DateTime ), 0, 0, 8, false, false, false, false, false, null, true );
			public static BusinessColumn Prev_Date_2 = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PREV_DATE_2, SqlDbType.DateTime, "Prev_Date_2", typeof( DateTime ), 0, 0, 8, false, false, false, false, false, null, true );
			public static BusinessColumn Prev_Date_3 = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PREV_DATE_3, SqlDbType.DateTime, "Prev_Date_3", typeof( DateTime ), 0, 0, 8, false, false, false, false, false, null, true );
			public static BusinessColumn Prev_Date_4 = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PREV_DATE_4, SqlDbType.DateTime, "Prev_Date_4", typeof( DateTime ), 0, 0, 8, false, false, false, false, false, null, true );
			public static BusinessColumn Prev_Date_5 = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PREV_DATE_5, SqlDbType.DateTime, "Prev_Date_5", typeof( DateTime ), 0, 0, 8, false, false, false, false, false, null, true );
			public static BusinessColumn Prev_Date_6 = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PREV_DATE_6, SqlDbType.DateTime, "Prev_Date_6", typeof( DateTime ), 0, 0, 8, false, false, false, false, false, null, true );
			public static BusinessColumn Prev_Date_7 = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PREV_DATE_7, SqlDbType.DateTime, "Prev_Date_7", typeof( DateTime ), 0, 0, 8, false, false, false, false, false, null, true );
			public static BusinessColumn Prev_Date_8 = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PREV_DATE_8, SqlDbType.DateTime, "Prev_Date_8", typeof( DateTime ), 0, 0, 8, false, false, false, false, false, null, true );
			public static BusinessColumn Prev_Date_9 = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PREV_DATE_9, SqlDbType.DateTime, "Prev_Date_9", typeof( DateTime ), 0, 0, 8, false, false, false, false, false, null, true );
			public static BusinessColumn Prev_Date_10 = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PREV_DATE_10, SqlDbType.DateTime, "Prev_Date_10", typeof( DateTime ), 0, 0, 8, false, false, false, false, false, null, true );
			/// <summary>
			/// Item_Group is a string column like Customer_Num, but passes 100 in the position
			/// where the other string columns pass 50 or 20.
			/// </summary>
			public static BusinessColumn Item_Group = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ITEM_GROUP, SqlDbType.NVarChar, "Item_Group", typeof( string ), 0, 0, 100, false, false, false, false, false, null, true );
			/// <summary>
			/// Seq is an int column like the keys, but its first boolean argument is false, so it
			/// is not part of the key.
			/// </summary>
			public static BusinessColumn Seq = new BusinessColumn( "CatalogLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CATALOGLINEITEM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SEQ, SqlDbType.Int, "Seq", typeof( int ), 10, 0, 4, false, false, false, false, false, null, true );
            #endregion
        }
        #endregion

        /// <summary>
        /// Strongly typed view over the owning object's row; every property reads and writes by a
        /// fixed ordinal that has to match CreateNewTable.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            #region Constructors
            /// <summary>
            /// The owning CatalogLineItem is passed to the base class, which exposes it as _t for
            /// the accessors below.
            /// </summary>
            public TableVals( CatalogLineItem t ) : base( t ) { }
            #endregion

            #region Properties
                
                public int CatalogLineItem_ID 
                {
                    // Each getter passes the same fallback that Clear writes for that ordinal,
                    // then casts the result; a stored value of another type would make the cast
                    // throw InvalidCastException.
                    get { return (int)_t.GetValue( 0, 0, false ); }
                    set { _t.SetValue( 0, value ); }
                }
                
                public int Catalog_ID 
                {
                    get { return (int)_t.GetValue( 1, 0, false ); }
                    set { _t.SetValue( 1, value ); }
                }
                
                public string Customer_Num 
                {
                    get { return (string)_t.GetValue( 2, string.Empty, false ); }
                    set { _t.SetValue( 2, value ); }
                }
                
                public string Doc_ID 
                {
                    get { return (string)_t.GetValue( 3, string.Empty, false ); }
                    set { _t.SetValue( 3, value ); }
                }
                
                public string Item_Number 
                {
                    get { return (string)_t.GetValue( 4, string.Empty, false ); }
                    set { _t.SetValue( 4, value ); }
                }
                
                public string Item_Short_Description 
                {
                    get { return (string)_t.GetValue( 5, string.Empty, false ); }
                    set { _t.SetValue( 5, value ); }
                }
                
                public string Item_Description 
                {
                    get { return (string)_t.GetValue( 6, string.Empty, false ); }
                    set { _t.SetValue( 6, value ); }
                }
                
                public string Selling_UOfM 
                {
                    get { return (string)_t.GetValue( 7, string.Empty, false ); }
                    set { _t.SetValue( 7, value ); }
                }
                
                public decimal Price_Per_UOfM 
                {
                    get { return (decimal)_t.GetValue( 8, 0m, false ); }
                    set { _t.SetValue( 8, value ); }
                }
                
                public decimal Par_Qty 
                {
                    get { return (decimal)_t.GetValue( 9, 0m, false ); }
                    set { _t.SetValue( 9, value ); }
                }
                
                public decimal Usage_Four_Weeks 
                {
                    get { return (decimal)_t.GetValue( 10, 0m, false ); }
                    set { _t.SetValue( 10, value ); }
                }
                
                public decimal Usage_Prior_Four_Weeks 
                {
                    get { return (decimal)_t.GetValue( 11, 0m, false ); }
                    set { _t.SetValue( 11, value ); }
                }
                
                public decimal Prev_Qty_1 
                {
                    get { return (decimal)_t.GetValue( 12, 0m, false ); }
                    set { _t.SetValue( 12, value ); }
                }
                
                public decimal Prev_Qty_2 
                {
                    get { return (decimal)_t.GetValue( 13, 0m, false ); }
                    set { _t.SetValue( 13, value ); }
                }
                
                public decimal Prev_Qty_3 
                {
                    get { return (decimal)_t.GetValue( 14, 0m, false ); }
                    set { _t.SetValue( 14, value ); }
                }
                
                public decimal Prev_Qty_4 
                {
                    get { return (decimal)_t.GetValue( 15, 0m, false ); }
                    set { _t.SetValue( 15, value ); }
                }
                
                public decimal Prev_Qty_5 
                {
                    get { return (decimal)_t.GetValue( 16, 0m, false ); }
                    set { _t.SetValue( 16, value ); }
                }
                
                public decimal Prev_Qty_6 
                {
                    get { return (decimal)_t.GetValue( 17, 0m, false ); }
                    set { _t.SetValue( 17, value ); }
                }
                
                public decimal Prev_Qty_7 
                {
                    get { return (decimal)_t.GetValue( 18, 0m, false ); }
                    set { _t.SetValue( 18, value ); }
                }
                
                public decimal Prev_Qty_8 
                {
                    get { return (decimal)_t.GetValue( 19, 0m, false ); }
                    set { _t.SetValue( 19, value ); }
                }
                
                public decimal Prev_Qty_9 
                {
                    get { return (decimal)_t.GetValue( 20, 0m, false ); }
                    set { _t.SetValue( 20, value ); }
                }
                
                public decimal Prev_Qty_10 
                {
                    get { return (decimal)_t.GetValue( 21, 0m, false ); }
                    set { _t.SetValue( 21, value ); }
                }
                
                public DateTime Prev_Date_1 
                {
                    // The date getters each parse their fallback string again on every read, the
                    // same fixed date used by the column defaults and Clear.
                    get { return (DateTime)_t.GetValue( 22, System.DateTime.Parse( "1900/1/1" ), false ); }
                    set { _t.SetValue( 22, value ); }
                }
                
                public DateTime Prev_Date_2 
                {
                    get { return (DateTime)_t.GetValue( 23, System.DateTime.Parse( "1900/1/1" ), false ); }
                    set { _t.SetValue( 23, value ); }
                }
                
                public DateTime Prev_Date_3 
                {
                    get { return (DateTime)_t.GetValue( 24, System.DateTime.Parse( "1900/1/1" ), false ); }
                    set { _t.SetValue( 24, value ); }
                }
                
                public DateTime Prev_Date_4 
                {
                    get { return (DateTime)_t.GetValue( 25, System.DateTime.Parse( "1900/1/1" ), false ); }
                    set { _t.SetValue( 25, value ); }
                }
                
                public DateTime Prev_Date_5 
                {
                    get { return (DateTime)_t.GetValue( 26, System.DateTime.Parse( "1900/1/1" ), false ); }
                    set { _t.SetValue( 26, value ); }
                }
                
                public DateTime Prev_Date_6 
                {
                    get { return (DateTime)_t.GetValue( 27, System.DateTime.Parse( "1900/1/1" ), false ); }
                    set { _t.SetValue( 27, value ); }
                }
                
                public DateTime Prev_Date_7 
                {
                    get { return (DateTime)_t.GetValue( 28, System.DateTime.Parse( "1900/1/1" ), false ); }
                    set { _t.SetValue( 28, value ); }
                }
                
                public DateTime Prev_Date_8 
                {
                    get { return (DateTime)_t.GetValue( 29, System.DateTime.Parse( "1900/1/1" ), false ); }
                    set { _t.SetValue( 29, value ); }
                }
                
                public DateTime Prev_Date_9 
                {
                    get { return (DateTime)_t.GetValue( 30, System.DateTime.Parse( "1900/1/1" ), false ); }
                    set { _t.SetValue( 30, value ); }
                }
                
                public DateTime Prev_Date_10 
                {
                    get { return (DateTime)_t.GetValue( 31, System.DateTime.Parse( "1900/1/1" ), false ); }
                    set { _t.SetValue( 31, value ); }
                }
                
                public string Item_Group 
                {
                    get { return (string)_t.GetValue( 32, string.Empty, false ); }
                    set { _t.SetValue( 32, value ); }
                }
                
                /// <summary>
                /// Ordinal 33 is the last fixed column; user columns at 34 and up have no typed
                /// accessors here.
                /// </summary>
                public int Seq 
                {
                    get { return (int)_t.GetValue( 33, 0, false ); }
                    set { _t.SetValue( 33, value ); }
                }
            #endregion
        }

        /// <summary>
        /// Untyped view that returns raw row values as object, so callers can see what is really
        /// stored instead of a typed fallback; it has no properties for the two key columns at
        /// ordinals 0 and 1.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            #region Constructors
            public TableNullableVals( CatalogLineItem t ) : base( t ) { }
            #endregion

            #region Properties
                
                public object Customer_Num 
                {
                    // Reads straight from the row without GetValue or a fallback, so whatever the
                    // row holds for ordinal 2 is returned as is.
                    get { return _t.DataRow[2]; }
                    // Writes still go through SetValue like TableVals, so any handling the base
                    // class does on assignment applies to both views.
                    set { _t.SetValue( 2, value ); }
                }
                
                public object Doc_ID 
                {
                    get { return _t.DataRow[3]; }
                    set { _t.SetValue( 3, value ); }
                }
                
                public object Item_Number 
                {
                    get { return _t.DataRow[4]; }
                    set { _t.SetValue( 4, value ); }
                }
                
                public object Item_Short_Description 
                {
                    get { return _t.DataRow[5]; }
                    set { _t.SetValue( 5, value ); }
                }
                
                public object Item_Description 
                {
                    get { return _t.DataRow[6]; }
                    set { _t.SetValue( 6, value ); }
                }
                
                public object Selling_UOfM 
                {
                    get { return _t.DataRow[7]; }
                    set { _t.SetValue( 7, value ); }
                }
                
                public object Price_Per_UOfM 
                {
                    get { return _t.DataRow[8]; }
                    set { _t.SetValue( 8, value ); }
                }
                
                public object Par_Qty 
                {
                    get { return _t.DataRow[9]; }
                    set { _t.SetValue( 9, value ); }
                }
                
                public object Usage_Four_Weeks 
                {
                    get { return _t.DataRow[10]; }
                    set { _t.SetValue( 10, value ); }
                }
                
                public object Usage_Prior_Four_Weeks 
                {
                    get { return _t.DataRow[11]; }
                    set { _t.SetValue( 11, value ); }
                }
                
                public object Prev_Qty_1 
                {
                    get { return _t.DataRow[12]; }
                    set { _t.SetValue( 12, value ); }
                }
                
                public object Prev_Qty_2 
                {
                    get { return _t.DataRow[13]; }
                    set { _t.SetValue( 13, value ); }
                }
                
                public object Prev_Qty_3 
                {
                    get { return _t.DataRow[14]; }
                    set { _t.SetValue( 14, value ); }
                }
                
                public object Prev_Qty_4 
                {
                    get { return _t.DataRow[15]; }
                    set { _t.SetValue( 15, value ); }
                }
                
                public object Prev_Qty_5 
                {
                    get { return _t.DataRow[16]; }
                    set { _t.SetValue( 16, value ); }
                }
                
                public object Prev_Qty_6 
                {
                    get { return _t.DataRow[17]; }
                    set { _t.SetValue( 17, value ); }
                }
                
                public object Prev_Qty_7 
                {
                    get { return _t.DataRow[18]; }
                    set { _t.SetValue( 18, value ); }
                }
                
                public object Prev_Qty_8 
                {
                    get { return _t.DataRow[19]; }
                    set { _t.SetValue( 19, value ); }
                }
                
                public object Prev_Qty_9 
                {
                    get { return _t.DataRow[20]; }
                    set { _t.SetValue( 20, value ); }
                }
                
                public object Prev_Qty_10 
                {
                    get { return _t.DataRow[21]; }
                    set { _t.SetValue( 21, value ); }
                }
                
                public object Prev_Date_1 
                {
                    get { return _t.DataRow[22]; }
                    set { _t.SetValue( 22, value ); }
                }
                
                public object Prev_Date_2 
                {
                    get { return _t.DataRow[23]; }
                    set { _t.SetValue( 23, value ); }
                }
                
                public object Prev_Date_3 
                {
                    get { return _t.DataRow[24]; }
                    set { _t.SetValue( 24, value ); }
                }
                
                public object Prev_Date_4 
                {
                    get { return _t.DataRow[25]; }
                    set { _t.SetValue( 25, value ); }
                }
                
                public object Prev_Date_5 
                {
                    get { return _t.DataRow[26]; }
                    set { _t.SetValue( 26, value ); }
                }
                
                public object Prev_Date_6 
                {
                    get { return _t.DataRow[27]; }
                    set { _t.SetValue( 27, value ); }
                }
                
                public object Prev_Date_7 
                {
                    get { return _t.DataRow[28]; }
                    set { _t.SetValue( 28, value ); }
                }
                
                public object Prev_Date_8 
                {
                    get { return _t.DataRow[29]; }
                    set { _t.SetValue( 29, value ); }
                }
                
                public object Prev_Date_9 
                {
                    get { return _t.DataRow[30]; }
                    set { _t.SetValue( 30, value ); }
                }
                
                public object Prev_Date_10 
                {
                    get { return _t.DataRow[31]; }
                    set { _t.SetValue( 31, value ); }
                }
                
                public object Item_Group 
                {
                    get { return _t.DataRow[32]; }
                    set { _t.SetValue( 32, value ); }
                }
                
                public object Seq 
                {
                    get { return _t.DataRow[33]; }
                    set { _t.SetValue( 33, value ); }
                }
            #endregion
        }

        /// <summary>
        /// Read-only pair of one previous date and its quantity, built by PrevOrderList; the
        /// setters are private, so the values are fixed after construction.
        /// </summary>
        public class PrevOrderPair
        {
            public decimal Qty
            {
                get;
                private set;
            }

            public DateTime Date
            {
                get;
                private set;
            }

            /// <summary>
            /// The argument order is date first and then quantity, the reverse of the order the
            /// properties are declared in.
            /// </summary>
            public PrevOrderPair( DateTime date, decimal qty )
            {
                this.Date = date;
                this.Qty = qty;

            }
        }
    }
}
