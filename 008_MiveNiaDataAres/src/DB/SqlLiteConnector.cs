/*
 * Maps one business-object type to a SQLite table. It reads the type's column metadata by
 * reflection and builds SELECT, UPDATE, INSERT, INSERT OR REPLACE and DELETE text from placeholder
 * templates the first time each is needed, then keeps each command in a field. When the type
 * reports a user table name, the generated statements gain a second part aimed at that table,
 * whose rows match the main table through key columns renamed with an "_x" suffix. The Load
 * methods fill an XDataTable through the global SqliteDataConnection. Update picks one statement
 * from the object's deleted flag, row state and sync state, binds parameters and executes it.
 * Static helpers hand out negative keys for rows created offline and save the counter in local
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using System.Data.SqlTypes;
using MiveNia.Core.Misc;
using MiveNia.Core.Framework;
using Mono.Data.Sqlite;
using System.Data;
using System.Data.Common;

namespace MiveNia.Data.Ares.DB
{
    /// <summary>
    /// Each instance serves one business type and table name. Once built, its column dictionaries
    /// are kept for the life of the instance.
    /// </summary>
    public class SqlLiteConnector : DataConnector
    {
        public static string _defaultSchema = "";
        /// <summary>
        /// Static, so every connector shares it. When non-empty, Schema turns it into a "[name]."
        /// prefix placed before each table name.
        /// </summary>
        public static string _schema = "";

        /// <summary>
        /// Read only by Update's modified-row branch: parameters for these columns get the current
        /// UTC time instead of the object's value. The SQL builders read the UpdateDateColumns
        /// array instead.
        /// </summary>
        public static List<string> UpdateDateColumnsList = new List<string>() { "Changed_On", "DEX_ROW_TS" };
        public static List<string> InsertCallerIDColumnsList = new List<string>() { "Created_By" };
        public static List<string> UpdateCallerIDColumnsList = new List<string>() { "Changed_On" };
        /// <summary>
        /// Columns bound to a fixed flag instead of the object's value: false for offline inserts
        /// and updates, true for online writes.
        /// </summary>
        public static List<string> FlagColumnList = new List<string>() { "Synced" };
        /// <summary>
        /// Columns set to true only when an offline-added row is inserted.
        /// </summary>
        public static List<string> InsertFlagColumnList = new List<string>() { "New_Offline" };

        /// <summary>
        /// Reached through InsertDateColumns and GetInsertDateColumns. GetParamList writes these as
        /// strftime('now') in insert text, and Update binds the current UTC time to them for
        /// offline inserts.
        /// </summary>
        public static string[] _InsertDateColumns = new string[]
        {
            "Created_On", "Audit_On", "Changed_On"
        };
        /// <summary>
        /// The SQL builders read this array: GetParamList stamps these columns with strftime('now')
        /// in non-inserting value lists, and both read-back selects include them.
        /// </summary>
        public static string[] UpdateDateColumns = new string[]
        {
            "Changed_On", "DEX_ROW_TS"
        };
        /// <summary>
        /// Only GetReturnForInsert reads this, adding a matching column to the insert read-back.
        /// </summary>
        public static string[] InsertCallerIDColumns = new[]
        {
            "Created_By"
        };
        /// <summary>
        /// GetReturnForUpdate and GetReturnForInsert read this, adding a matching column to their
        /// read-back selects.
        /// </summary>
        public static string[] UpdateCallerIDColumns = new[]
        {
            "Changed_By"
        };

        public static string[] InsertDateColumns
        {
            get { return _InsertDateColumns; }
        }

        public static string StoredProcPrefix = "";

        private Type _busObjType;

        private string _tableName;

        /// <summary>
        /// Stored columns of the business type, with calculated and virtual ones removed. Filled on
        /// the first GetColumns call.
        /// </summary>
        private Dictionary<string, BusinessColumn> _allColumns;

        /// <summary>
        /// Key columns taken from the type's Cols class. Every where clause and join condition is
        /// built from these.
        /// </summary>
        private Dictionary<string, BusinessColumn> _keyColumns;

        /// <summary>
        /// Columns that belong to the user table. Callers test the user table name first, and the
        /// || short-circuit keeps this from being read when that name is null.
        /// </summary>
        private Dictionary<string, BusinessColumn> _usrColumns;


        /// <summary>
        /// Command caches that the properties below fill on first read. Assigning a command through
        /// a setter replaces the generated one, and assigning null makes the next read rebuild it.
        /// </summary>
        protected SqlConnectorCommand _loadSql;
        protected SqlConnectorCommand _listSql;
        protected SqlConnectorCommand _updateSql;
        protected SqlConnectorCommand _insertOrReplaceSql;
        protected SqlConnectorCommand _insertSql;
        protected SqlConnectorCommand _deleteSql;

        /// <summary>
        /// Set to null after every Update, so no table held here outlives a write.
        /// </summary>
        protected XDataTable _cache = null;



        /// <summary>
        /// Stores only the type and table name. No metadata is read until a command is first
        /// requested.
        /// </summary>
        public SqlLiteConnector(Type busObjType, string tableName)
        {
            _busObjType = busObjType;
            _tableName = tableName;
        }

        public override Type TimestampType
        {
            get { return typeof(DateTime); }
        }


        /// <summary>
        /// The shared global connection, cast with as. If the global connection is of another kind,
        /// this yields null.
        /// </summary>
        protected SqliteDataConnection DataConnection
        {
            get { return MiveNia.Data.Ares.Data.DataConnection.GlobalDataConnection as SqliteDataConnection; }
        }

        /// <summary>
        /// Example: _schema "main" gives "[main].", so a table renders as "[main].[Orders]". An
        /// empty _schema gives "[Orders]".
        /// </summary>
        public virtual string Schema { get { return _schema == "" ? "" : string.Format("[{0}].", _schema); } }
        /// <summary>
        /// Appended to the list query only when the user-table join is built. GenListSql returns
        /// before this point for types without a user table.
        /// </summary>
        public virtual string SortSql { get { return ""; } }
        /// <summary>
        /// The plain select is used as it stands when the type has no user table or no user
        /// columns. Otherwise GenLoadSql replaces it with the join.
        /// </summary>
        protected virtual string LoadSqlText { get { return string.Format("SELECT * FROM {0}[{1}]", Schema, _tableName); } }
        protected virtual string ListSqlText { get { return string.Format("SELECT * FROM {0}[{1}]", Schema, _tableName); } }
        /// <summary>
        /// A non-null value replaces the generated main-table statement. The user-table part is
        /// still appended when the type has one.
        /// </summary>
        protected virtual string UpdateSqlText { get { return null; } }
        protected virtual string InsertSqlText { get { return null; } }
        protected virtual string DeleteSqlText { get { return null; } }

        /// <summary>
        /// Virtual hook for the creation-date columns, read by GetPreUpdates, GetReturnForInsert
        /// and GetParamList. Update's insert branch reads InsertDateColumns directly, so overriding
        /// only this does not change the values bound there.
        /// </summary>
        protected virtual string[] GetInsertDateColumns()
        {
            return InsertDateColumns;
        }


        protected virtual SqlConnectorCommand LoadSql
        {
            get
            {
                // A null field means the command is not built yet. The getter builds it once and
                // then returns the stored command.
                if (_loadSql == null)
                    GenLoadSql();
                return _loadSql;
            }
            set { _loadSql = value; }
        }

        protected virtual SqlConnectorCommand ListSql
        {
            get
            {
                if (_listSql == null)
                    GenListSql();
                return _listSql;
            }
            set { _listSql = value; }
        }

        protected virtual SqlConnectorCommand UpdateSql
        {
            get
            {
                if (_updateSql == null)
                    GenUpdateSql();
                return _updateSql;
            }
            set { _updateSql = value; }
        }

        protected virtual SqlConnectorCommand InsertOrReplaceSql
        {
            get
            {
                if (_insertOrReplaceSql == null)
                    GenInsertOrUpdateSql();
                return _insertOrReplaceSql;
            }
            set { _insertOrReplaceSql = value; }
        }


        protected virtual SqlConnectorCommand InsertSql
        {
            get
            {
                if (_insertSql == null)
                    GenInsertSql();
                return _insertSql;
            }
            set { _insertSql = value; }
        }

        protected virtual SqlConnectorCommand DeleteSql
        {
            get
            {
                if (_deleteSql == null)
                    GenDeleteSql();
                return _deleteSql;
            }
            set { _deleteSql = value; }
        }



        /// <summary>
        /// Starts from LoadSqlText. If the type has a user table with columns, it left-joins that
        /// table as b to the main table a, matching each key to its "_x" twin, so main rows come
        /// back even when no user row exists.
        /// </summary>
        private void GenLoadSql()
        {
            _loadSql = new SqlConnectorCommand(LoadSqlText);

            string userTableName = BusinessObj.GetUserTableName(_busObjType);
            if (userTableName == null || GetUserColumns().Count == 0)
                return;


            // </userColumns> is filled after string.Format. {0} is the main table, {1} the user
            // table and {2} the schema prefix.
            string sql = @"SELECT a.*, </userColumns> from {2}[{0}] as a left join {2}[{1}] as b on ";
            sql = string.Format(sql, _tableName, userTableName, Schema );

            // Names the user columns without identity, timestamp or virtual ones, and without the
            // "_x" keys.
            string userCols = GetColumnList(false, true, false);
            sql = sql.Replace("</userColumns>", userCols);

            foreach (BusinessColumn dc in GetKeyColumns().Values)
                sql += string.Format("b.[{0}_x] = a.[{0}] and ", dc.ColumnName);

            // Cuts the trailing "and " (four characters) and keeps the space before it. Example:
            // "... on b.[Id_x] = a.[Id] and " becomes "... on b.[Id_x] = a.[Id] ".
            sql = sql.Substring(0, sql.Length - 4);
            _loadSql.Sql = sql;
        }

        /// <summary>
        /// Same join as GenLoadSql, started from ListSqlText, with SortSql added at the end.
        /// </summary>
        private void GenListSql()
        {
            _listSql = new SqlConnectorCommand(ListSqlText);

            string userTableName = BusinessObj.GetUserTableName(_busObjType);
            if (userTableName == null || GetUserColumns().Count == 0)
                return;

            string sql = @"SELECT a.*, </userColumns> from {2}[{0}] as a left join {2}[{1}] as b on ";
            sql = string.Format(sql, _tableName, userTableName, Schema );

            string userCols = GetColumnList(false, true, false);
            sql = sql.Replace("</userColumns>", userCols);

            foreach (BusinessColumn dc in GetKeyColumns().Values)
                sql += string.Format("b.[{0}_x] = a.[{0}] and ", dc.ColumnName);

            sql = sql.Substring(0, sql.Length - 4);

            // Runs only on the join path, after the join condition, so a sort clause never lands
            // inside the ON expression.
            if (!string.IsNullOrEmpty(SortSql))
                sql = sql + " " + SortSql;

            _listSql.Sql = sql;
        }

        /// <summary>
        /// The main part updates the row that matches the key parameters, then selects back
        /// timestamp and change columns. ParameterColumns receives every main column and
        /// KeyParameterColumns every key column, in that order, and Update binds parameters from
        /// those lists. A user table adds an update-or-insert part for the user row.
        /// </summary>
        protected SqlConnectorCommand GetDefaultUpdate(string sqlOverride)
        {
            SqlConnectorCommand cmd = new SqlConnectorCommand("");

            // GetRowCheck returns "" here, so the </rowCheck> line is left as a bare semicolon
            // unless a subclass overrides it.
            string sql = 
@"update </table_name> set </set> where </where>;
 </rowCheck>;
 </returnForUpdate>";
            string pre_updates = GetPreUpdates(false, false); 
            string table_name = string.Format("{1}[{0}]", _tableName, Schema);
            string set = GetSetSql(false);
            string where = GetWhereSql(false, false);
            string rowCheck = GetRowCheck();
            string returnUpdate = GetReturnForUpdate(false);

            // An override replaces only the main-table text. The parameter lists below are still
            // built, so the override is bound with the same parameters as the generated text.
            if (string.IsNullOrEmpty(sqlOverride))
                cmd.Sql = sql.Replace("</pre_updates>", pre_updates).Replace("</table_name>", table_name).Replace("</set>", set).Replace("</where>", where).Replace("</rowCheck>", rowCheck).Replace("</returnForUpdate>", returnUpdate).Trim();
            else
                cmd.Sql = sqlOverride;

            // SET uses each column's ParameterName and WHERE uses KeyParameterName. Update fills
            // the key parameters from original values, so the row is found even after its key
            // fields were edited.
            foreach (BusinessColumn dc in GetColumns().Values)
                cmd.ParameterColumns.Add(dc);
            foreach (BusinessColumn dr in GetKeyColumns().Values)
                cmd.KeyParameterColumns.Add(dr);

            string userTableName = BusinessObj.GetUserTableName(_busObjType);
            if (userTableName == null)
                return cmd;


            // Emulates an upsert. It updates the user row matched through its "_x" keys, then
            // inserts one only when a count under the same filter is zero, so the user row is
            // created on the first save and updated afterwards.
            sql = 
@"update </table_name> set </set> where </where>;
 insert into </table_name> (</columnList>) select </paramList> where (select count(*) from </table_name> where </where>) = 0;
 </rowCheck>
 </returnForUpdate>";

            pre_updates = GetPreUpdates(false, true); 
            
            // The user table gets the same Schema prefix as the main table.
            table_name = string.Format("{1}[{0}]", userTableName, Schema);
            set = GetSetSql(true);
            where = GetWhereSql(true, false);
            // The column list and the value list line up. Example: user columns Note and
            // Changed_On with key Id give "[Note], [Changed_On], [Id_x]" and "Note's parameter,
            // strftime(...), Id's parameter", so Id_x receives the key value.
            string colList = GetColumnList(false, true, true);
            string paramList = GetParamList(true, false);
            rowCheck = GetRowCheck();
            // Reads back from the user table by its "_x" keys.
            returnUpdate = GetReturnForUpdate(true);

            // The user part follows the main part after a newline, so one command text carries
            // both.
            cmd.Sql = string.Format("{0}\n{1}", cmd.Sql, sql.Replace("</pre_updates>", pre_updates).Replace("</table_name>", table_name).Replace("</set>", set).Replace("</columnList>", colList).Replace("</paramList>", paramList).Replace("</where>", where).Replace("</rowCheck>", rowCheck).Replace("</returnForUpdate>", returnUpdate).Trim());

            // The user columns follow the main columns in ParameterColumns. The user part's where
            // clause reuses the key parameters already listed in KeyParameterColumns.
            foreach (BusinessColumn dr in GetUserColumns().Values)
                cmd.ParameterColumns.Add(dr);

            return cmd;
        }

        private void GenUpdateSql()
        {
            _updateSql = GetDefaultUpdate(UpdateSqlText);
        }

        /// <summary>
        /// Builds the statement Update uses for online rows. SQLite's INSERT OR REPLACE writes the
        /// row and replaces any existing row that conflicts with it on a unique or primary key,
        /// then the new row's values are selected back. Identity columns are included, so the
        /// object's own identity value is written rather than generated.
        /// </summary>
        protected SqlConnectorCommand GetDefaultInsertOrUpdate(string sqlOverride)
        {
            SqlConnectorCommand cmd = new SqlConnectorCommand("");

            string sql =
@"insert OR REPLACE into </table_name> (</columnList>)
 select </paramList>; </returnForInsert>";

            string pre_updates = GetPreUpdates(true, false); 
            string table_name = string.Format("{1}[{0}]", _tableName, Schema);
            string colList = GetColumnList(true, false, true);
            // With inserting true, creation-date columns become strftime('%Y-%m-%d %H:%M:%f',
            // 'now') literals. Example: columns Id, Name and Created_On give Id's parameter,
            // Name's parameter, then the strftime call.
            string paramList = GetParamList(false, true);
            string returnInsert = GetReturnForInsert(false);

            if (string.IsNullOrEmpty(sqlOverride))
                cmd.Sql = sql.Replace("</pre_updates>", pre_updates).Replace("</table_name>", table_name).Replace("</columnList>", colList).Replace("</paramList>", paramList).Replace("</returnForInsert>", returnInsert).Trim();
            else
                cmd.Sql = sqlOverride;

            foreach (BusinessColumn dc in GetColumns().Values)
                cmd.ParameterColumns.Add(dc);

            string userTableName = BusinessObj.GetUserTableName(_busObjType);
            // Unlike update and delete, this skips the user part when the user column set is empty
            // as well as when there is no user table.
            if (userTableName == null || GetUserColumns().Count == 0)
                return cmd;

            // Same update-then-conditional-insert as the update command, but the insert uses OR
            // REPLACE.
            sql = 
@"update </table_name> set </set> where </where>;
 insert OR REPLACE into </table_name> (</columnList>) select </paramList> where (select count(*) from </table_name> where </where>) = 0;
 </returnForInsert>";

             pre_updates = GetPreUpdates(true, true);

            table_name = string.Format("{1}[{0}]", userTableName, Schema);
            colList = GetColumnList(true, true, true);
            paramList = GetParamList(true, true);
            returnInsert = GetReturnForInsert(true);

            string returnUpdate = GetReturnForUpdate(false);

            string set = GetSetSql(true);
            string where = GetWhereSql(true, true);

            cmd.Sql = string.Format("{0}\n\n{1}", cmd.Sql, sql.Replace("</pre_updates>", pre_updates).Replace("</table_name>", table_name).Replace("</set>", set).Replace("</columnList>", colList).Replace("</paramList>", paramList).Replace("</where>", where).Replace("</returnForUpdate>", returnUpdate).Replace("</returnForInsert>", returnInsert).Trim());

            foreach (BusinessColumn dr in GetUserColumns().Values)
                cmd.ParameterColumns.Add(dr);

            return cmd;
        }

        private void GenInsertOrUpdateSql()
        {
            // Passes UpdateSqlText as the override, so a subclass that supplies custom update text
            // gets that text here too, in place of the INSERT OR REPLACE statement.
            _insertOrReplaceSql = GetDefaultInsertOrUpdate(UpdateSqlText);
        }

        /// <summary>
        /// Builds the plain INSERT that Update uses for rows added offline. Identity columns are
        /// included, so the negative offline key Update assigns is stored. The read-back returns
        /// the identity, timestamp, creation and change columns.
        /// </summary>
        protected SqlConnectorCommand GetDefaultInsert(string sqlOverride)
        {
            SqlConnectorCommand cmd = new SqlConnectorCommand("");

            string sql =
@"</pre_updates>; insert into </table_name> (</columnList>)
 select </paramList>; </returnForInsert>";

            sql =
@"insert into </table_name> (</columnList>)
 select </paramList>; </returnForInsert>";

            string pre_updates = GetPreUpdates(true, false); 
            string table_name = string.Format("{1}[{0}]", _tableName, Schema);
            string colList = GetColumnList(true, false, true);
            string paramList = GetParamList(false, true);
            string returnInsert = GetReturnForInsert(false);

            if (string.IsNullOrEmpty(sqlOverride))
                cmd.Sql = sql.Replace("</pre_updates>", pre_updates).Replace("</table_name>", table_name).Replace("</columnList>", colList).Replace("</paramList>", paramList).Replace("</returnForInsert>", returnInsert).Trim();
            else
                cmd.Sql = sqlOverride;

            foreach (BusinessColumn dc in GetColumns().Values)
                cmd.ParameterColumns.Add(dc);

            string userTableName = BusinessObj.GetUserTableName(_busObjType);
            // Without a user table or user columns, the command is the main insert alone.
            if (userTableName == null || GetUserColumns().Count == 0)
                return cmd;

            // The user row is updated if it exists and inserted otherwise, keyed through the "_x"
            // columns.
            sql = 
@"update </table_name> set </set> where </where>;
 insert into </table_name> (</columnList>) select </paramList> where (select count(*) from </table_name> where </where>) = 0;
 </returnForInsert>";

             pre_updates = GetPreUpdates(true,true);

            table_name = string.Format("{1}[{0}]", userTableName, Schema);
            colList = GetColumnList(true, true, true);
            paramList = GetParamList(true, true);
            returnInsert = GetReturnForInsert(true);

            string returnUpdate = GetReturnForUpdate(false);

            string set = GetSetSql(true);
            string where = GetWhereSql(true, true);

            cmd.Sql = string.Format("{0}\n\n{1}", cmd.Sql, sql.Replace("</pre_updates>", pre_updates).Replace("</table_name>", table_name).Replace("</set>", set).Replace("</columnList>", colList).Replace("</paramList>", paramList).Replace("</where>", where).Replace("</returnForUpdate>", returnUpdate).Replace("</returnForInsert>", returnInsert).Trim());

            foreach (BusinessColumn dr in GetUserColumns().Values)
                cmd.ParameterColumns.Add(dr);

            return cmd;
        }

        private void GenInsertSql()
        {
            _insertSql = GetDefaultInsert(InsertSqlText);
        }

        /// <summary>
        /// Deletes the main row by key parameters. With a user table, a second DELETE removes the
        /// matching user row through its "_x" columns. An override here takes DeleteSqlText.
        /// </summary>
        protected SqlConnectorCommand GetDefaultDelete(string sqlOverride)
        {
            SqlConnectorCommand cmd = new SqlConnectorCommand("");

            string sql = "delete from </table_name> where </where>\n </rowCheck>";
            sql = String.Format(sql, StoredProcPrefix);
            string table_name = string.Format("{1}[{0}]", _tableName, Schema);
            string proc_name = string.Format("{0}{1}{2}_CanDelete", Schema, StoredProcPrefix, _tableName);
            string keyParameters = GetKeyParamList(false);
            string where = GetWhereSql(false, false);
            string rowCheck = GetRowCheck();

            if (string.IsNullOrEmpty(sqlOverride))
                cmd.Sql = sql.Replace("</table_name>", table_name).Replace("</proc_name>", proc_name).Replace("</keyParameters>", keyParameters).Replace("</where>", where).Replace("</rowCheck>", rowCheck).Trim();
            else
                cmd.Sql = DeleteSqlText;

            // Only the key columns are listed here, bound from current values. The where clause
            // names KeyParameterName, which Update fills from UpdateSql.KeyParameterColumns with
            // original values.
            foreach (BusinessColumn dc in GetKeyColumns().Values)
                cmd.ParameterColumns.Add(dc);

            string userTableName = BusinessObj.GetUserTableName(_busObjType);
            if (userTableName == null)
                return cmd;

            sql = "delete from </table_name> where </where>\n </rowCheck>";
            table_name = string.Format("[{0}]", userTableName);

            where = GetWhereSql(true, false);
            rowCheck = GetRowCheck();

            cmd.Sql = string.Format("{0}\n\n{1}", cmd.Sql, sql.Replace("</table_name>", table_name).Replace("</where>", where).Replace("</rowCheck>", rowCheck).Trim());

            return cmd;
        }

        private void GenDeleteSql()
        {
            _deleteSql = GetDefaultDelete(DeleteSqlText);
        }

        /// <summary>
        /// Reads the public static AllColumns of the nested type "&lt;type&gt;+Cols" (the
        /// reflection name for a nested class Cols) and keeps the non-calculated, non-virtual
        /// entries. If that type is missing, GetType returns null and the call chain throws.
        /// </summary>
        private Dictionary<string, BusinessColumn> GetColumns()
        {
            if (_allColumns == null)
            {
                Dictionary<string, BusinessColumn> cols = _busObjType.Assembly.GetType(_busObjType.FullName + "+Cols").GetProperty("AllColumns", BindingFlags.Public | BindingFlags.Static).GetValue(null, null) as Dictionary<string, BusinessColumn>;
                _allColumns = new Dictionary<string, BusinessColumn>();

                foreach (string key in cols.Keys)
                    if (!cols[key].IsCalculated && !cols[key].IsVirtual)
                        _allColumns.Add(key, cols[key]);

            }
            return _allColumns;
        }

        /// <summary>
        /// Stores the dictionary returned by KeyColumns without copying or filtering it.
        /// </summary>
        private Dictionary<string, BusinessColumn> GetKeyColumns()
        {
            if (_keyColumns == null)
            {
                _keyColumns = _busObjType.Assembly.GetType(_busObjType.FullName + "+Cols").GetProperty("KeyColumns", BindingFlags.Public | BindingFlags.Static).GetValue(null, null) as Dictionary<string, BusinessColumn>;
            }
            return _keyColumns;
        }

        /// <summary>
        /// Reads a public static UserColumns property on the business type itself, not on its Cols
        /// class.
        /// </summary>
        private Dictionary<string, BusinessColumn> GetUserColumns()
        {
            if (_usrColumns == null)
            {
                _usrColumns = _busObjType.Assembly.GetType(_busObjType.FullName).GetProperty("UserColumns", BindingFlags.Public | BindingFlags.Static).GetValue(null, null) as Dictionary<string, BusinessColumn>;
            }
            return _usrColumns;
        }


        protected string GetPreUpdates(bool insert, bool userTable)
        {
            Dictionary<string, BusinessColumn> cols = userTable ? GetUserColumns() : GetColumns();
            StringBuilder sql = new StringBuilder();

            if (insert)
            {
                foreach (string s in GetInsertDateColumns())
                {
                    if (cols.ContainsKey(s))
                        sql.Append(string.Format("set @{0} = strftime('%Y-%m-%d %H:%M:%f', 'now'); ", s));
                }
            }
            foreach (string s in UpdateDateColumns)
            {
                if (cols.ContainsKey(s))
                    sql.Append(string.Format("set @{0} = strftime('%Y-%m-%d %H:%M:%f', 'now'); ", s));
            }

            return sql.ToString();
        }

        /// <summary>
        /// Joins "[Name] = parameter" pairs for columns that are not identity, timestamp or
        /// virtual, then trims the final ", ". Example: Name and Qty give "[Name] = &lt;Name
        /// param&gt;, [Qty] = &lt;Qty param&gt;".
        /// </summary>
        private string GetSetSql(bool userTable)
        {
            Dictionary<string, BusinessColumn> cols = userTable ? GetUserColumns() : GetColumns();

            string sql = "";

            foreach (BusinessColumn dc in cols.Values)
                if (!dc.IsIdentity && !dc.IsTimeStamp && !dc.IsVirtual)
                    sql += string.Format("[{0}] = {1}, ", dc.Name, dc.ParameterName);

            if (sql == "")
                return "";

            return sql.Substring(0, sql.Length - 2);
        }

        /// <summary>
        /// Always filters on the business type's key columns, adding "_x" to their names for the
        /// user table. Example: keys A and B on the user table give "[A_x] = &lt;A key param&gt;
        /// and [B_x] = &lt;B key param&gt; " once the last "and " is cut.
        /// </summary>
        private string GetWhereSql(bool userTable, bool forInsert)
        {
            Dictionary<string, BusinessColumn> keyCols = GetKeyColumns();

            string sql = "";

            foreach (BusinessColumn dc in keyCols.Values)
            {
                string columnName = userTable ? dc.Name + "_x" : dc.Name;
                sql += string.Format("[{0}] = {1} and ", columnName, dc.KeyParameterName);
            }

            if (sql == "")
                return "";

            return sql.Substring(0, sql.Length - 4);
        }

        /// <summary>
        /// Virtual hook for text placed after update and delete statements. Here it formats an
        /// empty string with no arguments, which returns "".
        /// </summary>
        protected virtual string GetRowCheck()
        {
            return string.Format(@"",  new object[] { });
        }

        /// <summary>
        /// Collects timestamp columns and any column listed in UpdateDateColumns or
        /// UpdateCallerIDColumns. A column that passes more than one test is listed more than once.
        /// With no match, the result is "" and the &lt;/returnForUpdate&gt; placeholder is left
        /// empty.
        /// </summary>
        private string GetReturnForUpdate(bool userTable)
        {
            Dictionary<string, BusinessColumn> cols = userTable ? GetUserColumns() : GetColumns();

            string sql = "";

            foreach (BusinessColumn dc in cols.Values)
            {
                if (dc.IsTimeStamp)
                    sql += string.Format("[{0}], ", dc.Name);

                foreach (string s in UpdateDateColumns)
                {
                    if (dc.Name == s)
                        sql += string.Format("[{0}], ", dc.Name);
                }
                foreach (string s in UpdateCallerIDColumns)
                {
                    if (dc.Name == s)
                        sql += string.Format("[{0}], ", dc.Name);
                }

            }

            if (sql == "")
                return "";

            sql = sql.Substring(0, sql.Length - 2);

            // This read-back targets the table its columns are taken from.
            return string.Format("select {0} from {3}[{1}] where {2}", sql, userTable ? BusinessObj.GetUserTableName(_busObjType) : _tableName, GetWhereSql(userTable, false), Schema);
        }

        /// <summary>
        /// Like GetReturnForUpdate, but identity, creation-date and creator columns are also read
        /// back. Example: Id (identity), Created_On and Changed_On give "[Id], [Created_On],
        /// [Changed_On], [Changed_On]", because Changed_On is in both the insert and update date
        /// arrays.
        /// </summary>
        protected string GetReturnForInsert(bool userTable)
        {
            Dictionary<string, BusinessColumn> cols = userTable ? GetUserColumns() : GetColumns();

            string sql = "";

            foreach (BusinessColumn dc in cols.Values)
            {
                if (dc.IsTimeStamp)
                    sql += string.Format("[{0}], ", dc.Name);
                else if (dc.IsIdentity)
                    sql += string.Format("[{0}], ", dc.Name);

                foreach (string s in GetInsertDateColumns())
                {
                    if (dc.Name == s)
                        sql += string.Format("[{0}], ", dc.Name);
                }

                foreach (string s in InsertCallerIDColumns)
                {
                    if (dc.Name == s)
                        sql += string.Format("[{0}], ", dc.Name);
                }

                foreach (string s in UpdateDateColumns)
                {
                    if (dc.Name == s)
                        sql += string.Format("[{0}], ", dc.Name);
                }
                foreach (string s in UpdateCallerIDColumns)
                {
                    if (dc.Name == s)
                        sql += string.Format("[{0}], ", dc.Name);
                }

            }

            if (sql == "")
                return "";

            sql = sql.Substring(0, sql.Length - 2);

            string result = "";
            result += string.Format("select {0} from {3}[{1}] where {2}", sql, userTable ? BusinessObj.GetUserTableName(_busObjType) : _tableName, GetWhereSql(userTable, true), Schema);

            return result;
        }

        /// <summary>
        /// Copies the chosen dictionary, so adding the "_x" keys leaves the cached one unchanged.
        /// Dictionary.Add throws if a user column already has a key's name plus "_x". Identity
        /// columns are kept only when insert is true.
        /// </summary>
        private string GetColumnList(bool insert, bool userTable, bool includeKeyCols)
        {
            Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>(userTable ? GetUserColumns() : GetColumns());

            if (userTable & includeKeyCols)
            {
                foreach (BusinessColumn dc in GetKeyColumns().Values)
                {
                    BusinessColumn c = new BusinessColumn(dc.Name + "_x", dc.ColumnType);
                    cols.Add(c.Name, c);
                }
            }

            string sql = "";

            foreach (BusinessColumn dc in cols.Values)
                if ((!dc.IsIdentity || insert) && !dc.IsTimeStamp && !dc.IsVirtual)
                    sql += string.Format("[{0}], ", dc.Name);

            if (sql == "")
                return "";

            return sql.Substring(0, sql.Length - 2);
        }

        /// <summary>
        /// Produces values in the same order as GetColumnList. For the user table, key columns are
        /// appended under their own names, so their parameters pair with the "_x" columns. SQLite's
        /// strftime with 'now' gives UTC with milliseconds, matching the "yyyy-MM-dd HH:mm:ss.fff"
        /// text that Update binds.
        /// </summary>
        private string GetParamList(bool userTable, bool inserting)
        {
            Dictionary<string, BusinessColumn> cols = new Dictionary<string, BusinessColumn>(userTable ? GetUserColumns() : GetColumns());

            if (userTable)
            {
                foreach (BusinessColumn dc in GetKeyColumns().Values)
                {
                    BusinessColumn c = new BusinessColumn(dc.Name, dc.ColumnType);
                    cols.Add(c.Name, c);
                }
            }

            string sql = "";

            if(inserting)
                Console.WriteLine("Inserting");

            foreach (BusinessColumn dc in cols.Values)
            {
                if ((!dc.IsIdentity || inserting) && !dc.IsTimeStamp && !dc.IsVirtual)
                {
                    // When inserting, creation-date columns are stamped. Otherwise change-date
                    // columns are. Every other column uses its ParameterName.
                    if (inserting && Array.IndexOf(GetInsertDateColumns(), dc.Name) >= 0)
                        sql += string.Format("{0}, ", "strftime('%Y-%m-%d %H:%M:%f', 'now')");
                    else if (!inserting && Array.IndexOf(UpdateDateColumns, dc.Name) >= 0)
                        sql += string.Format("{0}, ", "strftime('%Y-%m-%d %H:%M:%f', 'now')");

                    else
                        sql += string.Format("{0}, ", dc.ParameterName);
                }
            }

            if (sql == "")
                return "";

            return sql.Substring(0, sql.Length - 2);
        }

        /// <summary>
        /// Comma list of key parameter names, skipping timestamp keys. Example: keys A and B give
        /// "&lt;A key param&gt;, &lt;B key param&gt;".
        /// </summary>
        private string GetKeyParamList(bool userTable)
        {
            Dictionary<string, BusinessColumn> cols = GetKeyColumns();

            string sql = "";

            foreach (BusinessColumn dc in cols.Values)
                if (!dc.IsTimeStamp)
                    sql += string.Format("{0}, ", dc.KeyParameterName);

            if (sql == "")
                return "";

            return sql.Substring(0, sql.Length - 2);
        }

        protected virtual bool IsCached
        {
            get { return false; }
        }


        private void Log(string txt)
        {
            Log(txt, "");
        }

        private void Log(string txt, string other)
        {
        }


        /// <summary>
        /// Loads the first row the query returns into busObj and reports whether any row matched.
        /// With zero rows, busObj is not loaded, but its LastException is still replaced.
        /// </summary>
        public override bool Load<T>(T busObj, SqlWhere sqlw, List<string> columns = null)
        {
            SqliteCommand sqlCmd = new SqliteCommand(LoadSql.Sql);

            if (sqlw != null && !sqlw.IsEmpty)
                if (sqlw.Parameters.Count > 0)
                    sqlCmd.Parameters.AddRange(sqlw.Parameters.ToArray());
                else
                    if (sqlCmd.CommandText.Contains("/*where*/"))
                        sqlCmd.CommandText = sqlCmd.CommandText.Replace("/*where*/", sqlw.ToString());
                    else
                        sqlCmd.CommandText = string.Format("{0} where {1}", sqlCmd.CommandText, sqlw.ToString());

            // Each call builds a fresh empty table through T's public static CreateNewTable, found
            // by reflection.
            XDataTable dt = typeof(T).GetMethod("CreateNewTable", BindingFlags.Static | BindingFlags.Public).Invoke(null, null) as XDataTable;
            PreExecuteSqlCommand(sqlCmd);
            Log(sqlCmd.CommandText);
            // The OperationResult's exception is copied to busObj after the fill, whether or not
            // rows came back.
            OperationResult or = DataConnection.FillDataTable(sqlCmd, dt);

            if (dt.Rows.Count > 0)
                busObj.Load(dt.Rows[0]);

            busObj.LastException = or.Ex;

            return dt.Rows.Count > 0;
        }

        /// <summary>
        /// Starts a thread that loads into a separate list of the same type, then copies its rows
        /// into busObjList's table through invokeProvider.
        /// </summary>
        public override void LoadAsync<T>(BusinessObjList<T> busObjList, SqlWhere sqlw, LoadAsyncCompleteHandler h, object invokeProvider)
        {
            XDataTable dt = busObjList.DataTable;

            // The target table is created now if missing, so the completion step has somewhere to
            // copy into.
            if (busObjList.DataTable == null)
                busObjList.DataTable = dt = typeof(T).GetMethod("CreateNewTable", BindingFlags.Static | BindingFlags.Public).Invoke(null, null) as XDataTable;

            DataRowChangeEventHandler dh = (sender, e) => { };
            dt.RowAdded += dh;

            // Loaded becomes true at once, before any rows arrive.
            busObjList.Loaded = true;

            Type t = busObjList.GetType();

            new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(LoadAsyncWorker)).Start(new AsyncLoadInfo(t, sqlw, h, invokeProvider, dt, dh));
        }

        /// <summary>
        /// Runs on the worker thread. It creates a new list with the list type's parameterless
        /// constructor and calls its Load(SqlWhere) by reflection.
        /// </summary>
        public void LoadAsyncWorker(object o)
        {
            System.Threading.Thread.CurrentThread.Name = string.Format("{0} LoadAsyncWorker", this.GetType().Name);

            AsyncLoadInfo li = o as AsyncLoadInfo;

            object busObjList = Activator.CreateInstance(li._busObjListType);
            // This load goes through the new list's own Load and fills that list's table, not the
            // caller's.
            li._busObjListType.GetMethod("Load", new Type[] { typeof(SqlWhere) }).Invoke(busObjList, new object[] { li._sqlWhere });

            DataTable dt = li._busObjListType.GetProperty("DataTable").GetValue(busObjList, null) as DataTable;
            dt.TableName += "_temp";
            li.Table = dt;
            // Calls the provider's BeginInvoke(Delegate, object[]) by reflection, so
            // LoadAsyncComplete runs wherever that provider dispatches. A provider without that
            // method makes GetMethod return null, and Invoke then throws.
            li._invokeProvider.GetType().GetMethod("BeginInvoke", new Type[] { typeof(Delegate), typeof(object[]) }, new ParameterModifier[] { new ParameterModifier(2) }).Invoke(li._invokeProvider, new object[] { new LoadAsyncInternalCompleteHandler(LoadAsyncComplete), new object[] { li } });
        }

        /// <summary>
        /// Maps each target column to a source ordinal by name. Example: target (Id, Name) and
        /// source (Name, Id, Extra) give cols [1, 0]. Entry i is written to target column i, so
        /// this pairing assumes every target column is present in the source.
        /// </summary>
        private void LoadAsyncComplete(AsyncLoadInfo li)
        {
            List<int> cols = new List<int>();

            foreach (DataColumn dc in li.TableToFill.Columns)
                if (li.Table.Columns.Contains(dc.ColumnName))
                    cols.Add(li.Table.Columns[dc.ColumnName].Ordinal);

            // Copies row by row into new target rows. Columns that exist only in the source are
            // dropped.
            foreach (DataRow dr in li.Table.Rows)
            {
                DataRow dr2 = li.TableToFill.NewRow();

                // Example: with cols [1, 0], dr2[0] = dr[1] and dr2[1] = dr[0].
                for (int i = 0; i < cols.Count; i++)
                    dr2[i] = dr[cols[i]];

                li.TableToFill.Rows.Add(dr2);
                // AcceptChanges takes each copied row out of the Added state.
                dr2.AcceptChanges();
            }

            (li.TableToFill as XDataTable).RowAdded -= li._addHandler;

            // The caller's handler runs last, after every row is copied and the RowAdded handler
            // is detached.
            if (li._completeHandler != null)
                li._completeHandler();
        }


        public override int Load<T>(BusinessObjList<T> busObjList, SqlWhere sqlw)
        {
            return this.Load<T>(busObjList, sqlw, null);
        }

        /// <summary>
        /// Fills busObjList's table, creating it through CreateNewTable if needed, and returns the
        /// table's row count after the fill.
        /// </summary>
        public override int Load<T>(BusinessObjList<T> busObjList, SqlWhere sqlw, List<string> columns = null)
        {
            // Returns 0 without touching busObjList when the connection reports it is not
            // connected.
            if (!DataConnection.Connected)
                return 0;

            SqliteCommand sqlCmd = new SqliteCommand(ListSql.Sql);

            // Same where rules as the single-object Load.
            if (sqlw != null && !sqlw.IsEmpty)
            {
                if (sqlw.Parameters.Count > 0)
                    sqlCmd.Parameters.AddRange(sqlw.Parameters.ToArray());
                else
                    if (sqlCmd.CommandText.Contains("/*where*/"))
                        sqlCmd.CommandText = sqlCmd.CommandText.Replace("/*where*/", sqlw.ToString());
                    else
                        sqlCmd.CommandText = string.Format("{0} where {1}", sqlCmd.CommandText, sqlw.ToString());

                // OrderBy is appended after the where text, including when only parameters were
                // added.
                if (!string.IsNullOrWhiteSpace(sqlw.OrderBy))
                    sqlCmd.CommandText = string.Format("{0} order by {1}", sqlCmd.CommandText, sqlw.OrderBy);
            }

            XDataTable dt = busObjList.DataTable;
            if (busObjList.DataTable == null)
                busObjList.DataTable = dt = typeof(T).GetMethod("CreateNewTable", BindingFlags.Static | BindingFlags.Public).Invoke(null, null) as XDataTable;

            PreExecuteSqlCommand(sqlCmd);

            Log(sqlCmd.CommandText);
            OperationResult or = DataConnection.FillDataTable(sqlCmd, dt);

            // Loaded records whether the fill succeeded, and LastException carries its exception.
            busObjList.Loaded = or.Succeeded;
            busObjList.LastException = or.Ex;

            return dt.Rows.Count;
        }

        /// <summary>
        /// Deleted objects that were stored get DELETE, offline Added rows get INSERT, offline
        /// Modified rows get UPDATE, and online rows get INSERT OR REPLACE whatever their row
        /// state. An offline row in another state runs no statement but is still reloaded.
        /// </summary>
        public override void Update(BusinessObj busObj)
        {
            SqliteCommand sqlCmd = null;

            if (busObj.Deleted)
            {
                // A deleted object that was never stored (Detached) has no row to remove. The
                // method returns before Reload and before the cache is cleared.
                if (busObj.RowState == DataRowState.Detached)
                    return;

                else
                {
                    sqlCmd = new SqliteCommand(DeleteSql.Sql);
                    foreach (BusinessColumn dc in DeleteSql.ParameterColumns)
                        sqlCmd.Parameters.Add(dc.GetSqlLiteParameter(busObj[dc.Name], false));
                    // Reading UpdateSql here builds the update command if it is not built yet. The
                    // key parameters take original values, so the row is found as stored.
                    foreach (BusinessColumn dc in UpdateSql.KeyParameterColumns)
                        sqlCmd.Parameters.Add(dc.GetSqlLiteParameter(busObj.GetOriginalValue(dc.Name, typeof(DBNull)), false, true));
                }
            }
            else if (busObj.RowState == DataRowState.Added && busObj.SyncState == SyncState.Offline)
            {
                sqlCmd = new SqliteCommand(InsertSql.Sql);
                List<string> insertDateCols = new List<string>(InsertDateColumns);
                // In offline mode, an identity still at 0 gets the next key from the countdown
                // (-1, -2, ...). Equals(0) matches only a boxed int zero.
                if (App.IsOffline && busObj.IdentityColumn != null && busObj[busObj.IdentityColumn.Name].Equals(0))
                    busObj[busObj.IdentityColumn.Name] = GetNextOfflineAutoKey();

                foreach (BusinessColumn dc in InsertSql.ParameterColumns)
                {
                    // Creation dates get the current UTC time as text. FlagColumnList columns are
                    // bound false and InsertFlagColumnList columns true.
                    if (insertDateCols.Contains(dc.Name))
                        sqlCmd.Parameters.Add(dc.GetSqlLiteParameter(DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff"), true));
                    else if (FlagColumnList.Contains(dc.Name))
                        sqlCmd.Parameters.Add(dc.GetSqlLiteParameter(false, true));
                    else if (InsertFlagColumnList.Contains(dc.Name))
                        sqlCmd.Parameters.Add(dc.GetSqlLiteParameter(true, true));
                    else
                        sqlCmd.Parameters.Add(dc.GetSqlLiteParameter(busObj[dc.Name], true));
                }
                // The insert read-back filters on these key parameters.
                foreach (BusinessColumn dc in UpdateSql.KeyParameterColumns)
                    sqlCmd.Parameters.Add(dc.GetSqlLiteParameter(busObj.GetOriginalValue(dc.Name, typeof(DBNull)), false, true));
            }
            else if (busObj.RowState == DataRowState.Modified && busObj.SyncState == SyncState.Offline)
            {
                sqlCmd = new SqliteCommand(UpdateSql.Sql);
                foreach (BusinessColumn dc in UpdateSql.ParameterColumns)
                {
                    // Change-date columns get the current UTC time, and flag columns get false.
                    if (UpdateDateColumnsList.Contains(dc.Name))
                        sqlCmd.Parameters.Add(dc.GetSqlLiteParameter(DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff"), false));
                    else if (FlagColumnList.Contains(dc.Name))
                        sqlCmd.Parameters.Add(dc.GetSqlLiteParameter(false, false));
                    else
                        sqlCmd.Parameters.Add(dc.GetSqlLiteParameter(busObj[dc.Name], false));
                }
                foreach (BusinessColumn dc in UpdateSql.KeyParameterColumns)
                    sqlCmd.Parameters.Add(dc.GetSqlLiteParameter(busObj.GetOriginalValue(dc.Name, typeof(DBNull)), false, true));
            }
            else if (busObj.SyncState == SyncState.Online)
            {
                // Online rows are written with their own values, with flag columns set to true.
                sqlCmd = new SqliteCommand(InsertOrReplaceSql.Sql);
                foreach (BusinessColumn dc in InsertOrReplaceSql.ParameterColumns)
                {
                    // Uses the one-argument GetSqlLiteParameter overload, unlike the offline
                    // branches.
                    if (FlagColumnList.Contains(dc.Name))
                        sqlCmd.Parameters.Add(dc.GetSqlLiteParameter(true));
                    else
                        sqlCmd.Parameters.Add(dc.GetSqlLiteParameter(busObj[dc.Name]));
                }
                foreach (BusinessColumn dc in UpdateSql.KeyParameterColumns)
                    sqlCmd.Parameters.Add(dc.GetSqlLiteParameter(busObj.GetOriginalValue(dc.Name, typeof(DBNull)), false, true));
            }
            // sqlCmd stays null for combinations that match no branch, so nothing is executed for
            // them.
            if (sqlCmd != null)
            {
                Log(sqlCmd.CommandText);

                DataConnection.UpdateDataTable(sqlCmd);
                sqlCmd.Dispose();
            }
            // Reload runs after every write path that gets this far, including the ones where
            // nothing was executed.
            busObj.Reload();

            // Clears the cached table after a write.
            if (_cache != null)
                _cache = null;
        }

        /// <summary>
        /// Restarts the countdown at -1, both in memory and in local settings.
        /// </summary>
        public static void ResetNextOfflineKey()
        {
            nextOfflineKey = -1;
            MiveNia.Core.Misc.LocalSettingsController.PutInt(offlineKeyTag, -1);
        }

        /// <summary>
        /// Restores the countdown saved by GetNextOfflineAutoKey, or -1 when nothing is stored.
        /// Without this call, the static counter starts at -1 again.
        /// </summary>
        public static void LoadNextOfflineKey()
        {
            nextOfflineKey = MiveNia.Core.Misc.LocalSettingsController.GetInt(offlineKeyTag, -1);
        }

        /// <summary>
        /// Static, so one countdown serves every connector and table in the process.
        /// </summary>
        static int nextOfflineKey = -1;
        const string offlineKeyTag = "OfflineKey";
        /// <summary>
        /// Returns the current value and saves the decremented one. Example: from -1 it returns -1
        /// and stores -2, and the next call returns -2. The stored value is the next key to hand
        /// out.
        /// </summary>
        public static int GetNextOfflineAutoKey()
        {
            int rVal = nextOfflineKey;
            nextOfflineKey--;
            MiveNia.Core.Misc.LocalSettingsController.PutInt(offlineKeyTag, nextOfflineKey);
            return rVal;
        }

        /// <summary>
        /// Both Load methods call this hook just before filling, after the where and order text are
        /// added. Update does not call it.
        /// </summary>
        public virtual void PreExecuteSqlCommand(SqliteCommand sqlCmd)
        {

        }
    }
}
