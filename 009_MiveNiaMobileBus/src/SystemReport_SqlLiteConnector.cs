/*
 * Binds the SQLite connector base to SystemReport and its SystemReport table.
 */
using System.Data.SqlClient;

namespace MiveNia.Mobile.Bus
{
    public class SystemReport_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<SystemReport>
{
    public SystemReport_SqlLiteConnector() : base(typeof(SystemReport), "SystemReport") { }
}
}
