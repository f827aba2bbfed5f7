/*
 * Holds a stored procedure's text, assembled from ordered chunk rows, with the first chunk rebuilt
 * under a schema-qualified CREATE header. GetUpdateScript turns that text into ALTER when the peer
 * differs and keeps it as CREATE when the peer is missing. Views recorded in Dependencies get
 * sp_refreshview calls ahead of the procedure script. CompareTo must set CompareResult before
 * scripts are requested.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient ;
using System.Xml.Serialization;
using System.Linq;

namespace MiveNia.Data.Ares.DB
{
    public class StoredProcedureSqlObject : SqlObject
    {
        private string _createCommand = "";
        public string CreateCommand
        {
            set { _createCommand = value; }
            get { return _createCommand; }
        }

        public StoredProcedureSqlObject()
        {
            this.TypeKey = "P";
            this.TypeSqlName = "Proc";
        }

        public override void LoadFromDataRow(DataRow dr)
        {
            Name = dr["name"].ToString();
            string sp = dr["sqlText"].ToString();
            // Captured before appending, because the append makes the text non-empty.
            bool firstChunk = _createCommand == "";
            if (firstChunk)
            {
                // Only the first chunk loses leading whitespace; later chunks keep theirs because
                // it may belong to the body.
                sp = dr["sqlText"].ToString().TrimStart();
            }
            // This check runs on every chunk and normalizes only the long "create procedure" form.
            if (sp.ToLower().StartsWith("create procedure"))
            {
                sp = "CREATE procedure" + sp.Substring(16);
            }
            _createCommand += sp;
            if (firstChunk)
            {
                // On the first chunk, _createCommand equals sp at this point, so a position found
                // in sp is valid for it.
                int iPos = sp.ToLower().Replace("\r", " ").Replace("\n", " ").Replace("\t", " ").IndexOf(" as");
                iPos++;
                // The text is split at AS; the text after the procedure name (its parameter list) is
                // kept and a "CREATE procedure [schema].[name]" header is placed in front of it, so
                // every loaded procedure has the same schema-qualified prefix.
                string head = _createCommand.Substring(0, iPos);
                int kPos = head.ToLower().IndexOf("proc");
                int nPos = kPos < 0 ? -1 : head.ToLower().IndexOf(Name.ToLower(), kPos + 4);
                // For "CREATE procedure dbo.GetX @id int AS select", the name is found after
                // "proc" and " @id int " is kept. If the name is not found, the parameter text is
                // dropped.
                head = nPos >= 0 ? head.Substring(nPos + Name.Length).TrimStart(']', '"') : "";
                _createCommand = String.Format("CREATE procedure [{1}].[{2}] \r\n{0}{3}", new object[] { head, SqlConnector._schema, Name, _createCommand.Substring(iPos) });
            }

            base.LoadFromDataRow(dr);
        }

        public override string[] GetUpdateScript()
        {
            if (CompareResult == ComparisonResult.EqualsPeer || CompareResult == ComparisonResult.NotCompared)
            {
                return base.GetUpdateScript();
            }

            else
            {
                string retVal = "";
                if (CompareResult == ComparisonResult.PeerDifferent)
                {
                    string create = "create ";
                    int iPos = _createCommand.ToLower().IndexOf("create ");
                    string remainder = _createCommand.Substring(iPos + 7);
                    if (remainder.TrimStart().ToLower().StartsWith("procedure "))
                    {
                        // Pads create with one space per character before the keyword, so
                        // create.Length spans the whole "create ... procedure " prefix, including
                        // extra spaces.
                        for (int i = remainder.ToLower().IndexOf("procedure "); i > 0; i--) { create += " "; }
                        create += "procedure ";
                    }
                    else if (remainder.TrimStart().ToLower().StartsWith("proc "))
                    {
                        for (int i = remainder.ToLower().IndexOf("proc "); i > 0; i--) { create += " "; }
                        create += "proc ";
                    }
                    // "CREATE procedure [s].[P] ..." becomes "ALTER procedure [s].[P] ..."; any
                    // text before "create " is kept in front.
                    retVal = _createCommand.Substring(0, iPos) + "ALTER procedure " + _createCommand.Substring(iPos + create.Length).TrimStart();
                }
                else if (CompareResult == ComparisonResult.PeerMissing)
                {
                    retVal = _createCommand;
                }
                List<string> scr = new List<string>();
                string deleteView = "";
                if (Dependencies.Count > 0 && retVal != "")
                {
                    foreach (SqlDependency sDep in Dependencies)
                    {
                        string dep = sDep.Name;
                        // A dependency name is "type\nname", as built by the load SQL; only a
                        // first part equal to "v" is treated as a view.
                        if (dep.Split('\n')[0].ToLower() == "v")
                        {
                            string viewName = dep.Split('\n')[1];
                            // Produces a line such as "if (object_id('V1') is not null) exec
                            // sp_refreshview '[V1]';".
                            deleteView += string.Format("if (object_id('{0}') is not null) exec sp_refreshview '[{0}]';\n", viewName);
                        }
                    }
                }
                // The refresh calls come first as their own array entry, followed by the procedure
                // script.
                if (!String.IsNullOrEmpty(deleteView)) { scr.Add(deleteView); }
                scr.Add(retVal);
                return scr.ToArray();
            }
        }


        public override  void CompareTo(SqlObject peer, bool devMode)
        {
            StoredProcedureSqlObject peerProc = peer as StoredProcedureSqlObject;
            CompareResult = ComparisonResult.NotCompared;

            if (peerProc == null)
            {
                CompareResult = ComparisonResult.PeerMissing;
                return;
            }

            // Both texts are trimmed before comparison.
            if (this.CompareSql(this.CreateCommand.Trim(), peerProc.CreateCommand.Trim()))
            {
                CompareResult = ComparisonResult.EqualsPeer;
            }
            else
            {
                CompareResult = ComparisonResult.PeerDifferent;
            }

            base.CompareTo(peer, devMode);
        }

        public override void CopyFrom(SqlObject fromSqlo)
        {
            base.CopyFrom(fromSqlo);
            this._createCommand = (fromSqlo as StoredProcedureSqlObject)._createCommand;
        }

        public override string[] GetGrantSecurityScript()
        {
            // {0} is the procedure name and {1} the grantee.
            return new string[] { "grant EXECUTE on [{0}] to {1}" };
        }
    }
}
