/*
 * Shows read-only system information about the server and the device as an edit list. LoadData
 * must run before any value is read. It fetches a SystemInfoDTO from the mobile service, or, if
 * that fails, reports the error and builds a partial DTO from the service's cached version and SQL
 * product. It then stores the device OS and app versions passed in, and the server mode is
 * converted into a display label. GetDefs builds cell definitions for the chosen group's columns,
 * GetValue reads DTO properties by reflection, and GetDefsForEmail renders each shown caption and
 * value as a line of text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.EditLists;
using MiveNia.Mobile.PresenterLogic.EditLists;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers
{
	public class SystemInformationEditHelper : BaseEditListHelper
	{
		public const string MAIN_TAG = "Main";

		/// <summary>
		/// Column names per group. Each name must match a public property of SystemInfoDTO, because
		/// GetProp throws for any other name.
		/// </summary>
		public static readonly Dictionary<string, List<string>> EditGroups = new Dictionary<string, List<string>> () {
			{
				MAIN_TAG,
				new List<string>() {
					"ServerVersion",
					"ServerType",
					"ServerMode",
					"CompanyName",
					"DatabaseName",
					"DeviceAppVersion",
					"DeviceOSVersion",
				}
			},
		};

		/// <summary>
		/// Selects which group GetDefs returns, so it must be a key of EditGroups.
		/// </summary>
		public string EditListType { get; set; }

		public string OSVersionCaption { get; set; }

		public override string PreferredTitle {
			get {
				return ResourceStrings.SystemInformation;
			}
		}

		private Dictionary<string, PropertyInfo> _reflectedProperties;

		protected Dictionary<string, PropertyInfo> ReflectedProperties {
			get {
				if (_reflectedProperties == null)
					_reflectedProperties = typeof(MiveNia.Mobile.PresenterLogic.AlleViaService.SystemInfoDTO).GetProperties (BindingFlags.Instance | BindingFlags.Public).ToDictionary (p => p.Name, p => p);
				return _reflectedProperties;
			}
		}

		private MiveNia.Mobile.PresenterLogic.AlleViaService.SystemInfoDTO _systemInfo;

		public SystemInformationEditHelper ()
		{
			// Matches SetValue, which ignores every write.
			this.ReadOnly = true;
		}

		public SystemInformationEditHelper (string osVersionCaption, string editListType = MAIN_TAG)
			: this ()
		{
			this.OSVersionCaption = osVersionCaption;
			this.EditListType = editListType;
		}

		private Dictionary<string, EditGroup> _editGroups;

		public override Dictionary<string, IEditDef> GetDefs ()
		{
			if (_editGroups == null) {
				_editGroups = new Dictionary<string, EditGroup> ();

				(EditGroups.Keys).ToList ().ForEach (key => {
					this.AddEditGroup (key, EditGroups [key].ToArray ());
				});
			}

			// Fails with a dictionary lookup error if EditListType is not one of the EditGroups
			// keys.
			return _editGroups [this.EditListType].GetApprovedColumns ();
		}

		private void AddEditGroup (string tag, params string[] cols)
		{
			// The group is handed BuildCellDefinition as its builder for the definitions of its
			// column names.
			var editGroup = new EditGroup (tag: tag,
				groupColumns: cols.ToList (),
				buildEditDef: this.BuildCellDefinition);
			this._editGroups.Add (tag, editGroup);
		}

		public override IEditDef BuildCellDefinition (string colName)
		{
			IEditDef editdef = null;

			// Names are matched ignoring case, and an unknown name yields null.
			if (colName.Equals ("ServerVersion", StringComparison.OrdinalIgnoreCase)) {
				editdef = CreateReadOnlyDef (colName, ResourceStrings.ServerVersion);
			} else if (colName.Equals ("ServerType", StringComparison.OrdinalIgnoreCase)) {
				editdef = CreateReadOnlyDef (colName, ResourceStrings.ServerType);
			} else if (colName.Equals ("ServerMode", StringComparison.OrdinalIgnoreCase)) {
				editdef = CreateReadOnlyDef (colName, ResourceStrings.ServerMode);
			} else if (colName.Equals ("CompanyName", StringComparison.OrdinalIgnoreCase)) {
				editdef = CreateReadOnlyDef (colName, ResourceStrings.CompanyName);
			} else if (colName.Equals ("DatabaseName", StringComparison.OrdinalIgnoreCase)) {
				editdef = CreateReadOnlyDef (colName, ResourceStrings.DatabaseName);
			} else if (colName.Equals ("DeviceAppVersion", StringComparison.OrdinalIgnoreCase)) {
				editdef = CreateReadOnlyDef (colName, ResourceStrings.AppVersion);
			} else if (colName.Equals ("DeviceOSVersion", StringComparison.OrdinalIgnoreCase)) {
				// A caption passed to the constructor replaces the default OS version label.
				editdef = CreateReadOnlyDef (colName, OSVersionCaption ?? ResourceStrings.OSVersion);
			}

			return editdef;
		}

		private TextEditDef CreateReadOnlyDef (string name, string caption)
		{
			var editdef = new TextEditDef (this, name, caption);
			editdef.IsReadOnly = true;
			return editdef;
		}

		protected PropertyInfo GetProp (string colName)
		{
			if (!this.ReflectedProperties.ContainsKey (colName))
				throw new ArgumentOutOfRangeException (colName);

			return this.ReflectedProperties [colName];
		}

		public override object GetValue (string colName, Type colType = null)
		{
			// _systemInfo stays null until LoadData has run, so values can only be read after
			// loading.
			return this.GetProp (colName).GetValue (this._systemInfo);
		}

		public override void SetValue (string colName, object value)
		{
		}

		public void LoadData (string osVersion, string appVersion)
		{
			try {
				this._systemInfo = MobileService.SVC.GetSystemInformation ();
				// The raw mode string from the service is replaced by its display label. For
				// example, a value that parses as SqlProduct.GP becomes the GPOnly resource
				// string.
				_systemInfo.ServerMode = CleanServerMode (_systemInfo.ServerMode);
			} catch (Exception ex) {
				// The error is shown but not rethrown. Loading continues with a partial DTO, so
				// the list can still display.
				this.TriggerErrorPrompt (ex, ResourceMessages.FailedToLoadAllSystemInformation);

				this._systemInfo = new MiveNia.Mobile.PresenterLogic.AlleViaService.SystemInfoDTO ();
				// The null-conditional call leaves ServerVersion null when the service has no
				// cached version.
				this._systemInfo.ServerVersion = MobileService.ServerVersion?.ToString ();
				this._systemInfo.ServerMode = CleanServerMode (MobileService.CurrentSqlProduct);
			}
			// Device values are set after either branch, so they appear even when the server call
			// fails.
			this._systemInfo.DeviceOSVersion = osVersion;
			this._systemInfo.DeviceAppVersion = appVersion;
		}

		private string CleanServerMode (string serverMode)
		{
			SqlProduct sqlProduct;

			// A string that is not a SqlProduct name, including null, is treated as Unset and
			// shown with the could-not-load label.
			if (!Enum.TryParse<SqlProduct> (serverMode, out sqlProduct))
				sqlProduct = SqlProduct.Unset;

			return CleanServerMode (sqlProduct);
		}

		private string CleanServerMode (SqlProduct sqlProduct)
		{
			if (sqlProduct == SqlProduct.SP)
				return ResourceStrings.WithMiveNia;
			else if (sqlProduct == SqlProduct.GP)
				return ResourceStrings.GPOnly;
			else if (sqlProduct == SqlProduct.Unset)
				return ResourceStrings.CouldNotLoadVersion;
			else if (sqlProduct == SqlProduct.QB)
				return ResourceStrings.ERP;
			
			// Products with no label of their own fall back to their enum name.
			return sqlProduct.ToString ();
		}

		public string GetDefsForEmail ()
		{
			StringBuilder sb = new StringBuilder ();

			// Writes one "Caption: value" line per definition in GetDefs order. A null value
			// leaves nothing after the colon.
			GetDefs ().ToList ().ForEach (kvp => sb.AppendLine (string.Format ("{0}: {1}", kvp.Value.Caption, this.GetValue (kvp.Key))));
			return sb.ToString ();
		}
	}
}
