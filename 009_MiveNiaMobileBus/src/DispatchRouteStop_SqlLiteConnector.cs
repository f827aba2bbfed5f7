/*
 * Binds the generic SQLite connector to the DispatchRouteStop type and the "DispatchRouteStop"
 * table name, and adds no behaviour of its own.
 */
#region Usings
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.DB;
using System.Data.SqlTypes;
#endregion


namespace MiveNia.Mobile.Bus
{
    public class DispatchRouteStop_SqlLiteConnector : SqlLiteConnector<DispatchRouteStop>
    {
        #region Constructors

        public DispatchRouteStop_SqlLiteConnector()
            : base(typeof(DispatchRouteStop), "DispatchRouteStop")
        {

        }
        #endregion
    }
}
