/*
 * Maps one customer interaction record onto a single data row and moves it to and from storage.
 * Each instance owns one row in a table built by CreateNewTable, with 17 fixed columns followed by
 * any user-defined columns. Typed reads and writes go through TableVals by column ordinal, and
 * TableNullableVals exposes the raw row values. Load and Save go through the shared static
 * DataConnector, with SqlWhere filters built from the two key columns listed in Cols. The ordinals
 * used by CreateNewTable, Clear, TableVals and TableNullableVals must stay in step, and a global
 * connection change resets both the connector and the user-column cache.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
namespace MiveNia.Mobile.Bus
{
    
    /// <summary>
    /// Business object for one interaction; all state lives in _dataRow, so the typed properties
    /// below are views over that row rather than separate fields.
    /// </summary>
    [Serializable]
    public class CustomerInteraction : BusinessObj, MiveNia.Mobile.Bus.Misc.IInteraction
    {
        /// <summary>
        /// Cache of user-defined extra columns. UserColumns fills it on first use, and it is set
        /// back to null whenever the global connection changes so the next access reads it again.
        /// </summary>
        static Dictionary<string, BusinessColumn> _userColumns;
        /// <summary>
        /// One connector shared by every instance for Load and Save. The static constructor's
        /// handler replaces it on each global connection change, which overwrites any value
        /// assigned through the DataConnector setter.
        /// </summary>
        static DataConnector _dataConnector;
		/// <summary>
		/// Typed accessor over this instance's row. Both row-wrapping constructors create it after
		/// _dataRow is set, because TableVals reads and writes through the owning object.
		/// </summary>
		public TableVals _vals;
		/// <summary>
		/// Lazy getter: the first call, or the first call after a connection change, computes the
		/// set via GetUserColumns. CreateNewTable and therefore Clear depend on it, so an assigned
		/// value changes the shape of every table built afterwards.
		/// </summary>
		public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if (_userColumns == null)
                {
                    _userColumns = GetUserColumns(typeof(CustomerInteraction));
                }
                return _userColumns;
            }
            set { _userColumns = value; }
        }
		
        /// <summary>
        /// Replacing the connector redirects Load and Save for all instances at once, since the
        /// field is static; a later GlobalConnectionChanged event resets it again.
        /// </summary>
        public static DataConnector DataConnector
        {
            get { return _dataConnector; }
            set { _dataConnector = value; }
        }
		/// <summary>
		/// Used as the XDataTable name and as the first argument of every column definition in
		/// Cols, so the two always agree.
		/// </summary>
		public static string TableName
		{
			get
			{
				return "CustomerInteraction";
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
		/// Hands the same TableVals object to the base class for binding, so bound edits and Vals
		/// edits hit the same row.
		/// </summary>
		public override BusinessObjVals BindingVals
        {
            get { return _vals; }
        }
		
        /// <summary>
        /// Cols.AllColumns builds a fresh dictionary on every get, so a caller can modify the
        /// result without affecting other callers.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return Cols.AllColumns; }
        }

        /// <summary>
        /// Like BusinessCols, each call returns a new dictionary, here holding only Customer_Num
        /// and Interaction_ID.
        /// </summary>
        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get { return Cols.KeyColumns; }
        }

        /// <summary>
        /// Sets the default connector before any instance exists and subscribes to connection
        /// changes. The handler clears the user-column cache and creates a new connector, so
        /// objects built afterwards pick up the new connection's columns.
        /// </summary>
        static CustomerInteraction()
        {
            _dataConnector = new CustomerInteraction_SqlLiteConnector();
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                _userColumns = null;
                _dataConnector = new CustomerInteraction_SqlLiteConnector();
            };
        }

        /// <summary>
        /// Builds a private one-row table. The row is added to the table before Clear, because
        /// Clear then resets it by ordinal to the same defaults the columns declare. OnNew runs
        /// last, so anything it triggers sees a cleared row and a ready Vals.
        /// </summary>
        public CustomerInteraction() : base("CustomerInteraction")
        {
            XDataTable tempTable = _tempTable = CreateNewTable();
            _dataRow = tempTable.NewRow();
			tempTable.Rows.Add(_dataRow);
			this.Clear();
			_vals = NewTableVals();
			OnNew();
        }
		
		/// <summary>
		/// Wraps a row that already exists, for example one produced by a load, without clearing it
		/// or calling OnNew. It sets the row's BusinessObj back-reference to this instance, and
		/// _tempTable is null if the row's table is not an XDataTable.
		/// </summary>
		[Android.Runtime.PreserveAttribute]
        public CustomerInteraction(XDataRow dr) : base("CustomerInteraction")
        {
			_tempTable = dr.Table as XDataTable;
            _dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
        }
        /// <summary>
        /// Runs the default constructor first, so the row starts cleared, then loads by key. A null
        /// key part is left out of the filter: ("C100", null) filters on Customer_Num only, and
        /// (null, null) loads with an empty SqlWhere. The bool from Load is dropped here; the
        /// Load(string, int?) overload returns it.
        /// </summary>
        public CustomerInteraction(string String_Customer_Num, int? Int32_Interaction_ID)
            : this()
        {
            SqlWhere w = new SqlWhere();

            if (String_Customer_Num != null)
            {
                w = w.And(Cols.Customer_Num, "=", String_Customer_Num);
            }
            if (Int32_Interaction_ID.HasValue)
            {
                w = w.And(Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }
			DataConnector.Load<CustomerInteraction>(this, w, null);
        }
		
        /// <summary>
        /// Returns a table with the same column layout as CreateNewTable, user columns included.
        /// </summary>
        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }
		
		/// <summary>
		/// The order of these Add calls fixes the ordinals 0 to 16 that Clear, TableVals and
		/// TableNullableVals index by. Inserting or reordering a fixed column means updating all
		/// three, because user columns start at ordinal 17.
		/// </summary>
		public static XDataTable CreateNewTable()
        {
            XDataTable t = new XDataTable(TableName);

			t.Columns.Add("Customer_Num", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Interaction_ID", typeof(Int32)).DefaultValue = 0;
			t.Columns.Add("Interaction_Type", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Contact_Person", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Subject", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Notes", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Status", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Assigned_To", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Starts_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Ends_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Duration", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Is_Complete", typeof(Boolean)).DefaultValue = false;
			t.Columns.Add("Completed_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Created_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Created_By", typeof(String)).DefaultValue = string.Empty;
			t.Columns.Add("Updated_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Updated_By", typeof(String)).DefaultValue = string.Empty;
			// User columns are appended after the fixed ones in the cache's enumeration order,
			// each with its own default. Because UserColumns is static, every table built between
			// connection changes has the same extra columns.
			foreach (UserColumn uCol in UserColumns.Values)
            {
                t.Columns.Add(uCol.Name, uCol.ColumnType).DefaultValue = uCol.DefaultValue;
            }            

            return t;
        }
        /// <summary>
        /// Returns a new wrapper bound to this instance; both row-wrapping constructors call it
        /// once and keep the result in _vals.
        /// </summary>
        public TableVals NewTableVals()
        {
            return new TableVals(this);
        }
		
		 /// <summary>
		 /// Writes the same defaults as CreateNewTable, by ordinal, into the existing row. The loop
		 /// then starts at 17 and uses each column's DefaultValue, so it covers however many user
		 /// columns this row's table actually has. base.Clear runs only after the row is reset.
		 /// </summary>
		 public override void Clear()
        {
			_dataRow[0] = string.Empty;
			_dataRow[1] = 0;
			_dataRow[2] = string.Empty;
			_dataRow[3] = string.Empty;
			_dataRow[4] = string.Empty;
			_dataRow[5] = string.Empty;
			_dataRow[6] = string.Empty;
			_dataRow[7] = string.Empty;
			_dataRow[8] = DateTime.Parse("1900/1/1");
			_dataRow[9] = DateTime.Parse("1900/1/1");
			_dataRow[10] = string.Empty;
			_dataRow[11] = false;
			_dataRow[12] = DateTime.Parse("1900/1/1");
			_dataRow[13] = DateTime.Parse("1900/1/1");
			_dataRow[14] = string.Empty;
			_dataRow[15] = DateTime.Parse("1900/1/1");
			_dataRow[16] = string.Empty;
			for (int i = 17; i < _dataRow.Table.Columns.Count; i++)
            {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }
			base.Clear();
        }
		
        /// <summary>
        /// Always includes both key values, unlike Load. With a row state, Customer_Num "C100" and
        /// Interaction_ID 5, the result is the row state, a comma, then the SqlWhere's text for
        /// both equality conditions.
        /// </summary>
        public override string ToString()
        {
            SqlWhere w = new SqlWhere();
			w = w.And(Cols.Customer_Num, "=", Vals.Customer_Num);
			w = w.And(Cols.Interaction_ID, "=", Vals.Interaction_ID);
            return string.Format("{0},{1}", RowState, w);
        }

        /// <summary>
        /// Delegates to the base save using the shared static connector, so the target follows the
        /// current global connection.
        /// </summary>
        public override void Save()
        {
            base.Save(DataConnector);
        }

        /// <summary>
        /// Passes an empty SqlWhere, so no key conditions are applied to the load.
        /// </summary>
        public override bool Load()
        {
            SqlWhere w = new SqlWhere();
			return DataConnector.Load<CustomerInteraction>(this, w, null);
        }

        /// <summary>
        /// Lets the caller supply any filter; the connector receives it unchanged.
        /// </summary>
        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load<CustomerInteraction>(this, w, null);
        }

        /// <summary>
        /// Builds the filter the same way as the key constructor, skipping null parts. It returns
        /// the connector's result so the caller can tell whether the load succeeded.
        /// </summary>
        public bool Load(string String_Customer_Num, int? Int32_Interaction_ID)
        {
            SqlWhere w = new SqlWhere();

            if (String_Customer_Num != null)
            {
                w = w.And(Cols.Customer_Num, "=", String_Customer_Num);
            }
            if (Int32_Interaction_ID.HasValue)
            {
                w = w.And(Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }
			return DataConnector.Load<CustomerInteraction>(this, w, null);
        }
		
		/// <summary>
		/// Read-only pass-throughs to Vals, like the properties below it; these have no setters, so
		/// changes go through Vals.
		/// </summary>
		public int InteractionID
		{
			get
			{
				return this.Vals.Interaction_ID;
			}
			
		}
		public string Subject
		{
			get
			{
				return this.Vals.Subject;
			}
			
		}
		public string ContactPerson
		{
			get
			{
				return this.Vals.Contact_Person;
			}
			
		}
		
		/// <summary>
		/// Returns the stored DateTime, which is the 1900/1/1 default until a value is set or
		/// loaded.
		/// </summary>
		public DateTime StartsOn
		{
			get
			{
				return this.Vals.Starts_On;
			}
			
		}
		
		public string AssignedTo
		{
			get
			{
				return this.Vals.Assigned_To;
			}
			
		}
		
		/// <summary>
		/// Reads ordinal 11, which Clear resets to false.
		/// </summary>
		public bool IsComplete
		{
			get
			{
				return this.Vals.Is_Complete;
			}
			
		}
		
		public string Notes
		{
			get
			{
				return this.Vals.Notes;
			}
			
		}
		 
		/// <summary>
		/// The 1900/1/1 default appears here for a row that has not been loaded or set.
		/// </summary>
		public DateTime CreatedOn
		{
			get
			{
				return this.Vals.Created_On;
			}
			
		}
		
		/// <summary>
		/// Typed view over the row. Each getter passes GetValue the same fallback as the column's
		/// default and casts the result. The cast unboxes, so the stored object must be exactly the
		/// column's type. Each setter writes through SetValue at the same ordinal.
		/// </summary>
		public class TableVals : BusinessObjVals
        {
            public TableVals(CustomerInteraction t)
                : base(t)
            { }
			
			/// <summary>
			/// Ordinal 0, first key column; also used by ToString and the Load filters.
			/// </summary>
			public string Customer_Num
            {
                get
                {

                    return ((string)_t.GetValue(0, string.Empty));
                }
                set
                {
                    _t.SetValue(0, value);
                }
            }
			/// <summary>
			/// Ordinal 1, second key column; the (int) unbox needs a boxed Int32, which matches the
			/// column type set in CreateNewTable.
			/// </summary>
			public int Interaction_ID
            {
                get
                {

                    return ((int)_t.GetValue(1, 0));
                }
                set
                {
                    _t.SetValue(1, value);
                }
            }
			public string Interaction_Type
            {
                get
                {

                    return ((string)_t.GetValue(2, string.Empty));
                }
                set
                {
                    _t.SetValue(2, value);
                }
            }
			public string Contact_Person
            {
                get
                {

                    return ((string)_t.GetValue(3, string.Empty));
                }
                set
                {
                    _t.SetValue(3, value);
                }
            }
			public string Subject
            {
                get
                {

                    return ((string)_t.GetValue(4, string.Empty));
                }
                set
                {
                    _t.SetValue(4, value);
                }
            }
			public string Notes
            {
                get
                {

                    return ((string)_t.GetValue(5, string.Empty));
                }
                set
                {
                    _t.SetValue(5, value);
                }
            }
			public string Status
            {
                get
                {

                    return ((string)_t.GetValue(6, string.Empty));
                }
                set
                {
                    _t.SetValue(6, value);
                }
            }
			public string Assigned_To
            {
                get
                {

                    return ((string)_t.GetValue(7, string.Empty));
                }
                set
                {
                    _t.SetValue(7, value);
                }
            }
			/// <summary>
			/// Ordinal 8; the 1900/1/1 fallback matches the default in CreateNewTable and Clear.
			/// </summary>
			public DateTime Starts_On
            {
                get
                {

                    return ((DateTime)_t.GetValue(8, DateTime.Parse("1900/1/1")));
                }
                set
                {
                    _t.SetValue(8, value);
                }
            }
			public DateTime Ends_On
            {
                get
                {

                    return ((DateTime)_t.GetValue(9, DateTime.Parse("1900/1/1")));
                }
                set
                {
                    _t.SetValue(9, value);
                }
            }
			public string Duration
            {
                get
                {

                    return ((string)_t.GetValue(10, string.Empty));
                }
                set
                {
                    _t.SetValue(10, value);
                }
            }
			/// <summary>
			/// Ordinal 11; Clear and CreateNewTable both use false as the default.
			/// </summary>
			public bool Is_Complete
            {
                get
                {

                    return ((bool)_t.GetValue(11, false));
                }
                set
                {
                    _t.SetValue(11, value);
                }
            }
			public DateTime Completed_On
            {
                get
                {

                    return ((DateTime)_t.GetValue(12, DateTime.Parse("1900/1/1")));
                }
                set
                {
                    _t.SetValue(12, value);
                }
            }
			public DateTime Created_On
            {
                get
                {

                    return ((DateTime)_t.GetValue(13, DateTime.Parse("1900/1/1")));
                }
                set
                {
                    _t.SetValue(13, value);
                }
            }
			public string Created_By
            {
                get
                {

                    return ((string)_t.GetValue(14, string.Empty));
                }
                set
                {
                    _t.SetValue(14, value);
                }
            }
			public DateTime Updated_On
            {
                get
                {

                    return ((DateTime)_t.GetValue(15, DateTime.Parse("1900/1/1")));
                }
                set
                {
                    _t.SetValue(15, value);
                }
            }
			/// <summary>
			/// Ordinal 16, the last fixed column; user columns begin after it and have no typed
			/// accessor here.
			/// </summary>
			public string Updated_By
            {
                get
                {

                    return ((string)_t.GetValue(16, string.Empty));
                }
                set
                {
                    _t.SetValue(16, value);
                }
            }
        }
		
		/// <summary>
		/// Untyped view over the same row. Getters return the raw stored object with no cast or
		/// fallback, so a caller can see whatever value is stored. It covers ordinals 2 to 16 only;
		/// the two key columns have no entries.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(CustomerInteraction t)
                : base(t)
            { }
			
			public object Interaction_Type
            {
                get
                {

                    return _t.DataRow[2];
                }
                set
                {
                    _t.SetValue(2, value);
                }
            }
			public object Contact_Person
            {
                get
                {

                    return _t.DataRow[3];
                }
                set
                {
                    _t.SetValue(3, value);
                }
            }
			public object Subject
            {
                get
                {

                    return _t.DataRow[4];
                }
                set
                {
                    _t.SetValue(4, value);
                }
            }
			public object Notes
            {
                get
                {

                    return _t.DataRow[5];
                }
                set
                {
                    _t.SetValue(5, value);
                }
            }
			public object Status
            {
                get
                {

                    return _t.DataRow[6];
                }
                set
                {
                    _t.SetValue(6, value);
                }
            }
			public object Assigned_To
            {
                get
                {

                    return _t.DataRow[7];
                }
                set
                {
                    _t.SetValue(7, value);
                }
            }
			/// <summary>
			/// Returns object, so a caller must check the value's type before treating it as a
			/// DateTime.
			/// </summary>
			public object Starts_On
            {
                get
                {

                    return _t.DataRow[8];
                }
                set
                {
                    _t.SetValue(8, value);
                }
            }
			public object Ends_On
            {
                get
                {

                    return _t.DataRow[9];
                }
                set
                {
                    _t.SetValue(9, value);
                }
            }
			public object Duration
            {
                get
                {

                    return _t.DataRow[10];
                }
                set
                {
                    _t.SetValue(10, value);
                }
            }
			/// <summary>
			/// Returned boxed; a caller comparing it to true needs to unbox it first.
			/// </summary>
			public object Is_Complete
            {
                get
                {

                    return _t.DataRow[11];
                }
                set
                {
                    _t.SetValue(11, value);
                }
            }
			public object Completed_On
            {
                get
                {

                    return _t.DataRow[12];
                }
                set
                {
                    _t.SetValue(12, value);
                }
            }
			public object Created_On
            {
                get
                {

                    return _t.DataRow[13];
                }
                set
                {
                    _t.SetValue(13, value);
                }
            }
			public object Created_By
            {
                get
                {

                    return _t.DataRow[14];
                }
                set
                {
                    _t.SetValue(14, value);
                }
            }
			public object Updated_On
            {
                get
                {

                    return _t.DataRow[15];
                }
                set
                {
                    _t.SetValue(15, value);
                }
            }
			public object Updated_By
            {
                get
                {

                    return _t.DataRow[16];
                }
                set
                {
                    _t.SetValue(16, value);
                }
            }
        }
		
		/// <summary>
		/// Static metadata for each fixed column: table name, localized table and column labels,
		/// SQL type, name and CLR type, then further numbers and flags. The first boolean is true
		/// only for Customer_Num and Interaction_ID, the same pair KeyColumns returns.
		/// </summary>
		public class Cols
        {
			public static BusinessColumn Customer_Num = new BusinessColumn(TableName, Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERINTERACTION, Mobile.Localization.Device.PCL.ResourceStrings.COL_CUSTOMER_NUM, System.Data.SqlDbType.NVarChar, "Customer_Num", typeof(String), 0, 0, 50, true, false, false, false, false, null, true);
			public static BusinessColumn Interaction_ID = new BusinessColumn(TableName, Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERINTERACTION, Mobile.Localization.Device.PCL.ResourceStrings.COL_INTERACTION_ID, System.Data.SqlDbType.Int, "Interaction_ID", typeof(Int32), 10, 0, 4, true, false, false, false, false, null, true);
			public static BusinessColumn Interaction_Type = new BusinessColumn(TableName, Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERINTERACTION, Mobile.Localization.Device.PCL.ResourceStrings.COL_INTERACTION_TYPE, System.Data.SqlDbType.NVarChar, "Interaction_Type", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Contact_Person = new BusinessColumn(TableName, Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERINTERACTION, Mobile.Localization.Device.PCL.ResourceStrings.COL_CONTACT_PERSON, System.Data.SqlDbType.NVarChar, "Contact_Person", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Subject = new BusinessColumn(TableName, Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERINTERACTION, Mobile.Localization.Device.PCL.ResourceStrings.COL_SUBJECT, System.Data.SqlDbType.NVarChar, "Subject", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Notes = new BusinessColumn(TableName, Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERINTERACTION, Mobile.Localization.Device.PCL.ResourceStrings.COL_NOTES, System.Data.SqlDbType.NVarChar, "Notes", typeof(String), 0, 0, 0, false, false, false, false, false, null, true);
			public static BusinessColumn Status = new BusinessColumn(TableName, Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERINTERACTION, Mobile.Localization.Device.PCL.ResourceStrings.COL_STATUS, System.Data.SqlDbType.NVarChar, "Status", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Assigned_To = new BusinessColumn(TableName, Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERINTERACTION, Mobile.Localization.Device.PCL.ResourceStrings.COL_ASSIGNED_TO, System.Data.SqlDbType.NVarChar, "Assigned_To", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Starts_On = new BusinessColumn(TableName, Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERINTERACTION, Mobile.Localization.Device.PCL.ResourceStrings.COL_STARTS_ON, System.Data.SqlDbType.DateTime, "Starts_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Ends_On = new BusinessColumn(TableName, Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERINTERACTION, Mobile.Localization.Device.PCL.ResourceStrings.COL_ENDS_ON, System.Data.SqlDbType.DateTime, "Ends_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Duration = new BusinessColumn(TableName, Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERINTERACTION, Mobile.Localization.Device.PCL.ResourceStrings.COL_DURATION, System.Data.SqlDbType.NVarChar, "Duration", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
			public static BusinessColumn Is_Complete = new BusinessColumn(TableName, Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERINTERACTION, Mobile.Localization.Device.PCL.ResourceStrings.COL_IS_COMPLETE, System.Data.SqlDbType.Bit, "Is_Complete", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
			public static BusinessColumn Completed_On = new BusinessColumn(TableName, Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERINTERACTION, Mobile.Localization.Device.PCL.ResourceStrings.COL_COMPLETED_ON, System.Data.SqlDbType.DateTime, "Completed_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Created_On = new BusinessColumn(TableName, Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERINTERACTION, Mobile.Localization.Device.PCL.ResourceStrings.COL_CREATED_ON, System.Data.SqlDbType.DateTime, "Created_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Created_By = new BusinessColumn(TableName, Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERINTERACTION, Mobile.Localization.Device.PCL.ResourceStrings.COL_CREATED_BY, System.Data.SqlDbType.NVarChar, "Created_By", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
			public static BusinessColumn Updated_On = new BusinessColumn(TableName, Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERINTERACTION, Mobile.Localization.Device.PCL.ResourceStrings.COL_UPDATED_ON, System.Data.SqlDbType.DateTime, "Updated_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
			public static BusinessColumn Updated_By = new BusinessColumn(TableName, Mobile.Localization.Device.PCL.ResourceStrings.TBL_CUSTOMERINTERACTION, Mobile.Localization.Device.PCL.ResourceStrings.COL_UPDATED_BY, System.Data.SqlDbType.NVarChar, "Updated_By", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
			
			/// <summary>
			/// Builds a new dictionary on every get, keyed by each column's Name, in the same order
			/// as the table ordinals. User columns are not included. Adding a column with a Name
			/// already used would throw.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> Cols = new Dictionary<string, BusinessColumn>();

					Cols.Add(Customer_Num.Name, Customer_Num);
					Cols.Add(Interaction_ID.Name, Interaction_ID);
					Cols.Add(Interaction_Type.Name, Interaction_Type);
					Cols.Add(Contact_Person.Name, Contact_Person);
					Cols.Add(Subject.Name, Subject);
					Cols.Add(Notes.Name, Notes);
					Cols.Add(Status.Name, Status);
					Cols.Add(Assigned_To.Name, Assigned_To);
					Cols.Add(Starts_On.Name, Starts_On);
					Cols.Add(Ends_On.Name, Ends_On);
					Cols.Add(Duration.Name, Duration);
					Cols.Add(Is_Complete.Name, Is_Complete);
					Cols.Add(Completed_On.Name, Completed_On);
					Cols.Add(Created_On.Name, Created_On);
					Cols.Add(Created_By.Name, Created_By);
					Cols.Add(Updated_On.Name, Updated_On);
					Cols.Add(Updated_By.Name, Updated_By);
                    return Cols;
                }
            }

            /// <summary>
            /// The two key columns, which the Load overloads and ToString filter on, in the same
            /// order as their ordinals 0 and 1.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> Cols = new Dictionary<string, BusinessColumn>();

					Cols.Add(Customer_Num.Name, Customer_Num);
					Cols.Add(Interaction_ID.Name, Interaction_ID);
                    return Cols;
                }
            }
        }
    }
}
