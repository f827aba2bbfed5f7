/*
 * Abstract base for analytics back ends, reached through the settable static Instance; subclasses
 * supply event and screen logging and may extend the enabled switch. AskToEnableAnalytics shows a
 * non-cancelable allow-or-deny prompt. Either answer stores the choice, and the fact that the user
 * was asked, in local settings before applying it.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Core.Misc
{
	public abstract class AnalyticsController
	{
		public const string TRACK_USER_ANALYTICS = "TrackUserAnalytics";
		public const string HAS_ASKED_TO_ENABLE_ANALYTICS = "HasAskedToEnableAnalytics";

		public AnalyticsController()
		{
			_loggingCulture = new CultureInfo("en-US");
		}

		protected readonly CultureInfo _loggingCulture;
		protected bool _isEnabled;

		public abstract void LogEvent(string eventName, Dictionary<string, object> parameters);
		public abstract void LogScreenView(object screen);

		public virtual void SetAnalyticsCollectionEnabled(bool isEnabled)
		{
			_isEnabled = isEnabled;
		}

		public static AnalyticsController Instance { get; set; }

		public void AskToEnableAnalytics()
		{
			Utils.ShowPrompt(ResourceMessages.TrackUserAnalyticsPromptTitle, ResourceMessages.TrackUserAnalyticsPromptMessage,
				ResourceControls.Allow, () => OnAnalyticsPromptOptionSelected(true),
				ResourceControls.DontAllow, () => OnAnalyticsPromptOptionSelected(false), null, null, false);
		}

		private void OnAnalyticsPromptOptionSelected(bool shouldTrack)
		{
			LocalSettingsController.PutBool(TRACK_USER_ANALYTICS, shouldTrack);
			LocalSettingsController.PutBool(HAS_ASKED_TO_ENABLE_ANALYTICS, true);
			SetAnalyticsCollectionEnabled(shouldTrack);
		}

		/// <summary>
		/// Uses the display name of a ModuleAttribute on the screen's type, resolved in the fixed
		/// en-US culture whatever the device language, and falls back to the type name.
		/// </summary>
		protected virtual string GetScreenName(object screen)
		{
			var type = screen.GetType();
			var moduleTitle = type.GetCustomAttribute(typeof(ModuleAttribute)) as ModuleAttribute;
			return moduleTitle != null ? moduleTitle.GetDisplayName(_loggingCulture) : type.Name;
		}
	}
}
