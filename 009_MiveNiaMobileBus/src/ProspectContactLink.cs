/*
 * Wraps one row of a link table that pairs a prospect id with a contact id and carries a synced
 * flag. Each instance either builds its own one-row XDataTable or adopts an existing row and
 * registers itself on it. Loads and saves go through a static DataConnector, which the static
 * constructor creates and recreates, together with the cached user column set, whenever the global
 * connection changes. Cols describes the columns, and TableVals reads and writes cells by ordinal,
 * so the column order set in CreateNewTable is one contract shared by Clear and TableVals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    [Serializable()]
    public class ProspectContactLink : BusinessObj
    {
        #region Class Level Variables

        /// <summary>
        /// Filled lazily by UserColumns and set back to null on a connection change, so the next
        /// access calls GetUserColumns again.
        /// </summary>
        private static Dictionary<string, BusinessColumn> _userColumns;        

        private static DataConnector _dataConnector;
        /// <summary>
        /// Public, and returned by both Vals and BindingVals; each constructor sets it after the
        /// row exists.
        /// </summary>
        public ProspectContactLink.TableVals _vals;
        
        #endregion Class Level Variables

        #region Constructors


        static ProspectContactLink()
        {
            _dataConnector = new ProspectContactLink_SqlLiteConnector();

            // The static constructor runs once per type, so this handler is attached once; it
            // replaces the connector that Save and Load use from then on.
            DataConnection.GlobalConnectionChanged += new EventHandler((o, e) =>
            {
                _userColumns = null;
                _dataConnector = new ProspectContactLink_SqlLiteConnector();
            });
        }

        public ProspectContactLink()
            : base(TableName)
        {
            // The table must exist before NewRow, and the row must be added before Clear and OnNew
            // run against it.
            _tempTable = CreateNewTable();
            _dataRow = _tempTable.NewRow();
            _tempTable.Rows.Add(_dataRow);
            // Writes defaults by ordinal: 0, 0 and false for the fixed columns, then each user
            // column's DefaultValue.
            this.Clear();
            _vals = NewTableVals();
            OnNew();
        }

		[Android.Runtime.PreserveAttribute()]
        public ProspectContactLink(XDataRow dr)
            : base(TableName)
        {
            // With `as`, a row whose table is not an XDataTable leaves _tempTable null.
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            // Links the row back to this object, which is how the list Find methods recover it
            // from a DataTable.Select result.
            _dataRow.BusinessObj = this;

            // Clear is not called here, so the adopted row keeps its values.
            _vals = NewTableVals();
        }

        public ProspectContactLink(Int32? Int32_Prospect_ID, Int32? Int32_Contact_ID)
            : this()
	    {

            // Only the supplied keys become conditions: (5, null) gives Prospect_ID = 5 alone, and
            // (null, null) gives a where with no conditions.
            SqlWhere w = new SqlWhere();
            if (Int32_Prospect_ID.HasValue)
            {
                w = w.And(ProspectContactLink.Cols.Prospect_ID, "=", Int32_Prospect_ID.Value);
            }
            if (Int32_Contact_ID.HasValue)
            {
                w = w.And(ProspectContactLink.Cols.Contact_ID, "=", Int32_Contact_ID.Value);
            }
		    // The bool result is discarded, so this constructor gives no sign of whether a row
		    // matched.
		    DataConnector.Load<ProspectContactLink>(this,w);
        }
        #endregion Constructors

        #region Properties

        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if (_userColumns == null)
                {
                    _userColumns = GetUserColumns(typeof(ProspectContactLink));
                }

                return _userColumns;
            }
            // CreateNewTable reads this on every call, so a replaced set affects only tables
            // created afterwards.
            set { _userColumns = value; }
        }

        public static DataConnector DataConnector
        {
            get { return _dataConnector; }
            set { _dataConnector = value; }
        }

        public static String TableName
        {
            get { return "ProspectContactLink"; }
        }

        public ProspectContactLink.TableVals Vals 
        {
            get { return _vals; }
        }

        public override BusinessObjVals BindingVals
        {
            get { return _vals; }
        }

        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return ProspectContactLink.Cols.AllColumns; }
        }

        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get { return ProspectContactLink.Cols.KeyColumns; }
        }

        #endregion Properties

        #region Public Methods

        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

        public static XDataTable CreateNewTable()
        {
            XDataTable t = new XDataTable(TableName);
            // These three Add calls fix ordinals 0, 1 and 2, which Clear and TableVals use
            // directly.
            t.Columns.Add("Prospect_ID", typeof(Int32)).DefaultValue = 0;
            t.Columns.Add("Contact_ID", typeof(Int32)).DefaultValue = 0;
            t.Columns.Add("Synced", typeof(System.Boolean)).DefaultValue = false;

            // Each value is cast to UserColumn by the foreach; user columns start at ordinal 3.
            foreach (UserColumn bc in UserColumns.Values)
            {
                t.Columns.Add(bc.Name, bc.ColumnType).DefaultValue = bc.DefaultValue;
            }
            return t;
        }

        public ProspectContactLink.TableVals NewTableVals()
        {
            return new ProspectContactLink.TableVals(this);
        }

        public override void Clear()
        {
            _dataRow[0] = 0;
            _dataRow[1] = 0;
            _dataRow[2] = false;

             // Starts at 3 to skip the fixed columns already set above.
             for (var i = 3; i < _dataRow.Table.Columns.Count; i++)
            {
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }   
            // The row is reset before the base Clear runs.
            base.Clear();
 	    }

        /// <summary>
        /// Unlike Load, both key conditions are always added, so the text reads as the row state, a
        /// comma, then the where for the full key pair.
        /// </summary>
        public override string ToString()
        {
            SqlWhere w = new SqlWhere();
                w = w.And(Cols.Prospect_ID, "=", this.Vals.Prospect_ID ); 
                w = w.And(Cols.Contact_ID, "=", this.Vals.Contact_ID ); 
            return String.Format("{0},{1}",this.RowState.ToString() , w.ToString());
        }

        /// <summary>
        /// Uses the static connector, so replacing DataConnector redirects saves for every
        /// instance.
        /// </summary>
        public override void Save()
        {
			 base.Save(DataConnector);
        }

        /// <summary>
        /// Passes an empty where, so no key condition narrows the load.
        /// </summary>
        public override bool Load()
	    {
		    SqlWhere w = new SqlWhere();
            return DataConnector.Load<ProspectContactLink>(this, w);
		    
	    }

	    public override bool Load(SqlWhere w)
	    {
            return DataConnector.Load<ProspectContactLink>(this,w);
	    }

      	/// <summary>
      	/// Same filter building as the two-key constructor, but the load result is returned to the
      	/// caller.
      	/// </summary>
      	public bool Load(Int32? Int32_Prospect_ID, Int32? Int32_Contact_ID)
		{

            SqlWhere w = new SqlWhere();
            if (Int32_Prospect_ID.HasValue)
            {
                w = w.And(ProspectContactLink.Cols.Prospect_ID, "=", Int32_Prospect_ID.Value);
            }
            if (Int32_Contact_ID.HasValue)
            {
                w = w.And(ProspectContactLink.Cols.Contact_ID, "=", Int32_Contact_ID.Value);
            }

            return DataConnector.Load<ProspectContactLink>(this, w);
   		}
        #endregion Public Methods

        #region Nested Structs/Classes

        /// <summary>
        /// Static descriptors shared by every instance and by the list and query code that build
        /// SqlWhere conditions.
        /// </summary>
        public class Cols
        {
            #region Public Static Fields

            public static BusinessColumn Prospect_ID = new BusinessColumn(TableName, ResourceStrings.TBL_PROSPECTCONTACTLINK, ResourceStrings.COL_PROSPECT_ID, SqlDbType.Int, "Prospect_ID", typeof(Int32), 10, 0, 4, true, false, false, false, false, null, true);
            public static BusinessColumn Contact_ID = new BusinessColumn(TableName, ResourceStrings.TBL_PROSPECTCONTACTLINK, ResourceStrings.COL_CONTACT_ID, SqlDbType.Int, "Contact_ID", typeof(Int32), 10, 0, 4, true, false, false, false, false, null, true);
            public static BusinessColumn Synced = new BusinessColumn(TableName, ResourceStrings.TBL_PROSPECTCONTACTLINK, ResourceStrings.COL_SYNCED, SqlDbType.Bit, "Synced", typeof(System.Boolean), 0, 0, 1, false, false, false, false, false, null, true);

            #endregion Public Static Fields

            #region Constructors

            public Cols()
            {
            }

            #endregion Constructors

            #region Properties

            /// <summary>
            /// Each access builds a new dictionary, so changes to the returned map do not affect
            /// later calls.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();

                cols.Add(Prospect_ID.Name, Prospect_ID);
                cols.Add(Contact_ID.Name, Contact_ID);
                cols.Add(Synced.Name, Synced);
                return cols;
                }
            }

            /// <summary>
            /// The key is the pair of both ids; Synced is left out.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();

                cols.Add(Prospect_ID.Name, Prospect_ID);
                cols.Add(Contact_ID.Name, Contact_ID);
                return cols;
                }
            }

            #endregion Properties
        }

        /// <summary>
        /// Typed accessors over the owning object's row, addressed by the ordinals set in
        /// CreateNewTable.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            #region Constructors

            public TableVals(ProspectContactLink t)
                : base(t)
            {
            }

            #endregion Constructors

            #region Public Properties

            public Int32 Prospect_ID
            {
                // Passes (Int32)0 as the default so that the cast to Int32 has a typed value to
                // work with.
                get { return (Int32)_t.GetValue(0, (Int32)0, false); }
                set { _t.SetValue(0, value); }
            }

            public Int32 Contact_ID
            {
                get { return (Int32)_t.GetValue(1, (Int32)0, false); }
                set { _t.SetValue(1, value); }
            }

            public Boolean Synced
            {
                get { return (Boolean)_t.GetValue(2, false, false); }
                set { _t.SetValue(2, value); }
            }
            #endregion Public Properties
        }

        /// <summary>
        /// Exposes only Synced, reading the raw cell from DataRow[2] instead of going through
        /// GetValue as TableVals does.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            #region Constructors

            public TableNullableVals(ProspectContactLink t)
                : base(t)
            {
            }

            #endregion Constructors

            #region Public Properties

            public object Synced
            {
                get { return _t.DataRow[2]; }
                set { _t.SetValue(2, value); }
            }

            #endregion Public Properties
        }

        #endregion Nested Structs/Classes
    }
}
