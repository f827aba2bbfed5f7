using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
    public partial class ItemPriceList : BusinessObj
    {
        private static Dictionary<String, BusinessColumn> _userColumns = null;

        private static DataConnector _dataConnector;

        public TableVals _vals;

        static ItemPriceList()
        {
            _dataConnector = new ItemPriceList_SqlLiteConnector();

            DataConnection.GlobalConnectionChanged += (sender, e) =>
            {
                _userColumns = null;
                _dataConnector = new ItemPriceList_SqlLiteConnector();
            };
        }

        public static Dictionary<String, BusinessColumn> UserColumns
        {
            get
            {
                if (_userColumns == null)
                    _userColumns = GetUserColumns(typeof(ItemPriceList));
                return _userColumns;
            }
            set
            {
                _userColumns = value;
            }
        }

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

#if UNITY
#else
        public static String TableName
        {
            get
            {
                return "ItemPriceList";
            }
        }
#endif
        public ItemPriceList()
            : base("ItemPriceList")
        {
            var dt = _tempTable = CreateNewTable();
            _dataRow = dt.NewRow();
            dt.Rows.Add(_dataRow);
            this.Clear();
            _vals = NewTableVals();
            OnNew();
            
        }

        [Android.Runtime.PreserveAttribute()]
        public ItemPriceList(XDataRow dr)
            : base("ItemPriceList")
        {
            _tempTable = dr.Table as XDataTable;
            _dataRow = dr;
            _dataRow.BusinessObj = this;
            _vals = NewTableVals();
        }

        public ItemPriceList(String String_Item_Number, String String_Currency_ID, String String_Price_Level, String String_UOfM)
            : this()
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
            DataConnector.Load<ItemPriceList>(this, w);
        }

        public TableVals Vals
        {
            get { return _vals; }
        }

        public override BusinessObjVals BindingVals
        {
            get
            {
                return _vals;
            }
        }

        public override Dictionary<String, BusinessColumn> BusinessCols
        {
            get
            {
                return Cols.AllColumns;
            }
        }

        public override Dictionary<String, BusinessColumn> KeyCols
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

        public static XDataTable CreateNewTable()
        {
            XDataTable dt = new XDataTable("ItemPriceList");

            dt.Columns.Add("Item_Number", typeof(String)).DefaultValue = string.Empty;
            dt.Columns.Add("Currency_ID", typeof(String)).DefaultValue = string.Empty;
            dt.Columns.Add("Price_Level", typeof(String)).DefaultValue = string.Empty;
            dt.Columns.Add("UOfM", typeof(String)).DefaultValue = string.Empty;
            dt.Columns.Add("To_Qty", typeof(decimal)).DefaultValue = decimal.Zero;
            dt.Columns.Add("From_Qty", typeof(decimal)).DefaultValue = decimal.Zero;
            dt.Columns.Add("UOfM_Price", typeof(decimal)).DefaultValue = decimal.Zero;
            dt.Columns.Add("Qty_Base_UOfM", typeof(decimal)).DefaultValue = decimal.Zero;
            dt.Columns.Add("Rounding_Amount", typeof(decimal)).DefaultValue = decimal.Zero;
            dt.Columns.Add("Round_How", typeof(short)).DefaultValue = (short)0;
            dt.Columns.Add("Round_To", typeof(short)).DefaultValue = (short)0;
            dt.Columns.Add("UOfM_Sales_Option", typeof(short)).DefaultValue = (short)0;
            foreach(var c in UserColumns.Values)
                dt.Columns.Add(c.Name, c.ColumnType).DefaultValue = c.DefaultValue;
            return dt;
        }

        public TableVals NewTableVals()
        {
            return new TableVals(this);
        }

        public override void Clear()
        {
            _dataRow[0] = string.Empty;
            _dataRow[1] = string.Empty;
            _dataRow[2] = string.Empty;
            _dataRow[3] = string.Empty;
            _dataRow[4] = decimal.Zero;
            _dataRow[5] = decimal.Zero;
            _dataRow[6] = decimal.Zero;
            _dataRow[7] = decimal.Zero;
            _dataRow[8] = decimal.Zero;
            _dataRow[9] = 0;
            _dataRow[10] = 0;
            _dataRow[11] = 0;
            for (var i = 12; i < _dataRow.Table.Columns.Count; i++)
                _dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
            base.Clear();
        }

        public override string ToString()
        {
            SqlWhere w = new SqlWhere();
            w = w.And(ItemPriceList.Cols.Item_Number, "=", Vals.Item_Number);
            w = w.And(ItemPriceList.Cols.Currency_ID, "=", Vals.Currency_ID);
            w = w.And(ItemPriceList.Cols.Price_Level, "=", Vals.Price_Level);
            w = w.And(ItemPriceList.Cols.UOfM, "=", Vals.UOfM);
            return string.Format("{0},{1}", RowState, w);
        }

        public override void Save()
        {
            base.Save(DataConnector);
        }

        public override bool Load()
        {
            SqlWhere w = new SqlWhere();
            return DataConnector.Load<ItemPriceList>(this, w);
        }

        public override bool Load(SqlWhere w)
        {
            return DataConnector.Load<ItemPriceList>(this, w);
        }
        public bool Load(String String_Item_Number, String String_Currency_ID, String String_Price_Level, String String_UOfM)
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
            return DataConnector.Load<ItemPriceList>(this, w);
        }
    }
}
