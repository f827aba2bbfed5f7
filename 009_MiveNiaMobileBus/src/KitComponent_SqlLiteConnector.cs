#if __ANDROID__

using MiveNia.Data.Ares.DB;
using Mono.Data.Sqlite;
namespace MiveNia.Mobile.Bus
{
public class KitComponent_SqlLiteConnector:SqlLiteConnector  < KitComponent > {
public KitComponent_SqlLiteConnector() : base(typeof(KitComponent),"KitComponent") {}
}
}
#endif
