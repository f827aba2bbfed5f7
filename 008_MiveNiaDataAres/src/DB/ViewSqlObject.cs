/*
 * Keeps a view's definition text, compares it with a peer view by text, and produces a create or
 * alter script preceded by refreshes of referenced views. LoadFromDataRow may be called for
 * several rows of one view's text. The first row gets its header rewritten to CREATE view
 * [schema].[name], and later rows are appended as they come. GetUpdateScript then reads the
 * CompareResult that CompareTo set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares.Misc;

namespace MiveNia.Data.Ares.DB
{
    public class ViewSqlObject : SqlObject
    {
        string _createCommand = "";

        /// <summary>
        /// Trailing whitespace is trimmed on read but kept in the stored text.
        /// </summary>
        public string CreateCommand
        {
            get { return this._createCommand.TrimEnd(); }
            set { this._createCommand = value; }
        }

        public ViewSqlObject()
        {
            this.TypeKey = "V";
            this.TypeSqlName = "View";
        }

        public override void LoadFromDataRow(DataRow dr)
        {
            this.Name = dr["name"].ToString();
            string cc = dr["sqlText"].ToString();
            if (cc.ToLower().StartsWith("create view"))
                cc = "CREATE view" + cc.Substring(11);
            // Whitespace is flattened to spaces only for the search, so index positions still
            // match cc. Example: "create view dbo.V1 as select 1" finds " as" at 18, ascIndex
            // becomes 19, and with schema dbo the text becomes "CREATE view [dbo].[V1] \r\nas
            // select 1". With no match, ascIndex becomes 0 and the whole text follows the new
            // header.
            int ascIndex = cc.ToLower().Replace("\r", " ").Replace("\n", " ").Replace("\t", " ").IndexOf(" as");
            ascIndex += 1;
            if (string.IsNullOrEmpty(_createCommand))
                cc = String.Format("CREATE view [{1}].[{2}] \r\n{3}", cc.Substring(0, ascIndex), SqlConnector._schema, this.Name, cc.Substring(ascIndex));
            //  if the create command is empty, remove leading new line if present.
            if (string.IsNullOrEmpty(_createCommand))
                cc = cc.TrimStart();
            this._createCommand += cc;

            
            base.LoadFromDataRow(dr);
        }

        /// <summary>
        /// Unchanged or uncompared views return the base single empty script.
        /// </summary>
        public override string[] GetUpdateScript()
        {
            if (this.CompareResult == ComparisonResult.EqualsPeer || this.CompareResult == ComparisonResult.NotCompared)
                return base.GetUpdateScript();

            string cc = "";
            if (this.CompareResult == ComparisonResult.PeerDifferent)
            {
                string updateKeyword = "create ";
                // Finds the first "create " case-insensitively and measures how far "create", any
                // spaces and "view " extend, so that the whole header is replaced. Example:
                // "CREATE view [dbo].[V1] ..." gives updateKeyword "create view " (12 characters)
                // and the result "ALTER view [dbo].[V1] ...".
                int cridx = this._createCommand.ToLower().IndexOf("create ");
                string sub = this._createCommand.Substring(cridx + 7);
                if (sub.TrimStart().ToLower().StartsWith("view "))
                {
                    int viewLoc = sub.ToLower().IndexOf("view ");
                    for (int i = 0; i < viewLoc; i++)
                        updateKeyword += " ";
                    updateKeyword += "view ";
                }
                cc = this._createCommand.Substring(0, cridx) + "ALTER view " + this._createCommand.Substring(cridx + updateKeyword.Length).TrimStart();
            }
            else if (this.CompareResult == ComparisonResult.PeerMissing)
                cc = this._createCommand;

            List<string> commandList = new List<string>();

            //  refresh the views this view depends on.
            string updateStomp = "";
            if (this.Dependencies.Count > 0 && cc != "")
            {
                foreach (SqlDependency sqld in this.Dependencies)
                {
                    string name = sqld.Name;
                    // Dependency names are split on the newline into type key and name, and only
                    // entries whose key is v are refreshed.
                    if (name.Split('\n')[0].ToLower() != "v") continue;
                    string viewName = name.Split('\n')[1];
                            //  only refresh the view if it exists.
                            updateStomp += String.Format("if (object_id('{0}') is not null) exec sp_refreshview '[{0}]';\n", viewName);
                }
            }
            // The refresh batch goes into the list ahead of the view's own script.
            if (!string.IsNullOrEmpty(updateStomp)) commandList.Add(updateStomp);

            commandList.Add(cc);
            return commandList.ToArray();
        }

        public override void CompareTo(SqlObject peer, bool devMode)
        {
            ViewSqlObject peerView = peer as ViewSqlObject;
            CompareResult = ComparisonResult.NotCompared;
            if (peerView == null)
            {
                CompareResult = ComparisonResult.PeerMissing;
                return;
            }
            // Both texts are trimmed and compared after line-ending normalization, so any other
            // difference, including case or spacing, gives PeerDifferent.
            bool isSame = this.CompareSql(this.CreateCommand.Trim(), peerView.CreateCommand.Trim());
            if (isSame)
                CompareResult = ComparisonResult.EqualsPeer;
            else
                CompareResult = ComparisonResult.PeerDifferent;
            base.CompareTo(peer, devMode);
        }

        public override void CopyFrom(SqlObject fromSqlo)
        {
            base.CopyFrom(fromSqlo);
            this._createCommand = ((ViewSqlObject)fromSqlo)._createCommand;
        }

        /// <summary>
        /// The template has {0} for the view name and {1} for the grantee, with no schema slot,
        /// unlike the table grant.
        /// </summary>
        public override string[] GetGrantSecurityScript()
        {
            //  returns an array with one element, the grant script.
            return new string[] {
                "grant SELECT on [{0}] to {1}"
            };
        }
    }

}
