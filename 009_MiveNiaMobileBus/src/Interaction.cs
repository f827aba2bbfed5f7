/*
 * Defines the Interaction business object: one row of the Interaction table, with eighteen fixed
 * columns plus any user columns. The row is an XDataRow that the object either owns in a one-row
 * scratch table or shares with an existing table. Values are read and written by fixed column
 * index through TableVals, while TableNullableVals exposes the raw row values and Cols describes
 * each column for filters and for the base class. A static DataConnector, recreated together with
 * the user-column cache on every global connection change, performs all loads and saves.
 * UpdateDatesAndUsers stamps the audit fields.
 */
#pragma warning disable 1591
#pragma warning disable 414

using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using Android.Runtime;
using MiveNia.Mobile.Bus.Misc;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    [Serializable()]
    public class Interaction : BusinessObj, IInteraction
    {   
        #region Fields

        /// <summary>
        /// Cached user-defined columns. It stays null until UserColumns first reads them and is
        /// reset to null on a connection change.
        /// </summary>
        private static Dictionary<string, BusinessColumn> _userColumns;
        /// <summary>
        /// Shared connector used by every Interaction load and save.
        /// </summary>
        private static DataConnector _dataConnector;
        /// <summary>
        /// Public field behind both Vals and BindingVals; each instance constructor sets it after
        /// the row exists.
        /// </summary>
        public TableVals _vals;
        #endregion

        #region Constructor

        /// <summary>
        /// Runs once for the type. The anonymous delegate ignores the event arguments. On each
        /// connection change it drops the user-column cache, so the next CreateNewTable reads the
        /// columns again, and it builds a new connector.
        /// </summary>
        static Interaction()
        {
            _dataConnector = new Interaction_SqlLiteConnector();

            DataConnection.GlobalConnectionChanged += delegate
            {
                _userColumns = null;
                _dataConnector = new Interaction_SqlLiteConnector();
            };
        } //end Constructor

        /// <summary>
        /// Creates a standalone record. The scratch table and its single row must exist before
        /// Clear, which writes every column of _dataRow by index. _vals is built afterwards, and
        /// OnNew runs once the defaults are in place.
        /// </summary>
        public Interaction()
            : base("Interaction")
        {
            _tempTable = CreateNewTable();
            _dataRow = _tempTable.NewRow();
            _tempTable.Rows.Add(_dataRow);

            this.Clear();
            _vals = this.NewTableVals();
            this.OnNew();
        } //end constructor

        /// <summary>
        /// Wraps an existing row without calling Clear, so its values are kept. Setting BusinessObj
        /// on the row lets code that holds only the DataRow get back to this object.
        /// </summary>
        [Preserve]
        public Interaction(XDataRow dr) : base("Interaction")
        {
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            _dataRow.BusinessObj = this;
            _vals = this.NewTableVals();
        } //end constructor

        /// <summary>
        /// Starts from cleared defaults, then loads by ID. A null ID adds no condition, so the load
        /// runs with an empty filter.
        /// </summary>
        public Interaction(int? Int32_Interaction_ID)
            : this()
        {
            SqlWhere w = new SqlWhere();        
            if(Int32_Interaction_ID != null)
            {
                w = w.And(Interaction.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }
            DataConnector.Load<Interaction>(this, w, null);
        } //end Constructor
        #endregion

        #region Public Properties

        /// <summary>
        /// Reads the user columns lazily on first access. The setter replaces the cache, and
        /// CreateNewTable then uses it for the columns from index 18 on.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if(_userColumns == null)
                {
                    _userColumns = BusinessObj.GetUserColumns(typeof(Interaction));
                }

                return Interaction._userColumns;
            }
            set { Interaction._userColumns = value; }
        } //end UserColumns

        /// <summary>
        /// Replacing the connector through the setter affects every Interaction until the next
        /// connection change creates a new one.
        /// </summary>
        public static DataConnector DataConnector
        {
            get
            { 
                return Interaction._dataConnector;
            }
            set { _dataConnector = value; }
        } //end DataConnector

        /// <summary>
        /// The same literal appears in the constructors and in CreateNewTable, so renaming the
        /// table means changing all of them.
        /// </summary>
        public static string TableName
        {
            get
            {
                return "Interaction";
            }
        }

        /// <summary>
        /// Typed values of this record; it is the same instance that BindingVals returns.
        /// </summary>
        public TableVals Vals
        {
            get
            {
                return _vals;
            }
        }

        /// <summary>
        /// Gives the base class the same TableVals instance as Vals.
        /// </summary>
        public override BusinessObjVals BindingVals
        {
            get
            {
                return _vals;
            }
        }

        /// <summary>
        /// Returns a freshly built dictionary on each read.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return Cols.AllColumns; }
        }

        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get { return Cols.KeyColumns; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Instance hook that returns the same layout as the static CreateNewTable.
        /// </summary>
        public override XDataTable NewTable()
        {
            return Interaction.CreateNewTable();
        }

        //
        // Static CreateNewTable() Method <auto>
        //

        /// <summary>
        /// Creates a datatable with appropriate column names and types.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            // Column order sets the indices used everywhere else: Interaction_ID is 0 and
            // Last_Sync_Attempt_Time is 17, matching Clear, TableVals and TableNullableVals. User
            // columns follow from index 18. Adding a fixed column here requires shifting all those
            // indices and the start of the user-column loop in Clear.
            XDataTable t = new XDataTable("Interaction");

            //
            // Columns <auto>
            // 
            t.Columns.Add("Interaction_ID", typeof(Int32)).DefaultValue = 0;
            t.Columns.Add("Interaction_Type", typeof(String)).DefaultValue = String.Empty;
            t.Columns.Add("Contact_Person", typeof(String)).DefaultValue = String.Empty;
            t.Columns.Add("Subject", typeof(String)).DefaultValue = String.Empty;
            t.Columns.Add("Notes", typeof(String)).DefaultValue = String.Empty;
            t.Columns.Add("Status", typeof(String)).DefaultValue = String.Empty;
            t.Columns.Add("Assigned_To", typeof(String)).DefaultValue = String.Empty;
            // Date columns default to the value parsed from 1900/1/1, and string columns default
            // to an empty string, not null.
            t.Columns.Add("Starts_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            t.Columns.Add("Ends_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            t.Columns.Add("Duration", typeof(String)).DefaultValue = String.Empty;
            t.Columns.Add("Is_Complete", typeof(Boolean)).DefaultValue = false;
            t.Columns.Add("Completed_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            t.Columns.Add("Created_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            t.Columns.Add("Created_By", typeof(String)).DefaultValue = String.Empty;
            t.Columns.Add("Updated_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
            t.Columns.Add("Updated_By", typeof(String)).DefaultValue = String.Empty;
            // Synced and Last_Sync_Attempt_Time close the fixed columns, with defaults of false
            // and the 1900/1/1 date.
            t.Columns.Add("Synced", typeof(Boolean)).DefaultValue = false;
            t.Columns.Add("Last_Sync_Attempt_Time", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");

            //
            // User Columns
            // 
            foreach (UserColumn u in UserColumns.Values)
            {
                // Each user column takes its own type and default, so Clear can later restore it
                // by index.
                t.Columns.Add(u.Name, u.ColumnType).DefaultValue = u.DefaultValue;
            }

            return t;
        } //end NewTable()

        /// <summary>
        /// Each call makes a new wrapper over this object; the constructors store one of these in
        /// _vals.
        /// </summary>
        public TableVals NewTableVals()
        {
            return new TableVals(this);
        } //end NewTableVals()

        /// <summary>
        /// Writes the same values CreateNewTable declares as defaults, one for each fixed index
        /// from 0 to 17, then restores each user column default from index 18 on. On a wrapped row
        /// this overwrites the values in that shared row. The base Clear runs after the row is
        /// reset.
        /// </summary>
        public override void Clear() 
        {
            _dataRow[0] = 0;
            // Indices 1 through 6 are the string columns from Interaction_Type to Assigned_To,
            // reset to empty strings.
            _dataRow[1] = String.Empty;
            _dataRow[2] = String.Empty;
            _dataRow[3] = String.Empty;
            _dataRow[4] = String.Empty;
            _dataRow[5] = String.Empty;
            _dataRow[6] = String.Empty;
            _dataRow[7] = DateTime.Parse("1900/1/1");
            _dataRow[8] = DateTime.Parse("1900/1/1");
            _dataRow[9] = String.Empty;
            _dataRow[10] = false;
            _dataRow[11] = DateTime.Parse("1900/1/1");
            _dataRow[12] = DateTime.Parse("1900/1/1");
            _dataRow[13] = String.Empty;
            _dataRow[14] = DateTime.Parse("1900/1/1");
            _dataRow[15] = String.Empty;
            // Index 16 is Synced, so a cleared record reads as not synced; index 17 is
            // Last_Sync_Attempt_Time.
            _dataRow[16] = false;
            _dataRow[17] = DateTime.Parse("1900/1/1");

            // For a table with two user columns, this loop sets indices 18 and 19 from their
            // column defaults.
            for(int i = 18; i < _dataRow.Table.Columns.Count; i ++)
            {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }
            
            base.Clear();
        } //end Clear()

        /// <summary>
        /// Produces the row state, a comma, then the SqlWhere text for the current Interaction_ID.
        /// </summary>
        public override string ToString()
        {
            SqlWhere w = new SqlWhere();
            w = w.And(Interaction.Cols.Interaction_ID, "=", Vals.Interaction_ID);
             
            return String.Format("{0},{1}", RowState, w);
        } //end ToString()

        /// <summary>
        /// Saving goes through the base class with the static connector, so a replaced connector
        /// applies here as well.
        /// </summary>
        public override void Save()
        {
            base.Save(DataConnector);
        } //end Save()

        /// <summary>
        /// Filters on the current Interaction_ID, so the load refreshes this record.
        /// </summary>
        public override bool Load()
        { 
            // On a new, unsaved record Interaction_ID is still 0 after Clear, so this filters on
            // Interaction_ID = 0.
            SqlWhere w = new SqlWhere();
            w = w.And(Interaction.Cols.Interaction_ID, "=", Vals.Interaction_ID);
            return DataConnector.Load<Interaction>(this, w, null);
        } //end Load()

        /// <summary>
        /// Passes the caller's filter as is, with null as the third argument, like the other loads.
        /// </summary>
        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load<Interaction>(this, w, null);
        } //end Load()

        /// <summary>
        /// Unlike the keyed constructor, this does not clear the row first. A null ID gives an
        /// empty filter.
        /// </summary>
        public bool Load(int? Int32_Interaction_ID)
        {
            SqlWhere w = new SqlWhere();
            // Comparing an int? with null is the same test as HasValue.
            if(Int32_Interaction_ID != null)
            {
                w = w.And(Interaction.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }
			
            return DataConnector.Load<Interaction>(this, w, null);

        } //end Load()
        #endregion

        #region Interaction Properties

        /// <summary>
        /// Read-only accessor over Vals; this and the properties below all read the current row
        /// through Vals.
        /// </summary>
        public int InteractionID
        {
            get { return Vals.Interaction_ID; }
        }

        public string Subject
        {
            get { return Vals.Subject; }
        }

        public string ContactPerson
        {
            get { return Vals.Contact_Person; }
        }

        /// <summary>
        /// Returns the stored date as is. It is the 1900/1/1 default when the date was never set,
        /// which IsStartsOnSpecified is there to detect.
        /// </summary>
        public DateTime StartsOn
        {
            get { return Vals.Starts_On; }
        }

        public string AssignedTo
        {
            get { return Vals.Assigned_To; }
        }

        public bool IsComplete
        {
            get { return Vals.Is_Complete; }
        }

        public string Notes
        {
            get { return Vals.Notes; }
        }

        public DateTime CreatedOn
        {
            get { return Vals.Created_On; }
        }

        /// <summary>
        /// Names Interaction_ID as this table's identity column for the base class.
        /// </summary>
        public override BusinessColumn IdentityColumn
        {
            get { return Interaction.Cols.Interaction_ID; }
        }

        /// <summary>
        /// Hands the test of Starts_On to Utils.IsDefaultDate and negates the result.
        /// </summary>
        public bool IsStartsOnSpecified
        {
            get { return !Utils.IsDefaultDate(Vals.Starts_On); }
        }

        /// <summary>
        /// A null, empty or whitespace-only Duration counts as unspecified, so "  " gives false and
        /// "30 min" gives true.
        /// </summary>
        public bool IsDurationSpecified
        {
            get { return !String.IsNullOrWhiteSpace(Vals.Duration); }
        }

        /// <summary>
        /// Stamps the audit fields with one captured time, so a new record gets identical
        /// Created_On and Updated_On. Assigned_To is upper-cased with the current culture's rules
        /// on every call. Updated_On and Updated_By change on each call, but the Created pair only
        /// when isNew is true, so passing true for an existing record overwrites its creation
        /// stamp.
        /// </summary>
        public void UpdateDatesAndUsers(bool isNew, string currentUser)
        {
            DateTime now = DateTime.Now;
            Vals.Assigned_To = Vals.Assigned_To.ToUpper();
            Vals.Updated_On = now;
            Vals.Updated_By = currentUser;
            if (isNew)
            {
                Vals.Created_On = now;
                Vals.Created_By = currentUser;
            }
        } //end UpdateDatesAndUsers()
        #endregion

        #region Class "Cols" <auto>
        /// <summary>
        /// Column descriptors shared by all instances. AllColumns and KeyColumns hand out these
        /// same objects, and the Load methods use Interaction_ID from here to build filters.
        /// </summary>
        public class Cols
        {
            public static BusinessColumn Interaction_ID = new BusinessColumn("Interaction", ResourceStrings.TBL_INTERACTION, ResourceStrings.COL_INTERACTION_ID, SqlDbType.Int, "Interaction_ID", typeof(Int32), 10, 0, 4, true, false, false, false, false, null, true);
            public static BusinessColumn Interaction_Type = new BusinessColumn("Interaction", ResourceStrings.TBL_INTERACTION, ResourceStrings.COL_INTERACTION_TYPE, SqlDbType.NVarChar, "Interaction_Type", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Contact_Person = new BusinessColumn("Interaction", ResourceStrings.TBL_INTERACTION, ResourceStrings.COL_CONTACT_PERSON, SqlDbType.NVarChar, "Contact_Person", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Subject = new BusinessColumn("Interaction", ResourceStrings.TBL_INTERACTION, ResourceStrings.COL_SUBJECT, SqlDbType.NVarChar, "Subject", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Notes = new BusinessColumn("Interaction", ResourceStrings.TBL_INTERACTION, ResourceStrings.COL_NOTES, SqlDbType.NVarChar, "Notes", typeof(String), 0, 0, 0, false, false, false, false, false, null, true);
            public static BusinessColumn Status = new BusinessColumn("Interaction", ResourceStrings.TBL_INTERACTION, ResourceStrings.COL_STATUS, SqlDbType.NVarChar, "Status", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Assigned_To = new BusinessColumn("Interaction", ResourceStrings.TBL_INTERACTION, ResourceStrings.COL_ASSIGNED_TO, SqlDbType.NVarChar, "Assigned_To", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Starts_On = new BusinessColumn("Interaction", ResourceStrings.TBL_INTERACTION, ResourceStrings.COL_STARTS_ON, SqlDbType.DateTime, "Starts_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Ends_On = new BusinessColumn("Interaction", ResourceStrings.TBL_INTERACTION, ResourceStrings.COL_ENDS_ON, SqlDbType.DateTime, "Ends_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Duration = new BusinessColumn("Interaction", ResourceStrings.TBL_INTERACTION, ResourceStrings.COL_DURATION, SqlDbType.NVarChar, "Duration", typeof(String), 0, 0, 255, false, false, false, false, false, null, true);
            public static BusinessColumn Is_Complete = new BusinessColumn("Interaction", ResourceStrings.TBL_INTERACTION, ResourceStrings.COL_IS_COMPLETE, SqlDbType.Bit, "Is_Complete", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Completed_On = new BusinessColumn("Interaction", ResourceStrings.TBL_INTERACTION, ResourceStrings.COL_COMPLETED_ON, SqlDbType.DateTime, "Completed_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Created_On = new BusinessColumn("Interaction", ResourceStrings.TBL_INTERACTION, ResourceStrings.COL_CREATED_ON, SqlDbType.DateTime, "Created_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Created_By = new BusinessColumn("Interaction", ResourceStrings.TBL_INTERACTION, ResourceStrings.COL_CREATED_BY, SqlDbType.NVarChar, "Created_By", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Updated_On = new BusinessColumn("Interaction", ResourceStrings.TBL_INTERACTION, ResourceStrings.COL_UPDATED_ON, SqlDbType.DateTime, "Updated_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
            public static BusinessColumn Updated_By = new BusinessColumn("Interaction", ResourceStrings.TBL_INTERACTION, ResourceStrings.COL_UPDATED_BY, SqlDbType.NVarChar, "Updated_By", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Synced = new BusinessColumn("Interaction", ResourceStrings.TBL_INTERACTION, ResourceStrings.COL_SYNCED, SqlDbType.Bit, "Synced", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Last_Sync_Attempt_Time = new BusinessColumn("Interaction", ResourceStrings.TBL_INTERACTION, ResourceStrings.COL_LAST_SYNC_ATTEMPT_TIME, SqlDbType.DateTime, "Last_Sync_Attempt_Time", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);

            /// <summary>
            /// Rebuilt on every read, in index order. Dictionary.Add throws if two columns share a
            /// Name, so the names must stay unique.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
                    d.Add(Interaction_ID.Name, Interaction_ID);
                    d.Add(Interaction_Type.Name, Interaction_Type);
                    d.Add(Contact_Person.Name, Contact_Person);
                    d.Add(Subject.Name, Subject);
                    d.Add(Notes.Name, Notes);
                    d.Add(Status.Name, Status);
                    d.Add(Assigned_To.Name, Assigned_To);
                    d.Add(Starts_On.Name, Starts_On);
                    d.Add(Ends_On.Name, Ends_On);
                    d.Add(Duration.Name, Duration);
                    d.Add(Is_Complete.Name, Is_Complete);
                    d.Add(Completed_On.Name, Completed_On);
                    d.Add(Created_On.Name, Created_On);
                    d.Add(Created_By.Name, Created_By);
                    d.Add(Updated_On.Name, Updated_On);
                    d.Add(Updated_By.Name, Updated_By);
                    d.Add(Synced.Name, Synced);
                    d.Add(Last_Sync_Attempt_Time.Name, Last_Sync_Attempt_Time);
                    return d;
                }
            }

            /// <summary>
            /// Interaction_ID alone is the key, consistent with IdentityColumn.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
                    d.Add(Interaction_ID.Name, Interaction_ID);
                    return d;
                }
            }
        } //end Class "Cols"
        #endregion

        #region Class "TableVals" <auto>
        /// <summary>
        /// Use this class for strongly-typed values associated with Interactions SQL table.
        /// You can use this class with databinding and forms (i.e. myGrid.myText.DataBindings.Add("Text", row, "Notes"); )
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            /// <summary>
            /// Holds the owning object, through which every property reads and writes its fixed
            /// column.
            /// </summary>
            public TableVals(Interaction t) : base(t)
            {
            }

            #region Properties <auto>

            /// <summary>
            /// Each getter passes GetValue the index plus the same default CreateNewTable assigns,
            /// then casts the result to the property type. Each setter forwards to SetValue with
            /// the same index.
            /// </summary>
            public Int32 Interaction_ID
            {
                get
                {
                    return (Int32)_t.GetValue(0, (Int32)0, false);
                }
                set
                {
                    _t.SetValue(0, value);
                }
            }

            public String Interaction_Type
            {
                get
                {
                    return (String)_t.GetValue(1, (String)String.Empty, false);
                }
                set
                {
                    _t.SetValue(1, value);
                }
            }

            public String Contact_Person
            {
                get
                {
                    return (String)_t.GetValue(2, (String)String.Empty, false);
                }
                set
                {
                    _t.SetValue(2, value);
                }
            }

            public String Subject
            {
                get
                {
                    return (String)_t.GetValue(3, (String)String.Empty, false);
                }
                set
                {
                    _t.SetValue(3, value);
                }
            }

            public String Notes
            {
                get
                {
                    return (String)_t.GetValue(4, (String)String.Empty, false);
                }
                set
                {
                    _t.SetValue(4, value);
                }
            }

            public String Status
            {
                get
                {
                    return (String)_t.GetValue(5, (String)String.Empty, false);
                }
                set
                {
                    _t.SetValue(5, value);
                }
            }

            public String Assigned_To
            {
                get
                {
                    return (String)_t.GetValue(6, (String)String.Empty, false);
                }
                set
                {
                    _t.SetValue(6, value);
                }
            }

            /// <summary>
            /// Date getters pass the same 1900/1/1 value that Clear writes, so a cleared record and
            /// this default agree.
            /// </summary>
            public DateTime Starts_On
            {
                get
                {
                    return (DateTime)_t.GetValue(7, (DateTime)DateTime.Parse("1900/1/1"), false);
                }
                set
                {
                    _t.SetValue(7, value);
                }
            }

            public DateTime Ends_On
            {
                get
                {
                    return (DateTime)_t.GetValue(8, (DateTime)DateTime.Parse("1900/1/1"), false);
                }
                set
                {
                    _t.SetValue(8, value);
                }
            }

            /// <summary>
            /// Duration is stored as free text rather than a time span, which is why
            /// IsDurationSpecified tests for blank strings.
            /// </summary>
            public String Duration
            {
                get
                {
                    return (String)_t.GetValue(9, (String)String.Empty, false);
                }
                set
                {
                    _t.SetValue(9, value);
                }
            }

            /// <summary>
            /// Is_Complete is index 10; the cast to Boolean relies on the column being Boolean, as
            /// CreateNewTable declares it.
            /// </summary>
            public Boolean Is_Complete
            {
                get
                {
                    return (Boolean)_t.GetValue(10, (Boolean)false, false);
                }
                set
                {
                    _t.SetValue(10, value);
                }
            }

            public DateTime Completed_On
            {
                get
                {
                    return (DateTime)_t.GetValue(11, (DateTime)DateTime.Parse("1900/1/1"), false);
                }
                set
                {
                    _t.SetValue(11, value);
                }
            }

            /// <summary>
            /// Created_On is index 12 and Created_By is 13, the pair that UpdateDatesAndUsers fills
            /// only for new records.
            /// </summary>
            public DateTime Created_On
            {
                get
                {
                    return (DateTime)_t.GetValue(12, (DateTime)DateTime.Parse("1900/1/1"), false);
                }
                set
                {
                    _t.SetValue(12, value);
                }
            }

            public String Created_By
            {
                get
                {
                    return (String)_t.GetValue(13, (String)String.Empty, false);
                }
                set
                {
                    _t.SetValue(13, value);
                }
            }

            /// <summary>
            /// Updated_On and Updated_By, at indices 14 and 15, are rewritten on every
            /// UpdateDatesAndUsers call.
            /// </summary>
            public DateTime Updated_On
            {
                get
                {
                    return (DateTime)_t.GetValue(14, (DateTime)DateTime.Parse("1900/1/1"), false);
                }
                set
                {
                    _t.SetValue(14, value);
                }
            }

            public String Updated_By
            {
                get
                {
                    return (String)_t.GetValue(15, (String)String.Empty, false);
                }
                set
                {
                    _t.SetValue(15, value);
                }
            }

            /// <summary>
            /// Synced and Last_Sync_Attempt_Time, at indices 16 and 17, are the fields the
            /// CRMContactInteraction query does not select.
            /// </summary>
            public Boolean Synced
            {
                get
                {
                    return (Boolean)_t.GetValue(16, (Boolean)false, false);
                }
                set
                {
                    _t.SetValue(16, value);
                }
            }

            public DateTime Last_Sync_Attempt_Time
            {
                get
                {
                    return (DateTime)_t.GetValue(17, (DateTime)DateTime.Parse("1900/1/1"), false);
                }
                set
                {
                    _t.SetValue(17, value);
                }
            }
            #endregion
        } //end Class "TableVals"
        #endregion

        #region Class "TableNullableVals" <auto>
        /// <summary>
        /// Object-typed counterpart of TableVals for indices 1 to 17. Getters read DataRow
        /// directly, bypassing GetValue, so they return exactly what the row holds, while setters
        /// still go through SetValue. Interaction_ID has no entry.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(Interaction t) : base(t)
            {
            }

            #region Properties <auto>

            /// <summary>
            /// Index 1 here matches Interaction_Type in TableVals, and each following property
            /// keeps the same index pairing.
            /// </summary>
            public Object Interaction_Type
            {
                get
                {
                    return _t.DataRow[1];
                }
                set
                {
                    _t.SetValue(1, value);
                }
            }

            public Object Contact_Person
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

            public Object Subject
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

            public Object Notes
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

            public Object Status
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

            public Object Assigned_To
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

            /// <summary>
            /// Returns the stored Starts_On boxed as object, without going through GetValue.
            /// </summary>
            public Object Starts_On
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

            public Object Ends_On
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

            public Object Duration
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

            /// <summary>
            /// Boxed Boolean value of Is_Complete, read straight from the row.
            /// </summary>
            public Object Is_Complete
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

            public Object Completed_On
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

            public Object Created_On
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

            public Object Created_By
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

            public Object Updated_On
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

            public Object Updated_By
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

            public Object Synced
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

            /// <summary>
            /// Last fixed index, 17, matching Last_Sync_Attempt_Time in TableVals and
            /// CreateNewTable.
            /// </summary>
            public Object Last_Sync_Attempt_Time
            {
                get
                {
                    return _t.DataRow[17];
                }
                set
                {
                    _t.SetValue(17, value);
                }
            }
            #endregion
        } //end Class "TableNullableVals"
        #endregion 
    } //end Class "Interaction"
} //end namespace
