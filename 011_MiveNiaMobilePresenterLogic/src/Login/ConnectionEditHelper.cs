/*
 * Drives an edit form for one server connection by editing a copy of it and exposing its public
 * properties as form cells found through reflection. GetDefs picks the columns, and
 * BuildCellDefinition turns each column into an editor with a localized caption. SetValue and
 * GetValue read and write the copy by property name. Save and delete both finish by raising
 * EditingComplete with the copy, and PendingDelete tells a handler such as
 * HandleConnectionEditingFinished whether to keep it.
 */
using MiveNia.Mobile.PresenterLogic.EditLists.EditDefs;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Core;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiveNia.Mobile.PresenterLogic.Login
{
	/// <summary>
	/// Provides editing capabilities for creating and editing connections to 
	/// MiveNia instances.
	/// </summary>
	public class ConnectionEditHelper : BaseEditListHelper {
		/// <summary>
		/// Always throws; an instance needs the connection to edit and the names already in use.
		/// </summary>
		public ConnectionEditHelper() {
			throw new NotImplementedException("Use other constructor for the connection!");
		}

		/// <summary>
		/// Edits go into a copy, so the caller's connection is untouched until a handler takes the
		/// copy from EditingComplete.
		/// </summary>
		public ConnectionEditHelper(BaseConnection connection, List<string> existingConnectionNames) {
			Connection = new BaseConnection();
			Connection.CopyFrom(connection);

			// The starting name lets CanSave accept an unchanged name. With existing names Home
			// and Work, editing Home and keeping that name is allowed, while renaming it to Work
			// is refused.
			_initialConnectionName = Connection.Name;
			_existingConnectionNames = existingConnectionNames;
		}

		private string _initialConnectionName;
		private List<string> _existingConnectionNames;

		public override string PreferredTitle {
			get { return "ConnectionEditHelper"; }
		}

		public event EventHandler<BaseConnection> EditingComplete;

		public void TriggerEditingComplete() {
			EditingComplete?.Invoke(this, Connection);
		}

		public BaseConnection Connection { get; protected set; }

		private Dictionary<string, System.Reflection.PropertyInfo> _reflectedProperties;
		protected Dictionary<string, System.Reflection.PropertyInfo> ReflectedProperties {
			get {
				if (_reflectedProperties == null) {
					// Built once per instance: every public instance property of BaseConnection,
					// keyed by its exact, case-sensitive name.
					_reflectedProperties = typeof(BaseConnection).GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public).ToDictionary(p => p.Name, p => p);
				}

				return _reflectedProperties;
			}
			set {
				_reflectedProperties = value;
			}
		}

		protected System.Reflection.PropertyInfo GetProp(string colName) {
			// An unknown column throws ArgumentOutOfRangeException with the column name as the
			// parameter name.
			if (!ReflectedProperties.ContainsKey(colName)) {
				throw new ArgumentOutOfRangeException(colName);
			}

			return ReflectedProperties[colName];
		}

		/// <summary>
		/// Chooses the editor from the property type. bool, DateTime, decimal, string and byte[]
		/// get matching editors, enums get null, and any other type is shown as read-only text.
		/// </summary>
		protected IEditDef BuildDef(string colName) {
			var prop = GetProp(colName);

			if (prop.PropertyType == typeof(bool)) {
				return new EditDef<bool>(this, prop.Name, prop.Name);
			}
			else if (prop.PropertyType == typeof(DateTime)) {
				return new EditDef<DateTime>(this, prop.Name, prop.Name);
			}
			else if (prop.PropertyType == typeof(decimal)) {
				return new DecimalEditDef(this, prop.Name, prop.Name);
			}
			else if (prop.PropertyType == typeof(string)) {
				return new TextEditDef(this, prop.Name, prop.Name);
			}
			else if (prop.PropertyType == typeof(byte[])) {
				return new ImageEditDef(this, prop.Name, prop.Name);
			}
			else if (prop.PropertyType.IsEnum) {
				return null;
			}
			else {
				var def = new TextEditDef(this, prop.Name, prop.Name);
				def.IsReadOnly = true;
				return def;
			}
		}

		public const string Name = "Name";
		public const string Server_Address = "ServerAddress";
		public const string Endpoint_Suffix = "EndpointSuffix";
		public const string Dummy_Server_Type = "DummyServerType";
		public const string Server_Type = "ServerType";
		public const string Port_Number = "PortNumber";
		public const string Use_SSL = "UseSSL";
		public const string Automatic_Login = "AutomaticLogin";

		public override MiveNia.Core.EditLists.IEditDef BuildCellDefinition(string colName) {
			var def = BuildDef(colName);
			if (colName.Equals(Name, StringComparison.CurrentCultureIgnoreCase)) {
				def.Caption = ResourceStrings.COL_NAME;
			}
			else if (colName.Equals(Server_Address, StringComparison.CurrentCultureIgnoreCase)) {
				def.Caption = ResourceStrings.COL_SERVER_ADDRESS;
			}
			else if (colName.Equals(Server_Type, StringComparison.CurrentCultureIgnoreCase)) {
                // ServerType is an enum, so BuildDef returned null for it. A selection list over
                // BaseConnection.TypeNames replaces it, and its change handler refreshes the form.
                def = new SimpleSelectionDef(this, colName, ResourceStrings.ServerType, BaseConnection.TypeNames);
				def.ValueUpdated += ServerTypeUpdated;
			}
			else if (colName.Equals(Port_Number, StringComparison.CurrentCultureIgnoreCase)) {
				def.Caption = ResourceStrings.PortNumber;
			}
			else if (colName.Equals(Use_SSL, StringComparison.CurrentCultureIgnoreCase)) {
				def.Caption = ResourceStrings.UseSSL;
			}
			else if (colName.Equals(Automatic_Login, StringComparison.CurrentCultureIgnoreCase)) {
				def.Caption = ResourceStrings.AutomaticLogin;
				// Checking automatic login also sets RememberCredentials to true; unchecking it
				// leaves that flag as it was.
				def.ValueUpdated += AutomaticLoginUpdated;
			}

			return def;
		}

		void ServerTypeUpdated(object sender, EditDefUpdateEventArgs e) {
			// The cells must be rebuilt because GetDefs drops the port column for IIS, so the set
			// of cells changes with the server type.
			TriggerRebuildCells();
			UpdateUI();
		}

		void SavePasswordUpdated(object sender, EditDefUpdateEventArgs e) {
			if (!bool.Parse(e.UpdatedValue.ToString())) {
				SetValue(Automatic_Login, false);
				UpdateUI();
			}
		}

		void AutomaticLoginUpdated(object sender, EditDefUpdateEventArgs e) {
			if (bool.Parse(e.UpdatedValue.ToString())) {
				Connection.RememberCredentials = bool.Parse(e.UpdatedValue.ToString());
			}
		}

		public override void SetValue(string colName, object value) {
			var prop = GetProp(colName);

            if (colName.Equals(Server_Type, StringComparison.CurrentCultureIgnoreCase))
            {
				// The selection list supplies the enum member's name as a string, parsed here with
				// case-sensitive matching. A name that is not a member, or a non-string value,
				// makes Enum.Parse throw.
				value = Enum.Parse(typeof(ServerType), value as string);
            }

			// Writes straight to the copy through reflection, so the value must already have the
			// property's type.
			prop.SetValue(Connection, value);
		}

		public override object GetValue(string colName, System.Type colType = null) {
			var prop = GetProp(colName);

			return prop.GetValue(Connection);
		}

		EditGroup EditGroup { get; set; }

		public override Dictionary<string, MiveNia.Core.EditLists.IEditDef> GetDefs() {
			// The group and its cell definitions are built once with five columns; later calls
			// reuse it, and only the IIS filter is applied again each time.
			if (EditGroup == null) {
                var columns = new List<string>
                {
                    Name, 
                    Server_Address, 
                    Server_Type,
                    Port_Number,
                    Automatic_Login
                };
                
                EditGroup = new EditGroup("Main", columns, BuildCellDefinition);
			}
            
            if (Connection.ServerType == ServerType.IIS)
            {
                // For IIS the PortNumber key is filtered out by exact match, so no port cell is
                // shown.
                return EditGroup.GetApprovedColumns()
                                .Where(kvp => !kvp.Key.Equals(Port_Number))
                                .ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
            }
            
            return EditGroup.GetApprovedColumns();
		}

        public event EventHandler RebuildCells;

		public void TriggerRebuildCells() {
			if (RebuildCells != null) {
				RebuildCells(this, new EventArgs());
			}
		}

        /// <summary>
        /// Determines if this connection can be deleted.
        /// </summary>
        /// <returns>true if this connection can be deleted, false otherwise.</returns>
        public bool CanDelete() {
            // Only a connection whose current name is in the existing list can be deleted; a new,
            // unsaved one cannot.
            return (_existingConnectionNames.Contains(Connection.Name));
        }

        /// <summary>
        /// Marks the connection as pending for deletion and triggers editing complete.
        /// </summary>
		public void DoDelete() {
            // Restoring the original name first lets HandleConnectionEditingFinished find and
            // remove the stored entry by name, even if the name was edited.
            CancelEdits();

            Connection.PendingDelete = true;
            TriggerEditingComplete();
		}

        /// <summary>
        /// Determines if this connection can be saved.
        /// </summary>
        /// <returns>true if the connection can be saved, false otherwise.</returns>
        public bool CanSave() {
            //checks to see if this edit helper is new or if the edit helpers name
            //is not currently taken
            return (!_existingConnectionNames.Contains(Connection.Name) ||
                    Connection.Name.Equals(_initialConnectionName));
		}

        /// <summary>
        /// Triggers the editing complete event the return the current connection state.
        /// </summary>
		public void DoSave() {
            // Clearing the flag makes the handler add the copy back at the front of the list,
            // where it becomes active.
            Connection.PendingDelete = false;
            TriggerEditingComplete();
		}

        /// <summary>
        /// Resets the connection name to its initial state.
        /// </summary>
        public void CancelEdits() {
            // Only the name is reverted; all other edited fields stay on the copy.
            Connection.Name = _initialConnectionName;
        }
    }
}
