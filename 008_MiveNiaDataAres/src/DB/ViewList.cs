/*
 * Loads view text and dependencies for one schema through the shared StandardLoad, using the same
 * layout as the stored procedure list. Text chunks are ordered by name, then by colid.
 * Dependencies come from sys.sql_expression_dependencies only on servers whose major version is at
 * least 10; older servers get an empty two-column set.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Mono.Data.Sqlite;

namespace MiveNia.Data.Ares.DB
{
    // ---------------------------------------------
    /// <summary>
    /// List of database views.
    /// </summary>
    public class ViewList : SqlObjectList<ViewSqlObject>
    {

        /// <summary>
        /// Return a description of the list for presenting in UI.
        /// </summary>
        public override string Description { get { return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Views; } }

        protected override string GetLoadSql()
        {
            // In LIKE, '_' matches any one character, so 'zz_%' excludes every view whose name has
            // at least three characters and starts with "zz". The dependency query runs through
            // sp_executesql, so its quotes are doubled.
            string sql = @"
                select name = OBJECT_NAME(v.id), sqlText = [text], colid from syscomments as v
                    join sys.objects as o on o.object_id = v.id
                    join sys.schemas as ss on ss.schema_id=o.schema_id and ss.name = '/*schemaName*/'
                    where o.type = 'V' and o.name not like 'zz_%' /*loadWildcard1*/ order by 1, v.colid;

                /* dependencies */
                if ((select cast(SUBSTRING(cast(SERVERPROPERTY('productversion') as varchar(10)), 1, CHARINDEX('.', cast(SERVERPROPERTY('productversion') as varchar(10)))-1) as int)) >= 10)  begin

                    exec sp_executesql N'select [objectName] = OBJECT_NAME(referencing_id),
	                    dependsOn = (select so.type from sys.objects as so
                            join sys.schemas as ss on ss.schema_id=so.schema_id and ss.name = ''/*schemaName*/''
                            where so.name = referenced_entity_name
                            )  +  CHAR(10) + (referenced_entity_name COLLATE SQL_Latin1_General_CP1_CI_AS)
	                    from sys.sql_expression_dependencies
                        where (select so.type from sys.objects as so join sys.schemas as ss on ss.schema_id=so.schema_id and ss.name = ''/*schemaName*/''
                            where so.name = referenced_entity_name) is not null
                        /*loadWildcard2*/'
                end else begin
                    select top 0 objectName = '', dependsOn = ''
                end
                ";

            if (this.LoadWildcard != null)
            {
                string loadWildcard1 = string.Format("and o.name like '{0}'", LoadWildcard.Replace("'", "''"));
                // Quotes are doubled twice because the pattern sits inside the N'...' literal that
                // sp_executesql runs. A pattern "a'b%" is written ''a''''b%'' and matches a'b%.
                string loadWildcard2 = string.Format("and OBJECT_NAME(referencing_id) like ''{0}''", LoadWildcard.Replace("'", "''''"));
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
            // Runs GetLoadSql and fills the view list; no extra loading is done here.
            return this.StandardLoad(sqlConn);
        }
    }
}
