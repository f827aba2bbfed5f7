/*
 * Ties CRMContact to SQLite storage by passing its type and the name "CRMContact" to the base
 * connector.
 */
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
    public class CRMContact_SqlLiteConnector : SqlLiteConnector<CRMContact>
    {
        public CRMContact_SqlLiteConnector()
            :
            base(typeof(CRMContact), "CRMContact")
        {

        }
    }
}
