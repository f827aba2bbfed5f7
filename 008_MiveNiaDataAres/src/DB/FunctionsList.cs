/*
 * Builds the SQL Server query that loads function text and function dependencies for one schema,
 * then fills the list through the shared StandardLoad.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using Mono.Data.Sqlite;
using System.Xml.Serialization;

namespace MiveNia.Data.Ares.DB
{
    // -----------------------------------
    /// <summary>
    /// List of functions
    /// </summary>
    public class FunctionsList : SqlObjectList<FunctionSqlObject>
    {
        /// <summary>
        /// Return a description of the list for presenting in UI.
        /// </summary>
        public override string Description { get { return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Functions; } }

        protected override string GetLoadSql()
        {
            // The first result set gives text chunks of 'FN' and 'TF' objects ordered only by
            // colid, so rows of different functions interleave. StandardLoad still appends each
            // chunk to its own object by name, in chunk order. The second set encodes each
            // dependency as type code, newline, name.
            string sql = @"
                select name = OBJECT_NAME(v.id), sqlText = [text], colid
                    from syscomments as v
                    join sys.objects as o on o.object_id = v.id
                    join sys.schemas as ss on ss.schema_id = o.schema_id and ss.name = '/*schemaName*/'
                    where o.type in ('FN', 'TF') /*loadWildcard1*/ order by v.colid;

                /* dependencies */
                select distinct objectName = OBJECT_name(sys.sysdepends.id), dependsOn = so2.xtype + CHAR(10) + OBJECT_NAME(sys.sysdepends.depid)
	                from sys.sysdepends
                    join sysobjects as so on so.id = sys.sysdepends.id
                    join sysobjects as so2 on so2.id = sys.sysdepends.depid
                    where so.xtype in ('FN', 'TF') /*loadWildcard2*/
                ";

            // Doubling quotes keeps the pattern inside its literal, so "ab'c%" becomes like
            // 'ab''c%'. With no wildcard, the placeholders stay as SQL comments and filter
            // nothing.
            if (this.LoadWildcard != null)
            {
                string loadWildcard1 = string.Format("and o.name like '{0}'", LoadWildcard.Replace("'", "''"));
                string loadWildcard2 = string.Format("and so.name like '{0}'", LoadWildcard.Replace("'", "''"));
                sql = sql.Replace("/*loadWildcard1*/", loadWildcard1)
                    .Replace("/*loadWildcard2*/", loadWildcard2)
                    .Replace("/*schemaName*/", SqlConnector._schema);
            }
            // Runs in both cases; without a wildcard this is the only schema substitution.
            sql = sql.Replace("/*schemaName*/", SqlConnector._schema);
            return sql;
        }

        /// <param name="sqlConn"></param>
        public override DataSet LoadObjects(System.Data.Common.DbConnection sqlConn)
        {
            // StandardLoad runs GetLoadSql on either SQL Server or SQLite, depending on the
            // connection type.
            return this.StandardLoad(sqlConn);
        }
    }
}
