// Stand-in for Android.Content.ISharedPreferences: named key/value settings kept in a file.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
    /// <summary>
    /// Unlike Android's interface, has no GetStringSet or change-listener members.
    /// </summary>
    public interface ISharedPreferences : IJavaObject
    {
        IDictionary<string, object> All { get; }
        bool Contains(string key);
        ISharedPreferencesEditor Edit();
        bool GetBoolean(string key, bool defValue);
        float GetFloat(string key, float defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        string GetString(string key, string defValue);
    }
}
