using System;
using System.Collections.Generic;
using System.Diagnostics;
using MiveNia.Data.Ares.DB;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Threading;
using MiveNia.Core.Framework;

namespace MiveNia.Data.Ares.Data
{
    /// <summary>
    /// Represents a connection to a Microsoft SQL database
    /// </summary>
    public class DataConnection : BaseConnection, IDisposable
    {
        /// <summary>
        /// GLOBAL: Dictionary key=thread id; value=connection object.
        /// </summary>
        private Dictionary<int, SqlConnection> _activeConnections = new Dictionary<int, SqlConnection>();

        /// <summary>
        /// GLOBAL: Dictionary key=thread id; value=connection object.
        /// </summary>
        private Dictionary<int, SqlTransaction> _activeTransactions = new Dictionary<int, SqlTransaction>();

        private string _database;
        public DataConnection()
        {
        }
        /// <summary>
        /// Database connected to for this connection
        /// </summary>
        public string Database { get { return _database; } set { _database = value; } }

        /// <summary>
        /// Server/instance of this connection
        /// </summary>
        public string Server	{	get { return new SqlConnectionStringBuilder(_connectionString).DataSource; } }

        /// <summary>
        /// UserName in connection string
        /// </summary>
        public string SqlUser	{	get { return new SqlConnectionStringBuilder(_connectionString).UserID; }	}

        /// <summary>
        /// Password in connection string
        /// </summary>
        public string SqlPassword	{	get { return new SqlConnectionStringBuilder(_connectionString).Password; }	}

        /// <summary>
        /// Returns true if connection using trusted credentials
        /// </summary>
        public bool TrustedConnection	{	get { return new SqlConnectionStringBuilder(_connectionString).IntegratedSecurity; }	}

        public static event EventHandler GlobalConnectionChanged;

        public static BaseConnection _dataConnection = new DataConnection();
        public static BaseConnection GlobalDataConnection
        {
            get { return _dataConnection; }
            // Raises GlobalConnectionChanged with the new connection as sender after the static
            // field is replaced.
            set
            {
                _dataConnection = value;
                EventHandler handler = GlobalConnectionChanged;
                if( handler != null ) handler(value, EventArgs.Empty);
            }
        }
        public static bool _noAuthRequired = false;

        public static string _schema = "";

        public override void Connect(string name, string connectionString)
        {
            // Opening a connection first checks the connection string and stores the normalized
            // string and database name; the pool is then cleared so this probe connection is not
            // kept.
            SqlConnection conn = GetOpenConnection(connectionString);
            base.Connect(name, connectionString);
            conn.Close();
            SqlConnection.ClearPool(conn);
            conn.Dispose();
        }
        public override bool Authenticate(string userName, string pswd, bool trusted, ref string message)
        {
            // GP connections and the no-auth switch skip base authentication and take the SQL user
            // from the connection string as the user name.
            if (_isGpConnection || _noAuthRequired)
            {
                _userName = this.SqlUser;
                _authenticated = true;
                return true;
            }
            else
                return base.Authenticate(userName, pswd, trusted, ref message);
        }
        public override void Clear()
        {
            // Rolls back only the calling thread's pending transaction; transactions on other
            // threads are not touched.
            if (this.ActiveTransaction != null) this.RollbackTransaction();
            this.OnConnectionCleared();
            base.Clear();
        }
        public override string GetAltConnectionString(string user, string pswd, bool trusted)
        {
            return new SqlConnectionStringBuilder(this.ConnectionString)
            {
                UserID = user,
                Password = pswd,
                IntegratedSecurity = trusted
            }.ToString();
        }

		public override DatabaseDef GetNewDatabaseDef()
        {
            return new SqlDatabaseDef();
        }

        /// <summary>
        /// Gets SqlConnection opened against the connectionString and indicating "(GP)"
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        private SqlConnection GetOpenConnection(string connectionString)
        {
            SqlConnectionStringBuilder cb = new SqlConnectionStringBuilder(connectionString);
            // A trailing "(gp)" in the application name marks the connection as GP; the name is
            // rebuilt from the product name, keeping that marker. Example: "X (GP)" becomes
            // product name + " (gp)".
            bool isGp = cb.ApplicationName.ToLower().EndsWith("(gp)");
            cb.ApplicationName = (App.ProductName + (isGp ? " (gp)" : "")).Trim();
            connectionString = cb.ToString(); //trimmed connection string

            SqlConnection conn = null;

            if( isGp)
                conn = this.ConnectViaGP(connectionString);
            else
                conn = this.ConnectViaADO(connectionString);

            return conn;
        }

        /// <summary>
        /// Connects to the database using the provided connectionstring via ADO
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        private SqlConnection ConnectViaADO(string connectionString)
        {
            try	//try to open connection
            {
                SqlConnection conn = new SqlConnection(connectionString);
                conn.Open();
                _connectionString = connectionString;
                _database = conn.Database;
                return conn;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Connects to the database using the provided connectionstring via GP 
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        private SqlConnection ConnectViaGP(string connectionString)
        {
            return this.ConnectViaADO(connectionString);
        }

		private SqlConnection ActiveConnection
        {
            // Connections are keyed by managed thread id, so each thread reuses only its own open
            // connection; the dictionary itself is shared by every thread of this instance.
            get { lock (_activeConnections) { return _activeConnections.ContainsKey(Thread.CurrentThread.ManagedThreadId) ? _activeConnections[Thread.CurrentThread.ManagedThreadId] : null; } }
            set
            {
                // Assigning null to a thread that has no entry adds a null value rather than
                // skipping, so the getter then reports null through ContainsKey plus the stored
                // value.
                lock (_activeConnections)
                {
                if (_activeConnections.ContainsKey(Thread.CurrentThread.ManagedThreadId))
                {
                    if (value == null) _activeConnections.Remove(Thread.CurrentThread.ManagedThreadId); else _activeConnections[Thread.CurrentThread.ManagedThreadId] = value;
                }
                else
                    _activeConnections.Add(Thread.CurrentThread.ManagedThreadId, value);
                }
            }
        }
        private SqlTransaction ActiveTransaction
        {
            // Same per-thread rule as ActiveConnection: a transaction begun on one thread is
            // invisible to commands run on another thread.
            get { lock (_activeTransactions) { return _activeTransactions.ContainsKey(Thread.CurrentThread.ManagedThreadId) ? _activeTransactions[Thread.CurrentThread.ManagedThreadId] : null; } }
            set
            {
                lock (_activeTransactions)
                {
                if( _activeTransactions.ContainsKey(Thread.CurrentThread.ManagedThreadId) )
                {
                    if (value == null) _activeTransactions.Remove(Thread.CurrentThread.ManagedThreadId);
                    else _activeTransactions[Thread.CurrentThread.ManagedThreadId] = value;
                }
                else
                    _activeTransactions.Add(Thread.CurrentThread.ManagedThreadId, value);
                }
            }
        }
        /// <summary>
        /// Returns a SqlConnection, which will participate in an open transaction (if any)
        /// </summary>
        /// <returns></returns>
        public SqlConnection NewSqlConnection()
        {
            // Reusing the thread's connection is what lets commands join a transaction begun by
            // BeginTransaction on the same thread.
            if( this.ActiveConnection != null)
                return this.ActiveConnection; //return an existing connection
            var sqlConn = this.GetOpenConnection(_connectionString);
            // The Disposed handler clears the per-thread entry, so the next call on this thread
            // opens a fresh connection instead of returning a disposed one.
            sqlConn.Disposed += sqlConn_Disposed;
            this.ActiveConnection = sqlConn;
            return sqlConn; //return new connection
        }
        void sqlConn_Disposed(object sender, EventArgs e)
        {
            // While a transaction is open the entry is kept, so per-command Dispose calls cannot
            // detach later commands from the transaction.
            if( this.ActiveTransaction != null)
                return; //don't remove the open connection if in transaction
            this.ActiveConnection = null;
            this.ActiveTransaction = null;
        }

		public XDataTable FillDataTable(SqlCommand sqlCmd)
        {
            XDataTable xdt = new XDataTable();
            this.FillDataTable(sqlCmd, xdt);
            return xdt;
        }

		public void FillDataTable(SqlCommand sqlCmd, DataTable tbl)
        {
            SqlConnection cn = null;
            cn = this.NewSqlConnection();

            sqlCmd.Connection = cn;
            // Assigns the thread's transaction, or null when none is open; a command on a
            // connection with a pending transaction must carry it.
            sqlCmd.Transaction = this.ActiveTransaction;

            var da = new SqlDataAdapter(sqlCmd);
            string cmdText = da.SelectCommand.CommandText;
            da.Fill(tbl);

            // Outside a transaction the connection is disposed after each fill, which also removes
            // it from the per-thread map through sqlConn_Disposed.
            if( this.ActiveTransaction == null)
                cn.Dispose();
        }
        public object ExecuteScalar(SqlCommand sqlCmd)
        {
            SqlConnection cn = this.NewSqlConnection();

            try
            {
                sqlCmd.Connection = cn;
                sqlCmd.Transaction = this.ActiveTransaction;
                return sqlCmd.ExecuteScalar();
            }
            finally
            {
                if (this.ActiveTransaction == null)	cn.Dispose();
            }
        }

		public void Update(SqlCommand selectCmd, DataTable tbl)
        {
            SqlConnection cn = this.NewSqlConnection();

            try
            {
                // The select command is given the connection and the thread's transaction;
                // the adapter's update commands are built from that select command.
                selectCmd.Connection = cn;
                selectCmd.Transaction = this.ActiveTransaction;
                var da = new SqlDataAdapter(selectCmd);
                var cb = new SqlCommandBuilder(da);
                da.Update(tbl);
            }
            finally
            {
                if (this.ActiveTransaction == null) cn.Dispose();
            }
        }

		public void Update(SqlCommand selectCmd, DataRow[] dra)
        {
            SqlConnection cn = this.NewSqlConnection();

            try
            {
                selectCmd.Connection = cn;
                selectCmd.Transaction = this.ActiveTransaction;
                var da = new SqlDataAdapter(selectCmd);
                var cb = new SqlCommandBuilder(da);
                da.Update(dra);
            }
            finally
            {
                if (this.ActiveTransaction == null) cn.Dispose();
            }
        }

		#region IDisposable Members

		public void Dispose()
        {
            this.Clear();
        }

        #endregion
        #region DB Transactions

        public void BeginTransaction()
        {
            if( this.ActiveConnection == null)
                this.ActiveConnection = this.NewSqlConnection();
            this.ActiveTransaction = this.ActiveConnection.BeginTransaction();
        }

        public void CommitTransaction()
        {
            // Order matters: the transaction entry is cleared before Dispose, so sqlConn_Disposed
            // sees no transaction and removes the connection entry.
            this.ActiveTransaction.Commit();
            this.ActiveTransaction = null;
            this.ActiveConnection.Dispose();
        }

        public void RollbackTransaction()
        {
            // Same order as CommitTransaction so the rollback also releases this thread's
            // connection.
            this.ActiveTransaction.Rollback();
            this.ActiveTransaction = null;
            this.ActiveConnection.Dispose();
        }
        #endregion
    }
    public class DataConnector
    {
		/// <summary>
		/// Specifies the DataType of the underlying server's Timestamp
		/// </summary>
		public virtual Type TimestampType { get { return typeof(byte[]); } }

        public virtual bool Load<T>(T busObj, SqlWhere sqlw, List<string> columns = null) where T : BusinessObj, new()
        {   // Default is no-op
            return false;
        }

        public virtual int Load<T>(BusinessObjList<T> busObjList, SqlWhere w) where T : BusinessObj, new()
        {   // Default is no-op
            return 0;
        }

        public virtual int Load<T>(BusinessObjList<T> busObjList, SqlWhere w, List<string> columns = null) where T : BusinessObj, new()
        {   // Default is no-op
            return 0;
        }

        public virtual void LoadAsync<T>(BusinessObjList<T> busObjList, SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider) where T : BusinessObj, new()
        {   // Default is no-op
        }

        public virtual void Update(BusinessObj busObj)
        {   // Default is no-op
        }
		public virtual Type GetSystemType(System.Data.SqlDbType dbt)
        {	// Default is no-op
            return null;
        }
		public virtual object GetDefaultValue(System.Data.SqlDbType dbt)
        {	// Default is no-op
            return null;
        }
    }
    public class DataContext
    {
        protected string _xml = string.Empty;

        /// <summary>
        /// Table List in XML file. Set to Empty string for default ("dd.xml")
        /// </summary>
		[Android.Runtime.PreserveAttribute]
		public DataContext(string xml)
        {
            _xml = xml;
        }

        /// <summary>
        /// array of database object names to Install/Update
        /// </summary>
        /// <returns></returns>
        public virtual string[] GetSqlObjectNames()
        {
            // Default is no objects to install or update.
            return new string[0];
        }

        /// <summary>
        /// This is the prefix (e.g. Fabrikam3) to the standard procedures. Defaults to empty, meaning no prefix
        /// </summary>
        public virtual string SqlObjectPrefix { get { return ""; } }


        /// <summary>
        /// This should be called regardless of when the db was looked at
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        public virtual bool IsDatabaseUpdateNeeded(BaseConnection conn)
		{
			DataConnection sqlconn = conn as DataConnection;
			decimal dotnetversion = Convert.ToDecimal(GetDatabaseDefVersion());
			// Returns -1 when the version table is absent, which is lower than any non-negative
			// version and so reports an update as needed.
			SqlCommand cmd = new SqlCommand(string.Format("if (object_id('{0}DatabaseVersion') is null) select -1 else select Database_Version from {0}DatabaseVersion where Data_Context = @dc", this.SqlObjectPrefix));
            // The data context key is this type's full name plus the schema, so each context and
            // schema pair keeps its own version row.
            cmd.Parameters.AddWithValue("@dc", this.GetType().FullName + ", " + SqlConnector._schema);
			object olddbver = sqlconn.ExecuteScalar(cmd);
			// No row for this context yields null, which also counts as needing an update.
			if (olddbver == DBNull.Value || olddbver == null) return true;
			// Example: version 5 in the XML against 4 stored returns true; equal or lower returns
			// false.
			if (dotnetversion > Convert.ToInt32(olddbver)) return true;
			return false;
		}


        /// <summary>
        /// Reads from the filename and returns a databasedef. Sets the description to the Class Name
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
		public virtual DatabaseDef GetDatabaseDef(string fileName)
		{
			string data = System.IO.File.ReadAllText(fileName);
			// An empty file returns null rather than an empty definition.
			if (!string.IsNullOrEmpty(data))
			{
				SqlDatabaseDef def = SqlDatabaseDef.Deserialize(data);
				// The description is the short type name, unlike the version key, which uses the
				// full name.
				def.DatabaseDescription = this.GetType().Name;
				return def;
			}
			return null;
		}

        /// <summary>
        /// Can/should override this function. Default returns null
        /// </summary>
        /// <returns></returns>
        public virtual DatabaseDef GetDatabaseDef()
        {
            return null;
        }

        public virtual bool IsDataConnectionInstallable()
        {
            return false;
        }

        /// <summary>
        /// Checks if the database found is compatible with the current sql objects. This is called every time.
        /// </summary>
        /// <param name="dconn"></param>
        /// <returns></returns>
        public virtual bool IsCompatibleDatabase(BaseConnection dconn)
        {
            return true;
        }

        public virtual string GetXmlFile()
        {
            return "";
        }
        protected string GetPath()
		{
			StackTrace trace = new StackTrace( true );
			string tmpfile = null;
			int i = 0;
			// Skips the first stack frame that has a file name and stops at the second, taking
			// that frame's source directory; with no symbols tmpfile stays null.
			foreach(StackFrame frame in trace.GetFrames())
			{  
				tmpfile = frame.GetFileName(); 
				if (tmpfile != null)
				{
					if (i == 1) break;
					i++;
				}
			}
			// Yields "<dir>\<TypeName>_dd.xml", using a backslash separator whatever the platform.
			return Path.GetDirectoryName(tmpfile) + "\\" + this.GetType().Name + "_dd.xml";
		}

		public int GetDatabaseDefVersion()
		{
			// Takes the text between the first DatabaseVersion tags; int.Parse throws when the tag
			// is missing or not an integer.
			var text = System.Text.RegularExpressions.Regex.Match(this._xml, "<DatabaseVersion>(.*)</DatabaseVersion>").Groups[1].Value;
			return int.Parse(text);
		}
    }//		CLASS
}
