// Stand-in for Firebase.Analytics.FirebaseAnalytics: the app's one analytics instance. Nothing is
// sent anywhere: logged events are kept in Events while collection is enabled.
using System.Collections.Generic;
using Android.Content;
using Android.OS;

namespace Firebase.Analytics
{
    public sealed class FirebaseAnalytics : Java.Lang.Object
    {
        private static FirebaseAnalytics _instance;
        private readonly List<KeyValuePair<string, Bundle>> _events = new List<KeyValuePair<string, Bundle>>();

        private FirebaseAnalytics() { }

        public static FirebaseAnalytics GetInstance(Context context)
        {
            return _instance ?? (_instance = new FirebaseAnalytics());
        }

        public bool IsCollectionEnabled { get; private set; } = true;

        /// <summary>The events logged so far, oldest first (stand-in only).</summary>
        public IReadOnlyList<KeyValuePair<string, Bundle>> Events
        {
            get { lock (_events) return _events.ToArray(); }
        }

        public void LogEvent(string name, Bundle parameters)
        {
            if (!IsCollectionEnabled)
                return;
            lock (_events)
                _events.Add(new KeyValuePair<string, Bundle>(name, parameters));
        }

        public void SetAnalyticsCollectionEnabled(bool enabled)
        {
            IsCollectionEnabled = enabled;
        }

        public sealed class Event
        {
            public const string ScreenView = "screen_view";
        }

        public sealed class Param
        {
            public const string ScreenClass = "screen_class";
            public const string ScreenName = "screen_name";
        }
    }
}
