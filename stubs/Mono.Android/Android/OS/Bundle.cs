// Stand-in for Android.OS.Bundle: keyed values of the simple types, as Android keeps them. A
// getter of another type than the stored value gives the default, as on Android.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object> _map = new Dictionary<string, object>();

        public Bundle() { }
        public Bundle(Bundle b) { if (b != null) PutAll(b); }

        public int Size() { return _map.Count; }
        public bool IsEmpty => _map.Count == 0;
        public ICollection<string> KeySet() { return new List<string>(_map.Keys); }
        public bool ContainsKey(string key) { return _map.ContainsKey(key); }
        public void Remove(string key) { _map.Remove(key); }
        public void Clear() { _map.Clear(); }
        public void PutAll(Bundle bundle) { foreach (var p in bundle._map) _map[p.Key] = p.Value; }
        /// <summary>
        /// Android's Get returns a Java.Lang.Object, with numbers boxed as Java.Lang.Integer and
        /// similar types, but here the stored .NET value comes back.
        /// </summary>
        public object Get(string key) { object v; return _map.TryGetValue(key, out v) ? v : null; }

        internal void Put(string key, object value) { _map[key] = value; }

        private T Get<T>(string key, T defaultValue)
        {
            object v;
            return _map.TryGetValue(key, out v) && v is T ? (T)v : defaultValue;
        }

        public void PutString(string key, string value) { Put(key, value); }
        public void PutBoolean(string key, bool value) { Put(key, value); }
        public void PutInt(string key, int value) { Put(key, value); }
        public void PutLong(string key, long value) { Put(key, value); }
        public void PutFloat(string key, float value) { Put(key, value); }
        public void PutDouble(string key, double value) { Put(key, value); }
        public void PutStringArray(string key, string[] value) { Put(key, value); }
        public void PutIntArray(string key, int[] value) { Put(key, value); }
        public void PutByteArray(string key, byte[] value) { Put(key, value); }
        public void PutBundle(string key, Bundle value) { Put(key, value); }
        public void PutStringArrayList(string key, IList<string> value) { Put(key, value == null ? null : new List<string>(value)); }
        public void PutIntegerArrayList(string key, IList<Java.Lang.Integer> value) { Put(key, value == null ? null : new List<Java.Lang.Integer>(value)); }

        public string GetString(string key) { return Get<string>(key, null); }
        public string GetString(string key, string defaultValue) { return Get(key, defaultValue) ?? defaultValue; }
        public bool GetBoolean(string key) { return Get(key, false); }
        public bool GetBoolean(string key, bool defaultValue) { return Get(key, defaultValue); }
        public int GetInt(string key) { return Get(key, 0); }
        public int GetInt(string key, int defaultValue) { return Get(key, defaultValue); }
        public long GetLong(string key) { return Get(key, 0L); }
        public long GetLong(string key, long defaultValue) { return Get(key, defaultValue); }
        public float GetFloat(string key) { return Get(key, 0f); }
        public float GetFloat(string key, float defaultValue) { return Get(key, defaultValue); }
        public double GetDouble(string key) { return Get(key, 0d); }
        public double GetDouble(string key, double defaultValue) { return Get(key, defaultValue); }
        public string[] GetStringArray(string key) { return Get<string[]>(key, null); }
        public int[] GetIntArray(string key) { return Get<int[]>(key, null); }
        public byte[] GetByteArray(string key) { return Get<byte[]>(key, null); }
        public Bundle GetBundle(string key) { return Get<Bundle>(key, null); }
        public IList<string> GetStringArrayList(string key) { return Get<List<string>>(key, null); }
        public IList<Java.Lang.Integer> GetIntegerArrayList(string key) { return Get<List<Java.Lang.Integer>>(key, null); }
    }
}
