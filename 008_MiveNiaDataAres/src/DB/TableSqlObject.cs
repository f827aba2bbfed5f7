/*
 * Represents a table as a list of columns and indexes, compares it column by column and index by
 * index with a peer table, and writes the script that brings the peer in line. CompareTo runs each
 * child's own comparison first, so GetUpdateScript can then read the per-column and per-index
 * results. A missing peer yields a full create table plus its secondary indexes. A differing peer
 * yields alter column, add column and index scripts for just the parts that differ, all addressed
 * through SqlConnector._schema.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using Android.Runtime;

namespace MiveNia.Data.Ares.DB
{
    [Preserve(AllMembers = true)]
    public class TableSqlObject : SqlObject
    {
        protected ColumnList _columns = new ColumnList();
        protected IndexList _indexes = new IndexList();
        protected string _primaryKeyName = "";

        public TableSqlObject()
        {
            this.TypeKey = "U";
            this.TypeSqlName = "Table";
        }

        public ColumnList Columns
        {
            get { return _columns; }
            set { _columns = value; }
        }
        public IndexList Indexes
        {
            get { return _indexes; }
            set { _indexes = value; }
        }
        public string PrimaryKeyName
        {
            get { return _primaryKeyName; }
            set { _primaryKeyName = value; }
        }

        public override void LoadFromDataRow(DataRow dr)
        {
            this.CompareResult = ComparisonResult.NotCompared;
            this.Name = dr["name"].ToString();
            this.PrimaryKeyName = dr["primaryKeyName"].ToString();
            base.LoadFromDataRow(dr);
        }

        /// <summary>
        /// A null peer marks the table and every column PeerMissing; indexes keep their previous
        /// result in that case.
        /// </summary>
        public override void CompareTo(SqlObject peer, bool devMode)
        {
            CompareResult = ComparisonResult.NotCompared;
            if (peer == null)
            {
                this.CompareResult = ComparisonResult.PeerMissing;
                // check peers of each column
                foreach (ColumnSqlObject colSelf in this._columns)
                {
                    colSelf.CompareResult = ComparisonResult.PeerMissing;
                }
                return;
            }

            //  check peers of each column
            foreach (ColumnSqlObject colSelf in this._columns)
            {
                // When the lookup gives null because the peer has no column of this name, the
                // column's own CompareTo marks it PeerMissing, which makes the table differ.
                ColumnSqlObject colPeer = ((TableSqlObject)peer).Columns.GetNamedObject(colSelf.Name);
                colSelf.CompareTo(colPeer, devMode);
                if (colSelf.CompareResult != ComparisonResult.EqualsPeer)
                    this.CompareResult = ComparisonResult.PeerDifferent;
            }
            // Catches columns present only in the peer, which the loop above never visits.
            if (this.Columns.Count != ((TableSqlObject)peer).Columns.Count)
                this.CompareResult = ComparisonResult.PeerDifferent;

            //  check peers of each index
            foreach (IndexSqlObject indSelf in this._indexes)
            {
                IndexSqlObject indPeer = ((TableSqlObject)peer).Indexes.GetNamedObject(indSelf.Name);
                // Indexes are matched by name in the same way, and any index result other than
                // EqualsPeer marks the whole table PeerDifferent.
                indSelf.CompareTo(indPeer, devMode);
                if (indSelf.CompareResult != ComparisonResult.EqualsPeer)
                    this.CompareResult = ComparisonResult.PeerDifferent;
            }

            if (this.CompareResult == ComparisonResult.NotCompared)
                this.CompareResult = ComparisonResult.EqualsPeer;
            base.CompareTo(peer, devMode);
        }

        /// <summary>
        /// Unchanged or uncompared tables produce the base single empty script. Otherwise columns
        /// are emitted in Seq order, and SortedList.Add throws ArgumentException when two columns
        /// share a Seq value.
        /// </summary>
        public override string[] GetUpdateScript()
        {
            if (this.CompareResult == ComparisonResult.EqualsPeer || this.CompareResult == ComparisonResult.NotCompared)
                return base.GetUpdateScript();

            SortedList<int, ColumnSqlObject> scl = new SortedList<int, ColumnSqlObject>();
            foreach (ColumnSqlObject c in this.Columns)
                scl.Add(c.Seq, c);

            if (this.CompareResult == ComparisonResult.PeerMissing)
            {
                string script = "create table [{2}].[{0}] ( \n{1} )";
                string temp = "";
                string pkcc = "";
                foreach (ColumnSqlObject c in scl.Values)
                {
                    //  ignore columns with a '*' suffix unless this is a dev comparison.
                    if (c.Name.EndsWith("*") == false || c.IsDevComparison)
                    {
                        string identity = (c.IsIdentity ? "IDENTITY(1,1)" : "");
                        // Key columns, identity columns and any type containing numeric or int (so
                        // also bigint, smallint and tinyint) become NOT NULL. Such numeric types
                        // also get DEFAULT 0 unless they are identity columns. Example: Qty int
                        // gives "[Qty] int  NOT NULL DEFAULT 0, ".
                        string notNull = ((c.IsKey || c.IsIdentity || c.Type.ToLower().Contains("numeric") || c.Type.ToLower().Contains("int")) ? "NOT NULL" : "NULL");
                        if (!c.IsIdentity)
                            if (c.Type.ToLower().Contains("numeric") || c.Type.ToLower().Contains("int"))
                                notNull += " DEFAULT 0";
                        string entry = String.Format("\t[{0}] {1} {2} {3}, \n", c.Name, c.Type, identity, notNull);
                        temp += entry;
                        if (c.IsKey)
                        {
                            //  make sure the primary key column is actually in a primary key index.
                            bool isIndexed = false;

                            //  search the primary key indexes for the column
                            foreach (IndexSqlObject isqlo in this.Indexes)
                            {
                                if (isqlo.IsPrimaryKey)
                                {
                                    //  search for the column in the key
                                    foreach (string key in isqlo.Columns)
                                    {
                                        // Index column entries look like "[Id] ASC". Matching the
                                        // bracketed lowercase name as a prefix finds the column
                                        // without also matching longer names such as IdType.
                                        if (key.ToLower().StartsWith(String.Format("[{0}]", c.Name.ToLower())))
                                        {
                                            isIndexed = true;
                                            break;
                                        }
                                    }
                                    if (isIndexed)
                                        break;
                                }
                            }
                            //  only indexed key columns go into the primary key constraint
                            if (isIndexed)
                                pkcc += "[" + c.Name + "], ";
                        }
                    }
                }
                //  set the keys list
                if (pkcc != "")
                {
                    // fix keytext
                    pkcc = pkcc.TrimEnd(',', ' ');
                    // Falls back to PK_ plus the table name when no primary key name was loaded.
                    pkcc = String.Format("CONSTRAINT {0} PRIMARY KEY CLUSTERED ( {1} )",
                        (this.PrimaryKeyName != "" ? this.PrimaryKeyName : "PK_" + this.Name),
                        pkcc);
                    temp += pkcc;
                }

                string indexSqlScripts = "";
                // Primary-key indexes are skipped here because their constraint is already inside
                // the create table statement.
                foreach (IndexSqlObject isqlo in this.Indexes)
                {
                    if (!isqlo.IsPrimaryKey)
                        indexSqlScripts += isqlo.GetUpdateScript()[0] + "; \r\n";
                }
                return new string[] {
                    String.Format(script, this.Name, temp, SqlConnector._schema) + "\r\n" +
                    indexSqlScripts };
            }
            else if (this.CompareResult == ComparisonResult.PeerDifferent)
            {
                // pkn numbers the @sql variables so that several declare statements in one batch
                // never reuse a name.
                string compareSQL = "";
                int pkn = 0;
                foreach (ColumnSqlObject c in scl.Values)
                {
                    if (c.CompareResult != ComparisonResult.EqualsPeer)
                    {
                        string identity = (c.IsIdentity ? "IDENTITY(1,1)" : "");
                        string notNull = ((c.IsKey || c.IsIdentity || c.Type.ToLower().Contains("numeric") || c.Type.ToLower().Contains("int")) ? "NOT NULL" : "NULL");
                        // T-SQL alter column takes no DEFAULT clause, so DEFAULT 0 is only added
                        // for columns that are being added.
                        if (c.CompareResult != ComparisonResult.PeerDifferent)
                            if (!c.IsIdentity)
                                if (c.Type.ToLower().Contains("numeric") || c.Type.ToLower().Contains("int"))
                                    notNull += " DEFAULT 0";
                        string entry = String.Format("\t[{0}] {1} {2} {3}", c.Name, c.Type, identity, notNull);

                        string tempSql = "";

                        // Any default constraint bound to the column is dropped first, since SQL
                        // Server can refuse to alter a column that a default depends on.
                        if (c.CompareResult == ComparisonResult.PeerDifferent)
                        {
                            //  drop the default constraint if it exists.
                            tempSql = String.Format(
                                @"
                        declare @cd as varchar(max), @tsql as nvarchar(max)
                        select @cd = name from sys.default_constraints where parent_object_id = object_id('[{2}].[{0}]')
	                        AND type = 'D' AND parent_column_id = (select column_id from sys.columns where object_id = object_id('[{2}].[{0}]')
	                        and name = '{3}')
                        if (@cd is not null) begin
                            set @tsql = N'alter table [{2}].[{0}] drop constraint ' + @cd
                            exec sp_executesql @tsql
                        end
                        alter table [{2}].[{0}] alter column {1}
                            ", this.Name, entry, SqlConnector._schema, c.Name);
                            // A key column cannot be altered while it is part of the primary key.
                            // So the current primary-key constraint is dropped first, and each
                            // unchanged primary-key index is added back afterwards.
                            if (c.IsKey)
                            {
                                tempSql = String.Format(@"
                                if ((select i.name from sys.indexes as i where i.object_id = object_id('[{2}].[{0}]') and i.is_primary_key = 1) is not null) begin
	                                declare @sql{1} as nvarchar(max)
	                                set @sql{1} = 'alter table [{2}].[{0}] DROP constraint ['
		                                + (select i.name from sys.indexes as i where i.object_id = object_id('[{2}].[{0}]') and i.is_primary_key = 1)
		                                + ']'
	                                exec sp_executesql @sql{1}
                                end;
                                " + tempSql, this.Name, pkn++, SqlConnector._schema);
                                foreach (IndexSqlObject isqlo in this.Indexes)
                                {
                                    // Unchanged primary-key indexes are recreated through
                                    // GetCreateScript with their @sql variable renamed. For
                                    // example, with one key column the drop uses @sql0 and the
                                    // re-added key uses @sql1.
                                    if (isqlo.IsPrimaryKey && isqlo.CompareResult == ComparisonResult.EqualsPeer)
                                        tempSql += isqlo.GetCreateScript().Replace("@sql", String.Format("@sql{0}", pkn++));
                                }
                            }
                        }
                        else if (c.CompareResult == ComparisonResult.PeerMissing)
                            tempSql = String.Format("alter table [{2}].[{0}] add {1};\r\n", this.Name, entry, SqlConnector._schema);
                        compareSQL += tempSql;
                    }
                }

                // Every index that is not EqualsPeer appends its own script after the column
                // changes, including a changed or missing primary key.
                foreach (IndexSqlObject isqlo in this.Indexes)
                {
                    if (isqlo.CompareResult != ComparisonResult.EqualsPeer)
                        compareSQL += isqlo.GetUpdateScript()[0] + "; \r\n";
                }

                //  remove dependencies so that the update script will work.
                this.Dependencies.Clear();

                // The whole change set is one batch string, and Dependencies stays empty after
                // this call returns.
                return new string[] { compareSQL };
            }
            return base.GetUpdateScript();
        }


        /// <summary>
        /// New list containers are created and filled with the source's entries, so adding or
        /// removing children on the copy leaves the source's lists unchanged.
        /// </summary>
        public override void CopyFrom(SqlObject fromSqlo)
        {
            base.CopyFrom(fromSqlo);
            this._columns = new ColumnList();
            this._columns.AddRange(((TableSqlObject)fromSqlo)._columns);
            this._indexes = new IndexList();
            this._indexes.AddRange(((TableSqlObject)fromSqlo)._indexes);
            this._primaryKeyName = ((TableSqlObject)fromSqlo)._primaryKeyName;
        }

        /// <summary>
        /// The placeholders are left unformatted for the caller: {0} is the table, {2} the schema
        /// and {1} the grantee.
        /// </summary>
        public override string[] GetGrantSecurityScript()
        {
            //  returns an array with one element, the grant script.

            return new string[] {
                "grant INSERT on [{2}].[{0}] to {1}; "
                + "grant UPDATE on [{2}].[{0}] to {1}; "
                + "grant DELETE on [{2}].[{0}] to {1}; "
                + "grant SELECT on [{2}].[{0}] to {1};"
            };
        }
    }
}
