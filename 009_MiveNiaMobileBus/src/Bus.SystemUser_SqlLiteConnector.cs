/*
 * Gives SystemUser its connector by passing its type and table name to the generic
 * SqlLiteConnector.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
    public class SystemUser_SqlLiteConnector : SqlLiteConnector<SystemUser>
    {
        public
        SystemUser_SqlLiteConnector() :
            base(typeof(SystemUser), "SystemUser")
        {
        }

    }
}
