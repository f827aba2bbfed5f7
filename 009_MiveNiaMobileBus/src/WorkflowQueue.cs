/*
 * Represents one WorkflowQueue row as a business object backed by its own single-row XDataTable,
 * with typed access through TableVals and TableNullableVals. The first six columns are fixed, and
 * any user-defined columns are appended after them, so positions 0 to 5 in the accessors and in
 * Clear depend on the column order in CreateNewTable. Loads build a SqlWhere over the three key
 * columns (Sales_Doc_Type, Sales_Doc_ID, Queue) and pass it to the static DataConnector, and Save
 * hands that same connector to the base class. All instances and WorkflowQueue_List share the
 * connector and the cached user-column list, and both are reset whenever the global connection
 * changes.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;
using System;
using System.Collections.Generic;
using System.Data;

namespace MiveNia.Mobile.Bus
{
    [Serializable]
    public class WorkflowQueue : BusinessObj
    {
        /// <summary>
        /// Shared by every instance and filled lazily by UserColumns. The connection-change handler
        /// sets it back to null so that the list is fetched again.
        /// </summary>
        static Dictionary<string, BusinessColumn> _userColumns;
        /// <summary>
        /// Shared connector used by this class and by WorkflowQueue_List. A connection change
        /// replaces it with a fresh WorkflowQueue_SqlLiteConnector.
        /// </summary>
        static DataConnector _dataConnector;
        public TableVals _vals;

        /// <summary>
        /// Runs once per process, before the first use of the type, and subscribes a handler that
        /// resets both static fields on every global connection change.
        /// </summary>
        static WorkflowQueue()
        {
            _dataConnector = new WorkflowQueue_SqlLiteConnector();

            DataConnection.GlobalConnectionChanged += delegate
            {
                // Clearing the cache makes the next UserColumns access call GetUserColumns again,
                // so tables created afterwards rebuild their extra columns instead of reusing the
                // old list.
                _userColumns = null;
                // Any connector assigned through the DataConnector setter is overwritten here on
                // each connection change.
                _dataConnector = new WorkflowQueue_SqlLiteConnector();
            };
        }

        public WorkflowQueue  // empty constructor
            ()
            : base("WorkflowQueue")
        {
            // The row must exist and be attached to the table before Clear runs, because Clear
            // writes into _dataRow and reads _dataRow.Table to reach the extra columns.
            _tempTable = CreateNewTable();
            _dataRow = _tempTable.NewRow();
            _tempTable.Rows.Add(_dataRow);

            // Clear runs before _vals is assigned, which works because Clear only touches _dataRow
            // and the base class.
            Clear();
            _vals = NewTableVals();
            OnNew();
        }

        /// <summary>
        /// Wraps an existing row instead of creating a table. It skips Clear and OnNew, so the row
        /// keeps its values, and it sets the row's BusinessObj back-link, which
        /// WorkflowQueue_List.Find reads.
        /// </summary>
        [Android.Runtime.Preserve]
        public WorkflowQueue  // Preserved for validating generic constraints, do not use
            (XDataRow dr)
            : base("WorkflowQueue")
        {
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }

        /// <summary>
        /// Null arguments are left out of the filter. For example, ("SO", null, "Q1") filters only
        /// on Sales_Doc_Type and Queue. The boolean returned by the load is discarded, so callers
        /// can't tell from this constructor whether a row matched.
        /// </summary>
        public WorkflowQueue  // SqlWhere constructor
            (string String_Sales_Doc_Type,
            string String_Sales_Doc_ID,
            string String_Queue)
            : this()
        {
            SqlWhere w = new SqlWhere();
            if (String_Sales_Doc_Type != null)
                w = w.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            if (String_Sales_Doc_ID != null)
                w = w.And(Cols.Sales_Doc_ID, "=", String_Sales_Doc_ID);
            if (String_Queue != null)
                w = w.And(Cols.Queue, "=", String_Queue);
            DataConnector.Load<WorkflowQueue>(this, w);
        }

        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                // A null cache, whether at startup, after a connection change or after assigning
                // null, triggers a fresh GetUserColumns call.
                if (_userColumns == null)
                    _userColumns = GetUserColumns(typeof(WorkflowQueue));

                return _userColumns;
            }
            set { _userColumns = value; }
        }

        public static DataConnector DataConnector
        {
            get { return _dataConnector; }
            // Replacing the connector affects every instance and WorkflowQueue_List immediately.
            set { _dataConnector = value; }
        }

        public static string TableName
        {
            get { return "WorkflowQueue"; }
        }

        public TableVals Vals
        {
            get { return _vals; }
        }

        public override BusinessObjVals BindingVals
        {
            get { return _vals; }
        }

        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            // Builds a new dictionary on each access, as Cols.AllColumns does.
            get { return Cols.AllColumns; }
        }

        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get { return Cols.KeyColumns; }
        }

        /// <summary>
        /// Static column metadata. Only Sales_Doc_Type, Sales_Doc_ID and Queue pass true as the
        /// tenth constructor argument, which matches the set that KeyColumns returns.
        /// </summary>
        public class Cols
        {
            public static BusinessColumn Sales_Doc_Type = new BusinessColumn("WorkflowQueue", ResourceStrings.TBL_WORKFLOWQUEUE, ResourceStrings.COL_SALES_DOC_TYPE, SqlDbType.VarChar, "Sales_Doc_Type", typeof(string), 0, 0, 16, true, false, false, false, false, null, true);
            public static BusinessColumn Sales_Doc_ID = new BusinessColumn("WorkflowQueue", ResourceStrings.TBL_WORKFLOWQUEUE, ResourceStrings.COL_SALES_DOC_ID, SqlDbType.Char, "Sales_Doc_ID", typeof(string), 0, 0, 15, true, false, false, false, false, null, true);
            public static BusinessColumn Queue = new BusinessColumn("WorkflowQueue", ResourceStrings.TBL_WORKFLOWQUEUE, ResourceStrings.COL_QUEUE, SqlDbType.VarChar, "Queue", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);
            public static BusinessColumn Workflow_ID = new BusinessColumn("WorkflowQueue", ResourceStrings.TBL_WORKFLOWQUEUE, ResourceStrings.COL_WORKFLOW_ID, SqlDbType.Int, "Workflow_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
            public static BusinessColumn Forward_To_Queue = new BusinessColumn("WorkflowQueue", ResourceStrings.TBL_WORKFLOWQUEUE, ResourceStrings.COL_FORWARD_TO_QUEUE, SqlDbType.VarChar, "Forward_To_Queue", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn Sequence = new BusinessColumn("WorkflowQueue", ResourceStrings.TBL_WORKFLOWQUEUE, ResourceStrings.COL_SEQUENCE, SqlDbType.Int, "Sequence", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);

            /// <summary>
            /// Builds a new dictionary on every call, so a caller that changes the result doesn't
            /// affect other callers.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> __1 = new Dictionary<string, BusinessColumn>();
                    __1.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
                    __1.Add(Sales_Doc_ID.Name, Sales_Doc_ID);
                    __1.Add(Queue.Name, Queue);
                    __1.Add(Workflow_ID.Name, Workflow_ID);
                    __1.Add(Forward_To_Queue.Name, Forward_To_Queue);
                    __1.Add(Sequence.Name, Sequence);
                    return __1;
                }
            }

            /// <summary>
            /// These are the same three columns that Load() and ToString() filter on.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> __2 = new Dictionary<string, BusinessColumn>();
                    __2.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
                    __2.Add(Sales_Doc_ID.Name, Sales_Doc_ID);
                    __2.Add(Queue.Name, Queue);
                    return __2;
                }
            }
        }

        /// <summary>
        /// Typed accessors by column position. Indices 0 to 5 must stay in step with the column
        /// order in CreateNewTable and Clear.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            public TableVals(WorkflowQueue t)
                : base(t)
            { }

            public string Sales_Doc_Type
            {
                get { return (string)_t.GetValue(0, string.Empty, false); }
                set { _t.SetValue(0, value); }
            }

            public string Sales_Doc_ID
            {
                get { return (string)_t.GetValue(1, string.Empty, false); }
                set { _t.SetValue(1, value); }
            }

            public string Queue
            {
                get { return (string)_t.GetValue(2, string.Empty, false); }
                set { _t.SetValue(2, value); }
            }

            public int Workflow_ID
            {
                get { return (int)_t.GetValue(3, 0, false); }
                set { _t.SetValue(3, value); }
            }

            public string Forward_To_Queue
            {
                get { return (string)_t.GetValue(4, string.Empty, false); }
                set { _t.SetValue(4, value); }
            }

            public int Sequence
            {
                get { return (int)_t.GetValue(5, 0, false); }
                set { _t.SetValue(5, value); }
            }
        }

        public TableVals NewTableVals()
        {
            return new TableVals(this);
        }

        /// <summary>
        /// Getters read the row cell directly instead of going through GetValue, so they return the
        /// stored object unconverted. Only the three non-key columns are offered.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(WorkflowQueue t)
                : base(t)
            { }

            public object Workflow_ID
            {
                // Reads position 3, the same position TableVals uses for Workflow_ID.
                get { return _t.DataRow[3]; }
                set { _t.SetValue(3, value); }
            }

            public object Forward_To_Queue
            {
                // Position 4 holds Forward_To_Queue, matching TableVals and CreateNewTable.
                get { return _t.DataRow[4]; }
                set { _t.SetValue(4, value); }
            }

            public object Sequence
            {
                get { return _t.DataRow[5]; }
                set { _t.SetValue(5, value); }
            }
        }  // TableNullableVals
        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

        /// <summary>
        /// Static so it can be used without an instance. User columns are appended after position 5
        /// in dictionary enumeration order, and the foreach casts each BusinessColumn to
        /// UserColumn, so every cached value must be a UserColumn or an InvalidCastException is
        /// thrown.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable dt = new XDataTable("WorkflowQueue");
            // Each fixed column gets a non-null default of string.Empty or 0, the same values
            // Clear writes.
            dt.Columns.Add("Sales_Doc_Type", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Sales_Doc_ID", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Queue", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Workflow_ID", typeof(int)).DefaultValue = 0;
            dt.Columns.Add("Forward_To_Queue", typeof(string)).DefaultValue = string.Empty;
            dt.Columns.Add("Sequence", typeof(int)).DefaultValue = 0;

            foreach (UserColumn uc in UserColumns.Values)
            {
                dt.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
            }

            return dt;
        }

        /// <summary>
        /// Resets the six fixed cells to string.Empty or 0, then sets every later cell to its
        /// column's DefaultValue before calling the base Clear.
        /// </summary>
        public override void Clear()
        {
            _dataRow[0] = string.Empty;
            _dataRow[1] = string.Empty;
            _dataRow[2] = string.Empty;
            _dataRow[3] = 0;
            _dataRow[4] = string.Empty;
            _dataRow[5] = 0;

            // On a table with eight columns this loop resets positions 6 and 7. With no user
            // columns it doesn't run.
            for (int i = 6; i < _dataRow.Table.Columns.Count; i++)
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;

            base.Clear();
        }  // Clear()

        /// <summary>
        /// Combines RowState with the text of a key filter built from the current Vals, separated
        /// by a comma.
        /// </summary>
        public override string ToString()
        {
            SqlWhere w = new SqlWhere();
            // All three key conditions are always added here, unlike the constructor, which skips
            // null arguments.
            w = w.And(Cols.Sales_Doc_Type, "=", Vals.Sales_Doc_Type);
            w = w.And(Cols.Sales_Doc_ID, "=", Vals.Sales_Doc_ID);
            w = w.And(Cols.Queue, "=", Vals.Queue);

            return string.Format("{0},{1}", RowState, w);
        }

        public override void Save()
        {
            // Persists through the shared static connector, so a connection change before saving
            // sends the save through the new connector.
            base.Save(DataConnector);
        }

        public override bool Load()
        {
            // Filters on this object's key values, so the load is limited to one key.
            SqlWhere w = new SqlWhere();
            // Every key condition is added even when its value is empty, so an object with empty
            // keys filters on empty strings.
            w = w.And(Cols.Sales_Doc_Type, "=", Vals.Sales_Doc_Type);
            w = w.And(Cols.Sales_Doc_ID, "=", Vals.Sales_Doc_ID);
            w = w.And(Cols.Queue, "=", Vals.Queue);

            return DataConnector.Load<WorkflowQueue>(this, w);
        }

        public override bool Load(SqlWhere w)
        {
            // Passes the caller's filter unchanged.
            return DataConnector.Load<WorkflowQueue>(this, w);
        }

        /// <summary>
        /// Uses the same null-skipping filter as the key constructor, but returns the connector's
        /// result instead of discarding it.
        /// </summary>
        public bool Load
            (string String_Sales_Doc_Type,
            string String_Sales_Doc_ID,
            string String_Queue)
        {
            SqlWhere w = new SqlWhere();
            if (String_Sales_Doc_Type != null)
                w = w.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            if (String_Sales_Doc_ID != null)
                w = w.And(Cols.Sales_Doc_ID, "=", String_Sales_Doc_ID);
            if (String_Queue != null)
                w = w.And(Cols.Queue, "=", String_Queue);
            return DataConnector.Load<WorkflowQueue>(this, w);
        }
    }  // WorkflowQueue
}  // MiveNia.Mobile.Bus
