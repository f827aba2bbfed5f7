/*
 * Supplies WorkflowQueue's type and table name to the generic SqlLiteConnector base, which does
 * the work.
 */
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
    public class WorkflowQueue_SqlLiteConnector : SqlLiteConnector<WorkflowQueue>
    {
        public WorkflowQueue_SqlLiteConnector()
            : base(typeof(WorkflowQueue), "WorkflowQueue")
        { }
    }
}
