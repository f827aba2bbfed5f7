// Stand-in for Java.Util.IEnumeration: a Java enumeration.
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Enumeration")]
    public partial interface IEnumeration : IJavaObject
    {
    }
}
