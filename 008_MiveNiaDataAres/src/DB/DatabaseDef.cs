/*
 * Describes a database schema as lists of SQL object definitions. It loads them from a live
 * database, compares them with a peer definition and turns the differences into an ordered list of
 * SQL update scripts. Subclasses supply the lists through CreateLists, which both the constructor
 * and Load call, so every Load starts from fresh, empty lists. Load opens either a SQLite or a SQL
 * Server connection and asks each list to read its objects. CompareTo marks each object against
 * the peer's list of the same type, and GetUpdateScripts orders the marked objects by dependency
 * before collecting their scripts. Progress and connection errors are reported through the
 * ProgressChanged event rather than exceptions.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.SqlClient;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Data.Ares.Misc;
using Android.Runtime;
using Mono.Data.Sqlite;

namespace MiveNia.Data.Ares.DB
{
    /// <summary>
    /// The XmlInclude list lets XML serialization write and read these object and dependency types
    /// where the declared member types are their bases. Preserve keeps all members from being
    /// stripped by the Android linker, because serialization reaches them only through reflection.
    /// </summary>
    [XmlInclude(typeof(SqlDependency))]
    [XmlInclude(typeof(TableSqlObject))]
    [XmlInclude(typeof(ColumnSqlObject))]
    [XmlInclude(typeof(IndexSqlObject))]
    [XmlInclude(typeof(ViewSqlObject))]
    [XmlInclude(typeof(StoredProcedureSqlObject))]
    [XmlInclude(typeof(FunctionSqlObject))]
    [Preserve(AllMembers = true)]
    public class DatabaseDef
    {
        /// <summary>
        /// Raised by UpdateProgress; Load and subclass RunUpdates report a percent and a message
        /// through it, including connection and SQL errors.
        /// </summary>
        public event ProgressChangedEventHandler ProgressChanged;
        public string DatabaseVersion
        {
            get { return _databaseVersion; }
            set { _databaseVersion = value; }
        }

        public string DatabaseDescription
        {
            get { return _databaseDescription; }
            set { _databaseDescription = value; }
        }

        /// <summary>
        /// When non-empty, GetUpdateScripts appends each changed object's grant scripts for this
        /// group; SqlDatabaseDef overrides the getter to always return empty.
        /// </summary>
        public virtual string SecurityGroup
        {
            get { return _securityGroup; }
            set { _securityGroup = value; }
        }

        /// <summary>
        /// Not serialized. Each subclass fills it in CreateLists with the lists it also exposes as
        /// serializable properties, and Load, GetPriority and CompareTo all walk it in its stored
        /// order.
        /// </summary>
        [XmlIgnore]
        public List<SqlObjectBaseList> SqlObjectLists
        {
            get { return _sqlObjectLists; }
        }

        /// <summary>
        /// The base returns null; SqlDatabaseDef overrides it.
        /// </summary>
        public virtual TableSqlObject[] GetTables()
        {
            return null;
        }

        /// <summary>
        /// Raw SQL emitted before the object scripts, only when the exact type is SqlDatabaseDef;
        /// any "[dbo]." inside is rewritten to the configured schema.
        /// </summary>
        public List<String> PreSqlScripts
        {
            get { return _preSqlScripts; }
            set { _preSqlScripts = value; }
        }

        /// <summary>
        /// Raw SQL emitted after the object scripts for every definition type, with "[dbo]."
        /// rewritten to the configured schema.
        /// </summary>
        public List<String> PostSqlScripts
        {
            get { return _postSqlScripts; }
            set { _postSqlScripts = value; }
        }

        private List<string> _preSqlScripts = new List<string>();
        private List<string> _postSqlScripts = new List<string>();
        protected List<SqlObjectBaseList> _sqlObjectLists;

        private string _databaseDescription = "";
        private string _databaseVersion = "0";
        private string _securityGroup = "";

        /// <summary>
        /// CreateLists is virtual, so the subclass override runs here, before the subclass
        /// constructor body and after the subclass field initializers.
        /// </summary>
        public DatabaseDef()
        {
            this.CreateLists();
        }

        public virtual void CreateLists()
        {
        }

        /// <summary>
        /// Matches on exact runtime type, so a list of a derived type is not returned for its base
        /// type; returns null when no list matches. CompareTo uses this to pair lists with the
        /// peer's.
        /// </summary>
        public SqlObjectBaseList GetSqlObjectList(Type typeOfSqlObjectList)
        {
            foreach (SqlObjectBaseList sqlObjectList in this.SqlObjectLists)
            {
                if (sqlObjectList.GetType() == typeOfSqlObjectList)
                {
                    return sqlObjectList;
                }
            }

            return null;
        }

        /// <summary>
        /// Resets by rebuilding the lists, which drops any loaded objects.
        /// </summary>
        private void Clear()
        {
            this.CreateLists();
        }

        /// <summary>
        /// Passes an empty name list on; what an empty list means is up to each list's LoadObjects.
        /// </summary>
        public bool Load(string databaseConnectionString)
        {
            List<string> sqlObjectNames = new List<string>();

            return this.Load(databaseConnectionString, sqlObjectNames);
        }

        /// <summary>
        /// Returns false only when the connection can't be opened, after reporting the error at 100
        /// percent; errors inside LoadObjects are not caught here.
        /// </summary>
        public bool Load(string databaseConnectionString, List<string> sqlObjectNames)
        {
            Clear();

            // The prefix test is case-sensitive: only a string starting exactly with "data
            // source=" goes to SQLite, and anything else, including "Data Source=...", is treated
            // as SQL Server.
            if (databaseConnectionString.StartsWith("data source="))
            {
                using (SqliteConnection conn = new SqliteConnection(databaseConnectionString))
                {
                    try
                    {
                        conn.Open();
                    }
                    catch (SqliteException e)
                    {
                        UpdateProgress(100, string.Format("{0} {1}", ResourceMessages.Error, e.Message));
                        return false;
                    }

                    // The description is replaced with server and database name joined by two
                    // dots, e.g. "srv..Sales".
                    _databaseDescription = string.Format("{0}..{1}",
                    conn.DataSource,
                    conn.Database);

                    foreach (SqlObjectBaseList obj in this.SqlObjectLists)
                    {
                        UpdateProgress(0, string.Format("{0} {1}", ResourceMessages.Loading, obj.Description));
                        // Each list gets its own copy, so one list changing its names cannot
                        // affect the next.
                        obj.SqlObjectNames = new List<string>(sqlObjectNames);
                        obj.LoadObjects(conn);
                    }
                }
            }
            else
            {
                using (SqlConnection conn = new SqlConnection(databaseConnectionString))
                {
                    try
                    {
                        conn.Open();
                    }
                    catch (SqlException e)
                    {
                        UpdateProgress(100, string.Format("{0} {1}", ResourceMessages.Error, e.Message));
                        return false;
                    }

                    _databaseDescription = string.Format("{0}..{1}",
                                                         conn.DataSource,
                                                         conn.Database);

                    // Same loop as the SQLite branch, run on the SQL Server connection.
                    foreach (SqlObjectBaseList obj in this.SqlObjectLists)
                    {
                        UpdateProgress(0, string.Format("{0} {1}", ResourceMessages.Loading, obj.Description));
                        obj.SqlObjectNames = new List<string>(sqlObjectNames);
                        obj.LoadObjects(conn);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Orders objects so that each one in the result comes after the objects it depends on,
        /// using a queue, and returns them keyed 0, 1, 2 and so on in that order. Example: view V
        /// depends on table T. T has no enabled dependency, so it is queued while V waits under T's
        /// entry in dependentSqlObjects. Popping T sorts it and disables V's dependency on T. V,
        /// now free, is queued, giving T=0 and V=1.
        /// </summary>
        private SortedList<decimal, SqlObject> GetPriority()
        {
            SortedList<decimal, SqlObject> priority = new SortedList<decimal, SqlObject>();
            Dictionary<string, SqlObject> allSqlObjects = new Dictionary<string, SqlObject>();
            

            foreach (SqlObjectBaseList sqlObjectList in this.SqlObjectLists)
            {
                foreach (SqlObject sqlObject in sqlObjectList)
                {
                    // Keys come from all lists together; Dictionary.Add throws if two objects
                    // share a KeyName.
                    allSqlObjects.Add(sqlObject.KeyName, sqlObject);
                }
            }





            UpdateProgress(0, ResourceMessages.SortingDatabaseDefinition);

            Dictionary<string, List<SqlObject>> dependentSqlObjects = new Dictionary<string, List<SqlObject>>();
            List<SqlObject> unsortedSqlObjects = new List<SqlObject>();
            List<SqlObject> sortedSqlObjects = new List<SqlObject>();
            List<SqlObject> noDependenciesSqlObjects = new List<SqlObject>();

            foreach (SqlObject sqlObject in allSqlObjects.Values)
            {
                int depCount = 0;

                foreach (SqlDependency dependency in sqlObject.Dependencies)
                {
                    // A dependency counts only when its target is part of this definition; other
                    // dependencies are disabled and play no part in ordering.
                    dependency.Enabled = allSqlObjects.ContainsKey(dependency.Name);
                    if (dependency.Enabled)
                    {
                        ++depCount;
                    }
                }

                if (depCount == 0)
                {
                    noDependenciesSqlObjects.Add(sqlObject);
                }
                else
                {
                    unsortedSqlObjects.Add(sqlObject);
                }
            }

            // Indexes each dependent under every name it depends on; entries for names outside
            // this definition are never looked up, since no such object is ever popped.
            foreach (SqlObject sqlObject in unsortedSqlObjects)
            {
                foreach (SqlDependency dependency in sqlObject.Dependencies)
                {
                    if (!dependentSqlObjects.ContainsKey(dependency.Name))
                    {
                        dependentSqlObjects.Add(dependency.Name, new List<SqlObject>());
                    }

                    dependentSqlObjects[dependency.Name].Add(sqlObject);
                }
            }

            while (noDependenciesSqlObjects.Count > 0)
            {
                //find dependent objects

                SqlObject sqlObject = noDependenciesSqlObjects[0];
                noDependenciesSqlObjects.RemoveAt(0);

                sortedSqlObjects.Add(sqlObject);

                if (dependentSqlObjects.ContainsKey(sqlObject.KeyName))
                {
                    List<SqlObject> dependentSqlObjectList = dependentSqlObjects[sqlObject.KeyName];

                    foreach (SqlObject dependentSqlObject in dependentSqlObjectList)
                    {
                        // Skips dependents already sorted or queued, so each dependent is freed at
                        // most once.
                        if (!sortedSqlObjects.Contains(dependentSqlObject) && !noDependenciesSqlObjects.Contains(dependentSqlObject))
                        {
                            //disable dependency

                            SqlDependency sqlSqlDependency = null;

                            // Disables every dependency naming the popped object, which also
                            // covers duplicate entries for the same name.
                            foreach (SqlDependency dependency in dependentSqlObject.Dependencies)
                            {
                                if (dependency.Name == sqlObject.KeyName)
                                {
                                    sqlSqlDependency = dependency;
                                    dependency.Enabled = false;
                                }
                            }

                            sqlSqlDependency.Enabled = false;

                            //if no more dependencies
                            bool noDependencies = true;

                            // The dependent is queued only when none of its dependencies remain
                            // enabled.
                            foreach (SqlDependency dependency in dependentSqlObject.Dependencies)
                            {
                                if (dependency.Enabled)
                                {
                                    noDependencies = false;
                                    break;
                                }
                            }

                            if (noDependencies)
                            {
                                noDependenciesSqlObjects.Add(dependentSqlObject);
                                unsortedSqlObjects.Remove(dependentSqlObject);
                            }
                        }
                    }
                }
            }

            // Keys increase by one, so the SortedList keeps exactly the order of sortedSqlObjects.
            decimal i = 0;

            foreach (SqlObject sqlObject in sortedSqlObjects)
            {
                priority.Add(i++, sqlObject);
            }

            return priority;
        }

        /// <summary>
        /// Before writing XML, inserts a placeholder SQL comment into either script list if it is
        /// empty. The instance itself is changed, and the written XML has at least one entry in
        /// each list.
        /// </summary>
        public string Serialize()
        {
            if (this.PreSqlScripts.Count == 0)
            {
                this.PreSqlScripts.Add(string.Format("/* {0} */", ResourceMessages.PreUpdateSqlScripts));
            }

            if (this.PostSqlScripts.Count == 0)
            {
                this.PostSqlScripts.Add(string.Format("/* {0} */", ResourceMessages.PostUpdateSqlScripts));
            }

            return Persistor.GetXml(this);
        }

        /// <summary>
        /// Returns null when Persistor raises InvalidOperationException reading the XML; other
        /// exceptions propagate.
        /// </summary>
        public static DatabaseDef Deserialize(string xml)
        {
            try
            {
                return (DatabaseDef)Persistor.CreateFromXml(typeof(DatabaseDef), xml);
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }
		
        public void CompareTo(DatabaseDef peer)
        {
            this.CompareTo(peer, false);
        }
		
        /// <summary>
        /// Compares each of this definition's lists with the peer's list of the same exact type;
        /// lists with no counterpart are left as they are. devMode is passed through to the list
        /// comparison.
        /// </summary>
        public void CompareTo(DatabaseDef peer, bool devMode)
        {
            foreach (SqlObjectBaseList sqlObjectList in this.SqlObjectLists)
            {
                SqlObjectBaseList peerSqlObjectList = peer.GetSqlObjectList(sqlObjectList.GetType());

                if (peerSqlObjectList != null)
                {
                    sqlObjectList.CompareTo(peerSqlObjectList, devMode);
                }
            }
        }

        /// <summary>
        /// Builds scripts in a fixed order: a banner comment naming dcName; for SqlDatabaseDef, the
        /// schema creation and the pre-scripts; object scripts in dependency order from
        /// GetPriority; then the post-scripts. Call CompareTo first, because the object filter
        /// reads each object's CompareResult.
        /// </summary>
        public List<string> GetUpdateScripts(string dcName)
        {
            if(dcName == null)
            {
                dcName = "";
            }
            List<string> updateScripts = new List<string>();

            updateScripts.Add("\n\n/* -------------------- " + dcName + " ----------------------- */");

            // Exact type test: a subclass of SqlDatabaseDef skips the schema and pre-script steps.
            if (this.GetType() == typeof(SqlDatabaseDef))
            {
                // This schema check is case-insensitive, so "DBO" creates no schema.
                if (SqlConnector._schema.ToLower() != "dbo")
                {
                    updateScripts.Add(string.Format("if ((select count(*) from sys.schemas where name='{0}')=0) exec sp_executesql N'create schema [{0}]'", SqlConnector._schema));
                }

                foreach (String sqlScript in this.PreSqlScripts)
                {
                    updateScripts.Add(sqlScript.Replace("[dbo].",
                                                        string.Format("[{0}].",
                                                                      SqlConnector._schema)));
                }
            }

            foreach (SqlObject sqlObject in GetPriority().Values)
            {
                // An object passes when it is not DevOnly, or when the schema is exactly "dbo"
                // (case-sensitive); DevOnly objects are left out for any other schema.
                if (!sqlObject.DevOnly || !(SqlConnector._schema != "dbo"))
                {
                    //If we created the file as a creation, then don't break the file if it changes.  Backwards compatible for when it was a create/alter and not just a create
                    if (sqlObject.CompareResult != ComparisonResult.PeerDifferent || !sqlObject.CreateOnly)
                    {
                        // Objects equal to their peer produce no script.
                        if (sqlObject.CompareResult != ComparisonResult.EqualsPeer)
                        {
                            //Get the detailed update script for each object.
                            foreach (string updateScript in sqlObject.GetUpdateScript())
                            {
                                string commentSnippet = string.Format("/* {0} - {1} */\n", sqlObject.GetType().Name.Replace("SqlObject", ""), sqlObject.Name);
                                if (!string.IsNullOrEmpty(updateScript))
                                {
                                    updateScripts.Add(commentSnippet + updateScript);
                                }
                            }

                            //If we are grabbing security info, then update the scripts appropriately
                            if (!string.IsNullOrEmpty(this.SecurityGroup))
                            {
                                foreach (string updateScript in sqlObject.GetGrantSecurityScript())
                                {
                                    string commentSnippet = string.Format("/* {0} - {1} {2}*/\n", sqlObject.GetType().Name.Replace("SqlObject", ""), sqlObject.Name, ResourceMessages.GrantingSecurity);
                                    if (!string.IsNullOrEmpty(updateScript))
                                    {
                                        // Grant scripts are format strings: {0} is the object
                                        // name, {1} the security group and {2} the schema.
                                        updateScripts.Add(commentSnippet + string.Format(updateScript, sqlObject.Name, this.SecurityGroup, SqlConnector._schema));
                                    }
                                }
                            }


                        }
                    }
                }
            }

            foreach (System.String sqlScript in this.PostSqlScripts)
            {
                updateScripts.Add(sqlScript.Replace("[dbo].",
                                                    string.Format("[{0}].",
                                                                  SqlConnector._schema)));
            }

            return updateScripts;
        }

        /// <summary>
        /// The base does nothing and returns false; SqlDatabaseDef runs the scripts against SQL
        /// Server.
        /// </summary>
        public virtual bool RunUpdates(string databaseConnectionString,  List<string> updateScripts)
        {
            return false;
        }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        public void UpdateProgress(int pct, string message)
        {
            if (this.ProgressChanged != null)
            {
                ProgressChanged(this, new ProgressChangedEventArgs(pct, message));
            }
        }
    }
}
