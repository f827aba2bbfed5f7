namespace MiveNia.Mobile.Bus
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using MiveNia.Data.Ares.Data;
    using Localization = MiveNia.Mobile.Localization.Device.PCL;
    
    
    /// <summary>The ProspectClass object is a tool for working with data in the ProspectClass table.</summary>
    [Serializable()]
    public partial class ProspectClass : BusinessObj
    {
        
        public ProspectClass.TableVals _vals;

        private static Dictionary<string, BusinessColumn> _userColumns = null;
        private static DataConnector _dataConnector;

        static ProspectClass()
        {
            _dataConnector = new ProspectClass_SqlLiteConnector();
            // Any change of the global connection drops the cached user columns and replaces the
            // connector, so tables built afterwards pick up the new database's user columns.
            DataConnection.GlobalConnectionChanged += (sender, e) => { _userColumns = null; _dataConnector = new ProspectClass_SqlLiteConnector(); };
        }
        
        /// <summary>Create a new instance of a ProspectClass object.</summary>
        public ProspectClass()
            : base("ProspectClass")
        {
            // The row is added to its own private table before Clear runs, because Clear writes
            // through the row's table to reset the user columns.
            XDataTable dt = _tempTable = CreateNewTable();
            _dataRow = dt.NewRow();
            dt.Rows.Add(_dataRow);

            // Clear sets the three fixed columns to 0 and empty strings and each user column to
            // its default, so a new object never starts with null values.
            Clear();

            _vals = new ProspectClass.TableVals(this);
            // OnNew runs last, after the row and the value accessor exist, so anything it sets
            // through Vals lands in the cleared row.
            OnNew();
        }

        /// <summary>Create a new instance of the ProspectClass object and initialize the internal XDataRow
        /// with the values passed in.</summary>
        /// <param name="dr">XDataRow  to associate the object with.</param>
        [Android.Runtime.Preserve()]
        public ProspectClass(XDataRow dr)
            : base("ProspectClass")
        {
            // The object wraps an existing row and its table instead of copying them, and
            // registers itself on the row so that Find can map a selected row back to this object.
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            _dataRow.BusinessObj = this;
            _vals = new ProspectClass.TableVals(this);
        }

        /// <summary>Create a new instance of the ProspectClass object and load the initial data using the primay key(s).</summary>
        /// <param name="Int32_Prospect_Class_ID">Int32: the value for column ProspectClass.Int32_Prospect_Class_ID used to load</param>
        public ProspectClass(Int32? Int32_Prospect_Class_ID)
            : this()
        {
            SqlWhere w = new SqlWhere();
            // With a null ID the filter stays empty, so the load is not limited to one key.
            if (Int32_Prospect_Class_ID != null) w = w.And(Cols.Prospect_Class_ID, "=", Int32_Prospect_Class_ID);
            DataConnector.Load<ProspectClass>(this, w, null);
        }

        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                // Built lazily and cached until a connection change resets it; a value set from
                // outside replaces the cache until the next reset.
                if (_userColumns == null)
                {
                    _userColumns = GetUserColumns(typeof(ProspectClass));
                }
                return _userColumns;
            }
            set
            {
                _userColumns = value;
            }
        }

        public static DataConnector DataConnector
        {
            get { return _dataConnector; }
            set { _dataConnector = value; }
        }

        /// <summary>Returns the ProspectClass object's table name as a string.</summary>
        public static string TableName
        {
            get
            {
                return "ProspectClass";
            }
        }

        /// <summary>Returns the ProspectClass object's column values as a ProspectClass.TableVals class.</summary>
        public TableVals Vals
        {
            get
            {
                return _vals;
            }
        }

        public override BusinessObjVals BindingVals
        {
            get { return _vals; }
        }

        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return Cols.AllColumns; }
        }

        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get { return Cols.KeyColumns; }
        }

        /// <summary>Column definitions for the ProspectClass table.</summary>
        public class Cols
        {
            /// <summary>All columns for the ProspectClass Table</summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    // A new dictionary is built on every call, so callers may change it without
                    // affecting the column definitions.
                    Dictionary<string, BusinessColumn> _cols = new Dictionary<string, BusinessColumn>();
                    _cols.Add(Prospect_Class_ID.Name, Prospect_Class_ID);
                    _cols.Add(Prospect_Class.Name, Prospect_Class);
                    _cols.Add(Prospect_Class_Description.Name, Prospect_Class_Description);
                    return _cols;
                }
            }

            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> _cols = new Dictionary<string, BusinessColumn>();
                    _cols.Add(Prospect_Class_ID.Name, Prospect_Class_ID);
                    return _cols;
                }
            }

            /// <summary>
            /// <para>Table:    ProspectClass</para>
            /// <para>Column:   Prospect_Class_ID</para>
            /// <para>DB Type:  int, not null, default: 0</para>
            /// </summary>
            public static BusinessColumn Prospect_Class_ID = new BusinessColumn("ProspectClass", Localization.ResourceStrings.TBL_PROSPECTCLASS, Localization.ResourceStrings.COL_PROSPECT_CLASS_ID, SqlDbType.Int, "Prospect_Class_ID", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);

            /// <summary>
            /// <para>Table:    ProspectClass</para>
            /// <para>Column:   Prospect_Class</para>
            /// <para>DB Type:  varchar, null, default: string.Empty</para>
            /// </summary>
            public static BusinessColumn Prospect_Class = new BusinessColumn("ProspectClass", Localization.ResourceStrings.TBL_PROSPECTCLASS, Localization.ResourceStrings.COL_PROSPECT_CLASS, SqlDbType.VarChar, "Prospect_Class", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);

            /// <summary>
            /// <para>Table:    ProspectClass</para>
            /// <para>Column:   Prospect_Class_Description</para>
            /// <para>DB Type:  varchar, null, default: string.Empty</para>
            /// </summary>
            public static BusinessColumn Prospect_Class_Description = new BusinessColumn("ProspectClass", Localization.ResourceStrings.TBL_PROSPECTCLASS, Localization.ResourceStrings.COL_PROSPECT_CLASS_DESCRIPTION, SqlDbType.VarChar, "Prospect_Class_Description", typeof(string), 0, 0, 500, false, false, false, false, false, null, true);
        }

        /// <summary>Returns a new, empty table with the ProspectClass object's columns.</summary>
        public override XDataTable NewTable()
        {
            return ProspectClass.CreateNewTable();
        }

        public static XDataTable CreateNewTable()
        {
            XDataTable newTable = new XDataTable("ProspectClass");
            newTable.Columns.Add("Prospect_Class_ID", typeof(Int32)).DefaultValue = 0;
            newTable.Columns.Add("Prospect_Class", typeof(String)).DefaultValue = string.Empty;
            newTable.Columns.Add("Prospect_Class_Description", typeof(String)).DefaultValue = string.Empty;

            // User columns come after the three fixed columns, so they start at index 3, which
            // Clear depends on.
            foreach (UserColumn userColumn in UserColumns.Values)
            {
                newTable.Columns.Add(userColumn.Name, userColumn.ColumnType).DefaultValue = userColumn.DefaultValue;
            }

			return newTable;
        }

        public ProspectClass.TableVals NewTableVals()
        {
            return new ProspectClass.TableVals(this);
        }

        /// <summary> Clear all column values.</summary>
        public override void Clear()
        {
            // Indexes 0 to 2 must match the order of the columns added in CreateNewTable.
            this._dataRow[0] = 0;
            this._dataRow[1] = string.Empty;
            this._dataRow[2] = string.Empty;
            // Every column from index 3 on is a user column and is reset to its own default value.
            for (int i = 3; i < _dataRow.Table.Columns.Count; ++i)
            {
                this._dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            }

            base.Clear();
        }
        
        public override string ToString()
        {
            SqlWhere w = new SqlWhere();
            // Only the key column is shown, joined after the row state by a comma, for example the
            // row state, then a comma, then the text of the filter on Prospect_Class_ID.
            w = w.And(ProspectClass.Cols.Prospect_Class_ID, "=", this.Vals.Prospect_Class_ID);
            return string.Format("{0},{1}", this.RowState.ToString(), w.ToString());
        }
        
        /// <summary>Update the database with any changes in the ProspectClass object.</summary>
        public override void Save()
        {
            Save(ProspectClass.DataConnector);
        }

        public override bool Load()
        {
            SqlWhere w = new SqlWhere();
            // The filter limits the load to the record matching this object's own key value.
            w = w.And(Cols.Prospect_Class_ID, "=", this.Vals.Prospect_Class_ID);
            return DataConnector.Load<ProspectClass>(this, w, null);
        }

        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load<ProspectClass>(this, w, null);
        }
        /// <summary>Load the ProspectClass object from the Database with the key(s) passed in.</summary>
        /// <param name="Int32_Prospect_Class_ID">Int32: the value for column ProspectClass.Int32_Prospect_Class_ID used to load</param>
        public bool Load(Int32? Int32_Prospect_Class_ID)
        {
            SqlWhere w = new SqlWhere();
            // A null ID leaves the filter empty, the same as calling Load with no arguments.
            if (Int32_Prospect_Class_ID != null) w = w.And(Cols.Prospect_Class_ID, "=", Int32_Prospect_Class_ID);
            return DataConnector.Load<ProspectClass>(this, w, null);
        }

        /// <summary> Convenience accessor for easy access to object properties.</summary>
        public class TableVals : BusinessObjVals
        {
            public TableVals(ProspectClass t)
                : base(t)
            {
            }

            /// INT NOT NULL 
            public Int32 Prospect_Class_ID
            {
                // A stored null reads as 0 and never causes a failed cast.
                get { return (Int32)_t.GetValue(0, 0, false); }
                set { _t.SetValue(0, value); }
            }

            /// VARCHAR NULL 
            public String Prospect_Class
            {
                // A stored null reads as an empty string.
                get { return (String)_t.GetValue(1, string.Empty, false); }
                set { _t.SetValue(1, value); }
            }

            /// VARCHAR NULL 
            public String Prospect_Class_Description
            {
                get { return (String)_t.GetValue(2, string.Empty, false); }
                set { _t.SetValue(2, value); }
            }

        }

        /// <summary>
        /// Unlike TableVals, these getters return the raw cell and do not replace null, so a caller
        /// can tell a null from an empty string.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(ProspectClass t)
                : base(t)
            {
            }

            /// VARCHAR NULL 
            public Object Prospect_Class
            {
                get { return _t.DataRow[1]; }
                set { _t.SetValue(1, value); }
            }

            /// VARCHAR NULL 
            public Object Prospect_Class_Description
            {
                get { return _t.DataRow[2]; }
                set { _t.SetValue(2, value); }
            }

        }
    }
}
