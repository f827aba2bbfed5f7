// Stand-in for Android.OS.Build: what the phone stand-in says it is. Its Android version is a
// setting: $ANDROID_SDK_INT (API level, default 33) and $ANDROID_RELEASE (default "13").
namespace Android.OS
{
    public static class Build
    {
        public const string Manufacturer = "MiveNia";
        public const string Model = "Phone stand-in";

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt =>
                (BuildVersionCodes)int.Parse(System.Environment.GetEnvironmentVariable("ANDROID_SDK_INT") ?? "33");
            public static string Release => System.Environment.GetEnvironmentVariable("ANDROID_RELEASE") ?? "13";
        }
    }
}
