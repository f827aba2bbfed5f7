using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    /// <summary>
    /// SalesFulfillment_SqlLiteConnector
    /// this class connects the business object to the database
    /// load, save, and delete
    /// </summary>
    public class SalesFulfillment_SqlLiteConnector : SqlLiteConnector<SalesFulfillment>
    {
        #region constructor
        /// <summary>
        /// The second argument is the table name in SQLite; it must match SalesFulfillment's table
        /// for loads and saves to reach the right table.
        /// </summary>
        public SalesFulfillment_SqlLiteConnector()
            : base(typeof(SalesFulfillment), "SalesFulfillment")
        {
        }
        #endregion
    }
}
