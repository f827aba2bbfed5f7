// Stand-in for Android.Content.ISharedPreferencesEditor: changes to shared preferences, written
// on Commit or Apply.
using Android.Runtime;

namespace Android.Content
{
    /// <summary>
    /// Unlike Android's editor, has no PutStringSet.
    /// </summary>
    public interface ISharedPreferencesEditor : IJavaObject
    {
        void Apply();
        ISharedPreferencesEditor Clear();
        bool Commit();
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor Remove(string key);
    }
}
