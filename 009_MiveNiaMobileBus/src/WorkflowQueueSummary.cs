using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    #region WorkflowQueueSummary

    [Serializable]
    public class WorkflowQueueSummary : BusinessObj
    {
        private static Dictionary<string, BusinessColumn> _userColumns;
        private static DataConnector _dataConnector;
        public TableVals _vals;

        /// <summary>
        /// The static constructor runs before any instance exists, so DataConnector is never null
        /// on first use unless a caller sets it to null.
        /// </summary>
        static WorkflowQueueSummary()
        {
            _dataConnector = new WorkflowQueueSummary_SqlLiteConnector();

            MiveNia.Data.Ares.Data.DataConnection.GlobalConnectionChanged += delegate(object sender, EventArgs e)
            {
                // After a global connection change, the cached user columns are dropped so the
                // next UserColumns read rebuilds them for the new connection. A fresh connector
                // replaces the old one for the same reason.
                _userColumns = null;

                _dataConnector = new WorkflowQueueSummary_SqlLiteConnector();
            };
        }

        /// <summary>
        /// Creates a new WorkflowQueueSummary object.
        /// </summary>
        public WorkflowQueueSummary() : base("WorkflowQueueSummary")
        {
            // Every standalone instance owns a private one-row table. The row must be in the table
            // before Clear, because Clear reads Table.Columns to reset the user columns.
            XDataTable t = _tempTable = CreateNewTable();
            _dataRow = t.NewRow();
            t.Rows.Add(_dataRow);
            Clear();
            _vals = NewTableVals();
            // Values are blank by this point, so OnNew sees a cleared row.
            OnNew();
        }

        /// <summary>
        /// Used internally by the query engine to create an instance around an existing data row.
        /// </summary>
        [Android.Runtime.Preserve]
		public WorkflowQueueSummary(XDataRow dr) : base("WorkflowQueueSummary")
        {
            // The row stays in the caller's table, so this instance shares that table rather than
            // owning one. It is linked back through BusinessObj so Find can map a selected row to
            // its object.
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }

        /// <summary>
        /// Creates an instance populate with values from the database.
        /// </summary>
        public WorkflowQueueSummary(string String_Sales_Doc_Type, string String_Sales_Doc_ID, string String_Queue) : this()
        {
            // A null argument leaves that key out of the filter, so it matches any value. An empty
            // string still filters on an empty value. With all three null the filter is empty and
            // loads whatever matches no condition.
            SqlWhere where = new SqlWhere();
            
            if (String_Sales_Doc_Type != null)
            {
                where = where.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }
            
            if (String_Sales_Doc_ID != null)
            {
                where = where.And(Cols.Sales_Doc_ID, "=", String_Sales_Doc_ID);
            }
            
            if (String_Queue != null)
            {
                where = where.And(Cols.Queue, "=", String_Queue);
            }

            // The boolean result is discarded here. When nothing matches, the object keeps the
            // blank values set by this().
            DataConnector.Load<WorkflowQueueSummary>(this, where, null);
        }

        /// <summary>
        /// The collection of user columns.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                // The cache is built lazily on first read and rebuilt after a connection change
                // clears it. Setting it by hand is replaced on the next connection change.
                if (_userColumns == null)
                {
                    _userColumns = BusinessObj.GetUserColumns(typeof(WorkflowQueueSummary));
                }

                return _userColumns;
            }
            set
            {
                _userColumns = value;
            }
        }

        /// <summary>
        /// Gets or sets the default table connector for WorkflowQueueSummary.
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
        /// Returns the name of the database table.
        /// </summary>
        public static string TableName
        {
			get { return "WorkflowQueueSummary"; }
        }

        /// <summary>
        /// Gets the wrapper class that allows direct access to the values in this
        /// object. Each wrapped property directly represents a column in the table.
        /// </summary>
        public TableVals Vals
        {
            get
            {
                return _vals;
            }
        }

        public override BusinessObjVals BindingVals
        {
            get
            {
                return _vals;
            }
        }

        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get
            {
                return Cols.AllColumns;
            }
        }

        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get
            {
                return Cols.KeyColumns;
            }
        }

        /// <summary>
        /// Creates a new table that is compatible with this business object.
        /// </summary>
        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

        /// <summary>
        /// Creates a new table that is compatible with this business object.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
			XDataTable _t = new XDataTable("WorkflowQueueSummary");

			_t.Columns.Add("Sales_Doc_Type", typeof(string)).DefaultValue = string.Empty;
			_t.Columns.Add("Sales_Doc_ID", typeof(string)).DefaultValue = string.Empty;
			_t.Columns.Add("Queue", typeof(string)).DefaultValue = string.Empty;
			_t.Columns.Add("Workflow_ID", typeof(int)).DefaultValue = 0;
			_t.Columns.Add("Forward_To_Queue", typeof(string)).DefaultValue = string.Empty;
			_t.Columns.Add("Doc_Count", typeof(int)).DefaultValue = 0;
			_t.Columns.Add("Doc_Total", typeof(decimal)).DefaultValue = 0m;
			_t.Columns.Add("Sequence", typeof(decimal)).DefaultValue = 0m;
			_t.Columns.Add("Sales_Person_ID", typeof(string)).DefaultValue = string.Empty;

            // Reading UserColumns here can query the user column definitions the first time. Any
            // user column added to the table must also be cleared by the loop in Clear.
            foreach (UserColumn uc in UserColumns.Values)
            {
                _t.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
            }

            return _t;
        }

        /// <summary>
        /// Creates a new wrapper object around the business object.
        /// </summary>
        public TableVals NewTableVals()
        {
            return new TableVals(this);
        }

        /// <summary>
        /// Clears this object to its blank/initial state.
        /// </summary>
        public override void Clear()
        {
            // Slots 0 to 8 follow the column order built in CreateNewTable, so the Vals and
            // TableNullableVals indexes depend on it. Adding or reordering a fixed column means
            // updating this block, both wrapper classes and the loop start below together.
            _dataRow[0] = string.Empty;
            _dataRow[1] = string.Empty;
            _dataRow[2] = string.Empty;
            _dataRow[3] = 0;
            _dataRow[4] = string.Empty;
            _dataRow[5] = 0;
            _dataRow[6] = 0m;
            _dataRow[7] = 0m;
            _dataRow[8] = string.Empty;
            
            // User columns are always appended after the nine fixed columns, so they start at
            // index 9 and are reset to the default each one was declared with.
            for (int i = 9; i < _dataRow.Table.Columns.Count; i++)
            {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }

            // The base class runs last, after every cell in the row holds its blank value.
            base.Clear();
        }

        /// <summary>
        /// Returns the data row's primary keys and their values.
        /// </summary>
        public override string ToString()
        {
            SqlWhere where = new SqlWhere();
            where = where.And(Cols.Sales_Doc_Type, "=", Vals.Sales_Doc_Type);
            where = where.And(Cols.Sales_Doc_ID, "=", Vals.Sales_Doc_ID);
            where = where.And(Cols.Queue, "=", Vals.Queue);

			// Example output: the row state, then the key filter, such as "Added," followed by the
			// three key equalities. Keys that are empty strings are still included, unlike in the
			// null-skipping loaders.
			return string.Format("{0},{1}", RowState, where);
        }

		public override void Save()
		{
			base.Save(DataConnector);
		}

		public override bool Load()
		{
			// An empty filter is passed, so this loads whatever the connector returns for no
			// condition, not this row's own keys.
			SqlWhere where = new SqlWhere();
			return DataConnector.Load<WorkflowQueueSummary>(this, where, null);
		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<WorkflowQueueSummary>(this, w, null);
		}
		public bool Load(string String_Sales_Doc_Type, string String_Sales_Doc_ID, string String_Queue)
        {
			SqlWhere where = new SqlWhere();

            // These are the same null-skip rules as the constructor. Pass null, not an empty
            // string, to leave a key unfiltered.
            if (String_Sales_Doc_Type != null)
            {
                where = where.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }
            
            if (String_Sales_Doc_ID != null)
            {
                where = where.And(Cols.Sales_Doc_ID, "=", String_Sales_Doc_ID);
            }
            
            if (String_Queue != null)
            {
                where = where.And(Cols.Queue, "=", String_Queue);
            }

			return DataConnector.Load<WorkflowQueueSummary>(this, where, null);
		}


        /// <summary>
        /// Wrapper class for WorkflowQueueSummary business object columns.
        /// </summary>
        public class Cols
        {
            /// <summary>
            /// A new dictionary is built on every read, so callers may change the result without
            /// touching the shared columns. It lists only the nine fixed columns and leaves out
            /// user columns.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
                    d.Add(Sales_Doc_Type.Name, Cols.Sales_Doc_Type);
                    d.Add(Sales_Doc_ID.Name, Cols.Sales_Doc_ID);
                    d.Add(Queue.Name, Cols.Queue);
                    d.Add(Workflow_ID.Name, Cols.Workflow_ID);
                    d.Add(Forward_To_Queue.Name, Cols.Forward_To_Queue);
                    d.Add(Doc_Count.Name, Cols.Doc_Count);
                    d.Add(Doc_Total.Name, Cols.Doc_Total);
                    d.Add(Sequence.Name, Cols.Sequence);
                    d.Add(Sales_Person_ID.Name, Cols.Sales_Person_ID);
            		return d;
                }
            }

            /// <summary>
            /// The key is made of Sales_Doc_Type, Sales_Doc_ID and Queue together, in the same
            /// order the key-based loaders and ToString filter on them.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
                    d.Add(Sales_Doc_Type.Name, Cols.Sales_Doc_Type);
                    d.Add(Sales_Doc_ID.Name, Cols.Sales_Doc_ID);
                    d.Add(Queue.Name, Cols.Queue);
            		return d;
                }
            }

            public static BusinessColumn Sales_Doc_Type = new BusinessColumn(
				"WorkflowQueueSummary",
				ResourceStrings.TBL_WORKFLOWQUEUESUMMARY,
				ResourceStrings.COL_SALES_DOC_TYPE,
				SqlDbType.VarChar, // SqlDbType
				"Sales_Doc_Type", // Name
				typeof(string), // .NET type
				0, // Precision
				0, // Scale
				16, // Size
				true, // PK
				false, // Identity
				false, // FK
				false, // System Column
				false, // User Defined
				null, // Filters
				true); // Proxy Column

            /// <summary>
            /// This is a fixed-width char column of size 15. Stored values may come back padded, so
            /// an equality filter with an unpadded value may not match.
            /// </summary>
            public static BusinessColumn Sales_Doc_ID = new BusinessColumn(
				"WorkflowQueueSummary",
				ResourceStrings.TBL_WORKFLOWQUEUESUMMARY,
				ResourceStrings.COL_SALES_DOC_ID,
				SqlDbType.Char, // SqlDbType
				"Sales_Doc_ID", // Name
				typeof(string), // .NET type
				0, // Precision
				0, // Scale
				15, // Size
				true, // PK
				false, // Identity
				false, // FK
				false, // System Column
				false, // User Defined
				null, // Filters
				true); // Proxy Column

            public static BusinessColumn Queue = new BusinessColumn(
				"WorkflowQueueSummary",
				ResourceStrings.TBL_WORKFLOWQUEUESUMMARY,
				ResourceStrings.COL_QUEUE,
				SqlDbType.VarChar, // SqlDbType
				"Queue", // Name
				typeof(string), // .NET type
				0, // Precision
				0, // Scale
				50, // Size
				true, // PK
				false, // Identity
				false, // FK
				false, // System Column
				false, // User Defined
				null, // Filters
				true); // Proxy Column

            public static BusinessColumn Workflow_ID = new BusinessColumn(
				"WorkflowQueueSummary",
				ResourceStrings.TBL_WORKFLOWQUEUESUMMARY,
				ResourceStrings.COL_WORKFLOW_ID,
				SqlDbType.Int, // SqlDbType
				"Workflow_ID", // Name
				typeof(int), // .NET type
				10, // Precision
				0, // Scale
				4, // Size
				false, // PK
				false, // Identity
				false, // FK
				false, // System Column
				false, // User Defined
				null, // Filters
				true); // Proxy Column

            public static BusinessColumn Forward_To_Queue = new BusinessColumn(
				"WorkflowQueueSummary",
				ResourceStrings.TBL_WORKFLOWQUEUESUMMARY,
				ResourceStrings.COL_FORWARD_TO_QUEUE,
				SqlDbType.VarChar, // SqlDbType
				"Forward_To_Queue", // Name
				typeof(string), // .NET type
				0, // Precision
				0, // Scale
				50, // Size
				false, // PK
				false, // Identity
				false, // FK
				false, // System Column
				false, // User Defined
				null, // Filters
				true); // Proxy Column

            public static BusinessColumn Doc_Count = new BusinessColumn(
				"WorkflowQueueSummary",
				ResourceStrings.TBL_WORKFLOWQUEUESUMMARY,
				ResourceStrings.COL_DOC_COUNT,
				SqlDbType.Int, // SqlDbType
				"Doc_Count", // Name
				typeof(int), // .NET type
				10, // Precision
				0, // Scale
				4, // Size
				false, // PK
				false, // Identity
				false, // FK
				false, // System Column
				false, // User Defined
				null, // Filters
				true); // Proxy Column

            /// <summary>
            /// Precision 19, scale 5 allows up to 14 integer digits, for example
            /// 12345678901234.12345.
            /// </summary>
            public static BusinessColumn Doc_Total = new BusinessColumn(
				"WorkflowQueueSummary",
				ResourceStrings.TBL_WORKFLOWQUEUESUMMARY,
				ResourceStrings.COL_DOC_TOTAL,
				SqlDbType.Decimal, // SqlDbType
				"Doc_Total", // Name
				typeof(decimal), // .NET type
				19, // Precision
				5, // Scale
				9, // Size
				false, // PK
				false, // Identity
				false, // FK
				false, // System Column
				false, // User Defined
				null, // Filters
				true); // Proxy Column

            public static BusinessColumn Sequence = new BusinessColumn(
				"WorkflowQueueSummary",
				ResourceStrings.TBL_WORKFLOWQUEUESUMMARY,
				ResourceStrings.COL_SEQUENCE,
				SqlDbType.Decimal, // SqlDbType
				"Sequence", // Name
				typeof(decimal), // .NET type
				19, // Precision
				5, // Scale
				9, // Size
				false, // PK
				false, // Identity
				false, // FK
				false, // System Column
				false, // User Defined
				null, // Filters
				true); // Proxy Column

            public static BusinessColumn Sales_Person_ID = new BusinessColumn(
				"WorkflowQueueSummary",
				ResourceStrings.TBL_WORKFLOWQUEUESUMMARY,
				ResourceStrings.COL_SALES_PERSON_ID,
				SqlDbType.Char, // SqlDbType
				"Sales_Person_ID", // Name
				typeof(string), // .NET type
				0, // Precision
				0, // Scale
				15, // Size
				false, // PK
				false, // Identity
				false, // FK
				false, // System Column
				false, // User Defined
				null, // Filters
				true); // Proxy Column
		}


        /// <summary>
        /// Wrapper class for WorkflowQueueSummary business object.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            public TableVals(WorkflowQueueSummary t)
                : base(t)
            {
            }


            /// <summary>
            /// Gets/Sets the Sales_Doc_Type column.
            /// </summary>
            public string Sales_Doc_Type
            {
                get
                {
                    // Reading a missing or null cell returns the given default, here an empty
                    // string. Use TableNullableVals to see the raw value.
                    return (string)_t.GetValue(0, string.Empty, false); // Default value type is string.
                }
                set
                {
                    _t.SetValue(0, value);
                }
            }

            /// <summary>
            /// Gets/Sets the Sales_Doc_ID column.
            /// </summary>
            public string Sales_Doc_ID
            {
                get
                {
                    return (string)_t.GetValue(1, string.Empty, false); // Default value type is string.
                }
                set
                {
                    _t.SetValue(1, value);
                }
            }

            /// <summary>
            /// Gets/Sets the Queue column.
            /// </summary>
            public string Queue
            {
                get
                {
                    return (string)_t.GetValue(2, string.Empty, false); // Default value type is string.
                }
                set
                {
                    _t.SetValue(2, value);
                }
            }

            /// <summary>
            /// Gets/Sets the Workflow_ID column.
            /// </summary>
            public int Workflow_ID
            {
                get
                {
                    return (int)_t.GetValue(3, 0, false); // Default value type is int.
                }
                set
                {
                    _t.SetValue(3, value);
                }
            }

            /// <summary>
            /// Gets/Sets the Forward_To_Queue column.
            /// </summary>
            public string Forward_To_Queue
            {
                get
                {
                    return (string)_t.GetValue(4, string.Empty, false); // Default value type is string.
                }
                set
                {
                    _t.SetValue(4, value);
                }
            }

            /// <summary>
            /// Gets/Sets the Doc_Count column.
            /// </summary>
            public int Doc_Count
            {
                get
                {
                    return (int)_t.GetValue(5, 0, false); // Default value type is int.
                }
                set
                {
                    _t.SetValue(5, value);
                }
            }

            /// <summary>
            /// Gets/Sets the Doc_Total column.
            /// </summary>
            public decimal Doc_Total
            {
                get
                {
                    return (decimal)_t.GetValue(6, 0m, false); // Default value type is decimal.
                }
                set
                {
                    _t.SetValue(6, value);
                }
            }

            /// <summary>
            /// Gets/Sets the Sequence column.
            /// </summary>
            public decimal Sequence
            {
                get
                {
                    return (decimal)_t.GetValue(7, 0m, false); // Default value type is decimal.
                }
                set
                {
                    _t.SetValue(7, value);
                }
            }

            /// <summary>
            /// Gets/Sets the Sales_Person_ID column.
            /// </summary>
            public string Sales_Person_ID
            {
                get
                {
                    return (string)_t.GetValue(8, string.Empty, false); // Default value type is string.
                }
                set
                {
                    _t.SetValue(8, value);
                }
            }
        }

        /// <summary>
        /// A wrapper object is useful for getting and setting values in the business object.
        /// This variation of Vals provides a way to access nullable values.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(WorkflowQueueSummary t) : base(t) { }

            /// <summary>
            /// The getters here return the raw cell, which may be DBNull. The key columns have no
            /// nullable accessor.
            /// </summary>
            public object Workflow_ID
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

            public object Forward_To_Queue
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

            public object Doc_Count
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

            public object Doc_Total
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

            public object Sequence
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

            public object Sales_Person_ID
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
        }
	}
	#endregion

	#region WorkflowQueueSummary_List

	/// <summary>
	/// This is a list of WorkflowQueueSummary rows loaded through the same static connector as the
	/// single object.
	/// </summary>
	public class WorkflowQueueSummary_List : BusinessObjList<WorkflowQueueSummary>
	{
		public WorkflowQueueSummary_List()
		{
		}

		public WorkflowQueueSummary_List(string String_Sales_Doc_Type, string String_Sales_Doc_ID, string String_Queue)
        {
			SqlWhere where = new SqlWhere();
            
            if (String_Sales_Doc_Type != null)
            {
                where = where.And(WorkflowQueueSummary.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }
            
            if (String_Sales_Doc_ID != null)
            {
                where = where.And(WorkflowQueueSummary.Cols.Sales_Doc_ID, "=", String_Sales_Doc_ID);
            }
            
            if (String_Queue != null)
            {
                where = where.And(WorkflowQueueSummary.Cols.Queue, "=", String_Queue);
            }

			// This uses the same null-skip filter rules as the single-object loaders. Any prior
			// contents of the list are handled as the connector's Load defines.
			WorkflowQueueSummary.DataConnector.Load<WorkflowQueueSummary>(this, where);
        }

		public WorkflowQueueSummary_List(SqlWhere w)
		{
			Load(w, null);
		}

        
		public override int Load()
		{
			SqlWhere where = new SqlWhere();
            return WorkflowQueueSummary.DataConnector.Load<WorkflowQueueSummary>(this, where);
		}

		public override int Load(SqlWhere w, List<string> columns = null)
		{
            return WorkflowQueueSummary.DataConnector.Load<WorkflowQueueSummary>(this, w, columns);
		}

		/// <summary>
		/// The invokeProvider is passed unchanged to the connector for the completion callback to
		/// use.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
            WorkflowQueueSummary.DataConnector.LoadAsync<WorkflowQueueSummary>(this, w, h, invokeProvider);
		}

		public int Load(string String_Sales_Doc_Type, string String_Sales_Doc_ID, string String_Queue)
        {
			SqlWhere where = new SqlWhere();

            if (String_Sales_Doc_Type != null)
            {
                where = where.And(WorkflowQueueSummary.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }
            
            if (String_Sales_Doc_ID != null)
            {
                where = where.And(WorkflowQueueSummary.Cols.Sales_Doc_ID, "=", String_Sales_Doc_ID);
            }
            
            if (String_Queue != null)
            {
                where = where.And(WorkflowQueueSummary.Cols.Queue, "=", String_Queue);
            }

			return WorkflowQueueSummary.DataConnector.Load<WorkflowQueueSummary>(this, where);
		}

        public WorkflowQueueSummary Find(string String_Sales_Doc_Type, string String_Sales_Doc_ID, string String_Queue)
        {
			SqlWhere where = new SqlWhere();

            if (String_Sales_Doc_Type != null)
            {
                where = where.And(WorkflowQueueSummary.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }
            
            if (String_Sales_Doc_ID != null)
            {
                where = where.And(WorkflowQueueSummary.Cols.Sales_Doc_ID, "=", String_Sales_Doc_ID);
            }
            
            if (String_Queue != null)
            {
                where = where.And(WorkflowQueueSummary.Cols.Queue, "=", String_Queue);
            }

			// This searches only the rows already loaded in this list and never queries the
			// database. The filter text goes to DataTable.Select, so its syntax must be valid for
			// DataColumn expressions. When several rows match, only the first is returned.
			DataRow[] fr = DataTable.Select(where.ToString());

			if (fr.Length == 0)
            {
                return null;
            }

            // This returns null when the row's BusinessObj is not a WorkflowQueueSummary.
            return (fr[0] as XDataRow).BusinessObj as WorkflowQueueSummary;
        }

        public WorkflowQueueSummary Find(SqlWhere w)
        {
            // This has the same in-memory, first-match rules as the key-based Find. It returns
            // null when no row matches.
            DataRow[] fr = DataTable.Select(w.ToString());

            if (fr.Length == 0)
            {
                return null;
            }

            return (fr[0] as XDataRow).BusinessObj as WorkflowQueueSummary;
        }
	}

	#endregion

	#region WorkflowQueueSummary_SqlLiteConnector

	public class WorkflowQueueSummary_SqlLiteConnector : SqlLiteConnector<WorkflowQueueSummary>
	{
		public WorkflowQueueSummary_SqlLiteConnector()
			: base(typeof(WorkflowQueueSummary), "WorkflowQueueSummary")
		{
		}
	}

	#endregion
}
