/*
 * Holds KitComponent objects loaded through KitComponent.DataConnector, filtered on Kit_Number and
 * Seq_Num or by a caller's SqlWhere. Find then matches against rows already held in DataTable, so
 * it only sees what an earlier load brought in.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
namespace MiveNia.Mobile.Bus{
	public class KitComponent_List : BusinessObjList < KitComponent >{


public KitComponent_List() {}

public KitComponent_List(string String_Kit_Number,int? Int32_Seq_Num)
{
SqlWhere w = new SqlWhere();
// A null argument adds no condition, so passing both nulls loads every row.
if (String_Kit_Number != null)w = w.And(KitComponent.Cols.Kit_Number, "=",String_Kit_Number);
if (Int32_Seq_Num != null)w = w.And(KitComponent.Cols.Seq_Num, "=",Int32_Seq_Num);
KitComponent.DataConnector.Load(this,w);
 }

public KitComponent_List(SqlWhere w)
{
Load(w);
 }



 public override int Load()
 {
  // An empty SqlWhere applies no filter.
  SqlWhere w=new SqlWhere();
  return KitComponent.DataConnector.Load(this,w);
 }

public override int Load(SqlWhere w, List < string > columns = null)
 {
  return  KitComponent.DataConnector.Load(this,w,columns);
 }

public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
 {
  KitComponent.DataConnector.LoadAsync(this, w, h, invokeProvider);
 }





public int Load(string String_Kit_Number,int? Int32_Seq_Num)
{
SqlWhere w = new SqlWhere();
if (String_Kit_Number != null)w = w.And(KitComponent.Cols.Kit_Number, "=",String_Kit_Number);
if (Int32_Seq_Num != null)w = w.And(KitComponent.Cols.Seq_Num, "=",Int32_Seq_Num);
return KitComponent.DataConnector.Load(this,w);
 }

public KitComponent Find(string String_Kit_Number,int? Int32_Seq_Num)
{
SqlWhere w = new SqlWhere();
if (String_Kit_Number != null)w = w.And(KitComponent.Cols.Kit_Number, "=",String_Kit_Number);
if (Int32_Seq_Num != null)w = w.And(KitComponent.Cols.Seq_Num, "=",Int32_Seq_Num);
// Select runs the where clause's text form on the in-memory table, not the database.
var Rs = this.DataTable.Select(w.ToString());
if (Rs.Length == 0) return null;
// When several rows match, only the first is returned.
return (Rs[0] as XDataRow).BusinessObj as KitComponent ;
}


public KitComponent Find(SqlWhere w)
{
var Rs = this.DataTable.Select(w.ToString());
// No match yields null instead of throwing.
if (Rs.Length == 0) return null;
return (Rs[0] as XDataRow).BusinessObj as KitComponent ;
}

	}
}
