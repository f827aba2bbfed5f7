// Stand-in for Android.Content.Context: the app's environment. Here the app lives in one data
// folder (ANDROID_DATA_DIR, or "android-data" under the user's local application data), shared
// preferences are files in it, assets and resources come from the folders the host names.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";
        public const string LocationService = "location";
        public const string PrintService = "print";
        public const string WifiService = "wifi";
        public const string LayoutInflaterService = "layout_inflater";
        public const string WindowService = "window";
        public const string NotificationService = "notification";
        public const string BluetoothService = "bluetooth";
        public const string ConnectivityService = "connectivity";

        private static string _dataFolder;
        private static readonly List<KeyValuePair<BroadcastReceiver, IntentFilter>> _receivers = new List<KeyValuePair<BroadcastReceiver, IntentFilter>>();

        protected Context() { }
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The app's data folder (stand-in only): made on first use.</summary>
        public static string DataFolder
        {
            get
            {
                if (_dataFolder == null)
                {
                    var folder = System.Environment.GetEnvironmentVariable("ANDROID_DATA_DIR");
                    if (string.IsNullOrEmpty(folder))
                        folder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData, System.Environment.SpecialFolderOption.Create), "android-data");
                    Directory.CreateDirectory(folder);
                    _dataFolder = folder;
                }
                return _dataFolder;
            }
            set { _dataFolder = value; }
        }

        public virtual string PackageName => "com.mivenia.mobile";

        /// <summary>The app's cache folder, "cache" in the data folder.</summary>
        public virtual Java.IO.File CacheDir
        {
            get
            {
                var dir = new Java.IO.File(Path.Combine(DataFolder, "cache"));
                dir.Mkdirs();
                return dir;
            }
        }

        public virtual Context ApplicationContext => Android.App.Application.Context;

        public virtual AssetManager Assets => AssetManager.Instance;

        public virtual Resources Resources => Resources.Instance;

        public virtual ContentResolver ContentResolver => ContentResolver.Instance;

        public virtual Android.Content.PM.PackageManager PackageManager => new Android.Content.PM.PackageManager(this);

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            return new SharedPreferencesFile(Path.Combine(DataFolder, "shared_prefs", name + ".xml"));
        }

        public string GetString(int resId)
        {
            return Resources.GetString(resId);
        }

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            if (name == WindowService)
                return new Android.Views.WindowManagerImpl(this);
            if (name == BluetoothService)
                return Android.Bluetooth.BluetoothManager.Instance;
            if (name == LayoutInflaterService)
                return new Android.Views.LayoutInflater(this);
            if (name == InputMethodService)
                return Android.Views.InputMethods.InputMethodManager.Instance;
            if (name == LocationService)
                return Android.Locations.LocationManager.Instance;
            if (name == NotificationService)
                return Android.App.NotificationManager.Instance;
            if (name == PrintService)
                return Android.Print.PrintManager.Instance;
            if (name == WifiService)
                return Android.Net.Wifi.WifiManager.Instance;
            // Any other name, ConnectivityService included, gives null here, where Android serves
            // many more services.
            return null;
        }

        public virtual void StartActivity(Intent intent)
        {
            Android.App.Activity.Launch(this, intent, -1);
        }

        public void StartActivity(Type type)
        {
            StartActivity(new Intent(this, type));
        }

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (_receivers)
                _receivers.Add(new KeyValuePair<BroadcastReceiver, IntentFilter>(receiver, filter));
            // This stub always returns null. Android returns the last sticky broadcast that
            // matches the filter, if there is one.
            return null;
        }

        public virtual void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (_receivers)
                _receivers.RemoveAll(r => r.Key == receiver);
        }

        /// <summary>Delivers the intent to each registered receiver whose filter has its action.</summary>
        public virtual void SendBroadcast(Intent intent)
        {
            List<KeyValuePair<BroadcastReceiver, IntentFilter>> receivers;
            lock (_receivers)
                receivers = new List<KeyValuePair<BroadcastReceiver, IntentFilter>>(_receivers);
            // Receivers run at once on the calling thread, before SendBroadcast returns. Android
            // delivers broadcasts asynchronously on the main thread.
            foreach (var r in receivers)
                if (r.Value == null || r.Value.HasAction(intent.Action))
                    r.Key.OnReceive(this, intent);
        }
    }
}
