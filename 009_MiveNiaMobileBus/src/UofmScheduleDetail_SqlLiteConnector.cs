/*
 * Binds the SQLite data layer to UofmScheduleDetail and its table name; it serves as that class's
 * default DataConnector.
 */
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
    public class UofmScheduleDetail_SqlLiteConnector : SqlLiteConnector<UofmScheduleDetail>
    {
        public UofmScheduleDetail_SqlLiteConnector()
            : base(typeof(UofmScheduleDetail), UofmScheduleDetail.TableName) { }
    }
}
