// Stand-in for Android.Content.Intent: what to start, with its extras in a Bundle.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        public const string ExtraStream = "android.intent.extra.STREAM";

        private Bundle _extras;

        public Intent() { }
        public Intent(string action) { Action = action; }
        /// <summary>
        /// The type is kept in ComponentType and Component stays null, whereas Android's
        /// constructor builds a ComponentName from the context's package and the class.
        /// </summary>
        public Intent(Context packageContext, Type type) { ComponentType = type; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        /// <summary>
        /// Package and Component are not copied here, unlike Android's copy constructor, which
        /// carries both over.
        /// </summary>
        public Intent(Intent o)
        {
            Action = o.Action;
            ComponentType = o.ComponentType;
            Flags = o.Flags;
            Type = o.Type;
            Data = o.Data;
            if (o._extras != null)
                _extras = new Bundle(o._extras);
        }

        public string Action { get; set; }
        public ActivityFlags Flags { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Only the constructor sets Data; Android's Intent also offers SetData and SetDataAndType.
        /// </summary>
        public Android.Net.Uri Data { get; private set; }

        /// <summary>The activity class the intent starts (the component), or null.</summary>
        public Type ComponentType { get; set; }

        public Bundle Extras => _extras == null ? null : new Bundle(_extras);

        private Bundle ExtrasToWrite => _extras ?? (_extras = new Bundle());

        public static Intent CreateChooser(Intent target, string title)
        {
            return new Intent(ActionChooser).PutExtra(ExtraIntent, target).PutExtra(ExtraTitle, title);
        }

        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent SetAction(string action) { Action = action; return this; }
        public string Package { get; private set; }
        public Intent SetPackage(string packageName) { Package = packageName; return this; }
        /// <summary>
        /// Android's SetType also clears Data; here Data is kept.
        /// </summary>
        public Intent SetType(string type) { Type = type; return this; }
        public ComponentName Component { get; private set; }
        public Intent SetComponent(ComponentName component) { Component = component; return this; }
        /// <summary>
        /// Only ComponentType changes and Component keeps its old value, whereas Android's SetClass
        /// replaces the component.
        /// </summary>
        public Intent SetClass(Context packageContext, Type type) { ComponentType = type; return this; }

        public bool HasExtra(string name) { return _extras != null && _extras.ContainsKey(name); }
        public void RemoveExtra(string name) { _extras?.Remove(name); }
        public Intent PutExtras(Bundle extras) { ExtrasToWrite.PutAll(extras); return this; }
        public Intent PutExtras(Intent src) { if (src._extras != null) ExtrasToWrite.PutAll(src._extras); return this; }

        public Intent PutExtra(string name, string value) { ExtrasToWrite.Put(name, value); return this; }
        public Intent PutExtra(string name, bool value) { ExtrasToWrite.Put(name, value); return this; }
        public Intent PutExtra(string name, int value) { ExtrasToWrite.Put(name, value); return this; }
        public Intent PutExtra(string name, long value) { ExtrasToWrite.Put(name, value); return this; }
        public Intent PutExtra(string name, float value) { ExtrasToWrite.Put(name, value); return this; }
        public Intent PutExtra(string name, double value) { ExtrasToWrite.Put(name, value); return this; }
        public Intent PutExtra(string name, string[] value) { ExtrasToWrite.Put(name, value); return this; }
        public Intent PutExtra(string name, int[] value) { ExtrasToWrite.Put(name, value); return this; }
        public Intent PutExtra(string name, byte[] value) { ExtrasToWrite.Put(name, value); return this; }
        public Intent PutExtra(string name, Bundle value) { ExtrasToWrite.Put(name, value); return this; }
        public Intent PutExtra(string name, Intent value) { ExtrasToWrite.Put(name, value); return this; }
        public Intent PutExtra(string name, Android.OS.IParcelable value) { ExtrasToWrite.Put(name, value); return this; }
        /// <summary>
        /// A copy of the list is stored, where Android puts the passed ArrayList itself into the
        /// extras.
        /// </summary>
        public Intent PutStringArrayListExtra(string name, IList<string> value) { ExtrasToWrite.Put(name, value == null ? null : new List<string>(value)); return this; }
        public Intent PutIntegerArrayListExtra(string name, IList<Java.Lang.Integer> value) { ExtrasToWrite.Put(name, value == null ? null : new List<Java.Lang.Integer>(value)); return this; }

        public string GetStringExtra(string name) { return _extras?.GetString(name); }
        public bool GetBooleanExtra(string name, bool defaultValue) { return _extras == null ? defaultValue : _extras.GetBoolean(name, defaultValue); }
        public int GetIntExtra(string name, int defaultValue) { return _extras == null ? defaultValue : _extras.GetInt(name, defaultValue); }
        public long GetLongExtra(string name, long defaultValue) { return _extras == null ? defaultValue : _extras.GetLong(name, defaultValue); }
        public double GetDoubleExtra(string name, double defaultValue) { return _extras == null ? defaultValue : _extras.GetDouble(name, defaultValue); }
        public string[] GetStringArrayExtra(string name) { return _extras?.GetStringArray(name); }
        public int[] GetIntArrayExtra(string name) { return _extras?.GetIntArray(name); }
        public byte[] GetByteArrayExtra(string name) { return _extras?.GetByteArray(name); }
        public Bundle GetBundleExtra(string name) { return _extras?.GetBundle(name); }
        public Java.Lang.Object GetParcelableExtra(string name) { return _extras?.Get(name) as Java.Lang.Object; }

        /// <summary>The activity that would take this intent: one of the app's own, named by type; no other app takes actions here.</summary>
        public ComponentName ResolveActivity(Android.Content.PM.PackageManager pm) { return ComponentType == null ? Component : new ComponentName(Android.App.Application.Context.PackageName, ComponentType.FullName); }
        public IList<string> GetStringArrayListExtra(string name) { return _extras?.GetStringArrayList(name); }
        public IList<Java.Lang.Integer> GetIntegerArrayListExtra(string name) { return _extras?.GetIntegerArrayList(name); }
    }
}
