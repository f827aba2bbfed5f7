/*
 * Represents one record of the SystemUserEmail table as a single XDataRow. The row holds ten fixed
 * columns followed by any user-defined columns. The data connector and the cached user-column
 * dictionary are static, so every instance shares them, and both are reset whenever the global
 * connection changes. A new blank record is built by creating the table, adding a row, clearing
 * it, creating its TableVals and then calling OnNew; the key constructor does all of that first
 * and then loads. TableVals, Clear and CreateNewTable all address columns by ordinal, so their
 * column orders must stay identical.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	[Serializable]
	public class SystemUserEmail : BusinessObj
    {
        /// <summary>
        /// Lazily filled cache of user-defined columns; null means it must be fetched again on the
        /// next UserColumns read.
        /// </summary>
        private 
        static Dictionary<string, BusinessColumn> _userColumns;

		/// <summary>
		/// Same object returned by Vals and BindingVals; each constructor sets it only after
		/// _dataRow is assigned, because TableVals reads and writes through this record's row.
		/// </summary>
		public 
        TableVals 
        _vals;

		/// <summary>
		/// Shared by every instance and by SystemUserEmail_List, so replacing it changes where all
		/// later loads and saves go.
		/// </summary>
		private 
        static DataConnector _dataConnector;

        /// <summary>
        /// Runs once, before the type is first used, and subscribes to connection changes for the
        /// rest of the process.
        /// </summary>
        static
        SystemUserEmail()
        {
            _dataConnector = new SystemUserEmail_SqlLiteConnector();
            
            // Custom columns could change all of a sudden, so we need to listen for that.  Might want to 
            //    create a custom EventArge so we only do that sometimes (like on a Record Save).
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                // Dropping the cache makes the next CreateNewTable ask GetUserColumns again for
                // the new connection; tables already built keep their old column set.
                _userColumns = null;
                // Also overwrites any connector that a caller installed through the DataConnector
                // setter.
                _dataConnector = new SystemUserEmail_SqlLiteConnector();
            };
        }

        /// <summary>
        /// This overload of the constructor will create a new blank record and create a new _dataRow.
        /// </summary>

        public 
        SystemUserEmail() :
            base(TableName)
        {
            // The row is added to a table holding both fixed and user columns before Clear runs,
            // because Clear writes by ordinal up to that table's column count.
            XDataTable dt = _tempTable = CreateNewTable();

            _dataRow = dt.NewRow();
            dt.Rows.Add(_dataRow);

            // Fills ordinals 0 to 9 with fixed defaults, fills user columns with their
            // DefaultValue, then runs base.Clear.
            Clear();

            // Created only once the row exists, since its getters read through this record.
            _vals = NewTableVals(); 

            // Called last, so the hook sees a cleared row with Vals already usable.
            OnNew();
        }

        /// <summary>
        /// This overload of the constructor will use the passed row instead, creating a Real Row.
        /// </summary>
        /// <param name="dr"></param>
        [Android.Runtime.Preserve] 
        public 
        SystemUserEmail(XDataRow dr) : 
            base(TableName)
        {
            // Wraps an existing row without calling Clear or OnNew, so the row keeps its current
            // values; the as cast leaves _tempTable null if the row's table is not an XDataTable.
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;

            // This back-reference is what the list Find methods read to turn a selected DataRow
            // back into its SystemUserEmail.
            _dataRow.BusinessObj = this;

            _vals = NewTableVals();
        }

        /// <summary>
        /// This overload of the constructor takes all the Primary keys and LOADS them from a SqlLite table.
        /// </summary>
        /// <param name="String_User_Name"></param>
        /// <param name="String_Email"></param>
        public
        SystemUserEmail(string String_User_Name, string String_Email) :
            this()
        {
            // A null argument is left out of the filter: ("ann", null) filters on User_Name only,
            // and (null, null) gives an empty filter. The bool returned by Load is discarded, so a
            // caller cannot tell from the constructor whether a row matched.
            SqlWhere wSqlWhere = new SqlWhere();
            if (String_User_Name != null)
            {
                wSqlWhere = wSqlWhere.And(SystemUserEmail.Cols.User_Name, "=", String_User_Name);
            }
            if (String_Email != null)
            {
                wSqlWhere = wSqlWhere.And(SystemUserEmail.Cols.Email, "=", String_Email);
            }

            DataConnector.Load(this, wSqlWhere);
        }

        /// <summary>
        /// The first read calls GetUserColumns and keeps the result; the setter replaces the set
        /// that later CreateNewTable calls use, but it does not touch tables already built.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if (_userColumns == null)
                {
                    _userColumns = BusinessObj.GetUserColumns(typeof(SystemUserEmail));
                }

                return _userColumns;
            }
            set
            {
                _userColumns = value;
            }
        }

        /// <summary>
        /// Read on every Save and Load, so the connector used is whichever one is stored at the
        /// moment of the call.
        /// </summary>
        public static DataConnector DataConnector
        {
            get { return _dataConnector; }
            set { _dataConnector = value; }
        }

        /// <summary>
        /// Used both as the base constructor argument and as the XDataTable name.
        /// </summary>
        public static string TableName
        {
            get { return "SystemUserEmail"; }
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
        /// Only the ten fixed columns; user-defined columns are not included.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return SystemUserEmail.Cols.AllColumns; }
        }

        /// <summary>
        /// The same User_Name and Email pair that the key constructor and Load(string, string)
        /// filter on.
        /// </summary>
        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get { return SystemUserEmail.Cols.KeyColumns; }
        }

        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }
     
        /// <summary>
        /// Column order sets the ordinals that Clear and TableVals rely on: 0 is User_Name through
        /// 9 Exchange_Version, and user columns start at 10 in UserColumns.Values order. Inserting
        /// a fixed column shifts every later ordinal. Each user-column value is cast to UserColumn,
        /// so any other BusinessColumn type throws InvalidCastException.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable dt = new XDataTable(TableName);

            dt.Columns.Add("User_Name", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Email", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Email_User_Name", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Password", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Server_Address", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Server_Port", typeof(int)).DefaultValue = 0;
            dt.Columns.Add("Use_SSL", typeof(bool)).DefaultValue = false;
            dt.Columns.Add("Outgoing_Name", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Send_Report_As_HTML", typeof(bool)).DefaultValue = false;
            dt.Columns.Add("Exchange_Version", typeof(int)).DefaultValue = 0;

            foreach (UserColumn col in UserColumns.Values)
            {
                // This DefaultValue is what Clear later copies back into the column.
                dt.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
            }
            
            return dt;
        }

        /// <summary>
        /// Creates a new TableVals object for use of binding our live DataRow
        /// </summary>
        /// <returns></returns>
        public
        TableVals
        NewTableVals()
        {
            return new TableVals(this);
        }

        /// <summary>
        ///  Clears the current record to a default state.  If called on Records that where derived from a
        /// <see>MiveNia.Data.Ares.DB.DataConnector</see>then future <see>SavePhys</see>s
        /// will perform an Update or Delete instead of an Insert
        /// </summary>
        public override void 
        Clear()
        {
            // These literal ordinals must match the column order in CreateNewTable.
            _dataRow[0] = string.Empty; // User_Name

            _dataRow[1] = string.Empty; // Email

            _dataRow[2] = string.Empty; // Email_User_Name

            _dataRow[3] = string.Empty; // Password

            _dataRow[4] = string.Empty; // Server_Address

            _dataRow[5] = 0; // Server_Port

            _dataRow[6] = false; // Use_SSL

            _dataRow[7] = string.Empty; // Outgoing_Name

            _dataRow[8] = false; // Send_Report_As_HTML

            _dataRow[9] = 0; // Exchange_Version

            // Starts at 10, the first user column; with no user columns the loop does not run.
            for (int i = 10; i < _dataRow.Table.Columns.Count; i++)
            {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }
            
            // Runs after every column is reset, so base.Clear sees the default values.
            base.Clear();
        }

        public override 
        string ToString()
        {
            // Unlike the key constructor, both keys are always added; Vals getters fall back to
            // string.Empty, so an unset key still appears in the filter text.
            SqlWhere wSqlWhere = new SqlWhere();
			wSqlWhere = wSqlWhere.And(SystemUserEmail.Cols.User_Name, "=", Vals.User_Name);
			wSqlWhere = wSqlWhere.And(SystemUserEmail.Cols.Email, "=", Vals.Email);

            // RowState, a comma, then the filter's own text form.
            return string.Format("{0},{1}", RowState, wSqlWhere);
        }

		public override
        void
		Save()
        {
			// Passes the current shared connector to the base save logic.
			base.Save(DataConnector);
        }

		public override
        bool 
        Load()
        {
            // An empty filter, so no column restricts the match.
            SqlWhere wSqlWhere = new SqlWhere();

            return DataConnector.Load(this, wSqlWhere);
        }

        /// <summary>
        /// Loads the first record from the matched records.
        /// </summary>
        /// <param name="w"></param>
        /// <returns></returns>
        public override
        bool 
        Load(SqlWhere w)
        {
            return DataConnector.Load(this, w);
        }

		/// <summary>
		/// This loads the first record that matches all the passed in Primarry Keys.
		/// </summary>
		/// <param name="String_User_Name"></param>
		/// <param name="String_Email"></param>
        /// <returns></returns>
		public
        bool
        Load(string String_User_Name, string String_Email)
        {
            // Same null-skip rule as the key constructor, but this overload returns the
            // connector's result.
            SqlWhere wSqlWhere = new SqlWhere();
            if (String_User_Name != null)
			{
                wSqlWhere = wSqlWhere.And(SystemUserEmail.Cols.User_Name, "=", String_User_Name);
			}
            if (String_Email != null)
			{
                wSqlWhere = wSqlWhere.And(SystemUserEmail.Cols.Email, "=", String_Email);
			}

            return DataConnector.Load(this, wSqlWhere);
        }

		/// <summary>
		/// Columns Constants that represent SystemUserEmail.
		/// </summary>
		public 
        class Cols
        {
            /// <summary>
            /// Builds a new dictionary on every read, so a caller that changes it does not affect
            /// later reads; Add throws if two columns ever share a Name.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> dCols =
                        new Dictionary<string, BusinessColumn>();

                    dCols.Add(User_Name.Name, Cols.User_Name);
                    dCols.Add(Email.Name, Cols.Email);
                    dCols.Add(Email_User_Name.Name, Cols.Email_User_Name);
                    dCols.Add(Password.Name, Cols.Password);
                    dCols.Add(Server_Address.Name, Cols.Server_Address);
                    dCols.Add(Server_Port.Name, Cols.Server_Port);
                    dCols.Add(Use_SSL.Name, Cols.Use_SSL);
                    dCols.Add(Outgoing_Name.Name, Cols.Outgoing_Name);
                    dCols.Add(Send_Report_As_HTML.Name, Cols.Send_Report_As_HTML);
                    dCols.Add(Exchange_Version.Name, Cols.Exchange_Version);

                    return dCols;
                }
            }


            /// <summary>
            /// Also rebuilt on every read.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> dCols =
                        new Dictionary<string, BusinessColumn>();

                     dCols.Add(User_Name.Name, Cols.User_Name);
                     dCols.Add(Email.Name, Cols.Email);

                    return dCols;
                }
            }


			/// <summary>
			/// These static descriptors are shared: AllColumns and KeyColumns put the same
			/// instances into each dictionary they build.
			/// </summary>
			public static BusinessColumn User_Name = new BusinessColumn("SystemUserEmail", ResourceStrings.TBL_SYSTEMUSEREMAIL, ResourceStrings.COL_USER_NAME, SqlDbType.NVarChar, "User_Name", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);

			public static BusinessColumn Email = new BusinessColumn("SystemUserEmail", ResourceStrings.TBL_SYSTEMUSEREMAIL, ResourceStrings.COL_EMAIL, SqlDbType.NVarChar, "Email", typeof(string), 0, 0, 255, true, false, false, false, false, null, true);

			public static BusinessColumn Email_User_Name = new BusinessColumn("SystemUserEmail", ResourceStrings.TBL_SYSTEMUSEREMAIL, ResourceStrings.COL_EMAIL_USER_NAME, SqlDbType.NVarChar, "Email_User_Name", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);

			public static BusinessColumn Password = new BusinessColumn("SystemUserEmail", ResourceStrings.TBL_SYSTEMUSEREMAIL, ResourceStrings.COL_PASSWORD, SqlDbType.NVarChar, "Password", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);

			public static BusinessColumn Server_Address = new BusinessColumn("SystemUserEmail", ResourceStrings.TBL_SYSTEMUSEREMAIL, ResourceStrings.COL_SERVER_ADDRESS, SqlDbType.NVarChar, "Server_Address", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);

			public static BusinessColumn Server_Port = new BusinessColumn("SystemUserEmail", ResourceStrings.TBL_SYSTEMUSEREMAIL, ResourceStrings.COL_SERVER_PORT, SqlDbType.Int, "Server_Port", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);

			public static BusinessColumn Use_SSL = new BusinessColumn("SystemUserEmail", ResourceStrings.TBL_SYSTEMUSEREMAIL, ResourceStrings.COL_USE_SSL, SqlDbType.Bit, "Use_SSL", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);

			public static BusinessColumn Outgoing_Name = new BusinessColumn("SystemUserEmail", ResourceStrings.TBL_SYSTEMUSEREMAIL, ResourceStrings.COL_OUTGOING_NAME, SqlDbType.NVarChar, "Outgoing_Name", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);

			public static BusinessColumn Send_Report_As_HTML = new BusinessColumn("SystemUserEmail", ResourceStrings.TBL_SYSTEMUSEREMAIL, ResourceStrings.COL_SEND_REPORT_AS_HTML, SqlDbType.Bit, "Send_Report_As_HTML", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);

			public static BusinessColumn Exchange_Version = new BusinessColumn("SystemUserEmail", ResourceStrings.TBL_SYSTEMUSEREMAIL, ResourceStrings.COL_EXCHANGE_VERSION, SqlDbType.Int, "Exchange_Version", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);

		} // END INNER CLASS COLUMNS


        /// <summary>
        /// Each property maps to one fixed ordinal; the fallback passed to GetValue matches the
        /// DefaultValue that CreateNewTable gives that column.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            public TableVals(SystemUserEmail t)
                : base(t)
            {
            }

            public string User_Name
            {
                get { return (string)_t.GetValue(0, string.Empty, false); }
                set { _t.SetValue(0, value); }
            }

            public string Email
            {
                get { return (string)_t.GetValue(1, string.Empty, false); }
                set { _t.SetValue(1, value); }
            }

            public string Email_User_Name
            {
                get { return (string)_t.GetValue(2, string.Empty, false); }
                set { _t.SetValue(2, value); }
            }

            public string Password
            {
                get { return (string)_t.GetValue(3, string.Empty, false); }
                set { _t.SetValue(3, value); }
            }

            public string Server_Address
            {
                get { return (string)_t.GetValue(4, string.Empty, false); }
                set { _t.SetValue(4, value); }
            }

            /// <summary>
            /// The Int32 cast unboxes, so it throws if GetValue returns anything other than a boxed
            /// int.
            /// </summary>
            public Int32 Server_Port
            {
                get { return (Int32)_t.GetValue(5, 0, false); }
                set { _t.SetValue(5, value); }
            }

            public Boolean Use_SSL
            {
                get { return (Boolean)_t.GetValue(6, false, false); }
                set { _t.SetValue(6, value); }
            }

            public string Outgoing_Name
            {
                get { return (string)_t.GetValue(7, string.Empty, false); }
                set { _t.SetValue(7, value); }
            }

            public Boolean Send_Report_As_HTML
            {
                get { return (Boolean)_t.GetValue(8, false, false); }
                set { _t.SetValue(8, value); }
            }

            public Int32 Exchange_Version
            {
                get { return (Int32)_t.GetValue(9, 0, false); }
                set { _t.SetValue(9, value); }
            }
       }


		/// <summary>
		/// Values are in nullable form.
		/// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            /// <summary>
            /// Covers only three columns and reads the raw row value without the fallback default
            /// that TableVals passes; writes still go through SetValue.
            /// </summary>
            public TableNullableVals(SystemUserEmail t)
                : base(t)
            {
            }

            public object Email_User_Name
            {
                get { return _t.DataRow[2]; }
                set { _t.SetValue(2, value); }
            }

            public object Password
            {
                get { return _t.DataRow[3]; }
                set { _t.SetValue(3, value); }
            }

            public object Outgoing_Name
            {
                get { return _t.DataRow[7]; }
                set { _t.SetValue(7, value); }
            }
        }
	}// CLASS
} // NAMESPACE
