/*
 * Binds PriceLevel to SQLite storage by passing its type and the "PriceLevel" name to the generic
 * connector base.
 */
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;
using System.Xml.Serialization;

namespace MiveNia.Mobile.Bus
{
  ///<summary>
  ///PriceLevel (Mobile)
  ///</summary>
  public class PriceLevel_SqlLiteConnector : SqlLiteConnector<PriceLevel>
  {
    public PriceLevel_SqlLiteConnector() : base(typeof(PriceLevel), "PriceLevel") {}
  }
}
