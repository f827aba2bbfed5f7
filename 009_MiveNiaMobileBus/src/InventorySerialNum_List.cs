/*
 * Holds a loaded set of InventorySerialNum objects and offers ways to fill it from storage and to
 * search it. Every loading path builds a SqlWhere and hands it, with this list, to
 * InventorySerialNum.DataConnector, so whichever connector that class exposes decides where rows
 * come from. The Find overloads never call the connector: they filter the rows already in this
 * list's DataTable, so a Load has to run first. The small class at the end binds the generic
 * SQLite connector to the InventorySerialNum type and table name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    public class InventorySerialNum_List : BusinessObjList<InventorySerialNum>
    {
        public InventorySerialNum_List() { }

        /// <summary>
        /// Loads at once. Each argument that is not null becomes an equality condition joined with
        /// And, and And's result is reassigned so every condition builds on the last. With all five
        /// arguments null, the filter has no conditions. The connector's count is discarded here.
        /// </summary>
        public InventorySerialNum_List(string String_Item_Number, string String_Location, DateTime? DateTime_Date_Received, decimal? Decimal_Date_Seq_Number, string String_Serial_Num)
        {
            SqlWhere where = new SqlWhere();
            if (String_Item_Number != null) where = where.And(InventorySerialNum.Cols.Item_Number, "=", String_Item_Number);
            if (String_Location != null) where = where.And(InventorySerialNum.Cols.Location, "=", String_Location);
            if (DateTime_Date_Received != null) where = where.And(InventorySerialNum.Cols.Date_Received, "=", DateTime_Date_Received);
            if (Decimal_Date_Seq_Number != null) where = where.And(InventorySerialNum.Cols.Date_Seq_Number, "=", Decimal_Date_Seq_Number);
            if (String_Serial_Num != null) where = where.And(InventorySerialNum.Cols.Serial_Num, "=", String_Serial_Num);

            InventorySerialNum.DataConnector.Load(this, where);
        }

        /// <summary>
        /// Goes through the virtual Load(SqlWhere, columns) override below with columns left null.
        /// </summary>
        public InventorySerialNum_List(SqlWhere w) { Load(w); }

        /// <summary>
        /// Passes a filter with no conditions added and returns the connector's count unchanged.
        /// </summary>
        public override int Load()
        {
            SqlWhere where = new SqlWhere();
            return InventorySerialNum.DataConnector.Load(this, where);
        }

        /// <summary>
        /// Forwards the filter and the optional column list as given and returns the connector's
        /// count.
        /// </summary>
        public override int Load(SqlWhere w, List<string> columns = null)
        {
            return InventorySerialNum.DataConnector.Load(this, w, columns);
        }

        /// <summary>
        /// Completion is reported through h. invokeProvider is passed to the connector untouched.
        /// </summary>
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            InventorySerialNum.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }

        /// <summary>
        /// Uses the same null-skipping filter as the filtering constructor, but works on an
        /// existing list and returns the connector's count.
        /// </summary>
        public int Load(
            string String_Item_Number, 
            string String_Location, 
            DateTime? DateTime_Date_Received, 
            decimal? Decimal_Date_Seq_Number, 
            string String_Serial_Num)
        {
            SqlWhere where = new SqlWhere();
            if (String_Item_Number != null) where = where.And(InventorySerialNum.Cols.Item_Number, "=", String_Item_Number);
            if (String_Location != null) where = where.And(InventorySerialNum.Cols.Location, "=", String_Location);
            if (DateTime_Date_Received != null) where = where.And(InventorySerialNum.Cols.Date_Received, "=", DateTime_Date_Received);
            if (Decimal_Date_Seq_Number != null) where = where.And(InventorySerialNum.Cols.Date_Seq_Number, "=", Decimal_Date_Seq_Number);
            if (String_Serial_Num != null) where = where.And(InventorySerialNum.Cols.Serial_Num, "=", String_Serial_Num);

            return InventorySerialNum.DataConnector.Load(this, where);
        }

        public InventorySerialNum Find(
            string String_Item_Number, 
            string String_Location, 
            DateTime? DateTime_Date_Received, 
            decimal? Decimal_Date_Seq_Number, 
            string String_Serial_Num)
        {
            SqlWhere where = new SqlWhere();
            if (String_Item_Number != null) where = where.And(InventorySerialNum.Cols.Item_Number, "=", String_Item_Number);
            if (String_Location != null) where = where.And(InventorySerialNum.Cols.Location, "=", String_Location);
            if (DateTime_Date_Received != null) where = where.And(InventorySerialNum.Cols.Date_Received, "=", DateTime_Date_Received);
            if (Decimal_Date_Seq_Number != null) where = where.And(InventorySerialNum.Cols.Date_Seq_Number, "=", Decimal_Date_Seq_Number);
            if (String_Serial_Num != null) where = where.And(InventorySerialNum.Cols.Serial_Num, "=", String_Serial_Num);

            // DataTable.Select treats the SqlWhere text as a filter expression over rows already
            // held in memory, so nothing here reads storage.
            DataRow[] res = DataTable.Select(where.ToString());
            // Only the first match is returned, reached through the BusinessObj link its XDataRow
            // carries. No match yields null.
            return (res.Length == 0) ? null : (res[0] as XDataRow).BusinessObj as InventorySerialNum;
        }

        public InventorySerialNum Find(SqlWhere w)
        {
            DataRow[] res = DataTable.Select(w.ToString());
            return (res.Length == 0) ? null : (res[0] as XDataRow).BusinessObj as InventorySerialNum;
        }
    }

    public class InventorySerialNum_SqlLiteConnector : SqlLiteConnector<InventorySerialNum>
    {
        public InventorySerialNum_SqlLiteConnector()
            : base(typeof(InventorySerialNum), "InventorySerialNum")
        { }
    }
}
