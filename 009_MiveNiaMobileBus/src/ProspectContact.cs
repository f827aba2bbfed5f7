/*
 * Wraps one row of a prospect-contact table as a business object for the mobile data layer.
 * CreateNewTable builds a one-table schema of 26 fixed columns, then appends user-defined columns.
 * Each instance owns or adopts one XDataRow. TableVals reads and writes that row through typed
 * properties, and TableNullableVals exposes the raw cell objects. Cols supplies the column
 * metadata and the two-column key that the static DataConnector uses to load and save. The static
 * connector and the cached user-column list are shared by all instances, and both are rebuilt
 * whenever DataConnection raises GlobalConnectionChanged.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.Bus.Misc;
using MiveNia.Core.Misc;
using System.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace MiveNia.Mobile.Bus
{
	/// <summary>
	/// Business object for one prospect-contact row that also implements ICRMContact through the
	/// helper properties at the end of the class. The positions of the fixed columns are fixed:
	/// CreateNewTable, Clear, TableVals and TableNullableVals all address cells by index 0–25.
	/// </summary>
	[Serializable]
	public class ProspectContact : BusinessObj, ICRMContact
	{
		#region Member Variables

		/// <summary>
		/// Cache of user-defined columns for this type, shared by every instance. It is filled
		/// lazily by UserColumns and set back to null when the global connection changes, so the
		/// next access re-reads it.
		/// </summary>
		static Dictionary<string, BusinessColumn> _userColumns;
		/// <summary>
		/// Connector used by every Load and Save on this type. It is static, so replacing it
		/// affects all instances at once.
		/// </summary>
		static DataConnector _dataConnector;

		/// <summary>
		/// Typed accessor over this instance's row; Vals and BindingVals both return this same
		/// object.
		/// </summary>
		public TableVals _vals;

		#endregion

		#region Constructors

		/// <summary>
		/// Runs once per type load. It installs the default SQLite connector and subscribes to
		/// connection changes for the life of the process. Any connector assigned through the
		/// DataConnector setter is overwritten by a new one the next time the connection changes.
		/// </summary>
		static ProspectContact()
		{
			_dataConnector = new ProspectContact_SqlLiteConnector();

			DataConnection.GlobalConnectionChanged += (sender, e) =>
			{
				// Dropping the cache makes the next CreateNewTable pick up the user columns of the
				// new connection instead of the old one.
				_userColumns = null;
				_dataConnector = new ProspectContact_SqlLiteConnector();
			};
		}

		/// <summary>
		/// Builds a private single-row table for a new record. The table must exist and the row
		/// must already be added before Clear runs, because Clear writes every cell by index into
		/// _dataRow. OnNew runs only after the defaults are in place.
		/// </summary>
		public ProspectContact() : base(TableName)
		{
			XDataTable t;
			_tempTable = t = CreateNewTable();
			_dataRow = t.NewRow();
			t.Rows.Add(_dataRow);

			Clear();
			_vals = NewTableVals();
			OnNew();
		}

		[Preserve]
		public ProspectContact(XDataRow dr) : base(TableName)
		{
			// The row's own table is adopted as the working table; if the row belongs to a table
			// that is not an XDataTable, _tempTable ends up null.
			_tempTable = dr.Table as XDataTable;
			// No Clear is called here, so the row keeps whatever values it already holds, such as
			// values just loaded by a connector.
			_dataRow = dr;
			// Back-link from the row to this wrapper, so code holding only the row can reach its
			// business object.
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		/// <summary>
		/// Creates a blank record, then loads it using only the ids that are supplied. For example,
		/// (5, null) filters on Prospect_ID = 5 alone, and (null, null) leaves the filter empty,
		/// which is the same as Load(). The boolean result of the load is discarded, so a miss
		/// leaves the cleared defaults in place.
		/// </summary>
		public ProspectContact(int? Int32_Prospect_ID, int? Int32_Contact_ID) : this()
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Prospect_ID != null)
				w = w.And(Cols.Prospect_ID, "=", Int32_Prospect_ID);
			if (Int32_Contact_ID != null)
				w = w.And(Cols.Contact_ID, "=", Int32_Contact_ID);
			DataConnector.Load<ProspectContact>(this, w);
		}

		#endregion

		#region Static Properties and Vars

		/// <summary>
		/// Lazily fetches the user-defined columns for this type on first access and caches them in
		/// _userColumns until the connection changes or a caller assigns a replacement.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if(_userColumns == null)
				{
					_userColumns = BusinessObj.GetUserColumns(typeof(ProspectContact));
				}
				return _userColumns;
			}
			set { _userColumns = value; }
		}

		/// <summary>
		/// Shared connector; the constructors and every Load and Save overload read it at call
		/// time.
		/// </summary>
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}

		public static string TableName
		{
			get { return "ProspectContact"; }
		}

		#endregion

		#region Properties and Variables

		public TableVals Vals
		{
			get { return _vals; }
		}

		/// <summary>
		/// The same TableVals instance as Vals, exposed through the base-class type for binding.
		/// </summary>
		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}

		/// <summary>
		/// Each access builds a new dictionary through Cols.AllColumns, so callers can modify the
		/// result without affecting other callers.
		/// </summary>
		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get { return ProspectContact.Cols.AllColumns; }
		}

		/// <summary>
		/// Each access returns a new dictionary holding the two key columns, Prospect_ID and
		/// Contact_ID.
		/// </summary>
		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get { return ProspectContact.Cols.KeyColumns; }
		}

		#endregion

		#region Table Functions

		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		/// <summary>
		/// Builds an empty table whose column order defines the indexes used everywhere else:
		/// Prospect_ID is 0, Contact_ID is 1, and so on up to Updated_On at 25. Inserting or
		/// reordering a fixed column would shift every hard-coded index in Clear and in both
		/// accessor classes.
		/// </summary>
		public static XDataTable CreateNewTable()
		{

			XDataTable t = new XDataTable(TableName);

			t.Columns.Add("Prospect_ID", typeof(int))
				.DefaultValue = 0;

			t.Columns.Add("Contact_ID", typeof(int))
				.DefaultValue = 0;

			t.Columns.Add("First_Name", typeof(string))
				.DefaultValue = string.Empty;

			t.Columns.Add("Middle_Name", typeof(string))
				.DefaultValue = string.Empty;

			t.Columns.Add("Last_Name", typeof(string))
				.DefaultValue = string.Empty;

			t.Columns.Add("Address", typeof(string))
				.DefaultValue = string.Empty;

			t.Columns.Add("City", typeof(string))
				.DefaultValue = string.Empty;

			t.Columns.Add("State", typeof(string))
				.DefaultValue = string.Empty;

			t.Columns.Add("Zip", typeof(string))
				.DefaultValue = string.Empty;

			t.Columns.Add("Country", typeof(string))
				.DefaultValue = string.Empty;

			t.Columns.Add("Country_Code", typeof(string))
				.DefaultValue = string.Empty;

			t.Columns.Add("Phone_1", typeof(string))
				.DefaultValue = string.Empty;

			t.Columns.Add("Phone_2", typeof(string))
				.DefaultValue = string.Empty;

			t.Columns.Add("Phone_3", typeof(string))
				.DefaultValue = string.Empty;

			t.Columns.Add("Email_Address", typeof(string))
				.DefaultValue = string.Empty;

			t.Columns.Add("Sales_Person_ID", typeof(string))
				.DefaultValue = string.Empty;

			t.Columns.Add("Do_Not_Mail", typeof(bool))
				.DefaultValue = false;

			t.Columns.Add("Do_Not_Email", typeof(bool))
				.DefaultValue = false;

			t.Columns.Add("Do_Not_Fax", typeof(bool))
				.DefaultValue = false;

			t.Columns.Add("Do_Not_Call_1", typeof(bool))
				.DefaultValue = false;

			t.Columns.Add("Do_Not_Call_2", typeof(bool))
				.DefaultValue = false;

			t.Columns.Add("Opportunity_ID", typeof(int))
				.DefaultValue = 0;

			t.Columns.Add("Created_By", typeof(string))
				.DefaultValue = string.Empty;

			// The two date columns default to 1900-01-01 rather than null. Clear and the TableVals
			// getters use the same date, so an unset date reads back as that value.
			t.Columns.Add("Created_On", typeof(DateTime))
				.DefaultValue = DateTime.Parse("1900/1/1");

			t.Columns.Add("Updated_By", typeof(string))
				.DefaultValue = string.Empty;

			t.Columns.Add("Updated_On", typeof(DateTime))
				.DefaultValue = DateTime.Parse("1900/1/1");

			// User-defined columns always come after the 26 fixed ones, in the enumeration order
			// of UserColumns. Reading UserColumns here may trigger the lazy fetch.
			foreach (var udf in UserColumns.Values)
			{
				t.Columns.Add(udf.Name, udf.ColumnType)
					.DefaultValue = udf.DefaultValue;
			}

			return t;
		}

		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		#endregion

		#region Methods

		/// <summary>
		/// Resets every fixed cell by position to the same default that CreateNewTable gives its
		/// column. The reset runs before base.Clear, so the base logic sees a fully defaulted row.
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
			_dataRow[19] = false;
			_dataRow[20] = false;
			_dataRow[21] = 0;
			_dataRow[22] = string.Empty;
			_dataRow[23] = DateTime.Parse("1900/1/1");
			_dataRow[24] = string.Empty;
			_dataRow[25] = DateTime.Parse("1900/1/1");

			// Starts at 26 so that only the appended user columns are touched. For example, a
			// table with two user columns has 28 columns, and cells 26 and 27 are reset to their
			// columns' DefaultValue.
			for (int i = 26; i < _dataRow.Table.Columns.Count; ++i)
			{
				this._dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue;
			}

			base.Clear();
		}

		/// <summary>
		/// Produces the row state and a key filter joined by a comma. Unlike the id-based Load,
		/// this filter always includes both key columns, using the current values, even when they
		/// are still 0.
		/// </summary>
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Prospect_ID, "=", Vals.Prospect_ID);
			w = w.And(Cols.Contact_ID, "=", Vals.Contact_ID);
			return String.Format("{0},{1}", RowState, w);
		}

		/// <summary>
		/// Saves through the shared connector; base.Save decides how the row is written.
		/// </summary>
		public override void Save()
		{
			base.Save(DataConnector);
		}

		/// <summary>
		/// Loads with an empty filter. Which row lands in this object then depends entirely on the
		/// connector.
		/// </summary>
		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
			return DataConnector.Load<ProspectContact>(this, w);
		}

		/// <summary>
		/// Passes the caller's filter straight to the shared connector and returns its result.
		/// </summary>
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<ProspectContact>(this, w);
		}

		/// <summary>
		/// Same filter building as the id-based constructor: a null id is left out, so passing two
		/// nulls is equivalent to Load(). Returns whatever the connector reports.
		/// </summary>
		public bool Load(int? Int32_Prospect_ID, int? Int32_Contact_ID)
		{
			SqlWhere w = new SqlWhere();
			if (Int32_Prospect_ID != null)
				w = w.And(Cols.Prospect_ID, "=", Int32_Prospect_ID);
			if (Int32_Contact_ID != null)
				w = w.And(Cols.Contact_ID, "=", Int32_Contact_ID);
			return DataConnector.Load<ProspectContact>(this, w);
		}

		#endregion

		#region Nested Type:TableVals

		/// <summary>
		/// Typed view over the row. Each getter passes its column index along with the same default
		/// that CreateNewTable gives that column, for example 0 for ids and 1900-01-01 for dates.
		/// Each setter writes through SetValue by index. The indexes must stay in step with the
		/// column order in CreateNewTable.
		/// </summary>
		public class TableVals : BusinessObjVals
		{
			public TableVals(ProspectContact t) : base(t)
			{
			}

			public int Prospect_ID
			{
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
			public bool Do_Not_Call_1
			{
				get { return (bool)_t.GetValue(19, false); }
				set { _t.SetValue(19, value); }
			}
			public bool Do_Not_Call_2
			{
				get { return (bool)_t.GetValue(20, false); }
				set { _t.SetValue(20, value); }
			}
			public int Opportunity_ID
			{
				get { return (int)_t.GetValue(21, 0); }
				set { _t.SetValue(21, value); }
			}
			public string Created_By
			{
				get { return (string)_t.GetValue(22, string.Empty); }
				set { _t.SetValue(22, value); }
			}
			public DateTime Created_On
			{
				// DateTime.Parse runs on every read of this property and turns the fixed text into
				// the 1900-01-01 default.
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
		#endregion

		#region Nested Type:TableNullableVals
		/// <summary>
		/// Untyped view over the same row. Getters return the stored cell object directly from
		/// DataRow, with no default and no cast, while setters still go through SetValue. The two
		/// key columns have no properties here.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(ProspectContact t) : base(t)
			{	
			}
	
			public object First_Name
			{
				// Reading the raw cell means a caller may receive whatever object the row holds,
				// including a non-string value, so callers must check the type before casting.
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
			public object Do_Not_Call_1
			{
				get { return _t.DataRow[19]; }
				set { _t.SetValue(19, value); }
			}
			public object Do_Not_Call_2
			{
				get { return _t.DataRow[20]; }
				set { _t.SetValue(20, value); }
			}
			public object Opportunity_ID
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
		#endregion

		#region Nested Type:Cols
		/// <summary>
		/// Static metadata for each fixed column. The field names mirror the table column names,
		/// and Name is used as the dictionary key.
		/// </summary>
		public class Cols
		{
			/// <summary>
			/// Builds a new dictionary on every access, in the same order as the table columns.
			/// Dictionary.Add throws on a repeated key, so two columns sharing a Name would make
			/// this getter throw.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> c = new Dictionary<string, BusinessColumn>();
					c.Add(Prospect_ID.Name, Prospect_ID);
					c.Add(Contact_ID.Name, Contact_ID);
					c.Add(First_Name.Name, First_Name);
					c.Add(Middle_Name.Name, Middle_Name);
					c.Add(Last_Name.Name, Last_Name);
					c.Add(Address.Name, Address);
					c.Add(City.Name, City);
					c.Add(State.Name, State);
					c.Add(Zip.Name, Zip);
					c.Add(Country.Name, Country);
					c.Add(Country_Code.Name, Country_Code);
					c.Add(Phone_1.Name, Phone_1);
					c.Add(Phone_2.Name, Phone_2);
					c.Add(Phone_3.Name, Phone_3);
					c.Add(Email_Address.Name, Email_Address);
					c.Add(Sales_Person_ID.Name, Sales_Person_ID);
					c.Add(Do_Not_Mail.Name, Do_Not_Mail);
					c.Add(Do_Not_Email.Name, Do_Not_Email);
					c.Add(Do_Not_Fax.Name, Do_Not_Fax);
					c.Add(Do_Not_Call_1.Name, Do_Not_Call_1);
					c.Add(Do_Not_Call_2.Name, Do_Not_Call_2);
					c.Add(Opportunity_ID.Name, Opportunity_ID);
					c.Add(Created_By.Name, Created_By);
					c.Add(Created_On.Name, Created_On);
					c.Add(Updated_By.Name, Updated_By);
					c.Add(Updated_On.Name, Updated_On);
					return c;
				}
			}
			
			/// <summary>
			/// The composite key: a record is identified by the pair of Prospect_ID and Contact_ID,
			/// not by either one alone.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> c = new Dictionary<string, BusinessColumn>();
					c.Add(Prospect_ID.Name, Prospect_ID);
					c.Add(Contact_ID.Name, Contact_ID);
					return c;
				}
			}
			
			/// <summary>
			/// Among the column definitions, only this one and Contact_ID pass true as the tenth
			/// argument; those are the same two columns that KeyColumns returns.
			/// </summary>
			public static BusinessColumn Prospect_ID = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_PROSPECT_ID, SqlDbType.Int, "Prospect_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null);
			public static BusinessColumn Contact_ID = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_CONTACT_ID, SqlDbType.Int, "Contact_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null);
			/// <summary>
			/// Text columns are declared as NVarChar and pass their per-column size as the ninth
			/// argument, here 50.
			/// </summary>
			public static BusinessColumn First_Name = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_FIRST_NAME, SqlDbType.NVarChar, "First_Name", typeof(string), 0, 0, 50, false, false, false, false, false, null);
			public static BusinessColumn Middle_Name = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_MIDDLE_NAME, SqlDbType.NVarChar, "Middle_Name", typeof(string), 0, 0, 50, false, false, false, false, false, null);
			public static BusinessColumn Last_Name = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_LAST_NAME, SqlDbType.NVarChar, "Last_Name", typeof(string), 0, 0, 50, false, false, false, false, false, null);
			public static BusinessColumn Address = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_ADDRESS, SqlDbType.NVarChar, "Address", typeof(string), 0, 0, 183, false, false, false, false, false, null);
			public static BusinessColumn City = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_CITY, SqlDbType.NVarChar, "City", typeof(string), 0, 0, 35, false, false, false, false, false, null);
			public static BusinessColumn State = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_STATE, SqlDbType.NVarChar, "State", typeof(string), 0, 0, 29, false, false, false, false, false, null);
			public static BusinessColumn Zip = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_ZIP, SqlDbType.NVarChar, "Zip", typeof(string), 0, 0, 11, false, false, false, false, false, null);
			public static BusinessColumn Country = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_COUNTRY, SqlDbType.NVarChar, "Country", typeof(string), 0, 0, 61, false, false, false, false, false, null);
			public static BusinessColumn Country_Code = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_COUNTRY_CODE, SqlDbType.NVarChar, "Country_Code", typeof(string), 0, 0, 7, false, false, false, false, false, null);
			public static BusinessColumn Phone_1 = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_PHONE_1, SqlDbType.NVarChar, "Phone_1", typeof(string), 0, 0, 21, false, false, false, false, false, null);
			public static BusinessColumn Phone_2 = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_PHONE_2, SqlDbType.NVarChar, "Phone_2", typeof(string), 0, 0, 21, false, false, false, false, false, null);
			public static BusinessColumn Phone_3 = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_PHONE_3, SqlDbType.NVarChar, "Phone_3", typeof(string), 0, 0, 21, false, false, false, false, false, null);
			public static BusinessColumn Email_Address = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_EMAIL_ADDRESS, SqlDbType.NVarChar, "Email_Address", typeof(string), 0, 0, 255, false, false, false, false, false, null);
			public static BusinessColumn Sales_Person_ID = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_SALES_PERSON_ID, SqlDbType.NVarChar, "Sales_Person_ID", typeof(string), 0, 0, 15, false, false, false, false, false, null);
			/// <summary>
			/// The boolean flags are declared as Bit, size 1, and map to bool cells that default to
			/// false.
			/// </summary>
			public static BusinessColumn Do_Not_Mail = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_DO_NOT_MAIL, SqlDbType.Bit, "Do_Not_Mail", typeof(bool), 0, 0, 1, false, false, false, false, false, null);
			public static BusinessColumn Do_Not_Email = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_DO_NOT_EMAIL, SqlDbType.Bit, "Do_Not_Email", typeof(bool), 0, 0, 1, false, false, false, false, false, null);
			public static BusinessColumn Do_Not_Fax = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_DO_NOT_FAX, SqlDbType.Bit, "Do_Not_Fax", typeof(bool), 0, 0, 1, false, false, false, false, false, null);
			public static BusinessColumn Do_Not_Call_1 = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_DO_NOT_CALL_1, SqlDbType.Bit, "Do_Not_Call_1", typeof(bool), 0, 0, 1, false, false, false, false, false, null);
			public static BusinessColumn Do_Not_Call_2 = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_DO_NOT_CALL_2, SqlDbType.Bit, "Do_Not_Call_2", typeof(bool), 0, 0, 1, false, false, false, false, false, null);
			public static BusinessColumn Opportunity_ID = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_OPPORTUNITY_ID, SqlDbType.Int, "Opportunity_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null);
			public static BusinessColumn Created_By = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_CREATED_BY, SqlDbType.NVarChar, "Created_By", typeof(string), 0, 0, 255, false, false, false, false, false, null);
			/// <summary>
			/// Both timestamp columns are declared as DateTime with size 8.
			/// </summary>
			public static BusinessColumn Created_On = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_CREATED_ON, SqlDbType.DateTime, "Created_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null);
			public static BusinessColumn Updated_By = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_UPDATED_BY, SqlDbType.NVarChar, "Updated_By", typeof(string), 0, 0, 255, false, false, false, false, false, null);
			public static BusinessColumn Updated_On = new BusinessColumn(TableName,
				ResourceStrings.TBL_PROSPECTCONTACT, ResourceStrings.COL_UPDATED_ON, SqlDbType.DateTime, "Updated_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null);
		}
		#endregion

		/* START CUSTOM */
		public bool CanCall
		{
			// True when at least one of the two phone channels is usable; CanCallPhone is checked
			// first.
			get { return CanCallPhone || CanCallCellphone; }
		}

		public bool CanCallPhone
		{
			// A number made only of spaces counts as missing. For example, Phone_1 = "  " with
			// Do_Not_Call_1 false still yields false.
			get { return !string.IsNullOrWhiteSpace(Vals.Phone_1) && !Vals.Do_Not_Call_1; }
		}

		public bool CanCallCellphone
		{
			// Pairs Phone_2 with Do_Not_Call_2; CellphoneNumber reads the same Phone_2 column.
			get { return !string.IsNullOrWhiteSpace(Vals.Phone_2) && !Vals.Do_Not_Call_2; }
		}

		public bool CanEmail
		{
			// Needs a non-blank address and the Do_Not_Email flag clear; no check is made on the
			// address format.
			get { return !string.IsNullOrWhiteSpace(Vals.Email_Address) && !Vals.Do_Not_Email; }
		}

		public string CellphoneNumber
		{
			// Formats Phone_2 through the FormatPhone extension each time it is read, so nothing
			// is cached.
			get { return Vals.Phone_2.FormatPhone(); }
		}

		public int ContactId
		{
			// Exposes only Contact_ID for the interface; Prospect_ID is not part of it.
			get { return Vals.Contact_ID; }
		}

		public string EmailAddress
		{
			get { return Vals.Email_Address; }
		}

		/// <summary>
		/// Explicit interface member that forwards to the base object's new-record state.
		/// </summary>
		bool ICRMContact.IsNew
		{
			get { return base.IsNew; }
		}

		public string FormattedAddressWithName
		{
			// Passes the three name parts ahead of the four address parts to the seven-argument
			// overload; the four-argument call below omits the name parts entirely.
			get { return BusinessObjectUtils.FormatCRMContactAddress(Vals.First_Name, Vals.Middle_Name, Vals.Last_Name, Vals.Address, Vals.City, Vals.State, Vals.Zip); }
		}

		public string FormattedAddressWithoutName
		{
			get { return BusinessObjectUtils.FormatCRMContactAddress(Vals.Address, Vals.City, Vals.State, Vals.Zip); }
		}

		public string FormattedFirstAndLastName
		{
			// Passes null in place of the middle name, unlike FormattedName, which passes
			// Vals.Middle_Name.
			get { return BusinessObjectUtils.FormatFirstMiddleLastName(Vals.First_Name, null, Vals.Last_Name); }
		}

		public string FormattedName
		{
			get { return BusinessObjectUtils.FormatFirstMiddleLastName(Vals.First_Name, Vals.Middle_Name, Vals.Last_Name); }
		}

		public string PhoneNumber
		{
			get { return Vals.Phone_1.FormatPhone(); }
		}

		/// <summary>
		/// Explicit interface member that forwards to the base CopyTo, so copying through
		/// ICRMContact behaves the same as copying through the base class.
		/// </summary>
		void ICRMContact.CopyTo(MiveNia.Data.Ares.Data.BusinessObj busObj)
		{
			base.CopyTo(busObj);
		}
		/* END CUSTOM */

	}
}
