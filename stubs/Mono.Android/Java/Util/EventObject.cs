// Stand-in for Java.Util.EventObject: the Java base class of events. No Java runs here: the peer has no Java object.
using System;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/EventObject", DoNotGenerateAcw = true)]
    public class EventObject : Java.Lang.Object
    {
        protected EventObject(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
