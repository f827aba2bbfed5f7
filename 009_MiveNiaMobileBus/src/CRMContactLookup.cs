/*
 * Wraps one contact-lookup record as a business object. Each instance owns an XDataRow inside its
 * own XDataTable built by CreateNewTable, and TableVals reads and writes that row by fixed column
 * index. Every Load overload and Save go through one static DataConnector shared by all instances.
 * The static constructor sets that connector and replaces it whenever DataConnection raises
 * GlobalConnectionChanged, which also drops the cached user-column list. The column order in
 * CreateNewTable, the indexes used in Clear, TableVals and TableNullableVals, and the Cols
 * definitions have to stay in step, with user columns appended after the 28 fixed ones. The
 * convenience properties at the end derive call and email permission and formatted names,
 * addresses and phone numbers from those typed values.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Data.SqlClient;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// The explicit ICRMContact members at the end forward to the inherited IsNew and CopyTo; the
	/// other public properties here are reachable both directly and through the interface where it
	/// declares them.
	/// </summary>
	[Serializable]
	public class CRMContactLookup : BusinessObj, MiveNia.Mobile.Bus.Misc.ICRMContact
	{
		#region Instance Variables
		/// <summary>
		/// Cached once for the whole type, not per instance. UserColumns fills it lazily, and it is
		/// reset to null on a global connection change so the next table built reads the user
		/// columns again.
		/// </summary>
		static Dictionary<string, BusinessColumn> _userColumns;
		/// <summary>
		/// Shared by every instance for loading and saving. Assigning it through the DataConnector
		/// property changes the connector for all objects of this type until the next connection
		/// change replaces it.
		/// </summary>
		static DataConnector _dataConnector;
		/// <summary>
		/// Typed accessor bound to this instance. Both instance constructors create it only after
		/// _dataRow is set, because its properties read and write that row.
		/// </summary>
		public TableVals _vals;
		#endregion
		
		#region Class Events
		/// <summary>
		/// Runs once before the type is first used. It installs the default connector and
		/// subscribes a handler to the static GlobalConnectionChanged event.
		/// </summary>
		static CRMContactLookup()
		{
			_dataConnector = new CRMContactLookup_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				// Without this reset, CreateNewTable would keep adding the user columns that were
				// read under the previous connection.
				_userColumns = null;
				// A fresh connector replaces whatever was assigned through the DataConnector
				// property, so a custom connector does not survive a connection change.
				_dataConnector = new CRMContactLookup_SqlLiteConnector();
			};
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// Builds a standalone new record: a private one-row table, the row set to defaults by
		/// Clear, then the typed accessor, then OnNew.
		/// </summary>
		public CRMContactLookup() : base("CRMContactLookup")
		{
			// Each instance gets its own table, so the user columns present when the object is
			// built are the ones its row has for its whole life.
			XDataTable tbl = _tempTable = CreateNewTable();
			// _dataRow must be assigned before Clear, which writes to it by index and walks
			// _dataRow.Table.Columns.
			_dataRow = tbl.NewRow();
			tbl.Rows.Add(_dataRow);
			Clear();

			//Must create and set this here
			_vals = NewTableVals();

			// Called last, after the row holds its defaults and _vals exists, so anything it does
			// can use both.
			OnNew();
		}

		//Default paramless constructor(above) requires explicit call.
		//Needed for Dynamic instance in DataConnection.cs, Do NOT remove this constructor.
		[Android.Runtime.Preserve()]
		public CRMContactLookup(XDataRow dr) : base("CRMContactLookup")
		{
			// Wraps an existing row instead of building one. Neither Clear nor OnNew runs here, so
			// the row keeps its current values and state.
			_tempTable		= dr.Table as XDataTable;
			_dataRow		= dr;
			// Links the row back to this object, so the row and its business object refer to each
			// other.
			_dataRow.BusinessObj = this;

			//Must create and set this here
			_vals = NewTableVals();
		}

		//Overloaded constructor.
		public CRMContactLookup
			(
			int? Int32_Contact_ID
			) : this()
		{
			// Starts from an empty filter. With a null id no condition is added, and the load runs
			// with the same empty SqlWhere that the parameterless Load uses.
			SqlWhere where = new SqlWhere();
			if ( Int32_Contact_ID.HasValue ) where = where.And(Cols.Contact_ID, "=", Int32_Contact_ID);

			// Runs through the static connector after this() has already built and cleared the
			// row.
			DataConnector.Load<CRMContactLookup>(this, where);
		}
		#endregion
		
		#region Public Methods & Props
		#region Visible Props
		/// <summary>
		/// Reads the user columns for this type on first access and caches them in the static
		/// field. The setter can install any list; setting null makes the next get read them again.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null)
					_userColumns = BusinessObj.GetUserColumns(typeof(CRMContactLookup));
				return _userColumns;
			}
			set
			{
				_userColumns = value;
			}
		}

		/// <summary>
		/// The swappable connector used by Save and by every Load overload and constructor here.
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
		/// The same name is given to the XDataTable in CreateNewTable and passed as the table
		/// argument of every Cols definition.
		/// </summary>
		public static string TableName
		{
			get
			{
				return "CRMContactLookup";
			}
		}

		public TableVals Vals
		{
			get
			{
				return _vals;
			}
		}

		/// <summary>
		/// Returns the same TableVals instance as Vals, typed as the base BusinessObjVals.
		/// </summary>
		public override BusinessObjVals BindingVals
		{
			get
			{
				return _vals;
			}
		}

		/// <summary>
		/// Cols.AllColumns builds a new dictionary on each call and holds only the 28 fixed
		/// columns, never the user columns.
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get
			{
				return Cols.AllColumns;
			}
		}

		/// <summary>
		/// Contact_ID is the only column in this key set.
		/// </summary>
		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get
			{
				return Cols.KeyColumns;				
			}
		}
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Delegates to the static builder, so it returns a table with the same fixed and user
		/// columns as the constructor's table.
		/// </summary>
		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		/// <summary>
		/// Column order fixes the indexes used by Clear, TableVals and TableNullableVals:
		/// Contact_ID is 0, Prospect_ID is 18 and Prospect_Name is 27. Each default here matches
		/// the value Clear writes to the same index.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable tbl = new XDataTable("CRMContactLookup");
			tbl.Columns.Add("Contact_ID", typeof(int)).DefaultValue = 0;
			tbl.Columns.Add("First_Name", typeof(string)).DefaultValue = string.Empty;
			tbl.Columns.Add("Middle_Name", typeof(string)).DefaultValue = string.Empty;
			tbl.Columns.Add("Last_Name", typeof(string)).DefaultValue = string.Empty;
			tbl.Columns.Add("Address", typeof(string)).DefaultValue = string.Empty;
			tbl.Columns.Add("City", typeof(string)).DefaultValue = string.Empty;
			tbl.Columns.Add("State", typeof(string)).DefaultValue = string.Empty;
			tbl.Columns.Add("Zip", typeof(string)).DefaultValue = string.Empty;
			tbl.Columns.Add("Country", typeof(string)).DefaultValue = string.Empty;
			tbl.Columns.Add("Country_Code", typeof(string)).DefaultValue = string.Empty;
			tbl.Columns.Add("Phone_1", typeof(string)).DefaultValue = string.Empty;
			tbl.Columns.Add("Phone_2", typeof(string)).DefaultValue = string.Empty;
			tbl.Columns.Add("Phone_3", typeof(string)).DefaultValue = string.Empty;
			tbl.Columns.Add("Email_Address", typeof(string)).DefaultValue = string.Empty;
			tbl.Columns.Add("Sales_Person_ID", typeof(string)).DefaultValue = string.Empty;
			tbl.Columns.Add("Do_Not_Mail", typeof(bool)).DefaultValue = false;
			tbl.Columns.Add("Do_Not_Email", typeof(bool)).DefaultValue = false;
			tbl.Columns.Add("Do_Not_Fax", typeof(bool)).DefaultValue = false;
			tbl.Columns.Add("Prospect_ID", typeof(int)).DefaultValue = 0;
			tbl.Columns.Add("Do_Not_Call_1", typeof(bool)).DefaultValue = false;
			tbl.Columns.Add("Do_Not_Call_2", typeof(bool)).DefaultValue = false;
			tbl.Columns.Add("Opportunity_ID", typeof(int)).DefaultValue = 0;
			tbl.Columns.Add("Created_By", typeof(string)).DefaultValue = string.Empty;
			// The parsed 1900/1/1 date is the default shared by Created_On and Updated_On here, in
			// Clear and in the TableVals getters.
			tbl.Columns.Add("Created_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			tbl.Columns.Add("Updated_By", typeof(string)).DefaultValue = string.Empty;
			tbl.Columns.Add("Updated_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			tbl.Columns.Add("Prospect_Number", typeof(string)).DefaultValue = string.Empty;
			tbl.Columns.Add("Prospect_Name", typeof(string)).DefaultValue = string.Empty;

			// User columns go after the fixed ones, starting at index 28, which is where the
			// default-filling loop in Clear begins. Reading UserColumns here can trigger its lazy
			// load.
			foreach (UserColumn uc in UserColumns.Values)
			{
				tbl.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
			}
			return tbl;
		}

		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		/// <summary>
		/// Puts the row back to the same values CreateNewTable declares as defaults. It resets the
		/// fixed columns by index, then each user column to its own column DefaultValue, then runs
		/// the base Clear.
		/// </summary>
		public override void Clear()
		{
			    _dataRow[0] = 0; //Contact_ID
				_dataRow[1] = string.Empty; //First_Name
				_dataRow[2] = string.Empty; //Middle_Name
				_dataRow[3] = string.Empty; //Last_Name
				_dataRow[4] = string.Empty; //Address
				_dataRow[5] = string.Empty; //City
				_dataRow[6] = string.Empty; //State
				_dataRow[7] = string.Empty; //Zip
				_dataRow[8] = string.Empty; //Country
				_dataRow[9] = string.Empty; //Country_Code
				_dataRow[10] = string.Empty; //Phone_1
				_dataRow[11] = string.Empty; //Phone_2
				_dataRow[12] = string.Empty; //Phone_3
				_dataRow[13] = string.Empty; //Email_Address
				_dataRow[14] = string.Empty; //Sales_Person_ID
				_dataRow[15] = false; //Do_Not_Mail
				_dataRow[16] = false; //Do_Not_Email
				_dataRow[17] = false; //Do_Not_Fax
				_dataRow[18] = 0; //Prospect_ID
				_dataRow[19] = false; //Do_Not_Call_1
				_dataRow[20] = false; //Do_Not_Call_2
				_dataRow[21] = 0; //Opportunity_ID
				_dataRow[22] = string.Empty; //Created_By
				_dataRow[23] = DateTime.Parse("1900/1/1"); //Created_On
				_dataRow[24] = string.Empty; //Updated_By
				_dataRow[25] = DateTime.Parse("1900/1/1"); //Updated_On
				_dataRow[26] = string.Empty; //Prospect_Number
				_dataRow[27] = string.Empty; //Prospect_Name

			//Fill the user columns with default values
			for (int c = 28; c < _dataRow.Table.Columns.Count; c++)
			{
				// Index 28 is the first user column. When the table has only the 28 fixed columns,
				// this loop does not run.
				_dataRow[c] = _dataRow.Table.Columns[c].DefaultValue;
			}

			// The base Clear runs only after every cell has been reset.
			base.Clear();
		}

		/// <summary>
		/// Combines the row state with a filter on the current Contact_ID. For example, with
		/// Contact_ID 5 the result is the RowState text, a comma, and the text of a SqlWhere
		/// holding Contact_ID = 5.
		/// </summary>
		public override string ToString()
		{
			SqlWhere where = new SqlWhere();
			where = where.And(Cols.Contact_ID, "=", Vals.Contact_ID);
			return string.Format("{0},{1}", RowState, where);
		}

		/// <summary>
		/// Hands the shared static connector to the base Save, so saving follows any connector
		/// swap.
		/// </summary>
		public override void Save()
		{
			base.Save(DataConnector);
		}

		/// <summary>
		/// Passes an empty filter, so no condition narrows which data the connector loads.
		/// </summary>
		public override bool Load()
		{
			SqlWhere where = new SqlWhere();
			return DataConnector.Load<CRMContactLookup>(this, where);
		}

		/// <summary>
		/// Passes the caller's filter unchanged to the shared connector and returns its result.
		/// </summary>
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<CRMContactLookup>(this, w);
		}

		/// <summary>
		/// Builds the filter the same way as the id constructor, but on an existing instance, and
		/// returns the connector's result instead of discarding it.
		/// </summary>
		public bool Load
		(
		int? Int32_Contact_ID
		)
		{
			SqlWhere where = new SqlWhere();
			if ( Int32_Contact_ID.HasValue ) where = where.And(Cols.Contact_ID, "=", Int32_Contact_ID);
			return DataConnector.Load<CRMContactLookup>(this, where);
		}
		#endregion
		#endregion
		
		#region Public Classes
		/// <summary>
		/// Static metadata for the fixed columns. AllColumns and KeyColumns build new dictionaries
		/// on every get, keyed by each column's Name, so two definitions with the same Name would
		/// make Dictionary.Add throw.
		/// </summary>
		public class Cols {
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					cols.Add(Contact_ID.Name, Contact_ID);
					cols.Add(First_Name.Name, First_Name);
					cols.Add(Middle_Name.Name, Middle_Name);
					cols.Add(Last_Name.Name, Last_Name);
					cols.Add(Address.Name, Address);
					cols.Add(City.Name, City);
					cols.Add(State.Name, State);
					cols.Add(Zip.Name, Zip);
					cols.Add(Country.Name, Country);
					cols.Add(Country_Code.Name, Country_Code);
					cols.Add(Phone_1.Name, Phone_1);
					cols.Add(Phone_2.Name, Phone_2);
					cols.Add(Phone_3.Name, Phone_3);
					cols.Add(Email_Address.Name, Email_Address);
					cols.Add(Sales_Person_ID.Name, Sales_Person_ID);
					cols.Add(Do_Not_Mail.Name, Do_Not_Mail);
					cols.Add(Do_Not_Email.Name, Do_Not_Email);
					cols.Add(Do_Not_Fax.Name, Do_Not_Fax);
					cols.Add(Prospect_ID.Name, Prospect_ID);
					cols.Add(Do_Not_Call_1.Name, Do_Not_Call_1);
					cols.Add(Do_Not_Call_2.Name, Do_Not_Call_2);
					cols.Add(Opportunity_ID.Name, Opportunity_ID);
					cols.Add(Created_By.Name, Created_By);
					cols.Add(Created_On.Name, Created_On);
					cols.Add(Updated_By.Name, Updated_By);
					cols.Add(Updated_On.Name, Updated_On);
					cols.Add(Prospect_Number.Name, Prospect_Number);
					cols.Add(Prospect_Name.Name, Prospect_Name);
					return cols;
				}
			}

			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
					cols.Add(Contact_ID.Name, Contact_ID);
					return cols;
				}
			}

			/// <summary>
			/// Prospect_ID and Opportunity_ID share this definition's numeric arguments, but only
			/// this one passes true as the first boolean, and it is the only entry KeyColumns
			/// returns.
			/// </summary>
			public static BusinessColumn Contact_ID = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_CONTACT_ID, SqlDbType.Int, "Contact_ID", typeof(Int32), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn First_Name = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_FIRST_NAME, SqlDbType.NVarChar, "First_Name", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Middle_Name = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_MIDDLE_NAME, SqlDbType.NVarChar, "Middle_Name", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Last_Name = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_LAST_NAME, SqlDbType.NVarChar, "Last_Name", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Address = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_ADDRESS, SqlDbType.NVarChar, "Address", typeof(String), 0, 0, 183, false, false, false, false, false, null, true);
			public static BusinessColumn City = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_CITY, SqlDbType.NVarChar, "City", typeof(String), 0, 0, 35, false, false, false, false, false, null, true);
			public static BusinessColumn State = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_STATE, SqlDbType.NVarChar, "State", typeof(String), 0, 0, 29, false, false, false, false, false, null, true);
			public static BusinessColumn Zip = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_ZIP, SqlDbType.NVarChar, "Zip", typeof(String), 0, 0, 11, false, false, false, false, false, null, true);
			public static BusinessColumn Country = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_COUNTRY, SqlDbType.NVarChar, "Country", typeof(String), 0, 0, 61, false, false, false, false, false, null, true);
			public static BusinessColumn Country_Code = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_COUNTRY_CODE, SqlDbType.NVarChar, "Country_Code", typeof(String), 0, 0, 7, false, false, false, false, false, null, true);
			public static BusinessColumn Phone_1 = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_PHONE_1, SqlDbType.NVarChar, "Phone_1", typeof(String), 0, 0, 21, false, false, false, false, false, null, true);
			public static BusinessColumn Phone_2 = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_PHONE_2, SqlDbType.NVarChar, "Phone_2", typeof(String), 0, 0, 21, false, false, false, false, false, null, true);
			public static BusinessColumn Phone_3 = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_PHONE_3, SqlDbType.NVarChar, "Phone_3", typeof(String), 0, 0, 21, false, false, false, false, false, null, true);
			public static BusinessColumn Email_Address = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_EMAIL_ADDRESS, SqlDbType.NVarChar, "Email_Address", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Person_ID = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_SALES_PERSON_ID, SqlDbType.NVarChar, "Sales_Person_ID", typeof(String), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn Do_Not_Mail = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_DO_NOT_MAIL, SqlDbType.Bit, "Do_Not_Mail", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Do_Not_Email = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_DO_NOT_EMAIL, SqlDbType.Bit, "Do_Not_Email", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Do_Not_Fax = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_DO_NOT_FAX, SqlDbType.Bit, "Do_Not_Fax", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Prospect_ID = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_PROSPECT_ID, SqlDbType.Int, "Prospect_ID", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Do_Not_Call_1 = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_DO_NOT_CALL_1, SqlDbType.Bit, "Do_Not_Call_1", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Do_Not_Call_2 = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_DO_NOT_CALL_2, SqlDbType.Bit, "Do_Not_Call_2", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Opportunity_ID = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_OPPORTUNITY_ID, SqlDbType.Int, "Opportunity_ID", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Created_By = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_CREATED_BY, SqlDbType.NVarChar, "Created_By", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Created_On = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_CREATED_ON, SqlDbType.DateTime, "Created_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Updated_By = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_UPDATED_BY, SqlDbType.NVarChar, "Updated_By", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Updated_On = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_UPDATED_ON, SqlDbType.DateTime, "Updated_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Prospect_Number = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_PROSPECT_NUMBER, SqlDbType.NVarChar, "Prospect_Number", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Prospect_Name = new BusinessColumn(TableName, ResourceStrings.TBL_CRMCONTACTLOOKUP, ResourceStrings.COL_PROSPECT_NAME, SqlDbType.NVarChar, "Prospect_Name", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);

		}

		//Used to get/set property values for this table.
	    public class TableVals : BusinessObjVals
	    {
			/// <summary>
			/// Each property reads or writes the owner's row through GetValue and SetValue at a
			/// fixed index, passing a type default such as 0, string.Empty, false or 1900/1/1 as
			/// the second argument. For the int, bool and DateTime properties the cast unboxes, so
			/// the stored object must be exactly that type.
			/// </summary>
			public TableVals(CRMContactLookup t) : base(t)
	        {
	        }
			public int Contact_ID
			{
				get { return (int)(_t.GetValue(0, 0, false)); }
				set {_t.SetValue(0, value); }
			}
			public string First_Name
			{
				get { return (string)(_t.GetValue(1, string.Empty, false)); }
				set {_t.SetValue(1, value); }
			}
			public string Middle_Name
			{
				get { return (string)(_t.GetValue(2, string.Empty, false)); }
				set {_t.SetValue(2, value); }
			}
			public string Last_Name
			{
				get { return (string)(_t.GetValue(3, string.Empty, false)); }
				set {_t.SetValue(3, value); }
			}
			public string Address
			{
				get { return (string)(_t.GetValue(4, string.Empty, false)); }
				set {_t.SetValue(4, value); }
			}
			public string City
			{
				get { return (string)(_t.GetValue(5, string.Empty, false)); }
				set {_t.SetValue(5, value); }
			}
			public string State
			{
				get { return (string)(_t.GetValue(6, string.Empty, false)); }
				set {_t.SetValue(6, value); }
			}
			public string Zip
			{
				get { return (string)(_t.GetValue(7, string.Empty, false)); }
				set {_t.SetValue(7, value); }
			}
			public string Country
			{
				get { return (string)(_t.GetValue(8, string.Empty, false)); }
				set {_t.SetValue(8, value); }
			}
			public string Country_Code
			{
				get { return (string)(_t.GetValue(9, string.Empty, false)); }
				set {_t.SetValue(9, value); }
			}
			public string Phone_1
			{
				get { return (string)(_t.GetValue(10, string.Empty, false)); }
				set {_t.SetValue(10, value); }
			}
			public string Phone_2
			{
				get { return (string)(_t.GetValue(11, string.Empty, false)); }
				set {_t.SetValue(11, value); }
			}
			public string Phone_3
			{
				get { return (string)(_t.GetValue(12, string.Empty, false)); }
				set {_t.SetValue(12, value); }
			}
			public string Email_Address
			{
				get { return (string)(_t.GetValue(13, string.Empty, false)); }
				set {_t.SetValue(13, value); }
			}
			public string Sales_Person_ID
			{
				get { return (string)(_t.GetValue(14, string.Empty, false)); }
				set {_t.SetValue(14, value); }
			}
			public bool Do_Not_Mail
			{
				get { return (bool)(_t.GetValue(15, false, false)); }
				set {_t.SetValue(15, value); }
			}
			public bool Do_Not_Email
			{
				get { return (bool)(_t.GetValue(16, false, false)); }
				set {_t.SetValue(16, value); }
			}
			public bool Do_Not_Fax
			{
				get { return (bool)(_t.GetValue(17, false, false)); }
				set {_t.SetValue(17, value); }
			}
			public int Prospect_ID
			{
				get { return (int)(_t.GetValue(18, 0, false)); }
				set {_t.SetValue(18, value); }
			}
			public bool Do_Not_Call_1
			{
				get { return (bool)(_t.GetValue(19, false, false)); }
				set {_t.SetValue(19, value); }
			}
			public bool Do_Not_Call_2
			{
				get { return (bool)(_t.GetValue(20, false, false)); }
				set {_t.SetValue(20, value); }
			}
			public int Opportunity_ID
			{
				get { return (int)(_t.GetValue(21, 0, false)); }
				set {_t.SetValue(21, value); }
			}
			public string Created_By
			{
				get { return (string)(_t.GetValue(22, string.Empty, false)); }
				set {_t.SetValue(22, value); }
			}
			public DateTime Created_On
			{
				// Parses the fallback date again on every read. Updated_On does the same.
				get { return (DateTime)(_t.GetValue(23, DateTime.Parse("1900/1/1"), false)); }
				set {_t.SetValue(23, value); }
			}
			public string Updated_By
			{
				get { return (string)(_t.GetValue(24, string.Empty, false)); }
				set {_t.SetValue(24, value); }
			}
			public DateTime Updated_On
			{
				get { return (DateTime)(_t.GetValue(25, DateTime.Parse("1900/1/1"), false)); }
				set {_t.SetValue(25, value); }
			}
			public string Prospect_Number
			{
				get { return (string)(_t.GetValue(26, string.Empty, false)); }
				set {_t.SetValue(26, value); }
			}
			public string Prospect_Name
			{
				get { return (string)(_t.GetValue(27, string.Empty, false)); }
				set {_t.SetValue(27, value); }
			}
	    }

	    //Used to get/set nullable property values for this table.
	    //Partly obsolete, left for backward compatibilty.
	    public class TableNullableVals : BusinessObjVals
	    {
			/// <summary>
			/// Getters return the raw cell object from DataRow, with no cast and no default value,
			/// so callers see whatever the row holds. Setters go through SetValue, as in TableVals.
			/// </summary>
			public TableNullableVals(CRMContactLookup t) : base(t)
	        {
	        }
			public object First_Name
			{
				get { return _t.DataRow[1]; }
				set {_t.SetValue(1, value); }
			}
			public object Middle_Name
			{
				get { return _t.DataRow[2]; }
				set {_t.SetValue(2, value); }
			}
			public object Last_Name
			{
				get { return _t.DataRow[3]; }
				set {_t.SetValue(3, value); }
			}
			public object Address
			{
				get { return _t.DataRow[4]; }
				set {_t.SetValue(4, value); }
			}
			public object City
			{
				get { return _t.DataRow[5]; }
				set {_t.SetValue(5, value); }
			}
			public object State
			{
				get { return _t.DataRow[6]; }
				set {_t.SetValue(6, value); }
			}
			public object Zip
			{
				get { return _t.DataRow[7]; }
				set {_t.SetValue(7, value); }
			}
			public object Country
			{
				get { return _t.DataRow[8]; }
				set {_t.SetValue(8, value); }
			}
			public object Country_Code
			{
				get { return _t.DataRow[9]; }
				set {_t.SetValue(9, value); }
			}
			public object Phone_1
			{
				get { return _t.DataRow[10]; }
				set {_t.SetValue(10, value); }
			}
			public object Phone_2
			{
				get { return _t.DataRow[11]; }
				set {_t.SetValue(11, value); }
			}
			public object Phone_3
			{
				get { return _t.DataRow[12]; }
				set {_t.SetValue(12, value); }
			}
			public object Email_Address
			{
				get { return _t.DataRow[13]; }
				set {_t.SetValue(13, value); }
			}
			public object Sales_Person_ID
			{
				get { return _t.DataRow[14]; }
				set {_t.SetValue(14, value); }
			}
			public object Do_Not_Mail
			{
				get { return _t.DataRow[15]; }
				set {_t.SetValue(15, value); }
			}
			public object Do_Not_Email
			{
				get { return _t.DataRow[16]; }
				set {_t.SetValue(16, value); }
			}
			public object Do_Not_Fax
			{
				get { return _t.DataRow[17]; }
				set {_t.SetValue(17, value); }
			}
			public object Do_Not_Call_1
			{
				get { return _t.DataRow[19]; }
				set {_t.SetValue(19, value); }
			}
			public object Do_Not_Call_2
			{
				get { return _t.DataRow[20]; }
				set {_t.SetValue(20, value); }
			}
			public object Opportunity_ID
			{
				get { return _t.DataRow[21]; }
				set {_t.SetValue(21, value); }
			}
			public object Created_By
			{
				get { return _t.DataRow[22]; }
				set {_t.SetValue(22, value); }
			}
			public object Created_On
			{
				get { return _t.DataRow[23]; }
				set {_t.SetValue(23, value); }
			}
			public object Updated_By
			{
				get { return _t.DataRow[24]; }
				set {_t.SetValue(24, value); }
			}
			public object Updated_On
			{
				get { return _t.DataRow[25]; }
				set {_t.SetValue(25, value); }
			}
			public object Prospect_Number
			{
				get { return _t.DataRow[26]; }
				set {_t.SetValue(26, value); }
			}
			public object Prospect_Name
			{
				get { return _t.DataRow[27]; }
				set {_t.SetValue(27, value); }
			}
	    }
		#endregion
		
		#region Convenient Properties
		/// <summary>
		/// True when at least one of the two phones passes its own check; the email and mail flags
		/// play no part.
		/// </summary>
		public bool CanCall
		{
			get
			{
				return CanCallPhone || CanCallCellphone;
			}
		}

		/// <summary>
		/// Pairs Phone_1 with Do_Not_Call_1. For example, Phone_1 set to "  " is whitespace, so the
		/// result is false whatever the flag says. Phone_1 set to "12345" with Do_Not_Call_1 false
		/// gives true.
		/// </summary>
		public bool CanCallPhone
		{
			get
			{
				return !string.IsNullOrWhiteSpace(Vals.Phone_1) && !Vals.Do_Not_Call_1;
			}
		}

		/// <summary>
		/// Treats Phone_2 as the cellphone and pairs it with Do_Not_Call_2, the same field that
		/// CellphoneNumber formats.
		/// </summary>
		public bool CanCallCellphone
		{
			get
			{
				return !string.IsNullOrWhiteSpace(Vals.Phone_2) && !Vals.Do_Not_Call_2;
			}
		}

		/// <summary>
		/// Only Do_Not_Email is consulted; Do_Not_Mail and Do_Not_Fax do not affect this result.
		/// </summary>
		public bool CanEmail
		{
			get
			{
				return !string.IsNullOrWhiteSpace(Vals.Email_Address) && !Vals.Do_Not_Email;

			}

		}

	    /// <summary>
	    /// Formats the raw Phone_2 value on every read. PhoneNumber does the same with Phone_1.
	    /// </summary>
	    public string CellphoneNumber
	    {
			get
			{
				return Core.Misc.Utils.FormatPhone(Vals.Phone_2);
			}
	    }

		public int ContactId
		{
			get
			{
				return Vals.Contact_ID;
			}
		}

		public string EmailAddress
		{
			get
			{
				return Vals.Email_Address;
			}
		}

		/// <summary>
		/// Passes all three name parts and four address fields to the seven-argument formatter.
		/// FormattedAddressWithoutName passes the same address fields to the four-argument
		/// overload.
		/// </summary>
		public string FormattedAddressWithName
		{
			get
			{
				return
					Misc.BusinessObjectUtils.FormatCRMContactAddress(Vals.First_Name, Vals.Middle_Name, Vals.Last_Name, Vals.Address, Vals.City, Vals.State, Vals.Zip);
			}
		}

		public string FormattedAddressWithoutName
		{
			get
			{
				return
					Misc.BusinessObjectUtils.FormatCRMContactAddress(Vals.Address, Vals.City, Vals.State, Vals.Zip);
			}
		}

		/// <summary>
		/// Passes null where FormattedName passes the stored Middle_Name; both use the same
		/// formatter.
		/// </summary>
		public string FormattedFirstAndLastName
		{
			get
			{
				return
					Misc.BusinessObjectUtils.FormatFirstMiddleLastName(Vals.First_Name, null, Vals.Last_Name);
			}
		}

		public string FormattedName
		{
			get
			{
				return
					Misc.BusinessObjectUtils.FormatFirstMiddleLastName(Vals.First_Name, Vals.Middle_Name, Vals.Last_Name);
			}
		}

	    public string PhoneNumber
	    {
			get
			{
				return Core.Misc.Utils.FormatPhone(Vals.Phone_1);
			}
	    }

		/// <summary>
		/// Explicit interface member that forwards to the inherited IsNew.
		/// </summary>
		bool Misc.ICRMContact.IsNew
		{
			get
			{
				return IsNew;
			}
		}

		/// <summary>
		/// Explicit interface member that exposes the inherited CopyTo through the interface.
		/// </summary>
		void Misc.ICRMContact.CopyTo(BusinessObj busObj)
		{
			CopyTo(busObj);
		}
		#endregion
	}
}
