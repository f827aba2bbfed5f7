/*
 * Base for schema objects that are loaded from data rows, compared with a peer from another
 * database and turned into SQL scripts. Derived types set TypeKey and TypeSqlName in their
 * constructors and override LoadFromDataRow, CompareTo and GetUpdateScript. They record the
 * outcome in CompareResult, which their GetUpdateScript overrides read to choose between create,
 * alter or nothing. The base versions do nothing or return a single empty script.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using Android.Runtime;
using MiveNia.Data.Ares.Misc;

namespace MiveNia.Data.Ares.DB
{

    [Preserve(AllMembers = true)]
    public class SqlObject
    {
        string _typeKey = "";
        string _typeSqlName = "";
        string _name = "";
        ComparisonResult _compareResult;
        List<SqlDependency> _dependencies = new List<SqlDependency>();
        bool _createOnly;
        string _upgradeMessage = "";
        string _peerSql = "";
        string _rebuildUserTables = "";
        private bool _devOnly;

        public string TypeKey
        {
            get { return _typeKey; }
            set { _typeKey = value; }
        }
        [XmlIgnore]
        public string TypeSqlName
        {
            get { return _typeSqlName; }
            set { _typeSqlName = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Uses the runtime class name, for example "ColumnSqlObject.Id".
        /// </summary>
        public string FullName
        {
            get { return String.Format("{0}.{1}", this.GetType().Name, this.Name); }
        }
        /// <summary>
        /// Type key and name joined by a newline, for example "V\nOrders". This is the same shape
        /// ViewSqlObject expects when it splits dependency names.
        /// </summary>
        public string KeyName
        {
            get { return String.Format("{0}\n{1}", _typeKey, _name); }
        }
        [XmlIgnore]
        public ComparisonResult CompareResult
        {
            get { return _compareResult; }
            set { _compareResult = value; }
        }
        [XmlIgnore]
        public string UpgradeMessage
        {
            get { return _upgradeMessage; }
            set { _upgradeMessage = value; }
        }
        public List<SqlDependency> Dependencies
        {
            get { return _dependencies; }
        }
        public bool CreateOnly
        {
            get { return _createOnly; }
            set { _createOnly = value; }
        }
        public string UserTables
        {
            get { return _rebuildUserTables; }
            set { _rebuildUserTables = value; }
        }
        public bool DevOnly
        {
            get { return _devOnly; }
            set { _devOnly = value; }
        }

        public SqlObject()
        {
        }

        public virtual void LoadFromDataRow(DataRow dr)
        {

        }

        /// <summary>
        /// Adds each row's dependsOn value once; a name already present, from this call or an
        /// earlier one, is skipped.
        /// </summary>
        public virtual void LoadDependencies(DataRow[] dra)
        {
            foreach (DataRow dr in dra)
            {
                // check if dependency already exists

                string s = dr["dependsOn"].ToString();
                bool found = false;
                foreach (SqlDependency sd in _dependencies)
                {
                    if (sd.Name == s)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                    _dependencies.Add(new SqlDependency(s, true));
            }
        }

        public virtual void CompareTo(SqlObject peer, bool devMode)
        {
        }

        public virtual string[] GetUpdateScript()
        {
            return new string[] { "" };
        }

        public virtual string[] GetGrantSecurityScript()
        {
            return new string[] { "" };
        }

        /// <summary>
        /// GetUpdateScript overrides branch on CompareResult, so forcing PeerMissing makes them
        /// emit a full create. The saved result is restored afterwards, and empty entries are
        /// dropped, so the base class yields an empty string.
        /// </summary>
        public string GetCreateScript()
        {
            //  build a create script from the object's "definition script"
            ComparisonResult cr = this._compareResult;
            this._compareResult = ComparisonResult.PeerMissing;
            StringBuilder sb = new StringBuilder();
            foreach (string updateScript in GetUpdateScript())
                if (!string.IsNullOrEmpty(updateScript))
                    sb.AppendLine(updateScript);
            this._compareResult = cr;
            return sb.ToString();
        }

        public override string ToString()
        {
            return string.Format("{0} [{1}]", this.Name, this._compareResult);
        }

        /// <summary>
        /// Only CRLF is turned into LF before an exact, case-sensitive match, so spaces and letter
        /// case still count.
        /// </summary>
        protected bool CompareSql(string s1, string s2)
        {
            string c1 = s1.Replace("\r\n", "\n");
            string c2 = s2.Replace("\r\n", "\n");
            return (c1 == c2);
        }

        public string Serialize()
        {
            return Persistor.GetXml(this);

        }

        /// <summary>
        /// Dependencies are rebuilt as new objects holding only the name, each with true as the
        /// second argument, so they share no instances with the source.
        /// </summary>
        public virtual void CopyFrom(SqlObject fromSqlo)
        {
            this._typeKey = fromSqlo._typeKey;
            this._typeSqlName = fromSqlo._typeSqlName;
            this._name = fromSqlo._name;
            this._compareResult = fromSqlo._compareResult;
            this._dependencies = new List<SqlDependency>();
            foreach (SqlDependency sd in fromSqlo.Dependencies)
            {
                this._dependencies.Add(new SqlDependency(sd.Name, true));
            }
            this._upgradeMessage = fromSqlo._upgradeMessage;
            this._peerSql = fromSqlo._peerSql;
        }
    }

}
