/*
 * Maps one DispatchAppointmentType table row to a business object and back, using an XDataTable
 * built in memory. CreateNewTable fixes nine columns in a set order and appends user columns after
 * them. Clear, TableVals and TableNullableVals all address those nine columns by ordinal 0 to 8,
 * so the whole class relies on that order. Loading and saving go through the static DataConnector,
 * and the static constructor swaps it and drops the user column cache whenever the global
 * connection changes. Cols describes each column for the connector and for filters, with Type_ID
 * as the only key.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
    [Serializable]
    public  class DispatchAppointmentType : BusinessObj
    {            
        /// <summary>
        /// Cache of user columns for this type. UserColumns fills it on first read, and the
        /// connection change handler sets it back to null so the next read rebuilds it.
        /// </summary>
        private static Dictionary<string, BusinessColumn> _userColumns;
        /// <summary>
        /// Shared by every instance and by DispatchAppointmentType_List. The connection change
        /// handler replaces it, so a value assigned through the setter lasts only until the next
        /// change.
        /// </summary>
        private static DataConnector _dataConnector;

        /// <summary>
        /// Typed accessor over the current row. Each constructor builds it after _dataRow is set,
        /// and both Vals and BindingVals return this same object.
        /// </summary>
        public TableVals _vals;

        #region "User Column Support"
        
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                // GetUserColumns runs at first use and again after each connection change has
                // nulled the field; between those points every caller gets the cached dictionary.
                if (_userColumns == null)
                {
                    _userColumns = GetUserColumns(typeof(DispatchAppointmentType));
                }

                return _userColumns;
            }
            set { _userColumns = value; }
        }

        #endregion

        #region "Static  Connector"
       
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
        /// Runs once, before the type is first used. The event handler touches only static fields,
        /// so no instance is captured or kept alive by the subscription.
        /// </summary>
        static DispatchAppointmentType()
        {
            _dataConnector = new DispatchAppointmentType_SqlLiteConnector();
            DataConnection.GlobalConnectionChanged += new EventHandler((sender, e) =>
            {
                // Clearing the cache here makes tables created after the change pick up the user
                // columns for the new connection. Tables that are already built keep their old
                // column set.
                _userColumns = null;
                _dataConnector = new DispatchAppointmentType_SqlLiteConnector();
            });
        }

        public static string TableName
        {
            get
            {
                return "DispatchAppointmentType";
            }
        }

        public TableVals Vals
        {
            get { return _vals; }
        }

        public override BusinessObjVals BindingVals
        {
            get { return _vals; }
        }

        /// <summary>
        /// Cols.AllColumns builds a fresh dictionary on every call, so each read allocates, and a
        /// caller may modify the result without affecting anyone else.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get
            {
                return Cols.AllColumns;
            }
        }

        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get
            {
                return Cols.KeyColumns;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a blank object that owns a one-row table, fills it with defaults through Clear,
        /// then calls OnNew.
        /// </summary>
        public DispatchAppointmentType() : base("DispatchAppointmentType")
        {
            XDataTable tempTable = _tempTable = CreateNewTable();            
            _dataRow = tempTable.NewRow();
            // The new row is added to its table rather than left detached, so the object starts as
            // the single row inside its own table.
            tempTable.Rows.Add( _dataRow );
            Clear();
            _vals = NewTableVals();
            OnNew();           
        }

        /// <summary>
        /// Wraps an existing row and keeps the values it already holds; unlike the parameterless
        /// constructor, it calls neither Clear nor OnNew.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        public DispatchAppointmentType(XDataRow dr) : base("DispatchAppointmentType")
        {            
            _tempTable = dr.Table as XDataTable;
            _dataRow =  dr;
            // Back-reference from the row to this object. DispatchAppointmentType_List.Find relies
            // on it to turn a matched row back into the object.
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();            
        }       

        /// <summary>
        /// Starts from a blank object, then loads the row whose Type_ID matches. A null id adds no
        /// condition, so the load then runs with an empty filter.
        /// </summary>
        public DispatchAppointmentType(int? Int32_Type_ID) : this()
        {
            SqlWhere where = new SqlWhere();
            if (Int32_Type_ID != null)
            {
                where = where.And(Cols.Type_ID, "=", Int32_Type_ID);
            }

            DataConnector.Load<DispatchAppointmentType>( this, where, null );
        }

        #endregion

        #region Methods

        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

        /// <summary>
        /// Every call builds a new table. The first nine columns must stay in this order because
        /// Clear, TableVals and TableNullableVals index them by position.
        /// </summary>
        public static XDataTable CreateNewTable()
        {                    
            XDataTable _newTable = new XDataTable("DispatchAppointmentType");
            _newTable.Columns.Add("Type_ID", typeof(int)).DefaultValue = 0;
            _newTable.Columns.Add("Seq", typeof(int)).DefaultValue = 0;
            _newTable.Columns.Add("Name", typeof(string)).DefaultValue = string.Empty;
            _newTable.Columns.Add("Description", typeof(string)).DefaultValue = string.Empty;
            _newTable.Columns.Add("Color", typeof(int)).DefaultValue = 0;
            _newTable.Columns.Add("Is_Route_Stop_Type", typeof(bool)).DefaultValue = false;
            // All three time columns use 1900/1/1 as their default, and Clear and TableVals repeat
            // the same value, so the three places have to be kept in step.
            _newTable.Columns.Add("Open_Time", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            _newTable.Columns.Add("Close_Time", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            _newTable.Columns.Add("Fixed_Dwell_Time", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            // User columns are appended after the fixed ones, each with its own type and default.
            // The foreach casts every cached value to UserColumn.
            foreach (UserColumn user_column in UserColumns.Values)
            {
                _newTable.Columns.Add(user_column.Name, user_column.ColumnType).DefaultValue = user_column.DefaultValue;
            }
            return _newTable;
        }

        public TableVals NewTableVals()
        {
            return new TableVals(this);
        }

        /// <summary>
        /// Resets the row to the same defaults that CreateNewTable declares: ordinals 0 to 8 are
        /// set by hand, then every user column takes its column DefaultValue.
        /// </summary>
        public override void Clear()
        {
            _dataRow[0] = 0;
            _dataRow[1] = 0;
            _dataRow[2] = string.Empty;
            _dataRow[3] = string.Empty;
            _dataRow[4] = 0;
            _dataRow[5] = false;
            _dataRow[6] = DateTime.Parse("1900/1/1");
            _dataRow[7] = DateTime.Parse("1900/1/1");
            _dataRow[8] = DateTime.Parse("1900/1/1");
            
            // Starts at 9 because the fixed columns occupy ordinals 0 to 8. With no user columns
            // the loop body never runs.
            for (int c = 9; c < _dataRow.Table.Columns.Count; c++)
            {
                _dataRow[c] = _dataRow.Table.Columns[c].DefaultValue;
            }

            base.Clear ();
        }

        /// <summary>
        /// Formats the row state, then a comma, then the text of a filter on the current Type_ID.
        /// That is the same filter Load() builds.
        /// </summary>
        public override string ToString()
        {
            SqlWhere where = new SqlWhere();
            
			where = where.And(Cols.Type_ID, "=", Vals.Type_ID);			

            return string.Format("{0},{1}", this.RowState, where);
        }

        /// <summary>
        /// Passes whatever static connector is current at call time, so a save made after a
        /// connection change goes through the new connector.
        /// </summary>
        public override void Save()
        {
            base.Save( DataConnector );
        }

        /// <summary>
        /// The filter holds the current Type_ID, so the row loaded is the one for this object's key.
        /// </summary>
        public override bool Load()
        {
            SqlWhere where = new SqlWhere();
            where = where.And(Cols.Type_ID, "=", Vals.Type_ID);
            
			return DataConnector.Load<DispatchAppointmentType>( this, where, null );           
        }

        /// <summary>
        /// Loads with a filter supplied by the caller, which may test any column, not just the key.
        /// </summary>
        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load<DispatchAppointmentType>( this, w, null );
        }

        /// <summary>
        /// Does the same as the int? constructor, but on an existing object: a null id means no
        /// Type_ID condition. Returns the connector's bool result unchanged.
        /// </summary>
        public bool Load( int? Int32_Type_ID )
        {
            SqlWhere where = new SqlWhere();
            if (Int32_Type_ID != null)
            {
                where = where.And(Cols.Type_ID, "=", Int32_Type_ID);
            }          

            return DataConnector.Load<DispatchAppointmentType>( this, where, null );            
        }

        #endregion

        #region Columns Class

        /// <summary>
        /// Column metadata used to build filters and passed to the connector. The static field
        /// initializers run before either dictionary property can read those fields.
        /// </summary>
        public class Cols
        {
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
                    // Dictionary.Add throws on a duplicate key, so every Name added here must be
                    // distinct.
                    cols.Add(Type_ID.Name, Type_ID);
                    cols.Add(Seq.Name, Seq);
                    cols.Add(Name.Name, Name);
                    cols.Add(Description.Name, Description);
                    cols.Add(Color.Name, Color);
                    cols.Add(Is_Route_Stop_Type.Name, Is_Route_Stop_Type);
                    cols.Add(Open_Time.Name, Open_Time);
                    cols.Add(Close_Time.Name, Close_Time);
                    cols.Add(Fixed_Dwell_Time.Name, Fixed_Dwell_Time);
                    return cols;
                }
            }

            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
                    // Type_ID is the sole key column, which matches the filter built by Load() and
                    // ToString().
                    cols.Add(Type_ID.Name, Type_ID);
                    return cols;
                }
            }

        	/// <summary>
        	/// Type_ID is the only column whose first two flags are true; every other column passes
        	/// false for all five.
        	/// </summary>
        	public static BusinessColumn Type_ID = new BusinessColumn( "DispatchAppointmentType",  MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_DISPATCHAPPOINTMENTTYPE
                                                                     , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TYPE_ID
                                                                     , System.Data.SqlDbType.Int, "Type_ID"
                                                                     , typeof( int ), 10, 0, 4
                                                                     , true, true, false, false, false, null, true );
																	 

			public static BusinessColumn Seq = new BusinessColumn( "DispatchAppointmentType",  MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_DISPATCHAPPOINTMENTTYPE
                                                                     , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SEQ
                                                                     , System.Data.SqlDbType.Int, "Seq"
                                                                     , typeof( int ), 10, 0, 4
                                                                     , false, false, false, false, false, null, true );
																	 

			public static BusinessColumn Name = new BusinessColumn( "DispatchAppointmentType",  MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_DISPATCHAPPOINTMENTTYPE
                                                                     , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_NAME
                                                                     , System.Data.SqlDbType.VarChar, "Name"
                                                                     , typeof( string ), 0, 0, 200
                                                                     , false, false, false, false, false, null, true );
																	 

			public static BusinessColumn Description = new BusinessColumn( "DispatchAppointmentType",  MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_DISPATCHAPPOINTMENTTYPE
                                                                     , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DESCRIPTION
                                                                     , System.Data.SqlDbType.VarChar, "Description"
                                                                     , typeof( string ), 0, 0, 200
                                                                     , false, false, false, false, false, null, true );
																	 

			public static BusinessColumn Color = new BusinessColumn( "DispatchAppointmentType",  MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_DISPATCHAPPOINTMENTTYPE
                                                                     , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_COLOR
                                                                     , System.Data.SqlDbType.Int, "Color"
                                                                     , typeof( int ), 10, 0, 4
                                                                     , false, false, false, false, false, null, true );
																	 

			public static BusinessColumn Is_Route_Stop_Type = new BusinessColumn( "DispatchAppointmentType",  MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_DISPATCHAPPOINTMENTTYPE
                                                                     , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_IS_ROUTE_STOP_TYPE
                                                                     , System.Data.SqlDbType.Bit, "Is_Route_Stop_Type"
                                                                     , typeof( bool ), 0, 0, 1
                                                                     , false, false, false, false, false, null, true );
																	 

			public static BusinessColumn Open_Time = new BusinessColumn( "DispatchAppointmentType",  MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_DISPATCHAPPOINTMENTTYPE
                                                                     , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_OPEN_TIME
                                                                     , System.Data.SqlDbType.DateTime, "Open_Time"
                                                                     , typeof( DateTime ), 0, 0, 8
                                                                     , false, false, false, false, false, null, true );
																	 

			public static BusinessColumn Close_Time = new BusinessColumn( "DispatchAppointmentType",  MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_DISPATCHAPPOINTMENTTYPE
                                                                     , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CLOSE_TIME
                                                                     , System.Data.SqlDbType.DateTime, "Close_Time"
                                                                     , typeof( DateTime ), 0, 0, 8
                                                                     , false, false, false, false, false, null, true );
																	 

			public static BusinessColumn Fixed_Dwell_Time = new BusinessColumn( "DispatchAppointmentType",  MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_DISPATCHAPPOINTMENTTYPE
                                                                     , MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_FIXED_DWELL_TIME
                                                                     , System.Data.SqlDbType.DateTime, "Fixed_Dwell_Time"
                                                                     , typeof( DateTime ), 0, 0, 8
                                                                     , false, false, false, false, false, null, true );
																	 
        }

        #endregion

        #region TableVals Class

        /// <summary>
        /// Typed view over the row. Each getter casts the value read at a fixed ordinal and passes
        /// the same default that Clear writes. Each setter goes through SetValue rather than
        /// writing the row directly.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            public TableVals(DispatchAppointmentType t) : base(t) { }

            public int Type_ID
            {
                get { return (int)_t.GetValue(0, 0, false); }
                set { _t.SetValue(0, value); }
            }

            public int Seq
            {
                get { return (int)_t.GetValue(1, 0, false); }
                set { _t.SetValue(1, value); }
            }

            public string Name
            {
                get { return (string)_t.GetValue(2, string.Empty, false); }
                set { _t.SetValue(2, value); }
            }

            public string Description
            {
                get { return (string)_t.GetValue(3, string.Empty, false); }
                set { _t.SetValue(3, value); }
            }

            public int Color
            {
                get { return (int)_t.GetValue(4, 0, false); }
                set { _t.SetValue(4, value); }
            }

            public bool Is_Route_Stop_Type
            {
                get { return (bool)_t.GetValue(5, false, false); }
                set { _t.SetValue(5, value); }
            }

            public DateTime Open_Time
            {
                get { return (DateTime)_t.GetValue(6, DateTime.Parse("1900/1/1"), false); }
                set { _t.SetValue(6, value); }
            }

            public DateTime Close_Time
            {
                get { return (DateTime)_t.GetValue(7, DateTime.Parse("1900/1/1"), false); }
                set { _t.SetValue(7, value); }
            }

            public DateTime Fixed_Dwell_Time
            {
                get { return (DateTime)_t.GetValue(8, DateTime.Parse("1900/1/1"), false); }
                set { _t.SetValue(8, value); }
            }
        }

        #endregion

        #region TableNullableVals Class

        /// <summary>
        /// Untyped view that reads the row cell directly, so a getter returns whatever the cell
        /// holds, DBNull.Value included, without a cast. Only the string, bool and DateTime columns
        /// appear; Type_ID, Seq and Color have no entry.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(DispatchAppointmentType t) : base(t) { }

            public object Name
            {
                get { return _t.DataRow[2]; }
                set { _t.SetValue(2, value); }
            }

            public object Description
            {
                get { return _t.DataRow[3]; }
                set { _t.SetValue(3, value); }
            }

            public object Is_Route_Stop_Type
            {
                get { return _t.DataRow[5]; }
                set { _t.SetValue(5, value); }
            }

            public object Open_Time
            {
                get { return _t.DataRow[6]; }
                set { _t.SetValue(6, value); }
            }

            public object Close_Time
            {
                get { return _t.DataRow[7]; }
                set { _t.SetValue(7, value); }
            }

            public object Fixed_Dwell_Time
            {
                get { return _t.DataRow[8]; }
                set { _t.SetValue(8, value); }
            }
        }

        #endregion
    }
}
