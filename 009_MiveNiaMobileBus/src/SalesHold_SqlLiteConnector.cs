using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// SalesHold_SqlLiteConnector
    /// this class connects the business object to the database
    /// load, save, and delete
    /// </summary>
    public class SalesHold_SqlLiteConnector : SqlLiteConnector<SalesHold>
    {
        #region constructor
        /// <summary>
        /// The table name has to match SalesHold.TableName so queries reach the same SQLite table.
        /// </summary>
        public SalesHold_SqlLiteConnector()
            : base(typeof(SalesHold), "SalesHold")
        {
        }
        #endregion
    }
}
