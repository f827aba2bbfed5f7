// Stand-in for Java.Util.AbstractMap: the Java base class of maps. No Java runs here: the peer has no Java object.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/AbstractMap", DoNotGenerateAcw = true)]
    public abstract class AbstractMap : Java.Lang.Object
    {
        protected AbstractMap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract System.Collections.ICollection EntrySet();
    }
}
