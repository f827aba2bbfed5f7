/*
 * Maps one row of the UofmScheduleDetail table, made of six fixed columns plus any user-defined
 * columns, to a business object that wraps an XDataRow. TableVals reads and writes typed values by
 * column index 0–5, and TableNullableVals hands back the raw row values. Loading and saving go
 * through a static DataConnector shared with the list class. That connector is a SQLite connector,
 * and it is replaced, along with the cached user columns, whenever the global connection changes.
 * Key lookups filter on UOfM_Schedule and Seq_Number, so the column order in Cols, CreateNewTable,
 * Clear and the index-based properties must stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    #region UofmScheduleDetail...
    [Serializable]
    public class UofmScheduleDetail : BusinessObj
    {
        /// <summary>
        /// Wraps a row that already sits in a table instead of building a new one, and stores this
        /// object on the row's BusinessObj so that code holding only the row, such as the list's
        /// Find, can get back to it. Preserve keeps the Xamarin linker from removing this
        /// constructor.
        /// </summary>
        [Android.Runtime.Preserve]
        public UofmScheduleDetail(XDataRow dr)
            : base(TableName)
        {
            // The as-cast leaves _tempTable null if the row's table is not an XDataTable.
            this._tempTable = dr.Table as XDataTable;

            this._dataRow = dr;
            this._dataRow.BusinessObj = this;
            this._vals = this.NewTableVals();
        }

        #region User-Defined Columns...
        /// <summary>
        /// Loaded lazily on first read and set back to null by the connection-change handler, so
        /// the next read fetches them again for the new connection.
        /// </summary>
        private static Dictionary<String, BusinessColumn> _userColumns; 
        public static Dictionary<String, BusinessColumn> UserColumns 
        { 
            get
            {
                if (_userColumns == null)
                    _userColumns = BusinessObj.GetUserColumns(typeof(UofmScheduleDetail));

                return _userColumns; 
            } 
            set { _userColumns = value; } 
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Builds a private one-row table, and Clear then sets every column to its empty value or
        /// default before OnNew runs, so a new object starts with empty strings and zeros.
        /// </summary>
        public UofmScheduleDetail()
            : base(TableName)
        {
            this._tempTable = CreateNewTable();
            this._dataRow = this._tempTable.NewRow();
            this._tempTable.Rows.Add(this._dataRow);
            this.Clear();
            this._vals = this.NewTableVals();
            this.OnNew();
        }

        /// <summary>
        /// Loads this instance of UofmScheduleDetail with the specified primary key(s)...
        /// </summary> 
        /// <remarks>An exception will be thrown if no records are found</remarks> 
        public UofmScheduleDetail(String String_UOfM_Schedule, Int32? Int32_Seq_Number)
            : this()
        {
            // The default constructor has already run, so the row is cleared before loading. A
            // null argument drops that key from the filter, and with both null the filter has no
            // conditions. The connector's result is discarded.
            SqlWhere w = new SqlWhere();
            if (String_UOfM_Schedule != null)
                w = w.And(Cols.UOfM_Schedule, "=", String_UOfM_Schedule);
            if (Int32_Seq_Number != null)
                w = w.And(Cols.Seq_Number, "=", Int32_Seq_Number);
            DataConnector.Load<UofmScheduleDetail>(this, w, null);
        }


        #region Connection...

        /// <summary>
        /// Shared by every instance and by UofmScheduleDetail_List, so replacing it redirects all
        /// of their loads and saves.
        /// </summary>
        public static DataConnector DataConnector { get { return _dataConnector; } set { _dataConnector = value; } }

        static UofmScheduleDetail()
        {
            _dataConnector = new UofmScheduleDetail_SqlLiteConnector();
            // Rebuilds the connector and clears the user-column cache; tables created earlier keep
            // the user columns they were built with.
            DataConnection.GlobalConnectionChanged += (sender, e) => 
                { 
                    _userColumns = null; 
                    _dataConnector = new UofmScheduleDetail_SqlLiteConnector(); 
                };
        }

        private static DataConnector _dataConnector;
        #endregion

        #endregion

        #region Statics: Table, Cols..
        /// <summary>
        /// Hides the base member and is passed both to the base constructor and to the connector as
        /// the table name.
        /// </summary>
        public new static String TableName { get { return "UofmScheduleDetail"; } }
        public class Cols
        {
            /// <summary>
            /// Declared in the same order as row indexes 0–5, which TableVals, TableNullableVals
            /// and Clear use directly.
            /// </summary>
            public static BusinessColumn UOfM_Schedule = new BusinessColumn(TableName, ResourceStrings.TBL_UOFMSCHEDULEDETAIL, ResourceStrings.COL_UOFM_SCHEDULE, SqlDbType.Char, "UOfM_Schedule", typeof(String), 0, 0, 11, true, false, false, false, false, null, true);
            public static BusinessColumn UOfM = new BusinessColumn(TableName, ResourceStrings.TBL_UOFMSCHEDULEDETAIL, ResourceStrings.COL_UOFM, SqlDbType.Char, "UOfM", typeof(String), 0, 0, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Seq_Number = new BusinessColumn(TableName, ResourceStrings.TBL_UOFMSCHEDULEDETAIL, ResourceStrings.COL_SEQ_NUMBER, SqlDbType.Int, "Seq_Number", typeof(Int32), 10, 0, 4, true, false, false, false, false, null, true);
            public static BusinessColumn Equiv_UOfM = new BusinessColumn(TableName, ResourceStrings.TBL_UOFMSCHEDULEDETAIL, ResourceStrings.COL_EQUIV_UOFM, SqlDbType.Char, "Equiv_UOfM", typeof(String), 0, 0, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Equiv_Qty = new BusinessColumn(TableName, ResourceStrings.TBL_UOFMSCHEDULEDETAIL, ResourceStrings.COL_EQUIV_QTY, SqlDbType.Decimal, "Equiv_Qty", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Qty_Base_UOfM = new BusinessColumn(TableName, ResourceStrings.TBL_UOFMSCHEDULEDETAIL, ResourceStrings.COL_QTY_BASE_UOFM, SqlDbType.Decimal, "Qty_Base_UOfM", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true);

            /// <summary>
            /// Builds a new dictionary on every read, so callers can change it without affecting
            /// others. It holds only the six fixed columns, not the user columns.
            /// </summary>
            public static Dictionary<String, BusinessColumn> AllColumns
            {
                get
                {
                    Dictionary<String, BusinessColumn> d = new Dictionary<String, BusinessColumn>();
                    d.Add(UOfM_Schedule.Name, UOfM_Schedule);
                    d.Add(UOfM.Name, UOfM);
                    d.Add(Seq_Number.Name, Seq_Number);
                    d.Add(Equiv_UOfM.Name, Equiv_UOfM);
                    d.Add(Equiv_Qty.Name, Equiv_Qty);
                    d.Add(Qty_Base_UOfM.Name, Qty_Base_UOfM);
                    return d;
                }
            }

            /// <summary>
            /// The two columns that ToString and Load() filter on.
            /// </summary>
            public static Dictionary<String, BusinessColumn> KeyColumns
            {
                get
                {
                    Dictionary<String, BusinessColumn> d = new Dictionary<String, BusinessColumn>();
                    d.Add(UOfM_Schedule.Name, UOfM_Schedule);
                    d.Add(Seq_Number.Name, Seq_Number);
                    return d;
                }
            }
        }
        #endregion

        #region TableVals...
        public TableVals _vals;
        public TableVals Vals { get { return _vals; } }
        public override BusinessObjVals BindingVals { get { return _vals; } }

        /// <summary>
        /// Each property reads or writes its column by fixed index. Each getter passes GetValue the
        /// matching empty value: String.Empty, 0 or 0M.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            public TableVals(UofmScheduleDetail t) : base(t) { }

            #region Properties: ValueType...
            public String UOfM_Schedule
            {
                get { return (String)_t.GetValue(0, String.Empty, false); }
                set { _t.SetValue(0, value); }
            }

            public String UOfM
            {
                get { return (String)_t.GetValue(1, String.Empty, false); }
                set { _t.SetValue(1, value); }
            }

            public Int32 Seq_Number
            {
                // The default is the int literal 0, so the unboxing cast to Int32 matches its
                // type; the Decimal getters pass 0M for the same reason.
                get { return (Int32)_t.GetValue(2, 0, false); }
                set { _t.SetValue(2, value); }
            }

            public String Equiv_UOfM
            {
                get { return (String)_t.GetValue(3, String.Empty, false); }
                set { _t.SetValue(3, value); }
            }

            public Decimal Equiv_Qty
            {
                get { return (Decimal)_t.GetValue(4, 0M, false); }
                set { _t.SetValue(4, value); }
            }

            public Decimal Qty_Base_UOfM
            {
                get { return (Decimal)_t.GetValue(5, 0M, false); }
                set { _t.SetValue(5, value); }
            }
            #endregion
        }

        /// <summary>
        /// The getters read DataRow directly, so a DBNull comes back as is. Only the non-key
        /// columns 1, 3, 4 and 5 are exposed here.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(UofmScheduleDetail t) : base(t) { }

            #region Properties: NullableType...
            public Object UOfM
            {
                get { return _t.DataRow[1]; }
                set { _t.SetValue(1, value); }
            }

            public Object Equiv_UOfM
            {
                get { return _t.DataRow[3]; }
                set { _t.SetValue(3, value); }
            }

            public Object Equiv_Qty
            {
                get { return _t.DataRow[4]; }
                set { _t.SetValue(4, value); }
            }

            public Object Qty_Base_UOfM
            {
                get { return _t.DataRow[5]; }
                set { _t.SetValue(5, value); }
            }
            #endregion
        }
        #endregion

        #region Methods: Columns, Clear, Save, Load...

        public override Dictionary<String, BusinessColumn> BusinessCols
        {
            get { return Cols.AllColumns; }
        }

        public override Dictionary<String, BusinessColumn> KeyCols
        {
            get { return Cols.KeyColumns; }
        }

        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

        /// <summary>
        /// The six fixed columns are added first so they take positions 0–5. User columns follow
        /// from position 6, and reading UserColumns here triggers their lazy load.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable dt = new XDataTable(TableName);
            dt.Columns.Add("UOfM_Schedule", typeof(System.String)).DefaultValue = System.String.Empty;
            dt.Columns.Add("UOfM", typeof(System.String)).DefaultValue = System.String.Empty;
            dt.Columns.Add("Seq_Number", typeof(System.Int32)).DefaultValue = 0;
            dt.Columns.Add("Equiv_UOfM", typeof(System.String)).DefaultValue = System.String.Empty;
            dt.Columns.Add("Equiv_Qty", typeof(System.Decimal)).DefaultValue = System.Decimal.Zero;
            dt.Columns.Add("Qty_Base_UOfM", typeof(System.Decimal)).DefaultValue = System.Decimal.Zero;
            foreach (UserColumn uc in UserColumns.Values)
            {
                dt.Columns.Add(uc.Name, uc.ColumnType).DefaultValue = uc.DefaultValue;
            }
            return dt;
        }

        public TableVals NewTableVals()
        {
            return new TableVals(this);
        }

        /// <summary>
        /// Indexes 0–5 are reset explicitly, and the loop covers any user columns with their
        /// DefaultValue; for example, a table with 8 columns resets 6 and 7 in the loop. base.Clear
        /// runs only after the row values are set.
        /// </summary>
        public override void Clear()
        {
            this._dataRow[0] = String.Empty;
            this._dataRow[1] = String.Empty;
            this._dataRow[2] = 0;
            this._dataRow[3] = String.Empty;
            this._dataRow[4] = Decimal.Zero;
            this._dataRow[5] = Decimal.Zero;
            for (int i = 6; i < this._dataRow.Table.Columns.Count; i++)
            {
                this._dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue;
            }
            base.Clear();
        }

        public override String ToString()
        {
            // Produces the row state followed by the text of a filter on the two key values, which
            // identifies the record without listing the other columns.
            SqlWhere w = new SqlWhere();
            w = w.And(Cols.UOfM_Schedule, "=", this.Vals.UOfM_Schedule); 
            w = w.And(Cols.Seq_Number, "=", this.Vals.Seq_Number);
            return String.Format("{0},{1}", this.RowState, w.ToString());
        }

        /// <summary>
        /// Delegates to the base Save with the shared connector.
        /// </summary>
        public override void Save()
        {
            this.Save(UofmScheduleDetail.DataConnector);
        }

        public override bool Load()
        {
            // Filters on this record's current key values.
            SqlWhere w = new SqlWhere();
            w = w.And(Cols.UOfM_Schedule, "=", this.Vals.UOfM_Schedule);
            w = w.And(Cols.Seq_Number, "=", this.Vals.Seq_Number);

            // Unlike the keyed overload, both keys are always included. On a freshly constructed
            // object this filters on an empty schedule and Seq_Number 0.
            return UofmScheduleDetail.DataConnector.Load<UofmScheduleDetail>(this, w, null);
        }

        public override bool Load(SqlWhere w)
        {
            // Takes any filter, so it may match records by non-key columns.
            return UofmScheduleDetail.DataConnector.Load<UofmScheduleDetail>(this, w, null);
        }

		/// <summary>
		/// Loads this instance of UofmScheduleDetail with the specified primary key(s)...
		/// </summary>
		/// <remarks>An exception will be thrown if no records are found</remarks>
		public bool Load(String String_UOfM_Schedule, Int32? Int32_Seq_Number)
		{
			// Omits a null key in the same way as the keyed constructor, but returns the
			// connector's result.
			SqlWhere w = new SqlWhere();
			if (String_UOfM_Schedule != null)
				w = w.And(Cols.UOfM_Schedule, "=", String_UOfM_Schedule);
			if (Int32_Seq_Number != null)
				w = w.And(Cols.Seq_Number, "=", Int32_Seq_Number);
            return UofmScheduleDetail.DataConnector.Load<UofmScheduleDetail>(this, w, null);
		}

		#endregion
    }
    #endregion
}
