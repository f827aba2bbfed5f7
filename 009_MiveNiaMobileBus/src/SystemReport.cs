/*
 * Wraps one SystemReport record, keyed by Layout_ID together with Report_Type, as a business
 * object over a single XDataRow holding name, type and caption strings, two byte-array payloads
 * (Layout and DataSet), Inactive and IsDefault flags, then any user columns. As in SystemInfo, the
 * static connector and cached user columns are shared across instances and rebuilt when the global
 * connection changes. A new object gets a private one-row table from CreateNewTable, reset by
 * Clear; the XDataRow constructor adopts a row from a loaded table instead. TableVals and
 * TableNullableVals use fixed positions 0 to 8, so every place that lists the columns must keep
 * the same order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
    [Serializable()]
    public class SystemReport : BusinessObj
    {
        private static Dictionary<string, BusinessColumn> _userColumns;
        private static DataConnector _dataConnector = new SystemReport_SqlLiteConnector();
        static SystemReport()
        {
            // Emptying _userColumns makes the next UserColumns read call GetUserColumns again, and
            // a new connector replaces the old one; tables built before the change keep their
            // columns.
            DataConnection.GlobalConnectionChanged += delegate(object sender, EventArgs e)
            {
                _userColumns = null;
                _dataConnector = new SystemReport_SqlLiteConnector();
            };
        }
        public SystemReport()  : base("SystemReport")
        {
            // Table and row come first because Clear writes straight into _dataRow by index.
            var t = this._tempTable = SystemReport.CreateNewTable();
            this._dataRow = t.NewRow();
            t.Rows.Add(this._dataRow);
            this.Clear();
            // OnNew runs last, once the row holds its cleared values and _vals is ready.
            this._vals = this.NewTableVals();
            OnNew();
        }
        [Android.Runtime.Preserve()]
        public SystemReport(XDataRow dr) : base("SystemReport")
        {
            // Reuses the caller's table and row and does not call Clear, so loaded values stay as
            // they are.
            this._tempTable = dr.Table as XDataTable;
            this._dataRow = dr;
            // Code that selects rows from a shared table reaches the object through this link, the
            // way SystemInfo_List.Find does for SystemInfo rows.
            this._dataRow.BusinessObj = this; //extremely important to set
            this._vals = this.NewTableVals();
        }
        public SystemReport(int? Int32_Layout_ID, string String_Report_Type) : this()
        {
            // Each key part is optional: a null argument adds no condition, so (7, null) filters
            // on Layout_ID = 7 only and (null, null) adds none.
            SqlWhere w = new SqlWhere();
            if (Int32_Layout_ID != null)
                w = w.And(SystemReport.Cols.Layout_ID, "=", Int32_Layout_ID);
            if (String_Report_Type != null)
                w = w.And(SystemReport.Cols.Report_Type, "=", String_Report_Type);
            DataConnector.Load<SystemReport>(this, w, null);
        }

        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                // Filled on first read and emptied by the connection-change handler or by
                // assigning null through the setter.
                if (_userColumns == null)
                {
                    _userColumns = GetUserColumns(typeof(SystemReport));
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
        public static string TableName
        {
            get { return "SystemReport"; }
        }


        public TableVals _vals;
        public TableVals Vals
        {
            get { return this._vals; }
        }

        public override BusinessObjVals BindingVals
        {
            get
            {
                return this._vals;
            }
        }


        public override Dictionary<string, BusinessColumn> BusinessCols
        {
            get { return Cols.AllColumns; }
        }

        public override Dictionary<string, BusinessColumn> KeyCols
        {
            get { return Cols.KeyColumns; }
        }

        public override XDataTable NewTable()
        {
            return SystemReport.CreateNewTable();
        }
        public static XDataTable CreateNewTable()
        {
            XDataTable t;
            t = new XDataTable(TableName);
            // Fixed columns occupy indexes 0 to 8 in this order; user columns start at 9, matching
            // the Clear loop start and the TableVals positions, so inserting a fixed column shifts
            // all three.
            t.Columns.Add("Layout_ID", typeof(int)).DefaultValue = 0;
            t.Columns.Add("Report_Name", typeof(String)).DefaultValue = String.Empty;
            t.Columns.Add("Report_Type", typeof(String)).DefaultValue = String.Empty;
            // Each byte-array default is one array instance stored on the column, while Clear
            // writes a new empty array into the row for these two columns.
            t.Columns.Add("Layout", typeof(byte[])).DefaultValue = new byte[0];
            t.Columns.Add("DataSet", typeof(byte[])).DefaultValue = new byte[0];
            t.Columns.Add("Inactive", typeof(Boolean)).DefaultValue = (Boolean)false;
            t.Columns.Add("Category", typeof(String)).DefaultValue = String.Empty;
            t.Columns.Add("IsDefault", typeof(Boolean)).DefaultValue = (Boolean)false;
            t.Columns.Add("Report_Type_Caption", typeof(String)).DefaultValue = String.Empty;
            // UserColumns is read at call time, so each new table reflects the user columns cached
            // for the current connection.
            foreach (var c in UserColumns.Values)
                t.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;
            return t;
        }
        public TableVals NewTableVals()
        {
            return new TableVals(this);
        }

        public override void Clear()
        {
            // Fixed columns get the same values as their CreateNewTable defaults; the loop then
            // copies each user column's DefaultValue from index 9 on.
            this._dataRow[0] = 0;
            this._dataRow[1] = String.Empty;
            this._dataRow[2] = String.Empty;
            this._dataRow[3] = new byte[0];
            this._dataRow[4] = new byte[0];
            this._dataRow[5] = (Boolean)false;
            this._dataRow[6] = String.Empty;
            this._dataRow[7] = (Boolean)false;
            this._dataRow[8] = String.Empty;
            for (int i = 9; i < this._dataRow.Table.Columns.Count; i++)
                this._dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue;
            base.Clear();
        }

        public override string  ToString()
        {
            SqlWhere w = new SqlWhere();
            // Unlike the loading overloads, both key conditions are always added here whatever
            // their values, so the output names the full composite key after the row state and a
            // comma.
            w = w.And(SystemReport.Cols.Layout_ID, "=", this.Vals.Layout_ID); 
            w = w.And(SystemReport.Cols.Report_Type, "=", this.Vals.Report_Type); 
            return string.Format("{0},{1}", this.RowState, w);
        }

        public override void Save()
        {
            // Uses whichever connector is current when Save is called.
            base.Save(DataConnector);
        }

        public override bool Load()
        {
            // A fresh SqlWhere with no conditions added is passed to the connector.
            SqlWhere w = new SqlWhere();
            return DataConnector.Load<SystemReport>(this, w, null);
        }

        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load<SystemReport>(this, w, null);
        }

        /// <summary>
        /// Same optional-key filtering as the two-argument constructor, applied to an existing
        /// object; returns the connector's bool result.
        /// </summary>
        public bool Load(int? Int32_Layout_ID, string String_Report_Type)
        {
            SqlWhere w = new SqlWhere();
            if (Int32_Layout_ID != null)
                w = w.And(SystemReport.Cols.Layout_ID, "=", Int32_Layout_ID);
            if (String_Report_Type != null)
                w = w.And(SystemReport.Cols.Report_Type, "=", String_Report_Type);
            return DataConnector.Load<SystemReport>(this, w, null);
        }


    public class Cols
        {
            /// <summary>
            /// A new dictionary is built on each access, in the table's column order;
            /// Dictionary.Add throws ArgumentException if two columns share a Name.
            /// </summary>
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
                    d.Add(Layout_ID.Name, Layout_ID);
                    d.Add(Report_Name.Name, Report_Name);
                    d.Add(Report_Type.Name, Report_Type);
                    d.Add(Layout.Name, Layout);
                    d.Add(DataSet.Name, DataSet);
                    d.Add(Inactive.Name, Inactive);
                    d.Add(Category.Name, Category);
                    d.Add(IsDefault.Name, IsDefault);
                    d.Add(Report_Type_Caption.Name, Report_Type_Caption);
                    return d;
                }
            }
            /// <summary>
            /// The key is the pair Layout_ID and Report_Type, the same two columns the two-argument
            /// constructor, the Load overload and ToString filter on.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
                    d.Add(Layout_ID.Name, Layout_ID);
                    d.Add(Report_Type.Name, Report_Type);
                    return d;
                }
            }
            /// <summary>
            /// Each descriptor names the table through the outer TableName and takes two
            /// ResourceStrings entries, one for the table and one for the column.
            /// </summary>
            public static BusinessColumn Layout_ID = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SYSTEMREPORT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_LAYOUT_ID, SqlDbType.Int, "Layout_ID", typeof(int), 10, 0, 4, true, true, false, false, false, null, true);
            public static BusinessColumn Report_Name = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SYSTEMREPORT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_REPORT_NAME, SqlDbType.NVarChar, "Report_Name", typeof(String), 0, 0, 500, false, false, false, false, false, null, true);
            public static BusinessColumn Report_Type = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SYSTEMREPORT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_REPORT_TYPE, SqlDbType.VarChar, "Report_Type", typeof(String), 0, 0, 50, true, false, false, false, false, null, true);
            /// <summary>
            /// Layout and DataSet are declared as SqlDbType.Image with CLR type byte[], matching
            /// their byte-array columns in CreateNewTable.
            /// </summary>
            public static BusinessColumn Layout = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SYSTEMREPORT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_LAYOUT, SqlDbType.Image, "Layout", typeof(byte[]), 0, 0, 16, false, false, false, false, false, null, true);
            public static BusinessColumn DataSet = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SYSTEMREPORT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DATASET, SqlDbType.Image, "DataSet", typeof(byte[]), 0, 0, 16, false, false, false, false, false, null, true);
            public static BusinessColumn Inactive = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SYSTEMREPORT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_INACTIVE, SqlDbType.Bit, "Inactive", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Category = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SYSTEMREPORT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_CATEGORY, SqlDbType.NVarChar, "Category", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
            public static BusinessColumn IsDefault = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SYSTEMREPORT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ISDEFAULT, SqlDbType.Bit, "IsDefault", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
            public static BusinessColumn Report_Type_Caption = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_SYSTEMREPORT, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_REPORT_TYPE_CAPTION, SqlDbType.NVarChar, "Report_Type_Caption", typeof(String), 0, 0, 50, false, false, false, false, false, null, true);
        }

        public class TableVals : BusinessObjVals
        {
            public TableVals(SystemReport t) : base(t) {}
            /// <summary>
            /// Getters read by position via GetValue with the same default CreateNewTable sets and
            /// cast to the property type, so a cell holding another type throws
            /// InvalidCastException; setters write the same position via SetValue.
            /// </summary>
            public int Layout_ID
            {
                get { return (int)(this._t.GetValue(0, 0, false)); }
                set { this._t.SetValue(0, value); }
            }
            public string Report_Name
            {
                get { return (String)(this._t.GetValue(1, string.Empty, false)); }
                set { this._t.SetValue(1, value); }
            }
            public string Report_Type
            {
                get { return (String)(this._t.GetValue(2, string.Empty, false)); }
                set { this._t.SetValue(2, value); }
            }
            public byte[] Layout
            {
                // A new empty array is passed as the default on every read of Layout.
                get { return (byte[])(this._t.GetValue(3, new byte[0], false)); }
                set { this._t.SetValue(3, value); }
            }
            public byte[] DataSet
            {
                get { return (byte[])(this._t.GetValue(4, new byte[0], false)); }
                set { this._t.SetValue(4, value); }
            }
            public bool Inactive
            {
                get { return (Boolean)(this._t.GetValue(5, false, false)); }
                set { this._t.SetValue(5, value); }
            }
            public string Category
            {
                get { return (String)(this._t.GetValue(6, string.Empty, false)); }
                set { this._t.SetValue(6, value); }
            }
            public bool IsDefault
            {
                get { return (Boolean)(this._t.GetValue(7, false, false)); }
                set { this._t.SetValue(7, value); }
            }
            public string Report_Type_Caption
            {
                get { return (String)(this._t.GetValue(8, string.Empty, false)); }
                set { this._t.SetValue(8, value); }
            }
        }
        /// <summary>
        /// Exposes the seven non-key columns as raw objects straight from DataRow, so DBNull values
        /// come through uncast; Layout_ID and Report_Type have no members here.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(SystemReport t) : base(t) { }
            public object Report_Name
            {
                get { return this._t.DataRow[1]; }
                // Reads bypass GetValue, but writes still go through SetValue.
                set { this._t.SetValue(1, value); }
            }
            public object Layout
            {
                get { return this._t.DataRow[3]; }
                set { this._t.SetValue(3, value); }
            }
            public object DataSet
            {
                get { return this._t.DataRow[4]; }
                set { this._t.SetValue(4, value); }
            }
            public object Inactive
            {
                get { return this._t.DataRow[5]; }
                set { this._t.SetValue(5, value); }
            }
            public object Category
            {
                get { return this._t.DataRow[6]; }
                set { this._t.SetValue(6, value); }
            }
            public object IsDefault
            {
                get { return this._t.DataRow[7]; }
                set { this._t.SetValue(7, value); }
            }
            public object Report_Type_Caption
            {
                get { return this._t.DataRow[8]; }
                set { this._t.SetValue(8, value); }
            }
        }

 
    }
}
