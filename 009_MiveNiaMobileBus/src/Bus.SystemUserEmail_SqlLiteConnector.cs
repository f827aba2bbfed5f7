/*
 * Gives SystemUserEmail its connector by passing its type and table name to the generic
 * SqlLiteConnector.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
    public class SystemUserEmail_SqlLiteConnector : SqlLiteConnector<SystemUserEmail>
    {
        public
        SystemUserEmail_SqlLiteConnector() :
            base(typeof(SystemUserEmail), "SystemUserEmail")
        {
        }

    }
}
