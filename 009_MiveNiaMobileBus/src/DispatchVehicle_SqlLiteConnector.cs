/*
 * Binds the generic SQLite connector to the DispatchVehicle type and its table name;
 * DispatchVehicle uses it as its default DataConnector.
 */
#region Usings
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.DB;
using System.Data.SqlTypes;
#endregion


namespace MiveNia.Mobile.Bus
{
    public class DispatchVehicle_SqlLiteConnector : SqlLiteConnector<DispatchVehicle>
    {
        #region Constructors

        public DispatchVehicle_SqlLiteConnector()
            : base(typeof(DispatchVehicle), "DispatchVehicle")
        {

        }
        #endregion
    }
}
