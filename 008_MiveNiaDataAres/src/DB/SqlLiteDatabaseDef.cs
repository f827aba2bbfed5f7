/*
 * Describes a database's tables and views for XML persistence and runs a list of generated update
 * scripts against a SQLite connection. CreateLists resets both lists and registers the tables with
 * the base list collection, and Deserialize rebuilds a definition from XML. RunUpdates executes
 * the scripts in order inside one transaction, reports progress through UpdateProgress, and
 * commits only when every script succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Android.Runtime;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using Mono.Data.Sqlite;

namespace MiveNia.Data.Ares.DB
{
    /// <summary>
    /// The XmlInclude list lets the serializer read and write these derived object types wherever
    /// their base type is declared.
    /// </summary>
    [XmlInclude(typeof(SqlDependency))]
    [XmlInclude(typeof(TableSqlObject))]
    [XmlInclude(typeof(SqlLiteTableSqlObject))]
    [XmlInclude(typeof(ColumnSqlObject))]
    [XmlInclude(typeof(IndexSqlObject))]
    [XmlInclude(typeof(ViewSqlObject))]
    [XmlInclude(typeof(StoredProcedureSqlObject))]
    [XmlInclude(typeof(FunctionSqlObject))]
    [XmlRoot("DatabaseDef")]
    [Preserve(AllMembers = true)]
    public class SqlLiteDatabaseDef : DatabaseDef
    {
        private SqlLiteTableList _tables = new SqlLiteTableList();
        private ViewList _views = new ViewList();

        public SqlLiteTableList Tables
        {
            get { return _tables; }
            set { _tables = value; }
        }

        public ViewList Views
        {
            get { return _views; }
            set { _views = value; }
        }

        /// <summary>
        /// Only the table list joins _sqlObjectLists, so code that walks that collection reaches
        /// tables but not views.
        /// </summary>
        public override void CreateLists()
        {
            _sqlObjectLists = new List<SqlObjectBaseList>();
            _tables = new SqlLiteTableList();
            _views = new ViewList();

            _sqlObjectLists.Add(_tables);
        }

        /// <summary>
        /// Returns null instead of throwing when the persistor raises InvalidOperationException,
        /// the exception XmlSerializer uses for XML it cannot read.
        /// </summary>
        public static SqlLiteDatabaseDef Deserialize(string xml)
        {
            try
            {
                return (SqlLiteDatabaseDef)Persistor.CreateFromXml(typeof(SqlLiteDatabaseDef), xml);
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns true only when every script ran. An empty list runs nothing, commits and reports
        /// success.
        /// </summary>
        public override bool RunUpdates(string databaseConnectionString, List<string> updateScripts)
        {
            // Counts the script being run; progress is reported as a percentage of the script count.
            int x = 1;
            using (SqliteConnection cnn = new SqliteConnection(databaseConnectionString))
            {
                bool hasError = false;

                cnn.Open();
                using (SqliteTransaction transaction = cnn.BeginTransaction())
                {
                    foreach (string s in updateScripts)
                    {
                        string upgradeMessage = "";
                        string script = s;

                        //  check if line has an upgrade message;  if so, extract it.
                        if (s.StartsWith("/*") && s.IndexOf('\n') >= 0)
                        {
                            upgradeMessage = s.Substring(0, s.IndexOf('\n'));
                            script = s.Substring(upgradeMessage.Length + 1);
                        }

                        SqliteCommand c = new SqliteCommand(script, cnn);
                        string progressMessage = "";
                        try
                        {
                            c.ExecuteScalar();
                            if (upgradeMessage != "")
                                progressMessage = String.Format("{0}:  {1}", ResourceMessages.Updated, upgradeMessage.Replace("/*", "").Replace("*/", ""));

                            // Integer division: with 3 scripts, the steps report 33, 66 and 100.
                            UpdateProgress(Convert.ToInt16(x * 100 / updateScripts.Count), progressMessage);
                            x++;
                        }
                        catch (SqliteException ex)
                        {
                            if (upgradeMessage != "")
                                progressMessage = string.Format("{0}:  {1}", ResourceMessages.Error, upgradeMessage.Replace("/*", "").Replace("*/", ""));

                            progressMessage += "\r\n" + "\t" + ex.Message.Replace("\r\n", "\n").Replace("\n", " ");
                            progressMessage += "\r\n ----------";
                            progressMessage += "\r\n" + c.CommandText;
                            progressMessage += "\r\n ----------";
                            progressMessage += string.Format("\r\n\r\n{0}", ResourceMessages.UpdateAborted);

                            // The counter was not advanced, so the failing script reports the same
                            // percentage it would have reported on success. The loop stops at the
                            // first error.
                            UpdateProgress(Convert.ToInt16(x * 100 / updateScripts.Count), progressMessage);
                            hasError = true;
                            break;
                        }
                        finally { c.Dispose(); }
                    }
                    // Without Commit, disposing the transaction at the end of its using block
                    // rolls back every script already run in it.
                    if (!hasError)
                        transaction.Commit();
                }
                if (hasError)
                {
                    UpdateProgress(0, ResourceMessages.DatabaseUpdateWasNotSuccessful);
                    return false;
                }
                if (cnn != null)
                    cnn.Close();
                UpdateProgress(0, ResourceMessages.DatabaseUpdateWasSuccessful);
                return true;
            }
        }

    }
}
