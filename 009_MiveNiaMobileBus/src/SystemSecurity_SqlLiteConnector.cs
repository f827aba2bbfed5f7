/*
 * Binds the SQLite connector base to SystemSecurity and its SystemSecurity table.
 */
using System.Data.SqlClient;

namespace MiveNia.Mobile.Bus
{
    public class SystemSecurity_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<SystemSecurity>
{
    public SystemSecurity_SqlLiteConnector() : base(typeof(SystemSecurity), "SystemSecurity") { }
}
}
