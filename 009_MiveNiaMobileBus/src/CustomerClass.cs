using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
#if ANDROID
using MiveNia.Mobile.Bus.Core.Bus;
using MiveNia.Data.Ares.Core.XmlSerialization;
#endif
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	[Serializable()]
	public class CustomerClass : BusinessObj
	{
		public CustomerClass(string String_Customer_Class)
			: this()
		{
			SqlWhere w = new SqlWhere();
			if (String_Customer_Class != null)
				w = w.And(CustomerClass.Cols.Customer_Class, SqlWhere.Equal, String_Customer_Class);
			DataConnector.Load<CustomerClass>(this, w);
		}


		private static Dictionary<string, BusinessColumn> _userColumns;
		public static Dictionary<string, BusinessColumn> UserColumns 
		{ 
			get
			{
				if (_userColumns == null)
				{
					_userColumns = GetUserColumns(typeof(CustomerClass));
				}
				return _userColumns;
			}

			set 
			{
				_userColumns = value;
			}
		}

		public class Cols
		{ 
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> c = new Dictionary<string, BusinessColumn>();
					c.Add(Customer_Class.Name, Customer_Class);
					c.Add(Description.Name, Description);
					c.Add(Price_Level.Name, Price_Level);
					c.Add(Tax_Schedule.Name, Tax_Schedule);
					c.Add(Shipping_Method.Name, Shipping_Method);
					c.Add(Payment_Terms.Name, Payment_Terms);
					c.Add(Sales_Person_ID.Name, Sales_Person_ID);
					c.Add(Sales_Territory.Name, Sales_Territory);
					c.Add(Currency_ID.Name, Currency_ID);
					return c;
				}
			}
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string, BusinessColumn> c = new Dictionary<string, BusinessColumn>();
					c.Add(Customer_Class.Name, Customer_Class);
					return c;
				}
			}
			public static BusinessColumn Customer_Class = new BusinessColumn(
				"CustomerClass",
				ResourceStrings.TBL_CUSTOMERCLASS,
				ResourceStrings.COL_CUSTOMER_CLASS,
				SqlDbType.Char,
				"Customer_Class",
				typeof(string),
				0,
				0,
				15,
				true, //IsKeyColumn
				false, //IsReadOnly
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn Description = new BusinessColumn(
				"CustomerClass",
				ResourceStrings.TBL_CUSTOMERCLASS,
				ResourceStrings.COL_DESCRIPTION,
				SqlDbType.Char,
				"Description",
				typeof(string),
				0,
				0,
				31,
				false, //IsKeyColumn
				false, //IsReadOnly
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn Price_Level = new BusinessColumn(
				"CustomerClass",
				ResourceStrings.TBL_CUSTOMERCLASS,
				ResourceStrings.COL_PRICE_LEVEL,
				SqlDbType.Char,
				"Price_Level",
				typeof(string),
				0,
				0,
				11,
				false, //IsKeyColumn
				false, //IsReadOnly
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn Tax_Schedule = new BusinessColumn(
				"CustomerClass",
				ResourceStrings.TBL_CUSTOMERCLASS,
				ResourceStrings.COL_TAX_SCHEDULE,
				SqlDbType.Char,
				"Tax_Schedule",
				typeof(string),
				0,
				0,
				15,
				false, //IsKeyColumn
				false, //IsReadOnly
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn Shipping_Method = new BusinessColumn(
				"CustomerClass",
				ResourceStrings.TBL_CUSTOMERCLASS,
				ResourceStrings.COL_SHIPPING_METHOD,
				SqlDbType.Char,
				"Shipping_Method",
				typeof(string),
				0,
				0,
				15,
				false, //IsKeyColumn
				false, //IsReadOnly
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn Payment_Terms = new BusinessColumn(
				"CustomerClass",
				ResourceStrings.TBL_CUSTOMERCLASS,
				ResourceStrings.COL_PAYMENT_TERMS,
				SqlDbType.Char,
				"Payment_Terms",
				typeof(string),
				0,
				0,
				21,
				false, //IsKeyColumn
				false, //IsReadOnly
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn Sales_Person_ID = new BusinessColumn(
				"CustomerClass",
				ResourceStrings.TBL_CUSTOMERCLASS,
				ResourceStrings.COL_SALES_PERSON_ID,
				SqlDbType.Char,
				"Sales_Person_ID",
				typeof(string),
				0,
				0,
				15,
				false, //IsKeyColumn
				false, //IsReadOnly
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn Sales_Territory = new BusinessColumn(
				"CustomerClass",
				ResourceStrings.TBL_CUSTOMERCLASS,
				ResourceStrings.COL_SALES_TERRITORY,
				SqlDbType.Char,
				"Sales_Territory",
				typeof(string),
				0,
				0,
				15,
				false, //IsKeyColumn
				false, //IsReadOnly
				false,
				false,
				false,
				null,
				true);
			public static BusinessColumn Currency_ID = new BusinessColumn(
				"CustomerClass",
				ResourceStrings.TBL_CUSTOMERCLASS,
				ResourceStrings.COL_CURRENCY_ID,
				SqlDbType.Char,
				"Currency_ID",
				typeof(string),
				0,
				0,
				15,
				false, //IsKeyColumn
				false, //IsReadOnly
				false,
				false,
				false,
				null,
				true);
		}

		private static DataConnector _dataConnector;
		public static DataConnector DataConnector
		{
			get { return _dataConnector; }
			set { _dataConnector = value; }
		}
		static CustomerClass()
		{
			_dataConnector = new CustomerClass_SqlLiteConnector();

			 DataConnection.GlobalConnectionChanged +=
				 delegate
				 {
					 _userColumns = null;
					 _dataConnector = new CustomerClass_SqlLiteConnector();
				 };
		}

		public CustomerClass()
			: base("CustomerClass")
		{
			var newTable = _tempTable = CreateNewTable();
			_dataRow = newTable.NewRow();
			newTable.Rows.Add(_dataRow);
			this.Clear();
			_vals = this.NewTableVals();
			OnNew();
		}
		[Android.Runtime.PreserveAttribute]
		public CustomerClass(XDataRow dr)
			: base("CustomerClass")
		{
			_tempTable = dr.Table as XDataTable;
			_dataRow = dr;
			_dataRow.BusinessObj = this;
			_vals = this.NewTableVals();
		}

		public static string TableName
		{
			get 
			{
				return "CustomerClass";
			}
		}

		public TableVals _vals;
		public TableVals Vals
		{
			get { return _vals; }
		}
		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}

		public override Dictionary<string, BusinessColumn> BusinessCols
		{
			get
			{
				return CustomerClass.Cols.AllColumns;
			}
		}
		public override Dictionary<string, BusinessColumn> KeyCols
		{
			get
			{
				return CustomerClass.Cols.KeyColumns;
			}
		}

		public override XDataTable NewTable()
		{
			return CreateNewTable();
		}
		public static XDataTable CreateNewTable()
		{
			XDataTable table = new XDataTable("CustomerClass");
			table.Columns.Add("Customer_Class", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Description", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Price_Level", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Tax_Schedule", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Shipping_Method", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Payment_Terms", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Sales_Person_ID", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Sales_Territory", typeof(string)).DefaultValue = string.Empty;
			table.Columns.Add("Currency_ID", typeof(string)).DefaultValue = string.Empty;
			foreach (UserColumn column in CustomerClass.UserColumns.Values)
			{
				table.Columns.Add(column.Name, column.ColumnType).DefaultValue = column.DefaultValue;
			}
			
			return table;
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
			_dataRow[4] = string.Empty;
			_dataRow[5] = string.Empty;
			_dataRow[6] = string.Empty;
			_dataRow[7] = string.Empty;
			_dataRow[8] = string.Empty;
			for (int i = 9; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = this._dataRow.Table.Columns[i].DefaultValue;
			}
			base.Clear();
		}
		
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			w = w.And(CustomerClass.Cols.Customer_Class, SqlWhere.Equal, this.Vals.Customer_Class);
			return string.Format("{0},{1}", this.RowState, w);
		}
		public override void Save()
		{
			base.Save(DataConnector);
		}
		public override bool Load()
		{
			SqlWhere w = new SqlWhere();

			return DataConnector.Load<CustomerClass>(this, w);
		}
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load<CustomerClass>(this, w);
		}

		public bool Load(string String_Customer_Class)
		{
			SqlWhere w = new SqlWhere();
			if (String_Customer_Class != null)
				w = w.And(CustomerClass.Cols.Customer_Class, SqlWhere.Equal, String_Customer_Class);
			return DataConnector.Load<CustomerClass>(this, w);
		}
		
		public class TableVals : BusinessObjVals
		{
            public TableVals(CustomerClass t)
                : base(t)
            {
            }

            public string Customer_Class
			{
				get { return (string)_t.GetValue(0, string.Empty); }
				set { _t.SetValue(0, value); }
			}
			
			public string Description
			{
				get { return (string)_t.GetValue(1, string.Empty); }
				set { _t.SetValue(1, value); }
			}
			
			public string Price_Level
			{
				get { return (string)_t.GetValue(2, string.Empty); }
				set { _t.SetValue(2, value); }
			}
			
			public string Tax_Schedule
			{
				get { return (string)_t.GetValue(3, string.Empty); }
				set { _t.SetValue(3, value); }
			}
			
			public string Shipping_Method
			{
				get { return (string)_t.GetValue(4, string.Empty); }
				set { _t.SetValue(4, value); }
			}
			
			public string Payment_Terms
			{
				get { return (string)_t.GetValue(5, string.Empty); }
				set { _t.SetValue(5, value); }
			}
			
			public string Sales_Person_ID
			{
				get { return (string)_t.GetValue(6, string.Empty); }
				set { _t.SetValue(6, value); }
			}
			
			public string Sales_Territory
			{
				get { return (string)_t.GetValue(7, string.Empty); }
				set { _t.SetValue(7, value); }
			}
			
			public string Currency_ID
			{
				get { return (string)_t.GetValue(8, string.Empty); }
				set { _t.SetValue(8, value); }
			}
		}
		
		public class TableNullableVals : BusinessObjVals
		{
            public TableNullableVals(CustomerClass t)
                : base(t)
            {
            }
		}
	}
}
