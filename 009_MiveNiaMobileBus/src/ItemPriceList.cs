/*
 * Maps the ItemPriceList table for the business layer. Cols describes its twelve columns as
 * BusinessColumn metadata and marks the four string columns that identify a price row. TableVals
 * and TableNullableVals read and write those columns by position, so their indexes 0 to 11 must
 * keep the order in which CreateNewTable adds the columns. ItemPriceList_List loads sets of rows
 * through the shared static ItemPriceList.DataConnector and searches the loaded rows in memory.
 * ItemPriceList_SqlLiteConnector ties the SQLite connector to this type and table name.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    [Serializable]
    public partial class ItemPriceList : BusinessObj
    {
        
        /// <summary>
        /// Static column metadata, used by ItemPriceList.BusinessCols and KeyCols and as the column
        /// argument when building SqlWhere filters.
        /// </summary>
        public class Cols
        {
            public static Dictionary<string, BusinessColumn> AllColumns
            {
                get
                {
                    // A new dictionary is built on every get, so callers may change the result
                    // without touching the shared metadata. Entries go in by the Name of each
                    // column; Dictionary.Add throws on a duplicate name.
                    var cols = new Dictionary<string, BusinessColumn>();
                    cols.Add(Item_Number.Name, Item_Number);
                    cols.Add(Currency_ID.Name, Currency_ID);
                    cols.Add(Price_Level.Name, Price_Level);
                    cols.Add(UOfM.Name, UOfM);
                    cols.Add(To_Qty.Name, To_Qty);
                    cols.Add(From_Qty.Name, From_Qty);
                    cols.Add(UOfM_Price.Name, UOfM_Price);
                    cols.Add(Qty_Base_UOfM.Name, Qty_Base_UOfM);
                    cols.Add(Rounding_Amount.Name, Rounding_Amount);
                    cols.Add(Round_How.Name, Round_How);
                    cols.Add(Round_To.Name, Round_To);
                    cols.Add(UOfM_Sales_Option.Name, UOfM_Sales_Option);
                    return cols;
                }
            }

            /// <summary>
            /// These are the same four columns that the Load, Find and constructor overloads accept
            /// as filter arguments, and the same four that ToString writes into its where clause.
            /// </summary>
            public static Dictionary<string, BusinessColumn> KeyColumns
            {
                get
                {
                    var cols = new Dictionary<string, BusinessColumn>();
                    cols.Add(Item_Number.Name, Item_Number);
                    cols.Add(Currency_ID.Name, Currency_ID);
                    cols.Add(Price_Level.Name, Price_Level);
                    cols.Add(UOfM.Name, UOfM);
                    return cols;
                }
            }

            /// <summary>
            /// The four key columns share this definition: SqlDbType.Char, size 50, and a true as
            /// the first flag after the size. Only these four have that flag set to true.
            /// </summary>
            public static BusinessColumn Item_Number = new BusinessColumn("ItemPriceList", ResourceStrings.TBL_ITEMPRICELIST, ResourceStrings.COL_ITEM_NUMBER, SqlDbType.Char, "Item_Number", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);

            public static BusinessColumn Currency_ID = new BusinessColumn("ItemPriceList", ResourceStrings.TBL_ITEMPRICELIST, ResourceStrings.COL_CURRENCY_ID, SqlDbType.Char, "Currency_ID", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);

            public static BusinessColumn Price_Level = new BusinessColumn("ItemPriceList", ResourceStrings.TBL_ITEMPRICELIST, ResourceStrings.COL_PRICE_LEVEL, SqlDbType.Char, "Price_Level", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);

            public static BusinessColumn UOfM = new BusinessColumn("ItemPriceList", ResourceStrings.TBL_ITEMPRICELIST, ResourceStrings.COL_UOFM, SqlDbType.Char, "UOfM", typeof(string), 0, 0, 50, true, false, false, false, false, null, true);

            /// <summary>
            /// The five decimal columns all share the numeric arguments 19, 5 and 9. Their flags
            /// after those numbers are all false.
            /// </summary>
            public static BusinessColumn To_Qty = new BusinessColumn("ItemPriceList", ResourceStrings.TBL_ITEMPRICELIST, ResourceStrings.COL_TO_QTY, SqlDbType.Decimal, "To_Qty", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);

            public static BusinessColumn From_Qty = new BusinessColumn("ItemPriceList", ResourceStrings.TBL_ITEMPRICELIST, ResourceStrings.COL_FROM_QTY, SqlDbType.Decimal, "From_Qty", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);

            public static BusinessColumn UOfM_Price = new BusinessColumn("ItemPriceList", ResourceStrings.TBL_ITEMPRICELIST, ResourceStrings.COL_UOFM_PRICE, SqlDbType.Decimal, "UOfM_Price", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);

            public static BusinessColumn Qty_Base_UOfM = new BusinessColumn("ItemPriceList", ResourceStrings.TBL_ITEMPRICELIST, ResourceStrings.COL_QTY_BASE_UOFM, SqlDbType.Decimal, "Qty_Base_UOfM", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);

            public static BusinessColumn Rounding_Amount = new BusinessColumn("ItemPriceList", ResourceStrings.TBL_ITEMPRICELIST, ResourceStrings.COL_ROUNDING_AMOUNT, SqlDbType.Decimal, "Rounding_Amount", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);

            /// <summary>
            /// The three short columns use SqlDbType.SmallInt with the numeric arguments 5, 0 and
            /// 2.
            /// </summary>
            public static BusinessColumn Round_How = new BusinessColumn("ItemPriceList", ResourceStrings.TBL_ITEMPRICELIST, ResourceStrings.COL_ROUND_HOW, SqlDbType.SmallInt, "Round_How", typeof(short), 5, 0, 2, false, false, false, false, false, null, true);

            public static BusinessColumn Round_To = new BusinessColumn("ItemPriceList", ResourceStrings.TBL_ITEMPRICELIST, ResourceStrings.COL_ROUND_TO, SqlDbType.SmallInt, "Round_To", typeof(short), 5, 0, 2, false, false, false, false, false, null, true);

            public static BusinessColumn UOfM_Sales_Option = new BusinessColumn("ItemPriceList", ResourceStrings.TBL_ITEMPRICELIST, ResourceStrings.COL_UOFM_SALES_OPTION, SqlDbType.SmallInt, "UOfM_Sales_Option", typeof(short), 5, 0, 2, false, false, false, false, false, null, true);
        }


        /// <summary>
        /// Typed accessors over the row held by the owning object. Each getter passes the column
        /// index and a value of the property's type to GetValue, then casts the result to that
        /// type. Each setter passes the index straight to SetValue. Inserting a column before index
        /// 11 would shift every index after it.
        /// </summary>
        public class TableVals : BusinessObjVals
        {
            public TableVals(ItemPriceList t)
                : base(t)
            {
            }

            public String Item_Number
            {
                // Index 0 is the first column added by CreateNewTable. Indexes 1 to 3 follow in
                // the same key-column order.
                get { return (String)_t.GetValue(0, string.Empty); }
                set { _t.SetValue(0, value); }
            }
            public String Currency_ID
            {
                get { return (String)_t.GetValue(1, string.Empty); }
                set { _t.SetValue(1, value); }
            }
            public String Price_Level
            {
                get { return (String)_t.GetValue(2, string.Empty); }
                set { _t.SetValue(2, value); }
            }
            public String UOfM
            {
                get { return (String)_t.GetValue(3, string.Empty); }
                set { _t.SetValue(3, value); }
            }
            public decimal To_Qty
            {
                // Indexes 4 to 8 are the decimal columns, in the order To_Qty, From_Qty,
                // UOfM_Price, Qty_Base_UOfM, Rounding_Amount.
                get { return (decimal)_t.GetValue(4, decimal.Zero); }
                set { _t.SetValue(4, value); }
            }
            public decimal From_Qty
            {
                get { return (decimal)_t.GetValue(5, decimal.Zero); }
                set { _t.SetValue(5, value); }
            }
            public decimal UOfM_Price
            {
                get { return (decimal)_t.GetValue(6, decimal.Zero); }
                set { _t.SetValue(6, value); }
            }
            public decimal Qty_Base_UOfM
            {
                get { return (decimal)_t.GetValue(7, decimal.Zero); }
                set { _t.SetValue(7, value); }
            }
            public decimal Rounding_Amount
            {
                get { return (decimal)_t.GetValue(8, decimal.Zero); }
                set { _t.SetValue(8, value); }
            }
            public short Round_How
            {
                // The (short)0 argument keeps the boxed type a short, so the (short) cast matches
                // it. A boxed int 0 would make this unboxing throw.
                get { return (short)_t.GetValue(9, (short)0); }
                set { _t.SetValue(9, value); }
            }
            public short Round_To
            {
                get { return (short)_t.GetValue(10, (short)0); }
                set { _t.SetValue(10, value); }
            }
            public short UOfM_Sales_Option
            {
                get { return (short)_t.GetValue(11, (short)0); }
                set { _t.SetValue(11, value); }
            }
        }

        /// <summary>
        /// Untyped access to the non-key columns only. Getters read DataRow directly and return the
        /// stored object as it is, so a DBNull value reaches the caller instead of being cast.
        /// Setters still go through SetValue, so a caller can store any object, including DBNull.
        /// </summary>
        public class TableNullableVals : BusinessObjVals
        {
            public TableNullableVals(ItemPriceList t)
                : base(t)
            {
            }

            public object To_Qty 
            {
                // Uses the same index as TableVals.To_Qty, so both views read and write one cell.
                get { return _t.DataRow[4]; }
                set { _t.SetValue(4, value); }
            }
            public object From_Qty 
            {
                get { return _t.DataRow[5]; }
                set { _t.SetValue(5, value); }
            }
            public object UOfM_Price 
            {
                get { return _t.DataRow[6]; }
                set { _t.SetValue(6, value); }
            }
            public object Qty_Base_UOfM 
            {
                get { return _t.DataRow[7]; }
                set { _t.SetValue(7, value); }
            }
            public object Rounding_Amount 
            {
                get { return _t.DataRow[8]; }
                set { _t.SetValue(8, value); }
            }
            public object Round_How 
            {
                get { return _t.DataRow[9]; }
                set { _t.SetValue(9, value); }
            }
            public object Round_To 
            {
                get { return _t.DataRow[10]; }
                set { _t.SetValue(10, value); }
            }
            public object UOfM_Sales_Option 
            {
                get { return _t.DataRow[11]; }
                set { _t.SetValue(11, value); }
            }
        }
    }

    /// <summary>
    /// A collection of ItemPriceList objects whose loading is done by the connector held in
    /// ItemPriceList.DataConnector. It therefore picks up a new connector after that property or
    /// the global connection changes.
    /// </summary>
    public class ItemPriceList_List : BusinessObjList<ItemPriceList>
    {
        public ItemPriceList_List()
        {
        }

        /// <summary>
        /// Each null argument drops its condition, and every condition that remains is joined with
        /// And. With all four null, the filter is the same empty SqlWhere that Load() passes. For
        /// example ("A", null, null, "EA") adds only the Item_Number and UOfM tests.
        /// </summary>
        public ItemPriceList_List(String String_Item_Number, String String_Currency_ID, String String_Price_Level, String String_UOfM)
        {
            SqlWhere w = new SqlWhere();
            if(String_Item_Number != null)
                w = w.And(ItemPriceList.Cols.Item_Number, "=", String_Item_Number);
            if(String_Currency_ID != null)
                w = w.And(ItemPriceList.Cols.Currency_ID, "=", String_Currency_ID);
            if(String_Price_Level != null)
                w = w.And(ItemPriceList.Cols.Price_Level, "=", String_Price_Level);
            if(String_UOfM != null)
                w = w.And(ItemPriceList.Cols.UOfM, "=", String_UOfM);
            ItemPriceList.DataConnector.Load(this, w);
        }

        public ItemPriceList_List(SqlWhere w)
        {
            // Passes a null column list, so this constructor loads the same columns as Load(w,
            // null).
            Load(w, null);
        }

        public override int Load()
        {
            SqlWhere w = new SqlWhere();
            return ItemPriceList.DataConnector.Load(this, w);
        }

        /// <summary>
        /// The columns list is passed to the connector as it is. Null is the default when no list
        /// is given.
        /// </summary>
        public override int Load(SqlWhere w, List<string> columns=null)
        {
            return ItemPriceList.DataConnector.Load(this, w, columns);
        }

        /// <summary>
        /// Returns at once. The handler and invokeProvider are passed to the connector, which is
        /// responsible for calling back when loading ends.
        /// </summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            ItemPriceList.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }

        /// <summary>
        /// Builds the same optional-argument filter as the four-argument constructor. It returns
        /// the int count reported by the connector.
        /// </summary>
        public int Load(String String_Item_Number, String String_Currency_ID, String String_Price_Level, String String_UOfM)
        {
            SqlWhere w = new SqlWhere();
            if(String_Item_Number != null)
                w = w.And(ItemPriceList.Cols.Item_Number, "=", String_Item_Number);
            if(String_Currency_ID != null)
                w = w.And(ItemPriceList.Cols.Currency_ID, "=", String_Currency_ID);
            if(String_Price_Level != null)
                w = w.And(ItemPriceList.Cols.Price_Level, "=", String_Price_Level);
            if(String_UOfM != null)
                w = w.And(ItemPriceList.Cols.UOfM, "=", String_UOfM);
            return ItemPriceList.DataConnector.Load(this, w);
        }

        /// <summary>
        /// Searches only the rows already in DataTable, without a database query, so it finds
        /// nothing until a Load has filled the list. The filter is built like the one in Load, then
        /// its string form is handed to DataTable.Select as the row expression.
        /// </summary>
        public ItemPriceList Find(String String_Item_Number, String String_Currency_ID, String String_Price_Level, String String_UOfM)
        {
            SqlWhere w = new SqlWhere();
            if(String_Item_Number != null)
                w = w.And(ItemPriceList.Cols.Item_Number, "=", String_Item_Number);
            if(String_Currency_ID != null)
                w = w.And(ItemPriceList.Cols.Currency_ID, "=", String_Currency_ID);
            if(String_Price_Level != null)
                w = w.And(ItemPriceList.Cols.Price_Level, "=", String_Price_Level);
            if(String_UOfM != null)
                w = w.And(ItemPriceList.Cols.UOfM, "=", String_UOfM);
            var foundRows = this.DataTable.Select(w.ToString());
            // No match gives null instead of an exception.
            if (foundRows.Length == 0) return null;
            // When several rows match, as with partial arguments, only the first row that Select
            // returns is used. The "as" casts give null when the row is not an XDataRow or its
            // BusinessObj is not an ItemPriceList.
            return (foundRows[0] as XDataRow).BusinessObj as ItemPriceList;
        }

        public ItemPriceList Find(SqlWhere w)
        {
            // The string form of w must be valid DataTable.Select syntax. Otherwise Select throws
            // instead of returning no rows.
            var foundRows = this.DataTable.Select(w.ToString());
            if (foundRows.Length == 0) return null;
            return (foundRows[0] as XDataRow).BusinessObj as ItemPriceList;
        }
    }

    public class ItemPriceList_SqlLiteConnector : SqlLiteConnector<ItemPriceList>
    {
        /// <summary>
        /// Passes the entity type and the table name to the generic SQLite connector. The name must
        /// match the "ItemPriceList" name used by CreateNewTable and the Cols definitions.
        /// </summary>
        public ItemPriceList_SqlLiteConnector() : base(typeof(ItemPriceList), "ItemPriceList") { }
    }
}
