/*
 * Loads SQL Server table definitions for one schema from a four-set query: tables, dependencies,
 * columns and indexes. LoadObjects fills the table list and dependencies through StandardLoad. It
 * then gives each table the column and index rows selected by its name.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Mono.Data.Sqlite;

namespace MiveNia.Data.Ares.DB
{
    // ---------------------------------------------
    /// <summary>
    /// List of database tables.
    /// </summary>
    public class TableList : SqlObjectList<TableSqlObject>
    {


        /// <summary>
        /// Return a description of the list for presenting in UI.
        /// </summary>
        public override string Description   { get { return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Tables; } }


        protected override string GetLoadSql()
        {
            // In the columns set, n-types halve their byte length, so nvarchar of length 100
            // becomes nvarchar(50); -1 becomes MAX, and numeric with precision 18 and scale 2
            // becomes "numeric(18, 2)". isPrimaryKey is 1 when the column is in at least one
            // index. The index set has one row per index column, which StandardLoad merges by
            // index name.
            string sql = @"
                select so.name, primaryKeyName = isnull((select i.name from sys.indexes as i where i.object_id = so.object_id and i.is_primary_key = 1), '')
                    from sys.objects as so join sys.schemas as ss on ss.schema_id=so.schema_id
                    where so.type = 'u' and ss.name='/*schemaName*/' /*loadWildcard1*/ order by name;

                /* dependencies */
                select distinct objectName = OBJECT_name(sys.sysdepends.id), dependsOn = so2.xtype + CHAR(10) + OBJECT_NAME(sys.sysdepends.depid)
	                from sys.sysdepends
                    join sys.objects as so on so.object_id = sys.sysdepends.id
                    join sysobjects as so2 on so2.id = sys.sysdepends.depid
                    join sys.schemas as ss on ss.schema_id = so.schema_id
                    where so.type = 'U' and ss.name='/*schemaName*/' /*loadWildcard2*/

                /* columns */
                select sc.name,
	                tableName=object_NAME(sc.id),
                    isIdentity = cast(colstat as bit),
                    isPrimaryKey = cast((select COUNT(*) from sys.index_columns as ic where ic.object_id=sc.id and ic.column_id = sc.colid) as bit),
                    datatype = case ((select name from sys.types where system_type_id = xtype and user_type_id = xusertype))
                                when 'nvarchar' then case when [length]=-1 then 'nvarchar(MAX)' else 'nvarchar(' + CAST([length]/2 as varchar(max)) + ')' end
				                when 'varchar' then case when [length]=-1 then 'varchar(MAX)' else 'varchar(' + CAST([length] as varchar(max)) + ')' end
                                when 'nchar' then case when [length]=-1 then 'nchar(MAX)' else 'nchar(' + CAST([length]/2 as varchar(max)) + ')' end
				                when 'char' then case when [length]=-1 then 'char(MAX)' else 'char(' + CAST([length] as varchar(max)) + ')' end
				                when 'numeric' then 'numeric(' + CAST([xprec] as varchar(max)) + ', '+ CAST([xscale] as varchar(max)) + ')'
				                when 'decimal' then 'decimal(' + CAST([xprec] as varchar(max)) + ', '+ CAST([xscale] as varchar(max)) + ')'
				                when 'binary' then 'binary(' + CAST([length] as varchar(max))+ ')'
				                else (select name from sys.types where system_type_id = xtype and user_type_id = xusertype)
				                end,
				    seq=colorder,
	                columnLength = [length],
                    xprec,
                    xscale
                    from syscolumns as sc
                        join sys.objects as so on so.object_id=sc.id
                        join sys.schemas as ss on ss.schema_id=so.schema_id and ss.name = '/*schemaName*/'
                    /*loadWildcard3*/
                    --where object_name(id) = @TableName
                    order by seq;

                /* indexes */
                select tableName = OBJECT_NAME(i.object_id), name=i.name,
                    primaryKeyName = isnull((select i.name from sys.indexes as i2 where i2.object_id = i.object_id and i2.is_primary_key = 1), ''),
                    ic.index_column_id, i.is_primary_key, i.type_desc, i.is_unique, columnName = c.name, ic.is_descending_key
	                from sys.indexes as i join sys.index_columns as ic on ic.object_id = i.object_id and ic.index_id = i.index_id
	                join sys.columns as c on c.object_id = i.object_id and c.column_id = ic.column_id
                    join sys.objects as so on so.object_id=c.object_id
                    join sys.schemas as ss on ss.schema_id=so.schema_id and ss.name = '/*schemaName*/'
                    /*loadWildcard4*/
                    order by 1, ic.index_column_id
                ";

            // The column and index filters start with "where" because those queries have no other
            // where clause. Quotes are doubled, for example "ab'%" becomes 'ab''%'.
            if (this.LoadWildcard != null)
            {
                string loadWildcard1 = string.Format("and so.name like '{0}'", LoadWildcard.Replace("'", "''"));
                string loadWildcard2 = string.Format("and so.name like '{0}'", LoadWildcard.Replace("'", "''"));
                string loadWildcard3 = string.Format("where object_name(id) like '{0}'", LoadWildcard.Replace("'", "''"));
                string loadWildcard4 = string.Format("where OBJECT_NAME(i.object_id) like '{0}'", LoadWildcard.Replace("'", "''"));
                sql = sql.Replace("/*loadWildcard1*/", loadWildcard1)
                    .Replace("/*loadWildcard2*/", loadWildcard2)
                    .Replace("/*loadWildcard3*/", loadWildcard3)
                    .Replace("/*loadWildcard4*/", loadWildcard4)
                    .Replace("/*schemaName*/", SqlConnector._schema);
            }
            // Runs in both cases; without a wildcard this is the only schema substitution.
            sql = sql.Replace("/*schemaName*/", SqlConnector._schema);
            return sql;
        }


        /// <summary>
        /// Loads the columns, indexes, etc
        /// </summary>
        /// <param name="sqlConn"></param>
        public override DataSet LoadObjects(System.Data.Common.DbConnection sqlConn)
        {
            // Fills the table objects from set 0 and their dependencies from set 1.
            DataSet ds = this.StandardLoad(sqlConn);

            foreach (TableSqlObject table in this)
            {
                // A name such as O'Neil is quoted as tableName = 'O''Neil' for Select.
                string selectCommand = String.Format("tableName = '{0}'", table.Name.Replace("'", "''"));
                DataRow[] droColumns = ds.Tables[2].Select(selectCommand);
                // Without a wildcard, the columns query returns every object in the schema, so
                // selecting by table name keeps only this table's columns. The null dependency
                // table means columns receive no dependencies.
                table.Columns.StandardLoad(droColumns, null);


                DataRow[] droIndexes = ds.Tables[3].Select(selectCommand);
                // Index rows for this table are loaded the same way, also without dependencies.
                table.Indexes.StandardLoad(droIndexes, null);
            }
            return ds;
        }
    }
}
