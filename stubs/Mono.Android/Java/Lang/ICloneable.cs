// Stand-in for Java.Lang.ICloneable: a Java object that can be cloned (a marker interface).
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Cloneable")]
    public partial interface ICloneable : IJavaObject
    {
    }
}
