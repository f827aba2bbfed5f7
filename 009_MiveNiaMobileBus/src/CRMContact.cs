/*
 * Holds one contact record as a single row in an in-memory table and exposes its columns through
 * typed and untyped accessor classes, while loading and saving go through one static connector
 * shared by every instance. The static constructor creates that connector, and it resets both the
 * connector and the cached user columns whenever the global connection changes. The constructors
 * either build a fresh one-row table and clear it, or wrap a row that already exists. The fixed
 * column order in CreateNewTable must match the ordinals used by Clear, TableVals and
 * TableNullableVals, and any user-defined columns are appended after the 28 fixed ones. Computed
 * properties at the end derive call and email eligibility and formatted display text for the
 * ICRMContact interface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.Bus.Misc;
using MiveNia.Core.Misc;
 
namespace MiveNia.Mobile.Bus 
{
	[Serializable]
	public class CRMContact : BusinessObj, ICRMContact {
		/// <summary>
		/// Cache of the extra user-defined columns that CreateNewTable appends. UserColumns fills
		/// it lazily, and it is set back to null on a connection change so the next read rebuilds
		/// it.
		/// </summary>
		private static Dictionary<string, BusinessColumn> _userColumns = null;
		/// <summary>
		/// Shared by all instances: Save and every Load overload go through it. Replacing it
		/// through the DataConnector setter therefore changes where every contact loads from and
		/// saves to.
		/// </summary>
		private static DataConnector _dataConnector = null;
		/// <summary>
		/// Typed accessor bound to this object. The constructors create it only after _dataRow is
		/// assigned, because its getters and setters work through this object's row.
		/// </summary>
		public CRMContact.TableVals _vals;

		/// <summary>
		/// Runs once for the type. It also subscribes to the global connection change, so a later
		/// connection switch discards both static caches and the next table or load uses fresh
		/// ones.
		/// </summary>
		static CRMContact()
		{
			_dataConnector = new CRMContact_SqlLiteConnector();

			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				// Clearing the cache makes the next CreateNewTable query the user columns again
				// for the new connection.
				_userColumns = null;
				_dataConnector = new CRMContact_SqlLiteConnector();
			};
		}

		/// <summary>
		/// Order matters here: the table is built, a row is created and added to it, and only then
		/// can Clear write by ordinal and read the user-column defaults from the table. _vals is
		/// created after the row exists, and OnNew runs last so it sees the cleared row.
		/// </summary>
		public CRMContact() 
			:
			base("CRMContact") {
			_tempTable = CreateNewTable();
			_dataRow = _tempTable.NewRow();
			_tempTable.Rows.Add(_dataRow);
			Clear();
			_vals = NewTableVals();
			OnNew();
		}

		[Android.Runtime.Preserve]
		public CRMContact(XDataRow dr) : base("CRMContact") {
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// Starts from the cleared row built by the parameterless constructor. A null id adds no
		/// condition, so Load runs with an empty filter. The bool that Load returns is ignored
		/// here, so a miss leaves the row cleared.
		/// </summary>
		public CRMContact(int? Int32_Contact_ID) : this() {
			SqlWhere w = new SqlWhere();
			if (Int32_Contact_ID.HasValue) {
				w = w.And(Cols.Contact_ID, "=", Int32_Contact_ID);
			}

			DataConnector.Load<CRMContact>(this, w, null);
		}

		/// <summary>
		/// Read lazily: the first get after startup, or after a connection change or a null
		/// assignment, calls GetUserColumns and caches the result for later reads.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns {
			get {
				if(_userColumns == null) {
					_userColumns = BusinessObj.GetUserColumns(typeof(CRMContact));
				}
				return _userColumns;
			}
			set {
				_userColumns = value;
			}
		}

		public static DataConnector DataConnector {
			get {
				return _dataConnector;
			}
			// Assigning a different connector affects every instance at once, and the next global
			// connection change replaces it again.
			set {
				_dataConnector = value;
			}
		}

		public static string TableName {
			get {
				return "CRMContact";
			}
		}

		public CRMContact.TableVals Vals {
			get {
				return _vals;
			}
		}

		/// <summary>
		/// Returns the same TableVals object as Vals, so the base class binds through the typed
		/// accessors.
		/// </summary>
		public override BusinessObjVals BindingVals {
			get {
				return _vals;
			}
		}

		/// <summary>
		/// Cols.AllColumns builds a new dictionary on each call, so callers cannot change a shared
		/// collection, but each access allocates.
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols {
			get {
				return Cols.AllColumns;
			}
		}

		public override Dictionary<string, BusinessColumn> KeyCols {
			get {
				return Cols.KeyColumns;
			}
		}

		/// <summary>
		/// Instance hook so the base class can build a table with the same layout as
		/// CreateNewTable.
		/// </summary>
		public override XDataTable NewTable() {
			return CreateNewTable();
		}
		/// <summary>
		/// Defines the fixed column ordinals 0 to 27 in order. Clear, TableVals and
		/// TableNullableVals all address columns by these numbers, so inserting or reordering a
		/// fixed column here means renumbering all of them. Each date column defaults to the same
		/// parsed fixed date that Clear and the DateTime getters use.
		/// </summary>
		public static XDataTable CreateNewTable() {
			XDataTable t = new XDataTable("CRMContact");
			t.Columns.Add("Contact_ID", typeof(int)).DefaultValue = 0;
			t.Columns.Add("First_Name", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Middle_Name", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Last_Name", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Address", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("City", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("State", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Zip", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Country", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Country_Code", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Phone_1", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Phone_2", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Phone_3", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Email_Address", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Sales_Person_ID", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Do_Not_Mail", typeof(bool)).DefaultValue = false;
			t.Columns.Add("Do_Not_Email", typeof(bool)).DefaultValue = false;
			t.Columns.Add("Do_Not_Fax", typeof(bool)).DefaultValue = false;
			t.Columns.Add("Prospect_ID", typeof(int)).DefaultValue = 0;
			t.Columns.Add("Do_Not_Call_1", typeof(bool)).DefaultValue = false;
			t.Columns.Add("Do_Not_Call_2", typeof(bool)).DefaultValue = false;
			t.Columns.Add("Opportunity_ID", typeof(int)).DefaultValue = 0;
			t.Columns.Add("Created_By", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Created_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Updated_By", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Updated_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Synced", typeof(bool)).DefaultValue = false;
			t.Columns.Add("Last_Sync_Attempt_Time", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");

			// User columns follow ordinal 27, in the order the UserColumns dictionary enumerates
			// them, and each carries its own type and default value.
			foreach(var usercol in UserColumns.Values) {
				t.Columns.Add(usercol.Name, usercol.ColumnType).DefaultValue = usercol.DefaultValue;
			}

			return t;
		}

		public CRMContact.TableVals NewTableVals() {
			return new CRMContact.TableVals(this);
		}		

		/// <summary>
		/// Resets the row by ordinal, not by name, writing the same values CreateNewTable sets as
		/// DefaultValue. The ints become 0, the strings empty, the bools false, and the dates the
		/// fixed date.
		/// </summary>
		public override void Clear() {
			_dataRow[0] = 0;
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
			_dataRow[15] = false;
			_dataRow[16] = false;
			_dataRow[17] = false;
			_dataRow[18] = 0;
			_dataRow[19] = false;
			_dataRow[20] = false;
			_dataRow[21] = 0;
			_dataRow[22] = string.Empty;
			_dataRow[23] = DateTime.Parse("1900/1/1");
			_dataRow[24] = string.Empty;
			_dataRow[25] = DateTime.Parse("1900/1/1");
			_dataRow[26] = false;
			_dataRow[27] = DateTime.Parse("1900/1/1");
			// Starts at 28, the first user column. For example, with two user columns the table
			// has 30 columns, and this loop sets ordinals 28 and 29 from their own DefaultValue.
			for(var i = 28; i < _dataRow.Table.Columns.Count; i++) {
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}

			// Runs after the fields are reset, so the base class sees the cleared values.
			base.Clear();
		}

		/// <summary>
		/// Combines the row state with a filter on the key. For a contact with Contact_ID 5 it
		/// gives the RowState text, a comma, and the SqlWhere text built for Contact_ID equal to 5.
		/// </summary>
		public override string ToString() {
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Contact_ID, "=", Vals.Contact_ID);
			return string.Format("{0},{1}", RowState, w);
		}

		/// <summary>
		/// Passes the shared static connector to the base Save.
		/// </summary>
		public override void Save() {
			base.Save(DataConnector);
		}

		/// <summary>
		/// Passes an empty filter with no conditions. Which row is loaded, if any, is up to the
		/// connector.
		/// </summary>
		public override bool Load() {
			SqlWhere w = new SqlWhere();
			return DataConnector.Load<CRMContact>(this, w, null);
		}

		public override bool Load(SqlWhere w) {
			return DataConnector.Load<CRMContact>(this, w, null);
		}

		/// <summary>
		/// Same filter logic as the id constructor, but returns the connector's result so the
		/// caller can detect a miss.
		/// </summary>
		public bool Load(int? Int32_Contact_ID) {
			SqlWhere w = new SqlWhere();
			if(Int32_Contact_ID  != null) {
				w = w.And(Cols.Contact_ID, "=", Int32_Contact_ID );
			}

			return DataConnector.Load<CRMContact>(this, w, null);
		}

		/// <summary>
		/// Metadata for the 28 fixed columns. Each entry gives the table name, localized table and
		/// column labels, SQL type, column name and CLR type, followed by the numeric and flag
		/// arguments that BusinessColumn defines.
		/// </summary>
		public class Cols {
			/// <summary>
			/// The insertion order matches the ordinals in CreateNewTable. User columns are not
			/// included here, only the fixed ones.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns {
				get {
					var allCols = new Dictionary<string, BusinessColumn>();
					allCols.Add(Contact_ID.Name, Contact_ID);
					allCols.Add(First_Name.Name, First_Name);
					allCols.Add(Middle_Name.Name, Middle_Name);
					allCols.Add(Last_Name.Name, Last_Name);
					allCols.Add(Address.Name, Address);
					allCols.Add(City.Name, City);
					allCols.Add(State.Name, State);
					allCols.Add(Zip.Name, Zip);
					allCols.Add(Country.Name, Country);
					allCols.Add(Country_Code.Name, Country_Code);
					allCols.Add(Phone_1.Name, Phone_1);
					allCols.Add(Phone_2.Name, Phone_2);
					allCols.Add(Phone_3.Name, Phone_3);
					allCols.Add(Email_Address.Name, Email_Address);
					allCols.Add(Sales_Person_ID.Name, Sales_Person_ID);
					allCols.Add(Do_Not_Mail.Name, Do_Not_Mail);
					allCols.Add(Do_Not_Email.Name, Do_Not_Email);
					allCols.Add(Do_Not_Fax.Name, Do_Not_Fax);
					allCols.Add(Prospect_ID.Name, Prospect_ID);
					allCols.Add(Do_Not_Call_1.Name, Do_Not_Call_1);
					allCols.Add(Do_Not_Call_2.Name, Do_Not_Call_2);
					allCols.Add(Opportunity_ID.Name, Opportunity_ID);
					allCols.Add(Created_By.Name, Created_By);
					allCols.Add(Created_On.Name, Created_On);
					allCols.Add(Updated_By.Name, Updated_By);
					allCols.Add(Updated_On.Name, Updated_On);
					allCols.Add(Synced.Name, Synced);
					allCols.Add(Last_Sync_Attempt_Time.Name, Last_Sync_Attempt_Time);
					return allCols;
				}
			}

			/// <summary>
			/// Contact_ID is the only key, and it is also the IdentityColumn, so the id-based loads
			/// and ToString filter on the same column.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns {
				get {
					var keyCols = new Dictionary<string, BusinessColumn>();
					keyCols.Add(Contact_ID.Name, Contact_ID);
					return keyCols;
				}
			}

			public static BusinessColumn Contact_ID = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_CONTACT_ID, System.Data.SqlDbType.Int, "Contact_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
			
			public static BusinessColumn First_Name = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_FIRST_NAME, System.Data.SqlDbType.VarChar, "First_Name", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			
			public static BusinessColumn Middle_Name = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_MIDDLE_NAME, System.Data.SqlDbType.VarChar, "Middle_Name", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			
			public static BusinessColumn Last_Name = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_LAST_NAME, System.Data.SqlDbType.VarChar, "Last_Name", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
			
			public static BusinessColumn Address = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_ADDRESS, System.Data.SqlDbType.VarChar, "Address", typeof(string), 0, 0, 183, false, false, false, false, false, null, true);
			
			public static BusinessColumn City = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_CITY, System.Data.SqlDbType.VarChar, "City", typeof(string), 0, 0, 35, false, false, false, false, false, null, true);
			
			public static BusinessColumn State = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_STATE, System.Data.SqlDbType.VarChar, "State", typeof(string), 0, 0, 29, false, false, false, false, false, null, true);
			
			public static BusinessColumn Zip = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_ZIP, System.Data.SqlDbType.VarChar, "Zip", typeof(string), 0, 0, 11, false, false, false, false, false, null, true);
			
			public static BusinessColumn Country = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_COUNTRY, System.Data.SqlDbType.VarChar, "Country", typeof(string), 0, 0, 61, false, false, false, false, false, null, true);
			
			public static BusinessColumn Country_Code = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_COUNTRY_CODE, System.Data.SqlDbType.VarChar, "Country_Code", typeof(string), 0, 0, 7, false, false, false, false, false, null, true);
			
			public static BusinessColumn Phone_1 = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_PHONE_1, System.Data.SqlDbType.VarChar, "Phone_1", typeof(string), 0, 0, 21, false, false, false, false, false, null, true);
			
			public static BusinessColumn Phone_2 = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_PHONE_2, System.Data.SqlDbType.VarChar, "Phone_2", typeof(string), 0, 0, 21, false, false, false, false, false, null, true);
			
			public static BusinessColumn Phone_3 = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_PHONE_3, System.Data.SqlDbType.VarChar, "Phone_3", typeof(string), 0, 0, 21, false, false, false, false, false, null, true);
			
			public static BusinessColumn Email_Address = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_EMAIL_ADDRESS, System.Data.SqlDbType.VarChar, "Email_Address", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			
			public static BusinessColumn Sales_Person_ID = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_SALES_PERSON_ID, System.Data.SqlDbType.VarChar, "Sales_Person_ID", typeof(string), 0, 0, 15, false, false, false, false, false, null, true);
			
			public static BusinessColumn Do_Not_Mail = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_DO_NOT_MAIL, System.Data.SqlDbType.Bit, "Do_Not_Mail", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			
			public static BusinessColumn Do_Not_Email = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_DO_NOT_EMAIL, System.Data.SqlDbType.Bit, "Do_Not_Email", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			
			public static BusinessColumn Do_Not_Fax = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_DO_NOT_FAX, System.Data.SqlDbType.Bit, "Do_Not_Fax", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			
			public static BusinessColumn Prospect_ID = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_PROSPECT_ID, System.Data.SqlDbType.Int, "Prospect_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			
			public static BusinessColumn Do_Not_Call_1 = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_DO_NOT_CALL_1, System.Data.SqlDbType.Bit, "Do_Not_Call_1", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			
			public static BusinessColumn Do_Not_Call_2 = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_DO_NOT_CALL_2, System.Data.SqlDbType.Bit, "Do_Not_Call_2", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			
			public static BusinessColumn Opportunity_ID = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_OPPORTUNITY_ID, System.Data.SqlDbType.Int, "Opportunity_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			
			public static BusinessColumn Created_By = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_CREATED_BY, System.Data.SqlDbType.VarChar, "Created_By", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			
			public static BusinessColumn Created_On = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_CREATED_ON, System.Data.SqlDbType.DateTime, "Created_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			
			public static BusinessColumn Updated_By = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_UPDATED_BY, System.Data.SqlDbType.VarChar, "Updated_By", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
			
			public static BusinessColumn Updated_On = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_UPDATED_ON, System.Data.SqlDbType.DateTime, "Updated_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			
			public static BusinessColumn Synced = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_SYNCED, System.Data.SqlDbType.Bit, "Synced", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
			
			public static BusinessColumn Last_Sync_Attempt_Time = new BusinessColumn("CRMContact", ResourceStrings.TBL_CRMCONTACT, ResourceStrings.COL_LAST_SYNC_ATTEMPT_TIME, System.Data.SqlDbType.DateTime, "Last_Sync_Attempt_Time", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);

		}

		/// <summary>
		/// Typed view of the row. Each getter calls GetValue with the column ordinal and a fallback
		/// of the column's default, then casts the result. The cast expects the stored value to
		/// already have the property's type.
		/// </summary>
		public class TableVals:BusinessObjVals {
			public TableVals(CRMContact t):
				base(t) {
			}

			/// <summary>
			/// Ordinal 0 is Contact_ID, matching the first column in CreateNewTable and the first
			/// value written by Clear.
			/// </summary>
			public Int32 Contact_ID {
				get {
					return (int)_t.GetValue(0, 0, false);
				}
				set {
					_t.SetValue(0, value);
				}
			}

			public String First_Name {
				get {
					return (string)_t.GetValue(1, string.Empty, false);
				}
				set {
					_t.SetValue(1, value);
				}
			}

			public String Middle_Name {
				get {
					return (string)_t.GetValue(2, string.Empty, false);
				}
				set {
					_t.SetValue(2, value);
				}
			}

			public String Last_Name {
				get {
					return (string)_t.GetValue(3, string.Empty, false);
				}
				set {
					_t.SetValue(3, value);
				}
			}

			public String Address {
				get {
					return (string)_t.GetValue(4, string.Empty, false);
				}
				set {
					_t.SetValue(4, value);
				}
			}

			public String City {
				get {
					return (string)_t.GetValue(5, string.Empty, false);
				}
				set {
					_t.SetValue(5, value);
				}
			}

			public String State {
				get {
					return (string)_t.GetValue(6, string.Empty, false);
				}
				set {
					_t.SetValue(6, value);
				}
			}

			public String Zip {
				get {
					return (string)_t.GetValue(7, string.Empty, false);
				}
				set {
					_t.SetValue(7, value);
				}
			}

			public String Country {
				get {
					return (string)_t.GetValue(8, string.Empty, false);
				}
				set {
					_t.SetValue(8, value);
				}
			}

			public String Country_Code {
				get {
					return (string)_t.GetValue(9, string.Empty, false);
				}
				set {
					_t.SetValue(9, value);
				}
			}

			public String Phone_1 {
				get {
					return (string)_t.GetValue(10, string.Empty, false);
				}
				set {
					_t.SetValue(10, value);
				}
			}

			public String Phone_2 {
				get {
					return (string)_t.GetValue(11, string.Empty, false);
				}
				set {
					_t.SetValue(11, value);
				}
			}

			public String Phone_3 {
				get {
					return (string)_t.GetValue(12, string.Empty, false);
				}
				set {
					_t.SetValue(12, value);
				}
			}

			public String Email_Address {
				get {
					return (string)_t.GetValue(13, string.Empty, false);
				}
				set {
					_t.SetValue(13, value);
				}
			}

			public String Sales_Person_ID {
				get {
					return (string)_t.GetValue(14, string.Empty, false);
				}
				set {
					_t.SetValue(14, value);
				}
			}

			public Boolean Do_Not_Mail {
				get {
					return (bool)_t.GetValue(15, false, false);
				}
				set {
					_t.SetValue(15, value);
				}
			}

			public Boolean Do_Not_Email {
				get {
					return (bool)_t.GetValue(16, false, false);
				}
				set {
					_t.SetValue(16, value);
				}
			}

			public Boolean Do_Not_Fax {
				get {
					return (bool)_t.GetValue(17, false, false);
				}
				set {
					_t.SetValue(17, value);
				}
			}

			/// <summary>
			/// Ordinal 18 is an int column placed between the bool flags, so it casts to int rather
			/// than bool.
			/// </summary>
			public Int32 Prospect_ID {
				get {
					return (int)_t.GetValue(18, 0, false);
				}
				set {
					_t.SetValue(18, value);
				}
			}

			public Boolean Do_Not_Call_1 {
				get {
					return (bool)_t.GetValue(19, false, false);
				}
				set {
					_t.SetValue(19, value);
				}
			}

			public Boolean Do_Not_Call_2 {
				get {
					return (bool)_t.GetValue(20, false, false);
				}
				set {
					_t.SetValue(20, value);
				}
			}

			public Int32 Opportunity_ID {
				get {
					return (int)_t.GetValue(21, 0, false);
				}
				set {
					_t.SetValue(21, value);
				}
			}

			public String Created_By {
				get {
					return (string)_t.GetValue(22, string.Empty, false);
				}
				set {
					_t.SetValue(22, value);
				}
			}

			/// <summary>
			/// The fallback date is parsed again on every read, the same way the other two date
			/// getters do it.
			/// </summary>
			public DateTime Created_On {
				get {
					return (DateTime)_t.GetValue(23, DateTime.Parse("1900/1/1"), false);
				}
				set {
					_t.SetValue(23, value);
				}
			}

			public String Updated_By {
				get {
					return (string)_t.GetValue(24, string.Empty, false);
				}
				set {
					_t.SetValue(24, value);
				}
			}

			public DateTime Updated_On {
				get {
					return (DateTime)_t.GetValue(25, DateTime.Parse("1900/1/1"), false);
				}
				set {
					_t.SetValue(25, value);
				}
			}

			/// <summary>
			/// Ordinal 26 is the last bool in the fixed layout; Clear and CreateNewTable both reset
			/// it to false.
			/// </summary>
			public Boolean Synced {
				get {
					return (bool)_t.GetValue(26, false, false);
				}
				set {
					_t.SetValue(26, value);
				}
			}

			/// <summary>
			/// Ordinal 27 is the last fixed column; user columns start right after it and have no
			/// typed property here.
			/// </summary>
			public DateTime Last_Sync_Attempt_Time {
				get {
					return (DateTime)_t.GetValue(27, DateTime.Parse("1900/1/1"), false);
				}
				set {
					_t.SetValue(27, value);
				}
			}
		}

		/// <summary>
		/// Untyped view that reads the row cell directly, without GetValue's fallback, so values
		/// come back exactly as stored. Writes still go through SetValue. It has no Contact_ID or
		/// Prospect_ID property (ordinals 0 and 18), so those two can be read only through
		/// TableVals.
		/// </summary>
		public class TableNullableVals:BusinessObjVals {
			public TableNullableVals(CRMContact t):
				base(t) {
			}

			public object First_Name {
				get {
					return _t.DataRow[1];
				}
				set {
					_t.SetValue(1, value);
				}
			}

			public object Middle_Name {
				get {
					return _t.DataRow[2];
				}
				set {
					_t.SetValue(2, value);
				}
			}

			public object Last_Name {
				get {
					return _t.DataRow[3];
				}
				set {
					_t.SetValue(3, value);
				}
			}

			public object Address {
				get {
					return _t.DataRow[4];
				}
				set {
					_t.SetValue(4, value);
				}
			}

			public object City {
				get {
					return _t.DataRow[5];
				}
				set {
					_t.SetValue(5, value);
				}
			}

			public object State {
				get {
					return _t.DataRow[6];
				}
				set {
					_t.SetValue(6, value);
				}
			}

			public object Zip {
				get {
					return _t.DataRow[7];
				}
				set {
					_t.SetValue(7, value);
				}
			}

			public object Country {
				get {
					return _t.DataRow[8];
				}
				set {
					_t.SetValue(8, value);
				}
			}

			public object Country_Code {
				get {
					return _t.DataRow[9];
				}
				set {
					_t.SetValue(9, value);
				}
			}

			public object Phone_1 {
				get {
					return _t.DataRow[10];
				}
				set {
					_t.SetValue(10, value);
				}
			}

			public object Phone_2 {
				get {
					return _t.DataRow[11];
				}
				set {
					_t.SetValue(11, value);
				}
			}

			public object Phone_3 {
				get {
					return _t.DataRow[12];
				}
				set {
					_t.SetValue(12, value);
				}
			}

			public object Email_Address {
				get {
					return _t.DataRow[13];
				}
				set {
					_t.SetValue(13, value);
				}
			}

			public object Sales_Person_ID {
				get {
					return _t.DataRow[14];
				}
				set {
					_t.SetValue(14, value);
				}
			}

			public object Do_Not_Mail {
				get {
					return _t.DataRow[15];
				}
				set {
					_t.SetValue(15, value);
				}
			}

			public object Do_Not_Email {
				get {
					return _t.DataRow[16];
				}
				set {
					_t.SetValue(16, value);
				}
			}

			public object Do_Not_Fax {
				get {
					return _t.DataRow[17];
				}
				set {
					_t.SetValue(17, value);
				}
			}

			/// <summary>
			/// The ordinal jumps from 17 to 19 because Prospect_ID, ordinal 18, has no property in
			/// this class.
			/// </summary>
			public object Do_Not_Call_1 {
				get {
					return _t.DataRow[19];
				}
				set {
					_t.SetValue(19, value);
				}
			}

			public object Do_Not_Call_2 {
				get {
					return _t.DataRow[20];
				}
				set {
					_t.SetValue(20, value);
				}
			}

			public object Opportunity_ID {
				get {
					return _t.DataRow[21];
				}
				set {
					_t.SetValue(21, value);
				}
			}

			public object Created_By {
				get {
					return _t.DataRow[22];
				}
				set {
					_t.SetValue(22, value);
				}
			}

			public object Created_On {
				get {
					return _t.DataRow[23];
				}
				set {
					_t.SetValue(23, value);
				}
			}

			public object Updated_By {
				get {
					return _t.DataRow[24];
				}
				set {
					_t.SetValue(24, value);
				}
			}

			public object Updated_On {
				get {
					return _t.DataRow[25];
				}
				set {
					_t.SetValue(25, value);
				}
			}

			public object Synced {
				get {
					return _t.DataRow[26];
				}
				set {
					_t.SetValue(26, value);
				}
			}

			public object Last_Sync_Attempt_Time {
				get {
					return _t.DataRow[27];
				}
				set {
					_t.SetValue(27, value);
				}
			}
		}

		/// <summary>
		/// Same column that KeyColumns lists as the only key.
		/// </summary>
		public override BusinessColumn IdentityColumn
		{
			get
			{
				return Cols.Contact_ID;
			}
		}

		/// <summary>
		/// True if at least one of the two phone numbers is usable for calling.
		/// </summary>
		public bool CanCall
		{
			get
			{
				return CanCallPhone || CanCallCellphone;
			}
		}

		/// <summary>
		/// Requires Phone_1 to have non-whitespace text and its Do_Not_Call_1 flag to be false. For
		/// example, a Phone_1 of only spaces gives false even when calling is allowed.
		/// </summary>
		public bool CanCallPhone
		{
			get
			{
				return !string.IsNullOrWhiteSpace(Vals.Phone_1) && !Vals.Do_Not_Call_1;
			}
		}

		/// <summary>
		/// Same rule as CanCallPhone, applied to Phone_2 and Do_Not_Call_2.
		/// </summary>
		public bool CanCallCellphone
		{
			get
			{
				return !string.IsNullOrWhiteSpace(Vals.Phone_2) && !Vals.Do_Not_Call_2;
			}
		}

		/// <summary>
		/// Requires a non-whitespace Email_Address and Do_Not_Email false. Do_Not_Mail and
		/// Do_Not_Fax are not consulted.
		/// </summary>
		public bool CanEmail
		{
			get
			{
				return !string.IsNullOrWhiteSpace(Vals.Email_Address) && !Vals.Do_Not_Email;
			}
		}

		/// <summary>
		/// Formats Phone_2 with the FormatPhone extension. PhoneNumber applies the same formatting
		/// to Phone_1.
		/// </summary>
		public string CellphoneNumber
		{
			get
			{
				return Vals.Phone_2.FormatPhone();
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
		/// Uses the FormatCRMContactAddress overload that takes the three name parts before the
		/// address fields; the next property uses the overload without names.
		/// </summary>
		public string FormattedAddressWithName
		{
			get
			{
				return BusinessObjectUtils.FormatCRMContactAddress(Vals.First_Name, Vals.Middle_Name, Vals.Last_Name, Vals.Address, Vals.City, Vals.State, Vals.Zip);
			}
		}

		public string FormattedAddressWithoutName
		{
			get
			{
				return BusinessObjectUtils.FormatCRMContactAddress(Vals.Address, Vals.City, Vals.State, Vals.Zip);
			}
		}

		/// <summary>
		/// Passes null for the middle name, so only the first and last names are given to the
		/// formatter.
		/// </summary>
		public string FormattedFirstAndLastName
		{
			get
			{
				return BusinessObjectUtils.FormatFirstMiddleLastName(Vals.First_Name, null, Vals.Last_Name);
			}
		}

		public string FormattedName
		{
			get
			{
				return BusinessObjectUtils.FormatFirstMiddleLastName(Vals.First_Name, Vals.Middle_Name, Vals.Last_Name);
			}
		}

		public string PhoneNumber
		{
			get
			{
				return Vals.Phone_1.FormatPhone();
			}
		}

		/// <summary>
		/// Explicit interface member that forwards to the base IsNew, so ICRMContact callers see
		/// the same value.
		/// </summary>
		bool ICRMContact.IsNew
		{
			get
			{
				return IsNew;
			}
		}

		/// <summary>
		/// Explicit interface member that forwards unchanged to the base CopyTo.
		/// </summary>
		void ICRMContact.CopyTo(BusinessObj busObj)
		{
			base.CopyTo(busObj);
		}
	}
}
