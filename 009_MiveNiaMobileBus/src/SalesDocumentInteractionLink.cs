using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using System;
using System.Collections.Generic;
using System.Data;

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// One link row tying an interaction to a sales document; the key is Interaction_ID,
    /// Sales_Doc_Type and Sales_Doc_Num together.
    /// </summary>
    [Serializable]
    public class SalesDocumentInteractionLink : BusinessObj
    {
        /// <summary>
        /// <para>Used to maintain client-context filtering data when synchronizing between server and client or mobile device.</para> 
        /// </summary>
        private static Dictionary<String, BusinessColumn> _userColumns = null;
        /// <summary>
        /// Runs once, before the first use of the type, so DataConnector is never null at first
        /// access.
        /// </summary>
        static SalesDocumentInteractionLink()
        {
            _dataConnector = new SalesDocumentInteractionLink_SqlLiteConnector();
            // When the global connection changes, the user column cache is dropped and the
            // connector rebuilt. The next CreateNewTable then reads the user columns again for the
            // new connection.
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                _userColumns = null;
                _dataConnector = new SalesDocumentInteractionLink_SqlLiteConnector();
            };
        }

        public class Cols
        {
            /// <summary>
            /// The trailing flags differ from Synced only in the one that is true for the three key
            /// columns. Sizes given are 10 digits for the int, and 15 and 21 characters for the
            /// strings.
            /// </summary>
            public static BusinessColumn Interaction_ID = new BusinessColumn(SalesDocumentInteractionLink.TableName, ResourceStrings.TBL_SALESDOCUMENTINTERACTIONLINK, ResourceStrings.COL_INTERACTION_ID, SqlDbType.Int, "Interaction_ID", typeof(Int32), 10, 0, 4, true, false, false, false, false, null, true);
            /// <summary>
            /// <para>Type of sales document (Quote, Open, ORD, POs)</para>
            /// </summary>
            public static BusinessColumn Sales_Doc_Type = new BusinessColumn(SalesDocumentInteractionLink.TableName, ResourceStrings.TBL_SALESDOCUMENTINTERACTIONLINK, ResourceStrings.COL_SALES_DOC_TYPE, SqlDbType.VarChar, "Sales_Doc_Type", typeof(String), 0, 0, 15, true, false, false, false, false, null, true);
            public static BusinessColumn Sales_Doc_Num = new BusinessColumn(SalesDocumentInteractionLink.TableName, ResourceStrings.TBL_SALESDOCUMENTINTERACTIONLINK, ResourceStrings.COL_SALES_DOC_NUM, SqlDbType.VarChar, "Sales_Doc_Num", typeof(String), 0, 0, 21, true, false, false, false, false, null, true);
            /// <summary>
            /// The only column not in KeyColumns; it is left out of key filters and ToString.
            /// </summary>
            public static BusinessColumn Synced = new BusinessColumn(SalesDocumentInteractionLink.TableName, ResourceStrings.TBL_SALESDOCUMENTINTERACTIONLINK, ResourceStrings.COL_SYNCED, SqlDbType.Bit, "Synced", typeof(Boolean), 0, 0, 1, false, false, false, false, false, null, true);
            /// <summary>
            /// <para>All column structures for this BusinessObj</para>
            /// </summary>
            public static Dictionary<String, BusinessColumn> AllColumns
            {
                // A new dictionary is built on every call, so callers may change it without
                // affecting the class. Insertion order matches the DataRow indexes 0 to 3.
                get
                {
                    Dictionary<String, BusinessColumn> _columns = new Dictionary<String, BusinessColumn>();
                    _columns.Add(Interaction_ID.Name, Interaction_ID);
                    _columns.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
                    _columns.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
                    _columns.Add(Synced.Name, Synced);

                    return _columns;
                }
            }

            /// <summary>
            /// <para>Column structures for this BusinessObj Unique Key</para>
            /// </summary>
            public static Dictionary<String, BusinessColumn> KeyColumns
            {
                // Unique key of three columns; Synced is left out.
                get
                {
                    Dictionary<String, BusinessColumn> _columns = new Dictionary<String, BusinessColumn>();
                    _columns.Add(Interaction_ID.Name, Interaction_ID);
                    _columns.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
                    _columns.Add(Sales_Doc_Num.Name, Sales_Doc_Num);


                    return _columns;
                }
            }
        }


        /// <summary>
        /// <para>Additional column definitions imported after design time.</para> 
        /// </summary>
        public static Dictionary<String, BusinessColumn> UserColumns
        {
            get
            {
                // Loaded lazily and cached; a null value, set directly or by a connection change,
                // forces a reload.
                if (_userColumns == null)
                {
                    _userColumns = BusinessObj.GetUserColumns(typeof(SalesDocumentInteractionLink));
                }

                return _userColumns;
            }
            set
            {
                _userColumns = value;
            }
        }

        //:begin - custom value structure
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(SalesDocumentInteractionLink t)
                : base(t)
            {
            }

            /// <summary>
            /// Reads index 3, which CreateNewTable puts on Synced; the raw
            /// value is returned without conversion, so DBNull can come back.
            /// </summary>
            public object Synced
            {
                get { return _t.DataRow[3]; }
                set { _t.SetValue(3, value); }
            }

        }

        public class TableVals : BusinessObjVals
        {
            public TableVals(SalesDocumentInteractionLink t)
                : base(t)
            {
            }

            /// <summary>
            /// The indexes 0 to 3 here must match the column order in CreateNewTable and Clear.
            /// </summary>
            public Int32 Interaction_ID
            {
                // The second argument is the fallback value passed to GetValue: 0 here,
                // string.Empty for the strings and false for Synced.
                get { return (Int32)_t.GetValue(0, 0, false); }
                set { _t.SetValue(0, value); }
            }
            public String Sales_Doc_Type
            {
                get { return (String)_t.GetValue(1, string.Empty, false); }
                set { _t.SetValue(1, value); }
            }
            public String Sales_Doc_Num
            {
                get { return (String)_t.GetValue(2, string.Empty, false); }
                set { _t.SetValue(2, value); }
            }
            public Boolean Synced
            {
                get { return (Boolean)_t.GetValue(3, false, false); }
                set { _t.SetValue(3, value); }
            }
        }
        //:end - custom value structure

        //:begin - value structure accessor
        public SalesDocumentInteractionLink.TableVals _vals;
        public SalesDocumentInteractionLink.TableVals Vals { get { return _vals; } }

        public override BusinessObjVals BindingVals
        {
            get { return _vals; }
        }
        //:end - value structure accessor


        //:begin - constructors
        public SalesDocumentInteractionLink()
            : base("SalesDocumentInteractionLink")
        {
            //:so we can get access to the BusinessColumn collection to create the datatable
            base._tempTable = base._tempTable = CreateNewTable();
            // The constructor makes a single-row table to hold the object's values, so
            // BusinessCols are there before any load.
            base._dataRow = base._tempTable.NewRow();

            base._tempTable.Rows.Add(base._dataRow);

            // Clear must run after the row is added and before _vals is created; OnNew runs last,
            // once the defaults are set.
            Clear();
            //:default values
            _vals = NewTableVals();
            OnNew();

        }

        /// <summary>
        /// Kept from the Android linker, since it is reached by reflection rather than by a direct
        /// call.
        /// </summary>
        [Android.Runtime.Preserve()]
        public SalesDocumentInteractionLink(XDataRow dr)
            : base("SalesDocumentInteractionLink")
        {
            // Wraps an existing row without clearing it. It shares that row's table and links the
            // row back to this object, which is what the list Find methods cast to.
            base._tempTable = dr.Table as XDataTable;
            base._dataRow = dr;
            base._dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }

        /// <summary> 
        /// <para>This is a convenient constructor that will query the DataConnector for ROW of data based on the Class' KeyColumns</para> 
        /// </summary> 
        /// <param name="Int32_Interaction_ID">Foreign Key to Interaction table</param> 
        /// <param name="String_Sales_Doc_Type">Type of sales document (Quote, Open, ORD, POs)</param> 
        /// <param name="String_Sales_Doc_Num">Number of sales document</param> 
        public SalesDocumentInteractionLink(Int32? Int32_Interaction_ID, String String_Sales_Doc_Type, String String_Sales_Doc_Num)
            : this()
        {
            // Builds on the defaults from this(); if no row matches, the object keeps its cleared
            // default values.
            SqlWhere where = new SqlWhere();

            if (Int32_Interaction_ID != null)
            {
                where = where.And(SalesDocumentInteractionLink.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }
            if (String_Sales_Doc_Type != null)
            {
                where = where.And(SalesDocumentInteractionLink.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }
            if (String_Sales_Doc_Num != null)
            {
                where = where.And(SalesDocumentInteractionLink.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            }
            // The result is discarded, so a caller cannot tell a found row from a new default one.
            DataConnector.Load<SalesDocumentInteractionLink>(this, where);
        }
        //:end - constructors

        //:begin - DataConnector instance.
        //: define DataConnector instance
        private static DataConnector _dataConnector;
        /// <summary>
        /// One static connector shared by all instances; it is replaced on a global connection
        /// change.
        /// </summary>
        public static DataConnector DataConnector
        {
            get { return SalesDocumentInteractionLink._dataConnector; }
            set { SalesDocumentInteractionLink._dataConnector = value; }
        }
        //:end - DataConnector instance.

        //:begin - static TableName
        public static String TableName
        {
            get { return "SalesDocumentInteractionLink"; }
        }
        //:end - static TableName

        //:begin - Schema definition
        public override Dictionary<String, BusinessColumn> BusinessCols
        {
            get { return SalesDocumentInteractionLink.Cols.AllColumns; }
        }
        public override Dictionary<String, BusinessColumn> KeyCols
        {
            get
            {
                return SalesDocumentInteractionLink.Cols.KeyColumns;
            }
        }

        public override XDataTable NewTable()
        {
            return SalesDocumentInteractionLink.CreateNewTable();
        }
        /// <summary>
        /// <para>Create a new XDataTable suitable for storing the SalesDocumentInteractionLink BusinessObj</para> 
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            // The fixed columns must stay at indexes 0 to 3 in this order, because TableVals and
            // Clear use those positions.
            XDataTable table = new XDataTable("SalesDocumentInteractionLink");

            table.Columns.Add("Interaction_ID", typeof(System.Int32)).DefaultValue = 0;
            table.Columns.Add("Sales_Doc_Type", typeof(System.String)).DefaultValue = string.Empty;
            table.Columns.Add("Sales_Doc_Num", typeof(System.String)).DefaultValue = string.Empty;
            table.Columns.Add("Synced", typeof(System.Boolean)).DefaultValue = false;

            // User columns are added after index 3, and Clear resets them from their DefaultValue.
            foreach (UserColumn col in UserColumns.Values)
            {
                table.Columns.Add(col.Name, col.ColumnType).DefaultValue = col.DefaultValue;
            }

            return table;
        }

        public SalesDocumentInteractionLink.TableVals NewTableVals()
        {
            return new SalesDocumentInteractionLink.TableVals(this);
        }
        //:end - Schema definition
        //:begin - implement Clear method for Row values
        public override void Clear()
        {
            {
                // Reset values must match the column defaults in CreateNewTable.
                this._dataRow[0] = 0;
                this._dataRow[1] = string.Empty;
                this._dataRow[2] = string.Empty;
                this._dataRow[3] = false;
            }

            // Starts at 4 so only the user columns after the fixed ones are reset.
            for (Int32 i = 4; i < this._dataRow.Table.Columns.Count; i++)
            {
                this._dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue;
            }
            base.Clear();
        }
        //:end - implement Clear method for Row values

        public override string ToString()
        {
            // Shows the row state plus a key filter built from the current values, which is useful
            // for logging a row.
            SqlWhere where = new SqlWhere();

            where = where.And(SalesDocumentInteractionLink.Cols.Interaction_ID, "=", Vals.Interaction_ID);

            where = where.And(SalesDocumentInteractionLink.Cols.Sales_Doc_Type, "=", Vals.Sales_Doc_Type);

            where = where.And(SalesDocumentInteractionLink.Cols.Sales_Doc_Num, "=", Vals.Sales_Doc_Num);

            return String.Format("{0},{1}", this.RowState, (where));
        }

        public override void Save()
        {
            base.Save(DataConnector);
        }

        /// <summary>
        /// An empty where clause matches every row; per the Load(SqlWhere) notes, only the first
        /// row is kept.
        /// </summary>
        public override Boolean Load()
        {
            SqlWhere where = new SqlWhere();
            return DataConnector.Load<SalesDocumentInteractionLink>(this, where, null);
        }

        /// <summary>
        /// <para>Same as base implementation but will stop after found first row.</para> 
        /// <para>Return false if nothing was found or current row is already been deleted</para>
        /// </summary>
        /// <returns>
        /// <para> True if some row has been found and loaded in current BusinessObj instance<br />
        /// False otherwise</para>
        /// </returns>
        public override Boolean Load(SqlWhere w)
        {
            return DataConnector.Load<SalesDocumentInteractionLink>(this, w, null);
        }

        /// <summary> 
        /// <para>This is a convenient loader that will query the DataConnector for ROW of data loaded from the SalesDocumentInteractionLinkclass' KeyColumns</para> 
        /// </summary> 
        /// <param name="Int32_Interaction_ID">Foreign Key to Interaction table</param> 
        /// <param name="String_Sales_Doc_Type">Type of sales document (Quote, Open, ORD, POs)</param> 
        /// <param name="String_Sales_Doc_Num">Number of sales document</param> 
        /// <returns>True (found) False (not found or no connection) </returns>
        public Boolean Load(Int32? Int32_Interaction_ID, String String_Sales_Doc_Type, String String_Sales_Doc_Num)
        {
            //create where clause with defined Keys
            SqlWhere where = new SqlWhere();

            if (Int32_Interaction_ID != null)
            {
                where = where.And(SalesDocumentInteractionLink.Cols.Interaction_ID, "=", Int32_Interaction_ID);
            }
            if (String_Sales_Doc_Type != null)
            {
                where = where.And(SalesDocumentInteractionLink.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            }
            if (String_Sales_Doc_Num != null)
            {
                where = where.And(SalesDocumentInteractionLink.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
            }
            // Any null argument drops that key from the filter, so the first row matching the
            // remaining keys is loaded.
            return DataConnector.Load<SalesDocumentInteractionLink>(this, where, null);
        }
    }
}
