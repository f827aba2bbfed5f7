/*
 * Provides a list of Payment objects loaded through Payment.DataConnector with an optional
 * Transaction_Type filter, plus a SQLite connector bound to the Payment table. Loading queries the
 * data store, while Find searches only rows the list already holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;
using System.Data;

namespace MiveNia.Mobile.Bus
{
    public class Payment_List : BusinessObjList<Payment>
    {
        /* Methods */
        public Payment_List() { }

        /// <summary>
        /// A null Transaction_Type adds no condition, leaving the same empty SqlWhere that Load()
        /// passes.
        /// </summary>
        public Payment_List(Nullable<Transaction_Types> Transaction_Types_Transaction_Type)
        {
            SqlWhere w = new SqlWhere();
            if (Transaction_Types_Transaction_Type.HasValue) w = w.And(Payment.Cols.Transaction_Type, "=", Transaction_Types_Transaction_Type);
            Payment.DataConnector.Load<Payment>(this, w);
        }

        public Payment_List(SqlWhere w) { this.Load(w); }

        public override int Load() { SqlWhere w = new SqlWhere(); return Payment.DataConnector.Load<Payment>(this, w); }

        public override int Load(SqlWhere w, List<string> columns = null) { return Payment.DataConnector.Load<Payment>(this, w, columns); }

        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider) { Payment.DataConnector.LoadAsync<Payment>(this, w, h, invokeProvider); }

        public int Load(Nullable<Transaction_Types> Transaction_Types_Transaction_Type)
        {
            SqlWhere w = new SqlWhere();
            if (Transaction_Types_Transaction_Type.HasValue) w = w.And(Payment.Cols.Transaction_Type, "=", Transaction_Types_Transaction_Type);
            return Payment.DataConnector.Load<Payment>(this, w);
        }

        public Payment Find(Nullable<Transaction_Types> Transaction_Types_Transaction_Type)
        {
            SqlWhere w = new SqlWhere();
            if (Transaction_Types_Transaction_Type.HasValue) w = w.And(Payment.Cols.Transaction_Type, "=", Transaction_Types_Transaction_Type);
            // DataTable.Select receives the SqlWhere text, so it must parse as a DataTable filter
            // expression; the first matching row's Payment is returned, or null.
            System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
            if (rows.Length == 0) return null;
            else return (rows[0] as XDataRow).BusinessObj as Payment;
        }

        public Payment Find(SqlWhere w)
        {
            System.Data.DataRow[] rows = this.DataTable.Select(w.ToString());
            if (rows.Length == 0) return null;
            else return (rows[0] as XDataRow).BusinessObj as Payment;
        }
    }

    public class Payment_SqlLiteConnector : SqlLiteConnector<Payment>
    {
        /// <summary>
        /// Binds the generic SQLite connector to the Payment type and the literal table name
        /// "Payment".
        /// </summary>
        public Payment_SqlLiteConnector()
            : base(typeof(Payment), "Payment")
        {
        }
    }
}
