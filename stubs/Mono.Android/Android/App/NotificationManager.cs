// Stand-in for Android.App.NotificationManager: the status bar's notifications of the app, by id.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/NotificationManager", DoNotGenerateAcw = true)]
    public sealed class NotificationManager : Java.Lang.Object
    {
        internal static readonly NotificationManager Instance = new NotificationManager();

        private readonly Dictionary<int, Notification> _posted = new Dictionary<int, Notification>();
        private readonly List<NotificationChannel> _channels = new List<NotificationChannel>();

        private NotificationManager() { }

        public IList<NotificationChannel> NotificationChannels { get { lock (_channels) return _channels.ToArray(); } }

        /// <summary>The notifications on the status bar, by id (stand-in only).</summary>
        public IReadOnlyDictionary<int, Notification> Posted { get { lock (_posted) return new Dictionary<int, Notification>(_posted); } }

        public void CreateNotificationChannel(NotificationChannel channel)
        {
            lock (_channels)
            {
                // Here a channel with an id already known is replaced whole, while Android keeps
                // the existing channel and updates only some of its settings.
                _channels.RemoveAll(c => c.Id == channel.Id);
                _channels.Add(channel);
            }
        }

        public void Notify(int id, Notification notification)
        {
            lock (_posted)
                _posted[id] = notification;
        }

        public void Cancel(int id)
        {
            lock (_posted)
                _posted.Remove(id);
        }
    }
}
