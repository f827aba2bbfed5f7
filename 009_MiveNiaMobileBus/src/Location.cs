/*
 * Defines the Location record for the mobile business layer: a one-row wrapper over an in-memory
 * XDataTable, its column metadata, typed value accessors, a list type for many rows and a SQLite
 * connector bound to the Location table. Each Location owns or adopts one DataRow. TableVals reads
 * and writes that row by ordinal, and Clear and CreateNewTable keep the same 15 fixed ordinals,
 * with any user columns appended after them. Object loads, saves and list loads all go through one
 * static DataConnector. The static constructor replaces that connector, and drops the cached user
 * columns, whenever the global connection changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using Android.Runtime;
namespace MiveNia.Mobile.Bus
{
    #region Location BusinessObj class
    [Serializable()]
    public class Location : MiveNia.Data.Ares.Data.BusinessObj
    {

        /// <summary>
        /// Column metadata used for binding and for building SqlWhere conditions. Both dictionaries
        /// are rebuilt on every get, so adding or removing entries in a returned dictionary does
        /// not affect later reads.
        /// </summary>
        public new class Cols
        {
            #region All Columns (15)
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> all_columns = new Dictionary<string, BusinessColumn>();
                    // Entries are added in ordinal order 0 to 14, the same order CreateNewTable
                    // adds columns; a repeated Name would make Dictionary.Add throw.
                    all_columns.Add(Location.Name, Location);
                    all_columns.Add(Description.Name, Description);
                    all_columns.Add(Address_Line_1.Name, Address_Line_1);
                    all_columns.Add(Address_Line_2.Name, Address_Line_2);
                    all_columns.Add(Address_Line_3.Name, Address_Line_3);
                    all_columns.Add(Country.Name, Country);
                    all_columns.Add(City.Name, City);
                    all_columns.Add(State.Name, State);
                    all_columns.Add(Zip.Name, Zip);
                    all_columns.Add(Phone_1.Name, Phone_1);
                    all_columns.Add(Phone_2.Name, Phone_2);
                    all_columns.Add(Phone_3.Name, Phone_3);
                    all_columns.Add(Fax.Name, Fax);
                    all_columns.Add(Tax_Schedule.Name, Tax_Schedule);
                    all_columns.Add(Warehouse_Name.Name, Warehouse_Name);

                    return (all_columns);
                }
            }
            #endregion

            #region Key Columns (1)
            /// <summary>
            /// Location is the only key column; ToString and the by-key loaders build their
            /// conditions from it.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> key_columns = new Dictionary<string, BusinessColumn>();
                    key_columns.Add(Location.Name, Location);
                    return (key_columns);
                }
            }
            #endregion

            #region Column instances
            /// <summary>
            /// Location is the only column flagged nullable. Every column is a Char column mapped
            /// to string, with its own length, for example 11 for Location and Zip, 61 for the
            /// address lines and 50 for Warehouse_Name.
            /// </summary>
            public static BusinessColumn Location = new BusinessColumn( 	/*Table*/"Location", /*TableLabel*/ ResourceStrings.TBL_LOCATION, /*Label*/ ResourceStrings.COL_LOCATION, /*DbDataType*/ SqlDbType.Char, /*Name*/ @"Location", /*PropertyType*/ typeof(string), /*Index*/ 0, /*Ordinal*/ 0, /*Length*/ 11, /*Nullable*/ true, /*Hidden*/ false, /*Encrypted*/ false, /*LockOnEntry*/false, /*ReadOnly*/false, null, true);
            public static BusinessColumn Description = new BusinessColumn( 	/*Table*/"Location", /*TableLabel*/ ResourceStrings.TBL_LOCATION, /*Label*/ ResourceStrings.COL_DESCRIPTION, /*DbDataType*/ SqlDbType.Char, /*Name*/ @"Description", /*PropertyType*/ typeof(string), /*Index*/ 0, /*Ordinal*/ 0, /*Length*/ 31, /*Nullable*/ false, /*Hidden*/ false, /*Encrypted*/ false, /*LockOnEntry*/false, /*ReadOnly*/false, null, true);
            public static BusinessColumn Address_Line_1 = new BusinessColumn( 	/*Table*/"Location", /*TableLabel*/ ResourceStrings.TBL_LOCATION, /*Label*/ ResourceStrings.COL_ADDRESS_LINE_1, /*DbDataType*/ SqlDbType.Char, /*Name*/ @"Address_Line_1", /*PropertyType*/ typeof(string), /*Index*/ 0, /*Ordinal*/ 0, /*Length*/ 61, /*Nullable*/ false, /*Hidden*/ false, /*Encrypted*/ false, /*LockOnEntry*/false, /*ReadOnly*/false, null, true);
            public static BusinessColumn Address_Line_2 = new BusinessColumn( 	/*Table*/"Location", /*TableLabel*/ ResourceStrings.TBL_LOCATION, /*Label*/ ResourceStrings.COL_ADDRESS_LINE_2, /*DbDataType*/ SqlDbType.Char, /*Name*/ @"Address_Line_2", /*PropertyType*/ typeof(string), /*Index*/ 0, /*Ordinal*/ 0, /*Length*/ 61, /*Nullable*/ false, /*Hidden*/ false, /*Encrypted*/ false, /*LockOnEntry*/false, /*ReadOnly*/false, null, true);
            public static BusinessColumn Address_Line_3 = new BusinessColumn( 	/*Table*/"Location", /*TableLabel*/ ResourceStrings.TBL_LOCATION, /*Label*/ ResourceStrings.COL_ADDRESS_LINE_3, /*DbDataType*/ SqlDbType.Char, /*Name*/ @"Address_Line_3", /*PropertyType*/ typeof(string), /*Index*/ 0, /*Ordinal*/ 0, /*Length*/ 61, /*Nullable*/ false, /*Hidden*/ false, /*Encrypted*/ false, /*LockOnEntry*/false, /*ReadOnly*/false, null, true);
            public static BusinessColumn Country = new BusinessColumn( 	/*Table*/"Location", /*TableLabel*/ ResourceStrings.TBL_LOCATION, /*Label*/ ResourceStrings.COL_COUNTRY, /*DbDataType*/ SqlDbType.Char, /*Name*/ @"Country", /*PropertyType*/ typeof(string), /*Index*/ 0, /*Ordinal*/ 0, /*Length*/ 61, /*Nullable*/ false, /*Hidden*/ false, /*Encrypted*/ false, /*LockOnEntry*/false, /*ReadOnly*/false, null, true);
            public static BusinessColumn City = new BusinessColumn( 	/*Table*/"Location", /*TableLabel*/ ResourceStrings.TBL_LOCATION, /*Label*/ ResourceStrings.COL_CITY, /*DbDataType*/ SqlDbType.Char, /*Name*/ @"City", /*PropertyType*/ typeof(string), /*Index*/ 0, /*Ordinal*/ 0, /*Length*/ 35, /*Nullable*/ false, /*Hidden*/ false, /*Encrypted*/ false, /*LockOnEntry*/false, /*ReadOnly*/false, null, true);
            public static BusinessColumn State = new BusinessColumn( 	/*Table*/"Location", /*TableLabel*/ ResourceStrings.TBL_LOCATION, /*Label*/ ResourceStrings.COL_STATE, /*DbDataType*/ SqlDbType.Char, /*Name*/ @"State", /*PropertyType*/ typeof(string), /*Index*/ 0, /*Ordinal*/ 0, /*Length*/ 29, /*Nullable*/ false, /*Hidden*/ false, /*Encrypted*/ false, /*LockOnEntry*/false, /*ReadOnly*/false, null, true);
            public static BusinessColumn Zip = new BusinessColumn( 	/*Table*/"Location", /*TableLabel*/ ResourceStrings.TBL_LOCATION, /*Label*/ ResourceStrings.COL_ZIP, /*DbDataType*/ SqlDbType.Char, /*Name*/ @"Zip", /*PropertyType*/ typeof(string), /*Index*/ 0, /*Ordinal*/ 0, /*Length*/ 11, /*Nullable*/ false, /*Hidden*/ false, /*Encrypted*/ false, /*LockOnEntry*/false, /*ReadOnly*/false, null, true);
            public static BusinessColumn Phone_1 = new BusinessColumn( 	/*Table*/"Location", /*TableLabel*/ ResourceStrings.TBL_LOCATION, /*Label*/ ResourceStrings.COL_PHONE_1, /*DbDataType*/ SqlDbType.Char, /*Name*/ @"Phone_1", /*PropertyType*/ typeof(string), /*Index*/ 0, /*Ordinal*/ 0, /*Length*/ 21, /*Nullable*/ false, /*Hidden*/ false, /*Encrypted*/ false, /*LockOnEntry*/false, /*ReadOnly*/false, null, true);
            public static BusinessColumn Phone_2 = new BusinessColumn( 	/*Table*/"Location", /*TableLabel*/ ResourceStrings.TBL_LOCATION, /*Label*/ ResourceStrings.COL_PHONE_2, /*DbDataType*/ SqlDbType.Char, /*Name*/ @"Phone_2", /*PropertyType*/ typeof(string), /*Index*/ 0, /*Ordinal*/ 0, /*Length*/ 21, /*Nullable*/ false, /*Hidden*/ false, /*Encrypted*/ false, /*LockOnEntry*/false, /*ReadOnly*/false, null, true);
            public static BusinessColumn Phone_3 = new BusinessColumn( 	/*Table*/"Location", /*TableLabel*/ ResourceStrings.TBL_LOCATION, /*Label*/ ResourceStrings.COL_PHONE_3, /*DbDataType*/ SqlDbType.Char, /*Name*/ @"Phone_3", /*PropertyType*/ typeof(string), /*Index*/ 0, /*Ordinal*/ 0, /*Length*/ 21, /*Nullable*/ false, /*Hidden*/ false, /*Encrypted*/ false, /*LockOnEntry*/false, /*ReadOnly*/false, null, true);
            public static BusinessColumn Fax = new BusinessColumn( 	/*Table*/"Location", /*TableLabel*/ ResourceStrings.TBL_LOCATION, /*Label*/ ResourceStrings.COL_FAX, /*DbDataType*/ SqlDbType.Char, /*Name*/ @"Fax", /*PropertyType*/ typeof(string), /*Index*/ 0, /*Ordinal*/ 0, /*Length*/ 21, /*Nullable*/ false, /*Hidden*/ false, /*Encrypted*/ false, /*LockOnEntry*/false, /*ReadOnly*/false, null, true);
            public static BusinessColumn Tax_Schedule = new BusinessColumn( 	/*Table*/"Location", /*TableLabel*/ ResourceStrings.TBL_LOCATION, /*Label*/ ResourceStrings.COL_TAX_SCHEDULE, /*DbDataType*/ SqlDbType.Char, /*Name*/ @"Tax_Schedule", /*PropertyType*/ typeof(string), /*Index*/ 0, /*Ordinal*/ 0, /*Length*/ 15, /*Nullable*/ false, /*Hidden*/ false, /*Encrypted*/ false, /*LockOnEntry*/false, /*ReadOnly*/false, null, true);
            public static BusinessColumn Warehouse_Name = new BusinessColumn( 	/*Table*/"Location", /*TableLabel*/ ResourceStrings.TBL_LOCATION, /*Label*/ ResourceStrings.COL_WAREHOUSE_NAME, /*DbDataType*/ SqlDbType.Char, /*Name*/ @"Warehouse_Name", /*PropertyType*/ typeof(string), /*Index*/ 0, /*Ordinal*/ 0, /*Length*/ 50, /*Nullable*/ false, /*Hidden*/ false, /*Encrypted*/ false, /*LockOnEntry*/false, /*ReadOnly*/false, null, true);
            #endregion
        }

        #region TableVals
        /// <summary>
        /// Typed string accessors over the wrapped object's row. Each property passes a fixed
        /// ordinal, so reordering columns in CreateNewTable or Clear without updating these would
        /// make them read and write the wrong field.
        /// </summary>
        public class TableVals : MiveNia.Data.Ares.Data.BusinessObjVals
        {
            public TableVals(Location t) : base(t)
            {
            }

            public string Location
            {
                get
                {
                    // The cast needs GetValue to return a string or null; column 0 is created as a
                    // string column whose default is string.Empty.
                    return (string)_t.GetValue(0 /*Location*/, string.Empty, /*ignoreNull=*/false);
                }
                set
                {
                    _t.SetValue(0 /*Location*/, value);
                }
            }

            public string Description
            {
                get
                {
                    return (string)_t.GetValue(1 /*Description*/, string.Empty, /*ignoreNull=*/false);
                }
                set
                {
                    _t.SetValue(1 /*Description*/, value);
                }
            }

            public string Address_Line_1
            {
                get
                {
                    return (string)_t.GetValue(2 /*Address_Line_1*/, string.Empty, /*ignoreNull=*/false);
                }
                set
                {
                    _t.SetValue(2 /*Address_Line_1*/, value);
                }
            }

            public string Address_Line_2
            {
                get
                {
                    return (string)_t.GetValue(3 /*Address_Line_2*/, string.Empty, /*ignoreNull=*/false);
                }
                set
                {
                    _t.SetValue(3 /*Address_Line_2*/, value);
                }
            }

            public string Address_Line_3
            {
                get
                {
                    return (string)_t.GetValue(4 /*Address_Line_3*/, string.Empty, /*ignoreNull=*/false);
                }
                set
                {
                    _t.SetValue(4 /*Address_Line_3*/, value);
                }
            }

            public string Country
            {
                get
                {
                    return (string)_t.GetValue(5 /*Country*/, string.Empty, /*ignoreNull=*/false);
                }
                set
                {
                    _t.SetValue(5 /*Country*/, value);
                }
            }

            public string City
            {
                get
                {
                    return (string)_t.GetValue(6 /*City*/, string.Empty, /*ignoreNull=*/false);
                }
                set
                {
                    _t.SetValue(6 /*City*/, value);
                }
            }

            public string State
            {
                get
                {
                    return (string)_t.GetValue(7 /*State*/, string.Empty, /*ignoreNull=*/false);
                }
                set
                {
                    _t.SetValue(7 /*State*/, value);
                }
            }

            public string Zip
            {
                get
                {
                    return (string)_t.GetValue(8 /*Zip*/, string.Empty, /*ignoreNull=*/false);
                }
                set
                {
                    _t.SetValue(8 /*Zip*/, value);
                }
            }

            public string Phone_1
            {
                get
                {
                    return (string)_t.GetValue(9 /*Phone_1*/, string.Empty, /*ignoreNull=*/false);
                }
                set
                {
                    _t.SetValue(9 /*Phone_1*/, value);
                }
            }

            public string Phone_2
            {
                get
                {
                    return (string)_t.GetValue(10 /*Phone_2*/, string.Empty, /*ignoreNull=*/false);
                }
                set
                {
                    _t.SetValue(10 /*Phone_2*/, value);
                }
            }

            public string Phone_3
            {
                get
                {
                    return (string)_t.GetValue(11 /*Phone_3*/, string.Empty, /*ignoreNull=*/false);
                }
                set
                {
                    _t.SetValue(11 /*Phone_3*/, value);
                }
            }

            public string Fax
            {
                get
                {
                    return (string)_t.GetValue(12 /*Fax*/, string.Empty, /*ignoreNull=*/false);
                }
                set
                {
                    _t.SetValue(12 /*Fax*/, value);
                }
            }

            public string Tax_Schedule
            {
                get
                {
                    return (string)_t.GetValue(13 /*Tax_Schedule*/, string.Empty, /*ignoreNull=*/false);
                }
                set
                {
                    _t.SetValue(13 /*Tax_Schedule*/, value);
                }
            }

            public string Warehouse_Name
            {
                get
                {
                    // Ordinal 14 is the last fixed column; user columns start at 15 and have no
                    // typed accessor here.
                    return (string)_t.GetValue(14 /*Warehouse_Name*/, string.Empty, /*ignoreNull=*/false);
                }
                set
                {
                    _t.SetValue(14 /*Warehouse_Name*/, value);
                }
            }
        }
        #endregion

        #region TableNullableVals
        /// <summary>
        /// Exposes the raw row value instead of a string, so a database null comes back as
        /// DBNull.Value rather than being converted. Warehouse_Name is the only column with such an
        /// accessor.
        /// </summary>
        public class TableNullableVals : MiveNia.Data.Ares.Data.BusinessObjVals
        {
            public TableNullableVals(Location t) : base(t)
            {
            }

            // Nullable non System.ValueTypes: object, string, byte[] 
            public object Warehouse_Name
            {
                get
                {
                    // Reads ordinal 14, which is the Warehouse_Name column in CreateNewTable.
                    return _t.DataRow[14 /*Warehouse_Name*/];
                }
                set
                {
                    // Writes the same ordinal 14 that the getter reads.
                    _t.SetValue(14 /*Warehouse_Name*/, value);
                }
            }

        }
        #endregion

        #region Private data members
        /// <summary>
        /// Set once per instance by both row-owning constructors; Vals and BindingVals return this
        /// same object.
        /// </summary>
        public Location.TableVals _vals;

        /// <summary>
        /// Filled lazily by UserColumns and reset to null on a global connection change.
        /// </summary>
        private static Dictionary<string, BusinessColumn> _userColumns = null;
        /// <summary>
        /// Shared by every Location and Location_List for loading and saving.
        /// </summary>
        private static DataConnector _dataConnector = new Location_SqlLiteConnector();

        /// <summary>
        /// Runs once for the type. After a global connection change the user-column cache is
        /// dropped, so the next UserColumns read calls GetUserColumns again, and a new SQLite
        /// connector replaces the current one, including any connector assigned through the
        /// DataConnector setter.
        /// </summary>
        static Location()
        {
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                _userColumns = null;
                _dataConnector = new Location_SqlLiteConnector();
            };
        }
        #endregion

        #region Constructors (3): default, XDataRow, by key
        /// <summary>
        /// Builds a private one-row table. _dataRow must be assigned before Clear, which writes
        /// every ordinal through it. OnNew runs last, after the defaults and _vals exist.
        /// </summary>
        public Location() : base(TableName)
        {
            _tempTable = CreateNewTable();
            _dataRow = _tempTable.NewRow();
            _tempTable.Rows.Add(_dataRow);

            Clear();
            _vals = NewTableVals();
            OnNew();
        }

        /// <summary>
        /// Preserve keeps the Xamarin.Android linker from stripping this constructor, which nothing
        /// in this file calls directly.
        /// </summary>
        [Preserve]
		public Location(XDataRow dr) : base(TableName)
        {
            // Adopts a row of an existing table and keeps its values as they are, since neither
            // Clear nor OnNew is called.
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            // This back-link is what Location_List.Find follows to get from a matched DataRow to
            // its Location.
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }

		// -----------------------------------
		// Canonical Key: Location
		// -----------------------------------
        public Location(string String_Location) : this()
        {
            // Starts from the cleared defaults built by this(). A null key adds no condition, so
            // the load then runs with an empty SqlWhere.
            SqlWhere w = new SqlWhere();
            if (String_Location != null) w = w.And(Location.Cols.Location, "=", String_Location);

            DataConnector.Load<Location>(this, w);
        } // constructor
        #endregion

        #region Properties
        /// <summary>
        /// Computed on first read and cached. CreateNewTable enumerates it, so every user column
        /// found here becomes an extra table column after ordinal 14.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if (_userColumns == null)
                {
                    _userColumns = GetUserColumns(typeof(Location));
                }
                return _userColumns;
            }
            set
            {
                _userColumns = value;
            }

        }

        /// <summary>
        /// The setter swaps the connector for every Location and Location_List until the next
        /// global connection change resets it.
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

        #endregion

        #region Static methods
        public static string TableName
        {
            get
            {
                return "Location";
            }
        }


        /// <summary>
        /// Gives typed string access to the fixed columns of this object's row.
        /// </summary>
        public Location.TableVals Vals
        {
            get
            {
                return _vals;
            }
        } // Vals Property


        /// <summary>
        /// Returns the same TableVals instance as Vals, typed as the base class.
        /// </summary>
        public override MiveNia.Data.Ares.Data.BusinessObjVals BindingVals
        {
            get
            {
                return _vals;
            }
        } // BindingVals Property


        /// <summary>
        /// Each read builds a fresh dictionary through Cols.AllColumns.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get
            {
                return Location.Cols.AllColumns;
            }
        }

        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get
            {
                return Location.Cols.KeyColumns;
            }
        }


        /// <summary>
        /// Overrides the base member by delegating to CreateNewTable, so the result matches the
        /// table built by the default constructor.
        /// </summary>
        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

        /// <summary>
        /// Column order here fixes the ordinals used by TableVals, TableNullableVals and Clear:
        /// Location is 0 and Warehouse_Name is 14. Every fixed column defaults to string.Empty, so
        /// a newly added row holds no nulls in them.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable newTable = new XDataTable(@"Location");
            DataColumn column;

            column = newTable.Columns.Add(@"Location", typeof(string));
            column.DefaultValue = string.Empty;

            column = newTable.Columns.Add(@"Description", typeof(string));
            column.DefaultValue = string.Empty;

            column = newTable.Columns.Add(@"Address_Line_1", typeof(string));
            column.DefaultValue = string.Empty;

            column = newTable.Columns.Add(@"Address_Line_2", typeof(string));
            column.DefaultValue = string.Empty;

            column = newTable.Columns.Add(@"Address_Line_3", typeof(string));
            column.DefaultValue = string.Empty;

            column = newTable.Columns.Add(@"Country", typeof(string));
            column.DefaultValue = string.Empty;

            column = newTable.Columns.Add(@"City", typeof(string));
            column.DefaultValue = string.Empty;

            column = newTable.Columns.Add(@"State", typeof(string));
            column.DefaultValue = string.Empty;

            column = newTable.Columns.Add(@"Zip", typeof(string));
            column.DefaultValue = string.Empty;

            column = newTable.Columns.Add(@"Phone_1", typeof(string));
            column.DefaultValue = string.Empty;

            column = newTable.Columns.Add(@"Phone_2", typeof(string));
            column.DefaultValue = string.Empty;

            column = newTable.Columns.Add(@"Phone_3", typeof(string));
            column.DefaultValue = string.Empty;

            column = newTable.Columns.Add(@"Fax", typeof(string));
            column.DefaultValue = string.Empty;

            column = newTable.Columns.Add(@"Tax_Schedule", typeof(string));
            column.DefaultValue = string.Empty;

            column = newTable.Columns.Add(@"Warehouse_Name", typeof(string));
            column.DefaultValue = string.Empty;

            // Each value in UserColumns must be a UserColumn, since foreach casts it. With two
            // user columns the table ends with 17 columns, the user columns at ordinals 15 and 16.
            foreach (UserColumn userCol in UserColumns.Values)
            {
                column = newTable.Columns.Add(userCol.Name, userCol.ColumnType);
                column.DefaultValue = userCol.DefaultValue;
            }


            return (newTable);
        } // CreateNewTable()

        /// <summary>
        /// Each call wraps this object in a new TableVals; the constructors keep one in _vals.
        /// </summary>
        public Location.TableVals NewTableVals()
        {
            return new Location.TableVals(this);
        }

        #endregion

        #region Misc methods
        ///	<summary>
        ///	Resets all column values to their defaults.
        ///	</summary>
        public override void Clear()
        {
            // Fixed columns are reset by ordinal in the same order CreateNewTable creates them.
            _dataRow[0] = string.Empty;  // Location
            _dataRow[1] = string.Empty;  // Description
            _dataRow[2] = string.Empty;  // Address_Line_1
            _dataRow[3] = string.Empty;  // Address_Line_2
            _dataRow[4] = string.Empty;  // Address_Line_3
            _dataRow[5] = string.Empty;  // Country
            _dataRow[6] = string.Empty;  // City
            _dataRow[7] = string.Empty;  // State
            _dataRow[8] = string.Empty;  // Zip
            _dataRow[9] = string.Empty;  // Phone_1
            _dataRow[10] = string.Empty;  // Phone_2
            _dataRow[11] = string.Empty;  // Phone_3
            _dataRow[12] = string.Empty;  // Fax
            _dataRow[13] = string.Empty;  // Tax_Schedule
            _dataRow[14] = string.Empty;  // Warehouse_Name

            // User columns start at 15 and take their own DefaultValue. With 17 columns this loop
            // resets ordinals 15 and 16; with no user columns Count is 15 and the loop does
            // nothing.
            for (int i = 15; i < _dataRow.Table.Columns.Count; i++)
            {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }

            base.Clear();
        }

        /// <summary>
        /// Combines RowState and the string form of a key condition on Location, separated by a
        /// comma, so the text identifies the record by its key.
        /// </summary>
        public override string ToString()
        {
            SqlWhere w = new SqlWhere();
            w = w.And(Location.Cols.Location, "=", Vals.Location);

            return string.Format("{0},{1}", RowState, w);

        }


        /// <summary>
        /// Saves through the shared static connector, so a connector replaced after a connection
        /// change is used.
        /// </summary>
        public override void Save()
        {
            base.Save(Location.DataConnector);
        }

        /// <summary>
        /// Loads with an empty SqlWhere; which row ends up in this object is left to the connector.
        /// </summary>
        public override bool Load()
        {
            SqlWhere w = new SqlWhere();
            return DataConnector.Load<Location>(this, w);
        }

        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load<Location>(this, w);
        }

        #endregion

        #region Load/Find/Delete/Save methods
        #region LoadByKey


        /// <summary>
        /// Uses the same filter as the key constructor, but on an existing object and without
        /// calling Clear first; returns the connector's bool result.
        /// </summary>
        public bool Load(string String_Location)
        {
            SqlWhere w = new SqlWhere();
            if (String_Location != null) w = w.And(Location.Cols.Location, "=", String_Location);

            return Location.DataConnector.Load<Location>(this, w);
        }

        #endregion

        #endregion
    }
    #endregion

    #region Location_List binding list
    /// <summary>
    /// List counterpart of Location. It loads rows through the same static Location connector, and
    /// its Find methods search the rows it already holds.
    /// </summary>
    public class Location_List : MiveNia.Data.Ares.Data.BusinessObjList<Location>
    {
        public Location_List() : base()
        {
        }

        /// <summary>
        /// A null key leaves the SqlWhere without conditions.
        /// </summary>
        public Location_List(string String_Location)
        {
            MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
            if (String_Location != null) w = w.And(Location.Cols.Location, "=", String_Location);

            Location.DataConnector.Load<Location>(this, w);

            return;
        }

        /// <summary>
        /// Calls Load(w), which resolves to the override with columns left null.
        /// </summary>
        public Location_List(MiveNia.Data.Ares.Data.SqlWhere w) : base()
        {
            Load(w);
        }

        public override int Load()
        {
            MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
            return Location.DataConnector.Load<Location>(this, w);
        }

        /// <summary>
        /// columns is passed on to the connector unchanged, including when it is null.
        /// </summary>
        public override int Load(MiveNia.Data.Ares.Data.SqlWhere w, System.Collections.Generic.List<string> columns = null)
        {
            return Location.DataConnector.Load<Location>(this, w, columns);
        }

        

        /// <summary>
        /// The handler and invokeProvider go to the connector unchanged.
        /// </summary>
        public void LoadAsync(MiveNia.Data.Ares.Data.SqlWhere w, MiveNia.Data.Ares.Data.LoadAsyncCompleteHandler h, object invokeProvider)
        {
            Location.DataConnector.LoadAsync<Location>(this, w, h, invokeProvider);
        }

        /// <summary>
        /// Same filter as the key constructor, applied to an existing list; returns the connector's
        /// int result.
        /// </summary>
        public int Load(string String_Location)
        {
            MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
            if (String_Location != null) w = w.And(Location.Cols.Location, "=", String_Location);

            return Location.DataConnector.Load<Location>(this, w);
        }

        

        /// <summary>
        /// Searches only rows already held in this list's DataTable, with no database call. The
        /// SqlWhere text serves as a DataTable.Select filter expression, and the first match wins;
        /// no match returns null.
        /// </summary>
        public Location Find(string String_Location)
        {
            MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
            if (String_Location != null) w = w.And(Location.Cols.Location, "=", String_Location);

            System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
			
			if(rows.Length == 0)
			{
			return null;
			}

            // Uses the BusinessObj back-link on the row, which Location's XDataRow constructor
            // sets.
            return (rows[0] as MiveNia.Data.Ares.Data.XDataRow).BusinessObj as Location;
        }

        /// <summary>
        /// Takes a ready-made condition and applies it the same way to the in-memory rows.
        /// </summary>
        public Location Find(MiveNia.Data.Ares.Data.SqlWhere w)
        {
            System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
			
			if(rows.Length == 0)
			{
			return null;
			}

            return (rows[0] as MiveNia.Data.Ares.Data.XDataRow).BusinessObj as Location;
        }
    }
    #endregion


    #region Location_SqlLiteConnector class
	/// <summary>
	/// Binds SqlLiteConnector to the Location type and Location.TableName; Location's static
	/// constructor creates a new one on each global connection change.
	/// </summary>
	public class Location_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<Location>
    {
        public Location_SqlLiteConnector() : base(typeof(Location), Location.TableName)
        {
        }
    }
    #endregion
}
