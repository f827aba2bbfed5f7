/*
 * SQLite connector bound to the SalesDocumentWorkflow type and table, created as that class's
 * default DataConnector.
 */
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
    public class SalesDocumentWorkflow_SqlLiteConnector : SqlLiteConnector<SalesDocumentWorkflow>
    {
        public SalesDocumentWorkflow_SqlLiteConnector () : base(typeof (SalesDocumentWorkflow), "SalesDocumentWorkflow")
        {
        }
    }
}
