/*
 * Binds the generic SQLite connector to the CustomerLineItem type and its table name.
 */
namespace MiveNia.Mobile.Bus {
  using System.Data.Common;
  using MiveNia.Data.Ares.DB;

  public class CustomerLineItem_SqlLiteConnector : SqlLiteConnector<CustomerLineItem>
  {
    public CustomerLineItem_SqlLiteConnector() : base(typeof (CustomerLineItem), CustomerLineItem.TableName) {}
  }
}
