using System;
using System.Collections.Generic;
using System.Data;
#if CF
using MiveNia.Data.Ares.CF.Data;
using MiveNia.Data.Ares.CF.DB;
#else
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
#endif


namespace MiveNia.Mobile.Bus
{

	public class InventoryLotNum_List : BusinessObjList<InventoryLotNum>
	{
		public InventoryLotNum_List()
		{
		}
		public InventoryLotNum_List( string String_Item_Number, string String_Location, string String_Lot_Num, string String_Qty_Type, Decimal? Decimal_Date_Seq_Number)
		{
			SqlWhere w = new SqlWhere();
			if  (String_Item_Number != null )
				 w = w.And(InventoryLotNum.Cols.Item_Number, "=", String_Item_Number);
			if  (String_Location != null )
				 w = w.And(InventoryLotNum.Cols.Location, "=", String_Location);
			if  (String_Lot_Num != null )
				 w = w.And(InventoryLotNum.Cols.Lot_Num, "=", String_Lot_Num);
			if  (String_Qty_Type != null )
				 w = w.And(InventoryLotNum.Cols.Qty_Type, "=", String_Qty_Type);
			if  (Decimal_Date_Seq_Number != null )
				 w = w.And(InventoryLotNum.Cols.Date_Seq_Number, "=", Decimal_Date_Seq_Number);
			InventoryLotNum.DataConnector.Load<InventoryLotNum>(this,w);
		}


		public InventoryLotNum_List( SqlWhere w)
		{
			Load(w);
		}

		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return InventoryLotNum.DataConnector.Load<InventoryLotNum>(this,w);
		}

		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return InventoryLotNum.DataConnector.Load<InventoryLotNum>(this, w, columns);
		}

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h,Object invokeProvider)
		{
			InventoryLotNum.DataConnector.LoadAsync<InventoryLotNum>(this, w, h, invokeProvider);
		}


		public int Load( string String_Item_Number, string String_Location, string String_Lot_Num, string String_Qty_Type, Decimal? Decimal_Date_Seq_Number)
		{
			SqlWhere w = new SqlWhere();
			if  (String_Item_Number != null )
				 w = w.And(InventoryLotNum.Cols.Item_Number, "=", String_Item_Number);
			if  (String_Location != null )
				 w = w.And(InventoryLotNum.Cols.Location, "=", String_Location);
			if  (String_Lot_Num != null )
				 w = w.And(InventoryLotNum.Cols.Lot_Num, "=", String_Lot_Num);
			if  (String_Qty_Type != null )
				 w = w.And(InventoryLotNum.Cols.Qty_Type, "=", String_Qty_Type);
			if  (Decimal_Date_Seq_Number != null )
				 w = w.And(InventoryLotNum.Cols.Date_Seq_Number, "=", Decimal_Date_Seq_Number);
			return InventoryLotNum.DataConnector.Load<InventoryLotNum>(this,w);
		}


		public InventoryLotNum Find( string String_Item_Number, string String_Location, string String_Lot_Num, string String_Qty_Type, Decimal? Decimal_Date_Seq_Number)
		{
			SqlWhere w = new SqlWhere();
			if  (String_Item_Number != null )
				 w = w.And(InventoryLotNum.Cols.Item_Number, "=", String_Item_Number);
			if  (String_Location != null )
				 w = w.And(InventoryLotNum.Cols.Location, "=", String_Location);
			if  (String_Lot_Num != null )
				 w = w.And(InventoryLotNum.Cols.Lot_Num, "=", String_Lot_Num);
			if  (String_Qty_Type != null )
				 w = w.And(InventoryLotNum.Cols.Qty_Type, "=", String_Qty_Type);
			if  (Decimal_Date_Seq_Number != null )
				 w = w.And(InventoryLotNum.Cols.Date_Seq_Number, "=", Decimal_Date_Seq_Number);
		
			DataRow[] rows = DataTable.Select(w.ToString());
			if (rows.Length == 0)			
				return null;

			XDataRow dr = rows[0] as XDataRow;
			return dr.BusinessObj as InventoryLotNum;
		}

		public InventoryLotNum Find(SqlWhere w)
		{
			DataRow[] rows = DataTable.Select(w.ToString());
			if (rows.Length == 0)			
				return null;

			XDataRow dr = rows[0] as XDataRow;
			return dr.BusinessObj as InventoryLotNum;
		}
	}

	public class InventoryLotNum_SqlLiteConnector : SqlLiteConnector<InventoryLotNum>
	{
		public InventoryLotNum_SqlLiteConnector() : base(typeof(InventoryLotNum), "InventoryLotNum") { }
	}



	}
