using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
  #region Business Object
	/// <summary>
	/// Each instance wraps one XDataRow in its own single-row XDataTable. Column positions are
	/// fixed by CreateNewTable, and Clear and TableVals both index into them.
	/// </summary>
	[Serializable]
	public class QuickPickItem : BusinessObj
	{
		/// <summary>
		/// Cached lazily by UserColumns. It is reset to null when the global connection changes, so
		/// the next table built reads the user columns again for the new connection.
		/// </summary>
		static private Dictionary<string, BusinessColumn> _userColumns;
		//Our default DataConnector
		static private DataConnector _dataConnector;
		static QuickPickItem()
		{
			// The connector is static and shared by every instance and list of this type.
			_dataConnector = new QuickPickItem_SqlLiteConnector();
			//Since other instances of this class will cache the old DataConnector, we need to listen for changes and update all instances, even if they've been dehydrated.
			DataConnection.GlobalConnectionChanged += delegate
			{
				// Clearing the cache here forces GetUserColumns to run again on next use, because
				// user columns can differ per connection.
				_userColumns = null;
				// Existing instances read the static DataConnector property on each call rather
				// than holding their own copy, so swapping it here redirects every later Save and
				// Load.
				_dataConnector = new QuickPickItem_SqlLiteConnector();
			};
		}
	
		//Our data access instance
		public TableVals _vals; 

		public QuickPickItem()
			: base("QuickPickItem")
		{
			// The row must be added to the table before Clear runs, because Clear reads
			// _dataRow.Table.Columns to reset the user columns.
			XDataTable t = _tempTable = CreateNewTable();
			_dataRow = t.NewRow();
			t.Rows.Add(_dataRow);
			Clear();
			// TableVals is created after Clear so that its first reads see default values.
			_vals = NewTableVals();
			OnNew();
		}
		//Called from a TableVals Create<SomeObject.> method when loading obj from db. Don't see much use for this any other way.
		[Android.Runtime.PreserveAttribute()]
		public QuickPickItem(XDataRow dr)
			: base("QuickPickItem")
		{
			// "as" yields null when the row's table is not an XDataTable, instead of throwing.
			_tempTable = dr.Table as XDataTable;//Just in-case...we dont want to throw a cast exception
			_dataRow = dr;
			// Links the row back to this object. QuickPickItem_List.Find relies on this link to
			// turn a selected row into its business object.
			_dataRow.BusinessObj = this;
			_vals = NewTableVals();
		}

		public QuickPickItem(int? Int32_Category_Item_ID)
			: this()
		{
			SqlWhere w = new SqlWhere();
			// When the id is null, no condition is added and the load runs with an empty SqlWhere.
			// Which row ends up in this object is then up to the connector.
			if(Int32_Category_Item_ID != null)
			{
				w = w.And(Cols.Category_Item_ID, "=", Int32_Category_Item_ID);
			}
			DataConnector.Load(this, w, null);
		}
	
		/// <summary>
		/// The setter lets callers replace the cache directly. Setting it to null makes the next
		/// read call GetUserColumns again.
		/// </summary>
		static public Dictionary<string, BusinessColumn> UserColumns 
		{
			get
			{
				if(_userColumns == null)
				{
					_userColumns = GetUserColumns(typeof(QuickPickItem));
				}
				return _userColumns;
			}
			set { _userColumns = value; }
		}
		static public DataConnector DataConnector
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
		static public string TableName
		{
			get
			{
				return "QuickPickItem";
			}
		}
		#region Access TableVals
		public TableVals	Vals
		{
			get { return _vals; }
		}
		public override BusinessObjVals BindingVals
		{
			get { return _vals; }
		}
		#endregion
		//This is called by various base methods in order to set up column routing. If you have a complex object, you should consider deriving a child class from
		//BusinessColumn with special properties, then casting here to that type to pass through to Table.Columns.Add(...)...have fun
		override public Dictionary<string, BusinessColumn> BusinessCols { get { return Cols.AllColumns; } }
		public override Dictionary<string, BusinessColumn> KeyCols { get { return Cols.KeyColumns; } }
		public override XDataTable NewTable() { return CreateNewTable(); }
		
		/// <summary>
		/// The column order here is a contract. Clear uses positions 0 to 12 and TableVals uses the
		/// same indexes, so inserting or reordering a column means updating both. User columns
		/// always come after position 12.
		/// </summary>
		public static XDataTable CreateNewTable()
		{
			XDataTable t = new XDataTable("QuickPickItem");
			t.Columns.Add("Category_Item_ID", typeof(System.Int32)).DefaultValue = 0;
			t.Columns.Add("Category_ID", typeof(System.Int32)).DefaultValue = 0;
			t.Columns.Add("Item_Number", typeof(System.String)).DefaultValue = string.Empty;
			t.Columns.Add("Item_Name", typeof(System.String)).DefaultValue = string.Empty;
			t.Columns.Add("Default_Qty", typeof(System.Int32)).DefaultValue = 0;
			t.Columns.Add("Default_UOfM", typeof(System.String)).DefaultValue = string.Empty;
			t.Columns.Add("UOfM_Schedule", typeof(System.String)).DefaultValue = string.Empty;
			t.Columns.Add("Sequence", typeof(System.Int32)).DefaultValue = 0;
			t.Columns.Add("Created_By", typeof(System.String)).DefaultValue = string.Empty;
			// The date 1900/1/1 stands for an unset date. The same value appears in Clear and in
			// the TableVals getters, so all three must change together.
			t.Columns.Add("Created_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Updated_By", typeof(System.String)).DefaultValue = string.Empty;
			t.Columns.Add("Updated_On", typeof(DateTime)).DefaultValue = DateTime.Parse("1900/1/1");
			t.Columns.Add("Inactive", typeof(System.Boolean)).DefaultValue = false;
			// Uses the cached UserColumns, so these columns follow the current connection only
			// after the cache has been reset.
			foreach(UserColumn c in UserColumns.Values)
			{
				t.Columns.Add(c.Name,c.ColumnType).DefaultValue = c.DefaultValue;
			}
			return t;
		}
		//Virtual method that allows us to programmatically implement a derived data-bindable object with full user of 
		//XDataRows. Each TableVals object must corrospond to an XDataTable, and have all columns defined via properties, and
		//not directly using the XDataRow in client code. Each derived BusinessObj must also NOT declare any additional fields. Though theoretically possible,
		//you would have to write your own connector, TableVals, and BusinessObjList.		
		public TableVals NewTableVals() { return new TableVals(this); }
		
		//Use Clear to reset your object to its default state, including setting any abandoned child objects to null,
		//Then Add and load it from scratch
		public override void Clear()
		{
			// These writes go by position and must match the column order in CreateNewTable: 0 is
			// Category_Item_ID, 9 is Created_On, 12 is Inactive.
			_dataRow[0] = 0;
			_dataRow[1] = 0;
			_dataRow[2] = string.Empty;
			_dataRow[3] = string.Empty;
			_dataRow[4] = 0;
			_dataRow[5] = string.Empty;
			_dataRow[6] = string.Empty;
			_dataRow[7] = 0;
			_dataRow[8] = string.Empty;
			_dataRow[9] = DateTime.Parse("1900/1/1");
			_dataRow[10] = string.Empty;
			_dataRow[11] = DateTime.Parse("1900/1/1");
			_dataRow[12] = false;
			// User columns start at index 13 and go back to the DefaultValue they were given in
			// CreateNewTable.
			for(int i = 13; i < _dataRow.Table.Columns.Count; i++)
			{
				_dataRow[i] = _dataRow.Table.Columns[i].DefaultValue;
			}
			// The base Clear runs last, after every column already holds its default.
			base.Clear();
		}
		public override string ToString()
		{
			SqlWhere w = new SqlWhere();
			
			w = w.And(Cols.Category_Item_ID, "=", Vals.Category_Item_ID);			
			// Produces "RowState,where-clause", keyed on Category_Item_ID only.
			return string.Format("{0},{1}",RowState,w);

		}

		public override void Save()
		{
			Save(DataConnector);
		}
		
		public override bool Load()
		{
			SqlWhere w = new SqlWhere();
			// The where clause is empty, so this loads with no filter at all.
			return DataConnector.Load(this,w, null);

		}
		public override bool Load(SqlWhere w)
		{
			return DataConnector.Load(this, w, null); 

		}
		/// <summary>
		/// A null id leaves the where clause empty, the same as Load().
		/// </summary>
		public bool Load(int? Int32_Category_Item_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Category_Item_ID != null)
			{
				w = w.And(Cols.Category_Item_ID, "=", Int32_Category_Item_ID);
			}
			return DataConnector.Load(this,w, null);
		}
		#region Columns
		//Class for static reference of all columns in a table. Not required, but useful for using SqlWhere class
		public class Cols
		{

			/// <summary>
			/// A new dictionary is built on every access, so callers may change it freely.
			/// Dictionary.Add throws if two columns ever share a Name.
			/// </summary>
			public static Dictionary<string, BusinessColumn> AllColumns
			{
				get
				{
					Dictionary<string,BusinessColumn> d = new Dictionary<string,BusinessColumn>();
					d.Add(Category_Item_ID.Name, Category_Item_ID);
					d.Add(Category_ID.Name, Category_ID);
					d.Add(Item_Number.Name, Item_Number);
					d.Add(Item_Name.Name, Item_Name);
					d.Add(Default_Qty.Name, Default_Qty);
					d.Add(Default_UOfM.Name, Default_UOfM);
					d.Add(UOfM_Schedule.Name, UOfM_Schedule);
					d.Add(Sequence.Name, Sequence);
					d.Add(Created_By.Name, Created_By);
					d.Add(Created_On.Name, Created_On);
					d.Add(Updated_By.Name, Updated_By);
					d.Add(Updated_On.Name, Updated_On);
					d.Add(Inactive.Name, Inactive);
					return d;
				}
			}
			/// <summary>
			/// The key is Category_Item_ID alone. ToString, Find and the id overloads all filter on
			/// this column only.
			/// </summary>
			public static Dictionary<string, BusinessColumn> KeyColumns
			{
				get
				{
					Dictionary<string,BusinessColumn> d = new Dictionary<string,BusinessColumn>();
					d.Add(Category_Item_ID.Name, Category_Item_ID);
					return d;
				}
			}
			/// <summary>
			/// The trailing true appears only on this column, which matches its role as the sole
			/// key column.
			/// </summary>
			public static BusinessColumn Category_Item_ID = new BusinessColumn("QuickPickItem", ResourceStrings.TBL_QUICKPICKITEM,ResourceStrings.COL_CATEGORY_ITEM_ID,SqlDbType.Int,"Category_Item_ID",typeof(System.Int32),10,0,4,true);
			public static BusinessColumn Category_ID = new BusinessColumn("QuickPickItem", ResourceStrings.TBL_QUICKPICKITEM,ResourceStrings.COL_CATEGORY_ID,SqlDbType.Int,"Category_ID",typeof(System.Int32),10,0,4);
			public static BusinessColumn Item_Number = new BusinessColumn("QuickPickItem", ResourceStrings.TBL_QUICKPICKITEM,ResourceStrings.COL_ITEM_NUMBER,SqlDbType.NVarChar,"Item_Number",typeof(System.String),0,0,31);
			public static BusinessColumn Item_Name = new BusinessColumn("QuickPickItem", ResourceStrings.TBL_QUICKPICKITEM,ResourceStrings.COL_ITEM_NAME,SqlDbType.NVarChar,"Item_Name",typeof(System.String),0,0,100);
			public static BusinessColumn Default_Qty = new BusinessColumn("QuickPickItem", ResourceStrings.TBL_QUICKPICKITEM,ResourceStrings.COL_DEFAULT_QTY,SqlDbType.Int,"Default_Qty",typeof(System.Int32),10,0,4);
			public static BusinessColumn Default_UOfM = new BusinessColumn("QuickPickItem", ResourceStrings.TBL_QUICKPICKITEM,ResourceStrings.COL_DEFAULT_UOFM,SqlDbType.NVarChar,"Default_UOfM",typeof(System.String),0,0,9);
			public static BusinessColumn UOfM_Schedule = new BusinessColumn("QuickPickItem", ResourceStrings.TBL_QUICKPICKITEM,ResourceStrings.COL_UOFM_SCHEDULE,SqlDbType.NVarChar,"UOfM_Schedule",typeof(System.String),0,0,11);
			public static BusinessColumn Sequence = new BusinessColumn("QuickPickItem", ResourceStrings.TBL_QUICKPICKITEM,ResourceStrings.COL_SEQUENCE,SqlDbType.Int,"Sequence",typeof(System.Int32),10,0,4);
			public static BusinessColumn Created_By = new BusinessColumn("QuickPickItem", ResourceStrings.TBL_QUICKPICKITEM,ResourceStrings.COL_CREATED_BY,SqlDbType.NVarChar,"Created_By",typeof(System.String),0,0,50);
			public static BusinessColumn Created_On = new BusinessColumn("QuickPickItem", ResourceStrings.TBL_QUICKPICKITEM,ResourceStrings.COL_CREATED_ON,SqlDbType.DateTime,"Created_On",typeof(DateTime),0,0,8);
			public static BusinessColumn Updated_By = new BusinessColumn("QuickPickItem", ResourceStrings.TBL_QUICKPICKITEM,ResourceStrings.COL_UPDATED_BY,SqlDbType.NVarChar,"Updated_By",typeof(System.String),0,0,50);
			public static BusinessColumn Updated_On = new BusinessColumn("QuickPickItem", ResourceStrings.TBL_QUICKPICKITEM,ResourceStrings.COL_UPDATED_ON,SqlDbType.DateTime,"Updated_On",typeof(DateTime),0,0,8);
			public static BusinessColumn Inactive = new BusinessColumn("QuickPickItem", ResourceStrings.TBL_QUICKPICKITEM,ResourceStrings.COL_INACTIVE,SqlDbType.Bit,"Inactive",typeof(System.Boolean),0,0,1);
		}
		#endregion	
		#region Value holders
		
		//This child class of BusinessObjVals will hold get/set accessors for all columns as well as
		//default and additional instances of specialized objects...we call them Case helpers...for example whiich
		//would contain an instance of DateHelper for a date column...this is one benefit of limiting what columns users 
		//have access to at the table level. Each of our specialized helpers and objects such as BusinessObjList have OnPropertyChanged
		//events...they do not simply hold data, they are always linked, so changes, whether at the list of eventual parent level...such as our Category
		//all the way down to the item component level...they are/should be synchronized.
		public class TableVals : BusinessObjVals
		{
			public TableVals(QuickPickItem t)
				: base(t)
			{
				
			}

			public System.Int32 Category_Item_ID
			{
				// The second argument is the fallback value for the getter. Each fallback matches
				// the column default from CreateNewTable, so the casts are type-safe while the
				// column types stay unchanged.
				get { return (System.Int32)_t.GetValue(0,0); }
				set { _t.SetValue(0,value); }
			}
			public System.Int32 Category_ID
			{
				get { return (System.Int32)_t.GetValue(1,0); }
				set { _t.SetValue(1,value); }
			}

			public System.String Item_Number
			{
				get { return (System.String)_t.GetValue(2,string.Empty); }
				set { _t.SetValue(2,value); }
			}

			public System.String Item_Name
			{
				get { return (System.String)_t.GetValue(3,string.Empty); }
				set { _t.SetValue(3,value); }
			}

			public System.Int32 Default_Qty
			{
				get { return (System.Int32)_t.GetValue(4,0); }
				set { _t.SetValue(4,value); }
			}

			public System.String Default_UOfM
			{
				get { return (System.String)_t.GetValue(5,string.Empty); }
				set { _t.SetValue(5,value); }
			}

			public System.String UOfM_Schedule
			{
				get { return (System.String)_t.GetValue(6,string.Empty); }
				set { _t.SetValue(6,value); }
			}

			public System.Int32 Sequence
			{
				get { return (System.Int32)_t.GetValue(7,0); }
				set { _t.SetValue(7,value); }
			}

			public System.String Created_By
			{
				get { return (System.String)_t.GetValue(8,string.Empty); }
				set { _t.SetValue(8,value); }
			}

			public System.DateTime Created_On
			{
				get { return (System.DateTime)_t.GetValue(9, DateTime.Parse("1900/1/1")); }
				set { _t.SetValue(9,value); }
			}

			public System.String Updated_By
			{
				get { return (System.String)_t.GetValue(10,string.Empty); }
				set { _t.SetValue(10,value); }
			}

			public System.DateTime Updated_On
			{
				get { return (System.DateTime)_t.GetValue(11, DateTime.Parse("1900/1/1")); }
				set { _t.SetValue(11,value); }
			}

			public System.Boolean Inactive
			{
				get { return (System.Boolean)_t.GetValue(12,false); }
				set { _t.SetValue(12,value); }
			}
		}
		/// <summary>
		/// Getters return the raw row value as object, so DBNull can be seen here, unlike in
		/// TableVals.
		/// </summary>
		public class TableNullableVals : BusinessObjVals
		{
			public TableNullableVals(QuickPickItem t)
				: base(t)
			{

			}

			public object Item_Number
			{
				get { return _t.DataRow[2]; }
				set { _t.SetValue(2,value); }
			}

			public object Item_Name
			{
				get { return _t.DataRow[3]; }
				set { _t.SetValue(3,value); }
			}

			public object Default_UOfM
			{
				get { return _t.DataRow[5]; }
				set { _t.SetValue(5,value); }
			}

			public object UOfM_Schedule
			{
				get { return _t.DataRow[6]; }
				set { _t.SetValue(6,value); }
			}

			public object Created_By
			{
				get { return _t.DataRow[8]; }
				set { _t.SetValue(8,value); }
			}

			public object Created_On
			{
				get { return _t.DataRow[9]; }
				set { _t.SetValue(9,value); }
			}

			public object Updated_By
			{
				get { return _t.DataRow[10]; }
				set { _t.SetValue(10,value); }
			}

			public object Updated_On
			{
				get { return _t.DataRow[11]; }
				set { _t.SetValue(11,value); }
			}

			public object Inactive
			{
				get { return _t.DataRow[12]; }
				set { _t.SetValue(12,value); }
			}
		}
		#endregion
	}
	#endregion
	#region BusinessObjList
	public class QuickPickItem_List : BusinessObjList<QuickPickItem>
	{
		public QuickPickItem_List()
		{}
		public QuickPickItem_List(int? Int32_Category_Item_ID)
		{
						// A null id loads the list with an empty where clause.
						SqlWhere w = new SqlWhere();
			if(Int32_Category_Item_ID != null)
			{
				w = w.And(QuickPickItem.Cols.Category_Item_ID, "=", Int32_Category_Item_ID);
			}
			QuickPickItem.DataConnector.Load(this,w);
		}
		/// <summary>
		/// This calls the virtual Load, so an override in a derived list also runs from this
		/// constructor.
		/// </summary>
		public QuickPickItem_List(SqlWhere w) { Load(w,null); }
		
		//Implement this virtual method to provide custom filtering or any other routine to generically load all objects in a table
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return QuickPickItem.DataConnector.Load(this, w);
		}
		//Implement this virtual method to provide custom filtering or any other routine to generically load all objects in a table
		//with a set of conditions and columns
		override public int Load(SqlWhere w, List<string> columns = null)
		{
			return QuickPickItem.DataConnector.Load(this, w, columns);
		}
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			QuickPickItem.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}
		public int Load(int? Int32_Category_Item_ID)
		{
			SqlWhere w = new SqlWhere();
			if(Int32_Category_Item_ID != null)
			{
				w = w.And(QuickPickItem.Cols.Category_Item_ID, "=", Int32_Category_Item_ID);
			}
			return QuickPickItem.DataConnector.Load(this, w);
		}		
		//These methods are very useful for finding objects in the list by indexing the underlying XDataRow where applicable
		//Note that the handling here is subtly different from dictionary indexing of a list of BusinessObjs, in that it does not treat
		//one table as one pk->obj mapping, but as the parent, major table for standard relational db extraction model, with one primary key value
		//per row; PLEASE do not use securables as standard indexable columns. Any columns should be unique within one given fetch if your 
		//find routine expects only one object returned. Here we use our SqlWhere helper class for simplicity, adding a wrapper method if neccessary
		// for common, easy to use methods

		public QuickPickItem Find(int? Int32_Category_Item_ID)
		{
						SqlWhere w = new SqlWhere();
			if(Int32_Category_Item_ID != null)
			{
				w = w.And(QuickPickItem.Cols.Category_Item_ID, "=", Int32_Category_Item_ID);
			}
			// A null id gives an empty filter string, so Select matches every row. Only the first
			// row is returned, even when several match.
			DataRow[] t = base.DataTable.Select(w.ToString());
			if(t.Length == 0) { return null; }
			else
			{
				// The object comes from the BusinessObj link set on the row. A row created without
				// that link gives null here.
				return (t[0] as XDataRow).BusinessObj as QuickPickItem;
			}
		}
		public QuickPickItem Find(SqlWhere w)
		{
			// The where clause is rendered through ToString and must be valid DataTable.Select
			// filter syntax. When several rows match, the first one wins.
			DataRow[] t = DataTable.Select(w.ToString());
			if(t.Length == 0) { return null; }
			else
			{
				return (t[0] as XDataRow).BusinessObj as QuickPickItem;
			}
		}
	}
	public class QuickPickItem_SqlLiteConnector : SqlLiteConnector<QuickPickItem>
	{
		/// <summary>
		/// The type and table name passed here must stay in step with QuickPickItem.TableName.
		/// </summary>
		public QuickPickItem_SqlLiteConnector() : base(typeof(QuickPickItem),"QuickPickItem") { }
	}
	#endregion

}
