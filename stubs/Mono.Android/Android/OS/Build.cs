// Stand-in for Android.OS.Build: what the phone stand-in says it is (Android 13).
namespace Android.OS
{
    public static class Build
    {
        public const string Manufacturer = "MiveNia";
        public const string Model = "Phone stand-in";

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
            public const string Release = "13";
        }
    }
}
