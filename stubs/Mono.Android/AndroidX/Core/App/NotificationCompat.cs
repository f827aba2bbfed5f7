// Stand-in for AndroidX.Core.App.NotificationCompat and its Builder: a notification put together
// step by step.
using Android.App;
using Android.Content;
using Android.Runtime;

namespace AndroidX.Core.App
{
    /// <summary>
    /// The Builder's context and the SetOnlyAlertOnce flag are dropped, unlike Android, where that
    /// flag makes later updates of the same notification alert only once.
    /// </summary>
    [Register("androidx/core/app/NotificationCompat", DoNotGenerateAcw = true)]
    public class NotificationCompat : Java.Lang.Object
    {
        [Register("androidx/core/app/NotificationCompat$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            private readonly string _channelId;
            private string _title;
            private string _text;
            private int _smallIcon;
            private PendingIntent _contentIntent;
            private bool _ongoing;
            private bool _autoCancel;
            private int _max;
            private int _progress;
            private bool _indeterminate;

            public Builder(Context context, string channelId) { _channelId = channelId; }

            public Builder SetContentTitle(string title) { _title = title; return this; }
            public Builder SetContentText(string text) { _text = text; return this; }
            public Builder SetSmallIcon(int icon) { _smallIcon = icon; return this; }
            public Builder SetContentIntent(PendingIntent intent) { _contentIntent = intent; return this; }
            public Builder SetOngoing(bool ongoing) { _ongoing = ongoing; return this; }
            public Builder SetAutoCancel(bool autoCancel) { _autoCancel = autoCancel; return this; }
            public Builder SetOnlyAlertOnce(bool onlyAlertOnce) { return this; }

            public Builder SetProgress(int max, int progress, bool indeterminate)
            {
                _max = max;
                _progress = progress;
                _indeterminate = indeterminate;
                return this;
            }

            public Notification Build()
            {
                return new Notification
                {
                    ChannelId = _channelId,
                    Title = _title,
                    Text = _text,
                    SmallIcon = _smallIcon,
                    ContentIntent = _contentIntent,
                    Ongoing = _ongoing,
                    AutoCancel = _autoCancel,
                    ProgressMax = _max,
                    Progress = _progress,
                    ProgressIndeterminate = _indeterminate,
                };
            }
        }
    }
}
