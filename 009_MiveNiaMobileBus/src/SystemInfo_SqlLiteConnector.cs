/*
 * Ties the generic SQLite connector to the SystemInfo type and its "SystemInfo" table name.
 */
using Mono.Data.Sqlite;
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.Bus
{
    public class SystemInfo_SqlLiteConnector : SqlLiteConnector<SystemInfo>
    {
        public SystemInfo_SqlLiteConnector() : base(typeof(SystemInfo), "SystemInfo") { }
    }
}
