/*
 * Represents one SalesHold row as a business object: a one-row XDataTable with nine fixed columns
 * followed by any user columns, read and written through Vals. The columns are hold code,
 * description, password, four Cant_ flags, a numeric note and a hold note. The static constructor
 * creates a SQLite connector and subscribes to global connection changes, which drop the cached
 * user columns and replace the connector. CreateNewTable, Clear, Cols and TableVals all depend on
 * one column order: index 0 is Hold_Code and user columns start at index 9. Loading and saving go
 * through the shared static DataConnector, and Hold_Code is the only key.
 */
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    #region Business Class
	
    [System.Serializable]
    public class SalesHold : BusinessObj
    {
        #region class own vars

        /// <summary>
        /// Filled lazily by UserColumns; null means the column definitions have not been read yet
        /// or were reset by a connection change.
        /// </summary>
        private static Dictionary<string, BusinessColumn> _userColumns;
        /// <summary>
        /// Shared by every instance and by Save and Load; the connection-change handler or the
        /// public setter can replace it.
        /// </summary>
        private static DataConnector _dataConnector;

        #endregion // class own vars

        #region constructors

		// static constructor
		static SalesHold()
		{
            _dataConnector = new SalesHold_SqlLiteConnector();
            // After each connection change, Load and Save use the new connector, and the next
            // UserColumns read fetches the column definitions again, so tables built later match
            // the new connection.
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                _userColumns = null;
                _dataConnector = new SalesHold_SqlLiteConnector();

            };
            
		}
		// constructor
        public SalesHold()
            : base(MiveNia.Mobile.Bus.SalesHold.TableName)
        {
            #region constructor

            // Called when a new BusObj is created with this non-reading instansiator
            XDataTable dt = _tempTable = CreateNewTable();    // temp to avoid table destruction because this is static and only needed during construction
            
            // The row must belong to a table from CreateNewTable before Clear runs, because Clear
            // indexes the row's columns and reads user column defaults through _dataRow.Table.
            _dataRow = dt.NewRow();
            dt.Rows.Add(_dataRow);
            Clear();

		    // TableVals wraps this object, so it is created only after _dataRow exists and holds
		    // its defaults.
		    _vals = NewTableVals();

		    // OnNew runs last, once the row is in its table and cleared.
		    OnNew();
            #endregion
        }
        // this constructor is required by the BusinessObj base class
		[Android.Runtime.Preserve]
		public SalesHold(XDataRow dr)
            : base(MiveNia.Mobile.Bus.SalesHold.TableName)
        {
            // This constructor is called when reading/navigating the database
            
            _tempTable = dr.Table as XDataTable;    // temp to avoid table destruction because this could be static
            _dataRow = dr;
            // This back-reference lets a list's Find turn a selected DataRow back into this
            // SalesHold.
            _dataRow.BusinessObj = this;

		    _vals = NewTableVals();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so a cleared row exists before the load. A null
        /// code leaves the filter empty, as the parameterless Load does, and the bool result is
        /// discarded.
        /// </summary>
        public SalesHold(string String_Hold_Code)
            : this()
        {
            #region constructor

            // Called when a new BusObj is created with this constructor

            // load statement
            SqlWhere where = new SqlWhere();
            if (String_Hold_Code != null)
                where = where.And(Cols.Hold_Code, "=", String_Hold_Code);

            DataConnector.Load<SalesHold>(this, where, null);
            #endregion
        }
  
        #endregion // constructors

		#region data relational properties

        public new static Dictionary<string, BusinessColumn> UserColumns
        {
            get {
                // GetUserColumns runs only while the cache is null: on first use, after a
                // connection change, or after the setter assigns null.
                if (_userColumns == null)
                    _userColumns = GetUserColumns(typeof(SalesHold));

                return _userColumns;
            }

            set {_userColumns = value;}
        }

        public static DataConnector DataConnector
        {
            get { return _dataConnector; }
            set { _dataConnector = value; }
        }

		/// <summary>
		/// Hides the base TableName; the constructors pass this value to the base class.
		/// </summary>
		public static new string TableName { get { return "SalesHold"; } }

        #endregion // data relational properties

        #region Data Connection

        /// <summary>
        /// Writes defaults by column index, so these slots must match CreateNewTable's order.
        /// Hold_Code, Description and Password become "", the four flags false, Note 0 and
        /// Hold_Note "", the same defaults the table columns declare.
        /// </summary>
        public override void Clear()
        {
            _dataRow[0] = string.Empty;
            _dataRow[1] = string.Empty;
            _dataRow[2] = string.Empty;
            _dataRow[3] = false;
            _dataRow[4] = false;
            _dataRow[5] = false;
            _dataRow[6] = false;
            _dataRow[7] = 0;
            _dataRow[8] = string.Empty;

            // user columns get their default values
            for (int i = 9; i < _dataRow.Table.Columns.Count; i++)
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;

            // The base Clear runs only after every cell of the row has been reset.
            base.Clear();
        }

        public override string ToString()
        {
            SqlWhere where = new SqlWhere();
            where = where.And(Cols.Hold_Code, "=", Vals.Hold_Code);

            // Yields the row state, a comma, then the filter text for the current Hold_Code, so
            // two objects with the same code and state print alike.
            return string.Format("{0},{1}", RowState, where);
        }

        public override void Save()
        {
            // Uses the static connector, so a save follows the connector that is current at that
            // moment.
            base.Save(DataConnector);
        }

        public override bool Load()
        {
            SqlWhere where = new SqlWhere();

            return DataConnector.Load<SalesHold>(this, where, null);
        }

        public override bool Load(SqlWhere w)
        {
            // Passes no column list (null) to the connector.
            return DataConnector.Load<SalesHold>(this, w, null);
        }

        public bool Load(string String_Hold_Code)
        {
            // load statement
            SqlWhere where = new SqlWhere();
            if (String_Hold_Code != null)
                where = where.And(Cols.Hold_Code, "=", String_Hold_Code);

            return DataConnector.Load<SalesHold>(this, where, null);
        }

        #endregion // Data Connection

        public class Cols
        {
            /// <summary>
            /// Builds a new dictionary on each call, in table order 0 to 8 with no user columns, so
            /// callers can change it without affecting anyone else.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();

                    d.Add(Hold_Code.Name, Hold_Code);
                    d.Add(Description.Name, Description);
                    d.Add(Password.Name, Password);
                    d.Add(Cant_Transfer.Name, Cant_Transfer);
                    d.Add(Cant_Post.Name, Cant_Post);
                    d.Add(Cant_Fulfill.Name, Cant_Fulfill);
                    d.Add(Cant_Print.Name, Cant_Print);
                    d.Add(Note.Name, Note);
                    d.Add(Hold_Note.Name, Hold_Note);

                    return d;
                }
            }

            /// <summary>
            /// Hold_Code alone forms the key, matching ToString and the Hold_Code loads.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();

                    d.Add(Hold_Code.Name, Hold_Code);

                    return d;
                }
            }

            /// <summary>
            /// Hold_Code is the only column whose tenth argument is true, and it is also the only
            /// entry in KeyColumns.
            /// </summary>
            public static BusinessColumn Hold_Code = new BusinessColumn("SalesHold", ResourceStrings.TBL_SALESHOLD, ResourceStrings.COL_HOLD_CODE, System.Data.SqlDbType.Char, "Hold_Code", typeof(string), 0, 0, 15, true, false, false, false, false, null, true);
            public static BusinessColumn Description = new BusinessColumn("SalesHold", ResourceStrings.TBL_SALESHOLD, ResourceStrings.COL_DESCRIPTION, System.Data.SqlDbType.Char, "Description", typeof(string), 0, 0, 31, false, false, false, false, false, null, true);
            public static BusinessColumn Password = new BusinessColumn("SalesHold", ResourceStrings.TBL_SALESHOLD, ResourceStrings.COL_PASSWORD, System.Data.SqlDbType.Char, "Password", typeof(string), 0, 0, 15, false, false, false, false, false, null, true);
            public static BusinessColumn Cant_Transfer = new BusinessColumn("SalesHold", ResourceStrings.TBL_SALESHOLD, ResourceStrings.COL_CANT_TRANSFER, System.Data.SqlDbType.Bit, "Cant_Transfer", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Cant_Post = new BusinessColumn("SalesHold", ResourceStrings.TBL_SALESHOLD, ResourceStrings.COL_CANT_POST, System.Data.SqlDbType.Bit, "Cant_Post", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Cant_Fulfill = new BusinessColumn("SalesHold", ResourceStrings.TBL_SALESHOLD, ResourceStrings.COL_CANT_FULFILL, System.Data.SqlDbType.Bit, "Cant_Fulfill", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Cant_Print = new BusinessColumn("SalesHold", ResourceStrings.TBL_SALESHOLD, ResourceStrings.COL_CANT_PRINT, System.Data.SqlDbType.Bit, "Cant_Print", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Note = new BusinessColumn("SalesHold", ResourceStrings.TBL_SALESHOLD, ResourceStrings.COL_NOTE, System.Data.SqlDbType.Int, "Note", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Hold_Note = new BusinessColumn("SalesHold", ResourceStrings.TBL_SALESHOLD, ResourceStrings.COL_HOLD_NOTE, System.Data.SqlDbType.Text, "Hold_Note", typeof(string), 0, 0, 16, false, false, false, false, false, null, true);
        }

        /// <summary>
        /// BusinessCols and KeyCols give the base class a fresh dictionary from Cols on every call.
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

        #region XDataTable Creation

        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }
        
        /// <summary>
        /// Generates a new XDataTable with Columns already appended.
        /// It calls the static Columns so you don't have to.
        /// </summary>
        /// <returns>XDataTable with Columns, but no rows.</returns>
        public static XDataTable CreateNewTable()
        {
            XDataTable table;

            // The order of the Add calls sets the indexes used by Clear and TableVals, so
            // inserting a column here means shifting every hard-coded index after it.
            table = new XDataTable(TableName);
            table.Columns.Add("Hold_Code", typeof(string)).DefaultValue = "";
            table.Columns.Add("Description", typeof(string)).DefaultValue = "";
            table.Columns.Add("Password", typeof(string)).DefaultValue = "";
            table.Columns.Add("Cant_Transfer", typeof(bool)).DefaultValue = false;
            table.Columns.Add("Cant_Post", typeof(bool)).DefaultValue = false;
            table.Columns.Add("Cant_Fulfill", typeof(bool)).DefaultValue = false;
            table.Columns.Add("Cant_Print", typeof(bool)).DefaultValue = false;
            table.Columns.Add("Note", typeof(int)).DefaultValue = 0;
            table.Columns.Add("Hold_Note", typeof(string)).DefaultValue = "";

            
            // add any UserColumns for each new Table()
            foreach (UserColumn userCol in MiveNia.Mobile.Bus.SalesHold.UserColumns.Values)
            {
                // User columns are appended after the nine fixed ones, each with its own default,
                // which Clear later copies into the row. Every UserColumns value must be a
                // UserColumn, because foreach casts each entry.
                table.Columns.Add(userCol.Name, userCol.ColumnType).DefaultValue = userCol.DefaultValue;
            }

            return table;
        }

        #endregion XDataTable Creation

        #region TableVals
		
        // Strongly typed implementation of TableVals
        // Access this by using the Vals property of the object instance
        // ex: intanceName.Vals.PropertyName = "PropertyValue";
		public TableVals _vals;

	    public TableVals Vals { get { return _vals; } }

        /// <summary>
        /// The base class sees the same TableVals instance through BindingVals.
        /// </summary>
        public override BusinessObjVals BindingVals { get { return _vals; } }

        public TableVals NewTableVals()
        {
            return new TableVals(this);
        }

		// Strongly typed implementation of TableVals
        public class TableVals : BusinessObjVals
        {
            #region TableVals Constructor
            public TableVals(SalesHold t)
                :base(t) { }
            #endregion

			#region accessors
            /// <summary>
            /// Each accessor reads and writes its fixed index through the owning object and passes
            /// the same fallback Clear uses, e.g. Note uses index 7 with fallback 0.
            /// </summary>
            public string Hold_Code
            {
                get { return (string)_t.GetValue(0, string.Empty, false); }
                set { _t.SetValue(0, value); }
            }
		    
            public string Description
            {
                get { return (string)_t.GetValue(1, string.Empty, false); }
                set { _t.SetValue(1, value); }
            }
		    
            public string Password
            {
                get { return (string)_t.GetValue(2, string.Empty, false); }
                set { _t.SetValue(2, value); }
            }
		    
            public bool Cant_Transfer
            {
                get { return (bool)_t.GetValue(3, false, false); }
                set { _t.SetValue(3, value); }
            }
		    
            public bool Cant_Post
            {
                get { return (bool)_t.GetValue(4, false, false); }
                set { _t.SetValue(4, value); }
            }
		    
            public bool Cant_Fulfill
            {
                get { return (bool)_t.GetValue(5, false, false); }
                set { _t.SetValue(5, value); }
            }
		    
            public bool Cant_Print
            {
                get { return (bool)_t.GetValue(6, false, false); }
                set { _t.SetValue(6, value); }
            }
		    
            public int Note
            {
                get { return (int)_t.GetValue(7, 0, false); }
                set { _t.SetValue(7, value); }
            }
		    
            public string Hold_Note
            {
                get { return (string)_t.GetValue(8, string.Empty, false); }
                set { _t.SetValue(8, value); }
            }
		    
			#endregion
        }

        // All nullable TableVals
        public class TableNullableVals : BusinessObjVals
        {
            #region TableVals Constructor
            public TableNullableVals(SalesHold t)
                :base(t) { }
            #endregion

			#region accessors
            /// <summary>
            /// Getters return the raw DataRow cell, so DBNull.Value comes back unchanged instead of
            /// a typed fallback. Only the bool and int columns, indexes 3 to 7, are exposed, and
            /// setters still go through SetValue.
            /// </summary>
            public object Cant_Transfer
            {
                get { return _t.DataRow[3]; }
                set { _t.SetValue(3, value); }
            }
		    
            public object Cant_Post
            {
                get { return _t.DataRow[4]; }
                set { _t.SetValue(4, value); }
            }
		    
            public object Cant_Fulfill
            {
                get { return _t.DataRow[5]; }
                set { _t.SetValue(5, value); }
            }
		    
            public object Cant_Print
            {
                get { return _t.DataRow[6]; }
                set { _t.SetValue(6, value); }
            }
		    
            public object Note
            {
                get { return _t.DataRow[7]; }
                set { _t.SetValue(7, value); }
            }
			#endregion
		}

        #endregion // TableVals
    }
    #endregion // Business Class
}
