using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace MiveNia.Data.Ares.DB
{
    // ---------------------------------------------
    /// <summary>
    /// Base list of databaseobjects, e.g. a list of tables, a list of views, etc.
    /// </summary>
    public class SqlObjectBaseList : List<SqlObject>
    {
        /// <summary>
        /// This holds a single name ending in "%" that was moved out of SqlObjectNames. While it is
        /// null, no wildcard filter is applied.
        /// </summary>
        private string _loadWildcard = null;

        /// <summary>
        /// Gets or sets the names of the objects to load. A single name ending in "%"
        /// is used as a load wildcard instead.
        /// </summary>
        [XmlIgnore()]
        public List<string> SqlObjectNames
        {
            set
            {
                _sqlObjectNames = value;
                // Only a one-element list whose entry ends with "%" counts as a wildcard. The
                // entry is removed, so the now-empty name list means "load all rows the wildcard
                // query returns".
                if (_sqlObjectNames.Count == 1)
                {
                    if (_sqlObjectNames[0].EndsWith("%"))
                    {
                        _loadWildcard = _sqlObjectNames[0];
                        _sqlObjectNames.RemoveAt(0);
                    }
                }
            }
            get { return _sqlObjectNames; }
        }

        public string LoadWildcard
        {
            get { return _loadWildcard; }
        }

        /// <summary>
        /// Return a description of the list for presenting in UI.
        /// </summary>
        [XmlIgnore()]
        public virtual string Description { get { return "";} }

        private List<string> _sqlObjectNames = new List<string>();

        /// <summary>
        /// Not implemented in this class - each subclass implements this
        /// appropriately.
        /// </summary>
        /// <param name="sqlConn"></param>
        public virtual DataSet LoadObjects(System.Data.Common.DbConnection sqlConn)
        {
            return null;
        }

        /// <summary>
        /// Gives each object in the list the next consecutive priority and returns the following
        /// unused value. Dictionary.Add throws if a KeyName is already present.
        /// </summary>
        public decimal PopulatePriorities(Dictionary<string, decimal> priorities, decimal nextPriority)
        {
            foreach (SqlObject dbo in this)
            {
                priorities.Add(dbo.KeyName, nextPriority++);
            }
            return nextPriority;
        }

        /// <summary>
        /// Calls SqlObject.CompareTo() for each element in the list.
        /// </summary>
        /// <param name="peerList"></param>
        public void CompareTo(SqlObjectBaseList peerList, bool devMode)
        {
            // When the peer has no object of the same name, null is passed, and each object type
            // treats that as PeerMissing.
            foreach (SqlObject sqlo in this)
            {
                SqlObject sqloPeer = peerList.GetNamedObject(sqlo.Name);
                sqlo.CompareTo(sqloPeer, devMode);
            }
        }

        /// <summary>
        /// Return the SqlObject (table, view, sp, etc) with the specified name, or null
        /// if not found.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public SqlObject GetNamedObject(string name)
        {
            foreach (SqlObject sqlo in this)
            {
                // Names are compared without regard to case. The first match wins, and name must
                // not be null.
                if (sqlo.Name.ToLower() == name.ToLower())
                {
                    return sqlo;
                }
            }
            return null;
        }

        public override string ToString()
        {
            return this.GetType().Name;
        }
    }
}
