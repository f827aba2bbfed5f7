using System;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using Mono.Data.Sqlite;

namespace MiveNia.Mobile.Bus.Sqlite.DataContext
{
    /// <summary>
    /// The schema of the mobile SQLite database described by an asset XML; its version is kept in
    /// the DatabaseVersion table under "&lt;type full name&gt;, &lt;schema&gt;", as
    /// Synchronization.UpdateDatabase writes it.
    /// </summary>
    public class DataContext_Mobile : MiveNia.Data.Ares.Data.DataContext
    {
        public DataContext_Mobile(string xml) : base(xml)
        {
        }

        public override DatabaseDef GetDatabaseDef()
        {
            var def = SqlLiteDatabaseDef.Deserialize(_xml);
            if (def != null)
            {
                def.DatabaseDescription = this.GetType().Name;
            }
            return def;
        }

        /// <summary>
        /// True when the database has no version for this context yet or an older one than the
        /// XML's.
        /// </summary>
        public override bool IsDatabaseUpdateNeeded(BaseConnection conn)
        {
            var sqlconn = (SqliteDataConnection)conn;
            var versionTable = this.SqlObjectPrefix + "DatabaseVersion";

            var tableCmd = new SqliteCommand("select count(*) from sqlite_master where type = 'table' and name = @table");
            tableCmd.Parameters.AddWithValue("@table", versionTable);
            if (Convert.ToInt32(sqlconn.ExecuteScalar(tableCmd)) == 0) return true;

            var versionCmd = new SqliteCommand(string.Format("select Database_Version from [{0}] where Data_Context = @dc", versionTable));
            versionCmd.Parameters.AddWithValue("@dc", this.GetType().FullName + ", " + SqlConnector._schema);
            var oldVersion = sqlconn.ExecuteScalar(versionCmd);
            if (oldVersion == null || oldVersion == DBNull.Value) return true;

            return GetDatabaseDefVersion() > Convert.ToInt32(oldVersion);
        }
    }
}
