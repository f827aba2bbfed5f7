/*
 * Holds the list of saved server connections for a mobile login screen, tracks which one is
 * active, and relays prompts, errors, busy state and navigation to the UI through events and
 * delegates. The stored list lives in _connections and is read from and written to local settings
 * under one key. The public Connections view always adds a freshly built demo connection at its
 * end. The active connection is remembered by name in settings and resolved lazily against that
 * view, and the resolved object is cached until SetActiveConnection clears it. FinalizeLogin
 * clears unsaved credentials, sets analytics and opens the main menu.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Core;
using MiveNia.Core.EditLists;
using MiveNia.Core.Login;
using MiveNia.Core.Misc;

namespace MiveNia.Mobile.PresenterLogic.Login
{
	/// <summary>
	/// A generic login controller intended to be used for Xamarin apps.
	/// </summary>
	public abstract class BaseLoginController {
        /// <summary>
        /// Public callbacks that outside code assigns; this class never invokes them itself.
        /// </summary>
        public Action LoginCompleteAction;
        public Action<Exception> LoginFailedAction;

        /// <summary>
        /// Keys into LocalSettingsController that the constructor reads;
        /// SHOULD_SAVE_CREDENTIALS_TAG decides whether the stored sign-in values are turned into a
        /// saved connection.
        /// </summary>
        public const string USERNAME_TAG = "username";
        public const string PASSWORD_TAG = "password";
        public const string SERVER_ADDR_TAG = "serveraddr";
        public const string SHOULD_SAVE_CREDENTIALS_TAG = "staySignedIn";
        public const string IIS_SERVER_TAG = "iisServer";

		/// <summary>
		/// Cached result of GetActiveConnection; null means it must be resolved again from
		/// ActiveConnectionName.
		/// </summary>
		private BaseConnection _activeConnection;
		private string _activeConnectionName;
		/// <summary>
		/// Persisted connections only, newest first; the demo connection is never stored here, so
		/// SaveConnections never writes it.
		/// </summary>
		private List<BaseConnection> _connections;

		#region Abstracts

		public abstract Android.Graphics.Color BackgroundColor { get; }

		public abstract Android.Graphics.Color TintColor { get; }

		public abstract int ShadowHeightPercentage { get; }

		public abstract int LogoPositionPercentage { get; }

		public abstract int LogoSizePercentage { get; }

		public abstract float DropShadowDarkness { get; }

		public abstract List<LoginButton> GetButtons();

		public abstract void SignInButtonTapped(object sender, EventArgs args);

		public abstract void OnRememberMeToggled(object sender, EventArgs args);

		public abstract List<LoginTextField> GetTextFields();

        #endregion

		public abstract string GetProductTitle();
		public abstract List<string> GetProductSubtitles();
		public abstract string GetProductSubtitle();
        public abstract string GetVersionNumber();

		public abstract void LoginWithConnection(BaseConnection connection);
		public abstract void PerformAutologin();
		public abstract void ShowRecentCrashPrompt(StoredException ex);

		public static BaseLoginController Instance { get; set; }

		/// <summary>
		/// Loads the saved list first so that AddConnection has a list to work on. When the
		/// stay-signed-in flag is set, the stored username, password and server become a named
		/// connection that is added, saved and made active, and the flag is cleared so this runs
		/// only once.
		/// </summary>
		protected BaseLoginController() {
			LoadConnections();
			if (LocalSettingsController.GetBool(SHOULD_SAVE_CREDENTIALS_TAG, false)) {
				BaseConnection demoConn = ConnectionFactory.Instance.GetDefaultConnection();
				demoConn.Username = LocalSettingsController.GetString(USERNAME_TAG, null);
				demoConn.Password = LocalSettingsController.GetString(PASSWORD_TAG, null);
                demoConn.ServerType = LocalSettingsController.GetBool(IIS_SERVER_TAG, false) ? ServerType.IIS : ServerType.Windows;

				string serverAddr = LocalSettingsController.GetString(SERVER_ADDR_TAG, null);
                // For non-IIS servers a trailing port is split off at the last colon, so
                // "host:8080" gives ServerAddress "host" and PortNumber "8080". IIS addresses and
                // addresses without a colon are kept whole, and the factory's default port
                // remains.
                if (demoConn.ServerType != ServerType.IIS && serverAddr.Contains(":")) {
					int serverPortIndex = serverAddr.LastIndexOf(':');
                    demoConn.ServerAddress = serverAddr.Substring(0, serverPortIndex);
                    demoConn.PortNumber = serverAddr.Substring(serverPortIndex + 1);
				}
				else {
                    demoConn.ServerAddress = serverAddr;
				}

                demoConn.Name = Localization.Device.PCL.ResourceStrings.My_Connection;
                demoConn.RememberCredentials = true;
				AddConnection(demoConn);
				SaveConnections();
				// The flag is cleared only after saving, so a repeat of this step replaces the
				// same-named entry instead of adding a second one.
				LocalSettingsController.PutBool(SHOULD_SAVE_CREDENTIALS_TAG, false);
				SetActiveConnection(demoConn);
			}
		}

		/// <summary>
		/// A unique identifier for the mobile device creating the login controller.
		/// Used for determining usage levels associated with this device.
		/// </summary>
		public string PhoneID { get; set; }

		/// <summary>
		/// An alias given to this mobile device by a MiveNia user. An alias may give begin giving usage stats.
		/// </summary>
		public string DeviceAlias { get; set; }

		/// <summary>
		/// The bakup <see cref="PhoneID"/> that enables app migration off potentially valid <see cref="PhoneID"/>s that move to new hardware.
		/// </summary>
		public string BackupPhoneID { get; set; }

        /// <summary>
        /// A list of the available <see cref="BaseConnection"/>s loaded from disk.
        /// </summary>
        public virtual List<BaseConnection> Connections {
			// Builds a new list on each call: a copy of the stored connections with a new demo
			// connection appended. The demo is therefore always last, the result is never empty,
			// and changes to the returned list are not kept.
			get {
                return new List<BaseConnection>(_connections)
                {
	                ConnectionFactory.Instance.GetDemoConnection()
                };
            }
		}

		public void LoadConnections() {
			// Replaces the in-memory list, falling back to an empty list when nothing is stored
			// under the key.
			_connections = LocalSettingsController.GetObject<List<BaseConnection>>("LoginConnections", new List<BaseConnection>());
		}

        public virtual void SaveConnections() {
			LocalSettingsController.PutObject("LoginConnections", _connections);
		}

        /// <summary>
        /// Treats two connections as equal when their name, server address and port match;
        /// credentials play no part in Equals.
        /// </summary>
        public class ConnectionComparer : IEqualityComparer<BaseConnection>
        {
            public bool Equals(BaseConnection x,BaseConnection y)
            {
                return x.Name == y.Name &&
                    x.ServerAddress == y.ServerAddress &&
                    x.PortNumber == y.PortNumber;
            }

            public int GetHashCode(BaseConnection obj)
            {
                return String.Concat(obj.Name, obj.Username, obj.Password, obj.ServerAddress, obj.PortNumber).GetHashCode();
            }
        }

        public void AddConnection(BaseConnection conn) {
            // Name matching ignores case, so adding "home" replaces a stored "Home". The new
            // connection goes to index 0, which is why callers pick Connections.First() right
            // after adding.
            List<BaseConnection> removedConnections = _connections.Where(c => c.Name.Equals(conn.Name, StringComparison.CurrentCultureIgnoreCase)).ToList();
			_connections = _connections.Except(removedConnections).ToList();
			_connections.Insert(0, conn);
		}

		public void CreateNewConnection() {
			BaseConnection newConn = ConnectionFactory.Instance.GetDefaultConnection();
			// Names are taken from Connections, so the demo's name also counts as taken.
			var connectionNames = Connections.Select(c => c.Name).ToList();

			string connName = string.Empty;
			int index = 1;
			// The empty starting name forces at least one pass, and the counter is appended to the
			// factory's default name until the result is unused. With default name X and X1
			// already present, the loop tries X1 and settles on X2.
			while (connectionNames.Contains(connName) || connName.Equals(string.Empty)) {
				connName = newConn.Name + index.ToString();
				index++;
			}
			newConn.Name = connName;

			AddConnection(newConn);
            SetActiveConnection(Connections.First());
		}

		/// <summary>
		/// Read lazily from settings and defaulting to the localized demo name, so with nothing
		/// saved the demo connection is active; the setter persists the name at once.
		/// </summary>
		public virtual string ActiveConnectionName {
			get {
				if (string.IsNullOrWhiteSpace(_activeConnectionName)) {
					_activeConnectionName = LocalSettingsController.GetString("ActiveConnectionName", Localization.Device.PCL.ResourceStrings.Demo);
				}

				return _activeConnectionName;
			}
			set {
				_activeConnectionName = value;
				LocalSettingsController.PutString("ActiveConnectionName", _activeConnectionName);
			}
		}

		/// <summary>
		/// Looks up the active name in Connections, ignoring case. If no entry matches, for example
		/// after a deletion, the first entry is used, and First cannot throw because Connections
		/// always holds the demo. The result is cached until the next SetActiveConnection.
		/// </summary>
		public virtual BaseConnection GetActiveConnection() {
			if (_activeConnection == null) {
				// Look for active connection in saved connections
				BaseConnection conn = Connections.FirstOrDefault(c => ActiveConnectionName.Equals(c.Name, StringComparison.CurrentCultureIgnoreCase));
				if (conn == null) {
					conn = Connections.First();
				}
				_activeConnection = conn;
			}

			return _activeConnection;
		}

		/// <summary>
		/// Clearing the cache before raising the event lets ActiveConnectionChanged handlers get
		/// the new connection from GetActiveConnection.
		/// </summary>
		public virtual void SetActiveConnection(string connectionName) {
			ActiveConnectionName = connectionName;
			_activeConnection = null;
            ActiveConnectionChanged?.Invoke(this, new EventArgs());
		}

		public virtual void SetActiveConnection(BaseConnection connection) {
			SetActiveConnection(connection.Name);
		}

		public Android.App.Activity Host { protected get; set; }

		public int DemoResourceID { get; set; }

		public System.ComponentModel.BackgroundWorker loginWorker { get; protected set; }

		public event EventHandler<PromptEventArgs> OnShowPrompt;

		public event EventHandler<ErrorPromptEventArgs> OnShowError;

		/// <summary>
		/// Forwards the request to whichever UI subscribed; with no subscriber the call does
		/// nothing.
		/// </summary>
		public void ShowPrompt(string title, string message, string positiveTitle = null, Action positiveAction = null, string negativeTitle = null, Action negativeAction = null, string neutralTitle = null, Action neutralAction = null) {
			if (OnShowPrompt != null) {
				OnShowPrompt.Invoke(this, new PromptEventArgs(title, message, positiveTitle, positiveAction, negativeTitle, negativeAction, neutralTitle, neutralAction));
			}
		}

		public void ShowError(Exception ex, string supplementalMessage) {
			if (OnShowError != null) {
				OnShowError.Invoke(this, new ErrorPromptEventArgs(ex, supplementalMessage));
			}
		}

		public event EventHandler<DoOnMainThreadEventArgs> OnDoOnMainThread;

		public event EventHandler OnLaunchMainMenu;

		/// <summary>
		/// Running the action on the UI thread is left to the OnDoOnMainThread subscriber; without
		/// one the action never runs.
		/// </summary>
		public void DoOnMainThread(Action action) {
			if (OnDoOnMainThread != null) {
				OnDoOnMainThread.Invoke(this, new DoOnMainThreadEventArgs(action));
			}
		}

		public void TriggerLaunchMainMenu() {
			if (OnLaunchMainMenu != null) {
				OnLaunchMainMenu.Invoke(this, new EventArgs());
			}
		}

		protected void TriggerSetBusy(bool isBusy) {
			if (SetBusy != null) {
				SetBusy.Invoke(this, isBusy);
			}
		}

		public EventHandler<bool> SetBusy;

		public EventHandler ActiveConnectionChanged;

		public EventHandler ReloadUI;

		public void HandleConnectionEditingFinished(BaseConnection editedConnection) {
			// Removes stored entries that share the edited name, plus the current active
			// connection object, so that a renamed active connection does not remain under its old
			// name.
			var editedConnections = _connections.Where(con => con.Name.Equals(editedConnection.Name, StringComparison.CurrentCultureIgnoreCase)).ToList();
			editedConnections.Add(GetActiveConnection());
			if (editedConnections.Any()) {
				_connections = _connections.Except(editedConnections).ToList();
			}
			// A connection marked for deletion is simply not added back. Otherwise it lands at
			// index 0, so the following First() makes it active; after a deletion, the newest
			// remaining entry or the demo becomes active.
			if (!editedConnection.PendingDelete) {
				AddConnection(editedConnection);
			}

			SetActiveConnection(Connections.First());
            SaveConnections();

            ReloadUI?.Invoke(this, new EventArgs());
		}

		public List<string> GetNonActiveConnectionNames() {
			var selectedConnectionName = GetActiveConnection();
			if (selectedConnectionName != null) {
				// Except uses BaseConnection's own equality here, not ConnectionComparer.
				var exceptNames = Connections.Except(new List<BaseConnection> { selectedConnectionName });
				return exceptNames.Select(connection => connection.Name).ToList();
			}

			return new List<string>();
		}


		public bool IsDemoConnection() {
			var comparer = new ConnectionComparer();
			// Compares against a freshly built demo connection by name, address and port.
			return comparer.Equals(GetActiveConnection(), ConnectionFactory.Instance.GetDemoConnection());
		}

		public virtual void FinalizeLogin() {
			// Without remember-me, the credentials on the active connection object are blanked
			// after sign-in; SaveConnections is not called here, so this change stays in memory.
			if (!GetActiveConnection().RememberCredentials) {
				GetActiveConnection().Username = string.Empty;
				GetActiveConnection().Password = string.Empty;
			}

            bool isAllowed = LocalSettingsController.GetBool("TrackUserAnalytics", false);
            bool isDemo = MiveNia.Core.Framework.App.IsDemo;

            // Analytics collection is on only when the user's setting allows it and the app is not
            // in demo mode.
            AnalyticsController.Instance.SetAnalyticsCollectionEnabled(isAllowed && !isDemo);

			// Raised last, so handlers see the cleared credentials and the final analytics state.
			TriggerLaunchMainMenu();
		}
	}

	/// <summary>
	/// A login-screen button: its label, plus a tap event that TriggerButtonTap raises for any
	/// subscribers.
	/// </summary>
	public class LoginButton {
		public LoginButton() {
		}

		public delegate void ButtonTapHandler(object sender, EventArgs e);

		public string Text { get; set; }

		public event ButtonTapHandler ButtonTap;

		public void TriggerButtonTap(object sender, EventArgs e) {
			if (ButtonTap != null) {
				ButtonTap(sender, e);
			}
		}
	}

	/// <summary>
	/// A login-screen text field: hint, current text, a password flag and a change event raised by
	/// TriggerValueChanged.
	/// </summary>
	public class LoginTextField {
		public string HintText { get; set; }

		public string Text { get; set; }

		public bool IsPassword { get; set; }

		public delegate void ValueChangedHandler(object sender, string value);

		public event ValueChangedHandler ValueChanged;

		public void TriggerValueChanged(object sender, string value) {
			if (ValueChanged != null) {
				ValueChanged(sender, value);
			}
		}
	}

    /// <summary>
    /// Carries the action given to DoOnMainThread to the OnDoOnMainThread subscribers.
    /// </summary>
    public class DoOnMainThreadEventArgs : EventArgs
    {
		public DoOnMainThreadEventArgs(System.Action action)
        {
            Act = action;
        }

		public System.Action Act;
    }
}
