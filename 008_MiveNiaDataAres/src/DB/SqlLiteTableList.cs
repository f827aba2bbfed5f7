/*
 * Reads the table list of a SQLite database into the shape the SqlObjectList loader expects. The
 * script returns each table's name and stored CREATE TABLE text from sqlite_master, plus empty
 * result sets for dependencies, columns and indexes. LoadObjects then parses each CREATE text into
 * rows of the columns result set and loads them into the matching table object.
 */
using System.Data;
using System.Data.Common;

namespace MiveNia.Data.Ares.DB
{
    // ---------------------------------------------------------------
    public class SqlLiteTableList : SqlObjectList<SqlLiteTableSqlObject>
    {
        // ---------------------------------------------------------------
        protected override string GetLoadSql()
        {
            // The "where 1=0" selects return no rows but give each result set the column names the
            // standard loader reads.
            return @"
                /* tables */
                select name, '' as primaryKeyName, sql from sqlite_master where type='table' order by name;

                /* dependencies */
                select '' as objectName, '' as dependsOn where 1=0;

                /* columns */
                select '' as name, '' as tableName, 0 as isIdentity, 0 as isPrimaryKey, '' as dataType, 0 as seq, 0 as columnLength, 0 as xprec, 0 as xscale where 1 = 0;

                /* indexes */
                select '' as tableName, name from sqlite_master where 1=0;

                ".Replace("/*schemaName*/", SqlConnector._schema);
        }

        // ---------------------------------------------------------------
        public override DataSet LoadObjects(DbConnection sqlConn)
        {
            /*
             * Now we need to parse the master create table statement and extract the column definitions that may 
             * or may not have been extracted before.  
             */

            var dataSet = StandardLoad(sqlConn);

            foreach (TableSqlObject table in this)
            {
                string find = string.Format("name = '{0}'", table.Name);
                // The CREATE text is split into lines, so each column definition must be on its
                // own line with a bracketed name.
                string[] lines = dataSet.Tables[0].Select(find)[0]["sql"].ToString().Split('\n');
                int seq = 0;

                foreach (string line in lines)
                {
                    // Skips the CREATE TABLE header, the closing parenthesis and a primary key
                    // constraint line.
                    if (!line.ToLower().StartsWith("create table") && line.Trim() != ")" && !line.ToLower().StartsWith("primary key"))
                    {
                        // For "  [Id] int PRIMARY KEY AUTOINCREMENT," the trims and splits give
                        // words ["", "int", "PRIMARY", "KEY", "AUTOINCREMENT"] and colName "Id",
                        // so words[1] holds the type.
                        string[] words = line.Trim().Trim(',').Split(']')[1].Split(' ');
                        string colName = line.Split(']')[0].Trim(new char[] { '\n', '\r', '\t', ' ', '[' });
                        string dataType = words[1];

                        // A type such as "decimal(10, 2)" splits at the space into "decimal(10,"
                        // and "2)", which are rejoined as "decimal(10,2)".
                        if (dataType.EndsWith(","))
                            dataType += words[2];

                        if (dataType == "int")
                            dataType = "INTEGER";

                        bool isPrimaryKey = System.Array.IndexOf(words, "PRIMARY") >= 0;
                        bool isIdentity = System.Array.IndexOf(words, "AUTOINCREMENT") >= 0;

                        // Add the rows now.
                        DataRow newRow = dataSet.Tables[2].NewRow();
                        newRow["tableName"] = table.Name;
                        newRow["name"] = colName;
                        newRow["dataType"] = dataType;
                        newRow["isPrimaryKey"] = isPrimaryKey;
                        newRow["isIdentity"] = isIdentity;
                        // Length, precision and scale are not parsed and are stored as 0. seq
                        // numbers the parsed columns from 0 in declaration order.
                        newRow["columnLength"] = newRow["xprec"] = newRow["xscale"] = 0;
                        newRow["seq"] = seq++;

                        dataSet.Tables[2].Rows.Add(newRow);
                    }
                }

                find = string.Format("tableName = '{0}'", table.Name);
                DataRow[] colRows = dataSet.Tables[2].Select(find);

                // This table's column rows are selected back and passed to its column list's
                // standard loader.
                table.Columns.StandardLoad(colRows, null);
            }

            return dataSet;
        }
    }
}
