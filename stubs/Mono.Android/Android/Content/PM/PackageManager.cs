// Stand-in for Android.Content.PM.PackageManager: the packages installed on the phone. Here that
// is the app itself and whatever the host or a test lists in InstalledPackages. The app's version
// comes from its AndroidManifest.xml, which its build copies beside the program.
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content.PM
{
    [Register("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
    public class PackageManager : Java.Lang.Object
    {
        /// <summary>Other apps installed on the phone (stand-in only).</summary>
        public static readonly HashSet<string> InstalledPackages = new HashSet<string>();

        private readonly Context _context;

        internal PackageManager(Context context) { _context = context; }

        public const string FeatureTelephony = "android.hardware.telephony";

        /// <summary>Hardware features of the phone (stand-in only); it has none, so no calls.</summary>
        public static readonly HashSet<string> SystemFeatures = new HashSet<string>();

        public bool HasSystemFeature(string name) { return SystemFeatures.Contains(name); }

        public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != _context.PackageName && !InstalledPackages.Contains(packageName))
                throw new NameNotFoundException(packageName);
            return new PackageInfo { PackageName = packageName, VersionName = packageName == _context.PackageName ? ManifestVersionName() : null };
        }

        private static string ManifestVersionName()
        {
            var manifest = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "AndroidManifest.xml");
            return File.Exists(manifest) ? XDocument.Load(manifest).Root.Attribute(XName.Get("versionName", "http://schemas.android.com/apk/res/android"))?.Value : null;
        }

        [Register("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
        /// <summary>The intent that opens an installed app, or null when it is not installed.</summary>
        public Intent GetLaunchIntentForPackage(string packageName)
        {
            if (!InstalledPackages.Contains(packageName))
                return null;
            return new Intent(Intent.ActionMain).SetPackage(packageName);
        }

        /// <summary>
        /// The activities of other apps that can handle the intent: the phone stand-in runs no other
        /// app, so none.
        /// </summary>
        public System.Collections.Generic.IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags)
        {
            return new System.Collections.Generic.List<ResolveInfo>();
        }

        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException() { }
            public NameNotFoundException(string name) : base(name) { }
        }
    }
}
