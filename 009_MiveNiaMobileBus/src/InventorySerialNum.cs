using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
#if CF
using MiveNia.Data.Ares.CF.Data;
using MiveNia.Data.Ares.CF.DB;
#else
using MiveNia.Data.Ares.Data;
#endif


namespace MiveNia.Mobile.Bus
{
	[Serializable]
	public class InventorySerialNum : BusinessObj
	{
		private static Dictionary<string, BusinessColumn> _userColumns;
		private static DataConnector _dataConnector;

		static InventorySerialNum()
		{
			_dataConnector = new InventorySerialNum_SqlLiteConnector();
			DataConnection.GlobalConnectionChanged += (sender, e) =>
				{
					_userColumns = null;
					_dataConnector = new InventorySerialNum_SqlLiteConnector();
				};
		}
		public InventorySerialNum() : base(TableName)
		{
			XDataTable t = _tempTable = CreateNewTable();
			_dataRow = t.NewRow();
			t.Rows.Add(_dataRow);
			Clear();
			_vals = NewTableVals();
			OnNew();
		}

#if ANDROID
		[Android.Runtime.PreserveAttribute]
#endif
		public InventorySerialNum(XDataRow dr) : base(TableName)
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}


		public InventorySerialNum( string String_Item_Number, string String_Location, DateTime? DateTime_Date_Received, Decimal? Decimal_Date_Seq_Number, string String_Serial_Num) :this()
		{
			SqlWhere w = new SqlWhere();
			if  (String_Item_Number != null )
				 w = w.And(InventorySerialNum.Cols.Item_Number, "=", String_Item_Number);
			if  (String_Location != null )
				 w = w.And(InventorySerialNum.Cols.Location, "=", String_Location);
			if  (DateTime_Date_Received != null )
				 w = w.And(InventorySerialNum.Cols.Date_Received, "=", DateTime_Date_Received);
			if  (Decimal_Date_Seq_Number != null )
				 w = w.And(InventorySerialNum.Cols.Date_Seq_Number, "=", Decimal_Date_Seq_Number);
			if  (String_Serial_Num != null )
				 w = w.And(InventorySerialNum.Cols.Serial_Num, "=", String_Serial_Num);
			InventorySerialNum.DataConnector.Load<InventorySerialNum>(this, w);
		}

		public static Dictionary<string, BusinessColumn> UserColumns
		{
			get
			{
				if (_userColumns == null)
					_userColumns = GetUserColumns(typeof(InventorySerialNum));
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
		public static string TableName { get { return "InventorySerialNum"; } }


		public TableVals _vals;
		public TableVals Vals
		{
			get { return _vals; }
		}
		public override  BusinessObjVals BindingVals { get {return _vals;} }



		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get { return InventorySerialNum.Cols.AllColumns; }
		}

		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get { return InventorySerialNum.Cols.KeyColumns; }
		}

		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}

		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable(TableName);
			t.Columns.Add("Item_Number", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Location", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Date_Received", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Date_Seq_Number", typeof(Decimal)).DefaultValue = 0m;
			t.Columns.Add("Serial_Num", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Qty_Type", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Qty", typeof(Decimal)).DefaultValue = 0m;
			t.Columns.Add("Source", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Sales_Doc_Type", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Sales_Doc_Num", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Qty_Allocated", typeof(Decimal)).DefaultValue = 0m;
			t.Columns.Add("Receipt_Seq", typeof(int)).DefaultValue = 0;
			t.Columns.Add("Bin", typeof(string)).DefaultValue = string.Empty;
			t.Columns.Add("Unit_Cost", typeof(Decimal)).DefaultValue = 0m;
			t.Columns.Add("IsInactive", typeof(bool)).DefaultValue = false;

			foreach (UserColumn userCol in UserColumns.Values)
				t.Columns.Add(userCol.Name, userCol.ColumnType).DefaultValue = userCol.DefaultValue;

			return t;
		}

		public TableVals NewTableVals()
		{
			return new TableVals(this);
		}
		public override void Clear()
		{
			_dataRow[0] = string.Empty;
			_dataRow[1] = string.Empty;
			_dataRow[2] = DateTime.Parse("1900/1/1");
			_dataRow[3] = 0m;
			_dataRow[4] = string.Empty;
			_dataRow[5] = string.Empty;
			_dataRow[6] = 0m;
			_dataRow[7] = string.Empty;
			_dataRow[8] = string.Empty;
			_dataRow[9] = string.Empty;
			_dataRow[10] = 0m;
			_dataRow[11] = 0;
			_dataRow[12] = string.Empty;
			_dataRow[13] = 0m;
			_dataRow[14] = false;
			for (int i = 15; i < _dataRow.Table.Columns.Count; i++)
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			base.Clear();

		}

		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(Cols.Item_Number, "=", Vals.Item_Number);
			w = w.And(Cols.Location, "=", Vals.Location);
			w = w.And(Cols.Date_Received, "=", Vals.Date_Received);
			w = w.And(Cols.Date_Seq_Number, "=", Vals.Date_Seq_Number);
			w = w.And(Cols.Serial_Num, "=", Vals.Serial_Num);
			return string.Format("{0},{1}", RowState.ToString(), w.ToString());

		}

		public override void Save()
		{
			Save(DataConnector);
		}

		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
			return DataConnector.Load<InventorySerialNum>(this, w);
		}

		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<InventorySerialNum>(this, w);
		}



		public bool Load( string String_Item_Number, string String_Location, DateTime? DateTime_Date_Received, Decimal? Decimal_Date_Seq_Number, string String_Serial_Num)
		{
			SqlWhere w = new SqlWhere();
			if  (String_Item_Number != null )
				 w = w.And(InventorySerialNum.Cols.Item_Number, "=", String_Item_Number);
			if  (String_Location != null )
				 w = w.And(InventorySerialNum.Cols.Location, "=", String_Location);
			if  (DateTime_Date_Received != null )
				 w = w.And(InventorySerialNum.Cols.Date_Received, "=", DateTime_Date_Received);
			if  (Decimal_Date_Seq_Number != null )
				 w = w.And(InventorySerialNum.Cols.Date_Seq_Number, "=", Decimal_Date_Seq_Number);
			if  (String_Serial_Num != null )
				 w = w.And(InventorySerialNum.Cols.Serial_Num, "=", String_Serial_Num);
			return DataConnector.Load<InventorySerialNum>(this, w);
		}

		public class TableVals : BusinessObjVals
		{
			public TableVals(InventorySerialNum t) : base(t) { }

			public string Item_Number
			{
				get { return (string)_t.GetValue(0, string.Empty, false); }
				set { _t.SetValue(0, value); }
			}
			public string Location
			{
				get { return (string)_t.GetValue(1, string.Empty, false); }
				set { _t.SetValue(1, value); }
			}
			public DateTime Date_Received
			{
				get { return (DateTime)_t.GetValue(2, DateTime.Parse("1900/1/1"), false); }
				set { _t.SetValue(2, value); }
			}
			public Decimal Date_Seq_Number
			{
				get { return (Decimal)_t.GetValue(3, 0m, false); }
				set { _t.SetValue(3, value); }
			}
			public string Serial_Num
			{
				get { return (string)_t.GetValue(4, string.Empty, false); }
				set { _t.SetValue(4, value); }
			}
			public string Qty_Type
			{
				get { return (string)_t.GetValue(5, string.Empty, false); }
				set { _t.SetValue(5, value); }
			}
			public Decimal Qty
			{
				get { return (Decimal)_t.GetValue(6, 0m, false); }
				set { _t.SetValue(6, value); }
			}
			public string Source
			{
				get { return (string)_t.GetValue(7, string.Empty, false); }
				set { _t.SetValue(7, value); }
			}
			public string Sales_Doc_Type
			{
				get { return (string)_t.GetValue(8, string.Empty, false); }
				set { _t.SetValue(8, value); }
			}
			public string Sales_Doc_Num
			{
				get { return (string)_t.GetValue(9, string.Empty, false); }
				set { _t.SetValue(9, value); }
			}
			public Decimal Qty_Allocated
			{
				get { return (Decimal)_t.GetValue(10, 0m, false); }
				set { _t.SetValue(10, value); }
			}
			public int Receipt_Seq
			{
				get { return (int)_t.GetValue(11, 0, false); }
				set { _t.SetValue(11, value); }
			}
			public string Bin
			{
				get { return (string)_t.GetValue(12, string.Empty, false); }
				set { _t.SetValue(12, value); }
			}
			public Decimal Unit_Cost
			{
				get { return (Decimal)_t.GetValue(13, 0m, false); }
				set { _t.SetValue(13, value); }
			}
			public bool IsInactive
			{
				get { return (bool)_t.GetValue(14, false, false); }
				set { _t.SetValue(14, value); }
			}

		}

		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(InventorySerialNum t) : base(t) { }
			public object Qty
			{
				get
				{
					return _t.DataRow[6];
				}
				set { _t.SetValue(6, value); }
			}

			public object Sales_Doc_Type
			{
				get
				{
					return _t.DataRow[8];
				}
				set { _t.SetValue(8, value); }
			}

			public object Sales_Doc_Num
			{
				get
				{
					return _t.DataRow[9];
				}
				set { _t.SetValue(9, value); }
			}

			public object Qty_Allocated
			{
				get
				{
					return _t.DataRow[10];
				}
				set { _t.SetValue(10, value); }
			}

		}
		public class Cols
		{

			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();

					cols.Add(Item_Number.Name, Item_Number);
					cols.Add(Location.Name, Location);
					cols.Add(Date_Received.Name, Date_Received);
					cols.Add(Date_Seq_Number.Name, Date_Seq_Number);
					cols.Add(Serial_Num.Name, Serial_Num);
					cols.Add(Qty_Type.Name, Qty_Type);
					cols.Add(Qty.Name, Qty);
					cols.Add(Source.Name, Source);
					cols.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
					cols.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
					cols.Add(Qty_Allocated.Name, Qty_Allocated);
					cols.Add(Receipt_Seq.Name, Receipt_Seq);
					cols.Add(Bin.Name, Bin);
					cols.Add(Unit_Cost.Name, Unit_Cost);
					cols.Add(IsInactive.Name, IsInactive);

					return cols;
				}
			}

			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>();

					cols.Add(Item_Number.Name, Item_Number);
					cols.Add(Location.Name, Location);
					cols.Add(Date_Received.Name, Date_Received);
					cols.Add(Date_Seq_Number.Name, Date_Seq_Number);
					cols.Add(Serial_Num.Name, Serial_Num);

					return cols;
				}
			}
			public Cols() {}
			public static BusinessColumn Item_Number = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_INVENTORYSERIALNUM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ITEM_NUMBER, System.Data.SqlDbType.Char, "Item_Number", typeof(string), 0, 0, 31, true, false, false, false, false, null, true);
			public static BusinessColumn Location = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_INVENTORYSERIALNUM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_LOCATION, System.Data.SqlDbType.Char, "Location", typeof(string), 0, 0, 11, true, false, false, false, false, null, true);
			public static BusinessColumn Date_Received = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_INVENTORYSERIALNUM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DATE_RECEIVED, System.Data.SqlDbType.DateTime, "Date_Received", typeof(DateTime), 0, 0, 8, true, false, false, false, false, null, true);
			public static BusinessColumn Date_Seq_Number = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_INVENTORYSERIALNUM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_DATE_SEQ_NUMBER, System.Data.SqlDbType.Decimal, "Date_Seq_Number", typeof(Decimal), 19, 5, 9, true, false, false, false, false, null, true);
			public static BusinessColumn Serial_Num = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_INVENTORYSERIALNUM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SERIAL_NUM, System.Data.SqlDbType.Char, "Serial_Num", typeof(string), 0, 0, 21, true, false, false, false, false, null, true);
			public static BusinessColumn Qty_Type = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_INVENTORYSERIALNUM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_QTY_TYPE, System.Data.SqlDbType.VarChar, "Qty_Type", typeof(string), 0, 0, 10, false, false, false, false, false, null, true);
			public static BusinessColumn Qty = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_INVENTORYSERIALNUM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_QTY, System.Data.SqlDbType.Decimal, "Qty", typeof(Decimal), 18, 0, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Source = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_INVENTORYSERIALNUM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SOURCE, System.Data.SqlDbType.VarChar, "Source", typeof(string), 0, 0, 25, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Doc_Type = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_INVENTORYSERIALNUM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_DOC_TYPE, System.Data.SqlDbType.VarChar, "Sales_Doc_Type", typeof(string), 0, 0, 25, false, false, false, false, false, null, true);
			public static BusinessColumn Sales_Doc_Num = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_INVENTORYSERIALNUM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_SALES_DOC_NUM, System.Data.SqlDbType.VarChar, "Sales_Doc_Num", typeof(string), 0, 0, 21, false, false, false, false, false, null, true);
			public static BusinessColumn Qty_Allocated = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_INVENTORYSERIALNUM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_QTY_ALLOCATED, System.Data.SqlDbType.Decimal, "Qty_Allocated", typeof(Decimal), 18, 0, 9, false, false, false, false, false, null, true);
			public static BusinessColumn Receipt_Seq = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_INVENTORYSERIALNUM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_RECEIPT_SEQ, System.Data.SqlDbType.Int, "Receipt_Seq", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
			public static BusinessColumn Bin = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_INVENTORYSERIALNUM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_BIN, System.Data.SqlDbType.Char, "Bin", typeof(string), 0, 0, 15, false, false, false, false, false, null, true);
			public static BusinessColumn Unit_Cost = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_INVENTORYSERIALNUM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_UNIT_COST, System.Data.SqlDbType.Decimal, "Unit_Cost", typeof(Decimal), 19, 5, 9, false, false, false, false, false, null, true);
			public static BusinessColumn IsInactive = new BusinessColumn(TableName, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.TBL_INVENTORYSERIALNUM, MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.COL_ISINACTIVE, System.Data.SqlDbType.Bit, "IsInactive", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
		}
	}
}
