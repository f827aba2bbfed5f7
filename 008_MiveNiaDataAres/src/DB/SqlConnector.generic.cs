/*
 * Typed connector for one business type T. The BusinessObj override casts to T, which throws
 * InvalidCastException for any other type, and calls the typed Update, which a subclass can
 * override.
 */
using System;
using System.Data.Common;
using System.Linq.Expressions;
using Mono.Data.Sqlite;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Data.Ares.DB
{
    // ---------------------------------------------------------------
    public class SqlConnector<T> : SqlConnector where T : BusinessObj, new()
    {
        // ---------------------------------------------------------------
        public SqlConnector(Type busObjType, string tableName) : base(busObjType, tableName)
        {
        }

        // ---------------------------------------------------------------
        public virtual void Update(T busObj)
        {
            // base.Update calls SqlConnector's implementation directly, so this does not loop back
            // through the override below.
            base.Update(busObj);
        }

        // ---------------------------------------------------------------
        public override void Update(BusinessObj busObj)
        {
            Update((T)busObj);
        }
    }
}
