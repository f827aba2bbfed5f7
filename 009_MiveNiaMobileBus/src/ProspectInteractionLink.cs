/*
 * Wraps one row of the ProspectInteractionLink table as a business object; the row pairs a
 * prospect ID with an interaction ID and carries a Synced flag. A static constructor sets up a
 * shared SQLite connector and a lazily built user-column cache, and it resets both whenever the
 * global connection changes. Each instance owns a row whose first three ordinals are fixed and
 * whose later ordinals come from UserColumns, and TableVals reads and writes those ordinals. Loads
 * and saves go through the static DataConnector, using a SqlWhere built from whichever key values
 * are given.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;


using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

using System.Xml.Serialization;

namespace MiveNia.Mobile.Bus
{
    // Business object for one link row; its table layout, Clear and value accessors all assume
    // that ordinals 0 to 2 are Prospect_ID, Interaction_ID and Synced, in that order.
    [Serializable]
    #region Business ProspectInteractionLink : BusinessObj
    public class ProspectInteractionLink : BusinessObj
    {
        /// <summary>
        /// Cache of extra columns for this type; null means not yet built, and the
        /// connection-change handler sets it back to null so the next UserColumns read rebuilds it.
        /// </summary>
        private static Dictionary<string, BusinessColumn> _userColumns = null;
        /// <summary>
        /// Shared by every instance and by ProspectInteractionLink_List; a value assigned through
        /// DataConnector lasts only until the next global connection change replaces it.
        /// </summary>
        private static DataConnector _dataConnector;

        static ProspectInteractionLink()
        {
            _dataConnector = new ProspectInteractionLink_SqlLiteConnector();
            // Resets both statics on each connection change, so later tables and loads use the new
            // connection's columns and a fresh connector; existing instances keep the table they
            // were built with.
            DataConnection.GlobalConnectionChanged += (_, __) =>
            {
                _userColumns = null;
                _dataConnector = new ProspectInteractionLink_SqlLiteConnector();
            };
        }

        #region Constructor

        public ProspectInteractionLink()
            : base("ProspectInteractionLink")
        {
            // The row is added to its table before Clear runs, because Clear writes each cell
            // through DataRow and loops over that table's columns.
            var tbl = _tempTable = CreateNewTable();
            _dataRow = tbl.NewRow();
            tbl.Rows.Add(_dataRow);

            this.Clear();

            _vals = this.NewTableVals();
            OnNew();
        }

        
        /// <summary>
        /// Wraps a row that already lives in a table, such as one loaded into a list, and keeps its
        /// values; neither Clear nor OnNew runs. Setting BusinessObj on the row lets Find in the
        /// list classes map a selected row back to this object.
        /// </summary>
        [Android.Runtime.Preserve]

        public ProspectInteractionLink(XDataRow dr) : base("ProspectInteractionLink")
        {
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            _dataRow.BusinessObj = this;

            _vals = this.NewTableVals();
        }

        /// <summary>
        /// Starts from the cleared row of the default constructor, then loads by key. A null
        /// argument adds no condition for its column, so (5, null) matches on Prospect_ID 5 only.
        /// </summary>
        public ProspectInteractionLink(
                    int? Int32_Prospect_ID,
                    int? Int32_Interaction_ID
                ) : this()
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Prospect_ID != null)
            {
                w = w.And(ProspectInteractionLink.Cols.Prospect_ID, "=", Int32_Prospect_ID);
            }
            if (Int32_Interaction_ID != null)
            {
                w = w.And(ProspectInteractionLink.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }
            DataConnector.Load<ProspectInteractionLink>(this, w);
        }
        #endregion Constructor

        /// <summary>
        /// Built on first read from GetUserColumns and then cached; assigning a value replaces the
        /// cache and so changes the columns that CreateNewTable adds from then on.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if (_userColumns == null)
                {
                    _userColumns = GetUserColumns(typeof(ProspectInteractionLink));
                }
                return _userColumns;
            }
            set { _userColumns = value; }
        }

        /// <summary>
        /// Sets the db connector, that is used by the business object
        /// </summary> 
        public static DataConnector DataConnector
        {
            get { return _dataConnector; }
            set { _dataConnector = value; }
        }

        /// <summary>
        /// Gets the db table name
        /// </summary>
        public static string TableName { get { return "ProspectInteractionLink"; } }

        #region Column DataValues

        // non nullable column values bound to a table, or null if not bound
        public TableVals _vals = null;
        public TableVals Vals { get { return _vals; } }
        public override BusinessObjVals BindingVals { get { return _vals; } }


        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return ProspectInteractionLink.Cols.AllColumns; }
        }

        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get { return ProspectInteractionLink.Cols.KeyColumns; }
        }

        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

      
        /// <summary>
        /// The fixed columns take ordinals 0 to 2, and UserColumns are appended from ordinal 3 with
        /// their own defaults, which is the range Clear resets. A user column whose name matches an
        /// existing column makes Columns.Add throw a DuplicateNameException.
        /// </summary>
        public static XDataTable CreateNewTable()
        {

            XDataTable dt = new XDataTable("ProspectInteractionLink");
            dt.Columns.Add("Prospect_ID", typeof(int)).DefaultValue=  0;
            dt.Columns.Add("Interaction_ID", typeof(int)).DefaultValue=  0;
            dt.Columns.Add("Synced", typeof(bool)).DefaultValue=  false;

            foreach (var val in UserColumns.Values)
            {
                dt.Columns.Add(val.Name, val.ColumnType).DefaultValue = val.DefaultValue;
            }
            return dt;
        }

        public TableVals NewTableVals()
        {
            return new TableVals(this);
        }

        public override void Clear()
        {
            // Resets the fixed cells to the same values as their column defaults, then resets each
            // user column from ordinal 3 to its declared default, before the base class does its
            // own clearing.
            this.DataRow[0] = 0;
            this.DataRow[1] = 0;
            this.DataRow[2] = false;
            for (int i = 3; i < this.DataRow.Table.Columns.Count; i++)
            {
                this.DataRow[i] = this.DataRow.Table.Columns[i].DefaultValue;
            }

            base.Clear();
        }

        #region ToString
        /// <summary>
        /// Returns the row state, a comma, and the text of a where clause on both key values, so
        /// two objects with the same key and state print the same.
        /// </summary>
        public override string ToString()
        {
            SqlWhere w = new SqlWhere();
            w = w.And(ProspectInteractionLink.Cols.Prospect_ID, "=", this.Vals.Prospect_ID);
            w = w.And(ProspectInteractionLink.Cols.Interaction_ID, "=", this.Vals.Interaction_ID);
            return String.Format("{0},{1}", this.RowState, w);
        }
        #endregion
        #endregion


        #region Load & Update
         
        /// <summary>
        /// Save the current object through the data connector
        /// </summary>
        public override void Save()
        {
            base.Save(DataConnector);
        }

        public override bool Load()
        {
            SqlWhere w = new SqlWhere();
            // Passes an empty SqlWhere, so no key condition narrows the load.
            return DataConnector.Load<ProspectInteractionLink>(this, w);
        }

        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load<ProspectInteractionLink>(this, w);
        }

        /// <summary>
        /// Builds the same filter as the key constructor, but works on an existing object and
        /// returns the connector's result; null arguments leave their column unconstrained.
        /// </summary>
        public bool Load(
                      int? Int32_Prospect_ID,
                      int? Int32_Interaction_ID
                  )
        {
            SqlWhere w = new SqlWhere();

            if (Int32_Prospect_ID != null)
            {
                w = w.And(ProspectInteractionLink.Cols.Prospect_ID, "=", Int32_Prospect_ID);
            }

            if (Int32_Interaction_ID != null)
            {
                w = w.And(ProspectInteractionLink.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }

            return DataConnector.Load<ProspectInteractionLink>(this, w);
        }



        #endregion 

        #region Columns

        /// <summary>
        /// Static column descriptions shared by every instance. AllColumns lists them in table
        /// ordinal order, and both dictionary getters build a new dictionary on each access;
        /// KeyColumns leaves out Synced.
        /// </summary>
        public class Cols
        {
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
                    cols.Add(Prospect_ID.Name, Prospect_ID);
                    cols.Add(Interaction_ID.Name, Interaction_ID);
                    cols.Add(Synced.Name, Synced);
                    return cols;
                }
            }

            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();
                    cols.Add(Prospect_ID.Name, Prospect_ID);
                    cols.Add(Interaction_ID.Name, Interaction_ID);
                    return cols;
                }
            }

            public static BusinessColumn Prospect_ID = new BusinessColumn("ProspectInteractionLink", ResourceStrings.TBL_PROSPECTINTERACTIONLINK, ResourceStrings.COL_PROSPECT_ID, SqlDbType.Int, "Prospect_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
            public static BusinessColumn Interaction_ID = new BusinessColumn("ProspectInteractionLink", ResourceStrings.TBL_PROSPECTINTERACTIONLINK, ResourceStrings.COL_INTERACTION_ID, SqlDbType.Int, "Interaction_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
            public static BusinessColumn Synced = new BusinessColumn("ProspectInteractionLink", ResourceStrings.TBL_PROSPECTINTERACTIONLINK, ResourceStrings.COL_SYNCED, SqlDbType.Bit, "Synced", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
        }

        #endregion

        #region Value Accessors

        /// <summary>
        /// Each accessor reads or writes a fixed ordinal and casts the value, so it relies on
        /// CreateNewTable keeping Prospect_ID at 0 and Interaction_ID at 1 as int, and Synced at 2
        /// as bool.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            public TableVals(ProspectInteractionLink t) : base(t)
            {
            }

            public int Prospect_ID
            {
                get { return (int)_t.GetValue(0, 0, false); }
                set { _t.SetValue(0, value); }
            }

            public int Interaction_ID
            {
                get { return (int)_t.GetValue(1, 0, false); }
                set { _t.SetValue(1, value); }
            }

            public bool Synced
            {
                get { return (bool)_t.GetValue(2, false, false); }
                set { _t.SetValue(2, value); }
            }
        }

        /// <summary>
        /// Synced here returns the raw cell at ordinal 2 as an object, without the bool cast that
        /// TableVals applies; setting it goes through the same SetValue.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(ProspectInteractionLink t) : base(t)
            {
            }

            public object Synced
            {
                get { return _t.DataRow[2]; }
                set { _t.SetValue(2, value); }
            }
        }

        #endregion
    }
    #endregion

}
