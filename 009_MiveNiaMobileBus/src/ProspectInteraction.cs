/*
 * Implements one ProspectInteraction record backed by a single row in its own table. A static
 * constructor picks the storage connector and resets the connector and the cached user-column set
 * whenever the global connection changes. A new instance builds a fresh table with the fixed
 * columns and any user columns, adds one row, resets it to defaults and then creates the typed
 * values view. Load and Save delegate to the static DataConnector, with filters built from the two
 * identifier columns. The read-only properties at the end read the row through Vals, so they
 * return defaults rather than nulls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus.Misc;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    [Serializable]
    public partial class ProspectInteraction : BusinessObj, IInteraction
    {
        /// <summary>
        /// Cache for the user-defined columns, shared by all instances. Null means the next
        /// UserColumns read calls GetUserColumns again.
        /// </summary>
        static Dictionary<string, BusinessColumn> _userColumns = null;
        /// <summary>
        /// Shared connector for every Load and Save. Replaced on each global connection change and
        /// by the DataConnector setter.
        /// </summary>
        static DataConnector _dataConnector = null;

        /// <summary>
        /// Cached typed values array.
        /// </summary>
        public TableVals _vals;

        #region Constructors
        /// <summary>
        /// Runs once before first use of the type. It installs the default connector and subscribes
        /// to connection changes.
        /// </summary>
        static ProspectInteraction()
        {
            _dataConnector = new  ProspectInteraction_SqlLiteConnector();

            // On each change, the handler drops the cached user columns so the next table reflects
            // the new connection's schema. It also builds a new connector, replacing any connector
            // assigned through the DataConnector setter.
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                ProspectInteraction._userColumns = null;
                ProspectInteraction._dataConnector = new ProspectInteraction_SqlLiteConnector();
            };
        }

        /// <summary>
        /// Order matters here: the table must exist before a row can be made from it. The row is
        /// added to the table before Clear, and Clear writes every column by index. Only after that
        /// are the values view and OnNew set up.
        /// </summary>
        public ProspectInteraction()
            : base("ProspectInteraction")
        {
		    _tempTable = CreateNewTable();	
				
		    _dataRow = _tempTable.NewRow();
            _tempTable.Rows.Add(_dataRow);
            
            // Clear is needed because it overwrites every fixed column and resets each user column
            // to its table default.
            Clear();
            _vals = NewTableVals();
            this.OnNew();
        }

        /// <summary>
        /// Wraps a row that already exists, for example one produced by a load. No new table is
        /// made and Clear and OnNew are not called, so the row's current values are kept. The
        /// Preserve attribute keeps this constructor from being removed by the Android linker.
        /// </summary>
        [Android.Runtime.PreserveAttribute()]
        public ProspectInteraction(XDataRow dr)
			: base("ProspectInteraction")
        {
            _tempTable = dr.Table as XDataTable;

            _dataRow = dr;
            // Sets a back-reference from the row to this object.
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }

        /// <summary>
        /// Builds the filter from whichever identifiers are non-null. If both are null the filter
        /// stays empty and the load is unfiltered. The Load result is discarded, so a row that does
        /// not match stays at its cleared defaults.
        /// </summary>
        public ProspectInteraction(Int32? Int32_Prospect_ID, Int32? Int32_Interaction_ID)
            : this()
        {
            SqlWhere sqlWhere = new SqlWhere();

            if(Int32_Prospect_ID != null)
            {
                sqlWhere = sqlWhere.And(Cols.Prospect_ID, "=", Int32_Prospect_ID);
            }

            if(Int32_Interaction_ID != null)
            {
                sqlWhere = sqlWhere.And(Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }

            DataConnector.Load<ProspectInteraction>(this, sqlWhere, null);
        }

        #endregion

        #region Custom Fields

        /// <summary>
        /// Computed lazily and cached. Assigning null forces a reload on the next read.
        /// CreateNewTable reads this, so a new value affects only tables created afterwards.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if (ProspectInteraction._userColumns == null)
                {
                    ProspectInteraction._userColumns = GetUserColumns(typeof(ProspectInteraction));
                }

                return ProspectInteraction._userColumns;
            }
            set
            {
                ProspectInteraction._userColumns = value;
            }
        }

        #endregion

        #region Data Source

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

        #endregion

        #region Table Properties

        /// <summary>
        /// Gets the SQL server table name.
        /// </summary>
        public static string TableName
        {
            get
            {
                return "ProspectInteraction";
            }
        }

        #endregion

        #region Strongly Typed Row Vals array

        public TableVals Vals
        {
            get { return _vals; }
        }

		/// <summary>
		/// Returns the same view as Vals, so binding and typed access share one TableVals instance.
		/// </summary>
		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}

        #endregion

        #region BusinessCols

        /// <summary>
        /// Delegates to Cols, so each read allocates a new dictionary. It holds the 17 fixed
        /// columns only, not UserColumns.
        /// </summary>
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

        #endregion

        #region NEW Table

        /// <summary>
        /// Override of BusinessObj.NewTable().
        /// </summary>
        public override XDataTable NewTable()
        {
            // Instance entry point for the shared static table builder.
            return ProspectInteraction.CreateNewTable();
        }

		#region CreateNewTable

        /// <summary>
        /// Creates a new strongly typed table based on the ProspectInteraction base table schema.
        /// Should be used only for creating a new ProspectInteraction instance not for retrieving
        /// specific ProspectInteraction rows.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            // Builds an empty table with the 17 fixed columns in the index order that TableVals,
            // TableNullableVals and Clear rely on.
            XDataTable dt = new XDataTable("ProspectInteraction");

			#region Add all Columns

			dt.Columns.Add("Prospect_ID", typeof(Int32)).DefaultValue = 0;
			dt.Columns.Add("Interaction_ID", typeof(Int32)).DefaultValue = 0;
			dt.Columns.Add("Interaction_Type", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Contact_Person", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Subject", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Notes", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Status", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Assigned_To", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Starts_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dt.Columns.Add("Ends_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dt.Columns.Add("Duration", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Is_Complete", typeof(bool)).DefaultValue = false;
			dt.Columns.Add("Completed_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dt.Columns.Add("Created_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dt.Columns.Add("Created_By", typeof(string)).DefaultValue = string.Empty;
			dt.Columns.Add("Updated_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			dt.Columns.Add("Updated_By", typeof(string)).DefaultValue = string.Empty;

			// User columns are appended after the fixed ones, so they occupy index 17 onward. The
			// foreach casts each value to UserColumn and throws InvalidCastException if any entry
			// is another BusinessColumn.
			foreach (UserColumn userColumn in UserColumns.Values)
			{
				dt.Columns.Add(userColumn.Name, userColumn.ColumnType).DefaultValue = userColumn.DefaultValue;
			}

			#endregion // Add all Columns

            return dt;
        }

#endregion CreateNewTable

		#region NewTableVals
		
		/// <summary>
		/// Each call returns a new view over this object. The constructors store the one kept in
		/// _vals.
		/// </summary>
		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}

		#endregion NewTableVals

		#endregion NEW Table

		#region Clear

		/// <summary>
        /// Resets all instance values to their defaults. 
        /// </summary>
        public override void Clear()
		{
			((DataRow)_dataRow)[0] = 0;
			((DataRow)_dataRow)[1] = 0;
			((DataRow)_dataRow)[2] = string.Empty;
			((DataRow)_dataRow)[3] = string.Empty;
			((DataRow)_dataRow)[4] = string.Empty;
			((DataRow)_dataRow)[5] = string.Empty;
			((DataRow)_dataRow)[6] = string.Empty;
			((DataRow)_dataRow)[7] = string.Empty;
			((DataRow)_dataRow)[8] = DateTime.Parse("1900/1/1");
			((DataRow)_dataRow)[9] = DateTime.Parse("1900/1/1");
			((DataRow)_dataRow)[10] = string.Empty;
			((DataRow)_dataRow)[11] = false;
			((DataRow)_dataRow)[12] = DateTime.Parse("1900/1/1");
			((DataRow)_dataRow)[13] = DateTime.Parse("1900/1/1");
			((DataRow)_dataRow)[14] = string.Empty;
			((DataRow)_dataRow)[15] = DateTime.Parse("1900/1/1");
			((DataRow)_dataRow)[16] = string.Empty;

            // Resets each user column to the default its own table declares. For a row wrapped
            // from an existing table, those defaults come from that table rather than from
            // CreateNewTable.
            for (int i = 17; i < _dataRow.Table.Columns.Count; i++)
            {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }

			// Called last, after every column has been written.
			base.Clear();
        }

        #endregion Clear

        /// <summary>
        /// Produces the row state and a filter on both identifiers. Unlike Load, both conditions
        /// are always included; an unloaded record shows 0 for each, taken from the defaults.
        /// </summary>
        public override string ToString()
        {
            SqlWhere sqlWhere = new SqlWhere();

			sqlWhere = sqlWhere.And(Cols.Prospect_ID, "=", this.Vals.Prospect_ID);
			sqlWhere = sqlWhere.And(Cols.Interaction_ID, "=", this.Vals.Interaction_ID);

			return string.Format("{0},{1}", this.RowState, sqlWhere);
        }

		#region Save

		/// <summary>
		/// Saves through the shared connector current at call time.
		/// </summary>
		public override void Save()
        {
            base.Save(ProspectInteraction.DataConnector);
        }

        #endregion Save

		#region Load

		/// <summary>
		/// Passes an empty filter, so which row gets loaded depends only on the connector.
		/// </summary>
		public override bool Load()
        {
            SqlWhere sqlWhere = new SqlWhere();

			return ProspectInteraction.DataConnector.Load<ProspectInteraction>(this, sqlWhere, null);
        }

        public override bool Load(SqlWhere w)
        {
            return ProspectInteraction.DataConnector.Load<ProspectInteraction>(this, w, null);
        }

        /// <summary>
        /// Same filter rules as the keyed constructor, but it returns the connector's result so
        /// callers can tell whether a row was found.
        /// </summary>
        public bool Load(Int32? Int32_Prospect_ID, Int32? Int32_Interaction_ID)
        {
            SqlWhere sqlWhere = new SqlWhere();

            if (Int32_Prospect_ID != null)
            {
                sqlWhere = sqlWhere.And(Cols.Prospect_ID, "=", Int32_Prospect_ID);
            }

            if (Int32_Interaction_ID != null)
            {
                sqlWhere = sqlWhere.And(Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }

            return ProspectInteraction.DataConnector.Load<ProspectInteraction>(this, sqlWhere, null);
        }

        #endregion Load

        #region Properties

        /// <summary>
        /// Read-only views over Vals. They return the column defaults, such as string.Empty, false
        /// or 1900/1/1, when nothing has been set.
        /// </summary>
        public int InteractionID
        {
            get { return this.Vals.Interaction_ID; }
        }

        public string Subject
        {
            get { return this.Vals.Subject; }
        }

        public string ContactPerson
        {
            get { return this.Vals.Contact_Person; }
        }

        public DateTime StartsOn
        {
            get { return this.Vals.Starts_On; }
        }

        public string AssignedTo
        {
            get { return this.Vals.Assigned_To; }
        }

        public bool IsComplete
        {
            get { return this.Vals.Is_Complete; }
        }

        public string Notes
        {
            get { return this.Vals.Notes; }
        }

        public DateTime CreatedOn
        {
            get
            {
                return this.Vals.Created_On;
            }
        }

        #endregion
    }
}
