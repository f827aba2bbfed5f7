// Stand-in for Android's shared preferences implementation: one XML file a name, in Android's own
// format (<map><string name="k">v</string><int name="k" value="1" />...</map>). Every read loads the
// file; an editor's Commit loads, applies its changes and writes back under one lock.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Android.Content
{
    internal sealed class SharedPreferencesFile : Java.Lang.Object, ISharedPreferences
    {
        private static readonly object _lock = new object();
        private readonly string _path;

        public SharedPreferencesFile(string path) { _path = path; }

        private Dictionary<string, object> Load()
        {
            var map = new Dictionary<string, object>();
            if (!File.Exists(_path))
                return map;
            foreach (var e in XDocument.Load(_path).Root.Elements())
            {
                var key = (string)e.Attribute("name");
                var value = (string)e.Attribute("value");
                // Unknown elements, such as Android's set of strings, are skipped, so such keys
                // are absent here.
                switch (e.Name.LocalName)
                {
                    case "string": map[key] = e.Value; break;
                    case "boolean": map[key] = bool.Parse(value); break;
                    case "int": map[key] = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "long": map[key] = long.Parse(value, CultureInfo.InvariantCulture); break;
                    case "float": map[key] = float.Parse(value, CultureInfo.InvariantCulture); break;
                }
            }
            return map;
        }

        private void Save(Dictionary<string, object> map)
        {
            var root = new XElement("map", map.Select(p =>
                p.Value is string s ? new XElement("string", new XAttribute("name", p.Key), s)
                : new XElement(p.Value is bool ? "boolean" : p.Value is int ? "int" : p.Value is long ? "long" : "float",
                    new XAttribute("name", p.Key), new XAttribute("value", Convert.ToString(p.Value, CultureInfo.InvariantCulture).ToLowerInvariant()))));
            Directory.CreateDirectory(Path.GetDirectoryName(_path));
            var temp = _path + ".tmp";
            new XDocument(root).Save(temp);
            if (File.Exists(_path))
                File.Delete(_path);
            File.Move(temp, _path);
        }

        private T Get<T>(string key, T defValue)
        {
            lock (_lock)
            {
                object value;
                if (!Load().TryGetValue(key, out value))
                    return defValue;
                // As on Android, a value stored under another type is an error.
                if (!(value is T))
                    throw new InvalidCastException(string.Format("{0} is a {1}, not a {2}", key, value.GetType().Name, typeof(T).Name));
                return (T)value;
            }
        }

        public IDictionary<string, object> All { get { lock (_lock) return Load(); } }
        public bool Contains(string key) { lock (_lock) return Load().ContainsKey(key); }
        public ISharedPreferencesEditor Edit() { return new Editor(this); }
        public bool GetBoolean(string key, bool defValue) { return Get(key, defValue); }
        public float GetFloat(string key, float defValue) { return Get(key, defValue); }
        public int GetInt(string key, int defValue) { return Get(key, defValue); }
        public long GetLong(string key, long defValue) { return Get(key, defValue); }
        public string GetString(string key, string defValue) { return Get(key, defValue); }

        private sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            private readonly SharedPreferencesFile _prefs;
            private readonly List<Action<Dictionary<string, object>>> _changes = new List<Action<Dictionary<string, object>>>();
            private bool _clear;

            public Editor(SharedPreferencesFile prefs) { _prefs = prefs; }

            private ISharedPreferencesEditor Put(string key, object value)
            {
                // A null string removes the key, as on Android.
                _changes.Add(m => { if (value == null) m.Remove(key); else m[key] = value; });
                return this;
            }

            public ISharedPreferencesEditor PutBoolean(string key, bool value) { return Put(key, value); }
            public ISharedPreferencesEditor PutFloat(string key, float value) { return Put(key, value); }
            public ISharedPreferencesEditor PutInt(string key, int value) { return Put(key, value); }
            public ISharedPreferencesEditor PutLong(string key, long value) { return Put(key, value); }
            public ISharedPreferencesEditor PutString(string key, string value) { return Put(key, value); }
            public ISharedPreferencesEditor Remove(string key) { _changes.Add(m => m.Remove(key)); return this; }
            public ISharedPreferencesEditor Clear() { _clear = true; return this; }

            /// <summary>
            /// Returns true or throws, where Android's Commit returns false when the write fails.
            /// </summary>
            public bool Commit()
            {
                lock (_lock)
                {
                    var map = _clear ? new Dictionary<string, object>() : _prefs.Load();
                    foreach (var change in _changes)
                        change(map);
                    _prefs.Save(map);
                }
                _changes.Clear();
                _clear = false;
                return true;
            }

            /// <summary>
            /// Writes to disk before returning, where Android's Apply updates memory at once and
            /// writes in the background.
            /// </summary>
            public void Apply() { Commit(); }
        }
    }
}
