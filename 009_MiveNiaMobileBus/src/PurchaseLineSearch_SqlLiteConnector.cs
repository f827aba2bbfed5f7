/*
 * Gives PurchaseLineSearch its SQLite access by passing its type and table name to the generic
 * SqlLiteConnector base.
 */
namespace MiveNia.Mobile.Bus
{
	public class PurchaseLineSearch_SqlLiteConnector : MiveNia.Data.Ares.DB.SqlLiteConnector<PurchaseLineSearch>
	{
        public PurchaseLineSearch_SqlLiteConnector()
            : base(typeof(PurchaseLineSearch), PurchaseLineSearch.TableName)
        {
        }

	}
}
