// Stand-in for Java.Util.IMapEntry: one key and value of a Java map.
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Map$Entry")]
    public partial interface IMapEntry : IJavaObject
    {
    }
}
