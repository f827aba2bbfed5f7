/*
 * Opens SQLite database files through Mono.Data.Sqlite and runs data commands against them.
 * Connect checks the connection string by opening the file once through ConnectVia, which stores
 * the string on success, and then closes that connection. UpdateDataTable, FillDataTable and
 * ExecuteScalar each get a connection from NewSqlConnection, which returns the calling thread's
 * entry in a per-thread map or opens a new connection and records it. Each attaches that thread's
 * ActiveTransaction, if it has one. In finally, each disposes the command, and also the connection
 * when the thread has no transaction, because a transaction keeps using its connection.
 */
using System;
using System.IO;
    using MiveNia.Core.Misc;
using System.Data;
    using Mono.Data.Sqlite;
    using System.Data.Common;
    using System.Threading;
	using MiveNia.Data.Ares.DB;
	using System.Collections.Generic;
using MiveNia.Mobile.Localization.Device.PCL;
namespace MiveNia.Data.Ares.Data {

    public class SqliteDataConnection : BaseConnection {
        #region Connections
        /// <summary>
        /// Throws for an empty string, a missing Data Source or a file that does not exist; on
        /// success it stores the string and returns an open connection.
        /// </summary>
        SqliteConnection ConnectVia(string connectionString) {
            if ( string.IsNullOrEmpty(connectionString) ) {
                throw new Exception(ResourceMessages.SQLiteConnectionStringIsEmpty);
            }

            string fileName = GetOption("Data Source", connectionString);
            string password = GetOption("Password", connectionString);
            if ( string.IsNullOrWhiteSpace(fileName) || !File.Exists(fileName) ) {
                throw new Exception(ResourceMessages.SQLiteConnectionFileDoesNotExist);
            }

            try {
                var connection = new SqliteConnection(connectionString);
                connection.Open();
                // When a Password option is present, ChangePassword is called with it on the
                // connection just opened.
                if ( !string.IsNullOrWhiteSpace(password) ) {
                    connection.ChangePassword(password);

                }

                _connectionString = connectionString;
                return connection;
            }
            catch ( SqliteException dbEx ) {
				// These two throws leave the catch block and are not caught by the catch
				// (Exception) below; they also leave _connectionString unchanged. Any other
				// SqliteException clears the string and returns null.
				if ( dbEx.ErrorCode == SQLiteErrorCode.Corrupt)
				{
					throw new Exception(ResourceMessages.DatabaseFileIsMalformed);
				}
				else if ( dbEx.ErrorCode == SQLiteErrorCode.NotADatabase)
				{
					throw new Exception(ResourceMessages.WrongPasswordUsedToOpenDatabase);
				}
				else
				{
					_connectionString = null;
					return null;
				}

            }
            catch (Exception ex) {
                // Any other failure also clears the string and returns null; Connect turns that
                // null into an InvalidOperationException.
                _connectionString = null;
                return null;
            }

            
        }

        /// <summary>
        /// Matching is exact and case-sensitive with no spaces around "=". All text after the
        /// first "=" is returned, so a value may itself contain "=".
        /// </summary>
        string GetOption(string searchOption, string connectionString) {
            string[] ary = connectionString.Split(new char[] { ';' });
            string opStr;
            string[] ary2;
            foreach ( string str in ary ) {
                opStr = str;
                // Matching is done on the raw segment, so a leading space defeats it: in "A=1;
                // Data Source=x" the second segment starts with a space and null is returned.
                if ( opStr.StartsWith(searchOption + "=") ) {
                    ary2 = opStr.Split(new char[] { '=' }, 2);
                    return ary2[1];
                }
            }
            return null;
        }

        public override void Connect(string name, string connectionString)
        {
            SqliteConnection cnn = ConnectVia(connectionString);
            if ( cnn == null ) throw new InvalidOperationException("The SQLite database could not be opened.");
            base.Connect(name, connectionString);
            // The connection was opened only to check the file; later commands open their own
            // through NewSqlConnection.
            cnn.Close();
                
        }

        public override string GetAltConnectionString(string user, string pswd, bool trusted) {
            // The arguments are ignored; callers get the current connection string.
            return ConnectionString;
        }

        #endregion

        public override DatabaseDef GetNewDatabaseDef() {
            return new SqlLiteDatabaseDef();
        }

        #region DML Methods

        /// <summary>
        /// Keyed by managed thread id so each thread reuses its own connection while it has a
        /// transaction. Access to the Dictionary is synchronized by locking it.
        /// </summary>
        Dictionary<int, SqliteConnection> _activeConnections = new Dictionary<int,SqliteConnection>();
        SqliteConnection ActiveConnection {
            // The lock keeps threads from touching the Dictionary at the same moment; each thread
            // only sees the entry for its own id.
            get { lock ( _activeConnections ) { return _activeConnections.ContainsKey(Thread.CurrentThread.ManagedThreadId) ? _activeConnections[Thread.CurrentThread.ManagedThreadId] : null; } }
            set {
              lock ( _activeConnections ) {
                if ( _activeConnections.ContainsKey(Thread.CurrentThread.ManagedThreadId) ) {
                    if ( value == null ) {
                        _activeConnections.Remove(Thread.CurrentThread.ManagedThreadId);
                    }
                    else {
                        _activeConnections[Thread.CurrentThread.ManagedThreadId] = value;
                    }
                }
                else {
                    // When the thread has no entry, the value is added even if it is null.
                    _activeConnections.Add(Thread.CurrentThread.ManagedThreadId, value);
                }
              }
            }
        }

        Dictionary<int, SqliteTransaction> _activeTransactions = new Dictionary<int,SqliteTransaction>();
        SqliteTransaction ActiveTransaction {
            // Uses the same per-thread lookup as ActiveConnection; setting null removes the
            // thread's entry when it has one.
            get { return _activeTransactions.ContainsKey(Thread.CurrentThread.ManagedThreadId) ? _activeTransactions[Thread.CurrentThread.ManagedThreadId] : null; }
            set
            {
                if (_activeTransactions.ContainsKey(Thread.CurrentThread.ManagedThreadId))
                {
                    if (value == null)
                    {
                        _activeTransactions.Remove(Thread.CurrentThread.ManagedThreadId);
                    }
                    else
                    {
                        _activeTransactions[Thread.CurrentThread.ManagedThreadId] = value;
                    }
                }
                else
                {
                    _activeTransactions.Add(Thread.CurrentThread.ManagedThreadId, value);
                }
                
            }
        }

        private SqliteConnection GetOpenConnection(string connectionString) {
            return ConnectVia(connectionString);
        }

        public SqliteConnection NewSqlConnection() {
            // While the thread has a stored connection, it is returned as is and nothing is
            // opened.
            if ( ActiveConnection != null ) return ActiveConnection;
            
            SqliteConnection conn = GetOpenConnection(_connectionString);
            ActiveConnection = conn;
            return conn;
        }

        public void UpdateDataTable(SqliteCommand sqlCmd) {
            SqliteConnection cnn = null;

            try {
                cnn = NewSqlConnection();
            
                if ( cnn.State != ConnectionState.Open ) {
                    cnn.Open();
                }

                sqlCmd.Connection = cnn;
                sqlCmd.Transaction = ActiveTransaction;
                // ExecuteScalar runs the statement, and its return value is discarded.
                sqlCmd.ExecuteScalar();
            }

            finally {
                if ( sqlCmd != null ) sqlCmd.Dispose();
                // ActiveTransaction is read again at this point, so a connection that is serving a
                // transaction is not disposed.
                if ( ActiveTransaction == null && cnn != null ) cnn.Dispose();
            }
        }

        public XDataTable FillDataTable(SqliteCommand sqlCmd) {
            var dt = new XDataTable();
            // This should never generate an exception.  The Caller must test the DataTable being returned
            FillDataTable(sqlCmd, dt);
            return dt;
        }

        public OperationResult FillDataTable(SqliteCommand sqlCmd, DataTable tbl) {
            
            SqliteConnection cnn = null;
            try {
                cnn = NewSqlConnection();

                if ( cnn.State != ConnectionState.Open ) {
                    cnn.Open();
                }

                sqlCmd.Connection = cnn;
                sqlCmd.Transaction = ActiveTransaction;
                SqliteDataAdapter adapter = new SqliteDataAdapter(sqlCmd);
                // With AcceptChangesDuringFill on, the filled rows end up Unchanged instead of
                // Added.
                adapter.AcceptChangesDuringFill = true;
                try {
                    adapter.Fill(tbl);
                    return OperationResult.GetSuccessResult();
                }
                catch ( Exception ex ) {
                    // Errors from Fill come back as a result object, but errors from getting or
                    // opening the connection still propagate.
                    return OperationResult.GetResultForException(ex);
                }
            }
            finally {
                if ( sqlCmd != null ) sqlCmd.Dispose();
                if ( ActiveTransaction == null && cnn != null ) cnn.Dispose();
            }
        }

        public object ExecuteScalar(SqliteCommand sqlCmd) {
            SqliteConnection cnn = NewSqlConnection();
            if ( cnn.State != ConnectionState.Open ) {
                cnn.Open();
            }
            try {
                sqlCmd.Connection = cnn;
                sqlCmd.Transaction = ActiveTransaction;
                // Returns the first column of the first row, as the provider reports it.
                return sqlCmd.ExecuteScalar();
            }
            finally {
                if ( sqlCmd != null ) sqlCmd.Dispose();
                if ( ActiveTransaction == null && cnn != null ) cnn.Dispose();
            }
        }

        #endregion
    }
}
