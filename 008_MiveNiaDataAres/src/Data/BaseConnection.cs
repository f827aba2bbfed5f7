/*
 * Holds the state one database connection carries: its connection string, name, user name,
 * authentication flag and the list of DataContexts that draw on it. Connect sets the name and
 * starts a fresh context list, Authenticate records the user, and Clear resets everything.
 * Subclasses override Connect, Authenticate, GetAltConnectionString and GetNewDatabaseDef; the
 * base versions of the last two return null. The two Allow flags are static, so every connection
 * instance reports the same values.
 */
namespace MiveNia.Data.Ares.Data {
	using MiveNia.Data.Ares.DB;
	using System.Collections.Generic;

	/// <summary>
	/// The stuff that is different from connection-to-connection goes here.
	/// </summary>
	public class BaseConnection {
		#region Protected Fields

		/// <summary>
		/// Static, so one value is shared by all connections; the instance properties below only
		/// read these.
		/// </summary>
		public static bool _allowGpConnection;
		public static bool _allowTrustedConnection;
		protected bool _authenticated; // indicates if the user has successfully sys_logged-in
		protected string _connectionString; // the connection string
		protected bool _isGpConnection;

		#endregion Protected Fields

		#region Public Properties

		public bool AllowGpConnection {
			get {
				return _allowGpConnection;
			}
		}

		public bool AllowTrustedConnection {
			get {
				return _allowTrustedConnection;
			}
		}

		/// <summary>
		/// Indicates if user has succesfully authenticated himself on the given connection.
		/// </summary>
		public bool Authenticated {
			get {
				return _authenticated;
			}
			set {
				_authenticated = value;
			}
		}

		public string ConnectionName {
			get {
				return _connectionName;
			}
			set {
				_connectionName = value;
			}
		}

		public string ConnectionString {
			get {
				return _connectionString;
			}
			set {
				_connectionString = value;
			}
		}

		public string UserName {
			get {
				return _userName;
			}
		}

		public bool IsGpConnection { get { return _isGpConnection; } }

		/// <summary>
		/// The base Connect never assigns _connectionString, so this stays false until a subclass
		/// stores a non-empty string.
		/// </summary>
		public bool Connected {
			get {
				return !string.IsNullOrEmpty(_connectionString);
			}
		}

		// DataContexts get their connections from here.
		public List<DataContext> DataContexts {
			get {
				return _dataContexts;
			}
		}

		#endregion Public Properties

		#region Protected Methods

		protected void OnConnectionCleared() {
		}

		#endregion Protected Methods

		#region Public Methods

		/// <summary>
		/// Replaces the context list, so contexts tied to an earlier connection are dropped;
		/// connectionString is not used at this level.
		/// </summary>
		public virtual void Connect(string name, string connectionString) {
			_connectionName = name;
			_dataContexts = new List<DataContext>();
		}

		/// <summary>
		/// Handles authentication.
		/// </summary>
		public virtual bool Authenticate(string userName, string pswd, bool trusted, ref string message) {
			// The base version accepts any credentials: pswd, trusted and message are ignored and
			// the result is always true.
			_userName = userName;
			_authenticated = true;
			return true;
		}

		/// <summary>
		/// Name and user go back to "" but the connection string goes to null, so Connected turns
		/// false; the static Allow flags are left as they are.
		/// </summary>
		public virtual void Clear() {
			_dataContexts.Clear();
			_connectionString = null;
			_connectionName = "";
			_authenticated = false;
			_userName = "";
			_isGpConnection = false;
		}

		public virtual string GetAltConnectionString(string user, string pswd, bool trusted) {
			return null;
		}

		public virtual DatabaseDef GetNewDatabaseDef() {
			return null;
		}

		#endregion Public Methods

		#region Private Fields

		private string _connectionName = "";
		protected string _userName = "";
		private List<DataContext> _dataContexts = new List<DataContext>();

		#endregion Private Fields
	}
}
