using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

using Android.Runtime;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.Bus.Misc;

namespace MiveNia.Mobile.Bus {
/// <summary>
/// OpportunityLinkSearch business object.
/// </summary>
[Serializable]
public class OpportunityLinkSearch : BusinessObj, ICompany {

	/// <summary>
	/// Built once per connection from GetUserColumns and dropped whenever the global connection
	/// changes, so the next read rebuilds it against the new database.
	/// </summary>
	static Dictionary<string, BusinessColumn> _userColumns;
	static DataConnector _dataConnector;

	/// <summary>
	/// Every instance shares one connector, and that connector is replaced whenever the global
	/// connection changes, so no instance keeps using a connector built for an earlier connection.
	/// </summary>
	static OpportunityLinkSearch() {
		_dataConnector = new OpportunityLinkSearch_SqlLiteConnector();
		DataConnection.GlobalConnectionChanged += delegate {
			_userColumns = null;
			_dataConnector = new OpportunityLinkSearch_SqlLiteConnector();
		};
	}

	/// <summary>
	/// Default constructor.
	/// </summary>
	public OpportunityLinkSearch()
		: base("OpportunityLinkSearch") {
		// we create a table so we can bind directly (we need a row)
		XDataTable t = _tempTable = CreateNewTable();
		// The row is added to the table before Clear because Clear writes through _dataRow and
		// reads _dataRow.Table to find user columns.
		_dataRow = t.NewRow();
		t.Rows.Add(_dataRow);
		Clear();
		// Vals is built after the row exists, since its getters read and write this object's row
		// by column index.
		_vals = NewTableVals();
		OnNew();
	}

	/// <summary>
	/// Constructor used by XDataBinder for creation of a single row
	/// </summary>
	[Preserve]
	public OpportunityLinkSearch(XDataRow dr)
		: base("OpportunityLinkSearch") {
		// This object takes over a row that already belongs to a bound table, so neither a new
		// table is created nor Clear called, and the row keeps the values it already holds.
		_tempTable = dr.Table as XDataTable;
		_dataRow = dr;
		// The row points back to this object, so Find on a list can get from a selected row to its
		// business object.
		_dataRow.BusinessObj = this;
		_vals = NewTableVals(); ;
	}

	/// <summary>
	/// Constructor to that allows for loading of a OpportunityLinkSearch based on primary key.
	/// Set any parameter that has a value and the row will be loaded with first match.
	/// </summary>
public OpportunityLinkSearch(int? Int32_Opportunity_ID, string String_Company_Number, Company_Types? Company_Types_Company_Type)
		: this() {
		// Each null argument leaves its column out of the filter; with all three null the filter
		// is empty and the first row of the table is loaded.
		SqlWhere w = new SqlWhere();
		
		if (Int32_Opportunity_ID.HasValue) {
			w = w.And(Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
		}
		if (String_Company_Number != null) {
			w = w.And(Cols.Company_Number, "=", String_Company_Number);
		}
		if (Company_Types_Company_Type.HasValue) {
			w = w.And(Cols.Company_Type, "=", Company_Types_Company_Type);
		}
		// The load result is dropped, so when nothing matches the object keeps the defaults that
		// Clear set.
		DataConnector.Load<OpportunityLinkSearch>(this, w, null);
	}


	/// <summary>
	/// User-defined columns for OpportunityLinkSearch.
	/// </summary>
	public static Dictionary<string, BusinessColumn> UserColumns {
		get {
			// Built lazily on first read; a later connection change sets it back to null so it is
			// rebuilt.
			if (_userColumns == null) _userColumns = GetUserColumns(typeof(OpportunityLinkSearch));
			return _userColumns;
		}
		set {
			_userColumns = value;
		}
	}

	/// <summary>
	/// Data connection for OpportunityLinkSearch.
	/// </summary>
	public static DataConnector DataConnector {
		get {
			return _dataConnector;
		}
		set {
			_dataConnector = value;
		}
	}

	/// <summary>
	/// Table name for OpportunityLinkSearch.
	/// </summary>
	public static string TableName {
		get {
			return "OpportunityLinkSearch";
		}
	}

	/// <summary>
	/// Strongly typed view over this row; BindingVals returns the same instance.
	/// </summary>
	public OpportunityLinkSearch.TableVals _vals;
	
	/// <summary>
	/// Default format Values object for OpportunityLinkSearch.
	/// </summary>
	public OpportunityLinkSearch.TableVals Vals {
		get {
			return _vals;
		}
	}

	/// <summary>
	/// Use this BindingVals object for data binding if Vals format does not apply.
	/// </summary>
	public override BusinessObjVals BindingVals {
		get {
			return _vals;
		}
	}

	/// <summary>
	/// List of columns for OpportunityLinkSearch.
	/// </summary>
	public override Dictionary<string, BusinessColumn> BusinessCols {
		get {
			return Cols.AllColumns;
		}
	}

	/// <summary>
	/// List of key columns for OpportunityLinkSearch.
	/// </summary>
	public override Dictionary<string, BusinessColumn> KeyCols {
		get {
			return Cols.KeyColumns;
		}
	}

	public override XDataTable NewTable() {
		return CreateNewTable();
	}

	/// <summary>
	/// The seven fixed columns must stay in this order at indexes 0 to 6, because TableVals,
	/// TableNullableVals and Clear address them by index.
	/// </summary>
	public static XDataTable CreateNewTable() {
		XDataTable t = new XDataTable("OpportunityLinkSearch");

		// Opportunity ID
		t.Columns.Add("Opportunity_ID", typeof(int)).DefaultValue = 0;

		// Company Number
		t.Columns.Add("Company_Number", typeof(string)).DefaultValue = String.Empty; ;

		// Company Name
		t.Columns.Add("Company_Name", typeof(string)).DefaultValue = String.Empty; ;

		// Company Type
		t.Columns.Add("Company_Type", typeof(Company_Types)).DefaultValue = Company_Types.Unknown;

		// Historical
		t.Columns.Add("Historical", typeof(bool)).DefaultValue = false;

		// Sales Person ID
		t.Columns.Add("Sales_Person_ID", typeof(string)).DefaultValue = String.Empty; ;

		// Num Contacts
		t.Columns.Add("Num_Contacts", typeof(int)).DefaultValue = 0;
		// User columns are appended after the fixed ones and start at index 7.
		foreach(UserColumn uc in UserColumns.Values) {
			t.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
		}
		return t;
	}

	#region OpportunityLinkSearch Strong Binding Helpers
	/// <summary>
	/// Creates a new TableVals object that is strongly typed to this table.
	/// </summary>
	public OpportunityLinkSearch.TableVals NewTableVals() {
		return new OpportunityLinkSearch.TableVals(this);
	}

	/// <summary>
	/// Use this TableVals object for strongly type OpportunityLinkSearch table.
	/// </summary>
	public class TableVals:BusinessObjVals {

		public TableVals(OpportunityLinkSearch t)
			:base(t) { }

		public int Opportunity_ID {
			get {
				// The second argument is the fallback value that is cast here, so it has to match
				// the column type, for example 0 for an int.
				return (int)(_t.GetValue(0, 0));
			}
			set {
				_t.SetValue(0, value);
			}
		}

		public string Company_Number {
			get {
				return (string)(_t.GetValue(1, String.Empty));
			}
			set {
				_t.SetValue(1, value);
			}
		}

		public string Company_Name {
			get {
				return (string)(_t.GetValue(2, String.Empty));
			}
			set {
				_t.SetValue(2, value);
			}
		}

		public Company_Types Company_Type {
			get {
				return (Company_Types)(_t.GetValue(3, Company_Types.Unknown));
			}
			set {
				_t.SetValue(3, value);
			}
		}

		public bool Historical {
			get {
				return (bool)(_t.GetValue(4, false));
			}
			set {
				_t.SetValue(4, value);
			}
		}

		public string Sales_Person_ID {
			get {
				return (string)(_t.GetValue(5, String.Empty));
			}
			set {
				_t.SetValue(5, value);
			}
		}

		public int Num_Contacts {
			get {
				return (int)(_t.GetValue(6, 0));
			}
			set {
				_t.SetValue(6, value);
			}
		}
	}

	/// <summary>
	/// Use this TableNullableVals object for nullable access to OpportunityLinkSearch columns.
	/// </summary>
	public class TableNullableVals:BusinessObjVals {

		public TableNullableVals(OpportunityLinkSearch t)
			:base(t) { }

		/// <summary>
		/// Returns the raw cell, which can be DBNull, without a fallback; the three key columns
		/// have no nullable accessor.
		/// </summary>
		public object Company_Name {
			get {
				return _t.DataRow[2];
			}
			set {
				_t.SetValue(2, value);
			}
		}

		public object Historical {
			get {
				return _t.DataRow[4];
			}
			set {
				_t.SetValue(4, value);
			}
		}

		public object Sales_Person_ID {
			get {
				return _t.DataRow[5];
			}
			set {
				_t.SetValue(5, value);
			}
		}

		public object Num_Contacts {
			get {
				return _t.DataRow[6];
			}
			set {
				_t.SetValue(6, value);
			}
		}
	}

	#endregion

	#region OpportunityLinkSearch Virtuals, Events, etc.

	/// <summary>
	/// Clears OpportunityLinkSearch to default values if not bound.
	/// </summary>
	public override void Clear() {
		// initialize row to default values
		_dataRow[0] = 0;
		// These defaults match the DefaultValue of each column in CreateNewTable, so a cleared row
		// and a new row hold the same values.
		_dataRow[1] = String.Empty;
		_dataRow[2] = String.Empty;
		_dataRow[3] = Company_Types.Unknown;
		_dataRow[4] = false;
		_dataRow[5] = String.Empty;
		_dataRow[6] = 0;
		// User columns from index 7 on get the default they were declared with.
		for (int i = 7; i < _dataRow.Table.Columns.Count; i++) {
			_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
		}
		base.Clear();
	}

	/// <summary>
	/// Returns identifiable string for row.
	/// </summary>
	public override string ToString() {
		// The key filter is built from current values and used only as a readable row label
		// together with RowState.
		SqlWhere w = new SqlWhere();
		w = w.And(Cols.Opportunity_ID, "=", Vals.Opportunity_ID);
		w = w.And(Cols.Company_Number, "=", Vals.Company_Number);
		w = w.And(Cols.Company_Type, "=", Vals.Company_Type);
		// Example: "Added," followed by the filter with Opportunity_ID 0, an empty Company_Number
		// and Company_Type Unknown.
		return String.Format("{0},{1}", RowState, w);
	}

	/// <summary>
	/// Save changes made to OpportunityLinkSearch.
	/// </summary>
	public override void Save() {
		base.Save(DataConnector);
	}

	/// <summary>
	/// Loads OpportunityLinkSearch DataRow without a filter.
	/// </summary>
	public override bool Load() {
		// An empty filter loads the first row that the connector returns.
		SqlWhere w = new SqlWhere();
		return DataConnector.Load<OpportunityLinkSearch>(this, w, null);
	}

	/// <summary>
	/// Loads OpportunityLinkSearch DataRow based on specified WHERE clause.
	/// </summary>
	public override bool Load(SqlWhere w) {
		return DataConnector.Load<OpportunityLinkSearch>(this, w, null);
	}

	/// <summary>
	/// Loads OpportunityLinkSearch DataRow based on either a passed primary key.
	/// </summary>
	public bool Load(int? Int32_Opportunity_ID, string String_Company_Number, Company_Types? Company_Types_Company_Type) {
		// Same filter rules as the key constructor: a null argument leaves its column out.
		SqlWhere w = new SqlWhere();
		
		if (Int32_Opportunity_ID.HasValue) {
			w = w.And(Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
		}
		if (String_Company_Number != null) {
			w = w.And(Cols.Company_Number, "=", String_Company_Number);
		}
		if (Company_Types_Company_Type.HasValue) {
			w = w.And(Cols.Company_Type, "=", Company_Types_Company_Type);
		}
		return DataConnector.Load<OpportunityLinkSearch>(this, w, null);
	}

	#endregion

	#region OpportunityLinkSearch Custom Methods

	/// <summary>
	/// Company number of the linked company.
	/// </summary>
	public string CompanyNumber {
		get {
			return Vals.Company_Number;
		}
	}

	/// <summary>
	/// Type of the linked company.
	/// </summary>
	public Company_Types CompanyType {
		get {
			return Vals.Company_Type;
		}
	}

	/// <summary>
	/// True if the link is historical.
	/// </summary>
	public bool IsHistorical {
		get {
			return Vals.Historical;
		}
	}

	/// <summary>
	/// True if the linked company has at least one contact.
	/// </summary>
	public bool HasContacts {
		get {
			// Zero or a negative count both count as no contacts.
			return Vals.Num_Contacts > 0;
		}
	}

	/// <summary>
	/// Provides direct access to columns for intellisense.
	/// </summary>
	public class Cols {

		/// <summary>
		/// Returns dictionary of all columns with column name as key.
		/// </summary>
		public static Dictionary<string, BusinessColumn> AllColumns {
			get {
				// A new dictionary is built on every read, so callers may change it without
				// touching the shared column definitions.
				Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
				d.Add(Opportunity_ID.Name, Opportunity_ID);
				d.Add(Company_Number.Name, Company_Number);
				d.Add(Company_Name.Name, Company_Name);
				d.Add(Company_Type.Name, Company_Type);
				d.Add(Historical.Name, Historical);
				d.Add(Sales_Person_ID.Name, Sales_Person_ID);
				d.Add(Num_Contacts.Name, Num_Contacts);
				return d;
			}
		}

		/// <summary>
		/// Returns dictionary of primary key columns with column name as key.
		/// </summary>
		public static Dictionary<string, BusinessColumn> KeyColumns {
			// The key is the three columns together: one opportunity can link the same company
			// number under more than one company type.
			get {
				Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
				d.Add(Opportunity_ID.Name, Opportunity_ID);
				d.Add(Company_Number.Name, Company_Number);
				d.Add(Company_Type.Name, Company_Type);
				return d;
			}
		}

		#region BusinessColumns

		// Opportunity ID
		public static BusinessColumn Opportunity_ID = new BusinessColumn("OpportunityLinkSearch"
			, ResourceStrings.TBL_OPPORTUNITYLINKSEARCH, ResourceStrings.COL_OPPORTUNITY_ID
			, System.Data.SqlDbType.Int, "Opportunity_ID", typeof(int), 10, 0, 4, true
			, false, false, false, false, null, true);

		// Company Number
		public static BusinessColumn Company_Number = new BusinessColumn("OpportunityLinkSearch"
			, ResourceStrings.TBL_OPPORTUNITYLINKSEARCH, ResourceStrings.COL_COMPANY_NUMBER
			, System.Data.SqlDbType.NVarChar, "Company_Number", typeof(string), 0, 0, 15, true
			, false, false, false, false, null, true);

		// Company Name
		public static BusinessColumn Company_Name = new BusinessColumn("OpportunityLinkSearch"
			, ResourceStrings.TBL_OPPORTUNITYLINKSEARCH, ResourceStrings.COL_COMPANY_NAME
			, System.Data.SqlDbType.NVarChar, "Company_Name", typeof(string), 0, 0, 255, false
			, false, false, false, false, null, true);

		// Company Type
		public static BusinessColumn Company_Type = new BusinessColumn("OpportunityLinkSearch"
			, ResourceStrings.TBL_OPPORTUNITYLINKSEARCH, ResourceStrings.COL_COMPANY_TYPE
			, System.Data.SqlDbType.Int, "Company_Type", typeof(Company_Types), 10, 0, 4, true
			, false, false, false, false, null, true);

		// Historical
		public static BusinessColumn Historical = new BusinessColumn("OpportunityLinkSearch"
			, ResourceStrings.TBL_OPPORTUNITYLINKSEARCH, ResourceStrings.COL_HISTORICAL
			, System.Data.SqlDbType.Bit, "Historical", typeof(bool), 0, 0, 1, false
			, false, false, false, false, null, true);

		// Sales Person ID
		public static BusinessColumn Sales_Person_ID = new BusinessColumn("OpportunityLinkSearch"
			, ResourceStrings.TBL_OPPORTUNITYLINKSEARCH, ResourceStrings.COL_SALES_PERSON_ID
			, System.Data.SqlDbType.NVarChar, "Sales_Person_ID", typeof(string), 0, 0, 50, false
			, false, false, false, false, null, true);

		// Num Contacts
		public static BusinessColumn Num_Contacts = new BusinessColumn("OpportunityLinkSearch"
			, ResourceStrings.TBL_OPPORTUNITYLINKSEARCH, ResourceStrings.COL_NUM_CONTACTS
			, System.Data.SqlDbType.Int, "Num_Contacts", typeof(int), 10, 0, 4, false
			, false, false, false, false, null, true);

		#endregion
	}
	#endregion

}

}
