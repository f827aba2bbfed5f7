/*
 * Holds a collection of WorkflowQueue objects and loads it through WorkflowQueue's static
 * DataConnector, so the list always uses whichever connector is current. Filters are built from
 * the three key columns with null arguments left out. Find doesn't query the connector; it
 * searches the rows already loaded into the list's DataTable.
 */
using MiveNia.Data.Ares.Data;
using System.Collections.Generic;
using System.Data;

namespace MiveNia.Mobile.Bus
{
    public class WorkflowQueue_List : BusinessObjList<WorkflowQueue>
    {
        public WorkflowQueue_List() // empty constructor
            : base()
        { }

        /// <summary>
        /// Null arguments are skipped, and the count returned by the connector is discarded.
        /// </summary>
        public WorkflowQueue_List  // SqlWhere constructor
            (string String_Sales_Doc_Type,
            string String_Sales_Doc_ID,
            string String_Queue)
        {
            SqlWhere w = new SqlWhere();
            if (String_Sales_Doc_Type != null)
                w = w.And(WorkflowQueue.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            if (String_Sales_Doc_ID != null)
                w = w.And(WorkflowQueue.Cols.Sales_Doc_ID, "=", String_Sales_Doc_ID);
            if (String_Queue != null)
                w = w.And(WorkflowQueue.Cols.Queue, "=", String_Queue);
            WorkflowQueue.DataConnector.Load(this, w);
        }

        public WorkflowQueue_List  // SqlWhere constructor
            (SqlWhere w)
        {
            // Delegates to the Load(SqlWhere, columns) overload without a column list.
            Load(w, null);
        }

        public override int Load()
        {
            // Passes an empty filter, unlike the overloads that take key values or a caller's
            // SqlWhere.
            SqlWhere w = new SqlWhere();

            return WorkflowQueue.DataConnector.Load(this, w);
        }

        public override int Load(SqlWhere w, List<string> columns = null)
        {
            // A null column list is forwarded unchanged to the connector.
            return WorkflowQueue.DataConnector.Load(this, w, columns);
        }

        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            // The handler h and invokeProvider go to the connector untouched, and completion is
            // reported through h.
            WorkflowQueue.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }

        public int Load
            (string String_Sales_Doc_Type,
            string String_Sales_Doc_ID,
            string String_Queue)
        {
            SqlWhere w = new SqlWhere();
            if (String_Sales_Doc_Type != null)
                w = w.And(WorkflowQueue.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            if (String_Sales_Doc_ID != null)
                w = w.And(WorkflowQueue.Cols.Sales_Doc_ID, "=", String_Sales_Doc_ID);
            if (String_Queue != null)
                w = w.And(WorkflowQueue.Cols.Queue, "=", String_Queue);
            return WorkflowQueue.DataConnector.Load(this, w);
        }

        /// <summary>
        /// Searches only rows already in DataTable by passing the SqlWhere text to
        /// DataTable.Select, so that text must be a valid Select filter expression. When several
        /// rows match, the first one returned is used.
        /// </summary>
        public WorkflowQueue Find
            (string String_Sales_Doc_Type,
            string String_Sales_Doc_ID,
            string String_Queue)
        {
            SqlWhere w = new SqlWhere();
            if (String_Sales_Doc_Type != null)
                w = w.And(WorkflowQueue.Cols.Sales_Doc_Type, "=", String_Sales_Doc_Type);
            if (String_Sales_Doc_ID != null)
                w = w.And(WorkflowQueue.Cols.Sales_Doc_ID, "=", String_Sales_Doc_ID);
            if (String_Queue != null)
                w = w.And(WorkflowQueue.Cols.Queue, "=", String_Queue);
            DataRow[] drs = DataTable.Select(w.ToString());
            if (drs.Length == 0)
                return null;
            // Relies on the row being an XDataRow whose BusinessObj was set, as the WorkflowQueue
            // row constructor does. If BusinessObj is not a WorkflowQueue, the method returns
            // null.
            return (drs[0] as XDataRow).BusinessObj as WorkflowQueue;
        }

        public WorkflowQueue Find(SqlWhere w)
        {
            // The caller's filter text goes straight to DataTable.Select, so only rows already
            // loaded are searched.
            DataRow[] drs = DataTable.Select(w.ToString());
            if (drs.Length == 0)
                return null;
            return (drs[0] as XDataRow).BusinessObj as WorkflowQueue;
        }
    }  // WorkflowQueue_List
}  // MiveNia.Mobile.Bus
