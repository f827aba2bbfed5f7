// Stand-in for Android.Views.LayoutInflater: builds views from a layout file of the res folder
// (see Resources.Load). A tag names a class of Android.Widget, Android.Views or Android.Webkit, or
// a full class name (androidx.a.b.C is AndroidX.A.B.C); ids, text, hint and visibility are set
// from the android: attributes.
using System;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    [Register("android/view/LayoutInflater", DoNotGenerateAcw = true)]
    public class LayoutInflater : Java.Lang.Object
    {
        private static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

        protected internal LayoutInflater(Context context) { Context = context; }

        public Context Context { get; }

        public static LayoutInflater From(Context context) { return new LayoutInflater(context); }

        public View Inflate(int resource, ViewGroup root) { return Inflate(resource, root, root != null); }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var element = XDocument.Load(Context.Resources.GetResourceFile(resource)).Root;
            if (element.Name.LocalName == "merge")
            {
                // This stub throws InvalidOperationException, where Android throws
                // InflateException with this message.
                if (root == null || !attachToRoot)
                    throw new InvalidOperationException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                AddChildren(element, root);
                return root;
            }
            // Unlike Android, when root is given but attachToRoot is false, the root's layout
            // params are not built from the tag's attributes and set on the returned view.
            var view = Create(element);
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        private void AddChildren(XElement element, ViewGroup parent)
        {
            // A requestFocus tag is skipped here, while Android gives the focus to the parent it
            // sits in.
            foreach (var child in element.Elements())
            {
                if (child.Name.LocalName == "include")
                {
                    // Only the layout name is used; Android also applies the include tag's id and
                    // visibility to the included view.
                    var layout = ((string)child.Attribute("layout")).Split('/').Last();
                    Inflate(Context.Resources.GetIdentifier(layout, "layout", null), parent, true);
                }
                else if (child.Name.LocalName != "requestFocus")
                    parent.AddView(Create(child));
            }
        }

        private View Create(XElement element)
        {
            var name = element.Name.LocalName == "view" ? (string)element.Attribute("class") : element.Name.LocalName;
            // Android reports this as InflateException rather than InvalidOperationException.
            var type = FindType(name) ?? throw new InvalidOperationException("Error inflating class " + name);
            var attrs = new AttributeSet(element);
            // Falls back to the Context-only constructor, while Android requires a constructor
            // taking Context and AttributeSet.
            var view = (View)(type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) }) != null
                ? Activator.CreateInstance(type, Context, attrs)
                : Activator.CreateInstance(type, Context));

            var id = (string)element.Attribute(AndroidNs + "id");
            if (id != null)
            {
                // "@android:id/list" is one of Android's own ids (Android.Resource.Id.List), the others the app's.
                var idName = id.Split('/').Last();
                view.Id = id.StartsWith("@android:")
                    ? (int)(typeof(Android.Resource.Id).GetField(char.ToUpperInvariant(idName[0]) + idName.Substring(1))?.GetRawConstantValue() ?? 0)
                    : Context.Resources.GetIdentifier(idName, "id", null);
            }
            var visibility = (string)element.Attribute(AndroidNs + "visibility");
            if (visibility == "gone")
                view.Visibility = ViewStates.Gone;
            else if (visibility == "invisible")
                view.Visibility = ViewStates.Invisible;
            if ((string)element.Attribute(AndroidNs + "enabled") == "false")
                view.Enabled = false;
            if (view is TextView text)
            {
                text.Text = Value((string)element.Attribute(AndroidNs + "text")) ?? text.Text;
                text.Hint = Value((string)element.Attribute(AndroidNs + "hint")) ?? text.Hint;
            }
            if (view is ViewGroup group)
                AddChildren(element, group);
            return view;
        }

        private string Value(string value)
        {
            if (value != null && value.StartsWith("@string/"))
                return Context.Resources.GetString(Context.Resources.GetIdentifier(value.Substring(8), "string", null));
            return value;
        }

        private static Type FindType(string name)
        {
            var names = name.Contains('.')
                ? new[] { name, string.Join(".", name.Split('.').Select(s => s.Length == 0 ? s : char.ToUpperInvariant(s[0]) + s.Substring(1))) }
                : new[] { "Android.Widget." + name, "Android.Views." + name, "Android.Webkit." + name };
            return names.SelectMany(n => AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(n, false, true)))
                .FirstOrDefault(t => t != null && typeof(View).IsAssignableFrom(t));
        }

        private sealed class AttributeSet : Java.Lang.Object, IAttributeSet
        {
            private readonly XAttribute[] _attributes;

            public AttributeSet(XElement element) { _attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToArray(); }

            public int AttributeCount => _attributes.Length;
            public string GetAttributeName(int index) { return _attributes[index].Name.LocalName; }
            public string GetAttributeValue(int index) { return _attributes[index].Value; }
            public string GetAttributeValue(string namespaceURI, string name)
            {
                return _attributes.FirstOrDefault(a => a.Name.LocalName == name && (namespaceURI == null || a.Name.NamespaceName == namespaceURI))?.Value;
            }
        }
    }
}
