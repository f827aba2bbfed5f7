/*
 * Sends analytics events and screen names to Firebase Analytics on Android, and supplies the
 * Firebase parameter and event names to the shared base controller. An event is dropped when its
 * name is blank, its parameters are null or collection is disabled. Each call fetches the Firebase
 * instance for the current activity.
 */
using System.Collections.Generic;
using System.Reflection;

using Android.App;
using Android.OS;

using Firebase.Analytics;

using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;

namespace MiveNia.Mobile.UI.And.Misc
{
	public class AndroidFirebaseAnalyticsController : FirebaseAnalyticsController
	{
		protected override string ScreenNameParam
		{
			get { return FirebaseAnalytics.Param.ScreenName; }
		}

		protected override string ScreenClassParam
		{
			get { return FirebaseAnalytics.Param.ScreenClass; }
		}

		protected override string ScreenViewParam
		{
			get { return FirebaseAnalytics.Event.ScreenView; }
		}
		
		public AndroidFirebaseAnalyticsController(bool hasOfflineMode) : base(hasOfflineMode)
		{
		}

		public override void LogEvent(string eventName, Dictionary<string, object> parameters)
		{
			if (string.IsNullOrWhiteSpace(eventName) || parameters == null || !_isEnabled)
				return;

			var firebaseAnalytics = FirebaseAnalytics.GetInstance(GlobalApplication.CurrentActivity);
			var bundle = new Bundle();
			// Every value is sent as a string, and a null value is passed on as a null string.
			foreach (var parameter in parameters)
				bundle.PutString(parameter.Key, parameter.Value?.ToString());
				
			firebaseAnalytics.LogEvent(eventName, bundle);
		}
		
		public override void SetAnalyticsCollectionEnabled(bool isEnabled)
		{
			base.SetAnalyticsCollectionEnabled(isEnabled);
			
			var firebaseAnalytics = FirebaseAnalytics.GetInstance(GlobalApplication.CurrentActivity);
			firebaseAnalytics.SetAnalyticsCollectionEnabled(isEnabled);
		}

		/// <summary>
		/// The name is chosen in this order: the module attribute's display name in the logging
		/// culture, then the activity attribute's label, then the type name. For example, a screen
		/// type with neither attribute is logged under its class name.
		/// </summary>
		protected override string GetScreenName(object screen)
		{
			var screenType = screen.GetType();
			var moduleAttribute = screenType.GetCustomAttribute<ModuleAttribute>() as ModuleAttribute;
			var screenName = moduleAttribute?.GetDisplayName(_loggingCulture);
			if (string.IsNullOrWhiteSpace(screenName))
			{
				var activityAttribute = screenType.GetCustomAttribute<ActivityAttribute>() as ActivityAttribute;
				screenName = (string.IsNullOrWhiteSpace(activityAttribute?.Label))
					? screenType.Name
					: activityAttribute.Label;
			}
			return screenName;
		}

	}
}
