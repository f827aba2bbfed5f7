/*
 * Wraps one row of a 17-column table about interactions on an opportunity as a business object,
 * plus any user-defined columns that are appended after the fixed ones. It loads rows through a
 * static connector, using a where clause built from the two-part key, and saves through the same
 * connector. It also resets the row to its defaults and exposes the fields by position through
 * typed and untyped accessor classes. The cached user columns and the connector are static state,
 * shared by all instances and rebuilt when the global connection changes. Column positions 0 to 16
 * in CreateNewTable must line up with the indexes used in Clear, TableVals and TableNullableVals.
 */
using System;
using System.Data;
using System.Collections.Generic;

using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus.Misc;

using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// Row-backed business object; every field access below goes through column positions in
    /// _dataRow, not through column names.
    /// </summary>
    [Serializable()]
    public class OpportunityInteraction : BusinessObj, IInteraction
    {   
        /// <summary>
        /// Lazily filled cache of user-defined columns; null means the next UserColumns read
        /// rebuilds it from GetUserColumns.
        /// </summary>
        private static Dictionary<string, BusinessColumn> _userColumns;
        /// <summary>
        /// Connector used by every Load overload and by Save; shared by all instances of this type.
        /// </summary>
        private static DataConnector _dataConnector;
        
        /// <summary>
        /// The handler clears the user-column cache and builds a fresh connector whenever the
        /// global connection changes, so tables created afterwards pick up that connection's user
        /// columns. It also replaces any connector assigned earlier through the DataConnector
        /// setter.
        /// </summary>
        static OpportunityInteraction()
        {
            _dataConnector = new OpportunityInteraction_SqlLiteConnector();
            DataConnection.GlobalConnectionChanged += delegate
            {
                _userColumns = null;
                _dataConnector = new OpportunityInteraction_SqlLiteConnector();
            };
        }
        /// <summary>
        /// Typed accessor over this object's row; each constructor assigns it only after _dataRow
        /// is set.
        /// </summary>
        public TableVals _vals;

        #region Constructors

        /// <summary>
        /// Builds a private table, adds one row to it, then fills that row with defaults. Clear
        /// writes into _dataRow, so the row must be created and added first. OnNew runs last, once
        /// Vals is available.
        /// </summary>
        public OpportunityInteraction() : base("OpportunityInteraction") 
        {       
            XDataTable table = (_tempTable = CreateNewTable());
            _dataRow = table.NewRow();
            table.Rows.Add(_dataRow);
            Clear();
            _vals = NewTableVals();
            OnNew();
        }

        /// <summary>
        /// The attribute keeps this constructor from being stripped by the Android linker. The
        /// constructor wraps a row that already exists and points the row back at this object; it
        /// calls neither Clear nor OnNew, so the row keeps its current values.
        /// </summary>
        [Android.Runtime.PreserveAttribute]
        public OpportunityInteraction(XDataRow dr) : base("OpportunityInteraction")
        {
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }

         /// <summary>
         /// Adds a condition only for each key part that has a value. For example, (5, null)
         /// filters on Opportunity_ID = 5 alone, and (null, null) leaves the where clause empty.
         /// The constructor gives no sign of whether a row was found; the Load overload with the
         /// same parameters returns that bool.
         /// </summary>
         public OpportunityInteraction(System.Nullable<Int32> Int32_Opportunity_ID , System.Nullable<Int32> Int32_Interaction_ID) : this()
        {
            SqlWhere sw = new SqlWhere();

            if (Int32_Opportunity_ID.HasValue) { sw = sw.And(OpportunityInteraction.Cols.Opportunity_ID, "=", Int32_Opportunity_ID); }
            if (Int32_Interaction_ID.HasValue) { sw = sw.And(OpportunityInteraction.Cols.Interaction_ID, "=", Int32_Interaction_ID); }

            DataConnector.Load<OpportunityInteraction>(this, sw);
        }
        #endregion;

        #region Static Members

        /// <summary>
        /// Built once per connection from the type's metadata. Setting it to null forces a rebuild
        /// on the next read, and CreateNewTable reads it to add the extra columns.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if (_userColumns == null)
                {
                    _userColumns = GetUserColumns(typeof(OpportunityInteraction));
                }
                return _userColumns;
            }
            set { _userColumns = value; }
        }
        /// <summary>
        /// Replaceable connector; the static constructor's handler overwrites it when the global
        /// connection changes.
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
        /// Same name that the constructors pass to the base class and that CreateNewTable gives the
        /// XDataTable.
        /// </summary>
        public static string TableName
        {
            get
            {
                return "OpportunityInteraction";
            }
        }
        #endregion;

        #region Binding Values

        /// <summary>
        /// Same object as BindingVals, typed so callers reach the named properties.
        /// </summary>
        public TableVals Vals
        {
            get
            {
                return _vals;
            }
        }
        /// <summary>
        /// Exposes the typed accessor through the base type, so binding code sees the same values
        /// as Vals.
        /// </summary>
        public override BusinessObjVals BindingVals
        {
            get
            {
                return _vals;
            }
        }
        /// <summary>
        /// Cols.AllColumns builds a new dictionary on every read, so changes made to the returned
        /// dictionary do not persist.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get
            {
                return Cols.AllColumns;
            }
        }
        /// <summary>
        /// Only the two key columns, as a fresh dictionary on every read.
        /// </summary>
        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get
            {
                return Cols.KeyColumns;
            }
        }
                	
		/// <summary>
		/// This property and the ones below are read-only pass-throughs to Vals under different
		/// names; changes go through Vals.
		/// </summary>
		public int InteractionID
		{
		    get
		    {
			    return Vals.Interaction_ID;
		    }
		}
		
		public string Subject
		{
		    get
		    {
			    return Vals.Subject;
		    }
		}
		
		public string ContactPerson
		{
		    get
		    {
			    return Vals.Contact_Person;
		    }
		}
		
		/// <summary>
		/// Reads column 8; a row that is new or cleared holds 1 January 1900 here, not
		/// DateTime.MinValue.
		/// </summary>
		public DateTime StartsOn
		{
		    get
		    {
			    return Vals.Starts_On;
		    }
		}
		
		public string AssignedTo
		{
		    get
		    {
			    return Vals.Assigned_To;
		    }
		}
		
		/// <summary>
		/// Reads column 11; false after Clear.
		/// </summary>
		public bool IsComplete
		{
		    get
		    {
			    return Vals.Is_Complete;
		    }
		}
		
		public string Notes
		{
		    get
		    {
			    return Vals.Notes;
		    }
		}
		
		/// <summary>
		/// Column 13, which Clear sets to the same 1900 date as the other date columns.
		/// </summary>
		public DateTime CreatedOn
		{
		    get
		    {
			    return Vals.Created_On;
		    }
		}
		
	    #endregion;

	    #region Columns Struct
	    /// <summary>
	    /// Column metadata held in static fields. The order of the fields and of AllColumns matches
	    /// the row positions 0 to 16.
	    /// </summary>
	    public class Cols
	    {
		    /// <summary>
		    /// Adds every fixed column keyed by its Name. Dictionary.Add throws on a duplicate
		    /// name, so each column name here must be unique.
		    /// </summary>
		    public static Dictionary<string, BusinessColumn> AllColumns
		    {
			    get
			    {
				    Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
				    // Insertion order follows the row indexes 0 to 16, although code in this class
				    // reads values by index rather than through this dictionary.
				    cols.Add(Opportunity_ID.Name, Opportunity_ID);				    cols.Add(Interaction_ID.Name, Interaction_ID);				    cols.Add(Interaction_Type.Name, Interaction_Type);				    cols.Add(Contact_Person.Name, Contact_Person);				    cols.Add(Subject.Name, Subject);				    cols.Add(Notes.Name, Notes);				    cols.Add(Status.Name, Status);				    cols.Add(Assigned_To.Name, Assigned_To);				    cols.Add(Starts_On.Name, Starts_On);				    cols.Add(Ends_On.Name, Ends_On);				    cols.Add(Duration.Name, Duration);				    cols.Add(Is_Complete.Name, Is_Complete);				    cols.Add(Completed_On.Name, Completed_On);				    cols.Add(Created_On.Name, Created_On);				    cols.Add(Created_By.Name, Created_By);				    cols.Add(Updated_On.Name, Updated_On);				    cols.Add(Updated_By.Name, Updated_By);				    return cols;
			    }
		    }
		    
		    /// <summary>
		    /// The composite key, Opportunity_ID plus Interaction_ID; ToString and the key-based
		    /// Load use these same two columns.
		    /// </summary>
		    public static Dictionary<string, BusinessColumn> KeyColumns
		    {
			    get
			    {
				    Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
				    cols.Add(Opportunity_ID.Name, Opportunity_ID);				    cols.Add(Interaction_ID.Name, Interaction_ID);				    return cols;
			    }
		    }
		    
		    /// <summary>
		    /// These static initializers run before the first use of Cols, so AllColumns and
		    /// KeyColumns always see them already built.
		    /// </summary>
		    public static BusinessColumn Opportunity_ID = new BusinessColumn("OpportunityInteraction", ResourceStrings.TBL_OPPORTUNITYINTERACTION, ResourceStrings.COL_OPPORTUNITY_ID, SqlDbType.Int, "Opportunity_ID", typeof(Int32), 10, 0, 4, true, false, false, false, false, null, true);
		    public static BusinessColumn Interaction_ID = new BusinessColumn("OpportunityInteraction", ResourceStrings.TBL_OPPORTUNITYINTERACTION, ResourceStrings.COL_INTERACTION_ID, SqlDbType.Int, "Interaction_ID", typeof(Int32), 10, 0, 4, true, false, false, false, false, null, true);
		    public static BusinessColumn Interaction_Type = new BusinessColumn("OpportunityInteraction", ResourceStrings.TBL_OPPORTUNITYINTERACTION, ResourceStrings.COL_INTERACTION_TYPE, SqlDbType.NVarChar, "Interaction_Type", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
		    public static BusinessColumn Contact_Person = new BusinessColumn("OpportunityInteraction", ResourceStrings.TBL_OPPORTUNITYINTERACTION, ResourceStrings.COL_CONTACT_PERSON, SqlDbType.NVarChar, "Contact_Person", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
		    public static BusinessColumn Subject = new BusinessColumn("OpportunityInteraction", ResourceStrings.TBL_OPPORTUNITYINTERACTION, ResourceStrings.COL_SUBJECT, SqlDbType.NVarChar, "Subject", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
		    public static BusinessColumn Notes = new BusinessColumn("OpportunityInteraction", ResourceStrings.TBL_OPPORTUNITYINTERACTION, ResourceStrings.COL_NOTES, SqlDbType.NVarChar, "Notes", typeof(string), 0, 0, 0, false, false, false, false, false, null, true);
		    public static BusinessColumn Status = new BusinessColumn("OpportunityInteraction", ResourceStrings.TBL_OPPORTUNITYINTERACTION, ResourceStrings.COL_STATUS, SqlDbType.NVarChar, "Status", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
		    public static BusinessColumn Assigned_To = new BusinessColumn("OpportunityInteraction", ResourceStrings.TBL_OPPORTUNITYINTERACTION, ResourceStrings.COL_ASSIGNED_TO, SqlDbType.NVarChar, "Assigned_To", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
		    public static BusinessColumn Starts_On = new BusinessColumn("OpportunityInteraction", ResourceStrings.TBL_OPPORTUNITYINTERACTION, ResourceStrings.COL_STARTS_ON, SqlDbType.DateTime, "Starts_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
		    public static BusinessColumn Ends_On = new BusinessColumn("OpportunityInteraction", ResourceStrings.TBL_OPPORTUNITYINTERACTION, ResourceStrings.COL_ENDS_ON, SqlDbType.DateTime, "Ends_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
		    public static BusinessColumn Duration = new BusinessColumn("OpportunityInteraction", ResourceStrings.TBL_OPPORTUNITYINTERACTION, ResourceStrings.COL_DURATION, SqlDbType.NVarChar, "Duration", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
		    public static BusinessColumn Is_Complete = new BusinessColumn("OpportunityInteraction", ResourceStrings.TBL_OPPORTUNITYINTERACTION, ResourceStrings.COL_IS_COMPLETE, SqlDbType.Bit, "Is_Complete", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
		    public static BusinessColumn Completed_On = new BusinessColumn("OpportunityInteraction", ResourceStrings.TBL_OPPORTUNITYINTERACTION, ResourceStrings.COL_COMPLETED_ON, SqlDbType.DateTime, "Completed_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
		    public static BusinessColumn Created_On = new BusinessColumn("OpportunityInteraction", ResourceStrings.TBL_OPPORTUNITYINTERACTION, ResourceStrings.COL_CREATED_ON, SqlDbType.DateTime, "Created_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
		    public static BusinessColumn Created_By = new BusinessColumn("OpportunityInteraction", ResourceStrings.TBL_OPPORTUNITYINTERACTION, ResourceStrings.COL_CREATED_BY, SqlDbType.NVarChar, "Created_By", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
		    public static BusinessColumn Updated_On = new BusinessColumn("OpportunityInteraction", ResourceStrings.TBL_OPPORTUNITYINTERACTION, ResourceStrings.COL_UPDATED_ON, SqlDbType.DateTime, "Updated_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
		    public static BusinessColumn Updated_By = new BusinessColumn("OpportunityInteraction", ResourceStrings.TBL_OPPORTUNITYINTERACTION, ResourceStrings.COL_UPDATED_BY, SqlDbType.NVarChar, "Updated_By", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
	    }
	    #endregion;
	    #region Table Structure
	    /// <summary>
	    /// Instance hook for the base class; gives the same layout as the static builder.
	    /// </summary>
	    public override XDataTable NewTable()
	    {
		    return CreateNewTable();
	    }
	    /// <summary>
	    /// Creates the 17 fixed columns at positions 0 to 16, each with a default that matches
	    /// Clear, then appends user columns. Reading UserColumns here can trigger the lazy
	    /// GetUserColumns call.
	    /// </summary>
	    public static XDataTable CreateNewTable()
	    {
		    XDataTable table = new XDataTable("OpportunityInteraction");
		    table.Columns.Add("Opportunity_ID", typeof(Int32)).DefaultValue = 0;
		    table.Columns.Add("Interaction_ID", typeof(Int32)).DefaultValue = 0;
		    table.Columns.Add("Interaction_Type", typeof(string)).DefaultValue = string.Empty;
		    table.Columns.Add("Contact_Person", typeof(string)).DefaultValue = string.Empty;
		    table.Columns.Add("Subject", typeof(string)).DefaultValue = string.Empty;
		    table.Columns.Add("Notes", typeof(string)).DefaultValue = string.Empty;
		    table.Columns.Add("Status", typeof(string)).DefaultValue = string.Empty;
		    table.Columns.Add("Assigned_To", typeof(string)).DefaultValue = string.Empty;
		    // Date columns default to 1 January 1900, parsed from text; the same parse is repeated
		    // in Clear and in the TableVals getters.
		    table.Columns.Add("Starts_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
		    table.Columns.Add("Ends_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
		    table.Columns.Add("Duration", typeof(string)).DefaultValue = string.Empty;
		    table.Columns.Add("Is_Complete", typeof(bool)).DefaultValue = false;
		    table.Columns.Add("Completed_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
		    table.Columns.Add("Created_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
		    table.Columns.Add("Created_By", typeof(string)).DefaultValue = string.Empty;
		    table.Columns.Add("Updated_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
		    table.Columns.Add("Updated_By", typeof(string)).DefaultValue = string.Empty;
		    
		    // The foreach casts each value to UserColumn, so a value of another BusinessColumn
		    // type would throw InvalidCastException. The appended columns start at index 17, which
		    // is where Clear's loop begins.
		    foreach (UserColumn col in UserColumns.Values)
		    {
			    table.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
		    }
		    return table;
	    }
	    /// <summary>
	    /// Each call returns a new accessor bound to this object; the constructors store one in
	    /// _vals.
	    /// </summary>
	    public TableVals NewTableVals()
	    {
		    return new TableVals(this);
	    }
	    /// <summary>
	    /// Resets by position, so any change to the column order in CreateNewTable must be copied
	    /// here. The values are the same defaults the table declares.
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
		    _dataRow[8] = DateTime.Parse("1900/1/1");
		    _dataRow[9] = DateTime.Parse("1900/1/1");
		    _dataRow[10] = string.Empty;
		    _dataRow[11] = false;
		    _dataRow[12] = DateTime.Parse("1900/1/1");
		    _dataRow[13] = DateTime.Parse("1900/1/1");
		    _dataRow[14] = string.Empty;
		    _dataRow[15] = DateTime.Parse("1900/1/1");
		    _dataRow[16] = string.Empty;
		    
		    // User columns return to their own DefaultValue. For example, with two user columns,
		    // Columns.Count is 19, so i runs over 17 and 18.
		    for (int i = 17; i < _dataRow.Table.Columns.Count; i++)
		    {
			    _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
		    }
		    
		    // Runs after the row values are reset, so the base class acts on a row that is already
		    // cleared.
		    base.Clear();
	    }
	    #endregion;
	    #region SqlWhere
	    /// <summary>
	    /// Produces the row state, a comma, then the key where clause built from the current
	    /// Opportunity_ID and Interaction_ID values.
	    /// </summary>
	    public override string ToString()
	    {
		    SqlWhere sw = new SqlWhere();
		    
		    sw = sw.And(Cols.Opportunity_ID, "=", Vals.Opportunity_ID);
		    sw = sw.And(Cols.Interaction_ID, "=", Vals.Interaction_ID);
		    
		    return string.Format("{0},{1}", RowState, sw);
	    }
	    #endregion;
        #region Save Functions


        /// <summary>
        /// Passes this type's static connector, so a connector swapped through DataConnector is the
        /// one used.
        /// </summary>
        public override void Save()
        {
            base.Save(DataConnector);
        }

        #endregion;
        #region Load Functions

        /// <summary>
        /// Passes an empty SqlWhere, so no key condition is added; returns the connector's result.
        /// </summary>
        public override bool Load()
        {
            SqlWhere sw = new SqlWhere();
            return DataConnector.Load<OpportunityInteraction>(this, sw);
        }

        /// <summary>
        /// Uses the caller's clause as given and returns the connector's bool.
        /// </summary>
        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load<OpportunityInteraction>(this, w);
        }

        /// <summary>
        /// Same filter rules as the key constructor, for example (null, 7) filters only on
        /// Interaction_ID = 7, but returns whether the connector loaded a row.
        /// </summary>
        public bool Load(System.Nullable<Int32> Int32_Opportunity_ID , System.Nullable<Int32> Int32_Interaction_ID)
        {
            SqlWhere sw = new SqlWhere();

            if (Int32_Opportunity_ID.HasValue) { sw = sw.And(OpportunityInteraction.Cols.Opportunity_ID, "=", Int32_Opportunity_ID); }
            if (Int32_Interaction_ID.HasValue) { sw = sw.And(OpportunityInteraction.Cols.Interaction_ID, "=", Int32_Interaction_ID); }

            return DataConnector.Load<OpportunityInteraction>(this, sw);
        }
        #endregion;

	    #region Table Class
	    /// <summary>
	    /// Typed accessors by fixed row index. Each getter passes GetValue the same default that
	    /// CreateNewTable declares and casts the result, so the index, the default and the cast
	    /// type must all match the column.
	    /// </summary>
	    public class TableVals : BusinessObjVals
	    {
		    public TableVals(OpportunityInteraction t) : base(t) { }
		            public Int32 Opportunity_ID
            {
                // The cast to Int32 requires that the stored value or fallback is boxed as Int32;
                // a value boxed as another numeric type would throw InvalidCastException.
                get { return (Int32)_t.GetValue(0, 0); }
                // The cast is on a value already typed Int32, so it changes nothing.
                set { _t.SetValue(0,(Int32) value); }
            }
            
            public Int32 Interaction_ID
            {
                get { return (Int32)_t.GetValue(1, 0); }
                set { _t.SetValue(1,(Int32) value); }
            }
            
            public string Interaction_Type
            {
                get { return (string)_t.GetValue(2, string.Empty); }
                set { _t.SetValue(2, value); }
            }
            
            public string Contact_Person
            {
                get { return (string)_t.GetValue(3, string.Empty); }
                set { _t.SetValue(3, value); }
            }
            
            public string Subject
            {
                get { return (string)_t.GetValue(4, string.Empty); }
                set { _t.SetValue(4, value); }
            }
            
            public string Notes
            {
                get { return (string)_t.GetValue(5, string.Empty); }
                set { _t.SetValue(5, value); }
            }
            
            public string Status
            {
                get { return (string)_t.GetValue(6, string.Empty); }
                set { _t.SetValue(6, value); }
            }
            
            public string Assigned_To
            {
                get { return (string)_t.GetValue(7, string.Empty); }
                set { _t.SetValue(7, value); }
            }
            
            public DateTime Starts_On
            {
                // The fallback date is parsed again on every read.
                get { return (DateTime)_t.GetValue(8, DateTime.Parse("1900/1/1")); }
                set { _t.SetValue(8, value); }
            }
            
            public DateTime Ends_On
            {
                get { return (DateTime)_t.GetValue(9, DateTime.Parse("1900/1/1")); }
                set { _t.SetValue(9, value); }
            }
            
            public string Duration
            {
                get { return (string)_t.GetValue(10, string.Empty); }
                set { _t.SetValue(10, value); }
            }
            
            public bool Is_Complete
            {
                // Fallback false matches the column default and Clear.
                get { return (bool)_t.GetValue(11, false); }
                set { _t.SetValue(11, value); }
            }
            
            public DateTime Completed_On
            {
                get { return (DateTime)_t.GetValue(12, DateTime.Parse("1900/1/1")); }
                set { _t.SetValue(12, value); }
            }
            
            public DateTime Created_On
            {
                get { return (DateTime)_t.GetValue(13, DateTime.Parse("1900/1/1")); }
                set { _t.SetValue(13, value); }
            }
            
            public string Created_By
            {
                get { return (string)_t.GetValue(14, string.Empty); }
                set { _t.SetValue(14, value); }
            }
            
            public DateTime Updated_On
            {
                get { return (DateTime)_t.GetValue(15, DateTime.Parse("1900/1/1")); }
                set { _t.SetValue(15, value); }
            }
            
            /// <summary>
            /// Last fixed column, index 16; user columns follow it and have no typed accessor here.
            /// </summary>
            public string Updated_By
            {
                get { return (string)_t.GetValue(16, string.Empty); }
                set { _t.SetValue(16, value); }
            }
            
	    }
	    /// <summary>
	    /// Untyped view of the non-key columns 2 to 16, with no properties for the two key columns.
	    /// Getters return whatever object the row holds, while setters still go through SetValue.
	    /// </summary>
	    public class TableNullableVals : BusinessObjVals
	    {
		    public TableNullableVals(OpportunityInteraction t) : base(t) { } 
		            public object Interaction_Type
            {
                // Reads the row cell directly and passes no fallback, unlike the TableVals
                // getters.
                get { return _t.DataRow[2]; }
                set { _t.SetValue(2, value); }
            }
            
            public object Contact_Person
            {
                get { return _t.DataRow[3]; }
                set { _t.SetValue(3, value); }
            }
            
            public object Subject
            {
                get { return _t.DataRow[4]; }
                set { _t.SetValue(4, value); }
            }
            
            public object Notes
            {
                get { return _t.DataRow[5]; }
                set { _t.SetValue(5, value); }
            }
            
            public object Status
            {
                get { return _t.DataRow[6]; }
                set { _t.SetValue(6, value); }
            }
            
            public object Assigned_To
            {
                get { return _t.DataRow[7]; }
                set { _t.SetValue(7, value); }
            }
            
            public object Starts_On
            {
                get { return _t.DataRow[8]; }
                set { _t.SetValue(8, value); }
            }
            
            public object Ends_On
            {
                get { return _t.DataRow[9]; }
                set { _t.SetValue(9, value); }
            }
            
            public object Duration
            {
                get { return _t.DataRow[10]; }
                set { _t.SetValue(10, value); }
            }
            
            public object Is_Complete
            {
                get { return _t.DataRow[11]; }
                set { _t.SetValue(11, value); }
            }
            
            public object Completed_On
            {
                get { return _t.DataRow[12]; }
                set { _t.SetValue(12, value); }
            }
            
            public object Created_On
            {
                get { return _t.DataRow[13]; }
                set { _t.SetValue(13, value); }
            }
            
            public object Created_By
            {
                get { return _t.DataRow[14]; }
                set { _t.SetValue(14, value); }
            }
            
            public object Updated_On
            {
                get { return _t.DataRow[15]; }
                set { _t.SetValue(15, value); }
            }
            
            public object Updated_By
            {
                get { return _t.DataRow[16]; }
                // Reads index 16, the last fixed column; this view has no accessors for the user
                // columns.
                set { _t.SetValue(16, value); }
            }
            
	    }
	    #endregion;
    }
}
