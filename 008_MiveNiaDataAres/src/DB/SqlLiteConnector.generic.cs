/*
 * Restricts a SQLite connector's Update to business objects of type T by sending the untyped
 * override through a typed overload to the base implementation.
 */
using MiveNia.Data.Ares.Data;

namespace MiveNia.Data.Ares.DB
{
    public class SqlLiteConnector<T> : SqlLiteConnector
        where T : BusinessObj, new()
    {
        public SqlLiteConnector(System.Type busObjType, string tableName)
            : base(busObjType, tableName)
        {
        }

        public virtual void Update(T busObj)
        {
            base.Update(busObj);
        }

        public override void Update(BusinessObj busObj)
        {
            // The cast throws InvalidCastException for objects that are not T, and there is no
            // recursion because the typed overload calls base.Update.
            this.Update((T)busObj);
        }
    }
}
