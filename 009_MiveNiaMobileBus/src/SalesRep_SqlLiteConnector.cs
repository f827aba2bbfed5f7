/*
 * Connects SalesRep objects to the SQLite table named SalesRep.
 */
namespace MiveNia.Mobile.Bus
{
    public class SalesRep_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<SalesRep>
    {
        public SalesRep_SqlLiteConnector() : base(typeof(SalesRep), "SalesRep"){}
    }
}
