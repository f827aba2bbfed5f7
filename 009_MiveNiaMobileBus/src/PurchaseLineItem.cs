/*
 * Represents one row of the PurchaseLineItem table as a business object, and a list of such
 * objects, on top of an XDataTable made of nine fixed columns plus any user columns. Each instance
 * either owns a private one-row table or wraps a row that already exists. TableVals reads and
 * writes that row by column position 0 to 8, so CreateNewTable, Clear and the accessors must all
 * keep the same column order. Every load and save goes through a static DataConnector, which the
 * static constructor creates and replaces whenever the global connection changes. Keyed loads and
 * finds build a SqlWhere from PO_Number and Line_Seq and skip any argument that is null.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.ComponentModel;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.DB;
using Android.Runtime;
using MiveNia.Mobile.Localization.Device.PCL;

using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// The key is PO_Number plus Line_Seq, as KeyColumns returns them; both Find overloads and
    /// ToString filter on these two columns.
    /// </summary>
    [Serializable]
    public class PurchaseLineItem:BusinessObj
    {
        #region Static members

        static PurchaseLineItem()
        {
            _dataConnector = new MiveNia.Mobile.Bus.PurchaseLineItem_SqlLiteConnector();
            // When the global connection changes, a new connector replaces the old one so later
            // loads use the current connection. Nulling _userColumns makes the next UserColumns
            // read call GetUserColumns again.
            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                _userColumns = null;
                _dataConnector = new MiveNia.Mobile.Bus.PurchaseLineItem_SqlLiteConnector();
            };
        }
        /// <summary>
        /// Lazily filled cache, where null means the columns have not been read yet; the static
        /// constructor's handler resets it.
        /// </summary>
        static Dictionary<string, BusinessColumn> _userColumns;
        /// <summary>
        /// CreateNewTable reads this property, so only tables created after a change pick up a new
        /// column set. Tables that already exist keep the columns they were built with.
        /// </summary>
        public static Dictionary<string, BusinessColumn> UserColumns
        {
            get
            {
                if (_userColumns == null)
                    _userColumns = GetUserColumns(typeof(PurchaseLineItem));
                return _userColumns;
            }
            set
            {
                _userColumns = value;
            }
        }
        static DataConnector _dataConnector;
        /// <summary>
        /// A value assigned here lasts only until the next GlobalConnectionChanged event, whose
        /// handler overwrites it with a fresh SQLite connector.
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
        public static string TableName
        {
            get
            {
                return "PurchaseLineItem";
            }
        }
        #endregion

        #region Class constructor and member var
        /// <summary>
        /// The row is added to the table before Clear runs, because Clear writes by column index
        /// and reads the column count from _dataRow.Table.
        /// </summary>
        public PurchaseLineItem()
            : base("PurchaseLineItem")
        {
            
            _tempTable = CreateNewTable();
            _dataRow = _tempTable.NewRow();
            _tempTable.Rows.Add(_dataRow);
            Clear();
            _vals = NewTableVals();
            OnNew();
        }

        /// <summary>
        /// Preserve keeps this constructor from being stripped by the Android linker. It shares the
        /// existing row's table instead of building one, and it sets the back-reference that Find
        /// uses to map rows to objects. It does not call Clear, so the loaded values stay.
        /// </summary>
        [Preserve]
        public PurchaseLineItem(XDataRow dr)
            : base("PurchaseLineItem")
        {
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }

        /// <summary>
        /// this() runs first, so the object starts cleared. The Load result is discarded, so on no
        /// match the object keeps its default values; if both arguments are null, the filter is
        /// empty.
        /// </summary>
        public PurchaseLineItem(String String_PO_Number, Int32? Int32_Line_Seq):this()
        {

            SqlWhere w = new SqlWhere();
            if (String_PO_Number != null) 
                w = w.And(Cols.PO_Number, "=", String_PO_Number);
            if (Int32_Line_Seq != null) 
                w = w.And(Cols.Line_Seq, "=", Int32_Line_Seq);
            DataConnector.Load<PurchaseLineItem>(this, w, null);
        }        
        /// <summary>
        /// Public field backing Vals and BindingVals; the constructors assign it once through
        /// NewTableVals.
        /// </summary>
        public TableVals _vals;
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

        public override XDataTable NewTable()
        {
            return CreateNewTable();
        }

        /// <summary>
        /// The order of the Add calls fixes the column indexes that TableVals and Clear use:
        /// PO_Number is 0 and Line_Seq is 8. User columns follow from index 9, so with two user
        /// columns they sit at indexes 9 and 10.
        /// </summary>
        public static XDataTable CreateNewTable()
        {
            XDataTable t = new XDataTable("PurchaseLineItem");
            t.Columns.Add("PO_Number", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Item_Number", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Item_Description", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Qty_Ordered", typeof(System.Decimal)).DefaultValue = 0.0M;
            t.Columns.Add("UofM", typeof(System.String)).DefaultValue = String.Empty;
            t.Columns.Add("Unit_Cost", typeof(System.Decimal)).DefaultValue = 0.0M;
            t.Columns.Add("Extended_Cost", typeof(System.Decimal)).DefaultValue = 0.0M;
            t.Columns.Add("Qty_Shipped", typeof(System.Decimal)).DefaultValue = 0.0M;
            t.Columns.Add("Line_Seq", typeof(System.Int32)).DefaultValue = 0;
            // A user column whose name matches one of the nine fixed names makes
            // DataColumnCollection.Add throw a DuplicateNameException.
            foreach (var c in UserColumns.Values)
                t.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;
            return t;
        }
        public TableVals NewTableVals()
        {
            return new TableVals(this);
        }
        
        /// <summary>
        /// Typed view over the row through _t, with each property bound to a fixed column index.
        /// Each getter unboxes with a cast, so a value of another type in that column throws
        /// InvalidCastException.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
             public TableVals(PurchaseLineItem t):base(t){}
             public String PO_Number
             {
                get
                {
                    // Index 0 matches the first column that CreateNewTable adds.
                    return (String)_t.GetValue(0, String.Empty);
                }
                set
                {
                    _t.SetValue(0, value);
                }
             }
             public String Item_Number
             {
                get
                {
                    return (String)_t.GetValue(1, String.Empty);
                }
                set
                {
                    _t.SetValue(1, value);
                }
             }
             public String Item_Description
             {
                get
                {
                    return (String)_t.GetValue(2, String.Empty);
                }
                set
                {
                    _t.SetValue(2, value);
                }
             }
             public Decimal Qty_Ordered
             {
                get
                {
                    // Qty_Ordered, Unit_Cost, Extended_Cost and Qty_Shipped sit at indexes 3, 5, 6
                    // and 7, and are unboxed as Decimal.
                    return (Decimal)_t.GetValue(3, 0.0M);
                }
                set
                {
                    _t.SetValue(3, value);
                }
             }
             public String UofM
             {
                get
                {
                    return (String)_t.GetValue(4, String.Empty);
                }
                set
                {
                    _t.SetValue(4, value);
                }
             }
             public Decimal Unit_Cost
             {
                get
                {
                    return (Decimal)_t.GetValue(5, 0.0M);
                }
                set
                {
                    _t.SetValue(5, value);
                }
             }
             public Decimal Extended_Cost
             {
                get
                {
                    return (Decimal)_t.GetValue(6, 0.0M);
                }
                set
                {
                    _t.SetValue(6, value);
                }
             }
             public Decimal Qty_Shipped
             {
                get
                {
                    return (Decimal)_t.GetValue(7, 0.0M);
                }
                set
                {
                    _t.SetValue(7, value);
                }
             }
             public Int32 Line_Seq
             {
                get
                {
                    // Index 8 is the last fixed column; user columns are not exposed here.
                    return (Int32)_t.GetValue(8, 0);
                }
                set
                {
                    _t.SetValue(8, value);
                }
             }
        }
        /// <summary>
        /// Declares no properties of its own; it only forwards the object to BusinessObjVals.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(PurchaseLineItem t):base(t){}
        }
        #endregion

        #region Class methods
        
        /// <summary>
        /// Produces "{RowState},{where}", where the where clause is built from the current key
        /// values and is never null-checked.
        /// </summary>
        public override string ToString()
        {
        SqlWhere w = new SqlWhere();
            w = w.And(Cols.PO_Number, "=", Vals.PO_Number);
            w = w.And(Cols.Line_Seq, "=", Vals.Line_Seq);
            return string.Format("{0},{1}", RowState, w);
        }
        /// <summary>
        /// Resets the fixed columns to the same defaults CreateNewTable sets, and each user column
        /// to its DefaultValue, before base.Clear runs. On a wrapped row this overwrites the loaded
        /// data.
        /// </summary>
        public override void Clear()
        {
            _dataRow[0] = String.Empty;
            _dataRow[1] = String.Empty;
            _dataRow[2] = String.Empty;
            _dataRow[3] = 0.0M;
            _dataRow[4] = String.Empty;
            _dataRow[5] = 0.0M;
            _dataRow[6] = 0.0M;
            _dataRow[7] = 0.0M;
            _dataRow[8] = 0;
            // Starts at 9, the index of the first user column, so it covers however many user
            // columns the table holds.
            for (int i = 9; i < _dataRow.Table.Columns.Count; i++)
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            base.Clear();
        }
        public override void Save()
        {
            // Uses whichever connector is current when Save is called.
            Save(DataConnector);
        }
        public override bool Load()
        {
            // An empty SqlWhere means no key filter is applied.
            SqlWhere w =new SqlWhere();
            return DataConnector.Load<PurchaseLineItem>(this, w, null);
        }
        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load<PurchaseLineItem>(this, w, null);
        }
        /// <summary>
        /// Same filter rules as the keyed constructor; for example, Load("PO1", null) filters only
        /// on PO_Number = "PO1".
        /// </summary>
        public bool Load(String String_PO_Number, Int32? Int32_Line_Seq)
        {
            SqlWhere w = new SqlWhere();
            if (String_PO_Number != null) 
                w = w.And(Cols.PO_Number, "=", String_PO_Number);
            if (Int32_Line_Seq != null) 
                w = w.And(Cols.Line_Seq, "=", Int32_Line_Seq);
            return DataConnector.Load<PurchaseLineItem>(this, w, null);
        }
        #endregion
        /// <summary>
        /// Static column metadata, used for building filters and reported through BusinessCols and
        /// KeyCols.
        /// </summary>
        public class Cols
        {
           /// <summary>
           /// Gets an IDictionary of all defined business columns.
           /// </summary>
           public static Dictionary<string, BusinessColumn> AllColumns
           {
               get
               {
                   // Each access builds a new dictionary, so a caller can change the result
                   // without affecting later reads.
                   Dictionary<string, BusinessColumn> d = new Dictionary<string, BusinessColumn>();
                   d.Add(PO_Number.Name, PO_Number);
                   d.Add(Item_Number.Name, Item_Number);
                   d.Add(Item_Description.Name, Item_Description);
                   d.Add(Qty_Ordered.Name, Qty_Ordered);
                   d.Add(UofM.Name, UofM);
                   d.Add(Unit_Cost.Name, Unit_Cost);
                   d.Add(Extended_Cost.Name, Extended_Cost);
                   d.Add(Qty_Shipped.Name, Qty_Shipped);
                   d.Add(Line_Seq.Name, Line_Seq);
                   return d;
               }
           }
           /// <summary>
           /// Gets an IDictionary of the columns that make-up this business object's primary key.
           /// </summary>
           public static Dictionary<string, BusinessColumn> KeyColumns
           {
               get
               {
                   // Also rebuilt on each access; KeyCols on PurchaseLineItem returns this
                   // dictionary.
                   Dictionary<string,BusinessColumn> d= new Dictionary<string,BusinessColumn>();
                   d.Add(PO_Number.Name, PO_Number);
                   d.Add(Line_Seq.Name, Line_Seq);
                   return d;
               }
           }
           // Constructor for Cols class
           public Cols()
           {
           }
            /// <summary>
            /// These fields are public static and not readonly, so reassigning one changes what
            /// AllColumns, KeyColumns and every filter built from it use.
            /// </summary>
            public static BusinessColumn PO_Number=new BusinessColumn("PurchaseLineItem", ResourceStrings.TBL_PURCHASELINEITEM, ResourceStrings.COL_PO_NUMBER, System.Data.SqlDbType.Char, "PO_Number", typeof(System.String), 0, 0, 17, true, false, false, false, false, null, true);
            public static BusinessColumn Item_Number=new BusinessColumn("PurchaseLineItem", ResourceStrings.TBL_PURCHASELINEITEM, ResourceStrings.COL_ITEM_NUMBER, System.Data.SqlDbType.Char, "Item_Number", typeof(System.String), 0, 0, 31, false, false, false, false, false, null, true);
            public static BusinessColumn Item_Description=new BusinessColumn("PurchaseLineItem", ResourceStrings.TBL_PURCHASELINEITEM, ResourceStrings.COL_ITEM_DESCRIPTION, System.Data.SqlDbType.Char, "Item_Description", typeof(System.String), 0, 0, 101, false, false, false, false, false, null, true);
            public static BusinessColumn Qty_Ordered=new BusinessColumn("PurchaseLineItem", ResourceStrings.TBL_PURCHASELINEITEM, ResourceStrings.COL_QTY_ORDERED, System.Data.SqlDbType.Decimal, "Qty_Ordered", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn UofM=new BusinessColumn("PurchaseLineItem", ResourceStrings.TBL_PURCHASELINEITEM, ResourceStrings.COL_UOFM, System.Data.SqlDbType.Char, "UofM", typeof(System.String), 0, 0, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Unit_Cost=new BusinessColumn("PurchaseLineItem", ResourceStrings.TBL_PURCHASELINEITEM, ResourceStrings.COL_UNIT_COST, System.Data.SqlDbType.Decimal, "Unit_Cost", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Extended_Cost=new BusinessColumn("PurchaseLineItem", ResourceStrings.TBL_PURCHASELINEITEM, ResourceStrings.COL_EXTENDED_COST, System.Data.SqlDbType.Decimal, "Extended_Cost", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Qty_Shipped=new BusinessColumn("PurchaseLineItem", ResourceStrings.TBL_PURCHASELINEITEM, ResourceStrings.COL_QTY_SHIPPED, System.Data.SqlDbType.Decimal, "Qty_Shipped", typeof(System.Decimal), 19, 5, 9, false, false, false, false, false, null, true);
            public static BusinessColumn Line_Seq=new BusinessColumn("PurchaseLineItem", ResourceStrings.TBL_PURCHASELINEITEM, ResourceStrings.COL_LINE_SEQ, System.Data.SqlDbType.Int, "Line_Seq", typeof(System.Int32), 10, 0, 4, true, false, false, false, false, null, true);
        }        
    }
    /// <summary>
    /// Represents a collection of PurchaseLineItem objects.
    /// </summary>
    public class PurchaseLineItem_List:BusinessObjList<PurchaseLineItem>
    {

        /// <summary>
        /// Creates an empty list without touching the database.
        /// </summary>
        public PurchaseLineItem_List()
        {
        }

        /// <summary>
        /// Loads at once through the connector's overload without a column list, using the same
        /// null-skipping filter as the keyed constructor.
        /// </summary>
        public PurchaseLineItem_List(String String_PO_Number, Int32? Int32_Line_Seq)
        {
            SqlWhere w = new SqlWhere();
            if (String_PO_Number != null) 
                w = w.And(PurchaseLineItem.Cols.PO_Number, "=", String_PO_Number);
            if (Int32_Line_Seq != null) 
                w = w.And(PurchaseLineItem.Cols.Line_Seq, "=", Int32_Line_Seq);
            PurchaseLineItem.DataConnector.Load<PurchaseLineItem>(this, w);
        }

        /// <summary>
        /// Calls the virtual Load, so an override in a subclass runs during construction.
        /// </summary>
        public PurchaseLineItem_List(SqlWhere w)
        {
            Load(w, null);
        }
        
        public override int Load()
        {
            SqlWhere w = new SqlWhere();
            // An empty SqlWhere applies no filter; the connector's return value is passed back
            // unchanged.
            return PurchaseLineItem.DataConnector.Load<PurchaseLineItem>(this, w);
        }

        public override int Load(SqlWhere w, List<string> columns = null)
        {
            // The columns argument is handed to the connector unchanged.
            return PurchaseLineItem.DataConnector.Load<PurchaseLineItem>(this, w, columns);
        }
        
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            // The handler and invokeProvider are passed straight to the connector, and the call
            // returns without a result.
            PurchaseLineItem.DataConnector.LoadAsync<PurchaseLineItem>(this, w, h, invokeProvider);
        }
        /// <summary>
        /// Same filter as the keyed constructor; it returns the connector's count instead of
        /// discarding it.
        /// </summary>
        public int Load(String String_PO_Number, Int32? Int32_Line_Seq)
        {
            SqlWhere w = new SqlWhere();
            if (String_PO_Number != null) 
                w = w.And(PurchaseLineItem.Cols.PO_Number, "=", String_PO_Number);
            if (Int32_Line_Seq != null) 
                w = w.And(PurchaseLineItem.Cols.Line_Seq, "=", Int32_Line_Seq);
            return PurchaseLineItem.DataConnector.Load<PurchaseLineItem>(this, w);
        }
        /// <summary>
        /// Performs a search of the current list with the given key. Returns null if not found.
        /// </summary>
        public PurchaseLineItem Find(String String_PO_Number, Int32? Int32_Line_Seq)
        {
            // Searches only the rows already held in DataTable and does not query the database.
            // The where text is used as a DataTable.Select filter expression, so SqlWhere.ToString
            // must produce syntax that Select accepts. If both arguments are null, the empty
            // filter makes Select return every row.
            SqlWhere w = new SqlWhere();
            if (String_PO_Number != null) 
                w = w.And(PurchaseLineItem.Cols.PO_Number, "=", String_PO_Number);
            if (Int32_Line_Seq != null) 
                w = w.And(PurchaseLineItem.Cols.Line_Seq, "=", Int32_Line_Seq);
            DataRow[] foundRows = DataTable.Select(w.ToString());
            if (foundRows.Length == 0) return null;
            // Returns only the first match, using the BusinessObj back-reference stored on the
            // XDataRow.
            return (foundRows[0] as XDataRow).BusinessObj as PurchaseLineItem;
        }
        /// <summary>
        /// Performs a search of the current list with the given key. Returns null if not found.
        /// </summary>
        public PurchaseLineItem Find(SqlWhere w)
        {
            // Same in-memory search as the keyed overload, using an arbitrary filter.
            DataRow[] foundRows = DataTable.Select(w.ToString());
            if (foundRows.Length == 0) return null;
            return (foundRows[0] as XDataRow).BusinessObj as PurchaseLineItem;
        }

    }
}
