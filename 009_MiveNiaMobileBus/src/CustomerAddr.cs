/*
 * Wraps one row of a CustomerAddr table as a business object. The constructors create or adopt a
 * row in an XDataTable, and TableVals exposes its 42 fixed columns as typed properties addressed
 * by column index. Load and Save pass the object to a static DataConnector, using a SqlWhere built
 * from the Customer_Num and Address_Code key columns. The column order is set in CreateNewTable
 * and repeated by index in Clear, TableVals and TableNullableVals, with user columns from
 * UserColumns appended after index 41, so these must change together. The connector and the cached
 * user columns are static, shared by every instance, and reset whenever DataConnection raises
 * GlobalConnectionChanged.
 */
namespace MiveNia.Mobile.Bus {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Xml.Serialization;
    using MiveNia.Data.Ares.Data;
    using MiveNia.Mobile.Localization.Device.PCL;
    using MiveNia.Mobile.Bus.Misc;
    
    
    /// <summary>
    /// Business object for one customer address row. The row lives in _dataRow inside _tempTable,
    /// both inherited fields set by the constructors. Column positions, not names, link the table
    /// layout, Clear and the Vals classes, so inserting a column anywhere but after the user
    /// columns shifts every index that follows it.
    /// </summary>
    [System.SerializableAttribute()]
    public class CustomerAddr : BusinessObj {
        
        /// <summary>
        /// Lazily built cache of user-defined columns for this type, shared by all instances. It is
        /// null until UserColumns is first read and is set back to null when the global connection
        /// changes, so the next read rebuilds it.
        /// </summary>
        private static Dictionary<string, BusinessColumn> _userColumns;
        /// <summary>
        /// Connector used by Save and every Load overload. It is shared by all CustomerAddr
        /// instances, so replacing it through the DataConnector property changes persistence for
        /// every record at once.
        /// </summary>
        private static DataConnector _dataConnector;
        /// <summary>
        /// Typed accessor bound to this record. The constructors create it after _dataRow is in
        /// place, since each of its properties reads and writes through the owning object.
        /// </summary>
        public TableVals _vals;
        
        /// <summary>
        /// Runs once per process before the type is first used. It installs the SQLite-backed
        /// connector and subscribes to the global connection change so the static state follows the
        /// active connection.
        /// </summary>
        static CustomerAddr() {
            _dataConnector = new CustomerAddr_SqlLiteConnector();
            // The handler is attached to a static event for the life of the process. On each
            // change it discards the cached user columns and replaces the connector, which
            // overwrites any connector a caller assigned through the DataConnector setter.
            DataConnection.GlobalConnectionChanged += delegate (object sender, EventArgs e)
            {
                // Setting the cache to null forces the next UserColumns read to call
                // GetUserColumns again. Tables created after that read include the new
                // connection's user columns, while tables that already exist keep the columns they
                // were built with.
                _userColumns = null;
                _dataConnector = new CustomerAddr_SqlLiteConnector();
            };
        }
        
        /// <summary>
        /// Builds a blank, unsaved record. It makes a private one-row table, resets the row to
        /// defaults, binds Vals and then calls the OnNew hook.
        /// </summary>
        public CustomerAddr() :
                base(TableName) {
            // Each new record gets its own table, including any current user columns. _tempTable
            // and the local t refer to the same table.
            XDataTable t = this._tempTable = CreateNewTable();
            // The row must be added to the table before Clear runs, because Clear's loop reads the
            // column list through _dataRow.Table.
            this._dataRow = t.NewRow();
            t.Rows.Add(this._dataRow);
            // Writes explicit defaults into every column, fixed and user-defined, and then runs
            // base.Clear.
            this.Clear();
            // Vals is created only after the row exists, because its getters and setters go
            // through the row.
            this._vals = this.NewTableVals();
            // OnNew is called last, so it sees a cleared row and a usable Vals.
            OnNew();
        }
        
        /// <summary>
        /// Wraps a row that already exists, for example one taken from a table filled by a query,
        /// instead of building a new table. The Preserve attribute keeps the Android linker from
        /// stripping this constructor. Neither Clear nor OnNew runs here, so the row keeps the
        /// values it already holds.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        public CustomerAddr(XDataRow dr) :
                base(TableName) {
            // The `as` cast leaves _tempTable null if the row's table is not an XDataTable. No
            // exception is raised at this point.
            this._tempTable = dr.Table as XDataTable;
            this._dataRow = dr;
            // Links the row back to this object, so code that starts from the row can reach its
            // wrapper.
            this._dataRow.BusinessObj = this;
            this._vals = this.NewTableVals();
        }
        
        /// <summary>
        /// Starts from a blank record through this() and then asks the connector to load the row
        /// matching the given keys. A null argument is left out of the filter. For example,
        /// ("C100", null) filters on Customer_Num alone, and (null, null) sends a SqlWhere with no
        /// conditions.
        /// </summary>
        public CustomerAddr(string String_Customer_Num, string String_Address_Code) : 
                this() {
            SqlWhere w = new SqlWhere();
            // And returns the updated clause, and the code assigns it back to w so that the
            // conditions add up. The same pattern appears in every method that builds a filter.
            if ((String_Customer_Num != null)) {
                w = w.And(Cols.Customer_Num, "=", String_Customer_Num);
            }
            if ((String_Address_Code != null)) {
                w = w.And(Cols.Address_Code, "=", String_Address_Code);
            }
            // The bool that Load returns is not kept here. A caller that needs to know whether a
            // row matched can use Load(string, string) on a blank instance instead.
            DataConnector.Load<CustomerAddr>(this, w, null);
        }
        
        /// <summary>
        /// Hides the base member with a type-specific, cached set of user-defined columns.
        /// CreateNewTable reads it to append extra columns after the 42 fixed ones.
        /// </summary>
        public static new Dictionary<string, BusinessColumn > UserColumns {
            get {
                // Builds the cache on the first read and again after it has been reset by a
                // connection change or by assigning null through the setter.
                if (_userColumns == null) {
                    _userColumns = BusinessObj.GetUserColumns(typeof(CustomerAddr));
                }
                return _userColumns;
            }
            // An assigned dictionary affects only tables created afterwards, because
            // CreateNewTable reads this property when it builds a table. Assigning null makes the
            // next read rebuild from GetUserColumns.
            set {
                _userColumns = value;
            }
        }
        
        /// <summary>
        /// Static connector shared by every instance. The static constructor sets it, and it is
        /// replaced on each global connection change.
        /// </summary>
        public static DataConnector DataConnector {
            get {
                return _dataConnector;
            }
            // An assigned connector stays in effect only until the next GlobalConnectionChanged,
            // whose handler installs a new SQLite connector.
            set {
                _dataConnector = value;
            }
        }
        
        /// <summary>
        /// Table name passed to the base constructor and to CreateNewTable, and stored in every
        /// BusinessColumn in Cols.
        /// </summary>
        public static string TableName {
            get {
                return "CustomerAddr";
            }
        }
        
        /// <summary>
        /// Typed view of the row's fixed columns. It returns the same object as the public _vals
        /// field.
        /// </summary>
        public TableVals Vals {
            get {
                return _vals;
            }
        }
        
        /// <summary>
        /// Returns the same TableVals instance as Vals, exposed through the base type's
        /// BusinessObjVals.
        /// </summary>
        public override BusinessObjVals BindingVals {
            get {
                return _vals;
            }
        }
        
        /// <summary>
        /// Returns all 42 fixed column descriptors. Each access builds a new dictionary through
        /// Cols.AllColumns, so callers can change the result without affecting other callers.
        /// </summary>
        public override Dictionary<string, BusinessColumn > BusinessCols {
            get {
                return CustomerAddr.Cols.AllColumns;
            }
        }
        
        /// <summary>
        /// Returns the two key columns, Customer_Num and Address_Code, in a new dictionary on each
        /// access. Load() builds its filter from the same two columns.
        /// </summary>
        public override Dictionary<string, BusinessColumn > KeyCols {
            get {
                return CustomerAddr.Cols.KeyColumns;
            }
        }
        
        /// <summary>
        /// Instance hook that builds a table shaped for this type. It delegates to the static
        /// CreateNewTable, so it also includes the current user columns.
        /// </summary>
        public override XDataTable NewTable() {
            return CustomerAddr.CreateNewTable();
        }
        
        /// <summary>
        /// Builds an empty table whose column order defines the index used everywhere else. The
        /// trailing numbers count from 1, while the indexes in Clear and the Vals classes count
        /// from 0. For example, Zip is marked 14 here and is index 13 in Clear and TableVals.
        /// </summary>
        public static XDataTable CreateNewTable() {
            XDataTable tempTable = new XDataTable(TableName);
            // String columns default to String.Empty, the same value Clear writes and the same
            // fallback the TableVals getters pass to GetValue.
            tempTable.Columns.Add("Customer_Num", typeof(string)).DefaultValue = String.Empty; // 1
            tempTable.Columns.Add("Address_Code", typeof(string)).DefaultValue = String.Empty; // 2
            tempTable.Columns.Add("Sales_Person_ID", typeof(string)).DefaultValue = String.Empty; // 3
            tempTable.Columns.Add("Shipping_Method", typeof(string)).DefaultValue = String.Empty; // 4
            tempTable.Columns.Add("Tax_Schedule", typeof(string)).DefaultValue = String.Empty; // 5
            tempTable.Columns.Add("Contact_Person", typeof(string)).DefaultValue = String.Empty; // 6
            tempTable.Columns.Add("Address_Line_1", typeof(string)).DefaultValue = String.Empty; // 7
            tempTable.Columns.Add("Address_Line_2", typeof(string)).DefaultValue = String.Empty; // 8
            tempTable.Columns.Add("Address_Line_3", typeof(string)).DefaultValue = String.Empty; // 9
            tempTable.Columns.Add("Country", typeof(string)).DefaultValue = String.Empty; // 10
            tempTable.Columns.Add("Country_Code", typeof(string)).DefaultValue = String.Empty; // 11
            tempTable.Columns.Add("City", typeof(string)).DefaultValue = String.Empty; // 12
            tempTable.Columns.Add("State", typeof(string)).DefaultValue = String.Empty; // 13
            tempTable.Columns.Add("Zip", typeof(string)).DefaultValue = String.Empty; // 14
            tempTable.Columns.Add("Phone_1", typeof(string)).DefaultValue = String.Empty; // 15
            tempTable.Columns.Add("Phone_2", typeof(string)).DefaultValue = String.Empty; // 16
            tempTable.Columns.Add("Phone_3", typeof(string)).DefaultValue = String.Empty; // 17
            tempTable.Columns.Add("Fax", typeof(string)).DefaultValue = String.Empty; // 18
            // Date columns default to 1900/1/1, matching the value Clear writes and the fallback
            // passed by the DateTime getters in TableVals.
            tempTable.Columns.Add("Changed_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1"); // 19
            tempTable.Columns.Add("Created_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1"); // 20
            tempTable.Columns.Add("Email", typeof(string)).DefaultValue = String.Empty; // 21
            tempTable.Columns.Add("Web_Site", typeof(string)).DefaultValue = String.Empty; // 22
            tempTable.Columns.Add("Warehouse_Code", typeof(string)).DefaultValue = String.Empty; // 23
            // Flag columns default to false, matching the values Clear writes at indexes 23, 24,
            // 27 and 33.
            tempTable.Columns.Add("Dont_Email", typeof(bool)).DefaultValue = false; // 24
            tempTable.Columns.Add("Dont_Mail", typeof(bool)).DefaultValue = false; // 25
            tempTable.Columns.Add("Sales_Territory", typeof(string)).DefaultValue = String.Empty; // 26
            tempTable.Columns.Add("DEX_ROW_TS", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1"); // 27
            tempTable.Columns.Add("Synced", typeof(bool)).DefaultValue = false; // 28
            tempTable.Columns.Add("Alt_Company_Name", typeof(string)).DefaultValue = String.Empty; // 29
            tempTable.Columns.Add("Email_To", typeof(string)).DefaultValue = String.Empty; // 30
            tempTable.Columns.Add("Email_CC", typeof(string)).DefaultValue = String.Empty; // 31
            tempTable.Columns.Add("Email_BCC", typeof(string)).DefaultValue = String.Empty; // 32
            tempTable.Columns.Add("UPS_Zone", typeof(string)).DefaultValue = String.Empty; // 33
            tempTable.Columns.Add("Dont_Fax", typeof(bool)).DefaultValue = false; // 34
            tempTable.Columns.Add("File_Location_1", typeof(string)).DefaultValue = String.Empty; // 35
            tempTable.Columns.Add("File_Location_2", typeof(string)).DefaultValue = String.Empty; // 36
            tempTable.Columns.Add("UDF_Text_1", typeof(string)).DefaultValue = String.Empty; // 37
            tempTable.Columns.Add("UDF_Text_2", typeof(string)).DefaultValue = String.Empty; // 38
            tempTable.Columns.Add("Login", typeof(string)).DefaultValue = String.Empty; // 39
            tempTable.Columns.Add("Password", typeof(string)).DefaultValue = String.Empty; // 40
            tempTable.Columns.Add("Comment", typeof(string)).DefaultValue = String.Empty; // 41
            tempTable.Columns.Add("Last_Sync_Attempt_Time", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1"); // 42

            // User columns are appended after the 42 fixed ones, so they take indexes 42 and up in
            // the order UserColumns.Values returns them. Clear's loop relies on that starting
            // index.
            foreach (UserColumn c2 in UserColumns.Values) {
                tempTable.Columns.Add(c2.Name, c2.ColumnType).DefaultValue = c2.DefaultValue;
            }

            return tempTable;
        }
        
        /// <summary>
        /// Creates a TableVals bound to this record. Both the default and the row constructors call
        /// it after _dataRow is set.
        /// </summary>
        public TableVals NewTableVals() {
            return new TableVals(this);
        }
        
        /// <summary>
        /// Resets the row to blank values by position. Indexes 0 to 41 get the same defaults
        /// CreateNewTable gives the fixed columns, and each user column gets its own column
        /// default. The base class's Clear runs last.
        /// </summary>
        public override void Clear() {
            // Each index must match the column order in CreateNewTable. Writing a string into a
            // DateTime or bool column, such as index 18 or 23, would fail because the types do not
            // match.
            this._dataRow[0] = String.Empty;
            this._dataRow[1] = String.Empty;
            this._dataRow[2] = String.Empty;
            this._dataRow[3] = String.Empty;
            this._dataRow[4] = String.Empty;
            this._dataRow[5] = String.Empty;
            this._dataRow[6] = String.Empty;
            this._dataRow[7] = String.Empty;
            this._dataRow[8] = String.Empty;
            this._dataRow[9] = String.Empty;
            this._dataRow[10] = String.Empty;
            this._dataRow[11] = String.Empty;
            this._dataRow[12] = String.Empty;
            this._dataRow[13] = String.Empty;
            this._dataRow[14] = String.Empty;
            this._dataRow[15] = String.Empty;
            this._dataRow[16] = String.Empty;
            this._dataRow[17] = String.Empty;
            // Indexes 18 and 19 are the Changed_On and Created_On DateTime columns, so they are
            // reset to 1900/1/1 rather than to an empty string.
            this._dataRow[18] = DateTime.Parse("1900/1/1");
            this._dataRow[19] = DateTime.Parse("1900/1/1");
            this._dataRow[20] = String.Empty;
            this._dataRow[21] = String.Empty;
            this._dataRow[22] = String.Empty;
            // Indexes 23 and 24 are the Dont_Email and Dont_Mail flags, and 26 and 27, reset just
            // below, are DEX_ROW_TS and Synced.
            this._dataRow[23] = false;
            this._dataRow[24] = false;
            this._dataRow[25] = String.Empty;
            this._dataRow[26] = DateTime.Parse("1900/1/1");
            this._dataRow[27] = false;
            this._dataRow[28] = String.Empty;
            this._dataRow[29] = String.Empty;
            this._dataRow[30] = String.Empty;
            this._dataRow[31] = String.Empty;
            this._dataRow[32] = String.Empty;
            this._dataRow[33] = false;
            this._dataRow[34] = String.Empty;
            this._dataRow[35] = String.Empty;
            this._dataRow[36] = String.Empty;
            this._dataRow[37] = String.Empty;
            this._dataRow[38] = String.Empty;
            this._dataRow[39] = String.Empty;
            this._dataRow[40] = String.Empty;
            this._dataRow[41] = DateTime.Parse("1900/1/1");

            // Starts at 42, the first user column. The bound comes from the row's own table, so a
            // table without user columns skips the loop. For example, with two user columns, Count
            // is 44 and indexes 42 and 43 are reset.
            for (int i = 42; i < this._dataRow.Table.Columns.Count; i++) {
                this._dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue;
            }

            // Runs after this type's columns are reset, so the base logic sees the cleared row.
            base.Clear();
        }
        
        /// <summary>
        /// Describes the record as its RowState followed by a where clause on its two key values,
        /// built from the current Vals.
        /// </summary>
        public override string ToString() {
            SqlWhere w = new SqlWhere();
            w = w.And(Cols.Customer_Num, "=",Vals.Customer_Num);
            w = w.And(Cols.Address_Code, "=",Vals.Address_Code);
            // The result is the RowState, a comma, and then the text of the SqlWhere.
            return string.Format("{0},{1}", RowState, w);
        }
        
        /// <summary>
        /// Saves through the shared static connector. Any connector the caller assigned beforehand
        /// is used, until a connection change replaces it.
        /// </summary>
        public override void Save() {
            this.Save(DataConnector);
        }
        
        /// <summary>
        /// Loads with a where clause on this record's two key columns.
        /// </summary>
        public override bool Load() {
            // Unlike the constructor and Load(string, string), both keys are always added here,
            // even when they hold empty strings, so a blank record filters on two empty values
            // instead of dropping the conditions.
            SqlWhere w = new SqlWhere();
            w = w.And(Cols.Customer_Num, "=", Vals.Customer_Num);
            w = w.And(Cols.Address_Code, "=", Vals.Address_Code);
            return DataConnector.Load<CustomerAddr>(this, w, null);
        }
        
        /// <summary>
        /// Loads with a filter supplied by the caller, through the shared connector. The record is
        /// not cleared first.
        /// </summary>
        public override bool Load(SqlWhere w) {
            return DataConnector.Load<CustomerAddr>(this, w, null);
        }
        
        /// <summary>
        /// Same filter rules as the key constructor, where a null key is left out, but it loads
        /// into this existing record without resetting it and returns the connector's result.
        /// </summary>
        public bool Load(string String_Customer_Num, string String_Address_Code) {
            SqlWhere w = new SqlWhere();
            // An empty string is still added as a condition. Only null leaves the key out of the
            // filter.
            if ((String_Customer_Num != null)) {
                w = w.And(Cols.Customer_Num, "=", String_Customer_Num);
            }
            if ((String_Address_Code != null)) {
                w = w.And(Cols.Address_Code, "=", String_Address_Code);
            }
            return DataConnector.Load<CustomerAddr>(this, w, null);
        }
        
        /// <summary>
        /// Plain in-memory flag. It is not a column, so Clear, Load and Save do not touch it, and
        /// it is not part of the row's persisted values.
        /// </summary>
        public bool IsNewCustomer { get; set; }
        
        /// <summary>
        /// Formats the address by passing the whole record to BusinessObjectUtils.FormatAddress.
        /// </summary>
        public string AddressString(bool includePhones = false) {
            return BusinessObjectUtils.FormatAddress(this);
        }
        
        /// <summary>
        /// Prepares this address for a customer. It always takes Customer_Num from the customer.
        /// With mainAddr, it copies that address and clears the code. Without it, it takes four
        /// defaults from the customer record.
        /// </summary>
        public void PopulateWithCustomerInfo(Customer cust, CustomerAddr mainAddr = null) {
            // This is written before CopyFrom. If CopyFrom also writes Customer_Num, the value
            // from mainAddr is the one that remains.
            Vals.Customer_Num = cust.Vals.Customer_Num;

            if (mainAddr != null) {
                // Copies the given address into this one. The code that follows depends on running
                // after the copy.
                this.CopyFrom(mainAddr);
                // Cleared after the copy so this record does not keep mainAddr's Address_Code,
                // which together with Customer_Num forms the key.
                Vals.Address_Code = string.Empty;
            }
            else {
                // Without a template address, only the sales person, territory, tax schedule and
                // shipping method come from the customer. All other columns keep their current
                // values.
                Vals.Sales_Person_ID = cust.Vals.Sales_Person_ID;
                Vals.Sales_Territory = cust.Vals.Sales_Territory;
                Vals.Tax_Schedule = cust.Vals.Tax_Schedule;
                Vals.Shipping_Method = cust.Vals.Shipping_Method;
            }
        }
        
        /// <summary>
        /// Static column descriptors for the fixed columns. Each BusinessColumn carries the table
        /// name, resource strings, SQL type, column name and CLR type. Customer_Num and
        /// Address_Code are the only ones whose first boolean argument is true, and they are the
        /// two listed in KeyColumns.
        /// </summary>
        public class Cols
        {
            /// <summary>
            /// Builds a new dictionary on each call, keyed by each descriptor's Name, with 42
            /// entries in the same order as the table. Dictionary.Add throws if two descriptors
            /// share a Name, so a new column needs a unique name.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns { get
            {
                var x = new Dictionary<string, BusinessColumn>();
                // The static fields read here are initialized when Cols is first used, so by the
                // time this getter runs they already hold their descriptors.
                x.Add( Customer_Num.Name, Customer_Num);
                x.Add( Address_Code.Name, Address_Code);
                x.Add( Sales_Person_ID.Name, Sales_Person_ID);
                x.Add( Shipping_Method.Name, Shipping_Method);
                x.Add( Tax_Schedule.Name, Tax_Schedule);
                x.Add( Contact_Person.Name, Contact_Person);
                x.Add( Address_Line_1.Name, Address_Line_1);
                x.Add( Address_Line_2.Name, Address_Line_2);
                x.Add( Address_Line_3.Name, Address_Line_3);
                x.Add( Country.Name, Country);
                x.Add( Country_Code.Name, Country_Code);
                x.Add( City.Name, City);
                x.Add( State.Name, State);
                x.Add( Zip.Name, Zip);
                x.Add( Phone_1.Name, Phone_1);
                x.Add( Phone_2.Name, Phone_2);
                x.Add( Phone_3.Name, Phone_3);
                x.Add( Fax.Name, Fax);
                x.Add( Changed_On.Name, Changed_On);
                x.Add( Created_On.Name, Created_On);
                x.Add( Email.Name, Email);
                x.Add( Web_Site.Name, Web_Site);
                x.Add( Warehouse_Code.Name, Warehouse_Code);
                x.Add( Dont_Email.Name, Dont_Email);
                x.Add( Dont_Mail.Name, Dont_Mail);
                x.Add( Sales_Territory.Name, Sales_Territory);
                x.Add( DEX_ROW_TS.Name, DEX_ROW_TS);
                x.Add( Synced.Name, Synced);
                x.Add( Alt_Company_Name.Name, Alt_Company_Name);
                x.Add( Email_To.Name, Email_To);
                x.Add( Email_CC.Name, Email_CC);
                x.Add( Email_BCC.Name, Email_BCC);
                x.Add( UPS_Zone.Name, UPS_Zone);
                x.Add( Dont_Fax.Name, Dont_Fax);
                x.Add( File_Location_1.Name, File_Location_1);
                x.Add( File_Location_2.Name, File_Location_2);
                x.Add( UDF_Text_1.Name, UDF_Text_1);
                x.Add( UDF_Text_2.Name, UDF_Text_2);
                x.Add( Login.Name, Login);
                x.Add( Password.Name, Password);
                x.Add( Comment.Name, Comment);
                x.Add( Last_Sync_Attempt_Time.Name, Last_Sync_Attempt_Time);
                return x;
            } }

            /// <summary>
            /// Builds a new dictionary on each call holding only the two key descriptors. The same
            /// pair drives the filters in Load() and ToString.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    var x = new Dictionary<string, BusinessColumn>();
                    x.Add(Customer_Num.Name, Customer_Num);
                    x.Add(Address_Code.Name, Address_Code);
                    return x;
                }
            }
            
            
            
            // Customer_Num
            public static BusinessColumn Customer_Num = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_CUSTOMER_NUM, SqlDbType.NVarChar, "Customer_Num",typeof(string),0,0,15, true, false, false, false, false,null, true);
            
            // Address_Code
            public static BusinessColumn Address_Code = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_ADDRESS_CODE, SqlDbType.NVarChar, "Address_Code",typeof(string),0,0,15, true, false, false, false, false,null, true);
            
            // Sales_Person_ID
            public static BusinessColumn Sales_Person_ID = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_SALES_PERSON_ID, SqlDbType.NVarChar, "Sales_Person_ID",typeof(string),0,0,15, false, false, false, false, false,null, true);
            
            // Shipping_Method
            public static BusinessColumn Shipping_Method = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_SHIPPING_METHOD, SqlDbType.NVarChar, "Shipping_Method",typeof(string),0,0,50, false, false, false, false, false,null, true);
            
            // Tax_Schedule
            public static BusinessColumn Tax_Schedule = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_TAX_SCHEDULE, SqlDbType.NVarChar, "Tax_Schedule",typeof(string),0,0,50, false, false, false, false, false,null, true);
            
            // Contact_Person
            public static BusinessColumn Contact_Person = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_CONTACT_PERSON, SqlDbType.NVarChar, "Contact_Person",typeof(string),0,0,61, false, false, false, false, false,null, true);
            
            // Address_Line_1
            public static BusinessColumn Address_Line_1 = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_ADDRESS_LINE_1, SqlDbType.NVarChar, "Address_Line_1",typeof(string),0,0,61, false, false, false, false, false,null, true);
            
            // Address_Line_2
            public static BusinessColumn Address_Line_2 = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_ADDRESS_LINE_2, SqlDbType.NVarChar, "Address_Line_2",typeof(string),0,0,61, false, false, false, false, false,null, true);
            
            // Address_Line_3
            public static BusinessColumn Address_Line_3 = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_ADDRESS_LINE_3, SqlDbType.NVarChar, "Address_Line_3",typeof(string),0,0,61, false, false, false, false, false,null, true);
            
            // Country
            public static BusinessColumn Country = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_COUNTRY, SqlDbType.NVarChar, "Country",typeof(string),0,0,61, false, false, false, false, false,null, true);
            
            // Country_Code
            public static BusinessColumn Country_Code = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_COUNTRY_CODE, SqlDbType.NVarChar, "Country_Code",typeof(string),0,0,7, false, false, false, false, false,null, true);
            
            // City
            public static BusinessColumn City = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_CITY, SqlDbType.NVarChar, "City",typeof(string),0,0,35, false, false, false, false, false,null, true);
            
            // State
            public static BusinessColumn State = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_STATE, SqlDbType.NVarChar, "State",typeof(string),0,0,29, false, false, false, false, false,null, true);
            
            // Zip
            public static BusinessColumn Zip = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_ZIP, SqlDbType.NVarChar, "Zip",typeof(string),0,0,11, false, false, false, false, false,null, true);
            
            // Phone_1
            public static BusinessColumn Phone_1 = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_PHONE_1, SqlDbType.NVarChar, "Phone_1",typeof(string),0,0,21, false, false, false, false, false,null, true);
            
            // Phone_2
            public static BusinessColumn Phone_2 = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_PHONE_2, SqlDbType.NVarChar, "Phone_2",typeof(string),0,0,21, false, false, false, false, false,null, true);
            
            // Phone_3
            public static BusinessColumn Phone_3 = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_PHONE_3, SqlDbType.NVarChar, "Phone_3",typeof(string),0,0,21, false, false, false, false, false,null, true);
            
            // Fax
            public static BusinessColumn Fax = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_FAX, SqlDbType.NVarChar, "Fax",typeof(string),0,0,21, false, false, false, false, false,null, true);
            
            // Changed_On
            public static BusinessColumn Changed_On = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_CHANGED_ON, SqlDbType.DateTime, "Changed_On",typeof(DateTime),0,0,8, false, false, false, false, false,null, true);
            
            // Created_On
            public static BusinessColumn Created_On = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_CREATED_ON, SqlDbType.DateTime, "Created_On",typeof(DateTime),0,0,8, false, false, false, false, false,null, true);
            
            // Email
            public static BusinessColumn Email = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_EMAIL, SqlDbType.NVarChar, "Email",typeof(string),0,0,201, false, false, false, false, false,null, true);
            
            // Web_Site
            public static BusinessColumn Web_Site = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_WEB_SITE, SqlDbType.NVarChar, "Web_Site",typeof(string),0,0,500, false, false, false, false, false,null, true);
            
            // Warehouse_Code
            public static BusinessColumn Warehouse_Code = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_WAREHOUSE_CODE, SqlDbType.NVarChar, "Warehouse_Code",typeof(string),0,0,50, false, false, false, false, false,null, true);
            
            // Dont_Email
            public static BusinessColumn Dont_Email = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_DONT_EMAIL, SqlDbType.Bit, "Dont_Email",typeof(bool),0,0,1, false, false, false, false, false,null, true);
            
            // Dont_Mail
            public static BusinessColumn Dont_Mail = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_DONT_MAIL, SqlDbType.Bit, "Dont_Mail",typeof(bool),0,0,1, false, false, false, false, false,null, true);
            
            // Sales_Territory
            public static BusinessColumn Sales_Territory = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_SALES_TERRITORY, SqlDbType.NVarChar, "Sales_Territory",typeof(string),0,0,15, false, false, false, false, false,null, true);
            
            // DEX_ROW_TS
            public static BusinessColumn DEX_ROW_TS = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_DEX_ROW_TS, SqlDbType.DateTime, "DEX_ROW_TS",typeof(DateTime),0,0,8, false, false, false, false, false,null, true);
            
            // Synced
            public static BusinessColumn Synced = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_SYNCED, SqlDbType.Bit, "Synced",typeof(bool),0,0,1, false, false, false, false, false,null, true);
            
            // Alt_Company_Name
            public static BusinessColumn Alt_Company_Name = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_ALT_COMPANY_NAME, SqlDbType.NVarChar, "Alt_Company_Name",typeof(string),0,0,50, false, false, false, false, false,null, true);
            
            // Email_To
            public static BusinessColumn Email_To = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_EMAIL_TO, SqlDbType.NVarChar, "Email_To",typeof(string),0,0,201, false, false, false, false, false,null, true);
            
            // Email_CC
            public static BusinessColumn Email_CC = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_EMAIL_CC, SqlDbType.NVarChar, "Email_CC",typeof(string),0,0,201, false, false, false, false, false,null, true);
            
            // Email_BCC
            public static BusinessColumn Email_BCC = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_EMAIL_BCC, SqlDbType.NVarChar, "Email_BCC",typeof(string),0,0,201, false, false, false, false, false,null, true);
            
            // UPS_Zone
            public static BusinessColumn UPS_Zone = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_UPS_ZONE, SqlDbType.NVarChar, "UPS_Zone",typeof(string),0,0,3, false, false, false, false, false,null, true);
            
            // Dont_Fax
            public static BusinessColumn Dont_Fax = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_DONT_FAX, SqlDbType.Bit, "Dont_Fax",typeof(bool),0,0,1, false, false, false, false, false,null, true);
            
            // File_Location_1
            public static BusinessColumn File_Location_1 = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_FILE_LOCATION_1, SqlDbType.NVarChar, "File_Location_1",typeof(string),0,0,201, false, false, false, false, false,null, true);
            
            // File_Location_2
            public static BusinessColumn File_Location_2 = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_FILE_LOCATION_2, SqlDbType.NVarChar, "File_Location_2",typeof(string),0,0,201, false, false, false, false, false,null, true);
            
            // UDF_Text_1
            public static BusinessColumn UDF_Text_1 = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_UDF_TEXT_1, SqlDbType.Char, "UDF_Text_1",typeof(string),0,0,21, false, false, false, false, false,null, true);
            
            // UDF_Text_2
            public static BusinessColumn UDF_Text_2 = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_UDF_TEXT_2, SqlDbType.Char, "UDF_Text_2",typeof(string),0,0,21, false, false, false, false, false,null, true);
            
            // Login
            public static BusinessColumn Login = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_LOGIN, SqlDbType.Char, "Login",typeof(string),0,0,201, false, false, false, false, false,null, true);
            
            // Password
            public static BusinessColumn Password = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_PASSWORD, SqlDbType.Char, "Password",typeof(string),0,0,201, false, false, false, false, false,null, true);
            
            // Comment
            public static BusinessColumn Comment = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_COMMENT, SqlDbType.Text, "Comment",typeof(string),0,0,16, false, false, false, false, false,null, true);
            
            // Last_Sync_Attempt_Time
            public static BusinessColumn Last_Sync_Attempt_Time = new BusinessColumn(TableName,ResourceStrings.TBL_CUSTOMERADDR,ResourceStrings.COL_LAST_SYNC_ATTEMPT_TIME, SqlDbType.DateTime, "Last_Sync_Attempt_Time",typeof(DateTime),0,0,8, false, false, false, false, false,null, true);
        }
        
        /// <summary>
        /// Typed access to the 42 fixed columns by index. Each getter passes a fallback of the
        /// matching type to GetValue and casts the result, and each setter passes the value to
        /// SetValue. User columns have no property here.
        /// </summary>
        public class TableVals : BusinessObjVals {
            
            /// <summary>
            /// Binds to the owning record, which the base stores as _t and every property reads and
            /// writes through.
            /// </summary>
            public TableVals(CustomerAddr t): 
                    base(t) {
            }
            
            /// <summary>
            /// Index 0, the first key column. It must stay at the same position as the first column
            /// added in CreateNewTable.
            /// </summary>
            public string Customer_Num {
                get {
                    // Falls back to string.Empty, the same default as the column, and casts to
                    // string. The cast would fail if GetValue returned a non-string value.
                    return (string)this._t.GetValue(0, string.Empty, false);
                }
                // Writes go through SetValue on the owner rather than straight into the row.
                set {
                    this._t.SetValue(0, value);
                }
            }
            
            public string Address_Code {
                get {
                    return (string)this._t.GetValue(1, string.Empty, false);
                }
                set {
                    this._t.SetValue(1, value);
                }
            }
            
            public string Sales_Person_ID {
                get {
                    return (string)this._t.GetValue(2, string.Empty, false);
                }
                set {
                    this._t.SetValue(2, value);
                }
            }
            
            public string Shipping_Method {
                get {
                    return (string)this._t.GetValue(3, string.Empty, false);
                }
                set {
                    this._t.SetValue(3, value);
                }
            }
            
            public string Tax_Schedule {
                get {
                    return (string)this._t.GetValue(4, string.Empty, false);
                }
                set {
                    this._t.SetValue(4, value);
                }
            }
            
            public string Contact_Person {
                get {
                    return (string)this._t.GetValue(5, string.Empty, false);
                }
                set {
                    this._t.SetValue(5, value);
                }
            }
            
            public string Address_Line_1 {
                get {
                    return (string)this._t.GetValue(6, string.Empty, false);
                }
                set {
                    this._t.SetValue(6, value);
                }
            }
            
            public string Address_Line_2 {
                get {
                    return (string)this._t.GetValue(7, string.Empty, false);
                }
                set {
                    this._t.SetValue(7, value);
                }
            }
            
            public string Address_Line_3 {
                get {
                    return (string)this._t.GetValue(8, string.Empty, false);
                }
                set {
                    this._t.SetValue(8, value);
                }
            }
            
            public string Country {
                get {
                    return (string)this._t.GetValue(9, string.Empty, false);
                }
                set {
                    this._t.SetValue(9, value);
                }
            }
            
            public string Country_Code {
                get {
                    return (string)this._t.GetValue(10, string.Empty, false);
                }
                set {
                    this._t.SetValue(10, value);
                }
            }
            
            public string City {
                get {
                    return (string)this._t.GetValue(11, string.Empty, false);
                }
                set {
                    this._t.SetValue(11, value);
                }
            }
            
            public string State {
                get {
                    return (string)this._t.GetValue(12, string.Empty, false);
                }
                set {
                    this._t.SetValue(12, value);
                }
            }
            
            public string Zip {
                get {
                    return (string)this._t.GetValue(13, string.Empty, false);
                }
                set {
                    this._t.SetValue(13, value);
                }
            }
            
            public string Phone_1 {
                get {
                    return (string)this._t.GetValue(14, string.Empty, false);
                }
                set {
                    this._t.SetValue(14, value);
                }
            }
            
            public string Phone_2 {
                get {
                    return (string)this._t.GetValue(15, string.Empty, false);
                }
                set {
                    this._t.SetValue(15, value);
                }
            }
            
            public string Phone_3 {
                get {
                    return (string)this._t.GetValue(16, string.Empty, false);
                }
                set {
                    this._t.SetValue(16, value);
                }
            }
            
            public string Fax {
                get {
                    return (string)this._t.GetValue(17, string.Empty, false);
                }
                set {
                    this._t.SetValue(17, value);
                }
            }
            
            /// <summary>
            /// Index 18, a DateTime column. The fallback here and the column default are both
            /// 1900/1/1.
            /// </summary>
            public DateTime Changed_On {
                get {
                    // The DateTime cast matches the column type set in CreateNewTable. A
                    // mismatched index would cause an invalid cast here.
                    return (DateTime)this._t.GetValue(18, DateTime.Parse("1900/1/1"), false);
                }
                set {
                    this._t.SetValue(18, value);
                }
            }
            
            public DateTime Created_On {
                get {
                    return (DateTime)this._t.GetValue(19, DateTime.Parse("1900/1/1"), false);
                }
                set {
                    this._t.SetValue(19, value);
                }
            }
            
            public string Email {
                get {
                    return (string)this._t.GetValue(20, string.Empty, false);
                }
                set {
                    this._t.SetValue(20, value);
                }
            }
            
            public string Web_Site {
                get {
                    return (string)this._t.GetValue(21, string.Empty, false);
                }
                set {
                    this._t.SetValue(21, value);
                }
            }
            
            public string Warehouse_Code {
                get {
                    return (string)this._t.GetValue(22, string.Empty, false);
                }
                set {
                    this._t.SetValue(22, value);
                }
            }
            
            /// <summary>
            /// Index 23, a bool column whose fallback and default are both false.
            /// </summary>
            public bool Dont_Email {
                get {
                    // The fallback is boxed as object, so it is cast back to bool here, as are the
                    // other bool getters at indexes 24, 27 and 33.
                    return (bool)this._t.GetValue(23, false, false);
                }
                set {
                    this._t.SetValue(23, value);
                }
            }
            
            public bool Dont_Mail {
                get {
                    return (bool)this._t.GetValue(24, false, false);
                }
                set {
                    this._t.SetValue(24, value);
                }
            }
            
            public string Sales_Territory {
                get {
                    return (string)this._t.GetValue(25, string.Empty, false);
                }
                set {
                    this._t.SetValue(25, value);
                }
            }
            
            public DateTime DEX_ROW_TS {
                get {
                    return (DateTime)this._t.GetValue(26, DateTime.Parse("1900/1/1"), false);
                }
                set {
                    this._t.SetValue(26, value);
                }
            }
            
            public bool Synced {
                get {
                    return (bool)this._t.GetValue(27, false, false);
                }
                set {
                    this._t.SetValue(27, value);
                }
            }
            
            public string Alt_Company_Name {
                get {
                    return (string)this._t.GetValue(28, string.Empty, false);
                }
                set {
                    this._t.SetValue(28, value);
                }
            }
            
            public string Email_To {
                get {
                    return (string)this._t.GetValue(29, string.Empty, false);
                }
                set {
                    this._t.SetValue(29, value);
                }
            }
            
            public string Email_CC {
                get {
                    return (string)this._t.GetValue(30, string.Empty, false);
                }
                set {
                    this._t.SetValue(30, value);
                }
            }
            
            public string Email_BCC {
                get {
                    return (string)this._t.GetValue(31, string.Empty, false);
                }
                set {
                    this._t.SetValue(31, value);
                }
            }
            
            public string UPS_Zone {
                get {
                    return (string)this._t.GetValue(32, string.Empty, false);
                }
                set {
                    this._t.SetValue(32, value);
                }
            }
            
            public bool Dont_Fax {
                get {
                    return (bool)this._t.GetValue(33, false, false);
                }
                set {
                    this._t.SetValue(33, value);
                }
            }
            
            public string File_Location_1 {
                get {
                    return (string)this._t.GetValue(34, string.Empty, false);
                }
                set {
                    this._t.SetValue(34, value);
                }
            }
            
            public string File_Location_2 {
                get {
                    return (string)this._t.GetValue(35, string.Empty, false);
                }
                set {
                    this._t.SetValue(35, value);
                }
            }
            
            public string UDF_Text_1 {
                get {
                    return (string)this._t.GetValue(36, string.Empty, false);
                }
                set {
                    this._t.SetValue(36, value);
                }
            }
            
            public string UDF_Text_2 {
                get {
                    return (string)this._t.GetValue(37, string.Empty, false);
                }
                set {
                    this._t.SetValue(37, value);
                }
            }
            
            public string Login {
                get {
                    return (string)this._t.GetValue(38, string.Empty, false);
                }
                set {
                    this._t.SetValue(38, value);
                }
            }
            
            public string Password {
                get {
                    return (string)this._t.GetValue(39, string.Empty, false);
                }
                set {
                    this._t.SetValue(39, value);
                }
            }
            
            public string Comment {
                get {
                    return (string)this._t.GetValue(40, string.Empty, false);
                }
                set {
                    this._t.SetValue(40, value);
                }
            }
            
            /// <summary>
            /// Index 41, the last fixed column. User columns start right after it, at 42.
            /// </summary>
            public DateTime Last_Sync_Attempt_Time {
                get {
                    return (DateTime)this._t.GetValue(41, DateTime.Parse("1900/1/1"), false);
                }
                set {
                    this._t.SetValue(41, value);
                }
            }
        }

        /// <summary>
        /// Untyped access to 21 of the fixed columns, at the same indexes as TableVals. Getters
        /// return the row's raw cell without a fallback, so a caller can tell an empty cell apart
        /// from a real value. Setters take Object, so values of any type can be passed to SetValue.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {

            /// <summary>
            /// Binds to the owning record, like TableVals. It is separate from Vals, and a caller
            /// creates one as needed.
            /// </summary>
            public TableNullableVals(CustomerAddr t) :
                    base(t) {}

            /// <summary>
            /// Index 3, the same column as TableVals.Shipping_Method.
            /// </summary>
            public Object Shipping_Method
            {
                get
                {
                    // Reads the cell through DataRow rather than GetValue, so no default replaces
                    // what the row holds.
                    return this._t.DataRow[3];
                }
                set
                {
                    // Takes Object, so the value is passed on to SetValue without being converted
                    // to string first.
                    this._t.SetValue(3, value);
                }
            }

            public Object Tax_Schedule
            {
                get
                {
                    return this._t.DataRow[4];
                }
                set
                {
                    this._t.SetValue(4, value);
                }
            }

            /// <summary>
            /// Index 18, the same DateTime column as TableVals.Changed_On, returned here
            /// unconverted.
            /// </summary>
            public Object Changed_On
            {
                get
                {
                    return this._t.DataRow[18];
                }
                set
                {
                    this._t.SetValue(18, value);
                }
            }

            public Object Web_Site
            {
                get
                {
                    return this._t.DataRow[21];
                }
                set
                {
                    this._t.SetValue(21, value);
                }
            }

            public Object Warehouse_Code
            {
                get
                {
                    return this._t.DataRow[22];
                }
                set
                {
                    this._t.SetValue(22, value);
                }
            }

            /// <summary>
            /// Index 26, DEX_ROW_TS, a DateTime column that TableVals exposes as a typed value.
            /// </summary>
            public Object DEX_ROW_TS
            {
                get
                {
                    return this._t.DataRow[26];
                }
                set
                {
                    this._t.SetValue(26, value);
                }
            }

            /// <summary>
            /// Index 27, the Synced flag, returned as the row's raw object instead of a bool.
            /// </summary>
            public Object Synced
            {
                get
                {
                    return this._t.DataRow[27];
                }
                set
                {
                    this._t.SetValue(27, value);
                }
            }

            public Object Alt_Company_Name
            {
                get
                {
                    return this._t.DataRow[28];
                }
                set
                {
                    this._t.SetValue(28, value);
                }
            }

            public Object Email_To
            {
                get
                {
                    return this._t.DataRow[29];
                }
                set
                {
                    this._t.SetValue(29, value);
                }
            }

            public Object Email_CC
            {
                get
                {
                    return this._t.DataRow[30];
                }
                set
                {
                    this._t.SetValue(30, value);
                }
            }

            public Object Email_BCC
            {
                get
                {
                    return this._t.DataRow[31];
                }
                set
                {
                    this._t.SetValue(31, value);
                }
            }

            public Object UPS_Zone
            {
                get
                {
                    return this._t.DataRow[32];
                }
                set
                {
                    this._t.SetValue(32, value);
                }
            }

            public Object Dont_Fax
            {
                get
                {
                    return this._t.DataRow[33];
                }
                set
                {
                    this._t.SetValue(33, value);
                }
            }

            public Object File_Location_1
            {
                get
                {
                    return this._t.DataRow[34];
                }
                set
                {
                    this._t.SetValue(34, value);
                }
            }

            public Object File_Location_2
            {
                get
                {
                    return this._t.DataRow[35];
                }
                set
                {
                    this._t.SetValue(35, value);
                }
            }

            public Object UDF_Text_1
            {
                get
                {
                    return this._t.DataRow[36];
                }
                set
                {
                    this._t.SetValue(36, value);
                }
            }

            public Object UDF_Text_2
            {
                get
                {
                    return this._t.DataRow[37];
                }
                set
                {
                    this._t.SetValue(37, value);
                }
            }

            public Object Login
            {
                get
                {
                    return this._t.DataRow[38];
                }
                set
                {
                    this._t.SetValue(38, value);
                }
            }

            public Object Password
            {
                get
                {
                    return this._t.DataRow[39];
                }
                set
                {
                    this._t.SetValue(39, value);
                }
            }

            public Object Comment
            {
                get
                {
                    return this._t.DataRow[40];
                }
                set
                {
                    this._t.SetValue(40, value);
                }
            }

            /// <summary>
            /// Index 41, the last fixed column, like the final property in TableVals.
            /// </summary>
            public Object Last_Sync_Attempt_Time
            {
                get
                {
                    // The raw cell is returned unchanged. Callers must check its type before
                    // casting it to DateTime.
                    return this._t.DataRow[41];
                }
                set
                {
                    this._t.SetValue(41, value);
                }
            }
        }
    }
}
