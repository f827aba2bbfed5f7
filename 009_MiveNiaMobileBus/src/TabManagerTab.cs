/*
 * Wraps rows of the TabManagerTab table, each describing a tab with a name, sequence, owning
 * record type, tab type and view and edit flags. Each instance owns a one-row XDataTable. Its
 * first thirteen columns are fixed, and further columns come from the user columns found for the
 * type. Clear and the TableVals accessors reach columns by ordinal, so the column order in
 * CreateNewTable, Clear, Cols and TableVals must stay aligned. Loads and saves go through one
 * static DataConnector shared by every instance and by TabManagerTab_List. A global connection
 * change resets that connector and the cached user columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    [Serializable]
    public class TabManagerTab : BusinessObj
    {
        /// <summary>
        /// Null until UserColumns is first read. The connection-change handler sets it back to null
        /// so the columns are fetched again for the new connection.
        /// </summary>
        private static Dictionary<string, BusinessColumn> _userColumns;
        /// <summary>
        /// Static, so replacing it changes where every TabManagerTab and TabManagerTab_List loads
        /// and saves, including objects created earlier.
        /// </summary>
        private static DataConnector _dataConnector;
        
        /// <summary>
        /// Runs once, before the type is first used. The handler it subscribes stays attached for
        /// the life of the process.
        /// </summary>
        static TabManagerTab()
        {
            _dataConnector = new TabManagerTab_SqlLiteConnector();

            // Tables built before a switch keep the user columns they were created with. Only
            // tables built afterwards see the new set, which is why Clear reads defaults from the
            // row's own table.
            DataConnection.GlobalConnectionChanged += (sender, e) =>
                {
                    _userColumns = null;
                    _dataConnector = new TabManagerTab_SqlLiteConnector();
                };
        }

        /// <summary>
        /// Order matters. CreateNewTable reads UserColumns, the row must be added to its table
        /// before Clear writes by ordinal, and OnNew runs last so it sees a fully reset row with
        /// _vals ready.
        /// </summary>
        public TabManagerTab()
            : base("TabManagerTab")
        {
            XDataTable dt = _tempTable = CreateNewTable();
            _dataRow = dt.NewRow();
            dt.Rows.Add(_dataRow);
            this.Clear();
            _vals = NewTableVals();
            OnNew();
        }

        /// <summary>
        /// Wraps a row that already holds loaded data, so it skips Clear. Setting BusinessObj on
        /// the row is what lets TabManagerTab_List.Find map a selected row back to its object. The
        /// Preserve attribute keeps the Xamarin.Android linker from removing this constructor.
        /// </summary>
        [Android.Runtime.Preserve]
        public TabManagerTab(XDataRow dr)
            : base("TabManagerTab")
        {
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }

        /// <summary>
        /// Builds a blank object through the default constructor, then loads it. A null id leaves
        /// the where empty, so the load runs with no Tab_ID condition. The bool returned by Load is
        /// discarded here.
        /// </summary>
        public TabManagerTab(Nullable<Int32> Int32_Tab_ID)
            : this()
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Tab_ID != null) { w = w.And(Cols.Tab_ID, "=", Int32_Tab_ID); }
            DataConnector.Load(this, w);
        }

        /// <summary>
        /// The first read fills the cache from GetUserColumns. Assigning null makes the next read
        /// fetch the columns again.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if (_userColumns == null)
                {
                    _userColumns = GetUserColumns(typeof(TabManagerTab));
                }
                return _userColumns;
            }
            set { _userColumns = value; }
        }

        /// <summary>
        /// The default is the SQLite connector set in the static constructor. A connector assigned
        /// here is replaced whenever the global connection changes.
        /// </summary>
        public static DataConnector DataConnector
        {
            get { return _dataConnector; }
            set { _dataConnector = value; }
        }

        /// <summary>
        /// Same name the constructors pass to the base class, CreateNewTable gives the table, and
        /// the connector is built with.
        /// </summary>
        public static string TableName
        {
            get { return "TabManagerTab"; }
        }

        // Tab_Type values the cards switch on. They count per record type as the SharedConstants
        // Tabs enums do, 0 being the user-field tab: contact (customer address), sales document
        // and opportunity tabs, under the names their cards use.
        public const int TabType_UserFields = 0, TabType_Details = 1, TabType_CustomerCRM = 2;
        /// <summary>
        /// The same integer names different tabs in the two nested sets: 2 is Holds here and
        /// Contact in TabTypes. A Tab_Type value therefore only reads correctly with the set its
        /// consumer uses.
        /// </summary>
        public static class TabType { public const int UdfprimaryTabType = 0, Primary = 1, Holds = 2, AR = 3, Audit = 4, DocNotes = 5, Payments = 6, Comments = 7, Interactions = 8, Tracking = 9; }
        public static class TabTypes { public const int UDF = 0, Details = 1, Contact = 2, Customer = 3, Prospect = 4, Interaction = 5; }

        /// <summary>
        /// Every constructor assigns it after _dataRow is set, because the accessors read through
        /// the object's current row.
        /// </summary>
        public TableVals _vals;
        public TableVals Vals
        {
            get { return _vals; }
        }

        public override BusinessObjVals BindingVals
        {
            get { return _vals; }
        }

        /// <summary>
        /// Returns only the thirteen fixed columns. User columns added by CreateNewTable are not
        /// included.
        /// </summary>
        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return Cols.AllColumns; }
        }

        /// <summary>
        /// Tab_ID is the only key column.
        /// </summary>
        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get { return Cols.KeyColumns; }
        }

        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

        /// <summary>
        /// Columns are added in the order that fixes ordinals 0 to 12 used by Clear, TableVals and
        /// TableNullableVals. User columns follow from ordinal 13 in UserColumns enumeration order,
        /// so two user columns get ordinals 13 and 14. The foreach casts each UserColumns value to
        /// UserColumn, so every entry must be one.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable t = new XDataTable("TabManagerTab");

            t.Columns.Add("Tab_ID", typeof(Int32))
                .DefaultValue = 0;
            t.Columns.Add("Name", typeof(String))
                .DefaultValue = String.Empty;
            t.Columns.Add("Description", typeof(String))
                .DefaultValue = String.Empty;
            t.Columns.Add("Sequence", typeof(Int32))
                .DefaultValue = 0;
            // The column's CLR type is the BO_Types enum, while Cols.BO_Type declares it as
            // SqlDbType.Int.
            t.Columns.Add("BO_Type", typeof(BO_Types))
                .DefaultValue = BO_Types.Unknown;
            t.Columns.Add("Tab_Type", typeof(Int32))
                .DefaultValue = 0;
            t.Columns.Add("Security_Group", typeof(String))
                .DefaultValue = String.Empty;
            t.Columns.Add("Can_View", typeof(Boolean))
                .DefaultValue = false;
            t.Columns.Add("Can_Edit", typeof(Boolean))
                .DefaultValue = false;
            t.Columns.Add("Supports_Editing", typeof(Boolean))
                .DefaultValue = false;
            t.Columns.Add("Supports_Offline", typeof(Boolean))
                .DefaultValue = false;
            t.Columns.Add("Changed_By", typeof(String))
                .DefaultValue = String.Empty;
            // Clear and the Changed_On getter use the same date, so a never-set Changed_On reads
            // as 1900-01-01.
            t.Columns.Add("Changed_On", typeof(DateTime))
                .DefaultValue = DateTime.Parse("1900/1/1");
            foreach (UserColumn uc in UserColumns.Values)
            {
            	t.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
            }

            return t;
        }

        /// <summary>
        /// Creates fresh typed accessors bound to this object. The constructors store the result in
        /// _vals.
        /// </summary>
        public TableVals NewTableVals()
        {
            return new TableVals(this);
        }

        /// <summary>
        /// Writes each fixed column by ordinal with the same values CreateNewTable uses as
        /// defaults. base.Clear runs only after the row is reset.
        /// </summary>
        public override void Clear()
        {
            _dataRow[0] = 0;
            _dataRow[1] = String.Empty;
            _dataRow[2] = String.Empty;
            _dataRow[3] = 0;
            _dataRow[4] = BO_Types.Unknown;
            _dataRow[5] = 0;
            _dataRow[6] = String.Empty;
            _dataRow[7] = false;
            _dataRow[8] = false;
            _dataRow[9] = false;
            _dataRow[10] = false;
            _dataRow[11] = String.Empty;
            _dataRow[12] = DateTime.Parse("1900/1/1");
            // Bounded by the row's own table rather than UserColumns, so it stays in range even if
            // the user column set changed after this table was built.
            for (int i = 13; i < _dataRow.Table.Columns.Count; i++)
            {
            	_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }
            base.Clear();
        }

        /// <summary>
        /// Gives the row state, a comma, and the text of a Tab_ID equality filter built from the
        /// current value.
        /// </summary>
        public override string ToString()
        {
            SqlWhere w = new SqlWhere();
            w = w.And(Cols.Tab_ID, "=", Vals.Tab_ID);
            return String.Format("{0},{1}", RowState, w);
        }

        /// <summary>
        /// Passes the shared connector so the base save uses the same store as the loads.
        /// </summary>
        public override void Save()
        {
            base.Save(DataConnector);
        }

        /// <summary>
        /// An empty where, so the load runs with no condition.
        /// </summary>
        public override bool Load()
        {
            SqlWhere w = new SqlWhere();
            return DataConnector.Load(this, w);
        }

        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load(this, w);
        }

        /// <summary>
        /// Same filter as the id constructor, but returns the connector's result instead of
        /// discarding it.
        /// </summary>
        public bool Load(Nullable<Int32> Int32_Tab_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Tab_ID != null) { w = w.And(Cols.Tab_ID, "=", Int32_Tab_ID); }
            return DataConnector.Load(this, w);
        }

		/// <summary>
		/// Static column metadata for the fixed columns. AllColumns and KeyColumns build a new
		/// dictionary on every access, so callers may change the result without affecting later
		/// reads. Dictionary.Add would throw if two columns shared a name.
		/// </summary>
		public class Cols
		{
            public Cols()
            {
            }

            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> dc = new Dictionary<string, BusinessColumn>();
                    dc.Add(Tab_ID.Name, Tab_ID);
                    dc.Add(Name.Name, Name);
                    dc.Add(Description.Name, Description);
                    dc.Add(Sequence.Name, Sequence);
                    dc.Add(BO_Type.Name, BO_Type);
                    dc.Add(Tab_Type.Name, Tab_Type);
                    dc.Add(Security_Group.Name, Security_Group);
                    dc.Add(Can_View.Name, Can_View);
                    dc.Add(Can_Edit.Name, Can_Edit);
                    dc.Add(Supports_Editing.Name, Supports_Editing);
                    dc.Add(Supports_Offline.Name, Supports_Offline);
                    dc.Add(Changed_By.Name, Changed_By);
                    dc.Add(Changed_On.Name, Changed_On);
                    return dc;
                }
            }
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> dc = new Dictionary<string, BusinessColumn>();
                	dc.Add(Tab_ID.Name, Tab_ID);
                    return dc;
                }
            }

            //columns
            public static BusinessColumn Tab_ID = new BusinessColumn("TabManagerTab", ResourceStrings.TBL_TABMANAGERTAB, ResourceStrings.COL_TAB_ID, SqlDbType.Int, "Tab_ID", typeof(Int32), 10, 0, 4, true, true, false, false, false, null, true);
            /// <summary>
            /// String columns carry their maximum length in the seventh argument: 50 for Name and
            /// Changed_By, 100 for Description and Security_Group.
            /// </summary>
            public static BusinessColumn Name = new BusinessColumn("TabManagerTab", ResourceStrings.TBL_TABMANAGERTAB, ResourceStrings.COL_NAME, SqlDbType.NVarChar, "Name", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Description = new BusinessColumn("TabManagerTab", ResourceStrings.TBL_TABMANAGERTAB, ResourceStrings.COL_DESCRIPTION, SqlDbType.NVarChar, "Description", typeof(String), 0, 0, 100, false, false, false, false, false, null, true);
            public static BusinessColumn Sequence = new BusinessColumn("TabManagerTab", ResourceStrings.TBL_TABMANAGERTAB, ResourceStrings.COL_SEQUENCE, SqlDbType.Int, "Sequence", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn BO_Type = new BusinessColumn("TabManagerTab", ResourceStrings.TBL_TABMANAGERTAB, ResourceStrings.COL_BO_TYPE, SqlDbType.Int, "BO_Type", typeof(BO_Types), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Tab_Type = new BusinessColumn("TabManagerTab", ResourceStrings.TBL_TABMANAGERTAB, ResourceStrings.COL_TAB_TYPE, SqlDbType.Int, "Tab_Type", typeof(Int32), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Security_Group = new BusinessColumn("TabManagerTab", ResourceStrings.TBL_TABMANAGERTAB, ResourceStrings.COL_SECURITY_GROUP, SqlDbType.NVarChar, "Security_Group", typeof(String), 0, 0, 100, false, false, false, false, false, null, true);
            public static BusinessColumn Can_View = new BusinessColumn("TabManagerTab", ResourceStrings.TBL_TABMANAGERTAB, ResourceStrings.COL_CAN_VIEW, SqlDbType.Bit, "Can_View", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Can_Edit = new BusinessColumn("TabManagerTab", ResourceStrings.TBL_TABMANAGERTAB, ResourceStrings.COL_CAN_EDIT, SqlDbType.Bit, "Can_Edit", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Supports_Editing = new BusinessColumn("TabManagerTab", ResourceStrings.TBL_TABMANAGERTAB, ResourceStrings.COL_SUPPORTS_EDITING, SqlDbType.Bit, "Supports_Editing", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Supports_Offline = new BusinessColumn("TabManagerTab", ResourceStrings.TBL_TABMANAGERTAB, ResourceStrings.COL_SUPPORTS_OFFLINE, SqlDbType.Bit, "Supports_Offline", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Changed_By = new BusinessColumn("TabManagerTab", ResourceStrings.TBL_TABMANAGERTAB, ResourceStrings.COL_CHANGED_BY, SqlDbType.NVarChar, "Changed_By", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Changed_On = new BusinessColumn("TabManagerTab", ResourceStrings.TBL_TABMANAGERTAB, ResourceStrings.COL_CHANGED_ON, SqlDbType.DateTime, "Changed_On", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
		}

        /// <summary>
        /// Typed accessors that read and write the row by ordinal. Each getter passes GetValue a
        /// fallback equal to the column default in CreateNewTable, so the indexes here must match
        /// that method's column order.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            public TableVals(TabManagerTab t) : base(t) { }

            /// <summary>
            /// Ordinal 0, the key column that ToString and Find filter on.
            /// </summary>
            public Int32 Tab_ID
            {
                get { return (Int32)_t.GetValue(0, 0, false); }
                set { _t.SetValue(0, value); }
            }
            public String Name
            {
                get { return (String)_t.GetValue(1, String.Empty, false); }
                set { _t.SetValue(1, value); }
            }
            public String Description
            {
                get { return (String)_t.GetValue(2, String.Empty, false); }
                set { _t.SetValue(2, value); }
            }
            public Int32 Sequence
            {
                get { return (Int32)_t.GetValue(3, 0, false); }
                set { _t.SetValue(3, value); }
            }
            public BO_Types BO_Type
            {
                // Reads through GetValue and casts the stored value to the BO_Types enum, with
                // BO_Types.Unknown as the fallback.
                get { return (BO_Types)_t.GetValue(4, BO_Types.Unknown, false); }
                set { _t.SetValue(4, value); }
            }
            public Int32 Tab_Type
            {
                get { return (Int32)_t.GetValue(5, 0, false); }
                set { _t.SetValue(5, value); }
            }
            public String Security_Group
            {
                get { return (String)_t.GetValue(6, String.Empty, false); }
                set { _t.SetValue(6, value); }
            }
            public Boolean Can_View
            {
                get { return (Boolean)_t.GetValue(7, false, false); }
                set { _t.SetValue(7, value); }
            }
            public Boolean Can_Edit
            {
                get { return (Boolean)_t.GetValue(8, false, false); }
                set { _t.SetValue(8, value); }
            }
            public Boolean Supports_Editing
            {
                get { return (Boolean)_t.GetValue(9, false, false); }
                set { _t.SetValue(9, value); }
            }
            public Boolean Supports_Offline
            {
                get { return (Boolean)_t.GetValue(10, false, false); }
                set { _t.SetValue(10, value); }
            }
            public String Changed_By
            {
                get { return (String)_t.GetValue(11, String.Empty, false); }
                set { _t.SetValue(11, value); }
            }
            public DateTime Changed_On
            {
                get { return (DateTime)_t.GetValue(12, DateTime.Parse("1900/1/1"), false); }
                set { _t.SetValue(12, value); }
            }
        }

        /// <summary>
        /// Getters read the row cell directly instead of going through GetValue, so they return
        /// whatever the cell holds. Setters still go through SetValue. Tab_ID, BO_Type and Tab_Type
        /// have no accessor here.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(TabManagerTab t) : base(t) { }

            public object Name
            {
                get { return _t.DataRow[1]; }
                set { _t.SetValue(1, value); }
            }
            public object Description
            {
                get { return _t.DataRow[2]; }
                set { _t.SetValue(2, value); }
            }
            public object Sequence
            {
                get { return _t.DataRow[3]; }
                set { _t.SetValue(3, value); }
            }
            public object Security_Group
            {
                get { return _t.DataRow[6]; }
                set { _t.SetValue(6, value); }
            }
            public object Can_View
            {
                get { return _t.DataRow[7]; }
                set { _t.SetValue(7, value); }
            }
            public object Can_Edit
            {
                get { return _t.DataRow[8]; }
                set { _t.SetValue(8, value); }
            }
            public object Supports_Editing
            {
                get { return _t.DataRow[9]; }
                set { _t.SetValue(9, value); }
            }
            public object Supports_Offline
            {
                get { return _t.DataRow[10]; }
                set { _t.SetValue(10, value); }
            }
            public object Changed_By
            {
                get { return _t.DataRow[11]; }
                set { _t.SetValue(11, value); }
            }
            public object Changed_On
            {
                get { return _t.DataRow[12]; }
                set { _t.SetValue(12, value); }
            }
        }

        /// <summary>
        /// With isEditing false the result is always true. With isEditing true it follows CanEdit,
        /// so isEditing true with Supports_Editing true and Can_Edit false gives false.
        /// </summary>
        public bool CanAddTab(bool isEditing)
        {
            return !isEditing || CanEdit;
        }

        /// <summary>
        /// Both flags must be set. InsertValues sets them together, but a loaded row can hold them
        /// independently.
        /// </summary>
        public bool CanEdit
        {
            get
            {
                return Vals.Supports_Editing && Vals.Can_Edit;
            }
        }

        /// <summary>
        /// Sets Can_Edit and Supports_Editing from the same argument, so CanEdit afterwards equals
        /// canEdit, and forces Can_View to true. Tab_ID, Description, Security_Group and the change
        /// fields are left as they were, and nothing is saved.
        /// </summary>
        public void InsertValues(string name, int seq, BO_Types boType, int tabType, bool canEdit)
        {
            Vals.Name = name;
            Vals.Sequence = seq;
            Vals.BO_Type = boType;
            Vals.Tab_Type = tabType;
            Vals.Can_View = true;
            Vals.Can_Edit = canEdit;
            Vals.Supports_Editing = canEdit;
        }
    }

    /// <summary>
    /// A collection of TabManagerTab loaded through the shared static connector, with in-memory
    /// lookup over the rows it holds.
    /// </summary>
    public class TabManagerTab_List : BusinessObjList<TabManagerTab>
    {
        public TabManagerTab_List()
        {
        }

        /// <summary>
        /// A null id loads with an empty where, so no Tab_ID condition applies.
        /// </summary>
        public TabManagerTab_List(Nullable<Int32> Int32_Tab_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Tab_ID != null) { w = w.And(TabManagerTab.Cols.Tab_ID, "=", Int32_Tab_ID); }
            TabManagerTab.DataConnector.Load(this, w);
        }

        /// <summary>
        /// Calls the overridable Load(w) from the constructor, with columns left null.
        /// </summary>
        public TabManagerTab_List(SqlWhere w)
        {
            Load(w);
        }

        public override int Load()
        {
            SqlWhere w = new SqlWhere();
            return TabManagerTab.DataConnector.Load(this, w);
        }

        /// <summary>
        /// Passes the optional column list through to the connector unchanged.
        /// </summary>
        public override int Load(SqlWhere w, List<string> columns = null)
        {
            return TabManagerTab.DataConnector.Load(this, w, columns);
        }

        /// <summary>
        /// Hands the filter, completion handler and invokeProvider to the shared connector. It
        /// returns before the load completes.
        /// </summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            TabManagerTab.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }

        /// <summary>
        /// Same filter as the id constructor, returning the connector's count.
        /// </summary>
        public int Load(Nullable<Int32> Int32_Tab_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Tab_ID != null) { w = w.And(TabManagerTab.Cols.Tab_ID, "=", Int32_Tab_ID); }
            return TabManagerTab.DataConnector.Load(this, w);
        }

        /// <summary>
        /// Searches only rows already in the list's DataTable, so the list must be loaded first.
        /// The filter's string form is handed to DataTable.Select, so it must be valid DataTable
        /// expression syntax. Returns the first matching row's object, or null when nothing
        /// matches.
        /// </summary>
        public TabManagerTab Find(Nullable<Int32> Int32_Tab_ID)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Tab_ID != null) { w = w.And(TabManagerTab.Cols.Tab_ID, "=", Int32_Tab_ID); }

            DataRow[] drs = DataTable.Select(w.ToString());
            if (drs.Length == 0) { return null; }

            // Works because the row constructor sets BusinessObj on each row it wraps.
            return (drs[0] as XDataRow).BusinessObj as TabManagerTab;
        }

        /// <summary>
        /// Same in-memory lookup as the id overload, with a caller-built filter.
        /// </summary>
        public TabManagerTab Find(SqlWhere w)
        {
            DataRow[] drs = DataTable.Select(w.ToString());
            if (drs.Length == 0) { return null; }

            return (drs[0] as XDataRow).BusinessObj as TabManagerTab;
        }
	}

    /// <summary>
    /// Binds the generic SQLite connector to this type and table name. All loading and saving
    /// behaviour lives in the base class.
    /// </summary>
    public class TabManagerTab_SqlLiteConnector : SqlLiteConnector<TabManagerTab>
    {
        public TabManagerTab_SqlLiteConnector() : base(typeof(TabManagerTab), TabManagerTab.TableName) { }
    }
}
