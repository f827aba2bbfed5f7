/*
 * Holds a list of SalesLineLotNum records selected by any combination of their six key fields.
 * Each key argument that is not null adds an equality condition, joined with And into a SqlWhere,
 * and an argument left null adds no condition for its column. Loading goes through
 * SalesLineLotNum.DataConnector, either directly or asynchronously. Find does not query the
 * connector: it searches only rows already held in the list's DataTable, so a Load must come
 * first.
 */
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Data;
namespace MiveNia.Mobile.Bus {
	/// <summary>
	/// Zero-Touch Base
	/// Field: Sales_Doc_Type
	/// Field: Sales_Doc_Num
	/// Field: Line_Num
	/// Field: Component_Seq_Num
	/// Field: Qty_Type
	/// Field: Serial_Lot_Seq
	/// </summary>
	public class SalesLineLotNum_List : BusinessObjList<SalesLineLotNum> {

		/// <summary>
		/// Instantiates a new SalesLineLotNum_List.
		/// </summary>
		public SalesLineLotNum_List(){}
		/// <summary>
		/// For example, ("SO", null, 3, null, null, null) builds two conditions: Sales_Doc_Type =
		/// "SO" and Line_Num = 3.
		/// </summary>
		public SalesLineLotNum_List( string String_Sales_Doc_Type, string String_Sales_Doc_Num, int? Int32_Line_Num, int? Int32_Component_Seq_Num, string String_Qty_Type, int? Int32_Serial_Lot_Seq) {
			var w = new SqlWhere();
			// And returns a SqlWhere that is assigned back to w, so each later condition builds on
			// the earlier ones.
			if( String_Sales_Doc_Type != null ) w = w.And( SalesLineLotNum.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type );
			if( String_Sales_Doc_Num != null ) w = w.And( SalesLineLotNum.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num );
			if( Int32_Line_Num != null ) w = w.And( SalesLineLotNum.Cols.Line_Num, "=", Int32_Line_Num );
			if( Int32_Component_Seq_Num != null ) w = w.And( SalesLineLotNum.Cols.Component_Seq_Num, "=", Int32_Component_Seq_Num );
			if( String_Qty_Type != null ) w = w.And( SalesLineLotNum.Cols.Qty_Type, "=", String_Qty_Type );
			if( Int32_Serial_Lot_Seq != null ) w = w.And( SalesLineLotNum.Cols.Serial_Lot_Seq, "=", Int32_Serial_Lot_Seq );
			Load( w );
		}
	public SalesLineLotNum_List( SqlWhere w ){ Load( w ); }
	public override int Load(){
		// A fresh SqlWhere carries no conditions.
		SqlWhere w = new SqlWhere();
		return Load( w );
	}
	public override int Load( SqlWhere w, List<string> columns = null ){
		// columns is passed on unchanged when null, and the connector's result is returned as is.
		return SalesLineLotNum.DataConnector.Load( this, w, columns );
	}
	public void LoadAsync( SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider ) {
		// Completion is reported through h, and invokeProvider is passed on unchanged.
		SalesLineLotNum.DataConnector.LoadAsync(this, w, h, invokeProvider );
	}
	public int Load( string String_Sales_Doc_Type, string String_Sales_Doc_Num, int? Int32_Line_Num, int? Int32_Component_Seq_Num, string String_Qty_Type, int? Int32_Serial_Lot_Seq){
		var w = new SqlWhere();
			if( String_Sales_Doc_Type != null ) w = w.And( SalesLineLotNum.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type );
			if( String_Sales_Doc_Num != null ) w = w.And( SalesLineLotNum.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num );
			if( Int32_Line_Num != null ) w = w.And( SalesLineLotNum.Cols.Line_Num, "=", Int32_Line_Num );
			if( Int32_Component_Seq_Num != null ) w = w.And( SalesLineLotNum.Cols.Component_Seq_Num, "=", Int32_Component_Seq_Num );
			if( String_Qty_Type != null ) w = w.And( SalesLineLotNum.Cols.Qty_Type, "=", String_Qty_Type );
			if( Int32_Serial_Lot_Seq != null ) w = w.And( SalesLineLotNum.Cols.Serial_Lot_Seq, "=", Int32_Serial_Lot_Seq );
		return Load( w );
	}
	public SalesLineLotNum Find( string String_Sales_Doc_Type, string String_Sales_Doc_Num, int? Int32_Line_Num, int? Int32_Component_Seq_Num, string String_Qty_Type, int? Int32_Serial_Lot_Seq){
		var w = new SqlWhere();
			if( String_Sales_Doc_Type != null ) w = w.And( SalesLineLotNum.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type );
			if( String_Sales_Doc_Num != null ) w = w.And( SalesLineLotNum.Cols.Sales_Doc_Num, "=", String_Sales_Doc_Num );
			if( Int32_Line_Num != null ) w = w.And( SalesLineLotNum.Cols.Line_Num, "=", Int32_Line_Num );
			if( Int32_Component_Seq_Num != null ) w = w.And( SalesLineLotNum.Cols.Component_Seq_Num, "=", Int32_Component_Seq_Num );
			if( String_Qty_Type != null ) w = w.And( SalesLineLotNum.Cols.Qty_Type, "=", String_Qty_Type );
			if( Int32_Serial_Lot_Seq != null ) w = w.And( SalesLineLotNum.Cols.Serial_Lot_Seq, "=", Int32_Serial_Lot_Seq );
		// This searches the loaded rows in memory, not the data source.
		return Find( w );
	}
	public SalesLineLotNum Find( SqlWhere w ){
		// The where text becomes a DataTable.Select filter, so it must be a valid DataColumn
		// expression.
		DataRow[] rows = base.DataTable.Select( w.ToString() );
		// No matching row gives null.
		if( rows.Length == 0 ) return null;
		// Only the first match is returned, and both as casts give null on a type mismatch.
		return ( rows[0] as XDataRow ).BusinessObj as SalesLineLotNum;
	}
	}
}
