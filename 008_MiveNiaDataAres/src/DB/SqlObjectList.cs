/*
 * Generic base for typed object lists that load from query results and produce update scripts.
 * StandardLoad runs the subclass's GetLoadSql on SQL Server or SQLite. It expects object rows in
 * result set 0 and dependency rows in set 1. Rows sharing a name go to one T, so multi-row
 * definitions accumulate. A non-empty SqlObjectNames limits loading to those names.
 * GetUpdateScripts gathers the non-empty scripts of every element once comparison has set their
 * results.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using Mono.Data.Sqlite;

namespace MiveNia.Data.Ares.DB
{
    // ---------------------------------------------
    /// <summary>
    /// List of SqlObjects, e.g. a list of tables, a list of views, etc.
    /// </summary>
    public class SqlObjectList<T> : SqlObjectBaseList  where T: SqlObject, new()
    {
        #region Standard Methods

        /// <summary>
        /// Returns Sql for loading the peer database object. Used by StandardLoad, and by
        /// LoadObjects, which *may* or *may not* call StandardLoad().
        /// </summary>
        protected virtual string GetLoadSql()
        {
            // Lists that load through the connection-based StandardLoad must override this.
            return "";
        }

        /// <summary>
        /// Return the named object.
        /// </summary>
        public new T GetNamedObject(string name)
        {
            // Uses the base list's case-insensitive name match. It returns null when nothing
            // matches or the match is not a T.
            return base.GetNamedObject(name) as T;
        }

        /// <summary>
        /// A row whose name is already loaded reuses that object, so text chunks or index columns
        /// accumulate into one object. A name like O'Brien is quoted as objectName = 'O''Brien' for
        /// the dependency filter.
        /// </summary>
        public void StandardLoad(DataRowCollection drc, DataTable dependencyTable)
        {
            foreach (DataRow dr in drc)
            {
                string name = dr["name"].ToString();
                if (this.SqlObjectNames.Count == 0 || this.SqlObjectNames.Contains(name))
                {
                    SqlObject sqlo = this.GetNamedObject(name);
                    if (sqlo == null)
                    {
                        sqlo = new T();
                        this.Add(sqlo as T);
                    }
                    sqlo.LoadFromDataRow(dr);

                    // Skipped for a null or empty table, as with the null that TableList passes
                    // for columns and indexes. For an object spread over several rows, this runs
                    // once per row with the same selection.
                    if (dependencyTable != null && dependencyTable.Rows.Count > 0)
                    {
                        string selectCommand = string.Format("objectName = '{0}'", sqlo.Name.Replace("'", "''"));
                        DataRow[] droDependencies = dependencyTable.Select(selectCommand);
                        sqlo.LoadDependencies(droDependencies);
                    }
                }
            }
        }

        /// <summary>
        /// Same logic for rows that were already filtered with DataTable.Select.
        /// </summary>
        public void StandardLoad(DataRow[] dra, DataTable dependencyTable)
        {
            foreach (DataRow dr in dra)
            {
                string name = dr["name"].ToString();
                if (this.SqlObjectNames.Count == 0 || this.SqlObjectNames.Contains(name))
                {
                    SqlObject sqlo = this.GetNamedObject(name);
                    if (sqlo == null)
                    {
                        sqlo = new T();
                        this.Add(sqlo as T);
                    }
                    sqlo.LoadFromDataRow(dr);

                    if (dependencyTable != null && dependencyTable.Rows.Count > 0)
                    {
                        string selectCommand = string.Format("objectName = '{0}'", sqlo.Name.Replace("'", "''"));
                        DataRow[] droDependencies = dependencyTable.Select(selectCommand);
                        sqlo.LoadDependencies(droDependencies);
                    }
                }
            }
        }

        protected DataSet GetDataSet(SqlConnection sqlConn, string sql)
        {
            SqlCommand sqlCmd = new SqlCommand(sql, sqlConn);
            return this.GetDataSet(sqlConn, sqlCmd);
        }

        protected DataSet GetDataSet(SqlConnection sqlConn, SqlCommand sqlCmd)
        {
            sqlCmd.Connection = sqlConn;
            DataSet ds = new DataSet();
            SqlDataAdapter sda = new SqlDataAdapter(sqlCmd);
            // SqlCommand.CommandTimeout is in seconds. Fill opens and closes the connection itself
            // if it is closed.
            sqlCmd.CommandTimeout = 20000;
            sda.Fill(ds);
            return ds;
        }

        protected DataSet GetDataSet(SqliteConnection sqlConn, string sql)
        {
            SqliteCommand sqlCmd = new SqliteCommand(sql, sqlConn);
            return this.GetDataSet(sqlConn, sqlCmd);
        }

        protected DataSet GetDataSet(SqliteConnection sqlConn, SqliteCommand sqlCmd)
        {
            // No timeout is set here, so the SQLite provider default applies.
            sqlCmd.Connection = sqlConn;
            DataSet ds = new DataSet();
            SqliteDataAdapter sda = new SqliteDataAdapter(sqlCmd);
            sda.Fill(ds);
            return ds;
        }        

        public DataSet StandardLoad(System.Data.Common.DbConnection sqlConn)
        {
            // Every connection that is not a SqlConnection goes down the SQLite path. The load SQL
            // must return at least two result sets, otherwise Tables[1] throws.
            if (sqlConn is SqlConnection)
            {
                var ds = GetDataSet(sqlConn as SqlConnection, GetLoadSql());
                StandardLoad(ds.Tables[0].Rows, ds.Tables[1]);
                return ds;
            }
            else
            {
                var ds = GetDataSet(sqlConn as SqliteConnection, GetLoadSql());
                StandardLoad(ds.Tables[0].Rows, ds.Tables[1]);
                return ds;
            }
        }

        #endregion Standard Methods

        public List<string> GetUpdateScripts()
        {
            List<string> scripts = new List<string>();

            foreach (T sqlo in this)
            {
                foreach (string scr in sqlo.GetUpdateScript())
                {
                    // Null and empty entries are dropped, such as a table update that had nothing
                    // to add.
                    if (!String.IsNullOrEmpty(scr))
                    {
                        scripts.Add(scr);
                    }
                }
            }

            return scripts;
        }
        
        public override string ToString()
        {
            return this.GetType().Name;
        }
    }
}
