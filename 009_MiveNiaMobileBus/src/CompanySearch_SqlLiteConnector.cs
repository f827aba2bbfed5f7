/*
 * Binds CompanySearch to its SQLite table "CompanySearch" through the generic SqlLiteConnector
 * base.
 */
namespace MiveNia.Mobile.Bus
{
    public class CompanySearch_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<CompanySearch>
    {
        public CompanySearch_SqlLiteConnector() : base (typeof(CompanySearch),"CompanySearch")
        {
        }
    }
}
