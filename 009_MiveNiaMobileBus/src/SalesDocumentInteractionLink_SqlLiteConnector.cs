/*
 * Serves as the SQLite connector for SalesDocumentInteractionLink under that table name. That
 * class's static constructor creates it, and creates it again on each global connection change.
 */
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
    public class SalesDocumentInteractionLink_SqlLiteConnector : SqlLiteConnector<SalesDocumentInteractionLink>
    {
        public SalesDocumentInteractionLink_SqlLiteConnector()
            : base(typeof(SalesDocumentInteractionLink), "SalesDocumentInteractionLink")
        {
        }
    }
}
