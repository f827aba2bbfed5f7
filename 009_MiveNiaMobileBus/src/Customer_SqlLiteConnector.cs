/*
 * Gives Customer a SQLite connector by passing its type and the name "Customer" to the base.
 */
#region
using MiveNia.Data.Ares.DB;
#endregion

namespace MiveNia.Mobile.Bus
{
     public class Customer_SqlLiteConnector: SqlLiteConnector<Customer>
     {
          public Customer_SqlLiteConnector(): base(typeof(Customer), "Customer")
          {
          }
     }
}
