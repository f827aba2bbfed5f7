using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    #region WorkflowSummary

    /// <summary>
    /// One workflow with the count and total of the documents in it, as the service's
    /// GetWorkflowSummaryList sends it; keyed by workflow name.
    /// </summary>
    [Serializable]
    public class WorkflowSummary : BusinessObj
    {
        private static Dictionary<string, BusinessColumn> _userColumns;
        private static DataConnector _dataConnector;
        public TableVals _vals;

        static WorkflowSummary()
        {
            _dataConnector = new WorkflowSummary_SqlLiteConnector();

            MiveNia.Data.Ares.Data.DataConnection.GlobalConnectionChanged += delegate(object sender, EventArgs e)
            {
                _userColumns = null;

                _dataConnector = new WorkflowSummary_SqlLiteConnector();
            };
        }

        /// <summary>
        /// Creates a new WorkflowSummary object.
        /// </summary>
        public WorkflowSummary() : base("WorkflowSummary")
        {
            XDataTable t = _tempTable = CreateNewTable();
            _dataRow = t.NewRow();
            t.Rows.Add(_dataRow);
            Clear();
            _vals = NewTableVals();
            OnNew();
        }

        /// <summary>
        /// Used internally by the query engine to create an instance around an existing data row.
        /// </summary>
        [Android.Runtime.Preserve]
        public WorkflowSummary(XDataRow dr) : base("WorkflowSummary")
        {
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }

        /// <summary>
        /// The collection of user columns.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if (_userColumns == null)
                {
                    _userColumns = BusinessObj.GetUserColumns(typeof(WorkflowSummary));
                }

                return _userColumns;
            }
            set
            {
                _userColumns = value;
            }
        }

        /// <summary>
        /// Gets or sets the default table connector for WorkflowSummary.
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
			get { return "WorkflowSummary"; }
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
			XDataTable _t = new XDataTable("WorkflowSummary");

			_t.Columns.Add("Workflow_Name", typeof(string)).DefaultValue = string.Empty;
			_t.Columns.Add("Sales_Doc_Type", typeof(string)).DefaultValue = string.Empty;
			_t.Columns.Add("Sales_Doc_ID", typeof(string)).DefaultValue = string.Empty;
			_t.Columns.Add("Doc_Count", typeof(int)).DefaultValue = 0;
			_t.Columns.Add("Doc_Total", typeof(decimal)).DefaultValue = 0m;
			_t.Columns.Add("GP_Sales_Person_ID", typeof(string)).DefaultValue = string.Empty;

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
            _dataRow[0] = string.Empty;
            _dataRow[1] = string.Empty;
            _dataRow[2] = string.Empty;
            _dataRow[3] = 0;
            _dataRow[4] = 0m;
            _dataRow[5] = string.Empty;

            for (int i = 6; i < _dataRow.Table.Columns.Count; i++)
            {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }

            base.Clear();
        }

        /// <summary>
        /// Returns the data row's primary keys and their values.
        /// </summary>
        public override string ToString()
        {
            SqlWhere where = new SqlWhere();
            where = where.And(Cols.Workflow_Name, "=", Vals.Workflow_Name);

			return string.Format("{0},{1}", RowState, where);
        }

		public override void Save()
		{
			base.Save(DataConnector);
		}

		public override bool Load()
		{
			SqlWhere where = new SqlWhere();
			return DataConnector.Load<WorkflowSummary>(this, where, null);
		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<WorkflowSummary>(this, w, null);
		}

        /// <summary>
        /// Wrapper class for WorkflowSummary business object columns.
        /// </summary>
        public class Cols
        {
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
                    d.Add(Workflow_Name.Name, Cols.Workflow_Name);
                    d.Add(Sales_Doc_Type.Name, Cols.Sales_Doc_Type);
                    d.Add(Sales_Doc_ID.Name, Cols.Sales_Doc_ID);
                    d.Add(Doc_Count.Name, Cols.Doc_Count);
                    d.Add(Doc_Total.Name, Cols.Doc_Total);
                    d.Add(GP_Sales_Person_ID.Name, Cols.GP_Sales_Person_ID);
            		return d;
                }
            }

            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
                    d.Add(Workflow_Name.Name, Cols.Workflow_Name);
            		return d;
                }
            }

            public static BusinessColumn Workflow_Name = new BusinessColumn(
				"WorkflowSummary",
				ResourceStrings.TBL_WORKFLOWSUMMARY,
				ResourceStrings.COL_WORKFLOW_NAME,
				SqlDbType.VarChar, // SqlDbType
				"Workflow_Name", // Name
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

            public static BusinessColumn Sales_Doc_Type = new BusinessColumn(
				"WorkflowSummary",
				ResourceStrings.TBL_WORKFLOWSUMMARY,
				ResourceStrings.COL_SALES_DOC_TYPE,
				SqlDbType.VarChar, // SqlDbType
				"Sales_Doc_Type", // Name
				typeof(string), // .NET type
				0, // Precision
				0, // Scale
				16, // Size
				false, // PK
				false, // Identity
				false, // FK
				false, // System Column
				false, // User Defined
				null, // Filters
				true); // Proxy Column

            public static BusinessColumn Sales_Doc_ID = new BusinessColumn(
				"WorkflowSummary",
				ResourceStrings.TBL_WORKFLOWSUMMARY,
				ResourceStrings.COL_SALES_DOC_ID,
				SqlDbType.Char, // SqlDbType
				"Sales_Doc_ID", // Name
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

            public static BusinessColumn Doc_Count = new BusinessColumn(
				"WorkflowSummary",
				ResourceStrings.TBL_WORKFLOWSUMMARY,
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

            public static BusinessColumn Doc_Total = new BusinessColumn(
				"WorkflowSummary",
				ResourceStrings.TBL_WORKFLOWSUMMARY,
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

            public static BusinessColumn GP_Sales_Person_ID = new BusinessColumn(
				"WorkflowSummary",
				ResourceStrings.TBL_WORKFLOWSUMMARY,
				ResourceStrings.COL_GP_SALES_PERSON_ID,
				SqlDbType.Char, // SqlDbType
				"GP_Sales_Person_ID", // Name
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
        /// Wrapper class for WorkflowSummary business object.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            public TableVals(WorkflowSummary t)
                : base(t)
            {
            }

            /// <summary>
            /// Gets/Sets the Workflow_Name column.
            /// </summary>
            public string Workflow_Name
            {
                get
                {
                    return (string)_t.GetValue(0, string.Empty, false); // Default value type is string.
                }
                set
                {
                    _t.SetValue(0, value);
                }
            }

            /// <summary>
            /// Gets/Sets the Sales_Doc_Type column.
            /// </summary>
            public string Sales_Doc_Type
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
            /// Gets/Sets the Sales_Doc_ID column.
            /// </summary>
            public string Sales_Doc_ID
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
            /// Gets/Sets the Doc_Count column.
            /// </summary>
            public int Doc_Count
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
            /// Gets/Sets the Doc_Total column.
            /// </summary>
            public decimal Doc_Total
            {
                get
                {
                    return (decimal)_t.GetValue(4, 0m, false); // Default value type is decimal.
                }
                set
                {
                    _t.SetValue(4, value);
                }
            }

            /// <summary>
            /// Gets/Sets the GP_Sales_Person_ID column.
            /// </summary>
            public string GP_Sales_Person_ID
            {
                get
                {
                    return (string)_t.GetValue(5, string.Empty, false); // Default value type is string.
                }
                set
                {
                    _t.SetValue(5, value);
                }
            }
        }
	}
	#endregion

	#region WorkflowSummary_List

	public class WorkflowSummary_List : BusinessObjList<WorkflowSummary>
	{
		public WorkflowSummary_List()
		{
		}

		public WorkflowSummary_List(SqlWhere w)
		{
			Load(w, null);
		}

		public override int Load()
		{
			SqlWhere where = new SqlWhere();
            return WorkflowSummary.DataConnector.Load<WorkflowSummary>(this, where);
		}

		public override int Load(SqlWhere w, List<string> columns = null)
		{
            return WorkflowSummary.DataConnector.Load<WorkflowSummary>(this, w, columns);
		}
	}

	#endregion

	#region WorkflowSummary_SqlLiteConnector

	public class WorkflowSummary_SqlLiteConnector : SqlLiteConnector<WorkflowSummary>
	{
		public WorkflowSummary_SqlLiteConnector()
			: base(typeof(WorkflowSummary), "WorkflowSummary")
		{
		}
	}

	#endregion
}
