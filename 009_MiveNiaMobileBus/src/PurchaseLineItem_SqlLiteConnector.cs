/*
 * Connects PurchaseLineItem to the generic SQLite connector for the "PurchaseLineItem" table;
 * PurchaseLineItem's static constructor creates this connector.
 */
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;
using Mono.Data.Sqlite;

namespace MiveNia.Mobile.Bus
{
    public class PurchaseLineItem_SqlLiteConnector : Data.Ares.DB.SqlLiteConnector<PurchaseLineItem>
    {
        public PurchaseLineItem_SqlLiteConnector()
            : base( typeof(PurchaseLineItem), "PurchaseLineItem")
        {
        }
    }
}
