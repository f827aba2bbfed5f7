/*
 * Binds CheckBookMaster to its SQLite table "CheckBookMaster" through the generic SqlLiteConnector
 * base.
 */
namespace MiveNia.Mobile.Bus
{
    public class CheckBookMaster_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<CheckBookMaster>
    {
        public CheckBookMaster_SqlLiteConnector() : base (typeof(CheckBookMaster),"CheckBookMaster")
        {
        }
    }
}
