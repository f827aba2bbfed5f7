/*
 * Produces SQLite DDL for a table from its loaded columns and indexes, and compares it with a peer
 * table column by column. CompareTo must run first, because it sets both the table's CompareResult
 * and every column's. GetUpdateScript reads those results and chooses one of two outputs. One is a
 * full CREATE TABLE followed by the non-primary-key indexes. The other is ALTER TABLE ADD
 * statements plus the scripts of indexes that differ.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Mono.Data.Sqlite;
using System.Xml.Serialization;
using Android.Runtime;

namespace MiveNia.Data.Ares.DB
{
    /// <summary>
    /// Keeps every member from being stripped by the Android linker.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class SqlLiteTableSqlObject : TableSqlObject
    {
        #region GetUpdateScript

        public override string[] GetUpdateScript()
        {
            if (CompareResult == ComparisonResult.EqualsPeer || CompareResult == ComparisonResult.NotCompared)
            {
                return base.GetUpdateScript();
            }

            else
            {
                // Keyed by Seq so columns are written in their defined order. Two columns with the
                // same Seq make Add throw ArgumentException.
                SortedList<int, ColumnSqlObject> sortedColumnsList = new SortedList<int, ColumnSqlObject>();
                foreach (ColumnSqlObject colSqlo in this.Columns)
                {
                    sortedColumnsList.Add(colSqlo.Seq, colSqlo);
                }

                if (CompareResult == ComparisonResult.PeerMissing)
                { // Whole table missing.

                    //Create Table;
                    string create = "create table [{0}] ( \n{1} )";

                    string columns = "";
                    string primaryKeys = "", identity = "";
                    foreach (ColumnSqlObject colSqlo in sortedColumnsList.Values)
                    {
                        // Columns whose names end in "*" are left out unless the column is a dev
                        // comparison.
                        if (!colSqlo.Name.EndsWith("*") || colSqlo.IsDevComparison) // ignore columns ending in *
                        {
                            if (colSqlo.IsIdentity)
                            {
                                identity = colSqlo.Name;
                            }

                            if (colSqlo.IsKey && !colSqlo.IsIdentity)
                            {
                                primaryKeys += string.Format("{0},", colSqlo.Name);
                            }
                            
                            // The "int" substring also matches "bigint" or "smallint". An int
                            // column gives "NOT NULL DEFAULT 0", a key int column gives "NULL
                            // DEFAULT 0" and "nvarchar(50)" gives "NULL".
                            string nullStatus = ((!colSqlo.IsKey) && (!colSqlo.IsIdentity) && (colSqlo.Type.ToLower().Contains("numeric") || colSqlo.Type.ToLower().Contains("int"))) ? "NOT NULL" : "NULL";

                            if (!colSqlo.IsIdentity)
                            {
                                if (colSqlo.Type.ToLower().Contains("numeric") || colSqlo.Type.ToLower().Contains("int"))
                                {
                                    nullStatus += " DEFAULT 0";
                                }
                            }

                            // An identity column is declared INTEGER, the only type SQLite accepts
                            // with AUTOINCREMENT.
                            string line = string.Format("\t[{0}] {1} {2}, \n", colSqlo.Name, colSqlo.IsIdentity ? "INTEGER" : colSqlo.Type, nullStatus);
                            columns += line;
                        }
                    }

                    // Keys A,B with no identity add "PRIMARY KEY( A,B )". Identity Id with key A
                    // adds "PRIMARY KEY ( Id AUTOINCREMENT), UNIQUE ( A, Id )".
                    if (!string.IsNullOrWhiteSpace(primaryKeys) || !string.IsNullOrWhiteSpace(identity))
                    {
                        primaryKeys = primaryKeys.TrimEnd(',', ' ');

                        if (string.IsNullOrWhiteSpace(identity))
                        {
                            primaryKeys = String.Format("PRIMARY KEY( {0} )", primaryKeys);
                            columns += primaryKeys;
                        }
                        else
                        {
                            var primaryText = String.Format("PRIMARY KEY ( {0} AUTOINCREMENT)", identity);
                            columns += primaryText;

                            if (!string.IsNullOrWhiteSpace(primaryKeys))
                            {
                                primaryKeys = String.Format(", UNIQUE ( {0}, {1} )", primaryKeys, identity);
                                columns += primaryKeys;
                            }
                        }
                    }

                    // Each column line ends ", \n". When no key clause follows, this removes the
                    // last column's trailing comma; after a key clause, the text ends in ")" and
                    // nothing is removed.
                    columns = columns.TrimEnd().Trim(',');

                    string indexesCreate = "";
                    // Primary-key indexes are skipped because the key is already declared inside
                    // CREATE TABLE. Each other index contributes only the first entry of its
                    // script.
                    foreach (IndexSqlObject indexSqlo in this.Indexes)
                    {
                        if (!indexSqlo.IsPrimaryKey)
                        {
                            indexesCreate += indexSqlo.GetUpdateScript()[0] + "; \r\n";
                        }
                    }

                    // Returns a single string holding the CREATE TABLE and any index statements.
                    return new string[] { String.Format(create, this.Name, columns, SqlConnector._schema) + "\r\n" + indexesCreate };
                }

                else if (CompareResult == ComparisonResult.PeerDifferent)
                {
                    string update = "";
                    foreach (ColumnSqlObject colSqlo in sortedColumnsList.Values)
                    {
                        if (colSqlo.CompareResult != ComparisonResult.EqualsPeer)
                        {
                            // SQLite cannot add a PRIMARY KEY column through ALTER TABLE ADD.
                            string identityClause = "";

                            // ADD COLUMN needs a default for NOT NULL, so only numeric and integer
                            // columns that are not identity are marked NOT NULL here.
                            string nullStatus = (!colSqlo.IsIdentity && (colSqlo.Type.ToLower().Contains("numeric") || colSqlo.Type.ToLower().Contains("int"))) ? "NOT NULL" : "NULL";

                            if (colSqlo.CompareResult != ComparisonResult.PeerDifferent && !colSqlo.IsIdentity)
                            {
                                if (colSqlo.Type.ToLower().Contains("numeric") || colSqlo.Type.ToLower().Contains("int"))
                                {
                                    nullStatus += " DEFAULT 0";
                                }
                            }

                            // With the empty identity clause, a missing column gives "\t[Qty] int
                            // NOT NULL DEFAULT 0".
                            string columnDefinition = string.Format("\t[{0}] {1} {2} {3}", colSqlo.Name, colSqlo.Type, identityClause, nullStatus);

                            string tableUpdate = "";
                            // Columns marked PeerDifferent produce no statement; only PeerMissing
                            // columns become "alter table [T] add ...;\r\n".
                            if (colSqlo.CompareResult != ComparisonResult.PeerDifferent)
                            {
                                if (colSqlo.CompareResult == ComparisonResult.PeerMissing)
                                {
                                    tableUpdate = string.Format("alter table [{0}] add {1};\r\n", Name, columnDefinition, SqlConnector._schema);
                                }
                            }
                            update += tableUpdate;
                        }
                    }

                    // Every index that does not equal its peer appends its first script entry.
                    foreach (IndexSqlObject indexSqlo in this.Indexes)
                    {
                        if (indexSqlo.CompareResult != ComparisonResult.EqualsPeer)
                        {
                            update += indexSqlo.GetUpdateScript()[0] + "; \r\n";
                        }
                    }

                    // Empties Dependencies, so anything that reads them after this call finds
                    // none.
                    this.Dependencies.Clear();

                    // This can be an empty string when nothing is missing, and
                    // SqlObjectList.GetUpdateScripts drops it.
                    return new string[] { update };
                }

                return base.GetUpdateScript();
            }
        }

        #endregion GetUpdateScript

        #region CompareTo

        public override void CompareTo(SqlObject peer, bool devMode)
        {
            CompareResult = ComparisonResult.NotCompared;
            // A missing peer marks the table and every column as missing, which leads
            // GetUpdateScript to the full CREATE path.
            if (peer == null)
            {
                CompareResult = ComparisonResult.PeerMissing;
                foreach (ColumnSqlObject column in this._columns)
                {
                    column.CompareResult = ComparisonResult.PeerMissing;
                }
                return;
            }

            foreach (ColumnSqlObject colSqlo in this._columns)
            {
                // The name lookup ignores case. A missing peer column passes null to the column's
                // CompareTo, and a peer that is not a TableSqlObject makes this access throw.
                ColumnSqlObject colSqlo2 = (peer as TableSqlObject).Columns.GetNamedObject(colSqlo.Name);
                colSqlo.CompareTo(colSqlo2, devMode);
                if (colSqlo.CompareResult != ComparisonResult.EqualsPeer)
                {
                    CompareResult = ComparisonResult.PeerDifferent;
                }
            }

            // The loop only visits this table's columns, so this check is what catches extra peer
            // columns. If three columns match and the peer has four, the result is PeerDifferent,
            // yet no ADD statement follows.
            if (this.Columns.Count != (peer as TableSqlObject).Columns.Count)
            {
                CompareResult = ComparisonResult.PeerDifferent;
            }

            // Still NotCompared here means nothing differed, so the table equals its peer.
            if (CompareResult == ComparisonResult.NotCompared)
            {
                CompareResult = ComparisonResult.EqualsPeer;
            }
        }
        #endregion
    }
}
