/*
 * Builds a screen-view analytics event from any screen object and hands it to the base LogEvent.
 * The event carries the screen's name, its runtime class name and, when the subclass enabled
 * offline mode, the app's offline state. Subclasses may override each parameter and event name.
 */
using System.Collections.Generic;
using MiveNia.Core.Framework;

namespace MiveNia.Core.Misc
{
	public abstract class FirebaseAnalyticsController : AnalyticsController
	{
		private readonly bool _hasOfflineMode;

		protected virtual string ScreenNameParam => "screen_name";
		protected virtual string ScreenClassParam => "screen_class";
		protected virtual string ScreenViewParam => "screen_view";
		protected virtual string IsOfflineParam => "is_offline";

		public FirebaseAnalyticsController(bool hasOfflineMode)
		{
			_hasOfflineMode = hasOfflineMode;
		}

		public override void LogScreenView(object screen)
		{
			if (screen == null || !_isEnabled) return;

			var parameters = new Dictionary<string, object>
			{
				{ ScreenNameParam, GetScreenName(screen) },
				{ ScreenClassParam, screen.GetType().Name }
			};

			if (_hasOfflineMode)
				parameters.Add(IsOfflineParam, App.IsOffline);

			LogEvent(ScreenViewParam, parameters);
		}
	}
}
