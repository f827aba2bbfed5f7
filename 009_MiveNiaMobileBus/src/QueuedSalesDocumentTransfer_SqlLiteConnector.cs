/*
 * Binds the generic SQLite connector to the QueuedSalesDocumentTransfer type and its table name;
 * the business class creates one as its shared connector.
 */
using Mono.Data.Sqlite;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
    public class QueuedSalesDocumentTransfer_SqlLiteConnector : SqlLiteConnector<QueuedSalesDocumentTransfer>
    {
        public QueuedSalesDocumentTransfer_SqlLiteConnector()
            : base(typeof(QueuedSalesDocumentTransfer), QueuedSalesDocumentTransfer.TableName)
        { }
    }
}
