/*
 * Wraps one row of a customer search table as a business object, with the schema built in code,
 * values read and written by fixed column position, and loading and saving routed through one
 * shared, swappable static connector. A new instance builds its own one-row table with
 * CreateNewTable and clears it to defaults. The XDataRow constructor instead adopts an existing
 * row and links that row back to the object. Cols describes the fixed columns and the two-part key
 * of Customer_Num and Addr_Code, and TableVals and TableNullableVals reach the row values by index
 * through the owning object. The column order in CreateNewTable, the indices written by Clear and
 * the indices used by both accessor classes must stay in step. The static connector and the cached
 * user-column dictionary are reset together whenever the global connection changes.
 */
using System;
using System.Collections.Generic;

using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// Business object for one customer search row. All instances share the static connector, the
    /// user-column cache and the Cols descriptors. Each instance's data lives in _dataRow inside
    /// _tempTable, and the typed accessors in _vals read and write that row by position.
    /// </summary>
    [Serializable]
    public class CustomerSearch : BusinessObj
    {
        /// <summary>
        /// Cache behind UserColumns. Null means the dictionary has not been fetched yet, or it was
        /// dropped by the connection-change handler. The next UserColumns read refills it through
        /// GetUserColumns.
        /// </summary>
        private static Dictionary<string, BusinessColumn> _userColumns;
        /// <summary>
        /// Connector shared by every instance. Save, all Load overloads and the key constructor go
        /// through the DataConnector property, so replacing it changes where all instances read and
        /// write from that point on.
        /// </summary>
        static DataConnector _dataConnector;

        /// <summary>
        /// Typed accessor bound to this instance. It is created once in each constructor, and the
        /// same object is returned by both Vals and BindingVals, so changes made through either
        /// reach the same row.
        /// </summary>
        public TableVals _vals;

        /// <summary>
        /// Runs once, before the type is first used. It gives the class a default connector and
        /// hooks the global connection event, so later instances never see a null DataConnector
        /// unless someone assigns null through the setter.
        /// </summary>
        static CustomerSearch()
        {
            _dataConnector = new CustomerSearch_SqlLiteConnector();

            // This handler is attached once for the lifetime of the type and runs on every global
            // connection change. Tables already built keep the columns they were created with;
            // only tables built afterwards are affected.
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                // Dropping the cache makes the next UserColumns read call GetUserColumns again, so
                // the next CreateNewTable appends whatever user columns are found at that point.
                _userColumns = null;
                // A fresh connector replaces whatever was last assigned through the DataConnector
                // setter. A custom connector therefore lasts only until the next connection
                // change.
                _dataConnector = new CustomerSearch_SqlLiteConnector();
            };
        }




        #region Constructors
        /// <summary>
        /// Initializes a new instance of the CustomerSearch class.
        /// </summary>
        public CustomerSearch() : base(TableName)
        {
            // Each new object owns a separate table, so two instances never share a row. The
            // schema includes any user columns known at this moment.
            _tempTable = CreateNewTable();

            // The row is created and added before Clear runs, because Clear writes by index into
            // _dataRow and walks _dataRow.Table's columns to reset user columns from index 55
            // upward.
            _dataRow = _tempTable.NewRow();
            _tempTable.Rows.Add(_dataRow);
            // Puts every fixed column to its typed default, sets every user column to its
            // DefaultValue, then runs the base Clear, before the accessors are created.
            Clear();

            // The accessor is created only once the row exists, since every TableVals property
            // goes through the owner to reach the row.
            _vals = NewTableVals();

            // OnNew is called only on this path. The XDataRow constructor skips both Clear and
            // OnNew, so an adopted row keeps the values it already holds.
            OnNew();
        }

        /// <summary>
        /// Initializes a new instance of the CustomerSearch class.
        /// </summary>
        /// <param name="dr">The DataRow object to create the CustomerSearch object from.</param>
        [Android.Runtime.PreserveAttribute()]
        public CustomerSearch(XDataRow dr) : base(TableName)
        {
            // The row's own table is adopted rather than a new one being built, so the schema is
            // whatever that table has. The `as` cast leaves _tempTable null if the table is not an
            // XDataTable.
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            // The back-link lets code that holds only the row reach this object.
            dr.BusinessObj = this;

            // No Clear here, unlike the parameterless constructor, so loaded values are not
            // overwritten.
            _vals = NewTableVals();
        }

        /// <summary>
        /// Initializes a new instance of the CustomerSearch class.
        /// </summary>
        /// <param name="String_Customer_Num">The String_Customer_Num of the CustomerSearch object to create.</param>
        public CustomerSearch(string String_Customer_Num, string String_Addr_Code)
            : this()
        {
            // Chaining to this() means a fresh table is built, cleared and passed through OnNew
            // before the load is tried. Each key part that is null is left out of the filter. For
            // example, ("C100", null) filters on Customer_Num = "C100" only, and (null, null)
            // sends an empty SqlWhere.
            SqlWhere w = new SqlWhere();
            if (String_Customer_Num != null)
            {
                // The reassignment is kept because And is used here as returning the combined
                // filter.
                w = w.And(CustomerSearch.Cols.Customer_Num, "=", String_Customer_Num);
            }
            if (String_Addr_Code != null)
            {
                w = w.And(CustomerSearch.Cols.Addr_Code, "=", String_Addr_Code);
            }
            // Goes through the static DataConnector, so the current connector decides the source.
            // The bool result of Load is not kept here; the Load(string, string) overload returns
            // it.
            DataConnector.Load<CustomerSearch>(this, w, null);
        }
        #endregion




        #region Properties

        /// <summary>
        /// A list of custom columns that exist on the underlying table but have yet to be loaded into the app.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            // Filled lazily on the first read, and again after the cache has been nulled by the
            // connection-change handler or by assigning null to the setter.
            get
            {
                if (_userColumns == null)
                {
                    // Fetches the user-column dictionary for this type. CreateNewTable appends its
                    // values to every new table after the 55 fixed columns.
                    _userColumns = BusinessObj.GetUserColumns(typeof(CustomerSearch));
                }
                return _userColumns;
            }
            // Assigning a dictionary replaces the cache until the next connection change.
            // Assigning null forces a fetch on the next read.
            set { _userColumns = value; }
        }

        /// <summary>
        /// Connector for reading/writing data from/to a database.
        /// </summary>
        public static DataConnector DataConnector
        {
            // Static, so reading or assigning it affects every instance. The connection-change
            // handler overwrites any value assigned here.
            get { return CustomerSearch._dataConnector; }
            // No null check: assigning null leaves every Load and Save on this class calling
            // through a null connector.
            set { CustomerSearch._dataConnector = value; }
        }

        /// <summary>
        /// The name of the table that the CustomerSearch object represents.
        /// </summary>
        public new static string TableName
        {
            // Hides the base TableName. The same literal is passed to the base constructor, used
            // to name the XDataTable, and given as the first argument of every Cols descriptor.
            get { return "CustomerSearch"; }
        }


        /// <summary>
        /// Typesafe columns and their values for the CustomerSearch object.
        /// </summary>
        public TableVals Vals
        {
            // Same object as BindingVals, typed as TableVals so callers get the typed properties.
            get { return _vals; }
        }

        #region BusinessObj implementation
        /// <summary>
        /// Typesafe columns and their values for the CustomerSearch object.
        /// </summary>
        public override BusinessObjVals BindingVals
        {
            // Exposes the same TableVals instance through its base type, so code written against
            // the base class sees the same row.
            get { return _vals; }
        }

        /// <summary>
        /// A dictionary of all the columns that exist for the CustomerSearch object.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            // Builds a fresh dictionary on every read. It holds the 55 fixed descriptors only;
            // user columns are not included.
            get { return CustomerSearch.Cols.AllColumns; }
        }

        /// <summary>
        /// A dictionary of all the key columns that exist for the CustomerSearch object.
        /// </summary>
        public override Dictionary<string, BusinessColumn> KeyCols
        {
            // Customer_Num and Addr_Code together form the key, matching the filter built by
            // ToString, the key constructor and Load(string, string).
            get { return CustomerSearch.Cols.KeyColumns; }
        }

        /// <summary>
        /// Creates, but does not add, a new XBusinessObjTable object that has the schema for the CustomerSearch object.
        /// </summary>
        /// <returns>An empty XBusinessObjTable.</returns>
        public override XDataTable NewTable()
        {
            // Instance route to the static factory, so the base class can ask for a table without
            // knowing this type.
            return CustomerSearch.CreateNewTable();
        }
        #endregion

        #endregion




        #region statics

        /// <summary>
        /// Creates, but does not add, a new XBusinessObjTable object that has the schema for the CustomerSearch object.
        /// </summary>
        /// <returns>An empty XBusinessObjTable.</returns>
        public static XDataTable CreateNewTable()
        {
            // Each call returns a new, unshared table. The column positions set here are what
            // Clear, TableVals and TableNullableVals index into, so inserting or reordering a
            // column shifts every later index in those places.
            XDataTable t = new XDataTable(CustomerSearch.TableName);

            #region Table Schema
            // Index 0. The first 26 columns, indices 0 to 25, are strings defaulting to
            // string.Empty, the same value Clear writes and TableVals getters pass as their
            // fallback.
            t.Columns.Add("Customer_Num", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Customer_Name", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Customer_Class", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Contact_Person", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Addr_Code", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Addr_Name", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Address_1", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Address_2", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Address_3", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Country", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Country_Code", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("City", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("State", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Zip", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Phone_1", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Phone_2", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Phone_3", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Fax", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Sales_Person_ID", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Sales_Person_Name", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Sales_Territory", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Payment_Terms", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Currency_ID", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Price_Level", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("User_Defined_1", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("User_Defined_2", typeof(string)).DefaultValue = string.Empty;
            // Indices 26 and 27, and later 32, 33 and 51, are the bool columns, all defaulting to
            // false.
            t.Columns.Add("Inactive", typeof(bool)).DefaultValue = false;
            t.Columns.Add("On_Hold", typeof(bool)).DefaultValue = false;
            t.Columns.Add("Email", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Web_Site", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Contact_Sales_Rep", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Contact_Sales_Territory", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Dont_Email", typeof(bool)).DefaultValue = false;
            t.Columns.Add("Dont_Mail", typeof(bool)).DefaultValue = false;
            // Indices 34 and 35, and later 49 and 50, are the DateTime columns. They share one
            // fixed parsed DateTime default, which Clear and the TableVals getters repeat.
            t.Columns.Add("Cust_Created", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
            t.Columns.Add("Contact_Created", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
            t.Columns.Add("Source", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Priority_Code", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Address_4", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Address_5", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Alt_Contact_Person", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Title", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Salutation", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("First_Name", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Last_Name", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Middle", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Company", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("CC", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Web_Site1", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Changed_On", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
            t.Columns.Add("Created_On", typeof(System.DateTime)).DefaultValue = System.DateTime.Parse("1900/1/1");
            t.Columns.Add("Synced", typeof(bool)).DefaultValue = false;
            t.Columns.Add("Shipping_Method", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add("Tax_Schedule", typeof(string)).DefaultValue = string.Empty;
            // Last fixed column, index 54, which makes 55 fixed columns in all. Clear's loop
            // starting at 55 depends on this count.
            t.Columns.Add("Warehouse", typeof(string)).DefaultValue = string.Empty;
            #endregion

            // User columns go after the fixed ones, in the dictionary's enumeration order. Each
            // value is cast to UserColumn by the foreach, so a value of another BusinessColumn
            // type would throw InvalidCastException. A name that repeats an existing column would
            // make the column add fail.
            foreach (UserColumn c in UserColumns.Values)
            {
                // The type and default come from the user column itself. Clear later copies this
                // same DefaultValue back into the row.
                t.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;
            }

            // The table comes back without rows. The parameterless constructor adds the single row
            // it uses.
            return t;
        }
        #endregion




        #region xxTable_Loaders
        /// <summary>
        /// Creates a new TableVals object for the top level CustomerSearch object.
        /// </summary>
        /// <returns>A CustomerSearch.TableVals object.</returns>
        public TableVals NewTableVals()
        {
            // Binds a new accessor to this object. Every property on it resolves through the owner
            // at call time, so it always sees the current row.
            return new TableVals(this);
        }

        #endregion

        /// <summary>
        /// Hides the base Cols. All descriptors are public static mutable fields, read afresh each
        /// time AllColumns or KeyColumns is built.
        /// </summary>
        public new class Cols
        {
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    // A new dictionary is made on each read, so callers may change it without
                    // touching the class, but repeated reads allocate each time.
                    Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();

                    #region Columns
                    // Insertion follows the table's column order. Keys come from each descriptor's
                    // Name, and Dictionary.Add throws ArgumentException if two descriptors report
                    // the same name.
                    d.Add(Cols.Customer_Num.Name, Cols.Customer_Num);
                    d.Add(Cols.Customer_Name.Name, Cols.Customer_Name);
                    d.Add(Cols.Customer_Class.Name, Cols.Customer_Class);
                    d.Add(Cols.Contact_Person.Name, Cols.Contact_Person);
                    d.Add(Cols.Addr_Code.Name, Cols.Addr_Code);
                    d.Add(Cols.Addr_Name.Name, Cols.Addr_Name);
                    d.Add(Cols.Address_1.Name, Cols.Address_1);
                    d.Add(Cols.Address_2.Name, Cols.Address_2);
                    d.Add(Cols.Address_3.Name, Cols.Address_3);
                    d.Add(Cols.Country.Name, Cols.Country);
                    d.Add(Cols.Country_Code.Name, Cols.Country_Code);
                    d.Add(Cols.City.Name, Cols.City);
                    d.Add(Cols.State.Name, Cols.State);
                    d.Add(Cols.Zip.Name, Cols.Zip);
                    d.Add(Cols.Phone_1.Name, Cols.Phone_1);
                    d.Add(Cols.Phone_2.Name, Cols.Phone_2);
                    d.Add(Cols.Phone_3.Name, Cols.Phone_3);
                    d.Add(Cols.Fax.Name, Cols.Fax);
                    d.Add(Cols.Sales_Person_ID.Name, Cols.Sales_Person_ID);
                    d.Add(Cols.Sales_Person_Name.Name, Cols.Sales_Person_Name);
                    d.Add(Cols.Sales_Territory.Name, Cols.Sales_Territory);
                    d.Add(Cols.Payment_Terms.Name, Cols.Payment_Terms);
                    d.Add(Cols.Currency_ID.Name, Cols.Currency_ID);
                    d.Add(Cols.Price_Level.Name, Cols.Price_Level);
                    d.Add(Cols.User_Defined_1.Name, Cols.User_Defined_1);
                    d.Add(Cols.User_Defined_2.Name, Cols.User_Defined_2);
                    d.Add(Cols.Inactive.Name, Cols.Inactive);
                    d.Add(Cols.On_Hold.Name, Cols.On_Hold);
                    d.Add(Cols.Email.Name, Cols.Email);
                    d.Add(Cols.Web_Site.Name, Cols.Web_Site);
                    d.Add(Cols.Contact_Sales_Rep.Name, Cols.Contact_Sales_Rep);
                    d.Add(Cols.Contact_Sales_Territory.Name, Cols.Contact_Sales_Territory);
                    d.Add(Cols.Dont_Email.Name, Cols.Dont_Email);
                    d.Add(Cols.Dont_Mail.Name, Cols.Dont_Mail);
                    d.Add(Cols.Cust_Created.Name, Cols.Cust_Created);
                    d.Add(Cols.Contact_Created.Name, Cols.Contact_Created);
                    d.Add(Cols.Source.Name, Cols.Source);
                    d.Add(Cols.Priority_Code.Name, Cols.Priority_Code);
                    d.Add(Cols.Address_4.Name, Cols.Address_4);
                    d.Add(Cols.Address_5.Name, Cols.Address_5);
                    d.Add(Cols.Alt_Contact_Person.Name, Cols.Alt_Contact_Person);
                    d.Add(Cols.Title.Name, Cols.Title);
                    d.Add(Cols.Salutation.Name, Cols.Salutation);
                    d.Add(Cols.First_Name.Name, Cols.First_Name);
                    d.Add(Cols.Last_Name.Name, Cols.Last_Name);
                    d.Add(Cols.Middle.Name, Cols.Middle);
                    d.Add(Cols.Company.Name, Cols.Company);
                    d.Add(Cols.CC.Name, Cols.CC);
                    d.Add(Cols.Web_Site1.Name, Cols.Web_Site1);
                    d.Add(Cols.Changed_On.Name, Cols.Changed_On);
                    d.Add(Cols.Created_On.Name, Cols.Created_On);
                    d.Add(Cols.Synced.Name, Cols.Synced);
                    d.Add(Cols.Shipping_Method.Name, Cols.Shipping_Method);
                    d.Add(Cols.Tax_Schedule.Name, Cols.Tax_Schedule);
                    d.Add(Cols.Warehouse.Name, Cols.Warehouse);
                    #endregion

                    // Holds 55 entries when every Name is distinct.
                    return d;
                }
            }

            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    // Fresh on every read, like AllColumns.
                    Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();

                    #region Columns
                    // Customer_Num first and Addr_Code second, the same order the key filters are
                    // built in ToString and the Load overload.
                    d.Add(Cols.Customer_Num.Name, Cols.Customer_Num);
                    d.Add(Cols.Addr_Code.Name, Cols.Addr_Code);
                    #endregion

                    return d;
                }
            }

            #region Columns
            /// <summary>
            /// Index 0, NVarChar mapped to string, with the number 15. It and Addr_Code are the
            /// only descriptors here whose first boolean argument is true, and they are the two
            /// entries in KeyColumns. Each descriptor passes the table name literal, two
            /// ResourceStrings entries, the SQL type, the column name, the CLR type, then numbers,
            /// booleans, null and a final true.
            /// </summary>
            public static BusinessColumn Customer_Num =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CUSTOMER_NUM,
                                    System.Data.SqlDbType.NVarChar,
                                    "Customer_Num",
                                    typeof(string),
                                    0,
                                    0,
                                    15,
                                    true,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 1, NVarChar/string, passing 100. Unlike the key columns, its first boolean is
            /// false, as for every non-key descriptor.
            /// </summary>
            public static BusinessColumn Customer_Name =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CUSTOMER_NAME,
                                    System.Data.SqlDbType.NVarChar,
                                    "Customer_Name",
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
                                    true);
            /// <summary>
            /// Index 2, NVarChar/string with 15. It follows the same pattern as Customer_Name apart
            /// from its name and number.
            /// </summary>
            public static BusinessColumn Customer_Class =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CUSTOMER_CLASS,
                                    System.Data.SqlDbType.NVarChar,
                                    "Customer_Class",
                                    typeof(string),
                                    0,
                                    0,
                                    15,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 3, NVarChar/string passing 61, the same number as the address lines and
            /// Country.
            /// </summary>
            public static BusinessColumn Contact_Person =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CONTACT_PERSON,
                                    System.Data.SqlDbType.NVarChar,
                                    "Contact_Person",
                                    typeof(string),
                                    0,
                                    0,
                                    61,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 4, the second key part, NVarChar/string with 15 and a first boolean of true.
            /// The key constructor, Load(string, string) and ToString all filter on it after
            /// Customer_Num.
            /// </summary>
            public static BusinessColumn Addr_Code =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ADDR_CODE,
                                    System.Data.SqlDbType.NVarChar,
                                    "Addr_Code",
                                    typeof(string),
                                    0,
                                    0,
                                    15,
                                    true,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 5, NVarChar/string with 15. It is not a key column despite sitting next to
            /// Addr_Code.
            /// </summary>
            public static BusinessColumn Addr_Name =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ADDR_NAME,
                                    System.Data.SqlDbType.NVarChar,
                                    "Addr_Name",
                                    typeof(string),
                                    0,
                                    0,
                                    15,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 6, the first of three consecutive address strings at 6 to 8, each passing 61.
            /// Address_4 and Address_5 sit much later, at 38 and 39.
            /// </summary>
            public static BusinessColumn Address_1 =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ADDRESS_1,
                                    System.Data.SqlDbType.NVarChar,
                                    "Address_1",
                                    typeof(string),
                                    0,
                                    0,
                                    61,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 7, NVarChar/string, 61, with the same pattern as Address_1.
            /// </summary>
            public static BusinessColumn Address_2 =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ADDRESS_2,
                                    System.Data.SqlDbType.NVarChar,
                                    "Address_2",
                                    typeof(string),
                                    0,
                                    0,
                                    61,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 8, NVarChar/string, 61. Its TableVals accessor uses index 8.
            /// </summary>
            public static BusinessColumn Address_3 =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ADDRESS_3,
                                    System.Data.SqlDbType.NVarChar,
                                    "Address_3",
                                    typeof(string),
                                    0,
                                    0,
                                    61,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 9, NVarChar/string, passing 61 like the address lines.
            /// </summary>
            public static BusinessColumn Country =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_COUNTRY,
                                    System.Data.SqlDbType.NVarChar,
                                    "Country",
                                    typeof(string),
                                    0,
                                    0,
                                    61,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 10, NVarChar/string, passing 7, the smallest number among the string
            /// descriptors.
            /// </summary>
            public static BusinessColumn Country_Code =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_COUNTRY_CODE,
                                    System.Data.SqlDbType.NVarChar,
                                    "Country_Code",
                                    typeof(string),
                                    0,
                                    0,
                                    7,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 11, NVarChar/string with 35.
            /// </summary>
            public static BusinessColumn City =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CITY,
                                    System.Data.SqlDbType.NVarChar,
                                    "City",
                                    typeof(string),
                                    0,
                                    0,
                                    35,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 12, NVarChar/string with 29.
            /// </summary>
            public static BusinessColumn State =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_STATE,
                                    System.Data.SqlDbType.NVarChar,
                                    "State",
                                    typeof(string),
                                    0,
                                    0,
                                    29,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 13, NVarChar/string with 11, the same number as Price_Level.
            /// </summary>
            public static BusinessColumn Zip =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ZIP,
                                    System.Data.SqlDbType.NVarChar,
                                    "Zip",
                                    typeof(string),
                                    0,
                                    0,
                                    11,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 14, the first of three phone strings at 14 to 16, each passing 21.
            /// </summary>
            public static BusinessColumn Phone_1 =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PHONE_1,
                                    System.Data.SqlDbType.NVarChar,
                                    "Phone_1",
                                    typeof(string),
                                    0,
                                    0,
                                    21,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 15, NVarChar/string, 21.
            /// </summary>
            public static BusinessColumn Phone_2 =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PHONE_2,
                                    System.Data.SqlDbType.NVarChar,
                                    "Phone_2",
                                    typeof(string),
                                    0,
                                    0,
                                    21,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 16, NVarChar/string, 21.
            /// </summary>
            public static BusinessColumn Phone_3 =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PHONE_3,
                                    System.Data.SqlDbType.NVarChar,
                                    "Phone_3",
                                    typeof(string),
                                    0,
                                    0,
                                    21,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 17, NVarChar/string, 21, the last of the contiguous run of 21-valued contact
            /// numbers.
            /// </summary>
            public static BusinessColumn Fax =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_FAX,
                                    System.Data.SqlDbType.NVarChar,
                                    "Fax",
                                    typeof(string),
                                    0,
                                    0,
                                    21,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 18, NVarChar/string with 15.
            /// </summary>
            public static BusinessColumn Sales_Person_ID =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_PERSON_ID,
                                    System.Data.SqlDbType.NVarChar,
                                    "Sales_Person_ID",
                                    typeof(string),
                                    0,
                                    0,
                                    15,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 19, NVarChar/string with 60. It is the lowest-indexed column that also has an
            /// object-typed accessor in TableNullableVals.
            /// </summary>
            public static BusinessColumn Sales_Person_Name =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_PERSON_NAME,
                                    System.Data.SqlDbType.NVarChar,
                                    "Sales_Person_Name",
                                    typeof(string),
                                    0,
                                    0,
                                    60,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 20, NVarChar/string with 15.
            /// </summary>
            public static BusinessColumn Sales_Territory =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_TERRITORY,
                                    System.Data.SqlDbType.NVarChar,
                                    "Sales_Territory",
                                    typeof(string),
                                    0,
                                    0,
                                    15,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 21, NVarChar/string with 21.
            /// </summary>
            public static BusinessColumn Payment_Terms =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PAYMENT_TERMS,
                                    System.Data.SqlDbType.NVarChar,
                                    "Payment_Terms",
                                    typeof(string),
                                    0,
                                    0,
                                    21,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 22, NVarChar/string with 15.
            /// </summary>
            public static BusinessColumn Currency_ID =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CURRENCY_ID,
                                    System.Data.SqlDbType.NVarChar,
                                    "Currency_ID",
                                    typeof(string),
                                    0,
                                    0,
                                    15,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 23, NVarChar/string with 11.
            /// </summary>
            public static BusinessColumn Price_Level =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PRICE_LEVEL,
                                    System.Data.SqlDbType.NVarChar,
                                    "Price_Level",
                                    typeof(string),
                                    0,
                                    0,
                                    11,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 24, NVarChar/string with 21. It is a fixed column and is unrelated to the
            /// dynamic UserColumns appended after index 54.
            /// </summary>
            public static BusinessColumn User_Defined_1 =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_USER_DEFINED_1,
                                    System.Data.SqlDbType.NVarChar,
                                    "User_Defined_1",
                                    typeof(string),
                                    0,
                                    0,
                                    21,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 25, the last of the leading run of string columns. The next column changes
            /// type to bool.
            /// </summary>
            public static BusinessColumn User_Defined_2 =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_USER_DEFINED_2,
                                    System.Data.SqlDbType.NVarChar,
                                    "User_Defined_2",
                                    typeof(string),
                                    0,
                                    0,
                                    21,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 26, Bit mapped to bool, passing 1. This is the first non-string column, and
            /// Clear and the getter both fall back to false.
            /// </summary>
            public static BusinessColumn Inactive =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_INACTIVE,
                                    System.Data.SqlDbType.Bit,
                                    "Inactive",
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
                                    true);
            /// <summary>
            /// Index 27, Bit/bool with 1, default false in the schema, Clear and the getter.
            /// </summary>
            public static BusinessColumn On_Hold =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ON_HOLD,
                                    System.Data.SqlDbType.Bit,
                                    "On_Hold",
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
                                    true);
            /// <summary>
            /// Index 28, NVarChar/string with 201, shared only with Web_Site.
            /// </summary>
            public static BusinessColumn Email =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_EMAIL,
                                    System.Data.SqlDbType.NVarChar,
                                    "Email",
                                    typeof(string),
                                    0,
                                    0,
                                    201,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 29, NVarChar/string with 201.
            /// </summary>
            public static BusinessColumn Web_Site =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_WEB_SITE,
                                    System.Data.SqlDbType.NVarChar,
                                    "Web_Site",
                                    typeof(string),
                                    0,
                                    0,
                                    201,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 30, NVarChar/string with 15.
            /// </summary>
            public static BusinessColumn Contact_Sales_Rep =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CONTACT_SALES_REP,
                                    System.Data.SqlDbType.NVarChar,
                                    "Contact_Sales_Rep",
                                    typeof(string),
                                    0,
                                    0,
                                    15,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 31, NVarChar/string with 15.
            /// </summary>
            public static BusinessColumn Contact_Sales_Territory =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CONTACT_SALES_TERRITORY,
                                    System.Data.SqlDbType.NVarChar,
                                    "Contact_Sales_Territory",
                                    typeof(string),
                                    0,
                                    0,
                                    15,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 32, Bit/bool with 1, defaulting to false everywhere it is reset.
            /// </summary>
            public static BusinessColumn Dont_Email =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DONT_EMAIL,
                                    System.Data.SqlDbType.Bit,
                                    "Dont_Email",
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
                                    true);
            /// <summary>
            /// Index 33, Bit/bool with 1, defaulting to false.
            /// </summary>
            public static BusinessColumn Dont_Mail =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DONT_MAIL,
                                    System.Data.SqlDbType.Bit,
                                    "Dont_Mail",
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
                                    true);
            /// <summary>
            /// Index 34, the first DateTime column, with SQL type DateTime and the number 8. Its
            /// default is the parsed DateTime constant repeated in the schema, Clear and the
            /// getter.
            /// </summary>
            public static BusinessColumn Cust_Created =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CUST_CREATED,
                                    System.Data.SqlDbType.DateTime,
                                    "Cust_Created",
                                    typeof(System.DateTime),
                                    0,
                                    0,
                                    8,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 35, DateTime with 8 and the same default as Cust_Created.
            /// </summary>
            public static BusinessColumn Contact_Created =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CONTACT_CREATED,
                                    System.Data.SqlDbType.DateTime,
                                    "Contact_Created",
                                    typeof(System.DateTime),
                                    0,
                                    0,
                                    8,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 36, NVarChar/string with 21.
            /// </summary>
            public static BusinessColumn Source =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SOURCE,
                                    System.Data.SqlDbType.NVarChar,
                                    "Source",
                                    typeof(string),
                                    0,
                                    0,
                                    21,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 37, NVarChar/string with 21.
            /// </summary>
            public static BusinessColumn Priority_Code =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_PRIORITY_CODE,
                                    System.Data.SqlDbType.NVarChar,
                                    "Priority_Code",
                                    typeof(string),
                                    0,
                                    0,
                                    21,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 38, NVarChar/string with 61. It is not next to Address_1 to Address_3, so its
            /// index cannot be derived from theirs.
            /// </summary>
            public static BusinessColumn Address_4 =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ADDRESS_4,
                                    System.Data.SqlDbType.NVarChar,
                                    "Address_4",
                                    typeof(string),
                                    0,
                                    0,
                                    61,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 39, NVarChar/string with 61.
            /// </summary>
            public static BusinessColumn Address_5 =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ADDRESS_5,
                                    System.Data.SqlDbType.NVarChar,
                                    "Address_5",
                                    typeof(string),
                                    0,
                                    0,
                                    61,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 40, NVarChar/string with 255. From here through index 50, and again at 52 to
            /// 54, each column also has an object accessor in TableNullableVals.
            /// </summary>
            public static BusinessColumn Alt_Contact_Person =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ALT_CONTACT_PERSON,
                                    System.Data.SqlDbType.NVarChar,
                                    "Alt_Contact_Person",
                                    typeof(string),
                                    0,
                                    0,
                                    255,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 41, NVarChar/string with 50.
            /// </summary>
            public static BusinessColumn Title =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TITLE,
                                    System.Data.SqlDbType.NVarChar,
                                    "Title",
                                    typeof(string),
                                    0,
                                    0,
                                    50,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 42, NVarChar/string with 25.
            /// </summary>
            public static BusinessColumn Salutation =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALUTATION,
                                    System.Data.SqlDbType.NVarChar,
                                    "Salutation",
                                    typeof(string),
                                    0,
                                    0,
                                    25,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 43, NVarChar/string with 50.
            /// </summary>
            public static BusinessColumn First_Name =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_FIRST_NAME,
                                    System.Data.SqlDbType.NVarChar,
                                    "First_Name",
                                    typeof(string),
                                    0,
                                    0,
                                    50,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 44, NVarChar/string with 50.
            /// </summary>
            public static BusinessColumn Last_Name =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_LAST_NAME,
                                    System.Data.SqlDbType.NVarChar,
                                    "Last_Name",
                                    typeof(string),
                                    0,
                                    0,
                                    50,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 45, NVarChar/string with 50.
            /// </summary>
            public static BusinessColumn Middle =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_MIDDLE,
                                    System.Data.SqlDbType.NVarChar,
                                    "Middle",
                                    typeof(string),
                                    0,
                                    0,
                                    50,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 46, NVarChar/string with 150.
            /// </summary>
            public static BusinessColumn Company =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_COMPANY,
                                    System.Data.SqlDbType.NVarChar,
                                    "Company",
                                    typeof(string),
                                    0,
                                    0,
                                    150,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 47, NVarChar/string with 500, the largest number passed, shared with
            /// Web_Site1.
            /// </summary>
            public static BusinessColumn CC =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CC,
                                    System.Data.SqlDbType.NVarChar,
                                    "CC",
                                    typeof(string),
                                    0,
                                    0,
                                    500,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 48, NVarChar/string with 500. It is a separate column from Web_Site at index
            /// 29.
            /// </summary>
            public static BusinessColumn Web_Site1 =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_WEB_SITE1,
                                    System.Data.SqlDbType.NVarChar,
                                    "Web_Site1",
                                    typeof(string),
                                    0,
                                    0,
                                    500,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 49, DateTime with 8. It has both a typed getter with the DateTime fallback and
            /// an object accessor in TableNullableVals.
            /// </summary>
            public static BusinessColumn Changed_On =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CHANGED_ON,
                                    System.Data.SqlDbType.DateTime,
                                    "Changed_On",
                                    typeof(System.DateTime),
                                    0,
                                    0,
                                    8,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 50, DateTime with 8.
            /// </summary>
            public static BusinessColumn Created_On =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CREATED_ON,
                                    System.Data.SqlDbType.DateTime,
                                    "Created_On",
                                    typeof(System.DateTime),
                                    0,
                                    0,
                                    8,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 51, Bit/bool with 1. It is the only column between 40 and 54 without a
            /// TableNullableVals accessor.
            /// </summary>
            public static BusinessColumn Synced =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SYNCED,
                                    System.Data.SqlDbType.Bit,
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
                                    true);
            /// <summary>
            /// Index 52, NVarChar/string with 50.
            /// </summary>
            public static BusinessColumn Shipping_Method =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SHIPPING_METHOD,
                                    System.Data.SqlDbType.NVarChar,
                                    "Shipping_Method",
                                    typeof(string),
                                    0,
                                    0,
                                    50,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 53, NVarChar/string with 50.
            /// </summary>
            public static BusinessColumn Tax_Schedule =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_TAX_SCHEDULE,
                                    System.Data.SqlDbType.NVarChar,
                                    "Tax_Schedule",
                                    typeof(string),
                                    0,
                                    0,
                                    50,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            /// <summary>
            /// Index 54, the last fixed descriptor, NVarChar/string with 50. A new fixed column
            /// would need a descriptor here, a schema line, a Clear line, accessors, and Clear's
            /// loop start raised to 56.
            /// </summary>
            public static BusinessColumn Warehouse =
                new BusinessColumn("CustomerSearch",
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERSEARCH,
                                    MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_WAREHOUSE,
                                    System.Data.SqlDbType.NVarChar,
                                    "Warehouse",
                                    typeof(string),
                                    0,
                                    0,
                                    50,
                                    false,
                                    false,
                                    false,
                                    false,
                                    false,
                                    null,
                                    true);
            #endregion
        }

        #region Class Methods

        /// <summary>
        /// Clears all the columns for the CustomerSearch object to their initial values.
        /// </summary>
        public override void Clear()
        {
            #region Clear Columns
            // Writes by position, so index 0 must be Customer_Num as laid out in CreateNewTable.
            // Strings are reset to string.Empty, matching the schema defaults.
            _dataRow[0] = string.Empty;
            _dataRow[1] = string.Empty;
            _dataRow[2] = string.Empty;
            _dataRow[3] = string.Empty;
            _dataRow[4] = string.Empty;
            _dataRow[5] = string.Empty;
            _dataRow[6] = string.Empty;
            _dataRow[7] = string.Empty;
            _dataRow[8] = string.Empty;
            _dataRow[9] = string.Empty;
            _dataRow[10] = string.Empty;
            _dataRow[11] = string.Empty;
            _dataRow[12] = string.Empty;
            _dataRow[13] = string.Empty;
            _dataRow[14] = string.Empty;
            _dataRow[15] = string.Empty;
            _dataRow[16] = string.Empty;
            _dataRow[17] = string.Empty;
            _dataRow[18] = string.Empty;
            _dataRow[19] = string.Empty;
            _dataRow[20] = string.Empty;
            _dataRow[21] = string.Empty;
            _dataRow[22] = string.Empty;
            _dataRow[23] = string.Empty;
            _dataRow[24] = string.Empty;
            _dataRow[25] = string.Empty;
            // Indices 26 and 27 are the first two bool columns. Writing string.Empty here would
            // fail against the bool column type, so the value type must follow the schema.
            _dataRow[26] = false;
            _dataRow[27] = false;
            _dataRow[28] = string.Empty;
            _dataRow[29] = string.Empty;
            _dataRow[30] = string.Empty;
            _dataRow[31] = string.Empty;
            // The second pair of bool columns, 32 and 33.
            _dataRow[32] = false;
            _dataRow[33] = false;
            // Both created-date columns get the same parsed DateTime constant the schema uses. The
            // string is parsed again on every Clear.
            _dataRow[34] = System.DateTime.Parse("1900/1/1");
            _dataRow[35] = System.DateTime.Parse("1900/1/1");
            _dataRow[36] = string.Empty;
            _dataRow[37] = string.Empty;
            _dataRow[38] = string.Empty;
            _dataRow[39] = string.Empty;
            _dataRow[40] = string.Empty;
            _dataRow[41] = string.Empty;
            _dataRow[42] = string.Empty;
            _dataRow[43] = string.Empty;
            _dataRow[44] = string.Empty;
            _dataRow[45] = string.Empty;
            _dataRow[46] = string.Empty;
            _dataRow[47] = string.Empty;
            _dataRow[48] = string.Empty;
            // Indices 49 and 50 are the last DateTime columns. Index 51 that follows is bool.
            _dataRow[49] = System.DateTime.Parse("1900/1/1");
            _dataRow[50] = System.DateTime.Parse("1900/1/1");
            _dataRow[51] = false;
            _dataRow[52] = string.Empty;
            _dataRow[53] = string.Empty;
            _dataRow[54] = string.Empty;
            #endregion
            // Starts at 55, just past the last fixed column, so only appended user columns are
            // reset here. With two user columns the table has 57 columns, and the loop visits 55
            // and 56.
            for (int i = 55; i < _dataRow.Table.Columns.Count; i++)
            {
                // Copies each user column's schema default, the same value CreateNewTable took
                // from the UserColumn.
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }
            // The base Clear runs last, after every column value has been reset.
            base.Clear();
        }

        /// <summary>
        /// Retrieves a single comma-delim string representation of the CustomerSearch object.
        /// </summary>
        /// <returns>A comma-delim string of the row state and the key filter.</returns>
        public override string ToString()
        {
            // Always adds both key parts, even when empty. This differs from the key Load paths,
            // which leave out null parts.
            SqlWhere w = new SqlWhere();
            w = w.And(CustomerSearch.Cols.Customer_Num, "=", this.Vals.Customer_Num);
            w = w.And(CustomerSearch.Cols.Addr_Code, "=", this.Vals.Addr_Code);
            // Produces the row state, a comma, then the filter's string form. For example, a row
            // in state Added gives "Added," followed by the Customer_Num and Addr_Code filter
            // text.
            return string.Format("{0},{1}", this.RowState, w);
        }

        /// <summary>
        /// Persists the object to a database.
        /// </summary>
        public override void Save()
        {
            // Hands the static connector to the base Save overload, so the connector current at
            // call time decides the target.
            this.Save(DataConnector);
        }

        /// <summary>
        /// Loads the CustomerSearch object from a database.
        /// </summary>
        public override bool Load()
        {
            // Sends an empty filter, so no key restriction is applied here. Which record ends up
            // in the object is up to the connector.
            SqlWhere w = new SqlWhere();
            return DataConnector.Load<CustomerSearch>(this, w, null);
        }

        /// <summary>
        /// Loads the CustomerSearch object from a database.
        /// </summary>
        public override bool Load(SqlWhere w)
        {
            // Passes the caller's filter unchanged. A null filter is passed through as is.
            return DataConnector.Load<CustomerSearch>(this, w, null);
        }

        public bool Load(string String_Customer_Num, string String_Addr_Code)
        {
            // Same filter rules as the key constructor: null parts are skipped, so (null, "MAIN")
            // filters on Addr_Code only. Unlike the constructor, it returns Load's result and does
            // not clear the row first.
            SqlWhere w = new SqlWhere();
            if (String_Customer_Num != null)
            {
                w = w.And(CustomerSearch.Cols.Customer_Num, "=", String_Customer_Num);
            }
            if (String_Addr_Code != null)
            {
                w = w.And(CustomerSearch.Cols.Addr_Code, "=", String_Addr_Code);
            }
            return DataConnector.Load<CustomerSearch>(this, w, null);
        }

        /// <summary>
        /// Formats the address of the CustomerSearch object.
        /// </summary>
        public string AddressString(bool omitHeader = false)
        {
            // Passes this object and the flag to FormatAddress, so the result depends on that
            // helper.
            return MiveNia.Mobile.Bus.Misc.BusinessObjectUtils.FormatAddress(this, omitHeader);
        }
        #endregion




        #region xxxTableVals: TableVals and TableNullableVals and others
        /// <summary>
        /// Typesafe columns and their associated values for the CustomerSearch object.
        /// </summary>
		public class TableVals : BusinessObjVals
		{
            /// <summary>
            /// Stores the owner through the base constructor. Every property then calls the owner's
            /// GetValue or SetValue with a fixed column index.
            /// </summary>
            public TableVals(CustomerSearch t): base(t)
            {
            }

			/// <summary>
			/// The value of the Customer_Num field.
			/// </summary>
			public string Customer_Num
			{
                // Index 0. Each getter passes the index, a fallback of the column's CLR type and
                // false, then casts the result, so the cast needs GetValue to return that type.
                // Setters pass the value straight to SetValue.
                get { return (string)_t.GetValue(0, string.Empty, false); }
				set { _t.SetValue(0, value); }
			}
			/// <summary>
			/// The value of the Customer_Name field.
			/// </summary>
			public string Customer_Name
			{
                // Index 1, string, with string.Empty as the fallback.
                get { return (string)_t.GetValue(1, string.Empty, false); }
				set { _t.SetValue(1, value); }
			}
			/// <summary>
			/// The value of the Customer_Class field.
			/// </summary>
			public string Customer_Class
			{
                // Index 2, string.
                get { return (string)_t.GetValue(2, string.Empty, false); }
				set { _t.SetValue(2, value); }
			}
			/// <summary>
			/// The value of the Contact_Person field.
			/// </summary>
			public string Contact_Person
			{
                // Index 3, string.
                get { return (string)_t.GetValue(3, string.Empty, false); }
				set { _t.SetValue(3, value); }
			}
			/// <summary>
			/// The value of the Addr_Code field.
			/// </summary>
			public string Addr_Code
			{
                // Index 4, the second key part. ToString reads it through this property.
                get { return (string)_t.GetValue(4, string.Empty, false); }
				set { _t.SetValue(4, value); }
			}
			/// <summary>
			/// The value of the Addr_Name field.
			/// </summary>
			public string Addr_Name
			{
                // Index 5, string.
                get { return (string)_t.GetValue(5, string.Empty, false); }
				set { _t.SetValue(5, value); }
			}
			/// <summary>
			/// The value of the Address_1 field.
			/// </summary>
			public string Address_1
			{
                // Index 6, string.
                get { return (string)_t.GetValue(6, string.Empty, false); }
				set { _t.SetValue(6, value); }
			}
			/// <summary>
			/// The value of the Address_2 field.
			/// </summary>
			public string Address_2
			{
                // Index 7, string.
                get { return (string)_t.GetValue(7, string.Empty, false); }
				set { _t.SetValue(7, value); }
			}
			/// <summary>
			/// The value of the Address_3 field.
			/// </summary>
			public string Address_3
			{
                // Index 8, string.
                get { return (string)_t.GetValue(8, string.Empty, false); }
				set { _t.SetValue(8, value); }
			}
			/// <summary>
			/// The value of the Country field.
			/// </summary>
			public string Country
			{
                // Index 9, string.
                get { return (string)_t.GetValue(9, string.Empty, false); }
				set { _t.SetValue(9, value); }
			}
			/// <summary>
			/// The value of the Country_Code field.
			/// </summary>
			public string Country_Code
			{
                // Index 10, string.
                get { return (string)_t.GetValue(10, string.Empty, false); }
				set { _t.SetValue(10, value); }
			}
			/// <summary>
			/// The value of the City field.
			/// </summary>
			public string City
			{
                // Index 11, string.
                get { return (string)_t.GetValue(11, string.Empty, false); }
				set { _t.SetValue(11, value); }
			}
			/// <summary>
			/// The value of the State field.
			/// </summary>
			public string State
			{
                // Index 12, string.
                get { return (string)_t.GetValue(12, string.Empty, false); }
				set { _t.SetValue(12, value); }
			}
			/// <summary>
			/// The value of the Zip field.
			/// </summary>
			public string Zip
			{
                // Index 13, string.
                get { return (string)_t.GetValue(13, string.Empty, false); }
				set { _t.SetValue(13, value); }
			}
			/// <summary>
			/// The value of the Phone_1 field.
			/// </summary>
			public string Phone_1
			{
                // Index 14, string.
                get { return (string)_t.GetValue(14, string.Empty, false); }
				set { _t.SetValue(14, value); }
			}
			/// <summary>
			/// The value of the Phone_2 field.
			/// </summary>
			public string Phone_2
			{
                // Index 15, string.
                get { return (string)_t.GetValue(15, string.Empty, false); }
				set { _t.SetValue(15, value); }
			}
			/// <summary>
			/// The value of the Phone_3 field.
			/// </summary>
			public string Phone_3
			{
                // Index 16, string.
                get { return (string)_t.GetValue(16, string.Empty, false); }
				set { _t.SetValue(16, value); }
			}
			/// <summary>
			/// The value of the Fax field.
			/// </summary>
			public string Fax
			{
                // Index 17, string.
                get { return (string)_t.GetValue(17, string.Empty, false); }
				set { _t.SetValue(17, value); }
			}
			/// <summary>
			/// The value of the Sales_Person_ID field.
			/// </summary>
			public string Sales_Person_ID
			{
                // Index 18, string.
                get { return (string)_t.GetValue(18, string.Empty, false); }
				set { _t.SetValue(18, value); }
			}
			/// <summary>
			/// The value of the Sales_Person_Name field.
			/// </summary>
			public string Sales_Person_Name
			{
                // Index 19. The same column is reachable as object through
                // TableNullableVals.Sales_Person_Name, which reads the row directly instead of
                // calling GetValue.
                get { return (string)_t.GetValue(19, string.Empty, false); }
				set { _t.SetValue(19, value); }
			}
			/// <summary>
			/// The value of the Sales_Territory field.
			/// </summary>
			public string Sales_Territory
			{
                // Index 20, string.
                get { return (string)_t.GetValue(20, string.Empty, false); }
				set { _t.SetValue(20, value); }
			}
			/// <summary>
			/// The value of the Payment_Terms field.
			/// </summary>
			public string Payment_Terms
			{
                // Index 21, string.
                get { return (string)_t.GetValue(21, string.Empty, false); }
				set { _t.SetValue(21, value); }
			}
			/// <summary>
			/// The value of the Currency_ID field.
			/// </summary>
			public string Currency_ID
			{
                // Index 22, string.
                get { return (string)_t.GetValue(22, string.Empty, false); }
				set { _t.SetValue(22, value); }
			}
			/// <summary>
			/// The value of the Price_Level field.
			/// </summary>
			public string Price_Level
			{
                // Index 23, string.
                get { return (string)_t.GetValue(23, string.Empty, false); }
				set { _t.SetValue(23, value); }
			}
			/// <summary>
			/// The value of the User_Defined_1 field.
			/// </summary>
			public string User_Defined_1
			{
                // Index 24, string.
                get { return (string)_t.GetValue(24, string.Empty, false); }
				set { _t.SetValue(24, value); }
			}
			/// <summary>
			/// The value of the User_Defined_2 field.
			/// </summary>
			public string User_Defined_2
			{
                // Index 25, the last leading string column.
                get { return (string)_t.GetValue(25, string.Empty, false); }
				set { _t.SetValue(25, value); }
			}
			/// <summary>
			/// The value of the Inactive field.
			/// </summary>
			public bool Inactive
			{
                // Index 26, cast to bool with false as the fallback. The cast fails if the stored
                // value is not a bool.
                get { return (bool)_t.GetValue(26, false, false); }
				set { _t.SetValue(26, value); }
			}
			/// <summary>
			/// The value of the On_Hold field.
			/// </summary>
			public bool On_Hold
			{
                // Index 27, bool, false fallback.
                get { return (bool)_t.GetValue(27, false, false); }
				set { _t.SetValue(27, value); }
			}
			/// <summary>
			/// The value of the Email field.
			/// </summary>
			public string Email
			{
                // Index 28, string.
                get { return (string)_t.GetValue(28, string.Empty, false); }
				set { _t.SetValue(28, value); }
			}
			/// <summary>
			/// The value of the Web_Site field.
			/// </summary>
			public string Web_Site
			{
                // Index 29, string.
                get { return (string)_t.GetValue(29, string.Empty, false); }
				set { _t.SetValue(29, value); }
			}
			/// <summary>
			/// The value of the Contact_Sales_Rep field.
			/// </summary>
			public string Contact_Sales_Rep
			{
                // Index 30, string.
                get { return (string)_t.GetValue(30, string.Empty, false); }
				set { _t.SetValue(30, value); }
			}
			/// <summary>
			/// The value of the Contact_Sales_Territory field.
			/// </summary>
			public string Contact_Sales_Territory
			{
                // Index 31, string.
                get { return (string)_t.GetValue(31, string.Empty, false); }
				set { _t.SetValue(31, value); }
			}
			/// <summary>
			/// The value of the Dont_Email field.
			/// </summary>
			public bool Dont_Email
			{
                // Index 32, bool, false fallback.
                get { return (bool)_t.GetValue(32, false, false); }
				set { _t.SetValue(32, value); }
			}
			/// <summary>
			/// The value of the Dont_Mail field.
			/// </summary>
			public bool Dont_Mail
			{
                // Index 33, bool, false fallback.
                get { return (bool)_t.GetValue(33, false, false); }
				set { _t.SetValue(33, value); }
			}
			/// <summary>
			/// The value of the Cust_Created field.
			/// </summary>
			public System.DateTime Cust_Created
			{
                // Index 34. The fallback DateTime is parsed from its string on every read, the
                // same constant used by the schema and Clear.
                get { return (System.DateTime)_t.GetValue(34, System.DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(34, value); }
			}
			/// <summary>
			/// The value of the Contact_Created field.
			/// </summary>
			public System.DateTime Contact_Created
			{
                // Index 35, DateTime with the same parsed fallback.
                get { return (System.DateTime)_t.GetValue(35, System.DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(35, value); }
			}
			/// <summary>
			/// The value of the Source field.
			/// </summary>
			public string Source
			{
                // Index 36, string.
                get { return (string)_t.GetValue(36, string.Empty, false); }
				set { _t.SetValue(36, value); }
			}
			/// <summary>
			/// The value of the Priority_Code field.
			/// </summary>
			public string Priority_Code
			{
                // Index 37, string.
                get { return (string)_t.GetValue(37, string.Empty, false); }
				set { _t.SetValue(37, value); }
			}
			/// <summary>
			/// The value of the Address_4 field.
			/// </summary>
			public string Address_4
			{
                // Index 38, string.
                get { return (string)_t.GetValue(38, string.Empty, false); }
				set { _t.SetValue(38, value); }
			}
			/// <summary>
			/// The value of the Address_5 field.
			/// </summary>
			public string Address_5
			{
                // Index 39, string.
                get { return (string)_t.GetValue(39, string.Empty, false); }
				set { _t.SetValue(39, value); }
			}
			/// <summary>
			/// The value of the Alt_Contact_Person field.
			/// </summary>
			public string Alt_Contact_Person
			{
                // Index 40, string. Its object-typed twin is TableNullableVals.Alt_Contact_Person.
                get { return (string)_t.GetValue(40, string.Empty, false); }
				set { _t.SetValue(40, value); }
			}
			/// <summary>
			/// The value of the Title field.
			/// </summary>
			public string Title
			{
                // Index 41, string.
                get { return (string)_t.GetValue(41, string.Empty, false); }
				set { _t.SetValue(41, value); }
			}
			/// <summary>
			/// The value of the Salutation field.
			/// </summary>
			public string Salutation
			{
                // Index 42, string.
                get { return (string)_t.GetValue(42, string.Empty, false); }
				set { _t.SetValue(42, value); }
			}
			/// <summary>
			/// The value of the First_Name field.
			/// </summary>
			public string First_Name
			{
                // Index 43, string.
                get { return (string)_t.GetValue(43, string.Empty, false); }
				set { _t.SetValue(43, value); }
			}
			/// <summary>
			/// The value of the Last_Name field.
			/// </summary>
			public string Last_Name
			{
                // Index 44, string.
                get { return (string)_t.GetValue(44, string.Empty, false); }
				set { _t.SetValue(44, value); }
			}
			/// <summary>
			/// The value of the Middle field.
			/// </summary>
			public string Middle
			{
                // Index 45, string.
                get { return (string)_t.GetValue(45, string.Empty, false); }
				set { _t.SetValue(45, value); }
			}
			/// <summary>
			/// The value of the Company field.
			/// </summary>
			public string Company
			{
                // Index 46, string.
                get { return (string)_t.GetValue(46, string.Empty, false); }
				set { _t.SetValue(46, value); }
			}
			/// <summary>
			/// The value of the CC field.
			/// </summary>
			public string CC
			{
                // Index 47, string.
                get { return (string)_t.GetValue(47, string.Empty, false); }
				set { _t.SetValue(47, value); }
			}
			/// <summary>
			/// The value of the Web_Site1 field.
			/// </summary>
			public string Web_Site1
			{
                // Index 48, string.
                get { return (string)_t.GetValue(48, string.Empty, false); }
				set { _t.SetValue(48, value); }
			}
			/// <summary>
			/// The value of the Changed_On field.
			/// </summary>
			public System.DateTime Changed_On
			{
                // Index 49, DateTime with the parsed fallback. TableNullableVals.Changed_On
                // returns the raw object instead.
                get { return (System.DateTime)_t.GetValue(49, System.DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(49, value); }
			}
			/// <summary>
			/// The value of the Created_On field.
			/// </summary>
			public System.DateTime Created_On
			{
                // Index 50, DateTime with the same fallback.
                get { return (System.DateTime)_t.GetValue(50, System.DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(50, value); }
			}
			/// <summary>
			/// The value of the Synced field.
			/// </summary>
			public bool Synced
			{
                // Index 51, bool, false fallback.
                get { return (bool)_t.GetValue(51, false, false); }
				set { _t.SetValue(51, value); }
			}
			/// <summary>
			/// The value of the Shipping_Method field.
			/// </summary>
			public string Shipping_Method
			{
                // Index 52, string.
                get { return (string)_t.GetValue(52, string.Empty, false); }
				set { _t.SetValue(52, value); }
			}
			/// <summary>
			/// The value of the Tax_Schedule field.
			/// </summary>
			public string Tax_Schedule
			{
                // Index 53, string.
                get { return (string)_t.GetValue(53, string.Empty, false); }
				set { _t.SetValue(53, value); }
			}
			/// <summary>
			/// The value of the Warehouse field.
			/// </summary>
			public string Warehouse
			{
                // Index 54, the last fixed column. User columns past this index have no typed
                // property here.
                get { return (string)_t.GetValue(54, string.Empty, false); }
				set { _t.SetValue(54, value); }
			}
        }

        /// <summary>
        /// Typesafe nullable columns and their associated values for the CustomerSearch object.
        /// </summary> 
        public class TableNullableVals : BusinessObjVals
        {
            /// <summary>
            /// Same owner binding as TableVals, but its getters return the raw row cell as object
            /// via _t.DataRow. There is no GetValue call, no fallback and no cast. Its setters
            /// still go through SetValue.
            /// </summary>
            public TableNullableVals(CustomerSearch t): base(t)
            {
            }

            
            /// <summary>
            /// The value of the Sales_Person_Name field or null if it is null.
            /// </summary>
            public object Sales_Person_Name
            {
                // Index 19, the same cell as TableVals.Sales_Person_Name. Reading it never throws
                // a cast error, because no conversion happens.
                get { return _t.DataRow[19]; }
                // Takes any object and passes it to SetValue at index 19.
                set { _t.SetValue(19, value); }
            }
            /// <summary>
            /// The value of the Alt_Contact_Person field or null if it is null.
            /// </summary>
            public object Alt_Contact_Person
            {
                // Index 40, read raw from the row.
                get { return _t.DataRow[40]; }
                set { _t.SetValue(40, value); }
            }
            /// <summary>
            /// The value of the Title field or null if it is null.
            /// </summary>
            public object Title
            {
                // Index 41, raw.
                get { return _t.DataRow[41]; }
                set { _t.SetValue(41, value); }
            }
            /// <summary>
            /// The value of the Salutation field or null if it is null.
            /// </summary>
            public object Salutation
            {
                // Index 42, raw.
                get { return _t.DataRow[42]; }
                set { _t.SetValue(42, value); }
            }
            /// <summary>
            /// The value of the First_Name field or null if it is null.
            /// </summary>
            public object First_Name
            {
                // Index 43, raw.
                get { return _t.DataRow[43]; }
                set { _t.SetValue(43, value); }
            }
            /// <summary>
            /// The value of the Last_Name field or null if it is null.
            /// </summary>
            public object Last_Name
            {
                // Index 44, raw.
                get { return _t.DataRow[44]; }
                set { _t.SetValue(44, value); }
            }
            /// <summary>
            /// The value of the Middle field or null if it is null.
            /// </summary>
            public object Middle
            {
                // Index 45, raw.
                get { return _t.DataRow[45]; }
                set { _t.SetValue(45, value); }
            }
            /// <summary>
            /// The value of the Company field or null if it is null.
            /// </summary>
            public object Company
            {
                // Index 46, raw.
                get { return _t.DataRow[46]; }
                set { _t.SetValue(46, value); }
            }
            /// <summary>
            /// The value of the CC field or null if it is null.
            /// </summary>
            public object CC
            {
                // Index 47, raw.
                get { return _t.DataRow[47]; }
                set { _t.SetValue(47, value); }
            }
            /// <summary>
            /// The value of the Web_Site1 field or null if it is null.
            /// </summary>
            public object Web_Site1
            {
                // Index 48, raw.
                get { return _t.DataRow[48]; }
                set { _t.SetValue(48, value); }
            }
            /// <summary>
            /// The value of the Changed_On field or null if it is null.
            /// </summary>
            public object Changed_On
            {
                // Index 49. A DateTime column returned uncast, so callers get an object and must
                // check its type themselves.
                get { return _t.DataRow[49]; }
                set { _t.SetValue(49, value); }
            }
            /// <summary>
            /// The value of the Created_On field or null if it is null.
            /// </summary>
            public object Created_On
            {
                // Index 50, DateTime returned as object.
                get { return _t.DataRow[50]; }
                set { _t.SetValue(50, value); }
            }
            /// <summary>
            /// The value of the Shipping_Method field or null if it is null.
            /// </summary>
            public object Shipping_Method
            {
                // Index 52. Index 51 (Synced) is skipped in this class.
                get { return _t.DataRow[52]; }
                set { _t.SetValue(52, value); }
            }
            /// <summary>
            /// The value of the Tax_Schedule field or null if it is null.
            /// </summary>
            public object Tax_Schedule
            {
                // Index 53, raw.
                get { return _t.DataRow[53]; }
                set { _t.SetValue(53, value); }
            }
            /// <summary>
            /// The value of the Warehouse field or null if it is null.
            /// </summary>
            public object Warehouse
            {
                // Index 54, the last column with an object accessor.
                get { return _t.DataRow[54]; }
                set { _t.SetValue(54, value); }
            }
        }
        #endregion
    }
}
