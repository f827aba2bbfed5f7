/*
 * Wraps one row of the SalesLineSearch table as a business object, with typed access to its 24
 * fixed columns plus any user-defined columns added when the table is built. CreateNewTable fixes
 * the column order, and Clear, TableVals and TableNullableVals all address cells by that ordinal,
 * so the four lists must stay aligned. A connector and a user-column cache are shared across all
 * instances; a static handler rebuilds the connector and empties the cache whenever the global
 * connection changes. Loads go through the shared connector with a SqlWhere built from whichever
 * of the four key parts (document type, document number, line number, component sequence) are
 * given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
  [Serializable()]
  public class SalesLineSearch : BusinessObj
  {
	  
	#region //----- Constructors -----

	/// <summary>
	/// Runs once per type, before first use, so a connector exists before any instance can load or
	/// save.
	/// </summary>
	static SalesLineSearch()
	{
		_dataConnector = new SalesLineSearch_SqlLiteConnector();

		// On a global connection change the cached user columns are dropped, so the next
		// UserColumns read asks GetUserColumns again, and a fresh connector replaces whatever was
		// assigned through the DataConnector setter.
		EventHandler connectionHandler = (sender, e) =>
		{
			_userColumns = null;
			_dataConnector = new SalesLineSearch_SqlLiteConnector();
		};

		DataConnection.GlobalConnectionChanged += connectionHandler;
	}

	/// <summary>
	/// Builds a private one-row table; _dataRow must be set and added before Clear, because Clear
	/// writes every cell of that row by ordinal.
	/// </summary>
	public SalesLineSearch() : base("SalesLineSearch")
	{
		var dt = _tempTable = CreateNewTable();
		_dataRow = dt.NewRow();
		dt.Rows.Add(_dataRow);
		Clear();
		// Vals is created only after Clear, so it never wraps a row that has not been reset.
		_vals = NewTableVals();

		OnNew(); 
	}
	  
	/// <summary>
	/// Wraps a row that already exists, such as one produced by a load; Clear is not called, so the
	/// row's loaded values stay as they are.
	/// </summary>
	[global::Android.Runtime.Preserve]
	public SalesLineSearch(XDataRow dr) : base("SalesLineSearch")
	{
		// Becomes null if the row's table is not an XDataTable, since the cast uses "as".
		_tempTable = dr.Table as XDataTable;
		_dataRow = dr;
		// Links the row back to this object, so code holding only the row can reach its wrapper.
		_dataRow.BusinessObj = this;

		_vals = NewTableVals(); 
	}
	  
	/// <summary>
	/// Starts from the parameterless constructor (fresh cleared row, OnNew) and then loads into it.
	/// A null argument adds no condition; for example ("INV", null, 3, null) filters on
	/// Sales_Doc_Type and Line_Num only, and all nulls give an empty filter. The bool returned by
	/// Load is dropped here, so after a failed load the object keeps its cleared values.
	/// </summary>
	public SalesLineSearch(string String_Sales_Doc_Type, string String_Sales_Doc_Num, int? Int32_Line_Num, int? Int32_Component_Seq_Num) : this()
	{
		SqlWhere w = new SqlWhere();
		if(String_Sales_Doc_Type != null)
		{
			w = w.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
		}

		if(String_Sales_Doc_Num != null)
		{
			w = w.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
		}

		if(Int32_Line_Num != null)
		{
			w = w.And(Cols.Line_Num, "=", Int32_Line_Num.Value);
		}

		if(Int32_Component_Seq_Num != null)
		{
			w = w.And(Cols.Component_Seq_Num, "=", Int32_Component_Seq_Num.Value);
		}

		DataConnector.Load<SalesLineSearch>(this, w, null);
	}

	  
	#endregion //----- Constructors -----

	#region //----- Shared Properties -----

	
	/// <summary>
	/// Filled lazily from GetUserColumns and kept until the connection-change handler or the setter
	/// resets it; assigning null makes the next read fetch the columns again.
	/// </summary>
	public static Dictionary<string, BusinessColumn> UserColumns
	{
		get 
		{
			if (_userColumns == null)
			{
				_userColumns = GetUserColumns(typeof(SalesLineSearch));
			}

			return _userColumns;
		}
		set
		{
			_userColumns = value;
		}
	}

	/// <summary>
	/// Shared by every instance, so the setter affects all of them; the next global connection
	/// change overwrites it with a new SalesLineSearch_SqlLiteConnector.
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
			return "SalesLineSearch";  
		}
	}

	  
	#endregion //----- Shared Properties -----
		  
	#region //----- Instance Properties -----
	
	public TableVals Vals
	{ 
		get
		{
			return _vals; 
		}
	} 
 
	/// <summary>
	/// Exposes the same TableVals instance as Vals, through the base type used for binding.
	/// </summary>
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
	
	/// <summary>
	/// Instance entry point for the base class; it builds the same layout as the static
	/// CreateNewTable.
	/// </summary>
	public override XDataTable NewTable()
	{
		return CreateNewTable();
	} 
	/// <summary>
	/// Declares the fixed columns in the order the ordinal accessors expect: position 0 is
	/// Sales_Doc_Type and position 23 is Warehouse_Code. Each default matches the reset value Clear
	/// writes and the fallback TableVals passes to GetValue.
	/// </summary>
	public static XDataTable CreateNewTable()
	{
		XDataTable dt = new XDataTable("SalesLineSearch");
		dt.Columns.Add("Sales_Doc_Type", typeof(string)).DefaultValue = string.Empty;
		dt.Columns.Add("Sales_Doc_Num", typeof(string)).DefaultValue = string.Empty;
		dt.Columns.Add("Item_Number", typeof(string)).DefaultValue = string.Empty;
		dt.Columns.Add("Line_Num", typeof(int)).DefaultValue = 0;
		dt.Columns.Add("Unit_Of_Measure", typeof(string)).DefaultValue = string.Empty;
		dt.Columns.Add("Unit_Cost", typeof(decimal)).DefaultValue = decimal.Zero;
		dt.Columns.Add("Extended_Cost", typeof(decimal)).DefaultValue = decimal.Zero;
		dt.Columns.Add("Unit_Price", typeof(decimal)).DefaultValue = decimal.Zero;
		dt.Columns.Add("Extended_Price", typeof(decimal)).DefaultValue = decimal.Zero;
		dt.Columns.Add("Quantity", typeof(decimal)).DefaultValue = decimal.Zero;
		dt.Columns.Add("Customer_Num", typeof(string)).DefaultValue = string.Empty;
		dt.Columns.Add("Customer", typeof(string)).DefaultValue = string.Empty;
		dt.Columns.Add("Doc_Date", typeof(DateTime)).DefaultValue = new DateTime(1900, 1, 1);
		dt.Columns.Add("Item_Description", typeof(string)).DefaultValue = string.Empty;
		dt.Columns.Add("Component_Seq_Num", typeof(int)).DefaultValue = 0;
		dt.Columns.Add("Source", typeof(string)).DefaultValue = string.Empty;
		dt.Columns.Add("Doc_ID", typeof(int)).DefaultValue = 0;
		dt.Columns.Add("Sales_Person_ID", typeof(string)).DefaultValue = string.Empty;
		dt.Columns.Add("Sales_Person", typeof(string)).DefaultValue = string.Empty;
		dt.Columns.Add("Item_Group", typeof(string)).DefaultValue = string.Empty;
		dt.Columns.Add("Inactive", typeof(bool)).DefaultValue = false;
		dt.Columns.Add("Item_ID", typeof(int)).DefaultValue = 0;
		dt.Columns.Add("Is_Non_Inventory", typeof(bool)).DefaultValue = false;
		dt.Columns.Add("Warehouse_Code", typeof(string)).DefaultValue = string.Empty;

		// User columns go after the 24 fixed ones, so they start at ordinal 24. Because foreach
		// casts each BusinessColumn value to UserColumn, any value of another type throws
		// InvalidCastException here.
		foreach (UserColumn userCol in UserColumns.Values)
		{
			dt.Columns.Add(userCol.Name, userCol.ColumnType).DefaultValue = userCol.DefaultValue;
		}

		return dt;
	}
	public TableVals NewTableVals()
	{
		return new TableVals(this);
	} 

	  
	/// <summary>
	/// Writes the fixed defaults by ordinal, so reordering columns in CreateNewTable without
	/// editing this list would put values in the wrong columns.
	/// </summary>
	public override void Clear()
	{
		_dataRow[0] = string.Empty;
		_dataRow[1] = string.Empty;
		_dataRow[2] = string.Empty;
		_dataRow[3] = 0;
		_dataRow[4] = string.Empty;
		_dataRow[5] = decimal.Zero;
		_dataRow[6] = decimal.Zero;
		_dataRow[7] = decimal.Zero;
		_dataRow[8] = decimal.Zero;
		_dataRow[9] = decimal.Zero;
		_dataRow[10] = string.Empty;
		_dataRow[11] = string.Empty;
		_dataRow[12] = new DateTime(1900, 1, 1);
		_dataRow[13] = string.Empty;
		_dataRow[14] = 0;
		_dataRow[15] = string.Empty;
		_dataRow[16] = 0;
		_dataRow[17] = string.Empty;
		_dataRow[18] = string.Empty;
		_dataRow[19] = string.Empty;
		_dataRow[20] = false;
		_dataRow[21] = 0;
		_dataRow[22] = false;
		_dataRow[23] = string.Empty;
		// User columns take their own DefaultValue; with two user columns, Columns.Count is 26 and
		// the loop resets ordinals 24 and 25.
		for (int i = 24; i < _dataRow.Table.Columns.Count; i++)
		{
			_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
		}

		// The base reset runs last, after every cell already holds its default.
		base.Clear();
	} 

	
	/// <summary>
	/// Produces the row state followed by a filter on all four key columns with their current
	/// values, including defaults such as Line_Num 0 on a cleared row; this is unlike the Load
	/// overload, which skips null parts.
	/// </summary>
	public override string ToString()
	{
		SqlWhere w = new SqlWhere();
		w = w.And(Cols.Sales_Doc_Type, "=", Vals.Sales_Doc_Type);
		w = w.And(Cols.Sales_Doc_Num, "=", Vals.Sales_Doc_Num);
		w = w.And(Cols.Line_Num, "=", Vals.Line_Num);
		w = w.And(Cols.Component_Seq_Num, "=", Vals.Component_Seq_Num);
		return String.Format("{0},{1}", RowState, w);
	}

	
	/// <summary>
	/// Saves through the shared connector, so it follows any connector switch made by the
	/// connection-change handler.
	/// </summary>
	public override void Save()
	{
		base.Save(DataConnector);
	}
	
	/// <summary>
	/// Passes an empty SqlWhere, so no key condition limits what the connector loads into this
	/// object.
	/// </summary>
	public override bool Load()
	{
		SqlWhere w = new SqlWhere();
		return DataConnector.Load<SalesLineSearch>(this, w, null);
	}

	public override bool Load(SqlWhere w)
	{
		return DataConnector.Load<SalesLineSearch>(this, w, null);
	}

	/// <summary>
	/// Uses the same null-skipping filter as the keyed constructor, but into the existing instance,
	/// and returns the connector's result instead of dropping it.
	/// </summary>
	public bool Load(string String_Sales_Doc_Type, string String_Sales_Doc_Num, int? Int32_Line_Num, int? Int32_Component_Seq_Num)
	{
		SqlWhere w = new SqlWhere();
		if(String_Sales_Doc_Type != null)
		{
			w = w.And(Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
		}

		if(String_Sales_Doc_Num != null)
		{
			w = w.And(Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num);
		}

		if(Int32_Line_Num != null)
		{
			w = w.And(Cols.Line_Num, "=", Int32_Line_Num.Value);
		}

		if(Int32_Component_Seq_Num != null)
		{
			w = w.And(Cols.Component_Seq_Num, "=", Int32_Component_Seq_Num.Value);
		}

		return DataConnector.Load<SalesLineSearch>(this, w, null);
	}

	  
	#endregion //----- Instance Properties -----
	  
	#region //----- Columns -----

	public class Cols
	{
		  
		/// <summary>
		/// Builds a new dictionary on every read, keyed by each column's Name in table order.
		/// Dictionary.Add throws ArgumentException if two columns share a name.
		/// </summary>
		public static Dictionary<string, BusinessColumn> AllColumns
		{
			get 
			{
				var list = new Dictionary<string, BusinessColumn>();
				list.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
				list.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
				list.Add(Item_Number.Name, Item_Number);
				list.Add(Line_Num.Name, Line_Num);
				list.Add(Unit_Of_Measure.Name, Unit_Of_Measure);
				list.Add(Unit_Cost.Name, Unit_Cost);
				list.Add(Extended_Cost.Name, Extended_Cost);
				list.Add(Unit_Price.Name, Unit_Price);
				list.Add(Extended_Price.Name, Extended_Price);
				list.Add(Quantity.Name, Quantity);
				list.Add(Customer_Num.Name, Customer_Num);
				list.Add(Customer.Name, Customer);
				list.Add(Doc_Date.Name, Doc_Date);
				list.Add(Item_Description.Name, Item_Description);
				list.Add(Component_Seq_Num.Name, Component_Seq_Num);
				list.Add(Source.Name, Source);
				list.Add(Doc_ID.Name, Doc_ID);
				list.Add(Sales_Person_ID.Name, Sales_Person_ID);
				list.Add(Sales_Person.Name, Sales_Person);
				list.Add(Item_Group.Name, Item_Group);
				list.Add(Inactive.Name, Inactive);
				list.Add(Item_ID.Name, Item_ID);
				list.Add(Is_Non_Inventory.Name, Is_Non_Inventory);
				list.Add(Warehouse_Code.Name, Warehouse_Code);
				return list;
			}
		}
		 
		/// <summary>
		/// Holds the same four columns that the keyed constructor, Load and ToString filter on.
		/// </summary>
		public static Dictionary<string, BusinessColumn> KeyColumns
		{
			get 
			{
				var list = new Dictionary<string, BusinessColumn>();
				list.Add(Sales_Doc_Type.Name, Sales_Doc_Type);
				list.Add(Sales_Doc_Num.Name, Sales_Doc_Num);
				list.Add(Line_Num.Name, Line_Num);
				list.Add(Component_Seq_Num.Name, Component_Seq_Num);
				return list;
			}
		}
		/// <summary>
		/// The tenth constructor argument is true for exactly the four columns listed in KeyColumns
		/// and false for all the others.
		/// </summary>
		public static BusinessColumn Sales_Doc_Type = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_SALES_DOC_TYPE, SqlDbType.VarChar, "Sales_Doc_Type", typeof(string), 0, 0, 25, true, false, false, false, false, null, true);
		public static BusinessColumn Sales_Doc_Num = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_SALES_DOC_NUM, SqlDbType.VarChar, "Sales_Doc_Num", typeof(string), 0, 0, 17, true, false, false, false, false, null, true);
		public static BusinessColumn Item_Number = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_ITEM_NUMBER, SqlDbType.VarChar, "Item_Number", typeof(string), 0, 0, 31, false, false, false, false, false, null, true);
		public static BusinessColumn Line_Num = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_LINE_NUM, SqlDbType.Int, "Line_Num", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
		public static BusinessColumn Unit_Of_Measure = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_UNIT_OF_MEASURE, SqlDbType.VarChar, "Unit_Of_Measure", typeof(string), 0, 0, 9, false, false, false, false, false, null, true);
		public static BusinessColumn Unit_Cost = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_UNIT_COST, SqlDbType.Decimal, "Unit_Cost", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
		public static BusinessColumn Extended_Cost = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_EXTENDED_COST, SqlDbType.Decimal, "Extended_Cost", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
		public static BusinessColumn Unit_Price = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_UNIT_PRICE, SqlDbType.Decimal, "Unit_Price", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
		public static BusinessColumn Extended_Price = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_EXTENDED_PRICE, SqlDbType.Decimal, "Extended_Price", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
		public static BusinessColumn Quantity = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_QUANTITY, SqlDbType.Decimal, "Quantity", typeof(decimal), 19, 5, 9, false, false, false, false, false, null, true);
		public static BusinessColumn Customer_Num = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_CUSTOMER_NUM, SqlDbType.VarChar, "Customer_Num", typeof(string), 0, 0, 15, false, false, false, false, false, null, true);
		public static BusinessColumn Customer = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_CUSTOMER, SqlDbType.VarChar, "Customer", typeof(string), 0, 0, 65, false, false, false, false, false, null, true);
		public static BusinessColumn Doc_Date = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_DOC_DATE, SqlDbType.DateTime, "Doc_Date", typeof(DateTime), 0, 0, 8, false, false, false, false, false, null, true);
		public static BusinessColumn Item_Description = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_ITEM_DESCRIPTION, SqlDbType.NVarChar, "Item_Description", typeof(string), 0, 0, 255, false, false, false, false, false, null, true);
		public static BusinessColumn Component_Seq_Num = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_COMPONENT_SEQ_NUM, SqlDbType.Int, "Component_Seq_Num", typeof(int), 10, 0, 4, true, false, false, false, false, null, true);
		public static BusinessColumn Source = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_SOURCE, SqlDbType.NVarChar, "Source", typeof(string), 0, 0, 25, false, false, false, false, false, null, true);
		public static BusinessColumn Doc_ID = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_DOC_ID, SqlDbType.Int, "Doc_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
		public static BusinessColumn Sales_Person_ID = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_SALES_PERSON_ID, SqlDbType.Char, "Sales_Person_ID", typeof(string), 0, 0, 15, false, false, false, false, false, null, true);
		public static BusinessColumn Sales_Person = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_SALES_PERSON, SqlDbType.NVarChar, "Sales_Person", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
		public static BusinessColumn Item_Group = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_ITEM_GROUP, SqlDbType.NVarChar, "Item_Group", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
		public static BusinessColumn Inactive = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_INACTIVE, SqlDbType.Bit, "Inactive", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
		public static BusinessColumn Item_ID = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_ITEM_ID, SqlDbType.Int, "Item_ID", typeof(int), 10, 0, 4, false, false, false, false, false, null, true);
		public static BusinessColumn Is_Non_Inventory = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_IS_NON_INVENTORY, SqlDbType.Bit, "Is_Non_Inventory", typeof(bool), 0, 0, 1, false, false, false, false, false, null, true);
		public static BusinessColumn Warehouse_Code = new BusinessColumn("SalesLineSearch", ResourceStrings.TBL_SALESLINESEARCH, ResourceStrings.COL_WAREHOUSE_CODE, SqlDbType.NVarChar, "Warehouse_Code", typeof(string), 0, 0, 50, false, false, false, false, false, null, true);
	}

	#endregion //----- Columns -----

	#region //----- TableVals -----

	/// <summary>
	/// Typed view of the row: each getter reads a fixed ordinal and casts the result to the
	/// property's type. The fallback passed to GetValue equals that column's default in
	/// CreateNewTable. User columns have no property here and are reached only by their own
	/// ordinals.
	/// </summary>
	public class TableVals : BusinessObjVals
	{
		public TableVals(SalesLineSearch t) : base(t) {}
		  
		public string Sales_Doc_Type
		{
			get
			{
				return (string)_t.GetValue(0, string.Empty, false);
			}
			set
			{
				_t.SetValue(0, value);
			}
		}
		public string Sales_Doc_Num
		{
			get
			{
				return (string)_t.GetValue(1, string.Empty, false);
			}
			set
			{
				_t.SetValue(1, value);
			}
		}
		public string Item_Number
		{
			get
			{
				return (string)_t.GetValue(2, string.Empty, false);
			}
			set
			{
				_t.SetValue(2, value);
			}
		}
		/// <summary>
		/// The (int) unboxing cast requires an int in the cell; a value of another numeric type
		/// throws InvalidCastException.
		/// </summary>
		public int Line_Num
		{
			get
			{
				return (int)_t.GetValue(3, 0, false);
			}
			set
			{
				_t.SetValue(3, value);
			}
		}
		public string Unit_Of_Measure
		{
			get
			{
				return (string)_t.GetValue(4, string.Empty, false);
			}
			set
			{
				_t.SetValue(4, value);
			}
		}
		public decimal Unit_Cost
		{
			get
			{
				return (decimal)_t.GetValue(5, decimal.Zero, false);
			}
			set
			{
				_t.SetValue(5, value);
			}
		}
		public decimal Extended_Cost
		{
			get
			{
				return (decimal)_t.GetValue(6, decimal.Zero, false);
			}
			set
			{
				_t.SetValue(6, value);
			}
		}
		public decimal Unit_Price
		{
			get
			{
				return (decimal)_t.GetValue(7, decimal.Zero, false);
			}
			set
			{
				_t.SetValue(7, value);
			}
		}
		public decimal Extended_Price
		{
			get
			{
				return (decimal)_t.GetValue(8, decimal.Zero, false);
			}
			set
			{
				_t.SetValue(8, value);
			}
		}
		public decimal Quantity
		{
			get
			{
				return (decimal)_t.GetValue(9, decimal.Zero, false);
			}
			set
			{
				_t.SetValue(9, value);
			}
		}
		public string Customer_Num
		{
			get
			{
				return (string)_t.GetValue(10, string.Empty, false);
			}
			set
			{
				_t.SetValue(10, value);
			}
		}
		public string Customer
		{
			get
			{
				return (string)_t.GetValue(11, string.Empty, false);
			}
			set
			{
				_t.SetValue(11, value);
			}
		}
		/// <summary>
		/// The fallback date 1900-01-01 is the same sentinel CreateNewTable and Clear use, so a
		/// cleared row reads back as that date and never as DateTime.MinValue.
		/// </summary>
		public DateTime Doc_Date
		{
			get
			{
				return (DateTime)_t.GetValue(12, new DateTime(1900, 1, 1), false);
			}
			set
			{
				_t.SetValue(12, value);
			}
		}
		public string Item_Description
		{
			get
			{
				return (string)_t.GetValue(13, string.Empty, false);
			}
			set
			{
				_t.SetValue(13, value);
			}
		}
		/// <summary>
		/// Ordinal 14 sits between Item_Description and Source in the table layout, even though it
		/// is a key column.
		/// </summary>
		public int Component_Seq_Num
		{
			get
			{
				return (int)_t.GetValue(14, 0, false);
			}
			set
			{
				_t.SetValue(14, value);
			}
		}
		public string Source
		{
			get
			{
				return (string)_t.GetValue(15, string.Empty, false);
			}
			set
			{
				_t.SetValue(15, value);
			}
		}
		/// <summary>
		/// Ordinal 16; like Line_Num, it unboxes straight to int.
		/// </summary>
		public int Doc_ID
		{
			get
			{
				return (int)_t.GetValue(16, 0, false);
			}
			set
			{
				_t.SetValue(16, value);
			}
		}
		public string Sales_Person_ID
		{
			get
			{
				return (string)_t.GetValue(17, string.Empty, false);
			}
			set
			{
				_t.SetValue(17, value);
			}
		}
		public string Sales_Person
		{
			get
			{
				return (string)_t.GetValue(18, string.Empty, false);
			}
			set
			{
				_t.SetValue(18, value);
			}
		}
		public string Item_Group
		{
			get
			{
				return (string)_t.GetValue(19, string.Empty, false);
			}
			set
			{
				_t.SetValue(19, value);
			}
		}
		/// <summary>
		/// Ordinal 20; the bool unboxing cast requires a bool in the cell.
		/// </summary>
		public bool Inactive
		{
			get
			{
				return (bool)_t.GetValue(20, false, false);
			}
			set
			{
				_t.SetValue(20, value);
			}
		}
		public int Item_ID
		{
			get
			{
				return (int)_t.GetValue(21, 0, false);
			}
			set
			{
				_t.SetValue(21, value);
			}
		}
		public bool Is_Non_Inventory
		{
			get
			{
				return (bool)_t.GetValue(22, false, false);
			}
			set
			{
				_t.SetValue(22, value);
			}
		}
		/// <summary>
		/// Ordinal 23 is the last fixed column; anything after it belongs to user columns.
		/// </summary>
		public string Warehouse_Code
		{
			get
			{
				return (string)_t.GetValue(23, string.Empty, false);
			}
			set
			{
				_t.SetValue(23, value);
			}
		}
	}
	
	
	/// <summary>
	/// Untyped view that returns raw cells from DataRow without casting, so a cell holding
	/// DBNull.Value comes back as DBNull rather than a default. It covers Item_Description and
	/// ordinals 15 through 23 only; the key columns and the other leading columns have no entry
	/// here.
	/// </summary>
	public class TableNullableVals : BusinessObjVals
	{
		public TableNullableVals(SalesLineSearch t) : base(t) 
		{
		}
		/// <summary>
		/// Same ordinal as TableVals.Item_Description, so both views read and write the same cell.
		/// </summary>
		public object Item_Description
		{
			get
			{
				return _t.DataRow[13];
			}
			set
			{
				_t.SetValue(13, value);
			}
		}
		public object Source
		{
			get
			{
				return _t.DataRow[15];
			}
			set
			{
				_t.SetValue(15, value);
			}
		}
		/// <summary>
		/// Returns the boxed int or DBNull; callers must check before unboxing.
		/// </summary>
		public object Doc_ID
		{
			get
			{
				return _t.DataRow[16];
			}
			set
			{
				_t.SetValue(16, value);
			}
		}
		public object Sales_Person_ID
		{
			get
			{
				return _t.DataRow[17];
			}
			set
			{
				_t.SetValue(17, value);
			}
		}
		public object Sales_Person
		{
			get
			{
				return _t.DataRow[18];
			}
			set
			{
				_t.SetValue(18, value);
			}
		}
		public object Item_Group
		{
			get
			{
				return _t.DataRow[19];
			}
			set
			{
				_t.SetValue(19, value);
			}
		}
		/// <summary>
		/// Returns the boxed bool or DBNull, unlike TableVals.Inactive, which casts straight to
		/// bool.
		/// </summary>
		public object Inactive
		{
			get
			{
				return _t.DataRow[20];
			}
			set
			{
				_t.SetValue(20, value);
			}
		}
		public object Item_ID
		{
			get
			{
				return _t.DataRow[21];
			}
			set
			{
				_t.SetValue(21, value);
			}
		}
		public object Is_Non_Inventory
		{
			get
			{
				return _t.DataRow[22];
			}
			set
			{
				_t.SetValue(22, value);
			}
		}
		/// <summary>
		/// Writes go through SetValue, the same path TableVals uses, so both views change the row
		/// the same way.
		/// </summary>
		public object Warehouse_Code
		{
			get
			{
				return _t.DataRow[23];
			}
			set
			{
				_t.SetValue(23, value);
			}
		}
	}
	

	#endregion //----- TableVals -----

	/// <summary>
	/// Cache behind UserColumns; null means it has not been loaded yet or was reset by a connection
	/// change.
	/// </summary>
	private static Dictionary<string, BusinessColumn> _userColumns;

	/// <summary>
	/// A single connector shared by every SalesLineSearch, first set by the static constructor.
	/// </summary>
	private static DataConnector _dataConnector;
	/// <summary>
	/// Set by both instance constructors; the keyed constructor reaches it through the
	/// parameterless one.
	/// </summary>
	public TableVals _vals;
  }
}
