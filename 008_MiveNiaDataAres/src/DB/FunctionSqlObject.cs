/*
 * Holds the definition text of a SQL Server function and turns it into schema-qualified CREATE or
 * ALTER scripts. LoadFromDataRow is called once for each text chunk row of the same function, in
 * chunk order. It appends each chunk, rebuilding only the first one's header. CompareTo sets
 * CompareResult from the assembled text and the peer's, and GetUpdateScript chooses its script
 * from that result, so the comparison has to run before scripts are built. CopyFrom carries the
 * assembled text across.
 */
using System;
using System.Data;
using System.Data.SqlClient ;
using System.Xml.Serialization;
using System.Linq;

namespace MiveNia.Data.Ares.DB
{
    public class FunctionSqlObject : SqlObject
    {
        /// <summary>
        /// Starts empty, and that empty state is what marks the next loaded row as the first chunk.
        /// </summary>
        private string _createCommand = "";
        public string CreateCommand
        {
            set { _createCommand = value; }
            get { return _createCommand; }
        }

        public FunctionSqlObject()
        {
            this.TypeKey = "FN"; // SQL name = SQL Function type.
            this.TypeSqlName = "Function";
        }

        /// <summary>
        /// Only the first chunk is trimmed and given a schema-qualified CREATE header; later chunks
        /// of a function split over several rows are appended as they are.
        /// </summary>
        public override void LoadFromDataRow(DataRow dr)
        {
            Name = dr["name"].ToString();
            string thisBit = dr["sqlText"].ToString();
            if (_createCommand.Length == 0)
            {
                thisBit = thisBit.Trim();
                if (thisBit.ToLower().StartsWith("create function"))
                {
                    thisBit = "CREATE function" + thisBit.Substring(15);
                }
                // Breaks and tabs become spaces only in a search copy of the same length, so
                // positions found there index the real text. For "create function dbo.F(@x int)
                // returns int as begin", the search finds the space before "as".
                int iPos = thisBit.ToLower().Replace("\r", " ").Replace("\n", " ").Replace("\t", " ").IndexOf(" as");
                // Stepping past the space leaves the trailing space in the header. If " as" is
                // missing, -1 becomes 0, so the header is empty and the whole text follows the
                // generated line.
                iPos++;
                string header = thisBit.Substring(0, iPos);
                int pPos = header.IndexOf('(');
                // Gives "CREATE function [schema].[F] (@x int) returns int \r\nas begin". A header
                // with no '(' contributes no parameter text.
                thisBit = String.Format("CREATE function [{1}].[{2}] {0}\r\n{3}", new object[] { pPos >= 0 ? header.Substring(pPos) : "", SqlConnector._schema, Name, thisBit.Substring(iPos) });
            }
            _createCommand += thisBit;
            base.LoadFromDataRow(dr);
        }

        public override string[] GetUpdateScript()
        {
            if (CompareResult == ComparisonResult.EqualsPeer || CompareResult == ComparisonResult.NotCompared)
            {
                return base.GetUpdateScript();
            }
            else if (CompareResult == ComparisonResult.PeerDifferent)
            {
                // The first "function" after loading is the generated header's, so skipping its 8
                // letters turns "CREATE function [s].[F] ..." into "ALTER function [s].[F] ...".
                int iPos = _createCommand.ToLower().IndexOf("function");
                string retVal = "ALTER function " + _createCommand.Substring(iPos + 8).Trim();
                return new string[] { retVal};
            }
            else if (CompareResult == ComparisonResult.PeerMissing)
            {
                return new string[] { _createCommand };
            }

            return base.GetUpdateScript();
        }


        public override void CompareTo(SqlObject peer, bool devMode)
        {
            FunctionSqlObject peerProc = peer as FunctionSqlObject;
            // Reset first, so a result from an earlier comparison is never kept.
            CompareResult = ComparisonResult.NotCompared;

            if (peerProc == null)
            {
                CompareResult = ComparisonResult.PeerMissing;
                return;
            }

            if (this.CompareSql(this.CreateCommand, peerProc.CreateCommand))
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
            // The source must be a FunctionSqlObject. For any other type the as-cast yields null
            // and this access throws.
            this._createCommand = (fromSqlo as FunctionSqlObject)._createCommand;
        }

        public override string[] GetGrantSecurityScript()
        {
            // {0} is the object name and {1} the grantee. The xtype check grants EXECUTE for 'FN'
            // objects and SELECT otherwise, such as table-valued 'TF' functions.
            return new string[] { "if ((select xtype from sysobjects where name = '{0}') = 'FN') exec sp_executesql N'grant EXECUTE on [{0}] to {1}' else exec sp_executesql N'grant SELECT on [{0}] to {1}'" };
        }
    }
}
