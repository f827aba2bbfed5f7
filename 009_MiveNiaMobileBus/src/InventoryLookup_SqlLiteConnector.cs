/*
 * Ties InventoryLookup and its table name to the generic SQLite connector used for its loads and
 * saves.
 */
using Mono.Data.Sqlite;
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
    public class InventoryLookup_SqlLiteConnector : SqlLiteConnector<InventoryLookup>
    {
        public InventoryLookup_SqlLiteConnector() : base(typeof(InventoryLookup), InventoryLookup.TableName) { }
    }
}
