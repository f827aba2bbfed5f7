/*
 * Builds an index or primary-key definition from one data row per indexed column, compares it with
 * a peer index by its generated SQL, and emits the script that recreates it. Rows for the same
 * index are fed to LoadFromDataRow one by one, and each row adds a column and rebuilds the whole
 * create command from the columns gathered so far. CompareTo then judges equality on that command
 * text. GetUpdateScript turns it into either a drop-and-create index batch or a
 * replace-primary-key batch.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace MiveNia.Data.Ares.DB
{
    public class IndexSqlObject : SqlObject
    {
        string _tableName = "";
        string _primaryKeyName = "";
        bool _isPrimaryKey = false;
        string _createCommand = "";
        string _clusteredStatus = "";
        /// <summary>
        /// Entries look like "[Id] ASC", and their order is the key order in the generated command.
        /// </summary>
        List<string> _columns = new List<string>();
        string _peerDef = "";

        public string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }
        public string PrimaryKeyName
        {
            get { return _primaryKeyName; }
            set { _primaryKeyName = value; }
        }
        public bool IsPrimaryKey
        {
            get { return _isPrimaryKey; }
            set { _isPrimaryKey = value; }
        }
        //  the create command uses the configured schema in place of dbo.
        public string CreateCommand
        {
            get 
            {
                string cc = this._createCommand;
                // Only the literal text "[dbo]." is replaced; for example, with schema sales,
                // "[dbo].[T]" becomes "[sales].[T]".
                if (SqlConnector._schema.ToLower() != "dbo")
                    cc = cc.Replace("[dbo].", String.Format("[{0}].", SqlConnector._schema));
                return cc; 
            }
            set { this._createCommand = value; }
        }
        public string ClusteredStatus
        {
            get { return _clusteredStatus; }
            set { _clusteredStatus = value; }
        }
        public List<string> Columns
        {
            get { return _columns; }
            set { _columns = value; }
        }

        public IndexSqlObject()
        {
            this.TypeKey = "I";
            this.TypeSqlName = "Index";
        }

        /// <summary>
        /// Called once per column row of the same index. A row that repeats a column already
        /// gathered is ignored, and CompareResult is reset only on the first row, while the list is
        /// still empty.
        /// </summary>
        public override void LoadFromDataRow(DataRow dr)
        {
            // Example: columnName Id with is_descending_key false gives "[Id] ASC".
            string colName = String.Format("[{0}] {1}", dr["columnName"], (((bool)dr["is_descending_key"]) ? "DESC" : "ASC"));
            if (_columns.Count == 0)
                CompareResult = ComparisonResult.NotCompared;
            if (_columns.Contains(colName))
                return;
            this.Name = dr["name"].ToString();
            _tableName = dr["tableName"].ToString();
            _primaryKeyName = dr["primaryKeyName"].ToString();
            _isPrimaryKey = (bool)dr["is_primary_key"];
            _clusteredStatus = dr["type_desc"].ToString();
            // add column
            _columns.Add(colName);

            string defIndex = "if ((select name from sys.indexes where name='{0}' and [object_id]=object_id('[{4}].[{1}]')) is not null) drop index [{0}] on [{4}].[{1}]; \r\n CREATE {3} INDEX {0} ON [{4}].[{1}] ( {2} )";
            string defClusterd = "NONCLUSTERED";
            string key = "";
            // With columns "[Id] ASC" and "[Date] DESC" the loop gives "[Id] ASC, [Date] DESC, ",
            // and the trim below removes the trailing separator.
            foreach (string s in _columns)
                key += s + ", ";
            // fix keytext
            key = key.TrimEnd(',', ' ');
            
            // A primary key becomes a CONSTRAINT clause meant for alter table ... add. Every other
            // index gets NONCLUSTERED whatever type_desc says, preceded by a drop of any
            // same-named index on the table.
            if (_isPrimaryKey)
                _createCommand = String.Format("CONSTRAINT {0} PRIMARY KEY CLUSTERED ( {1} )", _primaryKeyName, key);
            else
                _createCommand = String.Format(defIndex, Name, _tableName, key, defClusterd, SqlConnector._schema);

            base.LoadFromDataRow(dr);
        }

        public override void CompareTo(SqlObject peer, bool devMode)
        {
            IndexSqlObject peerIndex = peer as IndexSqlObject;
            CompareResult = ComparisonResult.NotCompared;
            if (peerIndex == null)
            {
                this._peerDef = "";
                CompareResult = ComparisonResult.PeerMissing;
                return;
            }
            // Line endings are normalized by CompareSql. This side uses the stored command, while
            // the peer side is read through the schema-substituting getter.
            bool isSame =CompareSql(_createCommand, peerIndex.CreateCommand);
            _peerDef = peerIndex.CreateCommand;
            if (!isSame)
                CompareResult = ComparisonResult.PeerDifferent;

            if (CompareResult == ComparisonResult.NotCompared)
                CompareResult = ComparisonResult.EqualsPeer;
            base.CompareTo(peer, devMode);
        }


        public override string[] GetUpdateScript()
        {
            if (this._isPrimaryKey)
            {
                string script = @"
                    if ((select i.name from sys.indexes as i where i.object_id = object_id('[{3}].{0}') and i.is_primary_key = 1) is not null) begin
	                    declare @sql as nvarchar(max)
	                    set @sql = 'alter table [{3}].[{0}] DROP constraint ['
		                    + (select i.name from sys.indexes as i where i.object_id = object_id('[{3}].{0}') and i.is_primary_key = 1)
		                    + ']'
	                    exec sp_executesql @sql
                    end;
                    alter table [{3}].[{0}] ADD {2}
                    ";
                return new string[] { string.Format(script, _tableName, Name, _createCommand, SqlConnector._schema) };
            }
            else
                return new string[] { this.CreateCommand };
        }

        public override void CopyFrom(SqlObject fromSqlo)
        {
            base.CopyFrom(fromSqlo);
            IndexSqlObject iso = (IndexSqlObject)fromSqlo;
            this._tableName = iso._tableName;
            this._primaryKeyName = iso._primaryKeyName;
            this._isPrimaryKey = iso._isPrimaryKey;
            this._createCommand = iso._createCommand;
            this._clusteredStatus = iso._clusteredStatus;
            // A new list lets the copy's columns grow without changing the source's list.
            this._columns = new List<string>(iso._columns);
            this._peerDef = iso._peerDef;
        }
    }
}
