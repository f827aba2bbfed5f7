// Stand-in for Android.Provider.Settings: Secure.AndroidId is a random id made once and kept in
// the app's data folder.
using System;
using System.IO;
using Android.Content;

namespace Android.Provider
{
    public class Settings
    {
        public class Secure
        {
            public const string AndroidId = "android_id";

            public static string GetString(ContentResolver resolver, string name)
            {
                var file = Path.Combine(Context.DataFolder, "settings_secure_" + name);
                lock (typeof(Secure))
                {
                    if (!File.Exists(file))
                        File.WriteAllText(file, Guid.NewGuid().ToString("N").Substring(0, 16));
                    return File.ReadAllText(file);
                }
            }
        }
    }
}
