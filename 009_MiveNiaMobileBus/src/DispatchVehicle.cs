/*
 * Maps one row of the DispatchVehicle table to a business object that is backed by a single-row
 * XDataTable. Cols describes the Vehicle_ID, Longitude, Latitude, Name and Synced columns, and
 * CreateNewTable places these five at positions 0 to 4, followed by any user columns. Clear,
 * TableVals and TableNullableVals all address cells by those positions, so the orders must stay in
 * step. Loading and saving go through the static DataConnector, which starts as a
 * DispatchVehicle_SqlLiteConnector and, like the cached user columns, is replaced whenever the
 * global connection changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlTypes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    #region Column Definitions
        [Serializable]
        public partial class DispatchVehicle
        {
            /// <summary>
            /// Static column metadata: each BusinessColumn takes the table name, localized table
            /// and column captions from ResourceStrings, the SQL type, the column name and the CLR
            /// type, then three numbers and further settings. As the comment below says, numbers
            /// keep their length in the first of the three and text keeps it in the third:
            /// Vehicle_ID has 10, 0, 4 and Name has 0, 0, 100.
            /// </summary>
            public class Cols
            {
                // For Text fields the length is in the size
                // For number and decimal fields the length is in the precision
                public static BusinessColumn Vehicle_ID = new BusinessColumn("DispatchVehicle",
                                                                           ResourceStrings.TBL_DISPATCHVEHICLE, 
                                                                           ResourceStrings.COL_VEHICLE_ID, 
                                                                           SqlDbType.Int, 
                                                                           "Vehicle_ID", 
                                                                           typeof(int), 
                                                                           10, 
                                                                           0, 
                                                                           4, 
                                                                           true, 
                                                                           true, 
                                                                           false, 
                                                                           false, 
                                                                           false, 
                                                                           null, 
                                                                           true)



                ;
                public static BusinessColumn Longitude = new BusinessColumn("DispatchVehicle",
                                                                           ResourceStrings.TBL_DISPATCHVEHICLE, 
                                                                           ResourceStrings.COL_LONGITUDE, 
                                                                           SqlDbType.Decimal, 
                                                                           "Longitude", 
                                                                           typeof(decimal), 
                                                                           19, 
                                                                           6, 
                                                                           9, 
                                                                           false, 
                                                                           false, 
                                                                           false, 
                                                                           false, 
                                                                           false, 
                                                                           null, 
                                                                           true)



                ;
                public static BusinessColumn Latitude = new BusinessColumn("DispatchVehicle",
                                                                           ResourceStrings.TBL_DISPATCHVEHICLE, 
                                                                           ResourceStrings.COL_LATITUDE, 
                                                                           SqlDbType.Decimal, 
                                                                           "Latitude", 
                                                                           typeof(decimal), 
                                                                           19, 
                                                                           6, 
                                                                           9, 
                                                                           false, 
                                                                           false, 
                                                                           false, 
                                                                           false, 
                                                                           false, 
                                                                           null, 
                                                                           true)



                ;
                /// <summary>
                /// VarChar column whose length of 100 sits in the size slot, with both numeric
                /// slots left at 0.
                /// </summary>
                public static BusinessColumn Name = new BusinessColumn("DispatchVehicle",
                                                                           ResourceStrings.TBL_DISPATCHVEHICLE, 
                                                                           ResourceStrings.COL_NAME, 
                                                                           SqlDbType.VarChar, 
                                                                           "Name", 
                                                                           typeof(string), 
                                                                           0, 
                                                                           0, 
                                                                           100, 
                                                                           false, 
                                                                           false, 
                                                                           false, 
                                                                           false, 
                                                                           false, 
                                                                           null, 
                                                                           true)



                ;
                /// <summary>
                /// Bit column mapped to bool, with a size of 1.
                /// </summary>
                public static BusinessColumn Synced = new BusinessColumn("DispatchVehicle",
                                                                             ResourceStrings.TBL_DISPATCHVEHICLE, 
                                                                             ResourceStrings.COL_SYNCED, 
                                                                           SqlDbType.Bit, 
                                                                           "Synced", 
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
                                                                           true)



                ;

                #region All UserColumns
                /// <summary>
                /// Builds a new dictionary on every access, keyed by each column's Name property,
                /// so callers can change the result without affecting the next caller.
                /// Dictionary.Add throws if two columns share a Name, so each new column needs a
                /// distinct one.
                /// </summary>
                public static Dictionary<string, BusinessColumn> AllColumns
                {
                    get
                    {
						Dictionary<string, BusinessColumn> returnValue = new Dictionary<string, BusinessColumn>();
						returnValue.Add(Cols.Vehicle_ID.Name, Vehicle_ID);
						returnValue.Add(Cols.Longitude.Name, Longitude);
						returnValue.Add(Cols.Latitude.Name, Latitude);
						returnValue.Add(Cols.Name.Name, Name);
						returnValue.Add(Cols.Synced.Name, Synced);
						return returnValue;
                    }
                }
                #endregion
                
                #region Key Columns
                /// <summary>
                /// Rebuilt on each access, like AllColumns, and holds Vehicle_ID only.
                /// </summary>
                public static Dictionary<string, BusinessColumn> KeyColumns
                {
                    get
                    {
		                Dictionary<string, BusinessColumn> returnValue = new Dictionary<string, BusinessColumn>();
						returnValue.Add(Cols.Vehicle_ID.Name, Vehicle_ID);
						return returnValue;
                    }
                }
                #endregion
            }
        }
        #endregion

#pragma warning disable 0169
#pragma warning disable 0414

#region Business Object
    public partial class DispatchVehicle : BusinessObj
    {
        public DispatchVehicle() : base(DispatchVehicle.TableName)
        {
            // The object gets its own one-row table so that it has storage before any load
            // happens.
            XDataTable t = _tempTable = CreateNewTable();
            _dataRow = t.NewRow();
            t.Rows.Add(_dataRow);
            // Clear reads the column count from the row's own table, so it must run after the row
            // has been created from the CreateNewTable layout. Vals is built only after the cells
            // hold their defaults, and OnNew runs last.
            Clear();
            _vals = NewTableVals();
            OnNew();
        }

        /// <summary>
        /// Wraps a row that already belongs to a loaded table and does not call Clear, so the
        /// loaded values stay as they are. Setting BusinessObj links the row back to this object,
        /// which DispatchVehicle_List.Find reads. The Preserve attribute tells the Xamarin.Android
        /// linker to keep this constructor even where no static call to it exists.
        /// </summary>
        [Android.Runtime.Preserve]
        public DispatchVehicle(XDataRow dr) : base(DispatchVehicle.TableName)
        {
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }

        /// <summary>
        /// Chains to the default constructor so that a blank row exists, then loads into it. A null
        /// id leaves the where with no condition, while 12 filters on Vehicle_ID = 12.
        /// </summary>
        public DispatchVehicle(int? Int32_Vehicle_ID) : this()
        {
        
            SqlWhere where = new SqlWhere();
        if (Int32_Vehicle_ID != null)
            {
                where = where.And(Cols.Vehicle_ID, "=", Int32_Vehicle_ID);
            }
            DataConnector.Load<DispatchVehicle>(this, where, null);
        }

         /// <summary>
         /// Fetched lazily through GetUserColumns for this type and cached in _userColumns. The
         /// static constructor clears the cache on a connection change, so the next access fetches
         /// it again. CreateNewTable reads this property, so set it before creating objects that
         /// should carry the new columns.
         /// </summary>
         public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if (_userColumns == null)
                {
                    _userColumns = GetUserColumns(typeof(DispatchVehicle));
                }
                return _userColumns;
            }
            set
            {
                _userColumns = value;
            }
        }

        private static Dictionary<string, BusinessColumn> _userColumns = null;
        /// <summary>
        /// Shared by every DispatchVehicle and by DispatchVehicle_List, so replacing it through the
        /// setter redirects all of their loads and saves. A global connection change overwrites any
        /// replacement with a fresh SQLite connector.
        /// </summary>
        private static DataConnector _dataConnector = new DispatchVehicle_SqlLiteConnector();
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
        /// Runs once before the type is first used and hooks GlobalConnectionChanged, so after any
        /// connection switch both the user-column cache and the connector start fresh.
        /// </summary>
        static DispatchVehicle()
        {
            DataConnection.GlobalConnectionChanged += (object sender, EventArgs e) =>
                {
                    _userColumns = null;
                    _dataConnector = new DispatchVehicle_SqlLiteConnector();
                };
        }

        public static string TableName
        {
            get { return "DispatchVehicle"; }
        }

        public  DispatchVehicle.TableVals Vals { get { return _vals; } }
        /// <summary>
        /// Assigned by both instance constructors; Vals and BindingVals return this same object,
        /// and BindingVals types it for the base class.
        /// </summary>
        public DispatchVehicle.TableVals _vals = null;
        public override BusinessObjVals BindingVals { get { return _vals; } }

    /// <summary>
    /// All columns in the DispatchVehicle table
    /// </summary>
    public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get
            {
                // Each call returns a new dictionary, because Cols.AllColumns builds one on every
                // access.
                return Cols.AllColumns;
            }
        }

        /// <summary>
        /// Only the key columns in the DispatchVehicle table
        /// </summary>
        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get
            {
                return Cols.KeyColumns;
            }
        }

        /// <summary>
        /// Creates a new table with all the UserColumns from the DbConnection.Table Table.
        /// DbConnection.BusinessTables[DbConnection.Table table] needs to have been previously invoked
        /// </summary>
        public override XDataTable NewTable()
        {
            // Instance hook that returns the same layout as CreateNewTable, including the current
            // user columns.
            return CreateNewTable();
        }

        /// <summary>
        /// Creates a new table with all the UserColumns from the DbConnection.Table Table.
        /// DbConnection.BusinessTables["Table_ID"] needs to have been previously invoked
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            // Adds the five fixed columns in the order that Clear and the Vals classes index by.
            // Each default matches the fallback the TableVals getters use.
            XDataTable t = new XDataTable(DispatchVehicle.TableName);
            t.Columns.Add("Vehicle_ID", typeof(int)).DefaultValue = 0;
            t.Columns.Add("Longitude", typeof(decimal)).DefaultValue = 0m;
            t.Columns.Add("Latitude", typeof(decimal)).DefaultValue = 0m;
            t.Columns.Add("Name", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Synced", typeof(bool)).DefaultValue = false;
            // User columns are added from index 5 onward. The foreach casts each UserColumns value
            // to UserColumn, so an entry of any other BusinessColumn type throws
            // InvalidCastException.
            foreach(UserColumn uc in UserColumns.Values)
            {
                t.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
            }

            return t;
        }

        /// <summary>
        /// Creates a new Vals for easy access of the data
        /// </summary>
        public DispatchVehicle.TableVals NewTableVals()
        {
            return new TableVals(this);
        }
        
        /// <summary>
        /// Clears the row.
        /// </summary>
        public override void Clear()
        {
            // Resets the fixed cells by position to the same defaults that CreateNewTable
            // declares. Reordering the columns there without changing these indexes would write
            // values into the wrong columns.
            _dataRow[0] = 0;
            _dataRow[1] = 0m;
            _dataRow[2] = 0m;
            _dataRow[3] = string.Empty;
            _dataRow[4] = false;
            // The loop starts at 5 so that it covers only the user columns and gives each one its
            // declared DefaultValue.
            for (int i = 5; i < _dataRow.Table.Columns.Count; i++)
            {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }
            base.Clear();
        }

        public override string ToString()
        {
            // With Vehicle_ID 5, for example, the output is the RowState text, then a comma, then
            // the where text for Vehicle_ID = 5.
            SqlWhere where = new SqlWhere();
            where = where.And(Cols.Vehicle_ID, "=", Vals.Vehicle_ID);
            return string.Format("{0},{1}", RowState, where);
        }
        /// <summary>
        /// Saves all the changes with the DefaultConnection.
        /// </summary>
        public override void Save()
        {
            // Writes through the static DataConnector, so the target follows any replacement of
            // that connector.
            base.Save(DispatchVehicle.DataConnector);
        }

        /// <summary>
        /// Loads the row with the key columns.
        /// </summary>
        public override Boolean Load()
        {
            // The condition filters by the current key.
            SqlWhere where = new SqlWhere();
            where = where.And(Cols.Vehicle_ID, "=", Vals.Vehicle_ID);
        
            // Uses the key already held in Vals, so set Vals.Vehicle_ID first; with 7 it loads the
            // stored row whose Vehicle_ID is 7. A fresh object holds 0 and therefore looks for id
            // 0.
            return DispatchVehicle.DataConnector.Load<DispatchVehicle>(this, where, null);  
        }

        /// <summary>
        /// Loads the row with the specified SqlWhere.
        /// </summary>
        /// <param name="w">SqlWhere with the where condition</param>
        public override Boolean Load(SqlWhere w)
        {
            // Passes null as the column list, as the other single-object loads do.
            return DataConnector.Load<DispatchVehicle>(this, w, null);
        }
        
        #region DataLoadsNullable
        /// <summary>
        /// Unlike Load(), a null id adds no condition at all instead of filtering on the current
        /// key.
        /// </summary>
        public Boolean Load(int? Int32_Vehicle_ID)
        {
            SqlWhere where = new SqlWhere();
            if (Int32_Vehicle_ID != null)
            {
                where = where.And(Cols.Vehicle_ID, "=", Int32_Vehicle_ID);
            }
            return DataConnector.Load<DispatchVehicle>(this, where, null);
        }
        #endregion
    }
#endregion

#region Value Members
    public partial class DispatchVehicle
    {
        /// <summary>
        /// Use this property if there are any columns that contain null and you do not have
        /// replacement values.  
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            /// <summary>
            /// Typed access through GetValue, which substitutes the given fallback for a null cell;
            /// each index must match the column's position in CreateNewTable.
            /// </summary>
            public TableVals (DispatchVehicle t) : base(t) {}

        /// <summary>
        /// SqlType:Int - Accessing TableVals.Int32_Vehicle_ID will always return an int value.
        /// If the column in SqlServer contains null, the zero will be returned.
        /// </summary>
        public int Vehicle_ID
        {
            // Position 0; the int cast needs either a stored int or the fallback 0.
            get { return (int)_t.GetValue(0, 0, false); }
            set { _t.SetValue(0, value); }
        }

        /// <summary>
        /// SqlType:Decimal - Accessing TableVals.Decimal_Longitude will always return an decimal value.
        /// If the column in SqlServer contains null, the zero will be returned.
        /// </summary>
        public decimal Longitude
        {
            // Position 1; the fallback is written 0m because (decimal) unboxing fails on a boxed
            // int.
            get { return (decimal)_t.GetValue(1, 0m, false); }
            set { _t.SetValue(1, value); }
        }

        /// <summary>
        /// SqlType:Decimal - Accessing TableVals.Decimal_Latitude will always return an decimal value.
        /// If the column in SqlServer contains null, the zero will be returned.
        /// </summary>
        public decimal Latitude
        {
            // Position 2, with the same 0m fallback that the decimal unboxing requires.
            get { return (decimal)_t.GetValue(2, 0m, false); }
            set { _t.SetValue(2, value); }
        }

        /// <summary>
        /// SqlType:VarChar - Accessing TableVals.String_Name will always return an string value.
        /// If the column in SqlServer contains null, the empty string will be returned.
        /// </summary>
        public string Name
        {
            // Position 3; the fallback means callers never get null here.
            get { return (string)_t.GetValue(3, string.Empty, false); }
            set { _t.SetValue(3, value); }
        }

        /// <summary>
        /// SqlType:Bit - Accessing TableVals.Boolean_Synced will always return an bool value.
        /// If the column in SqlServer contains null, false will be returned.
        /// </summary>
        public bool Synced
        {
            // Position 4, with false as the fallback.
            get { return (bool)_t.GetValue(4, false, false); }
            set { _t.SetValue(4, value); }
        }
        }

        /// <summary>
        /// Use this property if there are any columns that contain null and you do not have
        /// replacement values.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            /// <summary>
            /// Covers only Name and Synced. The getters read the cell directly, so no fallback is
            /// substituted, while the setters still go through SetValue.
            /// </summary>
            public TableNullableVals (DispatchVehicle t) : base(t) {}

        /// <summary>
        /// SqlType:VarChar - Accessing TableVals.String_Name may return an object of null, a string property.
        /// </summary>
            public object Name
            {
                // Returns the raw cell at position 3, whatever the row stores there.
                get { return _t.DataRow[3]; }
                set { _t.SetValue(3, value); }
            }

        /// <summary>
        /// SqlType:Bit - Accessing TableVals.Boolean_Synced may return an object of null, a bool property.
        /// </summary>
            public object Synced
            {
                // Returns the raw cell at position 4 as an object instead of a bool.
                get { return _t.DataRow[4]; }
                set { _t.SetValue(4, value); }
            }

        }
    }
#endregion
}
#pragma warning restore 0169
#pragma warning restore 0414
