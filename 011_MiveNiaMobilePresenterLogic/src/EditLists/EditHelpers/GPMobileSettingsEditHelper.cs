/*
 * Presents the app's local settings as an editable list. A GPMobileSettings object is filled from
 * local storage when the helper is constructed, and its public instance properties are found by
 * reflection and turned into cell definitions. GetValue and SetValue read and write those
 * properties by name. When the analytics cell reports a change, the new value is pushed to the
 * analytics controller and saved back to local storage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.EditLists;
using MiveNia.Core.ExtensionMethods;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers
{
	public class GPMobileSettingsEditHelper : BaseEditListHelper
	{
		private GPMobileSettings _settings;

		public override string PreferredTitle {
			get {
				return ResourceControls.Settings;
			}
		}

		public GPMobileSettingsEditHelper ()
		{
			// Defaults to false when nothing has been stored under this key yet.
			_settings = new GPMobileSettings {
				TrackUserAnalytics = LocalSettingsController.GetBool ("TrackUserAnalytics", false)
			};
		}

		private Dictionary<string, IEditDef> _defs;

		public override Dictionary<string, IEditDef> GetDefs ()
		{
			// Built once and cached, so later calls return the same dictionary and the
			// ValueUpdated handler is attached only once per cell.
			if (_defs == null) {
				_defs = new Dictionary<string, IEditDef> ();

				foreach (string key in this.ReflectedProperties.Keys) {
					// Every public property gets a key, but BuildCellDefinition returns null for
					// any name other than TrackUserAnalytics, so such keys map to null.
					_defs.Add (key, this.BuildCellDefinition (key));
				}
			}

			return _defs;
		}

		private Dictionary<string, PropertyInfo> _reflectedProperties;

		protected Dictionary<string, PropertyInfo> ReflectedProperties {
			get {
				if (_reflectedProperties == null)
					_reflectedProperties = typeof(GPMobileSettings).GetProperties (BindingFlags.Instance | BindingFlags.Public).ToDictionary (p => p.Name, p => p);
				return _reflectedProperties;
			}
		}

		public override IEditDef BuildCellDefinition (string colName)
		{
			IEditDef editdef = null;

			if (colName.spEquals ("TrackUserAnalytics")) {
				editdef = new EditDef<bool> (this, colName, ResourceStrings.TrackUserAnalytics);
				editdef.ValueUpdated += OnTrackUserAnalyticsChanged;
			}

			return editdef;
		}

		void OnTrackUserAnalyticsChanged (object sender, EditDefUpdateEventArgs e)
		{
			// Collection stays off in demo mode even when the user turns tracking on.
			AnalyticsController.Instance.SetAnalyticsCollectionEnabled (this._settings.TrackUserAnalytics && !Core.Framework.App.IsDemo);
			LocalSettingsController.PutBool ("TrackUserAnalytics", _settings.TrackUserAnalytics);
		}

		public override object GetValue (string colName, Type colType = null)
		{
			if (this.ReflectedProperties.ContainsKey (colName))
				return this.ReflectedProperties [colName].GetValue (this._settings);
			return null;
		}

		public override void SetValue (string colName, object value)
		{
			if (!ReflectedProperties.ContainsKey (colName))
				return;

			var prop = ReflectedProperties [colName];
			// Convert.ChangeType accepts input such as the string "True" for a bool property. A
			// value that cannot be converted throws here instead of being stored.
			value = Convert.ChangeType (value, prop.PropertyType);
			prop.SetValue (this._settings, value);
		}
	}
}
