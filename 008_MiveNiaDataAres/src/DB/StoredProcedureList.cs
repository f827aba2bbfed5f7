/*
 * Loads stored procedure text and dependencies for one schema through the shared StandardLoad.
 * Text chunks are ordered by name, then by colid, so each procedure's chunks arrive together and
 * in order. Dependencies come from sys.sql_expression_dependencies only on servers whose major
 * version is at least 10. Older servers get an empty result with the same two columns, so
 * Tables[1] still exists.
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
    /// List of stored procedures
    /// </summary>
    public class StoredProcedureList : SqlObjectList<StoredProcedureSqlObject>
    {
        /// <summary>
        /// Return a description of the list for presenting in UI.
        /// </summary>
        public override string Description { get { return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.StoredProcedures; } }

        protected override string GetLoadSql()
        {
            // "10.50.1600.1" gives 10, the text before the first dot, and takes the dependency
            // branch; "9.00.5000.00" gives 9 and returns the empty set. The dependency query runs
            // through sp_executesql, so its quotes are doubled.
            string sql = @"
                select name = OBJECT_NAME(v.id), sqlText = [text], colid
                    from syscomments as v
                    join sys.objects as o on o.object_id = v.id
                    join sys.schemas as ss on ss.schema_id = o.schema_id and ss.name = '/*schemaName*/'
                    where o.type = 'P' /*loadWildcard1*/ order by 1, v.colid;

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
                // The pattern lands inside the N'...' literal that sp_executesql runs, so quotes
                // are doubled twice. "a'b%" is written as ''a''''b%'', becomes 'a''b%' in the
                // inner statement and matches a'b%.
                string loadWildcard2 = string.Format("and OBJECT_NAME(referencing_id) like ''{0}''", LoadWildcard.Replace("'", "''''"));
                sql = sql.Replace("/*loadWildcard1*/", loadWildcard1)
                    .Replace("/*loadWildcard2*/", loadWildcard2)
                    .Replace("/*schemaName*/", SqlConnector._schema); ;
            }
            // Runs in both cases; without a wildcard this is the only schema substitution.
            sql = sql.Replace("/*schemaName*/", SqlConnector._schema);
            return sql;
        }

        /// <param name="sqlConn"></param>
        public override DataSet LoadObjects(System.Data.Common.DbConnection sqlConn)
        {
            // Runs GetLoadSql and fills the list; no further processing is needed for procedures.
            return this.StandardLoad(sqlConn);
        }
    }
}
