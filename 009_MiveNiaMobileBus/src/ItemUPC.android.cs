/*
 * Wraps one row of the "ItemUPC" table, which has an Item_Number key column, a Code column and any
 * user-defined columns, as a business object, and gives typed access to its values. ItemUPC_List
 * loads and queries many such rows, and ItemUPC_SqlLiteConnector does the data access for both
 * types. The user-column cache and the connector are static and shared by all instances. When the
 * global connection changes, both are reset, so the next table created is rebuilt with the new
 * user columns. The parameterless constructor builds a one-row table, resets it to defaults,
 * creates Vals and then calls OnNew.
 */
namespace MiveNia.Mobile.Bus{using System;using System.Linq;using System.Text;using System.Data;using System.Data.SqlTypes;using System.Collections.Generic;using Android.Runtime;using Android.Content;using Android.Widget;using System.Runtime.CompilerServices;using MiveNia.Data.Ares.Data;using MiveNia.Data.Ares.DB;using MiveNia.Mobile.Localization.Device.PCL;[Serializable]public class ItemUPC:BusinessObj{private static Dictionary<string,BusinessColumn>_userColumns;private static DataConnector _dataConnector;public TableVals _vals;static ItemUPC(){_dataConnector=new ItemUPC_SqlLiteConnector();DataConnection.GlobalConnectionChanged+=delegate{_userColumns=null;_dataConnector=new ItemUPC_SqlLiteConnector();};}public ItemUPC():base(TableName){XDataTable t=_tempTable=CreateNewTable();_dataRow=t.NewRow();t.Rows.Add(_dataRow);Clear();_vals=NewTableVals();OnNew();}
		
		    /// <summary>
		    /// Adopts an existing row without clearing it. It sets the row's BusinessObj back to
		    /// this object, which is how Find in the list maps a matched row to its ItemUPC.
		    /// </summary>
		    [Preserve]public ItemUPC(XDataRow dr):base(TableName){_tempTable=dr.Table as XDataTable;_dataRow=dr;_dataRow.BusinessObj=this;_vals=NewTableVals();}
		
		/// <summary>
		/// A null item number leaves the filter empty, so the Load call runs with no condition. The
		/// bool result of Load is discarded here.
		/// </summary>
		public ItemUPC(string String_Item_Number):this(){SqlWhere SqlWhere__Load=new SqlWhere();if(String_Item_Number!=null){SqlWhere__Load=SqlWhere__Load.And(Cols.Item_Number,"=",String_Item_Number);}DataConnector.Load<ItemUPC>(this,SqlWhere__Load);}
		
		/// <summary>
		/// The getter rebuilds the cache lazily whenever it is null. Assigning null, or a global
		/// connection change, forces the next read to query the user columns again.
		/// </summary>
		public static Dictionary<string,BusinessColumn>UserColumns{get{return _userColumns=_userColumns??GetUserColumns(typeof(ItemUPC));}set{_userColumns=value;}}
		
		public static DataConnector DataConnector{get{return _dataConnector;}set{_dataConnector=value;}}
		
		public static string TableName{get{return "ItemUPC";}}
		
		public TableVals Vals{get{return _vals;}}
		
		public override BusinessObjVals BindingVals{get{return _vals;}}
		
		public override Dictionary<string,BusinessColumn>BusinessCols{get{return Cols.AllColumns;}}
		
		public override Dictionary<string,BusinessColumn>KeyCols{get{return Cols.KeyColumns;}}
		
		public override XDataTable NewTable(){return CreateNewTable();}
		
		/// <summary>
		/// Column order is significant. Item_Number is index 0, Code is index 1, and user columns
		/// start at index 2. Clear, TableVals and TableNullableVals all read and write by these
		/// positions.
		/// </summary>
		public static XDataTable CreateNewTable(){XDataTable t=new XDataTable(TableName);t.Columns.Add("Item_Number",typeof(string)).DefaultValue=string.Empty;t.Columns.Add("Code",typeof(string)).DefaultValue=string.Empty;
		
			foreach(UserColumn userCol in UserColumns.Values){t.Columns.Add(userCol.Name,userCol.ColumnType).DefaultValue=userCol.DefaultValue;}
			
            return t;}

		public TableVals NewTableVals(){return new TableVals(this);}
		
		/// <summary>
		/// Fixed columns 0 and 1 are set to empty strings. Every later column gets its own
		/// DefaultValue. For example, with two user columns, indices 2 and 3 are reset from their
		/// column definitions.
		/// </summary>
		public override void Clear(){_dataRow[0]=string.Empty;_dataRow[1]=string.Empty;for(int iCol=2;iCol<_dataRow.Table.Columns.Count;iCol++){_dataRow[iCol]=_dataRow.Table.Columns[iCol].DefaultValue;}base.Clear();}
		
		public class Cols
        {
		public static BusinessColumn Item_Number=new BusinessColumn("ItemUPC",ResourceStrings.TBL_ITEMUPC,ResourceStrings.COL_ITEM_NUMBER,SqlDbType.NVarChar,"Item_Number",typeof(string),0,0,50,true,false,false,false,false,null,true);
		public static BusinessColumn Code=new BusinessColumn("ItemUPC",ResourceStrings.TBL_ITEMUPC,ResourceStrings.COL_CODE,SqlDbType.NVarChar,"Code",typeof(string),0,0,50,false,false,false,false,false,null,true);

		/// <summary>
		/// Builds a new dictionary on every access, so callers can change it without touching the
		/// shared column definitions.
		/// </summary>
		public static Dictionary<string,BusinessColumn>AllColumns{get{Dictionary<string,BusinessColumn>d=new Dictionary<string,BusinessColumn>();d.Add(Item_Number.Name,Item_Number);d.Add(Code.Name,Code);
		
            return d;}}
		
		public static Dictionary<string,BusinessColumn>KeyColumns{get{Dictionary<string,BusinessColumn>d=new Dictionary<string,BusinessColumn>();d.Add(Item_Number.Name,Item_Number);
		
            return d;}}}
		
		
		/// <summary>
		/// Produces the row state, a comma, and then the text of a where clause that filters on
		/// this row's Item_Number.
		/// </summary>
		public override string ToString(){SqlWhere w=new SqlWhere();w=w.And(Cols.Item_Number,"=",Vals.Item_Number);return string.Format("{0},{1}",this.RowState,w);}
		
		public override void Save(){base.Save(DataConnector);}
		
		public override bool Load(){SqlWhere SqlWhere__Load=new SqlWhere();return DataConnector.Load<ItemUPC>(this,SqlWhere__Load);}
		
		public override bool Load(SqlWhere w){return DataConnector.Load<ItemUPC>(this,w);}
		
		/// <summary>
		/// Uses the same filter rule as the string constructor, but returns whether the load
		/// succeeded.
		/// </summary>
		public bool Load(string String_Item_Number){SqlWhere SqlWhere__Load=new SqlWhere();if(String_Item_Number!=null){SqlWhere__Load=SqlWhere__Load.And(Cols.Item_Number,"=",String_Item_Number);}return DataConnector.Load<ItemUPC>(this,SqlWhere__Load);}public class TableVals: BusinessObjVals{public TableVals(ItemUPC t):base(t){}
		
		/// <summary>
		/// A stored null or missing value comes back as string.Empty instead of null.
		/// </summary>
		public string Item_Number
		{get{return(string)_t.GetValue(0,string.Empty,false);}set{_t.SetValue(0,value);}}
		
		public string Code
		{get{return(string)_t.GetValue(1,string.Empty,false);}set{_t.SetValue(1,value);}}}
		
		public class TableNullableVals: BusinessObjVals{public TableNullableVals(ItemUPC t):base(t){}
		
		/// <summary>
		/// Returns the raw cell value from column 1 without the empty-string fallback, so callers
		/// can tell a missing value from an empty one.
		/// </summary>
		public object Code
		{get{return _t.DataRow[1];}set{_t.SetValue(1,value);}}}}
}
namespace MiveNia.Mobile.Bus{using System;using System.Linq;using System.Text;using System.Data;using System.Data.SqlTypes;using System.Collections.Generic;using Android.Runtime;using Android.Content;using Android.Widget;using System.Runtime.CompilerServices;using MiveNia.Data.Ares.Data;using MiveNia.Data.Ares.DB;public class ItemUPC_List:BusinessObjList<ItemUPC>{public ItemUPC_List():base(){}

/// <summary>
/// As with ItemUPC, a null item number loads with an empty filter.
/// </summary>
public ItemUPC_List(string String_Item_Number)
{SqlWhere w=new SqlWhere();if(String_Item_Number!=null){w=w.And(ItemUPC.Cols.Item_Number,"=",String_Item_Number);}
    ItemUPC.DataConnector.Load<ItemUPC>(this,w);
}
/// <summary>
/// Forwards to the Load(SqlWhere, columns) override, with columns left at null.
/// </summary>
public ItemUPC_List(SqlWhere w){this.Load(w);}
public override int Load(){SqlWhere w=new SqlWhere();return ItemUPC.DataConnector.Load<ItemUPC>(this,w);}
/// <summary>
/// The columns list is passed through as given. When it is null, the connector decides which
/// columns to load.
/// </summary>
public override int Load(SqlWhere w,List<string> columns=null){return ItemUPC.DataConnector.Load<ItemUPC>(this,w,columns);}
public void LoadAsync(SqlWhere w,LoadAsyncCompleteHandler h,object invokeProvider){ItemUPC.DataConnector.LoadAsync<ItemUPC>(this,w,h,invokeProvider);}
public int Load                 (string String_Item_Number){SqlWhere w=new SqlWhere();if(String_Item_Number!=null){w=w.And(ItemUPC.Cols.Item_Number,"=",String_Item_Number);}return ItemUPC.DataConnector.Load<ItemUPC>(this,w);}
/// <summary>
/// Searches only rows already loaded into this list, through DataTable.Select on the where clause
/// text. No new load is made. It returns the first match, or null when nothing matches or the row's
/// BusinessObj is not an ItemUPC.
/// </summary>
public ItemUPC Find(string String_Item_Number){SqlWhere w=new SqlWhere();if(String_Item_Number!=null){w=w.And(ItemUPC.Cols.Item_Number,"=",String_Item_Number);}DataRow[] rows=this.DataTable.Select(w.ToString());if(rows.Length==0){return null;}return((rows[0] as XDataRow).BusinessObj)       as        ItemUPC;}
public  ItemUPC Find(SqlWhere w){DataRow[] rows=this.DataTable.Select(w.ToString());if(rows.Length==0){return null;}return((rows[0] as XDataRow).BusinessObj)       as        ItemUPC;}}
}
namespace MiveNia.Mobile.Bus{using System;using System.Linq;using System.Text;using System.Data;using System.Data.SqlTypes;using System.Collections.Generic;using Android.Runtime;using Android.Content;using Android.Widget;using System.Runtime.CompilerServices;using MiveNia.Data.Ares.Data;using MiveNia.Data.Ares.DB;    public class ItemUPC_SqlLiteConnector:SqlLiteConnector<ItemUPC>{
            /// <summary>
            /// Binds the generic connector to the ItemUPC type and its table name, which is the
            /// connector used by all ItemUPC and ItemUPC_List loads and saves.
            /// </summary>
            public ItemUPC_SqlLiteConnector():base(typeof(ItemUPC),ItemUPC.TableName){}
            }
}
