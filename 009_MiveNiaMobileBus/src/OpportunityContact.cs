/*
 * Maps one row of the OpportunityContact table, which pairs an opportunity with a contact through
 * two key columns, onto a typed business object backed by a single XDataRow. Cols describes the 26
 * fixed columns, and CreateNewTable builds a table with those columns in the same order followed
 * by any user-defined columns. TableVals and TableNullableVals read and write the row by column
 * ordinal, so the ordinals must stay in step across Cols, CreateNewTable, Clear and both accessor
 * classes. Loading and saving go through one static DataConnector shared by every instance. That
 * connector and the cached user-column list are rebuilt whenever the global data connection
 * changes. The ICRMContact members derive call, email and display values from the row's phone,
 * address, name and opt-out fields.
 */
namespace MiveNia.Mobile.Bus
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using MiveNia.Data.Ares.Data;
    using MiveNia.Core.Misc;
    using MiveNia.Mobile.Bus.Misc;
    using MiveNia.Mobile.Localization.Device.PCL;

    /// <summary>
    /// Each instance wraps exactly one data row: either a fresh row in its own new table, or a row
    /// handed in by the caller. All typed access goes through _vals, which reads and writes that
    /// row.
    /// </summary>
    [Serializable()]
    public class OpportunityContact: BusinessObj, ICRMContact
    {
        /// <summary>
        /// Cache of user-defined columns, filled lazily by UserColumns and cleared when the global
        /// connection changes. A null value means it must be fetched again, not that there are no
        /// user columns.
        /// </summary>
        static Dictionary<string, BusinessColumn> _userColumns;
        /// <summary>
        /// Shared by all instances. Save and every Load overload use it, so replacing it affects
        /// every OpportunityContact in the process.
        /// </summary>
        static DataConnector _dataConnector;
        /// <summary>
        /// Same object that Vals returns. It is created in each instance constructor after the row
        /// exists, because TableVals reads and writes through this object's row.
        /// </summary>
        public OpportunityContact.TableVals _vals;

		/// <summary>
		/// Sets up the default connector and subscribes to connection changes once per process,
		/// before any instance or static member is used.
		/// </summary>
		static OpportunityContact()
        {
            _dataConnector = new OpportunityContact_SqlLiteConnector();

			// On a connection change the user-column cache is dropped, so the next UserColumns
			// read fetches the columns again. The connector is also rebuilt, which also overwrites
			// any connector assigned through the DataConnector setter.
			DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                _userColumns = null;
                _dataConnector = new OpportunityContact_SqlLiteConnector();
            };
        }

		/// <summary>
		/// Creates a detached, cleared row in a new table and raises OnNew. This constructor runs
		/// first for the key-based constructor as well.
		/// </summary>
		public OpportunityContact()
			: base("OpportunityContact")
		{
			// _tempTable and the local both refer to the new table, which already includes any
			// user columns at this point.
			XDataTable newTable = _tempTable = CreateNewTable();
			_dataRow = newTable.NewRow();
			newTable.Rows.Add(_dataRow);
			// Clear must run after the row is added, because it writes through _dataRow and reads
			// the table's column count to find the user columns.
			Clear();

			// Created after Clear, so the accessors see the cleared defaults.
			_vals = NewTableVals();

			OnNew();
		}

		/// <summary>
		/// Preserve keeps this constructor from being stripped by the Xamarin linker, so it stays
		/// available to code that only reaches it through reflection.
		/// </summary>
		[Android.Runtime.PreserveAttribute()]
		public OpportunityContact(XDataRow dr) : base("OpportunityContact")
		{
			// The as-cast yields null if the row's table is not an XDataTable. Unlike the default
			// constructor, this one neither clears the row nor calls OnNew, so the row's existing
			// values are kept.
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			// Links the row back to this object, so code that holds only the row can find its
			// business object.
			_dataRow.BusinessObj = this;

			_vals = NewTableVals();
		}

		/// <summary>
		/// Runs the default constructor first, so the row starts cleared before the connector tries
		/// to fill it.
		/// </summary>
		public OpportunityContact(int? Int32_Opportunity_ID, int? Int32_Contact_ID) : this()
		{
			SqlWhere where = new SqlWhere();

			// A null argument adds no condition. Passing null for Contact_ID, for example, filters
			// on Opportunity_ID alone. Passing both as null leaves the filter without conditions.
			if (Int32_Opportunity_ID.HasValue)
			{
				where = where.And(Cols.Opportunity_ID, "=", (int)Int32_Opportunity_ID);
			}

			if (Int32_Contact_ID.HasValue)
			{
				where = where.And(Cols.Contact_ID, "=", (int)Int32_Contact_ID);
			}

			// The Boolean result of Load is discarded here, so a caller cannot tell from the
			// constructor whether a row was found.
			DataConnector.Load<OpportunityContact>(this, where);
		}

		/// <summary>
		/// Static column metadata. Each BusinessColumn repeats the table name and a database type,
		/// and gives the column name used in CreateNewTable.
		/// </summary>
		public class Cols
		{
			/// <summary>
			/// Builds a new dictionary on every read. Insertion follows column ordinals 0 through
			/// 25. Callers may change the returned dictionary without affecting later reads.
			/// Dictionary.Add would throw on a repeated name, so the names must stay distinct.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> dict = new Dictionary<string, BusinessColumn>();

					dict.Add(Opportunity_ID.Name, Opportunity_ID);
					dict.Add(Contact_ID.Name, Contact_ID);
					dict.Add(First_Name.Name, First_Name);
					dict.Add(Middle_Name.Name, Middle_Name);
					dict.Add(Last_Name.Name, Last_Name);
					dict.Add(Address.Name, Address);
					dict.Add(City.Name, City);
					dict.Add(State.Name, State);
					dict.Add(Zip.Name, Zip);
					dict.Add(Country.Name, Country);
					dict.Add(Country_Code.Name, Country_Code);
					dict.Add(Phone_1.Name, Phone_1);
					dict.Add(Phone_2.Name, Phone_2);
					dict.Add(Phone_3.Name, Phone_3);
					dict.Add(Email_Address.Name, Email_Address);
					dict.Add(Sales_Person_ID.Name, Sales_Person_ID);
					dict.Add(Do_Not_Mail.Name, Do_Not_Mail);
					dict.Add(Do_Not_Email.Name, Do_Not_Email);
					dict.Add(Do_Not_Fax.Name, Do_Not_Fax);
					dict.Add(Prospect_ID.Name, Prospect_ID);
					dict.Add(Do_Not_Call_1.Name, Do_Not_Call_1);
					dict.Add(Do_Not_Call_2.Name, Do_Not_Call_2);
					dict.Add(Created_By.Name, Created_By);
					dict.Add(Created_On.Name, Created_On);
					dict.Add(Updated_By.Name, Updated_By);
					dict.Add(Updated_On.Name, Updated_On);

					return dict;
				}
			}

			/// <summary>
			/// The two columns that identify a row. These are the same columns that Load(),
			/// ToString and the key-based constructor filter on.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> dict = new Dictionary<string, BusinessColumn>();

					dict.Add(Opportunity_ID.Name, Opportunity_ID);
					dict.Add(Contact_ID.Name, Contact_ID);

					return dict;
				}
			}

			/// <summary>
			/// The first Boolean argument is true only for Opportunity_ID and Contact_ID, the two
			/// columns that KeyColumns lists. Every other column passes false there.
			/// </summary>
			public static BusinessColumn Opportunity_ID = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_OPPORTUNITY_ID, SqlDbType.Int, "Opportunity_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn Contact_ID = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_CONTACT_ID, SqlDbType.Int, "Contact_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn First_Name = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_FIRST_NAME, SqlDbType.VarChar, "First_Name", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Middle_Name = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_MIDDLE_NAME, SqlDbType.VarChar, "Middle_Name", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Last_Name = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_LAST_NAME, SqlDbType.VarChar, "Last_Name", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Address = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_ADDRESS, SqlDbType.VarChar, "Address", typeof(string), 0, 0, 183, false, false, false, false, false, null, true);
			public static BusinessColumn City = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_CITY, SqlDbType.VarChar, "City", typeof(string), 0, 0, 35, false, false, false, false, false, null, true);
			public static BusinessColumn State = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_STATE, SqlDbType.VarChar, "State", typeof(string), 0, 0, 29, false, false, false, false, false, null, true);
			public static BusinessColumn Zip = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_ZIP, SqlDbType.VarChar, "Zip", typeof(string), 0, 0, 11, false, false, false, false, false, null, true);
			public static BusinessColumn Country = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_COUNTRY, SqlDbType.VarChar, "Country", typeof(string), 0, 0, 61, false, false, false, false, false, null, true);
			public static BusinessColumn Country_Code = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_COUNTRY_CODE, SqlDbType.VarChar, "Country_Code", typeof(string), 0, 0, 7, false, false, false, false, false, null, true);
			public static BusinessColumn Phone_1 = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_PHONE_1, SqlDbType.VarChar, "Phone_1", typeof(string), 0, 0, 21, false, false, false, false, false, null, true);
			public static BusinessColumn Phone_2 = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_PHONE_2, SqlDbType.VarChar, "Phone_2", typeof(string), 0, 0, 21, false, false, false, false, false, null, true);
			public static BusinessColumn Phone_3 = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_PHONE_3, SqlDbType.VarChar, "Phone_3", typeof(string), 0, 0, 21, false, false, false, false, false, null, true);
			public static BusinessColumn Email_Address = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_EMAIL_ADDRESS, SqlDbType.VarChar, "Email_Address", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Person_ID = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_SALES_PERSON_ID, SqlDbType.VarChar, "Sales_Person_ID", typeof(string), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn Do_Not_Mail = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_DO_NOT_MAIL, SqlDbType.Bit, "Do_Not_Mail", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Do_Not_Email = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_DO_NOT_EMAIL, SqlDbType.Bit, "Do_Not_Email", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Do_Not_Fax = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_DO_NOT_FAX, SqlDbType.Bit, "Do_Not_Fax", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Prospect_ID = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_PROSPECT_ID, SqlDbType.Int, "Prospect_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Do_Not_Call_1 = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_DO_NOT_CALL_1, SqlDbType.Bit, "Do_Not_Call_1", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Do_Not_Call_2 = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_DO_NOT_CALL_2, SqlDbType.Bit, "Do_Not_Call_2", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Created_By = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_CREATED_BY, SqlDbType.VarChar, "Created_By", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Created_On = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_CREATED_ON, SqlDbType.DateTime, "Created_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Updated_By = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_UPDATED_BY, SqlDbType.VarChar, "Updated_By", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Updated_On = new BusinessColumn("OpportunityContact", ResourceStrings.TBL_OPPORTUNITYCONTACT, ResourceStrings.COL_UPDATED_ON, SqlDbType.DateTime, "Updated_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
		}

		/// <summary>
		/// Typed accessors over the wrapped row. Each property reads and writes a fixed ordinal.
		/// For example, Email_Address uses 14 because it is the fifteenth column added in
		/// CreateNewTable. A reordering there must be mirrored here.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(OpportunityContact t) : base(t)
			{
			}

			public int Opportunity_ID
			{
				// GetValue's result is cast to the property type, so the stored value must be an
				// int for this cast to succeed. The second argument is the fallback value handed
				// to GetValue.
				get { return (int)_t.GetValue(0, 0); }
				set { _t.SetValue(0, value); }
			}

			public int Contact_ID
			{
				get { return (int)_t.GetValue(1, 0); }
				set { _t.SetValue(1, value); }
			}

			public string First_Name
			{
				get { return (string)_t.GetValue(2, string.Empty); }
				set { _t.SetValue(2, value); }
			}

			public string Middle_Name
			{
				get { return (string)_t.GetValue(3, string.Empty); }
				set { _t.SetValue(3, value); }
			}

			public string Last_Name
			{
				get { return (string)_t.GetValue(4, string.Empty); }
				set { _t.SetValue(4, value); }
			}

			public string Address
			{
				get { return (string)_t.GetValue(5, string.Empty); }
				set { _t.SetValue(5, value); }
			}

			public string City
			{
				get { return (string)_t.GetValue(6, string.Empty); }
				set { _t.SetValue(6, value); }
			}

			public string State
			{
				get { return (string)_t.GetValue(7, string.Empty); }
				set { _t.SetValue(7, value); }
			}

			public string Zip
			{
				get { return (string)_t.GetValue(8, string.Empty); }
				set { _t.SetValue(8, value); }
			}

			public string Country
			{
				get { return (string)_t.GetValue(9, string.Empty); }
				set { _t.SetValue(9, value); }
			}

			public string Country_Code
			{
				get { return (string)_t.GetValue(10, string.Empty); }
				set { _t.SetValue(10, value); }
			}

			public string Phone_1
			{
				get { return (string)_t.GetValue(11, string.Empty); }
				set { _t.SetValue(11, value); }
			}

			public string Phone_2
			{
				get { return (string)_t.GetValue(12, string.Empty); }
				set { _t.SetValue(12, value); }
			}

			public string Phone_3
			{
				get { return (string)_t.GetValue(13, string.Empty); }
				set { _t.SetValue(13, value); }
			}

			public string Email_Address
			{
				get { return (string)_t.GetValue(14, string.Empty); }
				set { _t.SetValue(14, value); }
			}

			public string Sales_Person_ID
			{
				get { return (string)_t.GetValue(15, string.Empty); }
				set { _t.SetValue(15, value); }
			}

			public bool Do_Not_Mail
			{
				get { return (bool)_t.GetValue(16, false); }
				set { _t.SetValue(16, value); }
			}

			public bool Do_Not_Email
			{
				get { return (bool)_t.GetValue(17, false); }
				set { _t.SetValue(17, value); }
			}

			public bool Do_Not_Fax
			{
				get { return (bool)_t.GetValue(18, false); }
				set { _t.SetValue(18, value); }
			}

			public int Prospect_ID
			{
				get { return (int)_t.GetValue(19, 0); }
				set { _t.SetValue(19, value); }
			}

			public bool Do_Not_Call_1
			{
				get { return (bool)_t.GetValue(20, false); }
				set { _t.SetValue(20, value); }
			}

			public bool Do_Not_Call_2
			{
				get { return (bool)_t.GetValue(21, false); }
				set { _t.SetValue(21, value); }
			}

			public string Created_By
			{
				get { return (string)_t.GetValue(22, string.Empty); }
				set { _t.SetValue(22, value); }
			}

			public DateTime Created_On
			{
				// DateTime.Parse runs on every read and uses the current culture. The same string
				// is also used for the column default in CreateNewTable and in Clear.
				get { return (DateTime)_t.GetValue(23, DateTime.Parse("1900/1/1")); }
				set { _t.SetValue(23, value); }
			}

			public string Updated_By
			{
				get { return (string)_t.GetValue(24, string.Empty); }
				set { _t.SetValue(24, value); }
			}

			public DateTime Updated_On
			{
				get { return (DateTime)_t.GetValue(25, DateTime.Parse("1900/1/1")); }
				set { _t.SetValue(25, value); }
			}

		}

		/// <summary>
		/// Object-typed accessors that return the raw row value, which can be DBNull, instead of
		/// going through GetValue with a fallback. There are no properties for Opportunity_ID,
		/// Contact_ID or Prospect_ID.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(OpportunityContact t) : base(t)
			{
			}

			public object First_Name
			{
				// Reads DataRow directly, but writes still go through SetValue, like TableVals
				// does.
				get { return _t.DataRow[2]; }
				set { _t.SetValue(2, value); }
			}

			public object Middle_Name
			{
				get { return _t.DataRow[3]; }
				set { _t.SetValue(3, value); }
			}

			public object Last_Name
			{
				get { return _t.DataRow[4]; }
				set { _t.SetValue(4, value); }
			}

			public object Address
			{
				get { return _t.DataRow[5]; }
				set { _t.SetValue(5, value); }
			}

			public object City
			{
				get { return _t.DataRow[6]; }
				set { _t.SetValue(6, value); }
			}

			public object State
			{
				get { return _t.DataRow[7]; }
				set { _t.SetValue(7, value); }
			}

			public object Zip
			{
				get { return _t.DataRow[8]; }
				set { _t.SetValue(8, value); }
			}

			public object Country
			{
				get { return _t.DataRow[9]; }
				set { _t.SetValue(9, value); }
			}

			public object Country_Code
			{
				get { return _t.DataRow[10]; }
				set { _t.SetValue(10, value); }
			}

			public object Phone_1
			{
				get { return _t.DataRow[11]; }
				set { _t.SetValue(11, value); }
			}

			public object Phone_2
			{
				get { return _t.DataRow[12]; }
				set { _t.SetValue(12, value); }
			}

			public object Phone_3
			{
				get { return _t.DataRow[13]; }
				set { _t.SetValue(13, value); }
			}

			public object Email_Address
			{
				get { return _t.DataRow[14]; }
				set { _t.SetValue(14, value); }
			}

			public object Sales_Person_ID
			{
				get { return _t.DataRow[15]; }
				set { _t.SetValue(15, value); }
			}

			public object Do_Not_Mail
			{
				get { return _t.DataRow[16]; }
				set { _t.SetValue(16, value); }
			}

			public object Do_Not_Email
			{
				get { return _t.DataRow[17]; }
				set { _t.SetValue(17, value); }
			}

			public object Do_Not_Fax
			{
				get { return _t.DataRow[18]; }
				set { _t.SetValue(18, value); }
			}

			/// <summary>
			/// Ordinal 19 (Prospect_ID) has no property in this class, so Do_Not_Call_1 jumps from
			/// Do_Not_Fax at 18 to 20.
			/// </summary>
			public object Do_Not_Call_1
			{
				get { return _t.DataRow[20]; }
				set { _t.SetValue(20, value); }
			}

			public object Do_Not_Call_2
			{
				get { return _t.DataRow[21]; }
				set { _t.SetValue(21, value); }
			}

			public object Created_By
			{
				get { return _t.DataRow[22]; }
				set { _t.SetValue(22, value); }
			}

			public object Created_On
			{
				get { return _t.DataRow[23]; }
				set { _t.SetValue(23, value); }
			}

			public object Updated_By
			{
				get { return _t.DataRow[24]; }
				set { _t.SetValue(24, value); }
			}

			public object Updated_On
			{
				get { return _t.DataRow[25]; }
				set { _t.SetValue(25, value); }
			}

		}

        /// <summary>
        /// Lazy getter. The first read after startup, or after a connection change, calls
        /// GetUserColumns for this type and caches the result. CreateNewTable depends on this list,
        /// so a table built before a connection change can have different extra columns from one
        /// built after.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if (_userColumns == null)
                {
					_userColumns = GetUserColumns(typeof(OpportunityContact));
                }

                return _userColumns;
            }
            // Assigning a dictionary replaces the cache until the next connection change.
            // Assigning null makes the next read fetch the columns again.
            set
            {
                _userColumns = value;
            }
        }

        /// <summary>
        /// Setter replaces the connector for every instance at once. The static constructor's event
        /// handler replaces it again on the next connection change.
        /// </summary>
        public static DataConnector DataConnector
        {
            get { return _dataConnector; }
            set { _dataConnector = value; }
        }

		/// <summary>
		/// Must match the name passed to the base constructor and the first argument of every
		/// BusinessColumn in Cols.
		/// </summary>
		public static string TableName
		{
			get { return "OpportunityContact"; }
		}

        public OpportunityContact.TableVals Vals
        {
            get { return _vals; }
        }

        /// <summary>
        /// Exposes the same TableVals as Vals, typed as the base class so that shared binding code
        /// can use it.
        /// </summary>
        public override BusinessObjVals BindingVals 
        {
            get { return _vals; } 
        }

        /// <summary>
        /// Delegates to Cols.AllColumns, so every read allocates a new dictionary. This list covers
        /// only the fixed columns, never the user columns.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return OpportunityContact.Cols.AllColumns; }
        }

        /// <summary>
        /// Delegates to Cols.KeyColumns, so every read allocates a new dictionary holding the two
        /// key columns.
        /// </summary>
        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get { return OpportunityContact.Cols.KeyColumns; }
        }

        /// <summary>
        /// Instance form of CreateNewTable, for base-class code that needs a table shaped like this
        /// object's row.
        /// </summary>
        public override XDataTable NewTable()
        {
            return OpportunityContact.CreateNewTable();
        }

        /// <summary>
        /// Adds the 26 fixed columns in ordinal order, each with a default equal to what Clear
        /// writes. User columns are added after them, starting at ordinal 26.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable table = new XDataTable(TableName);
            table.Columns.Add("Opportunity_ID", typeof(int)).DefaultValue = 0;
            table.Columns.Add("Contact_ID", typeof(int)).DefaultValue = 0;
            table.Columns.Add("First_Name", typeof(string)).DefaultValue = string.Empty;
            table.Columns.Add("Middle_Name", typeof(string)).DefaultValue = string.Empty;
            table.Columns.Add("Last_Name", typeof(string)).DefaultValue = string.Empty;
            table.Columns.Add("Address", typeof(string)).DefaultValue = string.Empty;
            table.Columns.Add("City", typeof(string)).DefaultValue = string.Empty;
            table.Columns.Add("State", typeof(string)).DefaultValue = string.Empty;
            table.Columns.Add("Zip", typeof(string)).DefaultValue = string.Empty;
            table.Columns.Add("Country", typeof(string)).DefaultValue = string.Empty;
            table.Columns.Add("Country_Code", typeof(string)).DefaultValue = string.Empty;
            table.Columns.Add("Phone_1", typeof(string)).DefaultValue = string.Empty;
            table.Columns.Add("Phone_2", typeof(string)).DefaultValue = string.Empty;
            table.Columns.Add("Phone_3", typeof(string)).DefaultValue = string.Empty;
            table.Columns.Add("Email_Address", typeof(string)).DefaultValue = string.Empty;
            table.Columns.Add("Sales_Person_ID", typeof(string)).DefaultValue = string.Empty;
            table.Columns.Add("Do_Not_Mail", typeof(bool)).DefaultValue = false;
            table.Columns.Add("Do_Not_Email", typeof(bool)).DefaultValue = false;
            table.Columns.Add("Do_Not_Fax", typeof(bool)).DefaultValue = false;
            table.Columns.Add("Prospect_ID", typeof(int)).DefaultValue = 0;
            table.Columns.Add("Do_Not_Call_1", typeof(bool)).DefaultValue = false;
            table.Columns.Add("Do_Not_Call_2", typeof(bool)).DefaultValue = false;
            table.Columns.Add("Created_By", typeof(string)).DefaultValue = string.Empty;
            table.Columns.Add("Created_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            table.Columns.Add("Updated_By", typeof(string)).DefaultValue = string.Empty;
            table.Columns.Add("Updated_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");

            // The foreach casts each entry to UserColumn, so every value in UserColumns must be a
            // UserColumn, or enumeration throws. Column names must also differ from the fixed
            // names and from each other, because the columns collection does not accept
            // duplicates.
            foreach (UserColumn col in OpportunityContact.UserColumns.Values)
            {
                table.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
            }

            return table;
        }

        public OpportunityContact.TableVals NewTableVals()
        {
            return new OpportunityContact.TableVals(this);
        }

        /// <summary>
        /// Resets the row to the same defaults CreateNewTable declares: 0 for ints, string.Empty
        /// for strings, false for flags and the parsed 1900/1/1 for dates.
        /// </summary>
        public override void Clear()
        {
            _dataRow[0] = 0;
            _dataRow[1] = 0;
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
            _dataRow[16] = false;
            _dataRow[17] = false;
            _dataRow[18] = false;
            _dataRow[19] = 0;
            _dataRow[20] = false;
            _dataRow[21] = false;
            _dataRow[22] = string.Empty;
            _dataRow[23] = DateTime.Parse("1900/1/1");
            _dataRow[24] = string.Empty;
            _dataRow[25] = DateTime.Parse("1900/1/1");

            // Ordinals from 26 up belong to user columns and take each column's own DefaultValue.
            // For example, with two user columns Columns.Count is 28, so ordinals 26 and 27 are
            // reset here. With none, the loop does not run.
            for (int i = 26; i < _dataRow.Table.Columns.Count; ++i)
            {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }

            // Base reset runs last, after all column values are in place.
            base.Clear();
        }

        /// <summary>
        /// Formats as the row state, a comma, then the key filter built from the current key
        /// values, using SqlWhere's own string form.
        /// </summary>
        public override string ToString()
        {
			SqlWhere where = new SqlWhere();
			where = where.And(Cols.Opportunity_ID, "=", Vals.Opportunity_ID);
			where = where.And(Cols.Contact_ID, "=", Vals.Contact_ID);


            return string.Format("{0},{1}", RowState, where);
        }

        /// <summary>
        /// Saves through the shared static connector rather than through a per-instance one.
        /// </summary>
        public override void Save()
        {
            base.Save(DataConnector);
        }

        /// <summary>
        /// Filters on the key columns using the current values, so this object's own row is loaded.
        /// </summary>
        public override bool Load()
        {
            // The key values must already be set through Vals. After the default constructor both
            // keys are 0, so Load() then filters on Opportunity_ID = 0 and Contact_ID = 0.
            SqlWhere where = new SqlWhere();
            where = where.And(Cols.Opportunity_ID, "=", Vals.Opportunity_ID);
            where = where.And(Cols.Contact_ID, "=", Vals.Contact_ID);

            return DataConnector.Load<OpportunityContact>(this, where);
        }

        /// <summary>
        /// Loads with any caller-supplied filter, using the same shared connector.
        /// </summary>
        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load<OpportunityContact>(this, w);
        }

		/// <summary>
		/// Same null-skipping filter as the key-based constructor, but it loads into the existing
		/// row without clearing it first, and it returns the connector's result.
		/// </summary>
		public bool Load(int? Int32_Opportunity_ID, int? Int32_Contact_ID)
		{
			SqlWhere where = new SqlWhere();

			if (Int32_Opportunity_ID.HasValue)
			{
				where = where.And(Cols.Opportunity_ID, "=", (int)Int32_Opportunity_ID);
			}

			if (Int32_Contact_ID.HasValue)
			{
				where = where.And(Cols.Contact_ID, "=", (int)Int32_Contact_ID);
			}

			return DataConnector.Load<OpportunityContact>(this, where);
		}

        #region ICRMContact Support

		/// <summary>
		/// True when either the first or the second phone can be called. Phone_3 does not count
		/// toward this result.
		/// </summary>
		public bool CanCall
		{
			get { return CanCallPhone || CanCallCellphone; }
		}

        public bool CanCallPhone
        {
            // Phone_1 is paired with Do_Not_Call_1. An empty or whitespace-only number counts as
            // missing, so Phone_1 = " " gives false even when Do_Not_Call_1 is false.
            get { return !(string.IsNullOrWhiteSpace(Vals.Phone_1)) && !Vals.Do_Not_Call_1; }
        }

        public bool CanCallCellphone
        {
            // Phone_2 is treated as the cellphone and is paired with Do_Not_Call_2, using the same
            // whitespace rule.
            get { return !(string.IsNullOrWhiteSpace(Vals.Phone_2)) && !Vals.Do_Not_Call_2; }
        }

        public bool CanEmail
        {
            // Requires a non-blank Email_Address and Do_Not_Email false. Do_Not_Mail and
            // Do_Not_Fax play no part here.
            get { return !(string.IsNullOrWhiteSpace(Vals.Email_Address)) && !Vals.Do_Not_Email; }
        }

        public string CellphoneNumber
        {
            // Phone_2 is passed through the FormatPhone extension, matching the cellphone pairing
            // used by CanCallCellphone.
            get { return Vals.Phone_2.FormatPhone(); }
        }

        public int ContactId
        {
            // Returns the Contact_ID key column only. Opportunity_ID is not exposed through
            // ICRMContact.
            get { return Vals.Contact_ID; }
        }

        public string EmailAddress
        {
            get { return Vals.Email_Address; }
        }

        public string FormattedAddressWithName
        {
            // Passes the three name parts followed by street, city, state and zip. Country and
            // Country_Code are not included.
            get { return BusinessObjectUtils.FormatCRMContactAddress(
                Vals.First_Name, Vals.Middle_Name, Vals.Last_Name, Vals.Address, 
                Vals.City, Vals.State, Vals.Zip); }
        }

        public string FormattedAddressWithoutName
        {
            // Same address fields as FormattedAddressWithName, but uses the overload without name
            // parts.
            get { return BusinessObjectUtils.FormatCRMContactAddress(Vals.Address,
                Vals.City, Vals.State, Vals.Zip); }
        }

        public string FormattedFirstAndLastName 
        {
            // Passes null for the middle name, so only first and last name reach the formatter.
            // FormattedName passes Middle_Name instead.
            get { return BusinessObjectUtils.FormatFirstMiddleLastName(
                Vals.First_Name, null, Vals.Last_Name); } 
        }

        public string FormattedName
        {
            get {
                return BusinessObjectUtils.FormatFirstMiddleLastName(
                    Vals.First_Name, Vals.Middle_Name, Vals.Last_Name); 
            }
        }

        /// <summary>
        /// Phone_1 passed through FormatPhone, matching the pairing used by CanCallPhone.
        /// </summary>
        public string PhoneNumber
        {
            get { return Vals.Phone_1.FormatPhone(); }
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the inherited IsNew.
        /// </summary>
        bool ICRMContact.IsNew
        {
            get { return IsNew; }
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the inherited CopyTo with the same
        /// target object.
        /// </summary>
        void ICRMContact.CopyTo(BusinessObj busObj)
        {
            CopyTo(busObj);
        }

        #endregion
    }
}
