// Stand-in for Java.Util.IEventListener: a Java event listener (a marker interface).
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/EventListener")]
    public partial interface IEventListener : IJavaObject
    {
    }
}
