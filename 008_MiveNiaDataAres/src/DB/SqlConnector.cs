/*
 * Builds and runs SQL Server statements that load, list, insert, update and delete rows of one
 * table for a business-object type. When the type names a user table, every statement is extended
 * with that table, whose key columns carry an "_x" suffix. Column sets are found by reflection on
 * the type's nested Cols class and its static UserColumns property, and are cached. Each
 * operation's SQL is generated on first use of its property from placeholder templates and kept in
 * a SqlConnectorCommand, together with the columns to bind as parameters. Update picks the delete,
 * insert or update command from the object's state, binds the object's values and copies the
 * server-set columns it selects back into the object. When IsCached is overridden to true, reads
 * are answered from an in-memory table, and a non-procedure write clears it.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Reflection;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Data.Ares.DB
{
	public class SqlConnector : DataConnector
	{
		public static string _defaultSchema = "dbo";
		/// <summary>
		/// Static, so one schema applies to every connector in the process. Schema turns "dbo" into
		/// the prefix "[dbo]." and turns an empty string into no prefix at all.
		/// </summary>
		public static string _schema = "dbo";
		/// <summary>
		/// The business-object type whose nested Cols class and static UserColumns property supply
		/// the column definitions through reflection.
		/// </summary>
		private Type _busObjType;
		private string _tableName;
		/// <summary>
		/// Null until the first GetColumns call, which fills it with only the non-calculated,
		/// non-virtual columns.
		/// </summary>
		private Dictionary<string, BusinessColumn> _allColumns;
		/// <summary>
		/// Holds the dictionary exactly as KeyColumns returns it, not a copy, so code that adds
		/// entries works on copies instead.
		/// </summary>
		private Dictionary<string, BusinessColumn> _keyColumns;
		private Dictionary<string, BusinessColumn> _usrColumns;
		/// <summary>
		/// When IsCached is true this holds the whole unfiltered list result. Update resets it to
		/// null after a non-procedure write, so the next cached read fetches it again.
		/// </summary>
		protected XDataTable _cache;
		/// <summary>
		/// GetPreUpdates assigns these audit column names in SQL, and the return selects read them
		/// back. A name only takes effect when the business type has a column of that name, and all
		/// four arrays are static and shared by every connector.
		/// </summary>
		public static string[] InsertDateColumns = { "Created_On", "Audit_On" };
		public static string[] UpdateDateColumns = { "Changed_On" };
		public static string[] InsertCallerIDColumns = { "Created_By" };
		public static string[] UpdateCallerIDColumns = { "Changed_By" };
		

		public SqlConnector(Type busObjType, string tableName)
		{
			_busObjType = busObjType;
			_tableName = tableName;
		}

		public virtual DataConnection DataConnection
		{
			get
			{
				// The 'as' cast yields null when the global connection object is not a
				// DataConnection.
				return DataConnection.GlobalDataConnection as DataConnection;
			}
		}

		public virtual string Schema
		{
			get
			{
				if (_schema == "")
					return "";
				else
					return string.Format("[{0}].", _schema);
			}
		}

        #region Load / List / Update / Insert / Delete SQL
        /// <summary>
        /// Goes between the schema and the table name in the name of the optional "_CanDelete"
        /// procedure that the delete batch runs first. With the default empty value, schema dbo and
        /// table Orders, the name is [dbo].Orders_CanDelete.
        /// </summary>
        public static string StoredProcPrefix = "";

		/// <summary>
		/// A subclass may return a complete ordering clause. GenListSql appends it to the joined
		/// list query, and the list Load moves it after any WHERE it adds.
		/// </summary>
		public virtual string SortSql
		{
			get { return ""; }
		}
		//=========================
		protected SqlConnectorCommand _loadSql;

		/// <summary>
		/// TOP 1 limits the load to a single row. NOLOCK reads without taking shared locks, so rows
		/// from uncommitted transactions can be returned.
		/// </summary>
		protected virtual string LoadSqlText
		{
			get { return string.Format("SELECT TOP 1 * FROM {0}[{1}] WITH (NOLOCK)", Schema, _tableName); }
		}

		/// <summary>
		/// GenLoadSql builds this on first read and it is reused afterwards, while assigning null
		/// through the setter makes the next read rebuild it. The list, insert, update and delete
		/// command properties below follow the same pattern.
		/// </summary>
		protected virtual SqlConnectorCommand LoadSql
		{
			get
			{
				if (_loadSql == null)
					GenLoadSql();

				return _loadSql;
			}
			set { _loadSql = value; }
		}

		//=========================
		protected SqlConnectorCommand _listSql;

		protected virtual string ListSqlText
		{
			get { return string.Format("SELECT * FROM {0}[{1}] WITH (NOLOCK)", Schema, _tableName); }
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

		//=========================
		protected SqlConnectorCommand _updateSql;

		/// <summary>
		/// A non-empty value replaces only the generated main-table UPDATE text. Parameters are
		/// still bound from all columns, and the user-table upsert is still appended.
		/// </summary>
		protected virtual string UpdateSqlText
		{
			get { return null; }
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

		//=========================
		protected SqlConnectorCommand _insertSql;

		/// <summary>
		/// Replaces the main-table INSERT text in the same way UpdateSqlText does for updates, with
		/// the user-table block still appended.
		/// </summary>
		protected virtual string InsertSqlText
		{
			get { return null; }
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

		//=========================
		protected SqlConnectorCommand _deleteSql;

		/// <summary>
		/// Replaces the main-table delete text, and only key-column parameters are bound to it.
		/// </summary>
		protected virtual string DeleteSqlText
		{
			get { return null; }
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
        /// Virtual, so a subclass can change which columns are stamped with getdate() on insert.
        /// The other three audit lists are read straight from the static fields.
        /// </summary>
        protected virtual string[] GetInsertDateColumns()
		{
			return InsertDateColumns;
		}
		
		//=========================
		//=========================
		//=========================
		private void GenLoadSql()
		{
			// The plain single-table query stays in place when there is no user table or the user
			// table defines no columns.
			_loadSql = new SqlConnectorCommand(LoadSqlText);

			string userTableName = BusinessObj.GetUserTableName(_busObjType);
			if (userTableName == null || GetUserColumns().Count == 0)
			{
				return;
			}


			// {0} is the main table aliased a, {1} the user table aliased b and {2} the schema
			// prefix. The left join keeps main rows that have no user row, and those rows get null
			// in the b columns.
			string loadSqlText = "SELECT TOP 1 a.*, </userColumns> from {2}[{0}] as a with (NOLOCK) left join {2}[{1}] as b with (NOLOCK) on ";
			loadSqlText = string.Format(loadSqlText, _tableName, userTableName, Schema);
			// Takes only the user columns, without the key copies, so each key value comes back
			// once, through a.*.
			string userColumnList = GetColumnList(true,false);
			loadSqlText = loadSqlText.Replace("</userColumns>", userColumnList);

			// A key Id adds "b.[Id_x] = a.[Id] and ", which matches the user table's suffixed key
			// column to the main table's key.
			foreach (BusinessColumn bc in GetKeyColumns().Values)
			{
				loadSqlText += string.Format("b.[{0}_x] = a.[{0}] and ",  bc.ColumnName);
			}
			// Drops the final "and " (four characters), so "b.[Id_x] = a.[Id] and " becomes
			// "b.[Id_x] = a.[Id] ".
			loadSqlText = loadSqlText.Substring(0, loadSqlText.Length - 4);

			_loadSql.Sql = loadSqlText;
		}


		//=========================
		//=========================
		//=========================
		private void GenListSql()
		{
			_listSql = new SqlConnectorCommand(ListSqlText);

			string userTableName = BusinessObj.GetUserTableName(_busObjType);
			// Without a user table or user columns the command is the plain ListSqlText, with no
			// join and no SortSql added.
			if (userTableName == null || GetUserColumns().Count == 0)
			{
				return;
			}

			// Wraps the subclass's list text as the derived table p_a, so whatever it selects or
			// joins is then left-joined to the user table by key.
			string listSqlText = "SELECT p_a.*, </userColumns> from ({0}) as p_a left join {2}[{1}] as b with (NOLOCK) on ";

			listSqlText = string.Format(listSqlText, ListSqlText, userTableName, Schema);
			string userColumnList = GetColumnList(true,false);
			listSqlText = listSqlText.Replace("</userColumns>", userColumnList);

			foreach (BusinessColumn bc in GetKeyColumns().Values)
			{
				listSqlText += string.Format("b.[{0}_x] = p_a.[{0}] and ",  bc.ColumnName);
			}
			listSqlText = listSqlText.Substring(0, listSqlText.Length - 4);

			// SortSql is appended after the join condition, so it must be a complete clause such
			// as "order by ..."; Load places any WHERE it adds before it.
			if (!string.IsNullOrEmpty(SortSql))
				listSqlText += " " + SortSql;

			_listSql.Sql = listSqlText;
		}

		//=========================
		protected SqlConnectorCommand GetDefaultUpdate(string sqlOverride)
		{
			// Builds the update batch in four parts: audit parameter assignments, the UPDATE of
			// the main table by key, a row-count check, and a select of the server-set columns
			// that Update copies back into the object. When the type has a user table, an upsert
			// of its row is appended to the same batch.
			SqlConnectorCommand newCommand = new SqlConnectorCommand("");

			string baseUpdateSql = "</pre_updates>\n update </table_name> set </set> where </where>\n </rowCheck>\n </returnForUpdate>";
			string preUpdates = GetPreUpdates(false, false);
			string tableName = string.Format("{1}[{0}]", _tableName, Schema);
			string setSql = GetSetSql(false);
			string whereSql = GetWhereSql(false, false);
			string rowCheck = GetRowCheck();
			string returnForUpdate = GetReturnForUpdate(false);

			// Trim removes the leading newline that is left when there are no pre-update
			// assignments.
			if (string.IsNullOrEmpty(sqlOverride))
				newCommand.Sql = baseUpdateSql.Replace("</pre_updates>", preUpdates).Replace("</table_name>", tableName).Replace("</set>", setSql).Replace("</where>", whereSql).Replace("</rowCheck>", rowCheck).Replace("</returnForUpdate>", returnForUpdate).Trim();
			else
				newCommand.Sql = sqlOverride;

			foreach (BusinessColumn bc in GetColumns().Values) //we need all the columns
			{
				newCommand.ParameterColumns.Add(bc);
			}

			foreach (BusinessColumn bc in GetKeyColumns().Values)
			{
				newCommand.KeyParameterColumns.Add(bc);
			}


			//build the upsert for the[usr]
			string userTableName = BusinessObj.GetUserTableName(_busObjType);
			if (userTableName == null || GetUserColumns().Count == 0)
			{
				return newCommand;
			}

                        // Inserts the user row if none exists yet for the key and updates it
                        // otherwise. The row check that follows tests whichever statement ran, and
                        // the where clause compares the suffixed key columns, such as [Id_x], with
                        // the key parameters.
                        string usrUpdateSql = "</pre_updates>\nif ((select count(*) from </table_name> with (NOLOCK) where </where>) = 0) begin insert into </table_name> (</columnList>) select </paramList> end else begin \n update </table_name> set </set> where </where> end \n </rowCheck>\n </returnForUpdate>";
			preUpdates = GetPreUpdates(false, true);
			tableName = string.Format("{1}[{0}]", userTableName, Schema);
			setSql = GetSetSql(true);
			whereSql = GetWhereSql(true, false);
			// The column list ends with the _x key copies and the parameter list ends with the
			// matching key parameters. Both are built from the same dictionaries in the same
			// order, so each inserted key value lands in its _x column.
			string columnList = GetColumnList(true, true);
			string paramList = GetParamList(true);
			rowCheck = GetRowCheck();
			returnForUpdate = GetReturnForUpdate(true);

			// Joins the user-table statement after a newline into the same batch, so one command
			// runs both, even when sqlOverride replaced the main part.
			newCommand.Sql = string.Format("{0}\n{1}", newCommand.Sql, usrUpdateSql.Replace("</pre_updates>", preUpdates).Replace("</table_name>", tableName).Replace("</set>", setSql).Replace("</columnList>", columnList).Replace("</paramList>", paramList).Replace("</where>", whereSql).Replace("</rowCheck>", rowCheck).Replace("</returnForUpdate>", returnForUpdate).Trim());


			foreach (BusinessColumn bc in GetUserColumns().Values) //we need all the columns
			{
				newCommand.ParameterColumns.Add(bc);
			}



			return newCommand;
		}
		
		
		private void GenUpdateSql()
		{
			_updateSql = GetDefaultUpdate(UpdateSqlText);
		}
		
		//=========================
		//=========================
		//=========================
		protected SqlConnectorCommand GetDefaultInsert(string sqlOverride)
		{
			// Builds the insert batch: audit assignments including the Created_ columns, the
			// INSERT into the main table, and a select of identity, timestamp and audit columns
			// for Update to copy back. A user table gets the same insert-or-update block as in
			// GetDefaultUpdate, here without a row check.
			SqlConnectorCommand newCommand = new SqlConnectorCommand("");

			string baseInsertSql = "</pre_updates>\n insert into </table_name> (</columnList>)\n select </paramList>\n </returnForInsert>";
			string preUpdates = GetPreUpdates(true, false);
			string tableName = string.Format("{1}[{0}]", _tableName, Schema);
			string columnList = GetColumnList(false, true);
			string paramList = GetParamList(false);
			string returnForInsert = GetReturnForInsert(false);

			if (string.IsNullOrEmpty(sqlOverride))
				newCommand.Sql = baseInsertSql.Replace("</pre_updates>", preUpdates).Replace("</table_name>", tableName).Replace("</columnList>", columnList).Replace("</paramList>", paramList).Replace("</returnForInsert>", returnForInsert).Trim();
			else
				newCommand.Sql = sqlOverride;

			foreach (BusinessColumn bc in GetColumns().Values) //we need all the columns
			{
				newCommand.ParameterColumns.Add(bc);
			}


			//build the upsert for the[usr]
			string userTableName = BusinessObj.GetUserTableName(_busObjType);
			if (userTableName == null || GetUserColumns().Count == 0)
			{
				return newCommand;
			}

                        string usrInsertSql = "</pre_updates>\nif ((select count(*) from </table_name> with (NOLOCK) where </where>) = 0) begin insert into </table_name> (</columnList>) select </paramList> end else begin \n update </table_name> set </set> where </where> end \n </returnForInsert>";
			preUpdates = GetPreUpdates(true, true);
			tableName = string.Format("{1}[{0}]", userTableName, Schema);
			columnList = GetColumnList(true, true);
			paramList = GetParamList(true);
			returnForInsert = GetReturnForInsert(true);
			string returnForUpdate = GetReturnForUpdate(false);
			string setSql = GetSetSql(true);
			string whereSql = GetWhereSql(true,true);

                        // Two newlines separate the main insert from the user-table block, and
                        // both run in one batch.
                        newCommand.Sql = string.Format("{0}\n\n{1}", newCommand.Sql, usrInsertSql.Replace("</pre_updates>", preUpdates).Replace("</table_name>", tableName).Replace("</set>", setSql).Replace("</columnList>", columnList).Replace("</paramList>", paramList).Replace("</where>", whereSql).Replace("</returnForUpdate>", returnForUpdate).Replace("</returnForInsert>", returnForInsert).Trim());



			foreach (BusinessColumn bc in GetUserColumns().Values) //we need all the columns
			{
				newCommand.ParameterColumns.Add(bc);
			}

			return newCommand;
		}
		
		
		
		private void GenInsertSql()
		{
			_insertSql = GetDefaultInsert(InsertSqlText);
		}
		
		//=========================
		//=========================
		//=========================
		protected SqlConnectorCommand GetDefaultDelete(string sqlOverride)
		{
			// Builds the delete batch. If a procedure named like [dbo].Orders_CanDelete exists, it
			// is executed with the key parameters, then the main row is deleted by key and checked
			// with GetRowCheck. A delete from the user table is appended when the type has one.
			SqlConnectorCommand newCommand = new SqlConnectorCommand("");

			// object_id returns null for a missing object, so the procedure call is skipped when
			// no such procedure exists.
			string baseDeleteSql = "if (object_id('</proc_name>') is not null) exec </proc_name> </keyParameters>\n delete from </table_name> where </where>\n </rowCheck>";
			baseDeleteSql = string.Format(baseDeleteSql, StoredProcPrefix);
			string tableName = string.Format("{1}[{0}]", _tableName, Schema);
			string storedProc = string.Format("{0}{1}{2}_CanDelete", Schema, StoredProcPrefix, _tableName);
			// Key columns that are identity or timestamp columns are left out of the procedure's
			// argument list, which is passed by position.
			string keyParamList = GetKeyParamList(false);
			string whereSql = GetWhereSql(false, false);
			string rowCheck = GetRowCheck();

			if (string.IsNullOrEmpty(sqlOverride))
				newCommand.Sql = baseDeleteSql.Replace("</table_name>", tableName).Replace("</proc_name>", storedProc).Replace("</keyParameters>", keyParamList).Replace("</where>", whereSql).Replace("</rowCheck>", rowCheck).Trim();
			else
				newCommand.Sql = sqlOverride;

			// Only the key values are needed to locate the row, so only key parameters are bound.
			foreach (BusinessColumn bc in GetKeyColumns().Values) //we need the key columns
			{
				newCommand.ParameterColumns.Add(bc);
			}



			//build the upsert for the[usr]
			string userTableName = BusinessObj.GetUserTableName(_busObjType);
			if (userTableName == null || GetUserColumns().Count == 0)
			{
				return newCommand;
			}

			// The extension row is deleted after the main row; a missing extension row is not
			// an error.
			baseDeleteSql = "delete from </table_name> where </where>\n </rowCheck>";
			// This table name carries the schema prefix, like the other extension statements.
			tableName = string.Format("{1}[{0}]", userTableName, Schema);
			whereSql = GetWhereSql(true, false);
			rowCheck = "";

			newCommand.Sql = string.Format("{0}\n\n{1}", newCommand.Sql, 
                                                     baseDeleteSql.Replace("</table_name>", tableName).Replace("</where>", whereSql).Replace("</rowCheck>", rowCheck).Trim());



			return newCommand;
		}
		
		
		private void GenDeleteSql()
		{
			_deleteSql = GetDefaultDelete(DeleteSqlText);
		}
		//=========================

		private Dictionary<string, BusinessColumn> GetColumns()
		{
			if (_allColumns == null)
			{
				// Cols must be a class nested in the business type ("Namespace.Type+Cols" is the
				// reflection name of a nested type) with a public static AllColumns property.
				// Assembly.GetType returns null when no such type exists, and the GetProperty call
				// then throws.
				Type colsType = _busObjType.Assembly.GetType(_busObjType.FullName + "+Cols");
				_allColumns = colsType.GetProperty("AllColumns", BindingFlags.Static | BindingFlags.Public).GetValue(null, null) as Dictionary<string, BusinessColumn>;
				// The filtered set goes into a new dictionary, which leaves the static AllColumns
				// dictionary itself unchanged.
				Dictionary<string, BusinessColumn> newCols = new Dictionary<string, BusinessColumn>();
				foreach (string colName in _allColumns.Keys)
				{
					if ((_allColumns[colName].IsCalculated == false) && (_allColumns[colName].IsVirtual == false))
						newCols.Add(colName, _allColumns[colName]);
				}
				_allColumns = newCols;
			}

			return _allColumns;
		}

		private Dictionary<string, BusinessColumn> GetKeyColumns()
		{
			if (_keyColumns == null)
			{
				Type colsType = _busObjType.Assembly.GetType(_busObjType.FullName + "+Cols");
				_keyColumns = colsType.GetProperty("KeyColumns", BindingFlags.Static | BindingFlags.Public).GetValue(null, null) as Dictionary<string, BusinessColumn>;
			}

			return _keyColumns;
		}

		private Dictionary<string, BusinessColumn> GetUserColumns()
		{
			if (_usrColumns == null)
			{
				// Unlike the other two lookups, this reads a static UserColumns property of the
				// business type itself, not of Cols.
				Type colsType = _busObjType.Assembly.GetType(_busObjType.FullName);
				_usrColumns = colsType.GetProperty("UserColumns", BindingFlags.Static | BindingFlags.Public).GetValue(null, null) as Dictionary<string, BusinessColumn>;
			}

			return _usrColumns;
		}

		//=========================
		//=========================
		//=========================
		protected string GetPreUpdates(bool insert, bool userTable)
		{
			// Returns one SQL line for each audit column in the chosen set. An insert into a table
			// with Created_On, Created_By and Changed_On gives "set @Created_On = getdate();",
			// "set @Created_By = @zzzCallerID;" and "set @Changed_On = getdate();", while an
			// update gets only the Changed_ lines. These run inside the batch, so they overwrite
			// whatever values were bound to those parameters.
			Dictionary<string, BusinessColumn> bCols = userTable ? GetUserColumns() : GetColumns();
			StringBuilder preUpdsSql = new StringBuilder();
			if (insert)
			{
				foreach (string col in GetInsertDateColumns())
				{
					if (bCols.ContainsKey(col))
                                                preUpdsSql.AppendLine(string.Format("set @{0} = getdate();", col));
				}


				foreach (string col in InsertCallerIDColumns)
				{
					if (bCols.ContainsKey(col))
                                                preUpdsSql.AppendLine(string.Format("set @{0} = @zzzCallerID;", col));
				}
			}

			foreach (string col in UpdateDateColumns)
			{
				if (bCols.ContainsKey(col))
				{
                                        preUpdsSql.AppendLine(string.Format("set @{0} = getdate();", col));
				}
			}


			foreach (string col in UpdateCallerIDColumns)
			{
				if (bCols.ContainsKey(col))
				{
					preUpdsSql.AppendLine(string.Format("set @{0} = @zzzCallerID;", col));
				}
			}

			return preUpdsSql.ToString();
		}

		//=========================
		private string GetSetSql(bool userTable)
		{
			// Identity, timestamp and virtual columns, and any column whose ColumnName contains
			// "Created_", are never written by an update, so creation audit values stay as
			// inserted. Each entry is "[Amount] = " followed by the column's parameter name, the
			// final ", " is cut off, and an empty string comes back when no column qualifies.
			Dictionary<string, BusinessColumn> bCols = userTable ? GetUserColumns() : GetColumns();

			string setSql = "";
			foreach (BusinessColumn bc in bCols.Values)
			{
				if (!bc.IsIdentity && !bc.IsTimeStamp && bc.IsVirtual == false && !bc.ColumnName.Contains("Created_"))
					setSql += string.Format("[{0}] = {1}, ", bc.Name, bc.ParameterName);
			}
			if (setSql == "") return "";

			return setSql.Substring(0, setSql.Length - 2);
		}

		//=========================
		private string GetWhereSql(bool userTable, bool forInsert)
		{
			// Always built from the key columns, with the _x suffix added for the user table, so
			// key Id gives "[Id_x] = " plus its key parameter name. The trailing "and " is
			// removed, and no key columns give an empty string.
			Dictionary<string, BusinessColumn> bCols = GetKeyColumns();

			string whereSql = "";
			foreach (BusinessColumn bc in bCols.Values)
			{
				string colName = userTable ? bc.Name + "_x" : bc.Name;

				if(forInsert)
				{
                    whereSql += string.Format("[{0}] = {1} and ", colName, bc.KeyParameterName);
				}
				else
				{
					whereSql += string.Format("[{0}] = {1} and ", colName, bc.KeyParameterName);
				}
			}
			if (whereSql == "") return "";

			return whereSql.Substring(0, whereSql.Length - 4);
		}

		//=========================
		protected virtual string GetRowCheck()
		{
			    // Virtual, so a subclass can change the check. @@ROWCOUNT counts the statement
			    // just before it, so an UPDATE or DELETE that matched no row raises a severity-16
			    // error, which reaches the client as a SqlException.
			    return string.Format("if (@@ROWCOUNT=0) raiserror('{0}',16,0)", "Optimistic Concurrency Error");
		}

		//=========================
		private string GetReturnForUpdate(bool userTable)
		{
			// Selects the timestamp columns and the Changed_ audit columns back from the row just
			// written, so the object picks up the values the server set. With none of these in the
			// column set it returns an empty string and nothing is read back.
			Dictionary<string, BusinessColumn> bCols = userTable ? GetUserColumns() : GetColumns();

			string retCols = "";
			foreach (BusinessColumn bc in bCols.Values)
			{
				if (bc.IsTimeStamp)
					retCols += string.Format("[{0}], ", bc.Name);

				foreach (string uCol in UpdateDateColumns)
				{
					if (bc.Name == uCol)
						retCols += string.Format("[{0}], ", bc.Name);
				}
				foreach (string uCol in UpdateCallerIDColumns)
				{
					if (bc.Name == uCol)
						retCols += string.Format("[{0}], ", bc.Name);
				}
			}
			if (retCols == "") return "";

			retCols = retCols.Substring(0, retCols.Length - 2);

			// This reads from the table its columns are taken from.
			return string.Format("select {0} from {3}[{1}] with (NOLOCK) where {2}", retCols, userTable ? BusinessObj.GetUserTableName(_busObjType) : _tableName, GetWhereSql(userTable, false), Schema);
		}

		//=========================
		protected string GetReturnForInsert(bool userTable)
		{
			// For the main table, an identity column's new value is first stored into its
			// parameter, and then a select reads the identity, timestamp and audit columns back by
			// key. If no such column exists, the whole string is empty, identity assignment
			// included.
			Dictionary<string, BusinessColumn> bCols = userTable ? GetUserColumns() : GetColumns();

			string retPKId = "";
			if (!userTable)
			{
				foreach (BusinessColumn bc in bCols.Values)
				{
					if (bc.IsIdentity)
					{
						// SCOPE_IDENTITY gives the identity issued by the insert just run in this
						// batch, unaffected by inserts from other sessions.
						retPKId = string.Format("select {0}=SCOPE_IDENTITY()\n", bc.ParameterName);
						break;
					}
				}
			}
			string retCols = "";
			foreach (BusinessColumn bc in bCols.Values)
			{
				if (bc.IsTimeStamp)
					retCols += string.Format("[{0}], ", bc.Name);
				else if (bc.IsIdentity)
				    retCols += string.Format("[{0}], ", bc.Name);

				foreach (string uCol in GetInsertDateColumns())
				{
					if (bc.Name == uCol)
						retCols += string.Format("[{0}], ", bc.Name);
				}
				foreach (string uCol in InsertCallerIDColumns)
				{
					if (bc.Name == uCol)
						retCols += string.Format("[{0}], ", bc.Name);
				}
				foreach (string uCol in UpdateDateColumns)
				{
					if (bc.Name == uCol)
						retCols += string.Format("[{0}], ", bc.Name);
				}
				foreach (string uCol in UpdateCallerIDColumns)
				{
					if (bc.Name == uCol)
						retCols += string.Format("[{0}], ", bc.Name);
				}
			}
			if (retCols == "") return "";

			retCols = retCols.Substring(0, retCols.Length - 2);

			return string.Format("{0}select {1} from {4}[{2}] with (NOLOCK) where {3}", retPKId, retCols, userTable ? BusinessObj.GetUserTableName(_busObjType) : _tableName, GetWhereSql(userTable, true), Schema);
		}

		//=========================
		private string GetColumnList(bool userTable, bool includeKeyCols)
		{
			// Copies the column set before adding the _x key clones, so the cached dictionaries
			// stay unchanged. For user column Note and key Id the result is "[Note], [Id_x]", and
			// identity, timestamp and virtual columns are left out.
			Dictionary<string, BusinessColumn> bCols = new Dictionary<string, BusinessColumn>(userTable ? GetUserColumns() : GetColumns());

			if (userTable && includeKeyCols)
			{
				foreach (BusinessColumn bc in GetKeyColumns().Values)
				{
					BusinessColumn bcClone = new BusinessColumn(bc.Name + "_x", bc.ColumnType);
					bCols.Add(bcClone.Name, bcClone);
				}
			}

			string columnList = "";
			foreach (BusinessColumn bc in bCols.Values)
			{
				if (!bc.IsIdentity && !bc.IsTimeStamp && bc.IsVirtual == false)
					columnList += string.Format("[{0}], ", bc.Name);
			}
			if (columnList == "") return "";

			return columnList.Substring(0, columnList.Length - 2);
		}

		//=========================
		private string GetParamList(bool userTable)
		{
			// For the user table the key columns are added under their own names, so their
			// parameters line up with the _x columns from GetColumnList. Dictionary.Add throws if
			// a user column already has a key's name.
			Dictionary<string, BusinessColumn> bCols = new Dictionary<string, BusinessColumn>(userTable ? GetUserColumns() : GetColumns());

			if (userTable)
			{
				foreach (BusinessColumn bc in GetKeyColumns().Values)
				{
					BusinessColumn bcClone = new BusinessColumn(bc.Name, bc.ColumnType);
					bCols.Add(bcClone.Name, bcClone);
				}
			}

			string paramList = "";
			foreach (BusinessColumn bc in bCols.Values)
			{
				if (!bc.IsIdentity && !bc.IsTimeStamp && bc.IsVirtual == false)
					paramList += string.Format("{0}, ", bc.ParameterName);
			}
			if (paramList == "") return "";

			return paramList.Substring(0, paramList.Length - 2);
		}

		//=========================
		private string GetKeyParamList(bool userTable)
		{
			// Supplies the positional arguments for the _CanDelete procedure, joined with ", " and
			// with the trailing separator removed.
			Dictionary<string, BusinessColumn> bCols = GetKeyColumns();

			string paramList = "";
			foreach (BusinessColumn bc in bCols.Values)
			{
				if (!bc.IsIdentity && !bc.IsTimeStamp)
					paramList += string.Format("{0}, ", bc.ParameterName);
			}
			if (paramList == "") return "";

			return paramList.Substring(0, paramList.Length - 2);
		}
		#endregion

		//=========================
		protected virtual bool IsCached
		{
			// When a subclass returns true, both Load methods read from _cache and apply the
			// filter in memory. The cache is filled once from ListSql without any filter.
			get { return false; }
		}


		private void Log(string txt)
		{
			Log(txt, "");
		}
		private void Log(string txt, string other)
		{
				string callStack = new System.Diagnostics.StackTrace().ToString();
				string[] stackParts = callStack.Split('\r');
				string csResult = "";
				for (int i = stackParts.Length-1; i >= 0; i--)
				{
					if (stackParts[i].Contains("Program.Main"))
						csResult = " ";
					else if (csResult != "")
						csResult += " " + stackParts[i].Trim();
				}
				csResult = csResult.Replace("at UserReports.","at ").Replace("\r\n","").Trim().Replace(" at ","->");

				txt = "\t" + txt.Trim().Replace("\n ", "\n").Replace("\n", "\n\t");
				int lines = txt.Split('\n').Length;
		}

		/// <summary>
		/// Loads the first matching row into busObj and returns whether one was found.
		/// </summary>
		public override bool Load<T>(T busObj, SqlWhere sqlw, List<string> columns = null)
		{
			SqlCommand cmd = new SqlCommand(LoadSql.Sql);
			if (IsCached)
			{	
				// The cache holds every row of ListSql, and DataTable.Select applies the filter.
				// So sqlw.ToString() must be valid DataTable expression syntax, its SQL parameters
				// are not used, and sqlw must not be null on this path.
				if (_cache == null)
				{
					cmd = new SqlCommand(ListSql.Sql);
					_cache = typeof(T).GetMethod("CreateNewTable", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null) as XDataTable;
	                Log(cmd.CommandText);
	                DataConnection.FillDataTable(cmd, _cache);
				}
	            string whereStr = sqlw.ToString();
				DataRow[] drs = _cache.Select(whereStr);
				if (drs.Length > 0)
					busObj.Load(drs[0]);
				return drs.Length > 0;
			}
			
			if (sqlw != null && !sqlw.IsEmpty)
			{
				// The filter's parameters, if any, are added beside its text.
				if (sqlw.Parameters.Count > 0)
				{
					cmd.Parameters.AddRange(sqlw.Parameters.ToArray());
				}
                if (cmd.CommandText.Contains("/*where*/"))
                    cmd.CommandText = cmd.CommandText.Replace("/*where*/", sqlw.ToString());
                else
					cmd.CommandText = string.Format("{0} where {1}", cmd.CommandText, sqlw.ToString());
			}

			// T must have a non-public static CreateNewTable method that returns an XDataTable
			// with the type's columns; it is found and called through reflection.
			XDataTable table = typeof(T).GetMethod("CreateNewTable", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null) as XDataTable;

			PreExecuteSqlCommand(cmd);

			Log(cmd.CommandText);
	            DataConnection.FillDataTable(cmd, table);
			// Only the first row is loaded, even when the filter matches several.
			if (table.Rows.Count > 0)
				busObj.Load(table.Rows[0]);

			return table.Rows.Count > 0;
		}

		//=========================
		//=========================
		//=========================
		public override void LoadAsync<T>(BusinessObjList<T> busObjList, SqlWhere sqlw, LoadAsyncCompleteHandler h, object invokeProvider)
		{
            // Starts loading on a separate thread and returns at once. The list's table is created
            // if needed, and a do-nothing RowAdded handler is attached that LoadAsyncComplete
            // removes after the rows are copied in. Loaded is set to true before any row has
            // arrived.
            XDataTable dt = busObjList.DataTable;
			if (busObjList.DataTable == null)
				busObjList.DataTable = dt = typeof(T).GetMethod("CreateNewTable", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null) as XDataTable;
				
			DataRowChangeEventHandler lddr = delegate(object sender, DataRowChangeEventArgs e) { return; };
			dt.RowAdded += lddr;
			
			Type busObjListType = busObjList.GetType();
			
			busObjList.Loaded = true;

			new Thread(LoadAsyncWorker).Start(new AsyncLoadInfo(busObjListType, sqlw, h, invokeProvider, dt, lddr));
		}
		
		/// <summary>
		/// Runs on the worker thread. It creates a fresh list of the same type through its
		/// parameterless constructor, calls its Load(SqlWhere), and hands the filled table back
		/// through the invoke provider.
		/// </summary>
		public void LoadAsyncWorker(object o)
		{
			Thread.CurrentThread.Name = string.Format("{0} LoadAsyncWorker", this.GetType().Name);
			AsyncLoadInfo li = o as AsyncLoadInfo;

			object busObjList = Activator.CreateInstance(li._busObjListType);
			li._busObjListType.GetMethod("Load", new Type[] { typeof(SqlWhere) }).Invoke(busObjList, new object[] { li._sqlWhere });

			DataTable dt = li._busObjListType.GetProperty("DataTable").GetValue(busObjList, null) as DataTable;

			// The loaded table is renamed with a _temp suffix and kept in li.Table as the source
			// of the copy.
			dt.TableName = dt.TableName + "_temp";
			li.Table = dt;
			
			// The invoke provider can be any object with a public BeginInvoke(Delegate, object[])
			// method, found by reflection. LoadAsyncComplete therefore runs on whatever thread
			// that provider dispatches to, not on this worker.
			li._invokeProvider.GetType().GetMethod("BeginInvoke", new Type[] {typeof(Delegate), typeof(object[])}, new ParameterModifier[] { new ParameterModifier(2) }).Invoke(li._invokeProvider, new object[] { new LoadAsyncInternalCompleteHandler(LoadAsyncComplete), new object[] { li } });
			
		}
		
		/// <summary>
		/// Copies rows by column name. For each target column found in the loaded table, ords holds
		/// its ordinal there, so target (Id, Name) against source (Name, Id) gives ords [1, 0], and
		/// ldr[0] takes source column 1.
		/// </summary>
		private void LoadAsyncComplete(AsyncLoadInfo li)
		{
			List<int> ords = new List<int>();
			foreach (DataColumn tmpDC in li.TableToFill.Columns)
			{
				if (li.Table.Columns.Contains(tmpDC.ColumnName))
					ords.Add(li.Table.Columns[tmpDC.ColumnName].Ordinal);
			}

			foreach (DataRow tmpDR in li.Table.Rows)
			{
				DataRow ldr = li.TableToFill.NewRow();
				for (int i = 0; i < ords.Count; i++)
				{
					ldr[i] = tmpDR[ords[i]];
				}
				li.TableToFill.Rows.Add(ldr);
				// AcceptChanges takes each copied row out of the Added state.
				ldr.AcceptChanges();
			}

            // remove the row added handler
            (li.TableToFill as XDataTable).RowAdded -= li._addHandler;
			
			// The caller's handler runs only after all rows are in the table.
			if (li._completeHandler != null)
				li._completeHandler.Invoke();
		}
		
		//=========================
		public override int Load<T>(BusinessObjList<T> busObjList, SqlWhere sqlw)
		{
			// Returns 0 without querying when DataConnection reports it is not connected.
			if (!DataConnection.Connected)
				return 0;
				
			SqlCommand cmd = new SqlCommand(ListSql.Sql);

			XDataTable dt = busObjList.DataTable;
			if (busObjList.DataTable == null)
				busObjList.DataTable = dt = typeof(T).GetMethod("CreateNewTable", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null) as XDataTable;

			DataRowChangeEventHandler lddr = delegate(object sender, DataRowChangeEventArgs e) { return; };
			dt.RowAdded += lddr;

			if (IsCached)
			{	
				if (_cache == null)
				{
					_cache = typeof(T).GetMethod("CreateNewTable", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null) as XDataTable;
                    Log(cmd.CommandText, "(loading cache)");
                    DataConnection.FillDataTable(cmd, _cache);
				}
				Log(string.Format("{0}: {1}", typeof(T).Name, sqlw.ToString()), "(from cache)");
                string whereStr = sqlw.ToString();
				DataRow[] drs = _cache.Select(whereStr);
				// Cache rows are copied by position through ItemArray into new rows of the list
				// table, which requires both tables to come from the same CreateNewTable. Each
				// copy is then accepted so it is not left in the Added state.
				foreach (DataRow tmpDR in drs)
				{
					DataRow ldr = dt.NewRow();
					object[] objs = ldr.ItemArray;
					tmpDR.ItemArray.CopyTo(objs, 0);
					ldr.ItemArray = objs;
					busObjList.DataTable.Rows.Add(ldr);
					
					ldr.AcceptChanges();
				}
				dt.RowAdded -= lddr;
				
				busObjList.Loaded = true;
				return drs.Length;
			}

			if (sqlw != null && !sqlw.IsEmpty)
			{
				if (sqlw.Parameters.Count > 0)
				{
					cmd.Parameters.AddRange(sqlw.Parameters.ToArray());
				}
				// When ListSql ends with the sort clause, the filter goes before it, so "... order
				// by Name" becomes "... where <filter> order by Name". Otherwise the where is
				// appended at the end.
				string sortSql = " " + SortSql;
				if (!string.IsNullOrEmpty(SortSql) && cmd.CommandText.EndsWith(sortSql))
					cmd.CommandText = string.Format("{0} where {1}{2}", cmd.CommandText.Substring(0, cmd.CommandText.Length - sortSql.Length), sqlw.ToString(), sortSql);
				else
					cmd.CommandText = string.Format("{0} where {1}", cmd.CommandText, sqlw.ToString());
			}

			PreExecuteSqlCommand(cmd);

			Log(cmd.CommandText);

			// Rows are added to the list's existing table, so the returned count includes any rows
			// it already held.
			DataConnection.FillDataTable(cmd, dt);
			
			dt.RowAdded -= lddr;
			
			busObjList.Loaded = true;
			
			return dt.Rows.Count;
		}

		/// <summary>
		/// Writes one business object. A deleted object runs DeleteSql unless its row is detached,
		/// an added one runs InsertSql, a modified one runs UpdateSql, and any other state does
		/// nothing. Each command's parameter columns are bound with the object's current values.
		/// </summary>
		public override void Update(BusinessObj busObj)
		{
            SqlCommand sqlCmd = null;

			if (busObj.Deleted)
			{
				if (busObj.RowState == DataRowState.Detached)
					return;

				sqlCmd = new SqlCommand(DeleteSql.Sql);
				
				if (DeleteSql.SqlCommandType == CommandType.StoredProcedure)
					sqlCmd.CommandType = CommandType.StoredProcedure;

				foreach (BusinessColumn bc in DeleteSql.ParameterColumns)
				{
					sqlCmd.Parameters.Add(bc.GetSqlParameter(busObj[bc.Name]));
				}
			}
			else if (busObj.RowState == DataRowState.Added)
			{

				sqlCmd = new SqlCommand(InsertSql.Sql);
				
				if (InsertSql.SqlCommandType == CommandType.StoredProcedure)
					sqlCmd.CommandType = CommandType.StoredProcedure;

				foreach (BusinessColumn bc in InsertSql.ParameterColumns)
				{
					sqlCmd.Parameters.Add(bc.GetSqlParameter(busObj[bc.Name]));				
				}
			}
			else if (busObj.RowState == DataRowState.Modified)
			{
				sqlCmd = new SqlCommand(UpdateSql.Sql);
				
				if (UpdateSql.SqlCommandType == CommandType.StoredProcedure)
					sqlCmd.CommandType = CommandType.StoredProcedure;

				foreach (BusinessColumn bc in UpdateSql.ParameterColumns)
				{
	                sqlCmd.Parameters.Add(bc.GetSqlParameter(busObj[bc.Name]));
				}
			}
			else
			{
				return;
			}

			// The caller ID parameter is added only when the generated audit assignments or an
			// override refer to it, and its value is the application's current user name.
			if (sqlCmd.CommandText.Contains("@zzzCallerID"))
				sqlCmd.Parameters.AddWithValue("@zzzCallerID", MiveNia.Core.Framework.App.UserName);

			Log(sqlCmd.CommandText);

            // A stored procedure's result is not read back, and the cache is left as it is.
            if (sqlCmd.CommandType == CommandType.StoredProcedure)
            {
                DataConnection.ExecuteScalar(sqlCmd);
            }
			else
			{
                // Each column that the batch's select returns is written from the first row into
                // the object field of the same name, which refreshes identity, timestamp and audit
                // values.
                DataTable dt = DataConnection.FillDataTable(sqlCmd);
                foreach (DataColumn dc in dt.Columns)
                    busObj[dc.ColumnName] = dt.Rows[0][dc];

				if (_cache != null)
                    _cache = null;
			}
		}

        /// <summary>
        /// Empty hook that both Load methods call just before a query runs; Update does not call
        /// it.
        /// </summary>
        public virtual void PreExecuteSqlCommand(SqlCommand sqlCmd)
        {
        }
	}
}
