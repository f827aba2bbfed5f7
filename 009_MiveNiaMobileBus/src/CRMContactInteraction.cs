/*
 * Maps one row of the CRMContactInteraction table to a business object, backed by a single-row
 * XDataTable whose columns are 17 fixed fields followed by any user-defined columns. Static state,
 * namely the data connector and the cached user-column map, is shared by every instance and
 * rebuilt whenever the global data connection changes. Instances either own a fresh row, built and
 * reset by the parameterless constructor, or wrap an existing XDataRow handed in by a loader.
 * Reads and writes go through TableVals (typed, with defaults) or TableNullableVals (raw cell
 * values), both addressing cells by fixed column index. Loading and saving are delegated to the
 * static DataConnector using SqlWhere filters built from the two key columns.
 */
using System;
using System.Data;
using MiveNia.Data.Ares.Data;
using System.Collections.Generic;
using System.ComponentModel;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.Bus.Misc;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// Business object for a contact/interaction pair keyed by Contact_ID plus Interaction_ID; it
    /// also exposes a read-only IInteraction view over the same row.
    /// </summary>
    [Serializable]
    public class CRMContactInteraction : BusinessObj, IInteraction
    {
        /// <summary>
        /// Runs once per type, before first use, so DataConnector is never null when an instance
        /// loads or saves.
        /// </summary>
        static CRMContactInteraction()
        {
            _dataConnector = new CRMContactInteraction_SqlLiteConnector();
            // On a global connection change both static caches are replaced: dropping _userColumns
            // makes the next UserColumns read rebuild it, so tables created afterwards pick up the
            // new connection's user columns.
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                _userColumns = null;
                _dataConnector = new CRMContactInteraction_SqlLiteConnector();
            };
        }

	    /// <summary>
	    /// The steps run in a set order: the row must exist and be attached before Clear writes
	    /// into it, and _vals is created only after the row holds its reset values, just before
	    /// OnNew runs.
	    /// </summary>
	    public CRMContactInteraction( ) : base( "CRMContactInteraction" )
        {
            // Each new instance gets its own private table holding exactly one row, so _dataRow is
            // the only row this object edits.
            _tempTable = CreateNewTable();
            _dataRow = _tempTable.NewRow();
            _tempTable.Rows.Add( _dataRow );
		    // Resets the 17 fixed columns to their defaults and any user columns to their
		    // DataColumn.DefaultValue.
		    Clear();
            _vals = NewTableVals();
            OnNew();
        }

        /// <summary>
        /// Wraps a row already held in a loaded table instead of creating one; Clear and OnNew are
        /// not called, so the row keeps its loaded values. The Preserve attribute keeps this
        /// constructor from being removed by the Android linker, as it is not called directly in
        /// this code.
        /// </summary>
        [global::Android.Runtime.PreserveAttribute()]
        public CRMContactInteraction( XDataRow dr ) : base( "CRMContactInteraction" )
	    {
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            // Gives the row a back-reference to this object, so code holding only the row can
            // reach its business object.
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
	    }

        /// <summary>
        /// Builds a blank object, then loads it by key. A null argument adds no condition, so
        /// passing (5, null) filters on Contact_ID = 5 only, and passing (null, null) loads with an
        /// empty SqlWhere.
        /// </summary>
        public CRMContactInteraction( int? Int32_Contact_ID, int? Int32_Interaction_ID ) : this()
        {
            SqlWhere w = new SqlWhere();

            if( Int32_Contact_ID.HasValue )
            {
                w = w.And( CRMContactInteraction.Cols.Contact_ID, "=", Int32_Contact_ID );
            }
            if( Int32_Interaction_ID.HasValue )
            {
                w = w.And( CRMContactInteraction.Cols.Interaction_ID, "=", Int32_Interaction_ID );
            }
		    // The Boolean result of Load is discarded here; callers needing to know whether a row
		    // was found should use the Load(int?, int?) overload instead.
		    CRMContactInteraction.DataConnector.Load( this, w, null );
        }
	
        /// <summary>
        /// Lazily filled cache of the user-defined columns, shared by all instances; null means not
        /// yet built or reset by a connection change.
        /// </summary>
        static private Dictionary<string, BusinessColumn> _userColumns = null;
        /// <summary>
        /// The first read after a reset calls GetUserColumns for this type and caches the result;
        /// the setter can replace or clear the cache directly.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns 
        { 
            get 
            {
                if (_userColumns == null)
                {
                    _userColumns = GetUserColumns(typeof(CRMContactInteraction));
                }

                return _userColumns;
            }
            set { _userColumns = value; }
        }

        /// <summary>
        /// Connector that performs every Load and Save for this type; it is static, so replacing it
        /// affects all instances at once.
        /// </summary>
        static private DataConnector _dataConnector = null;
        static public DataConnector DataConnector
        {
            get{ return _dataConnector;}
            set{ _dataConnector = value; }
        }
        /// <summary>
        /// Hides the base TableName with the constant table name used throughout this class.
        /// </summary>
        public static new string TableName
        {
            get
            {
                return "CRMContactInteraction";
            }
        }

        /// <summary>
        /// Column metadata for the fixed fields. Contact_ID and Interaction_ID are the only ones
        /// built with the first Boolean argument set to true, and they are also the only members of
        /// KeyColumns.
        /// </summary>
        public class Cols
        {
            /// <summary>
            /// Builds a new dictionary on each call, in table order, keyed by column name;
            /// Dictionary.Add would throw if two columns shared a name. User columns are not
            /// included.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> list = new Dictionary<string, BusinessColumn>();
                    list.Add( Contact_ID.Name, Contact_ID );
                    list.Add( Interaction_ID.Name, Interaction_ID );
                    list.Add( Interaction_Type.Name, Interaction_Type );
                    list.Add( Contact_Person.Name, Contact_Person );
                    list.Add( Subject.Name, Subject );
                    list.Add( Notes.Name, Notes );
                    list.Add( Status.Name, Status );
                    list.Add( Assigned_To.Name, Assigned_To );
                    list.Add( Starts_On.Name, Starts_On );
                    list.Add( Ends_On.Name, Ends_On );
                    list.Add( Duration.Name, Duration );
                    list.Add( Is_Complete.Name, Is_Complete );
                    list.Add( Completed_On.Name, Completed_On );
                    list.Add( Created_On.Name, Created_On );
                    list.Add( Created_By.Name, Created_By );
                    list.Add( Updated_On.Name, Updated_On );
                    list.Add( Updated_By.Name, Updated_By );
                    return list;
                }
            }
            /// <summary>
            /// Also rebuilt on each read; holds just the two key columns that ToString and the
            /// keyed loaders filter on.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> list = new Dictionary<string, BusinessColumn>();
                    list.Add( Contact_ID.Name, Contact_ID );
                    list.Add( Interaction_ID.Name, Interaction_ID );
                    return list;
                }
            }
            public static BusinessColumn Contact_ID = new BusinessColumn( "CRMContactInteraction", ResourceStrings.TBL_CRMCONTACTINTERACTION, ResourceStrings.COL_CONTACT_ID,System.Data.SqlDbType.Int,"Contact_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
            public static BusinessColumn Interaction_ID = new BusinessColumn( "CRMContactInteraction", ResourceStrings.TBL_CRMCONTACTINTERACTION, ResourceStrings.COL_INTERACTION_ID,System.Data.SqlDbType.Int,"Interaction_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
            public static BusinessColumn Interaction_Type = new BusinessColumn( "CRMContactInteraction", ResourceStrings.TBL_CRMCONTACTINTERACTION, ResourceStrings.COL_INTERACTION_TYPE,System.Data.SqlDbType.NVarChar,"Interaction_Type", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Contact_Person = new BusinessColumn( "CRMContactInteraction", ResourceStrings.TBL_CRMCONTACTINTERACTION, ResourceStrings.COL_CONTACT_PERSON,System.Data.SqlDbType.NVarChar,"Contact_Person", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Subject = new BusinessColumn( "CRMContactInteraction", ResourceStrings.TBL_CRMCONTACTINTERACTION, ResourceStrings.COL_SUBJECT,System.Data.SqlDbType.NVarChar,"Subject", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            /// <summary>
            /// Notes is the only text column given 0 in the position where the other text columns
            /// give their length (50 or 255).
            /// </summary>
            public static BusinessColumn Notes = new BusinessColumn( "CRMContactInteraction", ResourceStrings.TBL_CRMCONTACTINTERACTION, ResourceStrings.COL_NOTES,System.Data.SqlDbType.NVarChar,"Notes", typeof(string), 0, 0, 0, false, false, false, false, false, null, true);
            public static BusinessColumn Status = new BusinessColumn( "CRMContactInteraction", ResourceStrings.TBL_CRMCONTACTINTERACTION, ResourceStrings.COL_STATUS,System.Data.SqlDbType.NVarChar,"Status", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Assigned_To = new BusinessColumn( "CRMContactInteraction", ResourceStrings.TBL_CRMCONTACTINTERACTION, ResourceStrings.COL_ASSIGNED_TO,System.Data.SqlDbType.NVarChar,"Assigned_To", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Starts_On = new BusinessColumn( "CRMContactInteraction", ResourceStrings.TBL_CRMCONTACTINTERACTION, ResourceStrings.COL_STARTS_ON,System.Data.SqlDbType.DateTime,"Starts_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Ends_On = new BusinessColumn( "CRMContactInteraction", ResourceStrings.TBL_CRMCONTACTINTERACTION, ResourceStrings.COL_ENDS_ON,System.Data.SqlDbType.DateTime,"Ends_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Duration = new BusinessColumn( "CRMContactInteraction", ResourceStrings.TBL_CRMCONTACTINTERACTION, ResourceStrings.COL_DURATION,System.Data.SqlDbType.NVarChar,"Duration", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Is_Complete = new BusinessColumn( "CRMContactInteraction", ResourceStrings.TBL_CRMCONTACTINTERACTION, ResourceStrings.COL_IS_COMPLETE,System.Data.SqlDbType.Bit,"Is_Complete", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Completed_On = new BusinessColumn( "CRMContactInteraction", ResourceStrings.TBL_CRMCONTACTINTERACTION, ResourceStrings.COL_COMPLETED_ON,System.Data.SqlDbType.DateTime,"Completed_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Created_On = new BusinessColumn( "CRMContactInteraction", ResourceStrings.TBL_CRMCONTACTINTERACTION, ResourceStrings.COL_CREATED_ON,System.Data.SqlDbType.DateTime,"Created_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Created_By = new BusinessColumn( "CRMContactInteraction", ResourceStrings.TBL_CRMCONTACTINTERACTION, ResourceStrings.COL_CREATED_BY,System.Data.SqlDbType.NVarChar,"Created_By", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Updated_On = new BusinessColumn( "CRMContactInteraction", ResourceStrings.TBL_CRMCONTACTINTERACTION, ResourceStrings.COL_UPDATED_ON,System.Data.SqlDbType.DateTime,"Updated_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Updated_By = new BusinessColumn( "CRMContactInteraction", ResourceStrings.TBL_CRMCONTACTINTERACTION, ResourceStrings.COL_UPDATED_BY,System.Data.SqlDbType.NVarChar,"Updated_By", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
        }

        #region Override Properties
        /// <summary>
        /// The typed accessor created in each constructor; it is public and writable, so replacing
        /// it changes what Vals and BindingVals return.
        /// </summary>
        public CRMContactInteraction.TableVals _vals;
        public CRMContactInteraction.TableVals Vals
        { 
            get 
            {
                return _vals;
            }
        }
        /// <summary>
        /// Returns the same object as Vals, typed as the base class for callers that only know
        /// BusinessObj.
        /// </summary>
        public override BusinessObjVals BindingVals
        {
            get
            {
                return _vals;
            }
        }
        
        /// <summary>
        /// Both overrides return new dictionaries built by Cols on each access.
        /// </summary>
        public override Dictionary<string,BusinessColumn> BusinessCols
        {
            get
            {
                return CRMContactInteraction.Cols.AllColumns;
            }
        }

        public override Dictionary<string,BusinessColumn> KeyCols
        {
            get
            {
                return CRMContactInteraction.Cols.KeyColumns;
            }
        }
        #endregion
    #region Static Members
	    /// <summary>
	    /// Instance override used by the base class; it simply forwards to the static builder so
	    /// every table has the same layout.
	    /// </summary>
	    public override XDataTable NewTable()
	    {
		    return CreateNewTable();
	    }

        /// <summary>
        /// Column order here fixes the indices used by Clear, TableVals and TableNullableVals:
        /// Contact_ID is 0 and Updated_By is 16. Inserting or reordering a fixed column shifts
        /// every index after it.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable t = new XDataTable( "CRMContactInteraction" );

            t.Columns.Add( "Contact_ID", typeof(int)).DefaultValue = 0;
            t.Columns.Add( "Interaction_ID", typeof(int)).DefaultValue = 0;
            t.Columns.Add( "Interaction_Type", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add( "Contact_Person", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add( "Subject", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add( "Notes", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add( "Status", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add( "Assigned_To", typeof(string)).DefaultValue = string.Empty;
            // Date columns default to 1 January 1900 and not to null, so a date that was never set
            // reads back as that value.
            t.Columns.Add( "Starts_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            t.Columns.Add( "Ends_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            t.Columns.Add( "Duration", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add( "Is_Complete", typeof(bool)).DefaultValue = false;
            t.Columns.Add( "Completed_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            t.Columns.Add( "Created_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            t.Columns.Add( "Created_By", typeof(string)).DefaultValue = string.Empty;
            t.Columns.Add( "Updated_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            t.Columns.Add( "Updated_By", typeof(string)).DefaultValue = string.Empty;
            // User columns are appended after the 17 fixed ones, so they always start at index 17;
            // each value is cast to UserColumn as the loop runs.
            foreach (UserColumn userColumn in UserColumns.Values)
            {
                t.Columns.Add(userColumn.Name, userColumn.ColumnType).DefaultValue = userColumn.DefaultValue;
            }
            return t;
        }
        #endregion
        /// <summary>
        /// Each call returns a new accessor bound to this object; it holds no values itself and
        /// reads the row through the owning object.
        /// </summary>
        public TableVals NewTableVals() 
        {
            return new TableVals( this );
        }

        /// <summary>
        /// Writes directly into the row by index, matching the defaults in CreateNewTable, and then
        /// runs the base reset.
        /// </summary>
        public override void Clear()
        {
            // Indices 0 and 1 are the key columns, reset to 0.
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
            // Starts at 17, the first user column, and copies each column's DefaultValue, so user
            // columns end up with the same values a fresh table row would get.
            for (int i = 17; i < _dataRow.Table.Columns.Count; i++)
            {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }
            // Called last, after every cell has been reset.
            base.Clear();
        }

        /// <summary>
        /// Produces the row state, a comma, then the SqlWhere text for both key values, e.g. a row
        /// with Contact_ID 3 and Interaction_ID 7 gives its RowState followed by a filter on
        /// Contact_ID = 3 and Interaction_ID = 7.
        /// </summary>
        public override string ToString()
        {
            SqlWhere w = new SqlWhere();
            w = w.And( CRMContactInteraction.Cols.Contact_ID, "=", Vals.Contact_ID );
            w = w.And( CRMContactInteraction.Cols.Interaction_ID, "=", Vals.Interaction_ID );
            return string.Format("{0},{1}", RowState, w.ToString()); 
        }

        /// <summary>
        /// Passes the static connector to the base Save, so saving uses whichever connector is
        /// current at call time.
        /// </summary>
        public override void Save()
        {
            base.Save( DataConnector );
        }

        /// <summary>
        /// Uses an empty SqlWhere, so no key filter is applied; the result is whatever the
        /// connector returns for an unfiltered load.
        /// </summary>
        public override bool Load()
        {
            SqlWhere w = new SqlWhere();
            return DataConnector.Load( this, w, null );
        }

	    /// <summary>
	    /// Passes the caller's filter through unchanged, with null as the third argument like every
	    /// other load in this class.
	    /// </summary>
	    public override bool Load(SqlWhere w)
	    {
		    return DataConnector.Load( this, w, null );
	    }
	
	    /// <summary>
	    /// Same filter building as the keyed constructor, but returns the connector's result; a
	    /// null argument drops that key from the filter, and both null means an unfiltered load.
	    /// </summary>
	    public bool Load( int? Int32_Contact_ID, int? Int32_Interaction_ID ) 
	    {
            SqlWhere w = new SqlWhere();

            if( Int32_Contact_ID.HasValue )
            {
                w = w.And( CRMContactInteraction.Cols.Contact_ID, "=", Int32_Contact_ID );
            }
            if( Int32_Interaction_ID.HasValue )
            {
                w = w.And( CRMContactInteraction.Cols.Interaction_ID, "=", Int32_Interaction_ID );
            }
		    return DataConnector.Load( this, w, null );
	    }
    
        #region IInteraction Implementation
        /// <summary>
        /// The IInteraction members are read-only views onto Vals, so they return the typed
        /// defaults (0, empty string, the 1900 date, false) when a cell holds no value.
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

        public DateTime CreatedOn
        {
            get
            {
                return Vals.Created_On;
            }
        }
        #endregion

        #region TableVals Class
        /// <summary>
        /// Typed accessors for the 17 fixed columns. Each getter calls GetValue with the column
        /// index and a fallback of the column's own type, and each setter goes through SetValue on
        /// the owning object, not the row.
        /// </summary>
        public class TableVals : BusinessObjVals
        {   
            public TableVals( CRMContactInteraction t) : base( t )
            {
            }
            
            /// <summary>
            /// Index 0 must stay in step with the column order in CreateNewTable and the writes in
            /// Clear.
            /// </summary>
            public int Contact_ID 
            {
                get { return (int)_t.GetValue( 0, (int)0, false ); }
                set { _t.SetValue( 0, value );}
            }
            public int Interaction_ID 
            {
                get { return (int)_t.GetValue( 1, (int)0, false ); }
                set { _t.SetValue( 1, value );}
            }
            public string Interaction_Type 
            {
                get { return (string)_t.GetValue( 2, (string)string.Empty, false ); }
                set { _t.SetValue( 2, value );}
            }
            public string Contact_Person 
            {
                get { return (string)_t.GetValue( 3, (string)string.Empty, false ); }
                set { _t.SetValue( 3, value );}
            }
            public string Subject 
            {
                get { return (string)_t.GetValue( 4, (string)string.Empty, false ); }
                set { _t.SetValue( 4, value );}
            }
            public string Notes 
            {
                get { return (string)_t.GetValue( 5, (string)string.Empty, false ); }
                set { _t.SetValue( 5, value );}
            }
            public string Status 
            {
                get { return (string)_t.GetValue( 6, (string)string.Empty, false ); }
                set { _t.SetValue( 6, value );}
            }
            public string Assigned_To 
            {
                get { return (string)_t.GetValue( 7, (string)string.Empty, false ); }
                set { _t.SetValue( 7, value );}
            }
            public DateTime Starts_On 
            {
                // The fallback date is parsed again on every read of this property.
                get { return (DateTime)_t.GetValue( 8, (DateTime)DateTime.Parse("1900/1/1"), false ); }
                set { _t.SetValue( 8, value );}
            }
            public DateTime Ends_On 
            {
                get { return (DateTime)_t.GetValue( 9, (DateTime)DateTime.Parse("1900/1/1"), false ); }
                set { _t.SetValue( 9, value );}
            }
            public string Duration 
            {
                get { return (string)_t.GetValue( 10, (string)string.Empty, false ); }
                set { _t.SetValue( 10, value );}
            }
            public bool Is_Complete 
            {
                get { return (bool)_t.GetValue( 11, (bool)false, false ); }
                set { _t.SetValue( 11, value );}
            }
            public DateTime Completed_On 
            {
                get { return (DateTime)_t.GetValue( 12, (DateTime)DateTime.Parse("1900/1/1"), false ); }
                set { _t.SetValue( 12, value );}
            }
            public DateTime Created_On 
            {
                get { return (DateTime)_t.GetValue( 13, (DateTime)DateTime.Parse("1900/1/1"), false ); }
                set { _t.SetValue( 13, value );}
            }
            public string Created_By 
            {
                get { return (string)_t.GetValue( 14, (string)string.Empty, false ); }
                set { _t.SetValue( 14, value );}
            }
            public DateTime Updated_On 
            {
                get { return (DateTime)_t.GetValue( 15, (DateTime)DateTime.Parse("1900/1/1"), false ); }
                set { _t.SetValue( 15, value );}
            }
            public string Updated_By 
            {
                get { return (string)_t.GetValue( 16, (string)string.Empty, false ); }
                set { _t.SetValue( 16, value );}
            }
        }
        #endregion
        #region TableNullableVals Class
        /// <summary>
        /// Untyped accessors for the non-key fixed columns; Contact_ID and Interaction_ID (indices
        /// 0 and 1) have no property here.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {   
            public TableNullableVals( CRMContactInteraction t) : base( t )
            {
            }
            
            /// <summary>
            /// Getters read the row cell directly, bypassing GetValue, so they return whatever the
            /// cell holds, including DBNull.Value, with no default applied.
            /// </summary>
            public object Interaction_Type 
            {
                get { return _t.DataRow[2]; }
                // Setters accept any object and pass it to SetValue, so type checking is left to
                // SetValue and the DataColumn type.
                set { _t.SetValue( 2, value );}
            }
            public object Contact_Person 
            {
                get { return _t.DataRow[3]; }
                set { _t.SetValue( 3, value );}
            }
            public object Subject 
            {
                get { return _t.DataRow[4]; }
                set { _t.SetValue( 4, value );}
            }
            public object Notes 
            {
                get { return _t.DataRow[5]; }
                set { _t.SetValue( 5, value );}
            }
            public object Status 
            {
                get { return _t.DataRow[6]; }
                set { _t.SetValue( 6, value );}
            }
            public object Assigned_To 
            {
                get { return _t.DataRow[7]; }
                set { _t.SetValue( 7, value );}
            }
            public object Starts_On 
            {
                get { return _t.DataRow[8]; }
                set { _t.SetValue( 8, value );}
            }
            public object Ends_On 
            {
                get { return _t.DataRow[9]; }
                set { _t.SetValue( 9, value );}
            }
            public object Duration 
            {
                get { return _t.DataRow[10]; }
                set { _t.SetValue( 10, value );}
            }
            public object Is_Complete 
            {
                get { return _t.DataRow[11]; }
                set { _t.SetValue( 11, value );}
            }
            public object Completed_On 
            {
                get { return _t.DataRow[12]; }
                set { _t.SetValue( 12, value );}
            }
            public object Created_On 
            {
                get { return _t.DataRow[13]; }
                set { _t.SetValue( 13, value );}
            }
            public object Created_By 
            {
                get { return _t.DataRow[14]; }
                set { _t.SetValue( 14, value );}
            }
            public object Updated_On 
            {
                get { return _t.DataRow[15]; }
                set { _t.SetValue( 15, value );}
            }
            public object Updated_By 
            {
                get { return _t.DataRow[16]; }
                // Index 16 is the last fixed column; user columns from 17 on have no accessor in
                // either nested class.
                set { _t.SetValue( 16, value );}
            }
        }
        #endregion
    }
}
