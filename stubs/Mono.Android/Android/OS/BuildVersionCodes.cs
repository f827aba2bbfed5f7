// Stand-in for Android.OS.BuildVersionCodes: Android's API levels.
namespace Android.OS
{
    /// <summary>
    /// Levels such as 22 and 25 are missing here, so casting them gives unnamed values.
    /// </summary>
    public enum BuildVersionCodes
    {
        JellyBean = 16,
        JellyBeanMr1 = 17,
        JellyBeanMr2 = 18,
        Kitkat = 19,
        Lollipop = 21,
        M = 23,
        N = 24,
        O = 26,
        P = 28,
        Q = 29,
        R = 30,
        S = 31,
        Tiramisu = 33,
    }
}
