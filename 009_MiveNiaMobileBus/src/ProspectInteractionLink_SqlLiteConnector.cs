/*
 * Binds a SQLite connector to the ProspectInteractionLink type and table name; the business class
 * creates it statically.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
    public class ProspectInteractionLink_SqlLiteConnector : SqlLiteConnector<ProspectInteractionLink>
    {
        public ProspectInteractionLink_SqlLiteConnector()
            : base(typeof(ProspectInteractionLink), "ProspectInteractionLink")
        {
        }
    }
}
