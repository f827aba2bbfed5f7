// Stand-in for Android.Content.Res.Resources: the app's resources, read from a res folder laid out
// as Android's (raw/, values/strings.xml, layout/), with names found through the app's Resource
// class. The host names both with Load.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
    [Register("android/content/res/Resources", DoNotGenerateAcw = true)]
    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources Instance = new Resources();

        private static readonly Dictionary<int, KeyValuePair<string, string>> _names = new Dictionary<int, KeyValuePair<string, string>>();
        private static string _folder;

        /// <summary>Stand-in only: the res folder and the Resource class whose nested classes
        /// (Raw, Layout, String, Id, ...) name each id.</summary>
        public static void Load(string resFolder, Type resourceClass)
        {
            _folder = resFolder;
            lock (_names)
                foreach (var nested in resourceClass.GetNestedTypes())
                    foreach (var field in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                        _names[(int)field.GetValue(null)] = new KeyValuePair<string, string>(nested.Name.ToLowerInvariant(), field.Name);
        }

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();
        public Configuration Configuration { get; } = new Configuration();

        /// <summary>
        /// Every drawable is decoded as a bitmap, where Android also inflates XML and vector
        /// drawables.
        /// </summary>
        public Android.Graphics.Drawables.Drawable GetDrawable(int id)
        {
            return new Android.Graphics.Drawables.BitmapDrawable(this, Android.Graphics.BitmapFactory.DecodeResource(this, id));
        }

        private KeyValuePair<string, string> Name(int id)
        {
            lock (_names)
            {
                KeyValuePair<string, string> name;
                if (_folder == null || !_names.TryGetValue(id, out name))
                    throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
                return name;
            }
        }

        public string GetResourceEntryName(int resid) { return Name(resid).Value; }

        public string GetResourceTypeName(int resid) { return Name(resid).Key; }

        /// <summary>
        /// defPackage is ignored and name must be a bare entry name, where Android also accepts
        /// package:type/name; as on Android, 0 means no match.
        /// </summary>
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            lock (_names)
                return _names.Where(p => p.Value.Key == defType && p.Value.Value == name).Select(p => p.Key).FirstOrDefault();
        }

        /// <summary>The file of a resource: res/TYPE/NAME.* (stand-in only).</summary>
        public string GetResourceFile(int id)
        {
            var name = Name(id);
            var dir = Path.Combine(_folder, name.Key);
            var file = Directory.Exists(dir) ? Directory.GetFiles(dir).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == name.Value) : null;
            if (file == null)
                throw new NotFoundException("File res/" + name.Key + "/" + name.Value + " from resource ID #0x" + id.ToString("x"));
            return file;
        }

        public System.IO.Stream OpenRawResource(int id) { return File.OpenRead(GetResourceFile(id)); }

        /// <summary>
        /// Only values/strings.xml is read, with no locale folders such as values-fr and none of
        /// the backslash unescaping Android applies.
        /// </summary>
        public string GetString(int id)
        {
            var name = Name(id).Value;
            var strings = Path.Combine(_folder, "values", "strings.xml");
            var value = File.Exists(strings)
                ? XDocument.Load(strings).Root.Elements("string").FirstOrDefault(e => (string)e.Attribute("name") == name)
                : null;
            if (value == null)
                throw new NotFoundException("String resource ID #0x" + id.ToString("x"));
            return value.Value;
        }

        /// <summary>A colour of the res folder's values (#RGB, #RRGGBB or #AARRGGBB).</summary>
        public Android.Graphics.Color GetColor(int id)
        {
            var name = Name(id).Value;
            var values = Path.Combine(_folder, "values");
            var value = Directory.Exists(values)
                ? Directory.GetFiles(values, "*.xml").SelectMany(f => XDocument.Load(f).Root.Elements("color")).FirstOrDefault(e => (string)e.Attribute("name") == name)
                : null;
            if (value == null)
                throw new NotFoundException("Color resource ID #0x" + id.ToString("x"));
            var text = value.Value.Trim();
            if (text.Length == 4)
                text = "#" + text[1] + text[1] + text[2] + text[2] + text[3] + text[3];
            return Android.Graphics.Color.ParseColor(text);
        }

        /// <summary>
        /// The theme is ignored, where Android uses it to resolve theme attribute references.
        /// </summary>
        public int GetColor(int id, Theme theme) { return GetColor(id); }

        /// <summary>The styles applied to a screen.</summary>
        public class Theme : Java.Lang.Object
        {
            private readonly System.Collections.Generic.List<int> _styles = new System.Collections.Generic.List<int>();

            public System.Collections.Generic.IReadOnlyList<int> Styles => _styles;

            /// <summary>
            /// force is ignored, where Android uses it to decide whether the style overrides
            /// attributes already set.
            /// </summary>
            public void ApplyStyle(int resId, bool force) { _styles.Add(resId); }
        }

        public class NotFoundException : Java.Lang.Exception
        {
            public NotFoundException() { }
            public NotFoundException(string name) : base(name) { }
        }
    }
}
