// Stand-in for Mono.Android's ResourceIdManager: ids here keep the values the Resource class has.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}
