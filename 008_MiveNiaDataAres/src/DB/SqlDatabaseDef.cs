/*
 * Specializes the database definition for SQL Server. It supplies the table, view, stored
 * procedure and function lists, reads and writes them under the XML root name DatabaseDef, and
 * runs generated update scripts. CreateLists registers the four lists in that order in the base
 * SqlObjectLists, so loading, comparison and sorting see them in that order. RunUpdates executes
 * the scripts from GetUpdateScripts one at a time inside a single transaction and commits only if
 * every script succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Android.Runtime;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Data.Ares.Misc;

namespace MiveNia.Data.Ares.DB
{
    [XmlInclude(typeof(SqlDependency))]
    [XmlInclude(typeof(TableSqlObject))]
    [XmlInclude(typeof(ColumnSqlObject))]
    [XmlInclude(typeof(IndexSqlObject))]
    [XmlInclude(typeof(ViewSqlObject))]
    [XmlInclude(typeof(StoredProcedureSqlObject))]
    [XmlInclude(typeof(FunctionSqlObject))]
    [XmlRoot("DatabaseDef")]
    [Preserve(AllMembers = true)]
    public class SqlDatabaseDef : DatabaseDef
    {
        /// <summary>
        /// Reads always give an empty string, so GetUpdateScripts never adds grant scripts for this
        /// type; the setter still stores the value in the base field.
        /// </summary>
        public override string SecurityGroup
        {
            get { return string.Empty; }
            set { base.SecurityGroup = value; }
        }

        public StoredProcedureList StoredProcs
        {
            get { return _storedProcs; }
            set { _storedProcs = value; }
        }

        public TableList Tables
        {
            get { return _tables; }
            set { _tables = value; }
        }

        public ViewList Views
        {
            get { return _views; }
            set { _views = value; }
        }

        public FunctionsList Functions
        {
            get { return _functions; }
            set { _functions = value; }
        }

        /// <summary>
        /// These initial lists are replaced when the base constructor calls CreateLists.
        /// </summary>
        protected TableList _tables = new TableList();
        protected ViewList _views = new ViewList();
        protected StoredProcedureList _storedProcs = new StoredProcedureList();
        protected FunctionsList _functions = new FunctionsList();

        /// <summary>
        /// Also called by Clear before each Load, so loaded objects are discarded and the property
        /// getters return the new lists.
        /// </summary>
        public override void CreateLists()
        {
            this._sqlObjectLists = new List<SqlObjectBaseList>();
            this._tables = new TableList();
            this._views = new ViewList();
            this._storedProcs = new StoredProcedureList();
            this._functions = new FunctionsList();

            this._sqlObjectLists.Add(this._tables);
            this._sqlObjectLists.Add(this._views);
            this._sqlObjectLists.Add(this._storedProcs);
            this._sqlObjectLists.Add(this._functions);
        }

        /// <summary>
        /// The as cast yields null instead of throwing when ToArray's result is not a
        /// TableSqlObject array.
        /// </summary>
        public override TableSqlObject[] GetTables()
        {
            return this.Tables.ToArray() as TableSqlObject[];
        }

        /// <summary>
        /// Hides the base Deserialize so the XML is read as SqlDatabaseDef; an
        /// InvalidOperationException from Persistor gives null.
        /// </summary>
        public new static SqlDatabaseDef Deserialize(string xml)
        {
            try
            {
                return (SqlDatabaseDef)Persistor.CreateFromXml(typeof(SqlDatabaseDef), xml);
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        /// <summary>
        /// An open failure is not caught here. All scripts run inside one transaction, so either
        /// all of them commit or, after the first SqlException, none are committed. Returns true
        /// only on commit.
        /// </summary>
        public override bool RunUpdates(string databaseConnectionString, List<string> updateScripts)
        {
            int i = 1;

            using (SqlConnection conn = new SqlConnection(databaseConnectionString))
            {
                bool aborted = false;
                conn.Open();

                SqlTransaction transaction = conn.BeginTransaction();




                foreach (string updateScript in updateScripts)
                {
                    string comments = "";
                    string sql = updateScript;

                    if (updateScript.StartsWith("/*") &&
                        updateScript.IndexOf('\n') >= 0)
                    {
                        comments = updateScript.Substring(0, updateScript.IndexOf('\n'));
                        sql = updateScript.Substring(comments.Length + 1);
                    }


                    SqlCommand cmd = new SqlCommand(sql, conn);


                    cmd.Transaction = transaction;
                    string msg = "";

                    try
                    {
                        cmd.ExecuteNonQuery();
                        if (comments != "")
                        {
                            msg = string.Format("{0}:  {1}", ResourceMessages.Updated,
                                                comments.Replace("/*", "").Replace("*/", ""));
                        }

                        // Integer percent of scripts done: with 3 scripts, the three calls report
                        // 33, 66 and 100.
                        UpdateProgress(Convert.ToInt16((i * 100 / updateScripts.Count)), msg);
                        i++;
                    }
                    catch (SqlException ex)
                    {
                        if (comments != "")
                        {
                            msg = string.Format("{0}:  {1}", ResourceMessages.Error,
                                                comments.Replace("/*", "").Replace("*/", ""));
                        }

                        // The error report joins the label, the server message flattened to one
                        // line, the failing SQL between separators, and an abort notice.
                        msg += "\r\n\t" + ex.Message.Replace("\r\n", "\n").Replace("\n", " ");
                        msg += "\r\n ----------";
                        msg += "\r\n" + cmd.CommandText;
                        msg += "\r\n ----------";
                        msg += string.Format("\r\n\r\n{0}", ResourceMessages.UpdateAborted);
                        UpdateProgress(Convert.ToInt16((i * 100 / updateScripts.Count)), msg);

                        // Stops at the first failure; later scripts are not run.
                        aborted = true;
                        break;
                    }
                }

                if (aborted)
                {
                    // The transaction is never committed on this path.
                    UpdateProgress(0, ResourceMessages.DatabaseUpdateWasNotSuccessful);
                    return false;
                }
                else
                {
                    transaction.Commit();
                    UpdateProgress(0, ResourceMessages.DatabaseUpdateWasSuccessful);
                    return true;
                }
            }
        }
    }
}
