// Stand-in for AndroidX.LocalBroadcastManager.Content.LocalBroadcastManager: broadcasts inside the
// app, delivered at once to each receiver whose filter has the intent's action.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;

namespace AndroidX.LocalBroadcastManager.Content
{
    [Register("androidx/localbroadcastmanager/content/LocalBroadcastManager", DoNotGenerateAcw = true)]
    public sealed class LocalBroadcastManager : Java.Lang.Object
    {
        private static readonly LocalBroadcastManager _instance = new LocalBroadcastManager();
        private readonly List<KeyValuePair<BroadcastReceiver, IntentFilter>> _receivers = new List<KeyValuePair<BroadcastReceiver, IntentFilter>>();
        private Context _context;

        private LocalBroadcastManager() { }

        public static LocalBroadcastManager GetInstance(Context context)
        {
            _instance._context = context.ApplicationContext ?? context;
            return _instance;
        }

        public void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (_receivers)
                _receivers.Add(new KeyValuePair<BroadcastReceiver, IntentFilter>(receiver, filter));
        }

        public void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (_receivers)
                _receivers.RemoveAll(r => r.Key == receiver);
        }

        /// <summary>
        /// Matches by action alone and delivers at once; AndroidX matches the full filter,
        /// delivering later.
        /// </summary>
        public bool SendBroadcast(Intent intent)
        {
            List<BroadcastReceiver> receivers;
            lock (_receivers)
                receivers = _receivers.Where(r => r.Value.HasAction(intent.Action)).Select(r => r.Key).ToList();
            foreach (var receiver in receivers)
                receiver.OnReceive(_context, intent);
            return receivers.Any();
        }
    }
}
